/*
 * Declares, as C# interfaces and enums with no implementations, the object model for programming
 * and testing devices. IProductManager is the entry point. It loads an ILibrary from a file,
 * creates wired or wireless ICommunicationAdaptor objects, scans for wireless devices, and hands
 * out manufacturing, event-handler and wireless-control objects. A library lists
 * IProductDefinition and ITransducerModel entries, and a product definition checks or updates a
 * device through an adaptor and creates products. Long operations come both as blocking calls and
 * as Begin/End pairs over System.IAsyncResult, and every interface except ISDObject derives from
 * ISDObject.
 */
using System.Collections.Generic;

namespace SolneVan
{
    /// <summary>
    /// One wireless advertisement, with a name, an id and manufacturing data, each carried as a
    /// string.
    /// </summary>
    public interface IAdvertisementData : ISDObject
    {
        string Name { get; }
        /// <summary>
        /// The uuid that CreateWirelessCommunicationInterface takes to reach this device.
        /// </summary>
        string Id { get; }
        string ManufacturingData { get; }
    }

    /// <summary>
    /// Like every list interface here, this one exposes Count and non-generic enumeration. A
    /// foreach over it yields object, so each item must be cast to its element interface.
    /// </summary>
    public interface IChirpToolResultList : ISDObject, System.Collections.IEnumerable
    {
        int Count { get; }
    }

    /// <summary>
    /// A programmer link to one device, wired or wireless.
    /// </summary>
    public interface ICommunicationAdaptor : ISDObject
    {
        bool VerifyNvmWrites { get; set; }
        bool MuteDuringCommunication { get; set; }
        /// <summary>
        /// The code of the last error raised by a call through this adaptor.
        /// </summary>
        int LastError { get; }
        IDeviceInfo DetectDevice();
        /// <summary>
        /// Follows the .NET Begin/End pattern: the IAsyncResult from BeginDetectDevice goes to
        /// EndDetectDevice, which yields the IDeviceInfo. CheckDevice, UpdateDevice and the
        /// wireless scan use the same shape.
        /// </summary>
        System.IAsyncResult BeginDetectDevice();
        IDeviceInfo EndDetectDevice(System.IAsyncResult async);
        bool CheckDevice();
        System.IAsyncResult BeginCheckDevice();
        bool EndCheckDevice(System.IAsyncResult async);
        void CloseDevice();
        void LockParameterAccess();
        /// <summary>
        /// The key comes as four ints, the same shape that IManufacturing.SetParameterLockKey
        /// accepts, while LockParameterAccess takes no key.
        /// </summary>
        void UnlockParameterAccess(int key0, int key1, int key2, int key3);
        void ClearBondTableOnDevice();
        void EnterPairingMode();
        /// <summary>
        /// Takes an IEventHandler such as the one IProductManager.GetEventHandler returns; the
        /// IEvent items it queues carry an EventType and a string payload.
        /// </summary>
        void SetEventHandler(IEventHandler eventHandler);
        void Connect();
        void Disconnect();
    }

    public interface IConnectedDevice : ISDObject
    {
        string Name { get; }
        string Id { get; }
    }

    public interface IConnectedDeviceList : ISDObject, System.Collections.IEnumerable
    {
        int Count { get; }
    }

    /// <summary>
    /// Identity read back from a device: int ids for library, product, chip and hybrid, firmware
    /// and radio version strings, and IsValid and ParameterLockState flags. LibraryId and ProductId
    /// share their names and int type with the ones on ILibrary and IProductDefinition.
    /// </summary>
    public interface IDeviceInfo : ISDObject
    {
        int LibraryId { get; }
        int ProductId { get; }
        int ChipId { get; }
        int ChipVersion { get; }
        int HybridId { get; }
        string FirmwareId { get; }
        string FirmwareVersion { get; }
        int SerialId { get; }
        bool IsValid { get; }
        bool ParameterLockState { get; }
        string RadioApplicationVersion { get; }
        string RadioBootloaderVersion { get; }
        string RadioSoftDeviceVersion { get; }
        int HybridSerial { get; }
        int HybridRevision { get; }
        int HybridTester { get; }
    }

