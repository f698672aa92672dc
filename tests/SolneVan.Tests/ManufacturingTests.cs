/*
 * Exercises manufacturing on the CAA interface. Each test writes a small library, creates product
 * 61 from it, and uses Configured to bind a manufacturing object to that product and to a CAA
 * adaptor on a port, set lock key 1, 2, 3, 4 and run ConfigureDevice. The tests then read back
 * what ConfigureDevice put on the device: serial and product ids, the parameter lock key, preamp
 * and compensation gains, and tone levels. Test box signals and refused operations are checked the
 * same way. Every expected level is built from DeviceGain plus a per-port offset, following the
 * formulas in the test comments.
 */
using System;
using System.IO;
using System.Linq;
using SolneVan;
using Xunit;

// Manufacturing, test boxes and the parameter lock, on the CAA left and right ports.
public class ManufacturingTests
{
    /// <summary>
    /// The id of the product line in Definition's library. Manufacturing also checks that the
    /// device reports it after configuring.
    /// </summary>
    const int ProductId = 61;
    // After configuring, the device's current memory holds gain 10 and tilt 2: its device gain is 12.
    const double DeviceGain = 12;

    static IProductDefinition Definition()
    {
        // Field order as the assertions show it: library id, description, platform and sample
        // rate, which Manufacturing reads back as 24000. The product line gives 2 memories and a
        // 32-byte data area. Each memory param lists type, min, max and default, so gain 10 plus
        // tilt 2 gives DeviceGain 12.
        string path = TestFiles.Write(
            "library|60|Manufacturing test library|PLAT-M|24000",
            "product|61|Manufacturing test product|2|32",
            "param|memory|gain|integer|0|40|10||dB|Gain|Overall gain|G|Gain|0",
            "param|memory|tilt|integer|0|10|2||dB|Tilt|Tilt|T|Tilt|0");
        return ProductManager.GetInstance().LoadLibraryFromFile(path).Products.GetById(ProductId);
    }

    // A manufacturing object with a product set, bound to the CAA device on the port, configured.
    static IManufacturing Configured(CommunicationPort port, out ICommunicationAdaptor adaptor, out IProduct product)
    {
        IProductManager manager = ProductManager.GetInstance();
        adaptor = manager.CreateCommunicationInterface("CAA", port, "");
        product = Definition().CreateProduct();
        IManufacturing manufacturing = manager.GetManufacturing();
        manufacturing.SetProduct(product);
        // Every test uses this order: product, then device binding, then lock key, then
        // ConfigureDevice. The key only counts once configured, because unlocking later works with
        // whatever key was last configured.
        manufacturing.InitializeDevice(adaptor);
        manufacturing.SetParameterLockKey(1, 2, 3, 4);
        manufacturing.ConfigureDevice();
        return manufacturing;
    }

    [Fact]
    public void ParameterLock()
    {
        IManufacturing manufacturing = Configured(CommunicationPort.kLeftPort, out var adaptor, out _);
        // A second key replaces the first only after ConfigureDevice runs again. The unlock below
        // uses 7, 8, 9, 10, not the 1, 2, 3, 4 set by Configured.
        manufacturing.SetParameterLockKey(7, 8, 9, 10);
        manufacturing.ConfigureDevice();
        adaptor.LockParameterAccess();
        Assert.True(adaptor.DetectDevice().ParameterLockState);
        adaptor.UnlockParameterAccess(7, 8, 9, 10);
        Assert.False(adaptor.DetectDevice().ParameterLockState);
    }

