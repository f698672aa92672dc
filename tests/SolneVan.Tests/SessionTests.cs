/*
 * Runs programmer, detection, update and product sessions against the HI-PRO interface. A
 * two-product library is written and loaded, adaptors are made per port, and products are bound,
 * configured, muted, reset, updated and closed, both blocking and through Begin/End pairs.
 * Detection data, compatibility states and update results are checked against the library's
 * product lines. Failures are checked as exceptions whose message starts with the error name, and
 * some must also appear as the adaptor's LastError.
 */
using System;
using System.IO;
using System.Linq;
using SolneVan;
using Xunit;

// Programmer, detection, update and product sessions on interface "HI-PRO": only
// WiredProgrammerAndDetection writes to the left port's device (it must find it blank);
// the other tests use the right port.
public class SessionTests
{
    const string Interface = "HI-PRO";
    /// <summary>
    /// GetInstance gives the same shared manager each time, so one static reference serves every
    /// test.
    /// </summary>
    static readonly IProductManager Manager = ProductManager.GetInstance();

    // Product 1 carries a firmware update, product 2 none. RMS of product 1: mean(10, 100) = 55.
    static ILibrary WriteLibrary()
    {
        // Product line fields are id, description, memories and data area length, followed by
        // update firmware id, firmware version and radio application version when the product has
        // an update.
        string path = TestFiles.Write(
            "library|77|Session test library|PLAT-S|16000",
            "product|1|With update|2|8|FW-NEXT|2.1.0|1.4.0",
            "param|memory|gain|double|0|40|10||dB|Gain|Overall gain|G|Gain|0",
            "param|memory|mpo|integer|80|120|100||dB|MPO|Output limit|M|Limiter|0",
            "param|system|beep|boolean|0|1|1|||Beep|Power-on beep|S|System|0",
            "product|2|Without update|1|4",
            "param|memory|gain|double|0|40|20||dB|Gain|Overall gain|G|Gain|0");
        return Manager.LoadLibraryFromFile(path);
    }

    /// <summary>
    /// Every call creates a new adaptor, yet adaptors on the same port reach the same device.
    /// </summary>
    static ICommunicationAdaptor Adaptor(CommunicationPort port) => Manager.CreateCommunicationInterface(Interface, port, "");

    /// <summary>
    /// Begin calls in these tests are expected to have completed when they return.
    /// </summary>
    static void Done(IAsyncResult r) => Assert.True(r.IsCompleted);

    static string Error(Action call) => Assert.ThrowsAny<Exception>(call).Message;

    [Fact]
    public void WiredProgrammerAndDetection()
    {
        ILibrary library = WriteLibrary();
        ICommunicationAdaptor adaptor = Adaptor(CommunicationPort.kLeftPort);
        adaptor.VerifyNvmWrites = true;
        adaptor.MuteDuringCommunication = true;
        Assert.True(adaptor.VerifyNvmWrites && adaptor.MuteDuringCommunication);

        // A blank device reports zero library, product and serial ids, and CheckDevice is false
        // for it until a product is configured.
        IDeviceInfo blank = adaptor.DetectDevice();
        Assert.True(blank.IsValid);
        Assert.Equal(new[] { 0, 0, 0 }, new[] { blank.LibraryId, blank.ProductId, blank.SerialId });
        Assert.False(blank.ParameterLockState);
        Assert.False(adaptor.CheckDevice());

        IProduct product = library.Products.GetById(1).CreateProduct();
        product.InitializeDevice(adaptor);
        product.ConfigureDevice();

        // Detection through Begin/End sees what ConfigureDevice wrote: library 77 and product 1.
        IDeviceInfo info = adaptor.EndDetectDevice(adaptor.BeginDetectDevice());
        Assert.Equal(77, info.LibraryId);
        Assert.Equal(1, info.ProductId);
        Assert.Equal(0, blank.ProductId);  // a snapshot taken at detection
        // Configuring leaves the firmware, radio and chip facts as they were.
        Assert.Equal(blank.FirmwareId + blank.FirmwareVersion, info.FirmwareId + info.FirmwareVersion);
        Assert.Equal(blank.RadioApplicationVersion + blank.RadioBootloaderVersion + blank.RadioSoftDeviceVersion,
                     info.RadioApplicationVersion + info.RadioBootloaderVersion + info.RadioSoftDeviceVersion);
        Assert.Equal(new[] { blank.ChipId, blank.ChipVersion, blank.HybridId, blank.HybridRevision, blank.HybridTester, blank.HybridSerial },
                     new[] { info.ChipId, info.ChipVersion, info.HybridId, info.HybridRevision, info.HybridTester, info.HybridSerial });
        Assert.False(string.IsNullOrEmpty(info.FirmwareId));
        Assert.True(adaptor.CheckDevice());
        Assert.True(adaptor.EndCheckDevice(adaptor.BeginCheckDevice()));

        // Closing leaves the configured device as it is; the check below still reads product 1.
        adaptor.CloseDevice();
        // A second adaptor on the same interface and port reaches the same device.
        Assert.Equal(1, Adaptor(CommunicationPort.kLeftPort).DetectDevice().ProductId);
    }