    public interface IEvent : ISDObject
    {
        EventType Type { get; }
        string Data { get; }
    }

    public interface IEventHandler : ISDObject
    {
        /// <summary>
        /// Returns the oldest queued event, waiting while there is none; null once Exit was called.
        /// </summary>
        IEvent GetEvent();
        /// <summary>
        /// Because GetEvent waits while the queue is empty, Exit is the call that releases a
        /// consumer blocked there. The consumer's loop should then stop on the null result.
        /// </summary>
        void Exit();
    }

    /// <summary>
    /// One point of a frequency response, holding frequency, magnitude and phase as doubles.
    /// </summary>
    public interface IFreqPoint : ISDObject
    {
        double Frequency { get; }
        double Magnitude { get; }
        double Phase { get; }
    }

    public interface IFreqPointList : ISDObject, System.Collections.IEnumerable
    {
        int Count { get; }
    }

    public interface IGraph : ISDObject
    {
        GraphId Id { get; }
        IParameterList GraphSettings { get; }
        /// <summary>
        /// Both methods take an element count next to the array rather than reading it from the
        /// array. ReadLevelDetectors, MeasureComplexSignal, ArdId and the manufacturer-data writers
        /// use the same count-plus-array style.
        /// </summary>
        void SetDomain(int length, double[] data);
        void CalculatePoints(int length, double[] data);
    }

    public interface IGraphDefinition : ISDObject
    {
        GraphId Id { get; }
        IGraph CreateGraph();
    }

    public interface IGraphDefinitionList : ISDObject, System.Collections.IEnumerable
    {
        int Count { get; }
        /// <summary>
        /// Pairs with ContainsId, so a caller can test an id before looking it up; the other keyed
        /// lists here follow the same pattern.
        /// </summary>
        IGraphDefinition GetById(GraphId id);
        bool ContainsId(GraphId id);
    }

    public interface IIndexedList : ISDObject, System.Collections.IEnumerable
    {
        int Count { get; }
    }

    public interface IIndexedTextList : ISDObject, System.Collections.IEnumerable
    {
        int Count { get; }
    }

    /// <summary>
    /// A loaded library, tagged with a LibraryId and a platform name, that exposes the product
    /// definitions and transducer models it contains.
    /// </summary>
    public interface ILibrary : ISDObject
    {
        int LibraryId { get; }
        string Description { get; }
        string PlatformName { get; }
        bool HasKey { get; }
        IProductDefinitionList Products { get; }
        ITransducerModelList TransducerModels { get; }
        void UnlockLibrary(string key);
    }

    /// <summary>
    /// A named live readout of type LiveDisplayType that is started, polled through Read as a
    /// string, and stopped.
    /// </summary>
    public interface ILiveDisplay : ISDObject
    {
        string Name { get; }
        LiveDisplayType Type { get; }
        void Start();
        string Read();
        void Stop();
    }

    public interface ILiveDisplayList : ISDObject, System.Collections.IEnumerable
    {
        int Count { get; }
        ILiveDisplay GetById(LiveDisplayType id);
        bool ContainsId(LiveDisplayType id);
    }

    /// <summary>
    /// Production-line operations on a device. It takes a product and an adaptor, generates tones,
    /// and reads level detectors and preamp gains per TransducerPort. It also sets compensation
    /// gains, a serial id, a lock key, manufacturer data and a voice alert.
    /// </summary>
    public interface IManufacturing : ISDObject
    {
        ITestBoxList TestBoxList { get; }
        int NumberOfLevelDetectors { get; }
        int SampleRate { get; }
        void SetProduct(IProduct product);
        void ReadLevelDetectors(int length, double[] level);
        void PrepareDeviceForModeling(bool enable);
        void InitializeDevice(ICommunicationAdaptor adaptor);
        double ReadPreampGain(TransducerPort port);
        void GenerateTone(int frequency, int amplitude);
        double ReadLevelDetector(TransducerPort port);
        void SetCompensationGain(TransducerPort port, double gain);
        void SetSerialID(int serial);
        void ConfigureDevice();
        void StopTone();
        void SetParameterLockKey(int key0, int key1, int key2, int key3);
        /// <summary>
        /// The offset and length arguments refer to an area whose size
        /// GetManufacturerDataAreaLength reports as an int, the same type as
        /// IProductDefinition.ManufacturerDataAreaLength.
        /// </summary>
        void WriteManufacturerData(int offset, int length, byte[] data);
        int GetManufacturerDataAreaLength();
        void WriteVoiceAlert(int length, byte[] data);
        double GetCompensationGainValue(TransducerPort port);
    }