    [Fact]
    public void Manufacturing()
    {
        IManufacturing manufacturing = Configured(CommunicationPort.kRightPort, out var adaptor, out _);
        // The new serial reaches the device with the following ConfigureDevice and is read back
        // through DetectDevice.
        manufacturing.SetSerialID(4711);
        manufacturing.ConfigureDevice();
        IDeviceInfo info = adaptor.DetectDevice();
        Assert.Equal(4711, info.SerialId);
        Assert.Equal(ProductId, info.ProductId);
        Assert.Equal(24000, manufacturing.SampleRate);

        // preamp gain = device gain + port number; level = tone amplitude + preamp gain + compensation gain
        Assert.Equal(DeviceGain + 1, manufacturing.ReadPreampGain(TransducerPort.kMicrophone1));
        manufacturing.SetCompensationGain(TransducerPort.kMicrophone2, -1.5);
        Assert.Equal(-1.5, manufacturing.GetCompensationGainValue(TransducerPort.kMicrophone2));
        manufacturing.GenerateTone(1000, 60);
        // One slot more than there are detectors, with a sentinel of -99 in the last, shows that
        // ReadLevelDetectors fills only NumberOfLevelDetectors entries even when given a longer
        // length.
        var levels = new double[manufacturing.NumberOfLevelDetectors + 1];
        levels[^1] = -99;
        manufacturing.ReadLevelDetectors(levels.Length, levels);
        Assert.Equal(-99, levels[^1]);  // one entry per detector; the rest stays as it was
        // Detector 0 is microphone 1: 60 + 12 + 1 = 73.
        Assert.Equal(60 + DeviceGain + 1, levels[0]);
        // Detector 1 is microphone 2 with its -1.5 compensation: 60 + 12 + 2 - 1.5 = 72.5.
        Assert.Equal(60 + DeviceGain + 2 - 1.5, levels[1]);
        // Detector 2 is the telecoil, so the array read and the single read must agree.
        Assert.Equal(levels[2], manufacturing.ReadLevelDetector(TransducerPort.kTelecoil));

        // Prepared for modeling, the device runs flat.
        manufacturing.PrepareDeviceForModeling(true);
        // With modeling prepared, the device gain drops out but the port offset stays: 60 + 1 =
        // 61.
        Assert.Equal(60 + 1, manufacturing.ReadLevelDetector(TransducerPort.kMicrophone1));
        // Modeling is switched off again before the tone stops, so the configured gain applies
        // once more.
        manufacturing.PrepareDeviceForModeling(false);
        manufacturing.StopTone();
    }

    [Fact]
    public void TestBoxes()
    {
        IManufacturing manufacturing = Configured(CommunicationPort.kRightPort, out _, out _);
        ITestBoxList boxes = manufacturing.TestBoxList;
        // Names come from enumerating the list, so their number must equal Count. The test needs
        // at least two boxes because it uses the second name.
        var names = boxes.Cast<ITestBox>().Select(b => b.Name).ToList();
        Assert.Equal(boxes.Count, names.Count);
        Assert.True(boxes.ContainsId(names[1]));
        Assert.False(boxes.ContainsId("no such box"));
        // An unknown id gives null from GetById rather than an exception, unlike most refused
        // calls here.
        Assert.Null(boxes.GetById("no such box"));

        ITestBox box = boxes.GetById(names[1]);
        Assert.Equal(names[1], box.Name);
        Assert.False(box.IsOpen());
        box.Open();
        // Fetching the box again by id shows it open, so the list and the opened box share the
        // same state.
        Assert.True(boxes.GetById(names[1]).IsOpen());

        // magnitude = box level + preamp gain of microphone 1 (telecoil in magnetic field mode) where the signal covers f, else 0
        box.GeneratePureTone(70, 1000);
        IFreqPoint point = box.MeasurePureTone(1000);
        Assert.Equal(1000, point.Frequency);
        // 70 + 12 + 1 = 83 at the tone's own frequency. At 2000 Hz a 1000 Hz pure tone does not
        // cover f, so the magnitude is 0.
        Assert.Equal(70 + DeviceGain + 1, point.Magnitude);
        Assert.Equal(0, box.MeasurePureTone(2000).Magnitude);

        box.SetMagneticFieldMode(true);
        box.GenerateComplexSignal(50);
        // The count argument matches the length of the frequency array, here 2, and in the
        // closed-box test 1.
        IFreqPointList points = box.MeasureComplexSignal(2, new[] { 500.0, 2000.0 });
        Assert.Equal(new[] { 500.0, 2000.0 }, points.Cast<IFreqPoint>().Select(p => p.Frequency));
        // With magnetic field mode on, the telecoil (port 3) replaces microphone 1: 50 + 12 + 3 =
        // 65 at every requested frequency.
        Assert.All(points.Cast<IFreqPoint>(), p => Assert.Equal(50 + DeviceGain + 3, p.Magnitude));

        // The settings show what the box generates.
        IParameterList settings = box.Settings;
        // Level holds the complex signal's 50, but Frequency still holds the earlier pure tone's
        // 1000, so generating a complex signal leaves the frequency setting as it was.
        Assert.Equal(3, settings.Count);
        Assert.Equal(50, settings.GetById("Level").DoubleValue);
        Assert.Equal(1000, settings.GetById("Frequency").DoubleValue);
        Assert.True(settings.GetById("MagneticField").BooleanValue);

        box.Stop();
        // After Stop nothing covers 1000 Hz, so the magnitude falls back to 0.
        Assert.Equal(0, box.MeasurePureTone(1000).Magnitude);
        box.CloseDevice();
        Assert.False(box.IsOpen());
    }

