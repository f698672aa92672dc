/*
 * Exposes a native product object to managed callers through the IProduct interface, keeping the
 * native pointer in a HandleRef and passing it into csharpbindingsPINVOKE. Every method and
 * property except the constructor, getCPtr, the finalizer and Dispose follows one pattern: forward
 * the arguments to the native entry point, then check SWIGPendingException and rethrow anything
 * the native side recorded, then return the result. Native pointers that come back are wrapped in
 * new managed objects that are marked as owners, and a zero pointer becomes null. Many operations
 * come as a blocking call plus a Begin variant returning an IAsyncResult, some with a matching End
 * method that takes that result back. Dispose releases the native object at most once under a lock
 * and then lets the base class release its own handle.
 */
namespace SolneVan {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Holds two views of the same native object: this class keeps the product pointer in swigCPtr,
    /// and the base receives an upcast pointer with its own handle and ownership.
    /// </summary>
    internal class Product : SDObject, IProduct, ISDObject, IDisposable {
        /// <summary>
        /// The HandleRef keeps this wrapper reachable for the length of each native call it is
        /// passed to, so the finalizer cannot run and free the pointer while a call is still using
        /// it; Dispose resets it to a zero handle.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True only while this wrapper is responsible for deleting the native product; Dispose
        /// clears it before calling delete_Product, so a second Dispose finds it false and deletes
        /// nothing.
        /// </summary>
        private bool swigCMemOwnDerived;