    /// <summary>
    /// Type, of ParameterType, names the parameter's kind. The int, double and boolean groups below
    /// each carry their own value, default and validity check, and the int and double groups also
    /// carry a range.
    /// </summary>
    public interface IParameter : ISDObject
    {
        string Id { get; }
        ParameterType Type { get; }
        bool IsConstant { get; }

        int Value { get; set; }
        int Min { get; }
        int Max { get; }
        int DefaultValue { get; }

        double DoubleValue { get; set; }
        double DoubleMin { get; }
        double DoubleMax { get; }
        double DoubleDefaultValue { get; }

        bool BooleanValue { get; set; }
        bool BooleanDefaultValue { get; }

        /// <summary>
        /// These list views line up with the kIndexedList and kIndexedTextList members of
        /// ParameterType.
        /// </summary>
        IIndexedList ListValues { get; }
        IIndexedTextList TextListValues { get; }

        string Name { get; }
        string Units { get; }
        string Description { get; }
        string ShortModuleName { get; }
        string LongModuleName { get; }

        /// <summary>
        /// Let a caller test a candidate value before assigning Value, DoubleValue or BooleanValue.
        /// </summary>
        bool IsValidIntValue(int value);
        bool IsValidDoubleValue(double value);
        bool IsValidBooleanValue(bool value);
    }

    public interface IParameterList : ISDObject, System.Collections.IEnumerable
    {
        int Count { get; }
        IParameter GetById(string id);
        bool ContainsId(string id);
    }

    public interface IParameterMemory : ISDObject
    {
        IParameterList Parameters { get; }
    }

    public interface IParameterMemoryList : ISDObject, System.Collections.IEnumerable
    {
        int Count { get; }
    }

    public interface IProductDefinition : ISDObject
    {
        int LibraryId { get; }
        int ProductId { get; }
        string Description { get; }
        int NumberOfMemories { get; }
        int ManufacturerDataAreaLength { get; }
        bool HasUpdate { get; }
        string UpdateFirmwareId { get; }
        string UpdateFirmwareVersion { get; }
        string UpdateRadioApplicationVersion { get; }
        /// <summary>
        /// Reports one DeviceCompatibility value for the device behind the adaptor. HasUpdate and
        /// the Update version strings describe the firmware that UpdateDevice and its Begin/End
        /// pair work with, and each returns a string.
        /// </summary>
        DeviceCompatibility GetDeviceCompatibility(ICommunicationAdaptor adaptor);
        string UpdateDevice(ICommunicationAdaptor adaptor);
        System.IAsyncResult BeginUpdateDevice(ICommunicationAdaptor adaptor);
        string EndUpdateDevice(System.IAsyncResult async);
        IProduct CreateProduct();
        string UpdateMFiInfoOnDevice(string path, int index, ICommunicationAdaptor adaptor);
        System.IAsyncResult BeginUpdateMFiInfoOnDevice(string path, int index, ICommunicationAdaptor adaptor);
    }

    public interface IProductDefinitionList : ISDObject, System.Collections.IEnumerable
    {
        int Count { get; }
        IProductDefinition GetById(int id);
        bool ContainsId(int id);
    }

