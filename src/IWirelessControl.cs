using System;

namespace SolneVan
{
    /// <summary>
    /// Remote control for a paired device, reached through the adaptor given to
    /// SetCommunicationAdaptor.
    /// </summary>
    public interface IWirelessControl : ISDObject
    {
        #region Properties
        /// <summary>
        /// Volume attenuation level (-126 to -1)
        /// </summary>
        Int32 Volume { get; set; }

     
        /// <summary>
        /// Selects a memory directly; ChangeMemory instead steps to the next or previous one.
        /// </summary>
        ParameterSpace CurrentMemory { get; set; }

        /// <summary>
        /// Gets the number of memories that this product had.
        /// </summary>
        Int32 NumberOfMemories { get; }

        /// <summary>
        /// Gets the level of the battery (embed voltage).
        /// </summary>
        Int32 BatteryLevel { get; }
        /// <summary>
        /// Gets or sets the auxillary attenuation.
        /// </summary>
        int AuxAttenuation { get; set; }

        /// <summary>
        /// Gets or sets the microphone attenuation.
        /// </summary>
        int MicAttenuation { get; set; }

        /// <summary>
        /// Gets the environmental cancelation memory.
        /// </summary>
        ParameterSpace ECMemory { get; }
        /// <summary>
        /// Plain Int32 values; unlike Volume, no range is stated for them.
        /// </summary>
        Int32 StreamAddress { get; set; }
        Int32 StreamChannelList { get; set; }

        /// <summary>
        /// Identity strings are read-only and cannot be set through this interface.
        /// </summary>
        string ManufacturerName { get; }

        string ModelNumber { get; }

        string SerialNumber { get; }

        string HardwareRevision { get; }
        #endregion

        #region Product control methods
        /// <summary>
        /// Sets the communication adaptor for this control.
        /// </summary>
        /// <param name="adaptor">Desired communication adaptor.</param>
        void SetCommunicationAdaptor(ICommunicationAdaptor adaptor);
        #endregion

        #region Product functions
        /// <summary>
        /// Increases the volume of the pairing device.
        /// </summary>
        /// <param name="direction">If this argument is <c>false</c>, it decreases the volume.</param>
        void ChangeVolume(bool direction);

        /// <summary>
        /// Changes the memory of the pairing device.
        /// </summary>
        /// <param name="next">If this argument is <c>true</c>, selects the next memory. Otherwise selects the previous memory.</param>
        void ChangeMemory(bool next);

        /// <summary>
        /// Indicates this memory is enabled or not.
        /// </summary>
        bool MemoryEnabled(ParameterSpace memory);
        #endregion

        #region Beta

        /// <summary>
        /// The caller supplies the buffer; length bytes of the key are read into data.
        /// </summary>
        void ReadStreamEncryptionKey(int length, byte[] data);
        /// <summary>
        /// Writes length bytes from data as the key.
        /// </summary>
        void WriteStreamEncryptionKey(int length, byte[] data);

        #endregion

    }
}
