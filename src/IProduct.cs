using System;

namespace SolneVan
{
    /// <summary>
    /// Most device operations come in a blocking form and a Begin form returning an IAsyncResult,
    /// so callers such as a Windows Forms UI can keep working while the device is busy.
    /// </summary>
    public interface IProduct : ISDObject
    {
        #region Properties

        /// <summary>
        /// Product definition.
        /// </summary>
        IProductDefinition Definition { get; }

        /// <summary>
        /// The list of parameter memory banks of the product.
        /// </summary>
        IParameterMemoryList Memories { get; }

        /// <summary>
        /// System memory. Can not be changed on the device.
        /// </summary>
        IParameterMemory SystemMemory { get; }

        /// <summary>
        /// Selected memory.
        /// </summary>
        ParameterSpace CurrentMemory { get; set; }

        /// <summary>
        /// Uses to switch between played signals.
        /// </summary>
        InputSignalType InputSignal { get; set; }

        /// <summary>
        /// The list of available graphs.
        /// </summary>
        IGraphDefinitionList Graphs { get; }

        /// <summary>
        /// The list of available live views.
        /// </summary>
        ILiveDisplayList LiveDisplays { get; }

        /// <summary>
        /// Gets the list of Chirp Tool Frequency Response results.
        /// </summary>
        IChirpToolResultList ChirpToolFrequencyResponse { get; }

        /// <summary>
        /// Gets the list of Chirp Tool Impulse Response results.
        /// </summary>
        IChirpToolResultList ChirpToolImpulseResponse { get; }

        /// <summary>
        /// Gets sample rate of the class.
        /// </summary>
        int SampleRate { get; }

        /// <summary>
        /// Gets the chirp tool status.
        /// </summary>
        ChirpToolStatusType ChirpToolStatus { get; }

        /// <summary>
        /// Gets the mute status.
        /// </summary>
        bool Muted { get; }

        /// <summary>
        /// Gets reboot indicator.
        /// </summary>
        bool Rebooted { get; }

        /// <summary>
        /// Gets the ear indicator.
        /// </summary>
        int Ear { get; }

        /// <summary>
        /// Gets the Battery Average Voltage.
        /// </summary>
        double BatteryAverageVoltage { get; }

        /// <summary>
        /// Gets Device MAC Address.
        /// </summary>
        string DeviceMACAddress { get; }

        /// <summary>
        /// Gets Device's RMS level.
        /// </summary>
        double RMSLevel { get; }

        /// <summary>
        /// Gets device's clipping indicator.
        /// </summary>
        bool ClippingIndicator { get; }
        #endregion

        #region Product control methods
        /// <summary>
        /// Connects to device, initializes it and starts the processes.
        /// </summary>
        /// <param name="adaptor">Adaptor will be used to communicate with the device.</param>
        bool InitializeDevice(ICommunicationAdaptor adaptor);

        /// <summary>
        /// Asynchronous InitializeDevice; hand the returned IAsyncResult to EndInitializeDevice.
        /// </summary>
        IAsyncResult BeginInitializeDevice(ICommunicationAdaptor adaptor);

        /// <summary>
        /// Yields the same success flag that InitializeDevice returns.
        /// </summary>
        bool EndInitializeDevice(IAsyncResult async);

        /// <summary>
        /// Closes communications with the device and does all necessary steps for closing.
        /// </summary>
        void CloseDevice();

        /// <summary>
        /// Asynchronous CloseDevice; the IAsyncResult tracks completion.
        /// </summary>
        IAsyncResult BeginCloseDevice();

        /// <summary>
        /// Performs all device configurations and sends all of the memory parameters for the device.
        /// </summary>
        void ConfigureDevice();

        /// <summary>
        /// Asynchronous ConfigureDevice; the IAsyncResult tracks completion.
        /// </summary>
        IAsyncResult BeginConfigureDevice();
        #endregion

        #region Product functions
        /// <summary>
        /// Reads parameters from the device.
        /// </summary>
        /// <param name="memory"><see cref="ParameterSpace"/> of the device's parameter to have fresh values.</param>
        void ReadParameters(ParameterSpace memory);

        /// <summary>
        /// Asynchronous ReadParameters for the given memory.
        /// </summary>
        IAsyncResult BeginReadParameters(ParameterSpace memory);

        /// <summary>
        /// Writes parameters to the device.
        /// </summary>
        /// <param name="memory"><see cref="ParameterSpace"/> of the device to be updated.</param>
        void WriteParameters(ParameterSpace memory);

        /// <summary>
        /// Asynchronous WriteParameters for the given memory.
        /// </summary>
        IAsyncResult BeginWriteParameters(ParameterSpace memory);

        /// <summary>
        /// Reads Manufacturer memory of device.
        /// </summary>
        /// <param name="offset">Offset of needed data</param>
        /// <param name="length">Data length</param>
        /// <param name="data">Data byte array</param>
        void ReadManufacturerData(int offset, int length, byte[] data);

        /// <summary>
        /// Starts an asynchronous manufacturer data read. No buffer is taken here; the caller
        /// passes it later to EndReadManufacturerData.
        /// </summary>
        IAsyncResult BeginReadManufacturerData(int offset, int length);