    public interface IProductManager : ISDObject
    {
        /// <summary>
        /// The manager's version as an unsigned int.
        /// </summary>
        uint Version { get; }
        string BLEDriverPath { get; set; }
        ILibrary LoadLibraryFromFile(string path);
        /// <summary>
        /// Creates a wired adaptor for a named interface on a CommunicationPort.
        /// GetCommunicationInterfaceCount and GetCommunicationInterfaceString give a count and
        /// indexed name strings.
        /// </summary>
        ICommunicationAdaptor CreateCommunicationInterface(string interfaceName, CommunicationPort port, string interfaceOptions);
        System.IAsyncResult BeginScanForWirelessDevices(WirelessProgrammerType interfaceName, string comPort, CommunicationPort port, string interfaceOptions, bool clearBondTable);
        IScanList EndScanForWirelessDevices(System.IAsyncResult async);
        /// <summary>
        /// Error codes are ints, as in ICommunicationAdaptor.LastError. These methods turn a code
        /// into short or detailed text, and GetErrorCodeFromName maps a name back to a code.
        /// </summary>
        string GetErrorString(int errorCode);
        string GetDetailedErrorString(int errorCode);
        string GetDetailedErrorStringFromName(string errorName);
        int GetErrorCodeFromName(string errorName);
        string GetCommunicationInterfaceString(int index);
        int GetCommunicationInterfaceCount();
        IManufacturing GetManufacturing();
        /// <summary>
        /// Builds a wireless adaptor from a uuid string rather than from an interface name and
        /// port.
        /// </summary>
        ICommunicationAdaptor CreateWirelessCommunicationInterface(string uuid);
        IEventHandler GetEventHandler();
        IWirelessControl GetWirelessControl();
        IiOSConnectedDeviceList iOSGetConnectedDevices();
        IConnectedDeviceList WirelessGetConnectedDevices();
    }

    /// <summary>
    /// Base of every other interface here, so any object in this model carries the indexed
    /// GetLanguageRef and SetLanguageRef pair over uint values.
    /// </summary>
    public interface ISDObject
    {
        uint GetLanguageRef(int index);
        void SetLanguageRef(int index, uint languageRef);
    }

    public interface IScanList : ISDObject, System.Collections.IEnumerable
    {
        int Count { get; }
    }

    public interface ITestBox : ISDObject
    {
        string Name { get; }
        IParameterList Settings { get; }
        void Open();
        void CloseDevice();
        /// <summary>
        /// A single frequency returns one IFreqPoint, while MeasureComplexSignal takes a count and
        /// an array of frequencies and returns an IFreqPointList.
        /// </summary>
        IFreqPoint MeasurePureTone(double freq);
        IFreqPointList MeasureComplexSignal(int length, double[] freqs);
        void GeneratePureTone(double inputlevel, double freq);
        void GenerateComplexSignal(double inputlevel);
        void Stop();
        void SetMagneticFieldMode(bool generate);
        /// <summary>
        /// Reports the state that Open and CloseDevice change.
        /// </summary>
        bool IsOpen();
    }

    public interface ITestBoxList : ISDObject, System.Collections.IEnumerable
    {
        int Count { get; }
        ITestBox GetById(string id);
        bool ContainsId(string id);
    }

    public interface ITransducerModel : ISDObject
    {
        string Id { get; }
        TransducerModelType Type { get; }
        int ArdIdLength { get; }
        IFreqPointList Data { get; }
        void ArdId(int length, int[] data);
    }

    public interface ITransducerModelList : ISDObject, System.Collections.IEnumerable
    {
        int Count { get; }
        /// <summary>
        /// Lookups key on both the string id and the TransducerModelType, so one id can appear
        /// under several model types.
        /// </summary>
        ITransducerModel GetByIdAndType(string id, TransducerModelType type);
        bool Contains(string id, TransducerModelType type);
    }

    public interface IiOSConnectedDevice : ISDObject
    {
        string Name { get; }
        string Id { get; }
    }

    public interface IiOSConnectedDeviceList : ISDObject, System.Collections.IEnumerable
    {
        int Count { get; }
    }

    public enum ChirpToolStatusType
    {
        kUnknownChirpToolStatus = 0,
        kChirpToolNotRun = 1,
        kChirpToolFinished = 2
    }