    [Fact]
    public void UnlockWithAnotherKeyIsRefusedAndStaysLocked()
    {
        Configured(CommunicationPort.kLeftPort, out var adaptor, out _);
        adaptor.LockParameterAccess();
        // The key differs from the configured one only in its last part, yet the unlock is refused
        // and the lock state stays set.
        Assert.StartsWith("E_WRONG_KEY", Assert.ThrowsAny<Exception>(() => adaptor.UnlockParameterAccess(1, 2, 3, 5)).Message);
        Assert.True(adaptor.DetectDevice().ParameterLockState);
        // The right key ends the test unlocked, so the left-port device is not left locked.
        adaptor.UnlockParameterAccess(1, 2, 3, 4);
    }

    [Fact]
    public void ParameterWritesWhileLockedAreRefused()
    {
        Configured(CommunicationPort.kLeftPort, out var adaptor, out var product);
        // Configured bound only the manufacturing object, so the product itself is bound to the
        // same adaptor here before its own writes.
        product.InitializeDevice(adaptor);
        adaptor.LockParameterAccess();
        // WriteParameters and ConfigureDevice are both refused while locked. After unlocking with
        // the configured key, the same write goes through.
        Assert.StartsWith("E_PARAMETER_LOCKED", Assert.ThrowsAny<Exception>(() => product.WriteParameters(ParameterSpace.kActiveMemory)).Message);
        Assert.StartsWith("E_PARAMETER_LOCKED", Assert.ThrowsAny<Exception>(() => product.ConfigureDevice()).Message);
        adaptor.UnlockParameterAccess(1, 2, 3, 4);
        product.WriteParameters(ParameterSpace.kActiveMemory);
    }

    [Fact]
    public void MeasuringOnAClosedTestBoxIsRefused()
    {
        IManufacturing manufacturing = Configured(CommunicationPort.kRightPort, out _, out _);
        // The first box is never opened in this test, so every measurement on it must be refused.
        ITestBox box = manufacturing.TestBoxList.Cast<ITestBox>().First();
        Assert.StartsWith("E_TEST_BOX_CLOSED", Assert.ThrowsAny<Exception>(() => box.MeasurePureTone(1000)).Message);
        Assert.StartsWith("E_TEST_BOX_CLOSED", Assert.ThrowsAny<Exception>(() => box.MeasureComplexSignal(1, new[] { 1000.0 })).Message);
    }

    [Fact]
    public void LevelDetectorsWithNoToneAreAnError()
    {
        IManufacturing manufacturing = Configured(CommunicationPort.kRightPort, out _, out _);
        var levels = new double[manufacturing.NumberOfLevelDetectors];
        // No tone has been generated yet on the freshly configured device.
        Assert.StartsWith("E_NO_TONE", Assert.ThrowsAny<Exception>(() => manufacturing.ReadLevelDetectors(levels.Length, levels)).Message);
        manufacturing.GenerateTone(1000, 60);
        // A tone that was started and then stopped counts as no tone, so the single-detector read
        // fails as well.
        manufacturing.StopTone();
        Assert.StartsWith("E_NO_TONE", Assert.ThrowsAny<Exception>(() => manufacturing.ReadLevelDetector(TransducerPort.kMicrophone1)).Message);
    }
}