        /// <summary>
        /// Pass the IAsyncResult from BeginReadManufacturerData, the same length, and the buffer
        /// that receives the data read at the offset given to the Begin call.
        /// </summary>
        void EndReadManufacturerData(IAsyncResult async, int length, byte[] data);

        /// <summary>
        /// Writes Manufacturer data on device.
        /// </summary>
        /// <param name="offset">Offset of needed data</param>
        /// <param name="length">Data length</param>
        /// <param name="data">Data byte array</param>
        void WriteManufacturerData(int offset, int length, byte[] data);

        /// <summary>
        /// Asynchronous WriteManufacturerData; data is passed here, at the start.
        /// </summary>
        IAsyncResult BeginWriteManufacturerData(int offset, int length, byte[] data);

        /// <summary>
        /// Sets a transducer model for a specific port.
        /// </summary>
        /// <param name="port"> Transducer port </param>
        /// <param name="type"> Transducer model type </param>
        /// <param name="length"> Model length </param>
        /// <param name="freq"> Model frequency data </param>
        /// <param name="data"> Model x data </param>
        void SetTransducerModelData(TransducerPort port, TransducerModelType type, int length, double[] freq, double[] data);

        /// <summary>
        /// Sets a transducer model for a specific port.
        /// </summary>
        void SetTransducerModel(TransducerPort port, ITransducerModel model);

        /// <summary>
        /// Sets the mute flag of device.
        /// </summary>
        /// <param name="enable">Enable mute.</param>
        void MuteDevice(bool enable);

        IAsyncResult BeginMuteDevice(bool enable);

        /// <summary>
        /// Resets the device.
        /// </summary>
        void ResetDevice();

        IAsyncResult BeginResetDevice();

        /// <summary>
        /// Refreshes memory parameter values.
        /// </summary>
        void RefreshParameters();

        /// <summary>
        /// Returns the default transducer model of given port.
        /// </summary>
        /// <param name="port">Transducer port number</param>
        /// <returns>Model object</returns>
        ITransducerModel GetDefaultTransducerModel(TransducerPort port);

        /// <summary>
        /// Generates the device log.
        /// </summary>
        /// <param name="type"> The log type to be generated. </param>
        /// <returns>System.String of device log.</returns>
        string GenerateLog(LogType type);

        /// <summary>
        /// Asynchronous GenerateLog; the log text is obtained from EndGenerateLog.
        /// </summary>
        IAsyncResult BeginGenerateLog(LogType type);

        /// <summary>
        /// Returns the log string for the IAsyncResult from BeginGenerateLog.
        /// </summary>
        string EndGenerateLog(IAsyncResult async);
        
        int ReadArdId();

        /// <summary>
        /// Sends length bytes from data as one voice alert.
        /// </summary>
        void WriteVoiceAlert(int length, byte[] data);

        /// <summary>
        /// Used and total memory are read separately; room left is total minus used, for example
        /// 4096 total and 1024 used leaves 3072.
        /// </summary>
        int ReadVoiceAlertsUsedMemory();

        int ReadVoiceAlertsTotalMemory();

        void ReadVoiceAlertHashes(int length, byte[] data);

        /// <summary>
        /// LogType selects which log is cleared, as it selects which log GenerateLog produces.
        /// </summary>
        void ResetDataLog(LogType type);

        IAsyncResult BeginWriteVoiceAlert(int length, byte[] data);

        /// <summary>
        /// No buffer is taken here; the caller passes it, with the same length, to
        /// EndReadVoiceAlertHashes.
        /// </summary>
        IAsyncResult BeginReadVoiceAlertHashes(int length);

        /// <summary>
        /// Result is collected with EndReadVoiceAlertsUsedMemory.
        /// </summary>
        IAsyncResult BeginReadVoiceAlertsUsedMemory();

        /// <summary>
        /// Result is collected with EndReadVoiceAlertsTotalMemory.
        /// </summary>
        IAsyncResult BeginReadVoiceAlertsTotalMemory();

        int EndReadVoiceAlertsTotalMemory(IAsyncResult async);

        int EndReadVoiceAlertsUsedMemory(IAsyncResult async);

        /// <summary>
        /// Completes BeginReadVoiceAlertHashes by filling data with the hashes read; length should
        /// match the Begin call.
        /// </summary>
        void EndReadVoiceAlertHashes(IAsyncResult async, int length, byte[] data);

        int GetAlertsCount();

        void PlayAcousticIndicator(string eventArg);

        IAsyncResult BeginRunChirpTool();

        ITransducerModel GetTransducerModel(TransducerPort port);

        void EnableAirplaneMode();
        void SwitchToMemory(ParameterSpace memory);
        /// <summary>
        /// The flags pick which extra steps run after the file is loaded: configuring the device,
        /// writing manufacturer data and writing voice alert data.
        /// </summary>
        void LoadParamFile(string path, bool configureDevice, bool writeManufacturerData, bool writeVoiceAlertData);
        /// <summary>
        /// Asynchronous LoadParamFile with the same flags.
        /// </summary>
        IAsyncResult BeginLoadParamFile(string path,
            bool configureDevice,
            bool writeManufacturerData,
            bool writeVoiceAlertData);
        #endregion
    }
}