    /// <summary>
    /// The programmer port a wired adaptor talks through; a device sits on each one.
    /// </summary>
    public enum CommunicationPort
    {
        /// <summary>
        /// As in most enums here, zero is reserved for an unknown value, which is also what
        /// default(CommunicationPort) gives.
        /// </summary>
        kUnknownPort = 0,
        kLeftPort = 1,
        kRightPort = 2
    }

    public enum DeviceCompatibility
    {
        kUnknownCompatibility = 0,
        kCompatible = 1,
        kNeedsUpdate = 2,
        kIncompatible = 3
    }

    public enum EventType
    {
        kUnknownEvent = 0,
        kAdaptorStateChanged = 1,
        kAcousticIndicatorPlayed = 2
    }

    public enum GraphId
    {
        kUnknownGraph = 0,
        kFrequencyResponse = 1,
        kInputOutput = 2
    }

    public enum InputSignalType
    {
        kUnspecifiedInputSignal = 0,
        kPureTone = 1,
        kFlatComposite = 2,
        kANSIComposite = 3,
        kICRAComposite = 4
    }

    public enum LiveDisplayType
    {
        kUnknownLiveDisplay = 0,
        kNoiseReduction = 1,
        kAGCO = 2,
        kFeedbackCanceller = 3,
        kWDRC = 4,
        kEC = 5,
        kBPL = 6,
        kFinalGains = 7,
        kOutputLevels = 8
    }

    public enum LogType
    {
        kUnknownLog = 0,
        kShort = 1,
        kLong = 2,
        kUsageTime = 3
    }

    /// <summary>
    /// Negative values name the system and active spaces, and 0 to 15 name sixteen numbered NVM
    /// memories. Because default(ParameterSpace) is 0, an uninitialised field selects kNvmMemory0,
    /// not kUnspecifiedMemory at -99.
    /// </summary>
    public enum ParameterSpace
    {
        kUnspecifiedMemory = -99,
        kSystemNvmMemory = -3,
        kSystemActiveMemory = -2,
        kActiveMemory = -1,
        kNvmMemory0 = 0,
        kNvmMemory1 = 1,
        kNvmMemory2 = 2,
        kNvmMemory3 = 3,
        kNvmMemory4 = 4,
        kNvmMemory5 = 5,
        kNvmMemory6 = 6,
        kNvmMemory7 = 7,
        kNvmMemory8 = 8,
        kNvmMemory9 = 9,
        kNvmMemory10 = 10,
        kNvmMemory11 = 11,
        kNvmMemory12 = 12,
        kNvmMemory13 = 13,
        kNvmMemory14 = 14,
        kNvmMemory15 = 15
    }

    public enum ParameterType
    {
        kUnknownType = 0,
        kInteger = 1,
        kDouble = 2,
        kBoolean = 3,
        kIndexedList = 4,
        kIndexedTextList = 5,
        kByte = 6
    }

    public enum TransducerModelType
    {
        kUnknownModelType = 0,
        kMicrophoneSensitivityModel = 1,
        kTelecoilSensitivityModel = 2,
        kDAISensitivityModel = 3,
        kReceiverSensitivityModel = 4,
        kReceiverSaturationModel = 5
    }

    public enum TransducerPort
    {
        kUnknownTransducer = 0,
        kMicrophone1 = 1,
        kMicrophone2 = 2,
        kTelecoil = 3,
        kDAI = 4,
        kReceiver1 = 5
    }

    /// <summary>
    /// Zero here is kDisconnecting, so a default-initialised state reads as disconnecting rather
    /// than as an unknown value.
    /// </summary>
    public enum WirelessCommunicationAdaptorStateType
    {
        kDisconnecting = 0,
        kDisconnected = 1,
        kConnecting = 2,
        kConnected = 3,
        kErrorState = 4
    }

    public enum WirelessProgrammerType
    {
        /// <summary>
        /// Zero is kPlatformDefault, so an unset WirelessProgrammerType selects the platform
        /// default.
        /// </summary>
        kPlatformDefault = 0,
        kNoahlinkWireless = 1,
        kRSL10 = 2
    }
}