    [Fact]
    public void CompatibilityAndFirmwareUpdate()
    {
        ILibrary library = WriteLibrary();
        IProductDefinition withUpdate = library.Products.GetById(1), without = library.Products.GetById(2);
        Assert.Equal((77, 1, "With update", 2, 8), (withUpdate.LibraryId, withUpdate.ProductId, withUpdate.Description,
                     withUpdate.NumberOfMemories, withUpdate.ManufacturerDataAreaLength));
        Assert.True(withUpdate.HasUpdate);
        Assert.False(without.HasUpdate);
        Assert.Equal(("FW-NEXT", "2.1.0", "1.4.0"), (withUpdate.UpdateFirmwareId, withUpdate.UpdateFirmwareVersion,
                     withUpdate.UpdateRadioApplicationVersion));

        ICommunicationAdaptor adaptor = Adaptor(CommunicationPort.kRightPort);
        IProduct product = withUpdate.CreateProduct();
        product.InitializeDevice(adaptor);
        product.ConfigureDevice();
        Assert.Equal(DeviceCompatibility.kNeedsUpdate, withUpdate.GetDeviceCompatibility(adaptor));
        // kNeedsUpdate for product 1 turns into kCompatible once the update below has installed
        // FW-NEXT 2.1.0. Product 2 reports kIncompatible on the device configured as product 1.
        Assert.Equal(DeviceCompatibility.kIncompatible, without.GetDeviceCompatibility(adaptor));

        // The result text names the installed firmware id and version.
        string installed = withUpdate.EndUpdateDevice(withUpdate.BeginUpdateDevice(adaptor));
        Assert.Contains("FW-NEXT 2.1.0", installed);
        IDeviceInfo info = adaptor.DetectDevice();
        Assert.Equal(("FW-NEXT", "2.1.0", "1.4.0"), (info.FirmwareId, info.FirmwareVersion, info.RadioApplicationVersion));
        Assert.Equal(DeviceCompatibility.kCompatible, withUpdate.GetDeviceCompatibility(adaptor));
        // Running the blocking update on the already updated device returns the same text.
        Assert.Equal(installed, withUpdate.UpdateDevice(adaptor));

        // MFi info: one record a line, the index picks the line.
        string mfi = TestFiles.Write("MFI-RECORD-A", "MFI-RECORD-B");
        // Index 1 picks the second line, MFI-RECORD-B.
        Assert.Equal("MFI-RECORD-B", withUpdate.UpdateMFiInfoOnDevice(mfi, 1, adaptor));
        Done(withUpdate.BeginUpdateMFiInfoOnDevice(mfi, 0, adaptor));
    }

    [Fact]
    public void ProductSession()
    {
        IProductDefinition definition = WriteLibrary().Products.GetById(1);
        ICommunicationAdaptor adaptor = Adaptor(CommunicationPort.kRightPort);
        IProduct product = definition.CreateProduct();
        Assert.Equal(1, product.Definition.ProductId);
        // 16000 is the last field of the library line.
        Assert.Equal(16000, product.SampleRate);

        // Blocking.
        Assert.True(product.InitializeDevice(adaptor));
        product.ConfigureDevice();
        Assert.Equal(1, adaptor.DetectDevice().ProductId);
        product.MuteDevice(true);
        Assert.True(product.Muted);
        Assert.False(product.Rebooted);
        product.ResetDevice();
        // ResetDevice sets the reboot flag, which stays set until a new session begins.
        Assert.True(product.Rebooted);
        product.EnableAirplaneMode();
        adaptor.EnterPairingMode();  // the radio is off: no scan lists the device by its "<product>-<serial>" name
        Assert.DoesNotContain(Manager.EndScanForWirelessDevices(Manager.BeginScanForWirelessDevices(WirelessProgrammerType.kPlatformDefault,
            "", CommunicationPort.kUnknownPort, "", false)).Cast<IAdvertisementData>(), a => a.Name == "1-" + adaptor.DetectDevice().SerialId);
        // Ear is the port number of the adaptor the session is bound to.
        Assert.Equal((int)CommunicationPort.kRightPort, product.Ear);
        Assert.True(product.BatteryAverageVoltage > 0);
        // Six upper-case hex pairs separated by colons.
        Assert.Matches("^([0-9A-F]{2}:){5}[0-9A-F]{2}$", product.DeviceMACAddress);
        Assert.Equal(55.0, product.RMSLevel);
        Assert.False(product.ClippingIndicator);
        product.CloseDevice();
        // After CloseDevice the product has no session, so device calls fail with
        // E_NOT_INITIALIZED.
        Assert.StartsWith("E_NOT_INITIALIZED", Error(() => product.ConfigureDevice()));

        // Through Begin/End: a new session clears the reboot flag.
        Assert.True(product.EndInitializeDevice(product.BeginInitializeDevice(adaptor)));
        Assert.False(product.Rebooted);
        Done(product.BeginConfigureDevice());
        Done(product.BeginMuteDevice(false));
        Assert.False(product.Muted);
        Done(product.BeginResetDevice());
        Assert.True(product.Rebooted);
        Done(product.BeginCloseDevice());
        // Even reading a property fails once the Begin close is done, so the close took effect
        // before its result was checked.
        Assert.StartsWith("E_NOT_INITIALIZED", Error(() => _ = product.Muted));
    }