        /// <summary>
        /// The base is built from the pointer returned by Product_SWIGSmartPtrUpcast and is always
        /// told it owns that value, while ownership of the product pointer itself follows
        /// cMemoryOwn. A wrapper created with cMemoryOwn false therefore never calls
        /// delete_Product, but its base still disposes its own handle.
        /// </summary>
        internal Product(IntPtr cPtr, bool cMemoryOwn) : base(csharpbindingsPINVOKE.Product_SWIGSmartPtrUpcast(cPtr), true) {
            swigCMemOwnDerived = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Lets other wrappers pass a Product to native code; a null reference becomes a zero
        /// handle instead of throwing, so the native side receives a null pointer.
        /// </summary>
        internal static HandleRef getCPtr(Product obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs only if Dispose was never called, because Dispose calls GC.SuppressFinalize; it
        /// goes through the same Dispose path, so ownership rules are identical.
        /// </summary>
        ~Product() {
            Dispose();
        }
        
        /// <summary>
        /// Can be called more than once. Trace with an owning wrapper: the first call sees a
        /// non-zero handle and owned true, sets owned to false, deletes the native product and
        /// zeroes the handle; a second call sees a zero handle and skips deletion, but still
        /// suppresses finalization and calls base.Dispose again.
        /// </summary>
        public override void Dispose() {
          // Locking on the instance keeps two threads, or the finalizer and an explicit call, from
          // both reading an owned non-zero handle and deleting the same native object twice.
          lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
            // The flag is cleared before the delete call, so even if delete_Product throws, a
            // later Dispose will not try to delete again.
            if (swigCMemOwnDerived) {
            swigCMemOwnDerived = false;
            csharpbindingsPINVOKE.delete_Product(swigCPtr);
            }
            // Zeroing the handle regardless of ownership means a non-owning wrapper also forgets
            // the pointer, so members called after Dispose pass a zero handle to native code.
            swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
            GC.SuppressFinalize(this);
            // The base handle is released after this class's own cleanup, inside the same lock.
            base.Dispose();
          }
        }

        /// <summary>
        /// Each read goes to native code and builds a fresh ProductDefinition wrapper marked as
        /// owner, so two reads give two distinct managed objects; a zero native pointer gives null.
        /// </summary>
        public IProductDefinition Definition { get {
            return _GetDefinition();
        } }
    
        public IParameterMemoryList Memories { get {
            return _GetMemories();
        } }
    
        public IParameterMemory SystemMemory { get {
            return _GetSystemMemory();
        } }
    
        /// <summary>
        /// Converts between the ParameterSpace enum and the int the native side uses; the getter
        /// casts the native int back without a range check, so a value with no named ParameterSpace
        /// member is returned unchanged.
        /// </summary>
        public ParameterSpace CurrentMemory { set {
            _SetCurrentMemory(value);
        }
        get {
            return _GetCurrentMemory();
        } }
    
        /// <summary>
        /// Same int round trip as CurrentMemory, applied to InputSignalType.
        /// </summary>
        public InputSignalType InputSignal { set {
            _SetInputSignal(value);
        }
        get {
            return _GetInputSignal();
        } }
    
        /// <summary>
        /// Like Definition, every read yields a new owning list wrapper or null; the list is not
        /// cached on this object.
        /// </summary>
        public IGraphDefinitionList Graphs { get {
            return _GetGraphs();
        } }
    
        public ILiveDisplayList LiveDisplays { get {
            return _GetLiveDisplays();
        } }
    
        public IChirpToolResultList ChirpToolFrequencyResponse { get {
            return _GetChirpToolFrequencyResponse();
        } }
    
        public IChirpToolResultList ChirpToolImpulseResponse { get {
            return _GetChirpToolImpulseResponse();
        } }
    
        /// <summary>
        /// The scalar properties from here on read a fresh value from native code on every access;
        /// nothing is stored in managed fields.
        /// </summary>
        public int SampleRate { get {
            return _GetSampleRate();
        } }
    
        public ChirpToolStatusType ChirpToolStatus { get {
            return _GetChirpToolStatus();
        } }
    
        public bool Muted { get {
            return _Muted();
        } }
    
        public bool Rebooted { get {
            return _Rebooted();
        } }
    
        public int Ear { get {
            return _GetEar();
        } }
    
        public double BatteryAverageVoltage { get {
            return _GetBatteryAverageVoltage();
        } }
    
        /// <summary>
        /// The string is produced by the native call on each read; whether it can be null depends
        /// on the native side.
        /// </summary>
        public String DeviceMACAddress { get {
            return _GetDeviceMACAddress();
        } }
    
        public double RMSLevel { get {
            return _GetRMSLevel();
        } }
    
        public bool ClippingIndicator { get {
            return _ClippingIndicator();
        } }

        /// <summary>
        /// Shows the pattern used by every object-returning member: call native, wrap a non-zero
        /// pointer with ownership true, then check for a pending native error.
        /// </summary>
        private IProductDefinition _GetDefinition() {
            IntPtr cPtr = csharpbindingsPINVOKE.Product__GetDefinition(swigCPtr);
            IProductDefinition ret = (cPtr == IntPtr.Zero) ? null : new ProductDefinition(cPtr, true);
            // Native code does not throw across the boundary; it records an error that this check
            // turns into a managed exception. Leaving the check out would let the call return a
            // possibly meaningless value while the error stays pending for a later call to pick
            // up.
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        private IParameterMemoryList _GetMemories() {
            IntPtr cPtr = csharpbindingsPINVOKE.Product__GetMemories(swigCPtr);
            IParameterMemoryList ret = (cPtr == IntPtr.Zero) ? null : new ParameterMemoryList(cPtr, true);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        private IParameterMemory _GetSystemMemory() {
            IntPtr cPtr = csharpbindingsPINVOKE.Product__GetSystemMemory(swigCPtr);
            IParameterMemory ret = (cPtr == IntPtr.Zero) ? null : new ParameterMemory(cPtr, true);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        private ParameterSpace _GetCurrentMemory() {
            // The native function returns an int, which is cast straight to the enum.
            ParameterSpace ret = (ParameterSpace)csharpbindingsPINVOKE.Product__GetCurrentMemory(swigCPtr);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        private void _SetCurrentMemory(ParameterSpace value) {
            // The enum is sent as its underlying int value.
            csharpbindingsPINVOKE.Product__SetCurrentMemory(swigCPtr, (int)value);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
        }

        private InputSignalType _GetInputSignal() {
            InputSignalType ret = (InputSignalType)csharpbindingsPINVOKE.Product__GetInputSignal(swigCPtr);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        private void _SetInputSignal(InputSignalType value) {
            csharpbindingsPINVOKE.Product__SetInputSignal(swigCPtr, (int)value);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
        }

        private IGraphDefinitionList _GetGraphs() {
            IntPtr cPtr = csharpbindingsPINVOKE.Product__GetGraphs(swigCPtr);
            IGraphDefinitionList ret = (cPtr == IntPtr.Zero) ? null : new GraphDefinitionList(cPtr, true);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual bool InitializeDevice(ICommunicationAdaptor adaptor) {
            // The adaptor must be null or an actual CommunicationAdaptor; any other
            // ICommunicationAdaptor implementation fails the explicit cast with
            // InvalidCastException before native code is reached. A null adaptor is sent as a zero
            // handle.
            bool ret = csharpbindingsPINVOKE.Product_InitializeDevice(swigCPtr, (adaptor == null) ? new HandleRef(null, IntPtr.Zero) : CommunicationAdaptor.getCPtr((CommunicationAdaptor)adaptor));
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Starts the same initialization without blocking and returns an owning AsyncResult, or
        /// null for a zero pointer; passing that object to EndInitializeDevice gives the boolean
        /// result.
        /// </summary>
        public virtual IAsyncResult BeginInitializeDevice(ICommunicationAdaptor adaptor) {
            IntPtr cPtr = csharpbindingsPINVOKE.Product_BeginInitializeDevice(swigCPtr, (adaptor == null) ? new HandleRef(null, IntPtr.Zero) : CommunicationAdaptor.getCPtr((CommunicationAdaptor)adaptor));
            IAsyncResult ret = (cPtr == IntPtr.Zero) ? null : new AsyncResult(cPtr, true);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The async argument has to be the AsyncResult returned by BeginInitializeDevice; other
        /// IAsyncResult types fail the cast, and null is sent as a zero handle.
        /// </summary>
        public virtual bool EndInitializeDevice(IAsyncResult async) {
            bool ret = csharpbindingsPINVOKE.Product_EndInitializeDevice(swigCPtr, (async == null) ? new HandleRef(null, IntPtr.Zero) : AsyncResult.getCPtr((AsyncResult)async));
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Blocks until native code returns; BeginCloseDevice below starts the same operation and
        /// returns an AsyncResult instead, with no matching End method in this class.
        /// </summary>
        public virtual void CloseDevice() {
            csharpbindingsPINVOKE.Product_CloseDevice(swigCPtr);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual IAsyncResult BeginCloseDevice() {
            IntPtr cPtr = csharpbindingsPINVOKE.Product_BeginCloseDevice(swigCPtr);
            IAsyncResult ret = (cPtr == IntPtr.Zero) ? null : new AsyncResult(cPtr, true);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual void ConfigureDevice() {
            csharpbindingsPINVOKE.Product_ConfigureDevice(swigCPtr);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual IAsyncResult BeginConfigureDevice() {
            IntPtr cPtr = csharpbindingsPINVOKE.Product_BeginConfigureDevice(swigCPtr);
            IAsyncResult ret = (cPtr == IntPtr.Zero) ? null : new AsyncResult(cPtr, true);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The chosen ParameterSpace is sent as its int value; WriteParameters and the Begin
        /// variants use the same conversion.
        /// </summary>
        public virtual void ReadParameters(ParameterSpace memory) {
            csharpbindingsPINVOKE.Product_ReadParameters(swigCPtr, (int)memory);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual IAsyncResult BeginReadParameters(ParameterSpace memory) {
            IntPtr cPtr = csharpbindingsPINVOKE.Product_BeginReadParameters(swigCPtr, (int)memory);
            IAsyncResult ret = (cPtr == IntPtr.Zero) ? null : new AsyncResult(cPtr, true);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual void WriteParameters(ParameterSpace memory) {
            csharpbindingsPINVOKE.Product_WriteParameters(swigCPtr, (int)memory);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual IAsyncResult BeginWriteParameters(ParameterSpace memory) {
            IntPtr cPtr = csharpbindingsPINVOKE.Product_BeginWriteParameters(swigCPtr, (int)memory);
            IAsyncResult ret = (cPtr == IntPtr.Zero) ? null : new AsyncResult(cPtr, true);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The caller supplies the buffer. Offset, length and data go to native code as given, and
        /// managed code does not compare length with data.Length, so for example offset 16 and
        /// length 32 need a buffer of at least 32 bytes.
        /// </summary>
        public virtual void ReadManufacturerData(int offset, int length, byte[] data) {
            csharpbindingsPINVOKE.Product_ReadManufacturerData(swigCPtr, offset, length, data);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Takes no buffer; the bytes are fetched later through EndReadManufacturerData, which
        /// receives the length and a caller-supplied array.
        /// </summary>
        public virtual IAsyncResult BeginReadManufacturerData(int offset, int length) {
            IntPtr cPtr = csharpbindingsPINVOKE.Product_BeginReadManufacturerData(swigCPtr, offset, length);
            IAsyncResult ret = (cPtr == IntPtr.Zero) ? null : new AsyncResult(cPtr, true);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The length and array passed here are used to receive the data from the completed
        /// request; async must be the AsyncResult from BeginReadManufacturerData, or null.
        /// </summary>
        public virtual void EndReadManufacturerData(IAsyncResult async, int length, byte[] data) {
            csharpbindingsPINVOKE.Product_EndReadManufacturerData(swigCPtr, (async == null) ? new HandleRef(null, IntPtr.Zero) : AsyncResult.getCPtr((AsyncResult)async), length, data);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void WriteManufacturerData(int offset, int length, byte[] data) {
            csharpbindingsPINVOKE.Product_WriteManufacturerData(swigCPtr, offset, length, data);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The data array is handed to native code when the write starts; the caller should not
        /// reuse it until the operation has completed.
        /// </summary>
        public virtual IAsyncResult BeginWriteManufacturerData(int offset, int length, byte[] data) {
            IntPtr cPtr = csharpbindingsPINVOKE.Product_BeginWriteManufacturerData(swigCPtr, offset, length, data);
            IAsyncResult ret = (cPtr == IntPtr.Zero) ? null : new AsyncResult(cPtr, true);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Sends one transducer curve as two parallel arrays, one of frequencies and one of values,
        /// with length as their shared element count; port and type go as their int values.
        /// </summary>
        public virtual void SetTransducerModelData(TransducerPort port, TransducerModelType type, int length, double[] freq, double[] data) {
            csharpbindingsPINVOKE.Product_SetTransducerModelData(swigCPtr, (int)port, (int)type, length, freq, data);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The model must be null or a TransducerModel instance; other ITransducerModel
        /// implementations fail the cast.
        /// </summary>
        public virtual void SetTransducerModel(TransducerPort port, ITransducerModel model) {
            csharpbindingsPINVOKE.Product_SetTransducerModel(swigCPtr, (int)port, (model == null) ? new HandleRef(null, IntPtr.Zero) : TransducerModel.getCPtr((TransducerModel)model));
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void MuteDevice(bool enable) {
            csharpbindingsPINVOKE.Product_MuteDevice(swigCPtr, enable);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual IAsyncResult BeginMuteDevice(bool enable) {
            IntPtr cPtr = csharpbindingsPINVOKE.Product_BeginMuteDevice(swigCPtr, enable);
            IAsyncResult ret = (cPtr == IntPtr.Zero) ? null : new AsyncResult(cPtr, true);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual void ResetDevice() {
            csharpbindingsPINVOKE.Product_ResetDevice(swigCPtr);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual IAsyncResult BeginResetDevice() {
            IntPtr cPtr = csharpbindingsPINVOKE.Product_BeginResetDevice(swigCPtr);
            IAsyncResult ret = (cPtr == IntPtr.Zero) ? null : new AsyncResult(cPtr, true);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual void RefreshParameters() {
            csharpbindingsPINVOKE.Product_RefreshParameters(swigCPtr);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns a new owning TransducerModel wrapper on each call, or null when native code
        /// returns a zero pointer.
        /// </summary>
        public virtual ITransducerModel GetDefaultTransducerModel(TransducerPort port) {
            IntPtr cPtr = csharpbindingsPINVOKE.Product_GetDefaultTransducerModel(swigCPtr, (int)port);
            ITransducerModel ret = (cPtr == IntPtr.Zero) ? null : new TransducerModel(cPtr, true);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The LogType is sent as an int and the native side returns the log text; BeginGenerateLog
        /// and EndGenerateLog split the same work into two calls.
        /// </summary>
        public virtual String GenerateLog(LogType type) {
            String ret = csharpbindingsPINVOKE.Product_GenerateLog(swigCPtr, (int)type);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual IAsyncResult BeginGenerateLog(LogType type) {
            IntPtr cPtr = csharpbindingsPINVOKE.Product_BeginGenerateLog(swigCPtr, (int)type);
            IAsyncResult ret = (cPtr == IntPtr.Zero) ? null : new AsyncResult(cPtr, true);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns the text for the AsyncResult produced by BeginGenerateLog.
        /// </summary>
        public virtual String EndGenerateLog(IAsyncResult async) {
            String ret = csharpbindingsPINVOKE.Product_EndGenerateLog(swigCPtr, (async == null) ? new HandleRef(null, IntPtr.Zero) : AsyncResult.getCPtr((AsyncResult)async));
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int ReadArdId() {
            int ret = csharpbindingsPINVOKE.Product_ReadArdId(swigCPtr);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        private ILiveDisplayList _GetLiveDisplays() {
            IntPtr cPtr = csharpbindingsPINVOKE.Product__GetLiveDisplays(swigCPtr);
            ILiveDisplayList ret = (cPtr == IntPtr.Zero) ? null : new LiveDisplayList(cPtr, true);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Length and data are forwarded unchanged, with the same caller-side sizing rule as the
        /// manufacturer-data calls.
        /// </summary>
        public virtual void WriteVoiceAlert(int length, byte[] data) {
            csharpbindingsPINVOKE.Product_WriteVoiceAlert(swigCPtr, length, data);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual int ReadVoiceAlertsUsedMemory() {
            int ret = csharpbindingsPINVOKE.Product_ReadVoiceAlertsUsedMemory(swigCPtr);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int ReadVoiceAlertsTotalMemory() {
            int ret = csharpbindingsPINVOKE.Product_ReadVoiceAlertsTotalMemory(swigCPtr);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The caller provides an array with room for length bytes, which native code fills.
        /// </summary>
        public virtual void ReadVoiceAlertHashes(int length, byte[] data) {
            csharpbindingsPINVOKE.Product_ReadVoiceAlertHashes(swigCPtr, length, data);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void ResetDataLog(LogType type) {
            csharpbindingsPINVOKE.Product_ResetDataLog(swigCPtr, (int)type);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Starts the voice-alert write and returns an AsyncResult; this class has no End method
        /// for it.
        /// </summary>
        public virtual IAsyncResult BeginWriteVoiceAlert(int length, byte[] data) {
            IntPtr cPtr = csharpbindingsPINVOKE.Product_BeginWriteVoiceAlert(swigCPtr, length, data);
            IAsyncResult ret = (cPtr == IntPtr.Zero) ? null : new AsyncResult(cPtr, true);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Only the length is sent here; the hashes are fetched with EndReadVoiceAlertHashes into a
        /// caller-supplied array.
        /// </summary>
        public virtual IAsyncResult BeginReadVoiceAlertHashes(int length) {
            IntPtr cPtr = csharpbindingsPINVOKE.Product_BeginReadVoiceAlertHashes(swigCPtr, length);
            IAsyncResult ret = (cPtr == IntPtr.Zero) ? null : new AsyncResult(cPtr, true);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual IAsyncResult BeginReadVoiceAlertsUsedMemory() {
            IntPtr cPtr = csharpbindingsPINVOKE.Product_BeginReadVoiceAlertsUsedMemory(swigCPtr);
            IAsyncResult ret = (cPtr == IntPtr.Zero) ? null : new AsyncResult(cPtr, true);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual IAsyncResult BeginReadVoiceAlertsTotalMemory() {
            IntPtr cPtr = csharpbindingsPINVOKE.Product_BeginReadVoiceAlertsTotalMemory(swigCPtr);
            IAsyncResult ret = (cPtr == IntPtr.Zero) ? null : new AsyncResult(cPtr, true);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Each End method for voice-alert memory must receive the AsyncResult from its own Begin
        /// call, and returns the int read by that operation.
        /// </summary>
        public virtual int EndReadVoiceAlertsTotalMemory(IAsyncResult async) {
            int ret = csharpbindingsPINVOKE.Product_EndReadVoiceAlertsTotalMemory(swigCPtr, (async == null) ? new HandleRef(null, IntPtr.Zero) : AsyncResult.getCPtr((AsyncResult)async));
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int EndReadVoiceAlertsUsedMemory(IAsyncResult async) {
            int ret = csharpbindingsPINVOKE.Product_EndReadVoiceAlertsUsedMemory(swigCPtr, (async == null) ? new HandleRef(null, IntPtr.Zero) : AsyncResult.getCPtr((AsyncResult)async));
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Copies the result of BeginReadVoiceAlertHashes into data, using length as the byte
        /// count.
        /// </summary>
        public virtual void EndReadVoiceAlertHashes(IAsyncResult async, int length, byte[] data) {
            csharpbindingsPINVOKE.Product_EndReadVoiceAlertHashes(swigCPtr, (async == null) ? new HandleRef(null, IntPtr.Zero) : AsyncResult.getCPtr((AsyncResult)async), length, data);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual int GetAlertsCount() {
            int ret = csharpbindingsPINVOKE.Product_GetAlertsCount(swigCPtr);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The event string is passed to native code without any managed check.
        /// </summary>
        public virtual void PlayAcousticIndicator(String eventArg) {
            csharpbindingsPINVOKE.Product_PlayAcousticIndicator(swigCPtr, eventArg);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Starts the chirp tool; results come from ChirpToolFrequencyResponse and
        /// ChirpToolImpulseResponse, and progress can be read through ChirpToolStatus.
        /// </summary>
        public virtual IAsyncResult BeginRunChirpTool() {
            IntPtr cPtr = csharpbindingsPINVOKE.Product_BeginRunChirpTool(swigCPtr);
            IAsyncResult ret = (cPtr == IntPtr.Zero) ? null : new AsyncResult(cPtr, true);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Each read of the frequency-response property builds a new owning list wrapper.
        /// </summary>
        private IChirpToolResultList _GetChirpToolFrequencyResponse() {
            IntPtr cPtr = csharpbindingsPINVOKE.Product__GetChirpToolFrequencyResponse(swigCPtr);
            IChirpToolResultList ret = (cPtr == IntPtr.Zero) ? null : new ChirpToolResultList(cPtr, true);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        private IChirpToolResultList _GetChirpToolImpulseResponse() {
            IntPtr cPtr = csharpbindingsPINVOKE.Product__GetChirpToolImpulseResponse(swigCPtr);
            IChirpToolResultList ret = (cPtr == IntPtr.Zero) ? null : new ChirpToolResultList(cPtr, true);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        private int _GetSampleRate() {
            int ret = csharpbindingsPINVOKE.Product__GetSampleRate(swigCPtr);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        private ChirpToolStatusType _GetChirpToolStatus() {
            ChirpToolStatusType ret = (ChirpToolStatusType)csharpbindingsPINVOKE.Product__GetChirpToolStatus(swigCPtr);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        private bool _Muted() {
            bool ret = csharpbindingsPINVOKE.Product__Muted(swigCPtr);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        private bool _Rebooted() {
            bool ret = csharpbindingsPINVOKE.Product__Rebooted(swigCPtr);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        private int _GetEar() {
            int ret = csharpbindingsPINVOKE.Product__GetEar(swigCPtr);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Same wrapping and null rule as GetDefaultTransducerModel, but through the native
        /// Product_GetTransducerModel entry point.
        /// </summary>
        public virtual ITransducerModel GetTransducerModel(TransducerPort port) {
            IntPtr cPtr = csharpbindingsPINVOKE.Product_GetTransducerModel(swigCPtr, (int)port);
            ITransducerModel ret = (cPtr == IntPtr.Zero) ? null : new TransducerModel(cPtr, true);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        private double _GetBatteryAverageVoltage() {
            double ret = csharpbindingsPINVOKE.Product__GetBatteryAverageVoltage(swigCPtr);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        private String _GetDeviceMACAddress() {
            String ret = csharpbindingsPINVOKE.Product__GetDeviceMACAddress(swigCPtr);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        private double _GetRMSLevel() {
            double ret = csharpbindingsPINVOKE.Product__GetRMSLevel(swigCPtr);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        private bool _ClippingIndicator() {
            bool ret = csharpbindingsPINVOKE.Product__ClippingIndicator(swigCPtr);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual void EnableAirplaneMode() {
            csharpbindingsPINVOKE.Product_EnableAirplaneMode(swigCPtr);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Forwards the memory as an int through its own native entry point, separate from the
        /// CurrentMemory setter.
        /// </summary>
        public virtual void SwitchToMemory(ParameterSpace memory) {
            csharpbindingsPINVOKE.Product_SwitchToMemory(swigCPtr, (int)memory);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The three booleans are forwarded as they are and select which extra steps native code
        /// runs after loading the file at path.
        /// </summary>
        public virtual void LoadParamFile(String path, bool configureDevice, bool writeManufacturerData, bool writeVoiceAlertData) {
            csharpbindingsPINVOKE.Product_LoadParamFile(swigCPtr, path, configureDevice, writeManufacturerData, writeVoiceAlertData);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Non-blocking form of LoadParamFile with the same arguments; returns an owning
        /// AsyncResult, or null for a zero pointer.
        /// </summary>
        public virtual IAsyncResult BeginLoadParamFile(String path, bool configureDevice, bool writeManufacturerData, bool writeVoiceAlertData) {
            IntPtr cPtr = csharpbindingsPINVOKE.Product_BeginLoadParamFile(swigCPtr, path, configureDevice, writeManufacturerData, writeVoiceAlertData);
            IAsyncResult ret = (cPtr == IntPtr.Zero) ? null : new AsyncResult(cPtr, true);
            if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }

} // namespace SolneVan
