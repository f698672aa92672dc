/*
 * Tests the wireless side of the product manager on interface DSP3. A wired adaptor puts its
 * device into pairing mode, a scan picks out the newly advertised id, and a wireless adaptor built
 * from that id is connected to it. Every test uses the same static manager, so a scan can still
 * list devices from earlier tests; Advertise handles this by comparing scans taken before and
 * after pairing mode. The tests then check the connected and iOS lists, adaptor-state events, the
 * remote control, and error codes, which they match by message prefix.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using SolneVan;
using Xunit;

// Wireless discovery, connection, events and the remote control, on interface DSP3 (left and right ports).
public class WirelessTests
{
    static readonly IProductManager Manager = ProductManager.GetInstance();

    /// <summary>
    /// Each call makes a new wired adaptor. The left port serves the discovery and event tests, and
    /// the right port serves the remote-control tests.
    /// </summary>
    static ICommunicationAdaptor Wired(CommunicationPort port) => Manager.CreateCommunicationInterface("DSP3", port, "");

    static IAdvertisementData[] Scan()
    {
        // Begin and End are called back to back, so the scan finishes before this method returns.
        IScanList list = Manager.EndScanForWirelessDevices(
            Manager.BeginScanForWirelessDevices(WirelessProgrammerType.kPlatformDefault, "", CommunicationPort.kUnknownPort, "", false));
        IAdvertisementData[] found = list.Cast<IAdvertisementData>().ToArray();
        // Fails if the list's Count disagrees with what enumerating the list yields.
        Assert.Equal(list.Count, found.Length);
        return found;
    }

    // The wired adaptor's device enters pairing mode: the scan now lists it.
    static IAdvertisementData Advertise(ICommunicationAdaptor wired)
    {
        // Records the ids that are already advertised, so the one new id can be told apart.
        // Assert.Single fails if no new id appears or if several do.
        var before = Scan().Select(a => a.Id).ToList();
        wired.EnterPairingMode();
        return Assert.Single(Scan(), a => !before.Contains(a.Id));
    }

    // A library with one product of three memories and a manufacturer data area of four bytes.
    static IProductDefinition Definition()
    {
        string path = TestFiles.Write("library|77|Wireless tests|WL|16000\nproduct|7701|Remote|3|4\n" +
            "param|memory|gain|integer|0|40|20||dB|Gain|Overall gain|G|Gain|0\n");
        // The remote-control test later expects id 7701 back as the control's model number.
        return Manager.LoadLibraryFromFile(path).Products.GetById(7701);
    }

    [Fact]
    public void WirelessDiscoveryAndConnection()
    {
        ICommunicationAdaptor wired = Wired(CommunicationPort.kLeftPort);
        IAdvertisementData ad = Advertise(wired);
        Assert.False(string.IsNullOrEmpty(ad.Name));
        Assert.NotNull(ad.ManufacturingData);

        ICommunicationAdaptor wireless = Manager.CreateWirelessCommunicationInterface(ad.Id);
        wireless.Connect();
        // After connecting, the device is in the connected list under the advertised id and name.
        Assert.Contains(Manager.WirelessGetConnectedDevices().Cast<IConnectedDevice>(), d => d.Id == ad.Id && d.Name == ad.Name);
        Assert.DoesNotContain(Scan(), a => a.Id == ad.Id);  // connecting ended pairing mode
        // The wired and wireless adaptors must reach the same device, so both report the same
        // hybrid serial.
        Assert.Equal(wired.DetectDevice().HybridSerial, wireless.DetectDevice().HybridSerial);

        // The iOS list holds the connected devices that carry MFi info.
        Assert.DoesNotContain(Manager.iOSGetConnectedDevices().Cast<IiOSConnectedDevice>(), d => d.Id == ad.Id);
        string mfi = TestFiles.Write("MFI-TOKEN-22\n");
        // The MFi file is sent over the wireless link. Before this call the device is absent from
        // the iOS list; afterwards it is present.
        Definition().UpdateMFiInfoOnDevice(mfi, 0, wireless);
        Assert.Contains(Manager.iOSGetConnectedDevices().Cast<IiOSConnectedDevice>(), d => d.Id == ad.Id && d.Name == ad.Name);

        wireless.Disconnect();
        Assert.DoesNotContain(Manager.WirelessGetConnectedDevices().Cast<IConnectedDevice>(), d => d.Id == ad.Id);
        // The bond made by connecting still reaches the device; once cleared, its id is unknown.
        Manager.CreateWirelessCommunicationInterface(ad.Id);
        // Clearing the bond table over the wired link makes the id unknown to the manager.
        // ThrowsAny accepts any exception type, so only the message prefix is checked.
        wired.ClearBondTableOnDevice();
        Assert.StartsWith("E_UNKNOWN_DEVICE", Assert.ThrowsAny<Exception>(() => Manager.CreateWirelessCommunicationInterface(ad.Id)).Message);
    }

    [Fact]
    public void Events()
    {
        IEventHandler handler = Manager.GetEventHandler();
        ICommunicationAdaptor wireless = Manager.CreateWirelessCommunicationInterface(Advertise(Wired(CommunicationPort.kLeftPort)).Id);
        wireless.SetEventHandler(handler);
        wireless.Connect();
        wireless.Disconnect();
        // Connect and then Disconnect queue one state event each, in that order. Each event's data
        // is the state's integer value written as a decimal string.
        foreach (var state in new[] { WirelessCommunicationAdaptorStateType.kConnected, WirelessCommunicationAdaptorStateType.kDisconnected })
        {
            IEvent e = handler.GetEvent();
            Assert.Equal(EventType.kAdaptorStateChanged, e.Type);
            Assert.Equal(((int)state).ToString(), e.Data);
        }
        Task<IEvent> waiting = Task.Run(() => handler.GetEvent());
        // With the queue empty, GetEvent blocks, so the task is still running after 200 ms.
        Assert.False(waiting.Wait(200));  // no event: GetEvent waits
        // Exit releases the blocked call, which then returns null.
        handler.Exit();
        Assert.Null(waiting.Result);
    }

    [Fact]
    public void WirelessRemoteControl()
    {
        ICommunicationAdaptor wired = Wired(CommunicationPort.kRightPort);
        IProduct product = Definition().CreateProduct();
        product.InitializeDevice(wired);
        // The product is initialized and configured over the wire before advertising, and the
        // advertisement then carries "00000000" as manufacturing data.
        product.ConfigureDevice();
        IAdvertisementData ad = Advertise(wired);
        Assert.Equal("00000000", ad.ManufacturingData);
        ICommunicationAdaptor wireless = Manager.CreateWirelessCommunicationInterface(ad.Id);
        wireless.Connect();
        // The same product is initialized again, this time on the wireless adaptor.
        product.InitializeDevice(wireless);  // a product session over the wireless link

        IWirelessControl control = Manager.GetWirelessControl();
        control.SetCommunicationAdaptor(wireless);
        control.Volume = -30;
        // Starting from -30, ChangeVolume(true) raises the volume by one step, to -29.
        control.ChangeVolume(true);
        Assert.Equal(-29, control.Volume);
        Assert.Equal(3, control.NumberOfMemories);
        Assert.True(control.MemoryEnabled(ParameterSpace.kNvmMemory2));
        // The product has three memories, so memory 2 is enabled and memory 3 is not.
        Assert.False(control.MemoryEnabled(ParameterSpace.kNvmMemory3));
        control.CurrentMemory = ParameterSpace.kNvmMemory2;
        // Memory 2 is the last of three, so stepping up wraps around to memory 0. ECMemory still
        // reads memory 2, the value set before the change.
        control.ChangeMemory(true);
        Assert.Equal(ParameterSpace.kNvmMemory0, control.CurrentMemory);
        Assert.Equal(ParameterSpace.kNvmMemory2, control.ECMemory);
        Assert.True(control.BatteryLevel > 0);
        control.AuxAttenuation = 6;
        control.MicAttenuation = 3;
        control.StreamAddress = 0x1234;
        control.StreamChannelList = 0x0F;
        // The four values set above are read back and compared together as one tuple.
        Assert.Equal((6, 3, 0x1234, 0x0F), (control.AuxAttenuation, control.MicAttenuation, control.StreamAddress, control.StreamChannelList));
        Assert.Equal("7701", control.ModelNumber);
        // The serial number is the wired adaptor's SerialId as a string.
        Assert.Equal(wired.DetectDevice().SerialId.ToString(), control.SerialNumber);
        Assert.False(string.IsNullOrEmpty(control.ManufacturerName));
        Assert.False(string.IsNullOrEmpty(control.HardwareRevision));
        byte[] key = { 1, 2, 3, 4, 5, 6, 7, 8 }, read = new byte[8];
        control.WriteStreamEncryptionKey(key.Length, key);
        control.ReadStreamEncryptionKey(read.Length, read);
        // An eight-byte key is written and then read into a separate buffer, and the two must
        // match.
        Assert.Equal(key, read);
        wireless.Disconnect();
    }

    [Fact]
    public void UnknownUuidIsAnError()
    {
        Assert.StartsWith("E_UNKNOWN_DEVICE", Assert.ThrowsAny<Exception>(() => Manager.CreateWirelessCommunicationInterface("no-such-device")).Message);
    }

    [Fact]
    public void WirelessControlNeedsAnAdaptorAndAConnection()
    {
        IWirelessControl control = Manager.GetWirelessControl();
        // Reading any property before SetCommunicationAdaptor fails with E_NO_ADAPTOR. Once an
        // adaptor is set, a call fails with E_NOT_CONNECTED until that adaptor connects.
        Assert.StartsWith("E_NO_ADAPTOR", Assert.ThrowsAny<Exception>(() => control.Volume).Message);
        ICommunicationAdaptor wireless = Manager.CreateWirelessCommunicationInterface(Advertise(Wired(CommunicationPort.kRightPort)).Id);
        control.SetCommunicationAdaptor(wireless);
        Assert.StartsWith("E_NOT_CONNECTED", Assert.ThrowsAny<Exception>(() => control.ChangeMemory(true)).Message);
        wireless.Connect();  // ends pairing mode
        wireless.Disconnect();
    }

    [Fact]
    public void VolumeAndMemoryOutOfRangeAreErrors()
    {
        ICommunicationAdaptor wireless = Manager.CreateWirelessCommunicationInterface(Advertise(Wired(CommunicationPort.kRightPort)).Id);
        wireless.Connect();
        IWirelessControl control = Manager.GetWirelessControl();
        control.SetCommunicationAdaptor(wireless);
        // A volume of 0 is rejected while -126 is accepted. Stepping down from -126 fails and
        // leaves the volume unchanged, so -126 is the lowest value.
        Assert.StartsWith("E_VALUE_OUT_OF_RANGE", Assert.ThrowsAny<Exception>(() => control.Volume = 0).Message);
        control.Volume = -126;
        Assert.StartsWith("E_VALUE_OUT_OF_RANGE", Assert.ThrowsAny<Exception>(() => control.ChangeVolume(false)).Message);
        Assert.Equal(-126, control.Volume);
        Assert.StartsWith("E_VALUE_OUT_OF_RANGE",
            Assert.ThrowsAny<Exception>(() => control.CurrentMemory = (ParameterSpace)control.NumberOfMemories).Message);
        wireless.Disconnect();
    }
}
