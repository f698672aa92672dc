/*
 * Exposes a native parameter object to managed callers: every property and validity check forwards
 * to a csharpbindingsPINVOKE function with the stored handle, and nothing is cached on the managed
 * side. After each native call the code checks SWIGPendingException.Pending and rethrows what
 * Retrieve returns, so errors raised on the native side reach the managed caller as exceptions.
 * The object keeps two handles. The base SDObject is built from an upcast pointer with true for
 * ownership, while this class keeps the raw pointer with its own ownership flag. Dispose, also run
 * by the finalizer, deletes the native object only when owned and then disposes the base.
 */
using System;
using System.Runtime.InteropServices;

namespace SolneVan {

internal class Parameter : SDObject, IParameter {
  /// <summary>
  /// Raw native pointer wrapped in a HandleRef tied to this wrapper, so the wrapper stays reachable
  /// while a native call uses it; it is reset to IntPtr.Zero by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object; cleared before the delete so the delete
  /// runs at most once.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// cPtr passes through the upcast function before reaching the base, which always receives true;
  /// only the delete in this class's Dispose depends on cMemoryOwn.
  /// </summary>
  internal Parameter(IntPtr cPtr, bool cMemoryOwn) : base(csharpbindingsPINVOKE.Parameter_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets native calls accept a possibly null wrapper: null maps to a zero handle instead of
  /// throwing.
  /// </summary>
  internal static HandleRef getCPtr(Parameter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs the same cleanup as an explicit Dispose; since Dispose suppresses finalization, a wrapper
  /// disposed early is not finalized again.
  /// </summary>
  ~Parameter() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on the instance keeps two threads disposing at once from both passing the handle
    // check.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          csharpbindingsPINVOKE.delete_Parameter(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned it. A second Dispose skips this
        // block but still calls base.Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      // The derived native object is released before the base handle is disposed.
      base.Dispose();
    }
  }

