/*
 * Wraps a native library object and exposes its id, description, platform name, key state, product
 * definitions and transducer models as read-only properties. UnlockLibrary passes a key string to
 * native code. Every property read makes a fresh native call through a private accessor and
 * rethrows any exception left pending, and no value is stored on the managed side. Dispose deletes
 * the native library only when this wrapper owns it, then disposes the SDObject base.
 */
namespace SolneVan {
using System;
using System.Runtime.InteropServices;

internal class Library : SDObject, ILibrary {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;
  /// <summary>
  /// swigCMemOwnDerived follows cMemoryOwn while the base always gets true, so the two handles can
  /// differ in ownership.
  /// </summary>
  internal Library(IntPtr cPtr, bool cMemoryOwn) : base(csharpbindingsPINVOKE.Library_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Library obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Library() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Once the handle is zero, later calls, including the finalizer's, skip the native delete.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          csharpbindingsPINVOKE.delete_Library(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  private int _GetLibraryId() {
    int ret = csharpbindingsPINVOKE.Library__GetLibraryId(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  private string _GetDescription() {
    string ret = csharpbindingsPINVOKE.Library__GetDescription(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  private IProductDefinitionList _GetProducts() {
    IntPtr cPtr = csharpbindingsPINVOKE.Library__GetProducts(swigCPtr);
    // Each read of Products creates a new ProductDefinitionList with ownership true, so two reads
    // yield two distinct wrapper objects; a zero pointer gives null.
    IProductDefinitionList ret = (cPtr == IntPtr.Zero) ? null : new ProductDefinitionList(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  private ITransducerModelList _GetTransducerModels() {
    IntPtr cPtr = csharpbindingsPINVOKE.Library__GetTransducerModels(swigCPtr);
    // Follows the same pattern as Products: a new wrapper with ownership true on every read, or
    // null for a zero pointer.
    ITransducerModelList ret = (cPtr == IntPtr.Zero) ? null : new TransducerModelList(cPtr, true);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  private string _GetPlatformName() {
    string ret = csharpbindingsPINVOKE.Library__GetPlatformName(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  private bool _HasKey() {
    bool ret = csharpbindingsPINVOKE.Library__HasKey(swigCPtr);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public virtual void UnlockLibrary(string key) {
    // A native failure during unlocking surfaces as the exception thrown on the next line, since
    // the method returns nothing.
    csharpbindingsPINVOKE.Library_UnlockLibrary(swigCPtr, key);
    if (csharpbindingsPINVOKE.SWIGPendingException.Pending) throw csharpbindingsPINVOKE.SWIGPendingException.Retrieve();
  }


  public int LibraryId {
    get {
      return _GetLibraryId();
    }
  }

  public string Description {
    get {
      return _GetDescription();
    }
  }

  public IProductDefinitionList Products {
    get {
      return _GetProducts();
    }
  }

  public ITransducerModelList TransducerModels {
    get {
      return _GetTransducerModels();
    }
  }

  public string PlatformName {
    get {
      return _GetPlatformName();
    }
  }

  public bool HasKey {
    get {
      return _HasKey();
    }
  }

}

}