    [Fact]
    public void AsyncResultStates()
    {
        // Product 2 is not bound to any adaptor yet, so configuring it must fail.
        IProduct product = WriteLibrary().Products.GetById(2).CreateProduct();
        // A Begin call with no End: its error surfaces at GetResult.
        var failed = (AsyncResult)product.BeginConfigureDevice();
        // IsFinished is true although the call failed; the error is held until GetResult.
        Assert.True(failed.IsFinished);
        Assert.StartsWith("E_NOT_INITIALIZED", Error(() => failed.GetResult()));

        product.InitializeDevice(Adaptor(CommunicationPort.kRightPort));
        var good = (AsyncResult)product.BeginMuteDevice(false);
        good.GetResult();
        // WaitOne(0) returns at once, and it is true because the handle was already set.
        Assert.True(good.IsFinished && good.AsyncWaitHandle.WaitOne(0));
        // A finished call reports its progress at the maximum.
        Assert.Equal(good.ProgressMaximum, good.GetProgressValue());
        Assert.False(good.IsCanceled);
        // Cancel on a finished call still marks it canceled.
        good.Cancel();
        Assert.True(good.IsCanceled);
        product.CloseDevice();
    }

    [Fact]
    public void UnknownInterfaceIsAnError()
    {
        Assert.StartsWith("E_UNKNOWN_INTERFACE", Error(() => Manager.CreateCommunicationInterface("NO-SUCH-LINK", CommunicationPort.kLeftPort, "")));
    }

    [Fact]
    public void DeviceCallWithoutSessionIsAnErrorRecordedOnTheAdaptor()
    {
        IProduct product = WriteLibrary().Products.GetById(2).CreateProduct();
        // InitializeDevice has not been called yet.
        Assert.StartsWith("E_NOT_INITIALIZED", Error(() => product.MuteDevice(true)));
        ICommunicationAdaptor adaptor = Adaptor(CommunicationPort.kRightPort);
        product.InitializeDevice(adaptor);
        product.CloseDevice();
        Assert.StartsWith("E_NOT_INITIALIZED", Error(() => _ = product.Ear));
        // The adaptor records the code of the last failure, which equals the code
        // GetErrorCodeFromName gives for the same name.
        Assert.Equal(Manager.GetErrorCodeFromName("E_NOT_INITIALIZED"), adaptor.LastError);
    }

    [Fact]
    public void UpdateWithNoneIsAnErrorAlsoAtEnd()
    {
        IProductDefinition without = WriteLibrary().Products.GetById(2);
        ICommunicationAdaptor adaptor = Adaptor(CommunicationPort.kRightPort);
        Assert.StartsWith("E_NO_UPDATE", Error(() => without.UpdateDevice(adaptor)));
        Assert.Equal(Manager.GetErrorCodeFromName("E_NO_UPDATE"), adaptor.LastError);
        // BeginUpdateDevice itself does not throw; the missing update surfaces at EndUpdateDevice.
        IAsyncResult pending = without.BeginUpdateDevice(adaptor);
        Assert.StartsWith("E_NO_UPDATE", Error(() => without.EndUpdateDevice(pending)));
    }

    [Fact]
    public void MissingMFiFileIsAnError()
    {
        IProductDefinition definition = WriteLibrary().Products.GetById(1);
        // A fresh GUID name in the temp directory, a file this test never creates.
        string missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".mfi");
        Assert.StartsWith("E_FILE_NOT_FOUND", Error(() => definition.UpdateMFiInfoOnDevice(missing, 0, Adaptor(CommunicationPort.kRightPort))));
    }
}