  private string _GetId() {
    string ret = csharpbindingsPINVOKE.Parameter__GetId(swigCPtr);
    // The native side can leave an exception pending; this check after the call rethrows it here,
    // and every wrapper method below repeats the same step.
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private ParameterType _GetType() {
    // The native integer is cast straight to ParameterType with no range check, so a number
    // outside the enum's members is returned unchanged.
    ParameterType ret = (ParameterType)csharpbindingsPINVOKE.Parameter__GetType(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private bool _IsConstant() {
    bool ret = csharpbindingsPINVOKE.Parameter__IsConstant(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private int _GetValue() {
    int ret = csharpbindingsPINVOKE.Parameter__GetValue(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No managed check against Min or Max is done before sending value; IsValidIntValue lets a
  /// caller ask the native side first.
  /// </summary>
  private void _SetValue(int value) {
    csharpbindingsPINVOKE.Parameter__SetValue(swigCPtr, value);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  private int _GetMin() {
    int ret = csharpbindingsPINVOKE.Parameter__GetMin(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private int _GetMax() {
    int ret = csharpbindingsPINVOKE.Parameter__GetMax(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private int _GetDefaultValue() {
    int ret = csharpbindingsPINVOKE.Parameter__GetDefaultValue(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private double _GetDoubleValue() {
    double ret = csharpbindingsPINVOKE.Parameter__GetDoubleValue(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void _SetDoubleValue(double value) {
    csharpbindingsPINVOKE.Parameter__SetDoubleValue(swigCPtr, value);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  private double _GetDoubleMin() {
    double ret = csharpbindingsPINVOKE.Parameter__GetDoubleMin(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private double _GetDoubleMax() {
    double ret = csharpbindingsPINVOKE.Parameter__GetDoubleMax(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private double _GetDoubleDefaultValue() {
    double ret = csharpbindingsPINVOKE.Parameter__GetDoubleDefaultValue(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private bool _BooleanValue() {
    bool ret = csharpbindingsPINVOKE.Parameter__BooleanValue(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void _SetBooleanValue(bool value) {
    csharpbindingsPINVOKE.Parameter__SetBooleanValue(swigCPtr, value);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }

  private bool _BooleanDefaultValue() {
    bool ret = csharpbindingsPINVOKE.Parameter__BooleanDefaultValue(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private IIndexedList _GetListValues() {
    IntPtr cPtr = csharpbindingsPINVOKE.Parameter__GetListValues(swigCPtr);
    // A zero pointer gives null; otherwise a new IndexedList that owns its pointer is built on
    // every call, so each read yields a distinct wrapper.
    IIndexedList ret = (cPtr == IntPtr.Zero) ? null : new IndexedList(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private IIndexedTextList _GetTextListValues() {
    IntPtr cPtr = csharpbindingsPINVOKE.Parameter__GetTextListValues(swigCPtr);
    // Same null and ownership rule as _GetListValues, using an IndexedTextList wrapper.
    IIndexedTextList ret = (cPtr == IntPtr.Zero) ? null : new IndexedTextList(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private string _GetName() {
    string ret = csharpbindingsPINVOKE.Parameter__GetName(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private string _GetUnits() {
    string ret = csharpbindingsPINVOKE.Parameter__GetUnits(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private string _GetDescription() {
    string ret = csharpbindingsPINVOKE.Parameter__GetDescription(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Validity is decided entirely on the native side; nothing here compares value with Min or Max.
  /// </summary>
  public virtual bool IsValidIntValue(int value) {
    bool ret = csharpbindingsPINVOKE.Parameter_IsValidIntValue(swigCPtr, value);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsValidDoubleValue(double value) {
    bool ret = csharpbindingsPINVOKE.Parameter_IsValidDoubleValue(swigCPtr, value);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsValidBooleanValue(bool value) {
    bool ret = csharpbindingsPINVOKE.Parameter_IsValidBooleanValue(swigCPtr, value);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private string _GetShortModuleName() {
    string ret = csharpbindingsPINVOKE.Parameter__GetShortModuleName(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private string _GetLongModuleName() {
    string ret = csharpbindingsPINVOKE.Parameter__GetLongModuleName(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// None of these properties has a backing field. Each read or write makes a fresh native call
  /// through its private helper, so it reflects the native object at that moment and can throw a
  /// pending native exception.
  /// </summary>
  public string Id {
    get {
      return _GetId();
    }
  }

  public ParameterType Type {
    get {
      return _GetType();
    }
  }

  public bool IsConstant {
    get {
      return _IsConstant();
    }
  }

  /// <summary>
  /// Value, DoubleValue and BooleanValue are the only writable properties, and each setter forwards
  /// straight to its native setter.
  /// </summary>
  public int Value {
    get {
      return _GetValue();
    }
    set {
      _SetValue(value);
    }
  }

  public int Min {
    get {
      return _GetMin();
    }
  }

  public int Max {
    get {
      return _GetMax();
    }
  }

  public int DefaultValue {
    get {
      return _GetDefaultValue();
    }
  }

  public double DoubleValue {
    get {
      return _GetDoubleValue();
    }
    set {
      _SetDoubleValue(value);
    }
  }

  public double DoubleMin {
    get {
      return _GetDoubleMin();
    }
  }

  public double DoubleMax {
    get {
      return _GetDoubleMax();
    }
  }

  public double DoubleDefaultValue {
    get {
      return _GetDoubleDefaultValue();
    }
  }

  public bool BooleanValue {
    get {
      return _BooleanValue();
    }
    set {
      _SetBooleanValue(value);
    }
  }

  public bool BooleanDefaultValue {
    get {
      return _BooleanDefaultValue();
    }
  }

  /// <summary>
  /// Each read returns a new wrapper from _GetListValues, or null when the native side returns a
  /// zero pointer.
  /// </summary>
  public IIndexedList ListValues {
    get {
      return _GetListValues();
    }
  }

  public IIndexedTextList TextListValues {
    get {
      return _GetTextListValues();
    }
  }

  public string Name {
    get {
      return _GetName();
    }
  }

  public string Units {
    get {
      return _GetUnits();
    }
  }

  public string Description {
    get {
      return _GetDescription();
    }
  }

  public string ShortModuleName {
    get {
      return _GetShortModuleName();
    }
  }

  public string LongModuleName {
    get {
      return _GetLongModuleName();
    }
  }
}

}
