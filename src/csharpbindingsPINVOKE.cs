/*
 * Declares the managed side of an interop layer: static extern entry points into the SDNative
 * library, plus three nested helpers that let the native side report errors and hand back strings.
 * Because the class has an explicit static constructor, the first use of any of its static
 * members, including any extern method, runs that constructor first. The constructor creates one
 * instance of each helper, and that runs the helpers' own static constructors, which give the
 * native library its exception and string callbacks. A native error comes in through the exception
 * callback and waits per thread in SWIGPendingException until managed code calls Retrieve. Native
 * objects go in as HandleRef and come back as bare IntPtr values, so wrapping, keeping alive and
 * releasing them is up to whoever calls these declarations.
 */
namespace SolneVan {

partial class csharpbindingsPINVOKE {

  /// <summary>
  /// The static constructor assigns this field. What matters is the act of creating the instance,
  /// because that forces SWIGExceptionHelper's static constructor to run, and that constructor
  /// registers the exception callback with the native library.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper;
  /// <summary>
  /// Assigned in the static constructor right after the exception helper. Creating the instance
  /// runs SWIGStringHelper's static constructor, so the string callback is in place before any
  /// extern below can return a string.
  /// </summary>
  protected static SWIGStringHelper swigStringHelper;

  /// <summary>
  /// Registers with the native library the callback through which it raises an error: the native
  /// side passes the error's name and text, and the exception waits here until the wrapper's
  /// pending-exception check rethrows it.
  /// </summary>
  protected class SWIGExceptionHelper {
    /// <summary>
    /// The callback shape the native side invokes: a single string, which the marshaller turns from
    /// native text into a managed string before SetPendingApplicationException runs. When a
    /// delegate of this type is passed to the registration export, the runtime hands native code a
    /// function pointer for it.
    /// </summary>
    public delegate void ExceptionDelegate(string message);

    /// <summary>
    /// Kept in a static field so the delegate stays reachable for the life of the type. Native code
    /// holds only a raw function pointer, which does not keep the delegate alive; if the garbage
    /// collector reclaimed it, a later callback would jump through a dead pointer. Static field
    /// initialisers run before the static constructor body, so this is set before registration uses
    /// it.
    /// </summary>
    static ExceptionDelegate applicationDelegate = new ExceptionDelegate(SetPendingApplicationException);

    /// <summary>
    /// Binds the export that stores the callback pointer on the native side. Only the static
    /// constructor below calls it, once, with applicationDelegate.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="SWIGRegisterExceptionCallbacks_csharpbindings")]
    public static extern void SWIGRegisterExceptionCallbacks_csharpbindings(ExceptionDelegate applicationDelegate);

    /// <summary>
    /// Runs on the thread that made the failing native call, so the exception goes into that
    /// thread's slot. Retrieve is called first and its result, normally null, becomes the inner
    /// exception. This nests any earlier unthrown error inside the new one. It also empties the
    /// slot, so Set does not find it full and throw its FATAL exception. Example: two errors
    /// reported during one native call leave an ApplicationException carrying the second message,
    /// with the first as its InnerException.
    /// </summary>
    static void SetPendingApplicationException(string message) {
      SWIGPendingException.Set(new global::System.ApplicationException(message, SWIGPendingException.Retrieve()));
    }

    /// <summary>
    /// Registration happens once per type initialisation, not once per call. The outer static
    /// constructor brings it about by creating an instance, so the callback is registered before
    /// the first extern call goes out.
    /// </summary>
    static SWIGExceptionHelper() {
      SWIGRegisterExceptionCallbacks_csharpbindings(applicationDelegate);
    }
  }

  /// <summary>
  /// Holds the exception raised during the current native call, one per thread.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// ThreadStatic gives each thread its own slot, so an error raised during one thread's native
    /// call cannot be picked up or thrown by another thread. The null initialiser runs only on the
    /// thread that initialises the type, and other threads start at the default, which is also
    /// null, so every thread begins with an empty slot.
    /// </summary>
    [global::System.ThreadStatic]
    private static global::System.Exception pendingException = null;
    /// <summary>
    /// Unlike pendingException, this count is shared by all threads and tallies how many of them
    /// have an exception waiting. Pending and Retrieve test it first, so when it is zero they skip
    /// the thread-static read. Changes to it are made under exceptionsLock.
    /// </summary>
    private static int numExceptionsPending = 0;
    /// <summary>
    /// Lock object for numExceptionsPending. The static constructor assigns it, and that
    /// constructor runs before Set or Retrieve can execute, so their lock statements do not meet a
    /// null reference, which would make them throw ArgumentNullException.
    /// </summary>
    private static global::System.Object exceptionsLock = null;

    /// <summary>
    /// True only when the shared count is positive and this thread's own slot is filled. Example:
    /// thread A has an error waiting, so the count is 1, but thread B finds its own slot null and
    /// gets false. Reading the property changes nothing; only Retrieve empties the slot.
    /// </summary>
    public static bool Pending {
      get {
        bool pending = false;
        if (numExceptionsPending > 0)
          if (pendingException != null)
            pending = true;
        return pending;
      }
    }

    /// <summary>
    /// Stores e for the calling thread and then raises the shared count by one. If the slot is
    /// already full, the earlier exception was never taken. Set then throws an ApplicationException
    /// that includes the earlier exception's text in its message and has e as its InnerException,
    /// and it leaves the slot and the count as they were.
    /// </summary>
    public static void Set(global::System.Exception e) {
      if (pendingException != null)
        throw new global::System.ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      // The slot itself needs no lock because only the owning thread reads or writes it. Only the
      // shared count below is guarded.
      pendingException = e;
      lock(exceptionsLock) {
        numExceptionsPending++;
      }
    }

    /// <summary>
    /// Returns this thread's pending exception and empties the slot, or returns null when nothing
    /// is waiting, so a caller can use it unconditionally after a native call. The count goes down
    /// only when an exception is actually taken, which keeps it matched to the increments made in
    /// Set.
    /// </summary>
    public static global::System.Exception Retrieve() {
      global::System.Exception e = null;
      // A zero count means no thread has anything waiting, so the per-thread slot is not read.
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          e = pendingException;
          pendingException = null;
          lock(exceptionsLock) {
            numExceptionsPending--;
          }
        }
      }
      return e;
    }

    /// <summary>
    /// Creates the lock object. The runtime runs this before the first access to Pending, Set or
    /// Retrieve, which is why exceptionsLock can be assigned here instead of in a field
    /// initialiser.
    /// </summary>
    static SWIGPendingException() {
      exceptionsLock = new global::System.Object();
    }
  }

  /// <summary>
  /// Registers the callback through which the native library returns strings: it hands the
  /// characters here and gets back a copy that the return marshaller then frees.
  /// </summary>
  protected class SWIGStringHelper {
    /// <summary>
    /// Takes one string and returns one string. The marshaller turns the native argument into a
    /// managed string, and on return turns the managed result back into native memory for the
    /// native caller.
    /// </summary>
    public delegate string SWIGStringDelegate(string message);
    /// <summary>
    /// Held in a static field for the same reason as applicationDelegate: the native library keeps
    /// only a function pointer, so the delegate must not be collected while that pointer can still
    /// be called.
    /// </summary>
    static SWIGStringDelegate stringDelegate = new SWIGStringDelegate(CreateString);

    /// <summary>
    /// Binds the export that stores the string callback. The static constructor below calls it
    /// once, with stringDelegate.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="SWIGRegisterStringCallback_csharpbindings")]
    public static extern void SWIGRegisterStringCallback_csharpbindings(SWIGStringDelegate stringDelegate);

    /// <summary>
    /// Returns its argument unchanged. The real work is the marshalling on each side of the call:
    /// native text becomes a managed string on the way in, and the returned managed string becomes
    /// a native buffer on the way out.
    /// </summary>
    static string CreateString(string cString) {
      return cString;
    }

    /// <summary>
    /// Runs when the outer static constructor creates the first SWIGStringHelper instance, so the
    /// string callback is in place before any string-returning extern is called.
    /// </summary>
    static SWIGStringHelper() {
      SWIGRegisterStringCallback_csharpbindings(stringDelegate);
    }
  }

  /// <summary>
  /// An explicit static constructor makes the runtime initialise this class at the first access to
  /// any static member, and the DllImport methods below count as such members. The exception helper
  /// is created before the string helper, so error reporting is registered first. Both
  /// registrations finish before the first entry point is entered.
  /// </summary>
  static csharpbindingsPINVOKE() {
    swigExceptionHelper = new SWIGExceptionHelper();
    swigStringHelper = new SWIGStringHelper();
  }

    /// <summary>
    /// This and the following ProductDefinitionVector entries form a list API over a native vector.
    /// jarg1 is the HandleRef whose Handle is the vector's native pointer; the HandleRef also keeps
    /// its Wrapper object from being collected until the call returns. Clear takes only that handle
    /// and returns nothing.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductDefinitionVector_Clear")]
    public static extern void ProductDefinitionVector_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The element to add arrives as a second HandleRef, not as a managed object, so it must
    /// already exist on the native side as a pointer held by some wrapper.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductDefinitionVector_Add")]
    public static extern void ProductDefinitionVector_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// The count comes back as uint. Converting it to int for managed indexing works up to
    /// int.MaxValue; any higher value needs a checked conversion to avoid turning negative.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductDefinitionVector_size")]
    public static extern uint ProductDefinitionVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Capacity is reported separately from size and uses the same unsigned type. reserve below
    /// takes a uint too, so the two values can be passed between these calls without conversion.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductDefinitionVector_capacity")]
    public static extern uint ProductDefinitionVector_capacity(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Takes a uint. An int such as -1 cast to uint without a check arrives as 4294967295, so
    /// negative requests must be rejected before this call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductDefinitionVector_reserve")]
    public static extern void ProductDefinitionVector_reserve(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

    /// <summary>
    /// C exports cannot share a name, so the three constructors are told apart by the __SWIG_0,
    /// __SWIG_1 and __SWIG_2 suffixes, and they differ only in what they take: nothing, a handle,
    /// or an int. Each returns a bare IntPtr that nothing in this class wraps or tracks.
    /// delete_ProductDefinitionVector takes the same kind of pointer back as a HandleRef.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_new_ProductDefinitionVector__SWIG_0")]
    public static extern global::System.IntPtr new_ProductDefinitionVector__SWIG_0();

    /// <summary>
    /// The only argument is a handle to an existing native object, passed as a HandleRef so that
    /// object's wrapper stays alive for the duration of the call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_new_ProductDefinitionVector__SWIG_1")]
    public static extern global::System.IntPtr new_ProductDefinitionVector__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The only argument is an int; no handle is involved, so this constructor does not depend on
    /// any other native object.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_new_ProductDefinitionVector__SWIG_2")]
    public static extern global::System.IntPtr new_ProductDefinitionVector__SWIG_2(int jarg1);

    /// <summary>
    /// Both getitemcopy and getitem take an int index and return an IntPtr. The index goes to
    /// native code unchanged, negative values included, and any range check is made there.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductDefinitionVector_getitemcopy")]
    public static extern global::System.IntPtr ProductDefinitionVector_getitemcopy(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    /// <summary>
    /// Same signature as getitemcopy. The two bind to different exports, so any difference between
    /// them is decided in the native library, not here.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductDefinitionVector_getitem")]
    public static extern global::System.IntPtr ProductDefinitionVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    /// <summary>
    /// The index comes before the element handle: jarg2 is the position and jarg3 the replacement
    /// element's handle.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductDefinitionVector_setitem")]
    public static extern void ProductDefinitionVector_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    /// <summary>
    /// The range to append is itself a handle (jarg2). A managed collection therefore has to be
    /// copied into a native vector first and passed by that vector's handle.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductDefinitionVector_AddRange")]
    public static extern void ProductDefinitionVector_AddRange(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// Two ints follow the vector handle, and the result is a new bare pointer rather than a
    /// handle. The caller receives a native object that nothing in this class tracks.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductDefinitionVector_GetRange")]
    public static extern global::System.IntPtr ProductDefinitionVector_GetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

    /// <summary>
    /// Same argument order as setitem: position in jarg2, element handle in jarg3.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductDefinitionVector_Insert")]
    public static extern void ProductDefinitionVector_Insert(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    /// <summary>
    /// Like AddRange, but with an int position before the handle of the source vector.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductDefinitionVector_InsertRange")]
    public static extern void ProductDefinitionVector_InsertRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    /// <summary>
    /// Takes a single int position. As with the other indexed entries, the value is not checked on
    /// the managed side.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductDefinitionVector_RemoveAt")]
    public static extern void ProductDefinitionVector_RemoveAt(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    /// <summary>
    /// Two ints after the handle. Any validation of the pair is done in native code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductDefinitionVector_RemoveRange")]
    public static extern void ProductDefinitionVector_RemoveRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

    /// <summary>
    /// Unlike its neighbours, Repeat does not take the vector as its first argument. Compare
    /// doubleVector_Repeat, whose first argument is a double value: here jarg1 plays that role as
    /// an element handle, and jarg2 is an int. The result is a fresh pointer.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductDefinitionVector_Repeat")]
    public static extern global::System.IntPtr ProductDefinitionVector_Repeat(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    /// <summary>
    /// The first of two Reverse exports. This one takes only the vector handle.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductDefinitionVector_Reverse__SWIG_0")]
    public static extern void ProductDefinitionVector_Reverse__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The second Reverse export takes two ints as well as the handle, so a caller picks the
    /// overload by how many arguments it has.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductDefinitionVector_Reverse__SWIG_1")]
    public static extern void ProductDefinitionVector_Reverse__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

    /// <summary>
    /// Position first, then the handle of a source vector, like InsertRange.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductDefinitionVector_SetRange")]
    public static extern void ProductDefinitionVector_SetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    /// <summary>
    /// The counterpart of the three new_ProductDefinitionVector constructors: it takes one of their
    /// pointers back as a HandleRef and returns nothing.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_delete_ProductDefinitionVector")]
    public static extern void delete_ProductDefinitionVector(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The TransducerModelVector entries repeat the ProductDefinitionVector layout export for
    /// export. Their elements also travel as HandleRef, and only the element type behind the
    /// pointers differs.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TransducerModelVector_Clear")]
    public static extern void TransducerModelVector_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// As with ProductDefinitionVector_Add, jarg2 must hold a live native TransducerModel pointer.
    /// A HandleRef built on IntPtr.Zero would pass a null pointer through unchanged.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TransducerModelVector_Add")]
    public static extern void TransducerModelVector_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// Unsigned count. The list type later declared for transducer models reports its count through
    /// an int-returning _GetCount, so mixing the two needs a conversion.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TransducerModelVector_size")]
    public static extern uint TransducerModelVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TransducerModelVector_capacity")]
    public static extern uint TransducerModelVector_capacity(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TransducerModelVector_reserve")]
    public static extern void TransducerModelVector_reserve(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

    /// <summary>
    /// Parameterless constructor. Its IntPtr result is the starting point for the other
    /// TransducerModelVector calls once it is wrapped in a HandleRef.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_new_TransducerModelVector__SWIG_0")]
    public static extern global::System.IntPtr new_TransducerModelVector__SWIG_0();

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_new_TransducerModelVector__SWIG_1")]
    public static extern global::System.IntPtr new_TransducerModelVector__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_new_TransducerModelVector__SWIG_2")]
    public static extern global::System.IntPtr new_TransducerModelVector__SWIG_2(int jarg1);

    /// <summary>
    /// Returns a pointer to an element. The managed side must wrap it before passing it back to any
    /// HandleRef-taking export here.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TransducerModelVector_getitemcopy")]
    public static extern global::System.IntPtr TransducerModelVector_getitemcopy(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TransducerModelVector_getitem")]
    public static extern global::System.IntPtr TransducerModelVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TransducerModelVector_setitem")]
    public static extern void TransducerModelVector_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TransducerModelVector_AddRange")]
    public static extern void TransducerModelVector_AddRange(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TransducerModelVector_GetRange")]
    public static extern global::System.IntPtr TransducerModelVector_GetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TransducerModelVector_Insert")]
    public static extern void TransducerModelVector_Insert(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TransducerModelVector_InsertRange")]
    public static extern void TransducerModelVector_InsertRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TransducerModelVector_RemoveAt")]
    public static extern void TransducerModelVector_RemoveAt(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TransducerModelVector_RemoveRange")]
    public static extern void TransducerModelVector_RemoveRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

    /// <summary>
    /// Repeat again takes an element handle in jarg1, not a vector, together with an int, and
    /// returns a new vector pointer.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TransducerModelVector_Repeat")]
    public static extern global::System.IntPtr TransducerModelVector_Repeat(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TransducerModelVector_Reverse__SWIG_0")]
    public static extern void TransducerModelVector_Reverse__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TransducerModelVector_Reverse__SWIG_1")]
    public static extern void TransducerModelVector_Reverse__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TransducerModelVector_SetRange")]
    public static extern void TransducerModelVector_SetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    /// <summary>
    /// Takes back a pointer produced by one of the new_TransducerModelVector constructors or by
    /// GetRange or Repeat.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_delete_TransducerModelVector")]
    public static extern void delete_TransducerModelVector(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The ParameterMemoryVector entries have the same shape again. Every argument that identifies
    /// an element or a vector is a HandleRef, and every new object comes back as an IntPtr.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ParameterMemoryVector_Clear")]
    public static extern void ParameterMemoryVector_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Appends the element whose pointer jarg2 carries. Because only the pointer crosses over, the
    /// managed wrapper of that element must outlive the call, which the HandleRef guarantees.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ParameterMemoryVector_Add")]
    public static extern void ParameterMemoryVector_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ParameterMemoryVector_size")]
    public static extern uint ParameterMemoryVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ParameterMemoryVector_capacity")]
    public static extern uint ParameterMemoryVector_capacity(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Same uint argument as the other reserve exports, so the earlier caution about casting
    /// negative ints applies here too.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ParameterMemoryVector_reserve")]
    public static extern void ParameterMemoryVector_reserve(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_new_ParameterMemoryVector__SWIG_0")]
    public static extern global::System.IntPtr new_ParameterMemoryVector__SWIG_0();

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_new_ParameterMemoryVector__SWIG_1")]
    public static extern global::System.IntPtr new_ParameterMemoryVector__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_new_ParameterMemoryVector__SWIG_2")]
    public static extern global::System.IntPtr new_ParameterMemoryVector__SWIG_2(int jarg1);

    /// <summary>
    /// Index is an int here. By contrast, ParameterMemoryList_GetItem further down takes a uint
    /// index, so the same logical position needs a different managed type depending on which path
    /// is used.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ParameterMemoryVector_getitemcopy")]
    public static extern global::System.IntPtr ParameterMemoryVector_getitemcopy(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ParameterMemoryVector_getitem")]
    public static extern global::System.IntPtr ParameterMemoryVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ParameterMemoryVector_setitem")]
    public static extern void ParameterMemoryVector_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ParameterMemoryVector_AddRange")]
    public static extern void ParameterMemoryVector_AddRange(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// Returns a new vector pointer holding the range chosen by the two ints. That pointer is
    /// independent of the ParameterMemoryVector handle that was passed in.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ParameterMemoryVector_GetRange")]
    public static extern global::System.IntPtr ParameterMemoryVector_GetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ParameterMemoryVector_Insert")]
    public static extern void ParameterMemoryVector_Insert(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ParameterMemoryVector_InsertRange")]
    public static extern void ParameterMemoryVector_InsertRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ParameterMemoryVector_RemoveAt")]
    public static extern void ParameterMemoryVector_RemoveAt(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ParameterMemoryVector_RemoveRange")]
    public static extern void ParameterMemoryVector_RemoveRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ParameterMemoryVector_Repeat")]
    public static extern global::System.IntPtr ParameterMemoryVector_Repeat(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ParameterMemoryVector_Reverse__SWIG_0")]
    public static extern void ParameterMemoryVector_Reverse__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ParameterMemoryVector_Reverse__SWIG_1")]
    public static extern void ParameterMemoryVector_Reverse__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ParameterMemoryVector_SetRange")]
    public static extern void ParameterMemoryVector_SetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    /// <summary>
    /// Takes one handle and returns nothing. A pointer obtained from ParameterMemoryList_GetVector
    /// also comes back as a bare IntPtr, but nothing in these declarations ties that pointer to
    /// this export.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_delete_ParameterMemoryVector")]
    public static extern void delete_ParameterMemoryVector(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// AdvertisementDataVector follows the same pattern as the vectors above, with elements passed
    /// and returned as native pointers.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_AdvertisementDataVector_Clear")]
    public static extern void AdvertisementDataVector_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// jarg2 is the element handle. The vector never receives a managed object, only the pointer
    /// inside the HandleRef.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_AdvertisementDataVector_Add")]
    public static extern void AdvertisementDataVector_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_AdvertisementDataVector_size")]
    public static extern uint AdvertisementDataVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_AdvertisementDataVector_capacity")]
    public static extern uint AdvertisementDataVector_capacity(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_AdvertisementDataVector_reserve")]
    public static extern void AdvertisementDataVector_reserve(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

    /// <summary>
    /// The parameterless constructor of this vector type.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_new_AdvertisementDataVector__SWIG_0")]
    public static extern global::System.IntPtr new_AdvertisementDataVector__SWIG_0();

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_new_AdvertisementDataVector__SWIG_1")]
    public static extern global::System.IntPtr new_AdvertisementDataVector__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_new_AdvertisementDataVector__SWIG_2")]
    public static extern global::System.IntPtr new_AdvertisementDataVector__SWIG_2(int jarg1);

    /// <summary>
    /// Index as int, element as IntPtr. No managed bounds check sits between the caller and native
    /// code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_AdvertisementDataVector_getitemcopy")]
    public static extern global::System.IntPtr AdvertisementDataVector_getitemcopy(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_AdvertisementDataVector_getitem")]
    public static extern global::System.IntPtr AdvertisementDataVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_AdvertisementDataVector_setitem")]
    public static extern void AdvertisementDataVector_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_AdvertisementDataVector_AddRange")]
    public static extern void AdvertisementDataVector_AddRange(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_AdvertisementDataVector_GetRange")]
    public static extern global::System.IntPtr AdvertisementDataVector_GetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_AdvertisementDataVector_Insert")]
    public static extern void AdvertisementDataVector_Insert(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_AdvertisementDataVector_InsertRange")]
    public static extern void AdvertisementDataVector_InsertRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_AdvertisementDataVector_RemoveAt")]
    public static extern void AdvertisementDataVector_RemoveAt(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_AdvertisementDataVector_RemoveRange")]
    public static extern void AdvertisementDataVector_RemoveRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

    /// <summary>
    /// Element handle in jarg1, count in jarg2, new vector pointer returned: the same inverted
    /// shape as the other Repeat exports for handle-based elements.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_AdvertisementDataVector_Repeat")]
    public static extern global::System.IntPtr AdvertisementDataVector_Repeat(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_AdvertisementDataVector_Reverse__SWIG_0")]
    public static extern void AdvertisementDataVector_Reverse__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_AdvertisementDataVector_Reverse__SWIG_1")]
    public static extern void AdvertisementDataVector_Reverse__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_AdvertisementDataVector_SetRange")]
    public static extern void AdvertisementDataVector_SetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    /// <summary>
    /// Release counterpart for AdvertisementDataVector pointers.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_delete_AdvertisementDataVector")]
    public static extern void delete_AdvertisementDataVector(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The iOSConnectedDeviceVector entries repeat the same list API.
    /// ProductManager_iOSGetConnectedDevices further down returns a bare pointer as well, but the
    /// link between the two is not stated here.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_iOSConnectedDeviceVector_Clear")]
    public static extern void iOSConnectedDeviceVector_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Appends by handle. jarg1 is the vector and jarg2 the element.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_iOSConnectedDeviceVector_Add")]
    public static extern void iOSConnectedDeviceVector_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_iOSConnectedDeviceVector_size")]
    public static extern uint iOSConnectedDeviceVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_iOSConnectedDeviceVector_capacity")]
    public static extern uint iOSConnectedDeviceVector_capacity(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_iOSConnectedDeviceVector_reserve")]
    public static extern void iOSConnectedDeviceVector_reserve(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

    /// <summary>
    /// Parameterless constructor returning a bare pointer.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_new_iOSConnectedDeviceVector__SWIG_0")]
    public static extern global::System.IntPtr new_iOSConnectedDeviceVector__SWIG_0();

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_new_iOSConnectedDeviceVector__SWIG_1")]
    public static extern global::System.IntPtr new_iOSConnectedDeviceVector__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_new_iOSConnectedDeviceVector__SWIG_2")]
    public static extern global::System.IntPtr new_iOSConnectedDeviceVector__SWIG_2(int jarg1);

    /// <summary>
    /// Returns an element pointer for an int index.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_iOSConnectedDeviceVector_getitemcopy")]
    public static extern global::System.IntPtr iOSConnectedDeviceVector_getitemcopy(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_iOSConnectedDeviceVector_getitem")]
    public static extern global::System.IntPtr iOSConnectedDeviceVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_iOSConnectedDeviceVector_setitem")]
    public static extern void iOSConnectedDeviceVector_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_iOSConnectedDeviceVector_AddRange")]
    public static extern void iOSConnectedDeviceVector_AddRange(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_iOSConnectedDeviceVector_GetRange")]
    public static extern global::System.IntPtr iOSConnectedDeviceVector_GetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_iOSConnectedDeviceVector_Insert")]
    public static extern void iOSConnectedDeviceVector_Insert(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_iOSConnectedDeviceVector_InsertRange")]
    public static extern void iOSConnectedDeviceVector_InsertRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_iOSConnectedDeviceVector_RemoveAt")]
    public static extern void iOSConnectedDeviceVector_RemoveAt(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_iOSConnectedDeviceVector_RemoveRange")]
    public static extern void iOSConnectedDeviceVector_RemoveRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

    /// <summary>
    /// As with the other handle-based vectors, jarg1 here is the element to repeat, not a vector.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_iOSConnectedDeviceVector_Repeat")]
    public static extern global::System.IntPtr iOSConnectedDeviceVector_Repeat(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_iOSConnectedDeviceVector_Reverse__SWIG_0")]
    public static extern void iOSConnectedDeviceVector_Reverse__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_iOSConnectedDeviceVector_Reverse__SWIG_1")]
    public static extern void iOSConnectedDeviceVector_Reverse__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_iOSConnectedDeviceVector_SetRange")]
    public static extern void iOSConnectedDeviceVector_SetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    /// <summary>
    /// Release counterpart for iOSConnectedDeviceVector pointers.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_delete_iOSConnectedDeviceVector")]
    public static extern void delete_iOSConnectedDeviceVector(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The ConnectedDeviceVector entries have the same layout as iOSConnectedDeviceVector, one
    /// export for one.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ConnectedDeviceVector_Clear")]
    public static extern void ConnectedDeviceVector_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Element handle in jarg2.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ConnectedDeviceVector_Add")]
    public static extern void ConnectedDeviceVector_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ConnectedDeviceVector_size")]
    public static extern uint ConnectedDeviceVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ConnectedDeviceVector_capacity")]
    public static extern uint ConnectedDeviceVector_capacity(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ConnectedDeviceVector_reserve")]
    public static extern void ConnectedDeviceVector_reserve(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

    /// <summary>
    /// Parameterless constructor.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_new_ConnectedDeviceVector__SWIG_0")]
    public static extern global::System.IntPtr new_ConnectedDeviceVector__SWIG_0();

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_new_ConnectedDeviceVector__SWIG_1")]
    public static extern global::System.IntPtr new_ConnectedDeviceVector__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_new_ConnectedDeviceVector__SWIG_2")]
    public static extern global::System.IntPtr new_ConnectedDeviceVector__SWIG_2(int jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ConnectedDeviceVector_getitemcopy")]
    public static extern global::System.IntPtr ConnectedDeviceVector_getitemcopy(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    /// <summary>
    /// Element pointer for an int index, with the same unchecked index passing as in the other
    /// vectors.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ConnectedDeviceVector_getitem")]
    public static extern global::System.IntPtr ConnectedDeviceVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ConnectedDeviceVector_setitem")]
    public static extern void ConnectedDeviceVector_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ConnectedDeviceVector_AddRange")]
    public static extern void ConnectedDeviceVector_AddRange(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ConnectedDeviceVector_GetRange")]
    public static extern global::System.IntPtr ConnectedDeviceVector_GetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ConnectedDeviceVector_Insert")]
    public static extern void ConnectedDeviceVector_Insert(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ConnectedDeviceVector_InsertRange")]
    public static extern void ConnectedDeviceVector_InsertRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ConnectedDeviceVector_RemoveAt")]
    public static extern void ConnectedDeviceVector_RemoveAt(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ConnectedDeviceVector_RemoveRange")]
    public static extern void ConnectedDeviceVector_RemoveRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

    /// <summary>
    /// Repeat with an element handle first and an int count second.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ConnectedDeviceVector_Repeat")]
    public static extern global::System.IntPtr ConnectedDeviceVector_Repeat(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ConnectedDeviceVector_Reverse__SWIG_0")]
    public static extern void ConnectedDeviceVector_Reverse__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ConnectedDeviceVector_Reverse__SWIG_1")]
    public static extern void ConnectedDeviceVector_Reverse__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ConnectedDeviceVector_SetRange")]
    public static extern void ConnectedDeviceVector_SetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    /// <summary>
    /// Release counterpart for ConnectedDeviceVector pointers.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_delete_ConnectedDeviceVector")]
    public static extern void delete_ConnectedDeviceVector(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The ParameterVector entries follow the handle-based list API like the vectors above.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ParameterVector_Clear")]
    public static extern void ParameterVector_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Adds by handle. Parameters themselves have their own getters and setters further down, under
    /// the Parameter__ prefix.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ParameterVector_Add")]
    public static extern void ParameterVector_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ParameterVector_size")]
    public static extern uint ParameterVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ParameterVector_capacity")]
    public static extern uint ParameterVector_capacity(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ParameterVector_reserve")]
    public static extern void ParameterVector_reserve(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

    /// <summary>
    /// Parameterless constructor.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_new_ParameterVector__SWIG_0")]
    public static extern global::System.IntPtr new_ParameterVector__SWIG_0();

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_new_ParameterVector__SWIG_1")]
    public static extern global::System.IntPtr new_ParameterVector__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_new_ParameterVector__SWIG_2")]
    public static extern global::System.IntPtr new_ParameterVector__SWIG_2(int jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ParameterVector_getitemcopy")]
    public static extern global::System.IntPtr ParameterVector_getitemcopy(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    /// <summary>
    /// Index in, element pointer out. Wrapping the pointer lets it be passed to the Parameter__
    /// accessors.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ParameterVector_getitem")]
    public static extern global::System.IntPtr ParameterVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ParameterVector_setitem")]
    public static extern void ParameterVector_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ParameterVector_AddRange")]
    public static extern void ParameterVector_AddRange(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ParameterVector_GetRange")]
    public static extern global::System.IntPtr ParameterVector_GetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ParameterVector_Insert")]
    public static extern void ParameterVector_Insert(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ParameterVector_InsertRange")]
    public static extern void ParameterVector_InsertRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ParameterVector_RemoveAt")]
    public static extern void ParameterVector_RemoveAt(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ParameterVector_RemoveRange")]
    public static extern void ParameterVector_RemoveRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

    /// <summary>
    /// Element handle, then an int; returns a new vector pointer.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ParameterVector_Repeat")]
    public static extern global::System.IntPtr ParameterVector_Repeat(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ParameterVector_Reverse__SWIG_0")]
    public static extern void ParameterVector_Reverse__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ParameterVector_Reverse__SWIG_1")]
    public static extern void ParameterVector_Reverse__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ParameterVector_SetRange")]
    public static extern void ParameterVector_SetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    /// <summary>
    /// Release counterpart for ParameterVector pointers.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_delete_ParameterVector")]
    public static extern void delete_ParameterVector(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// doubleVector differs from the handle-based vectors: its elements are plain doubles passed
    /// and returned by value, so no element handles or element lifetimes are involved.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_doubleVector_Clear")]
    public static extern void doubleVector_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The value to add is a double passed by value. There is no element handle to keep alive,
    /// unlike the Add exports of the pointer vectors.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_doubleVector_Add")]
    public static extern void doubleVector_Add(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

    /// <summary>
    /// Unsigned count, as in the other vectors.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_doubleVector_size")]
    public static extern uint doubleVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_doubleVector_capacity")]
    public static extern uint doubleVector_capacity(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_doubleVector_reserve")]
    public static extern void doubleVector_reserve(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

    /// <summary>
    /// Parameterless constructor returning a bare vector pointer.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_new_doubleVector__SWIG_0")]
    public static extern global::System.IntPtr new_doubleVector__SWIG_0();

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_new_doubleVector__SWIG_1")]
    public static extern global::System.IntPtr new_doubleVector__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_new_doubleVector__SWIG_2")]
    public static extern global::System.IntPtr new_doubleVector__SWIG_2(int jarg1);

    /// <summary>
    /// Returns the element itself as a double. Changing the vector afterwards does not change a
    /// value already returned.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_doubleVector_getitemcopy")]
    public static extern double doubleVector_getitemcopy(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    /// <summary>
    /// Same signature as getitemcopy. For a by-value double there is no pointer to choose between,
    /// so both return a number.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_doubleVector_getitem")]
    public static extern double doubleVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    /// <summary>
    /// Writes a double at the int index given in jarg2.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_doubleVector_setitem")]
    public static extern void doubleVector_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, double jarg3);

    /// <summary>
    /// The range is still a handle to another native double vector. An array of doubles cannot be
    /// passed here directly; it would first have to be built into a native vector.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_doubleVector_AddRange")]
    public static extern void doubleVector_AddRange(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// Returns a new vector pointer, not an array of doubles.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_doubleVector_GetRange")]
    public static extern global::System.IntPtr doubleVector_GetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

    /// <summary>
    /// Position in jarg2, value in jarg3. Only the value travels by copy.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_doubleVector_Insert")]
    public static extern void doubleVector_Insert(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, double jarg3);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_doubleVector_InsertRange")]
    public static extern void doubleVector_InsertRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_doubleVector_RemoveAt")]
    public static extern void doubleVector_RemoveAt(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_doubleVector_RemoveRange")]
    public static extern void doubleVector_RemoveRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

    /// <summary>
    /// The clearest sign of the Repeat convention: jarg1 is the double to repeat and jarg2 the
    /// count, with no vector handle at all. The result is a new vector pointer.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_doubleVector_Repeat")]
    public static extern global::System.IntPtr doubleVector_Repeat(double jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_doubleVector_Reverse__SWIG_0")]
    public static extern void doubleVector_Reverse__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_doubleVector_Reverse__SWIG_1")]
    public static extern void doubleVector_Reverse__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_doubleVector_SetRange")]
    public static extern void doubleVector_SetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    /// <summary>
    /// Contains, IndexOf, LastIndexOf and Remove appear only on doubleVector and stringVector among
    /// the vectors here; the handle-based vectors have none of them. The bool result uses the
    /// default P/Invoke bool marshalling, which reads a 4-byte value, so the native return type has
    /// to match that size.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_doubleVector_Contains")]
    public static extern bool doubleVector_Contains(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

    /// <summary>
    /// Returns an int position. The value used when the double is absent is chosen natively and is
    /// not visible from this declaration.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_doubleVector_IndexOf")]
    public static extern int doubleVector_IndexOf(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

    /// <summary>
    /// Same inputs as IndexOf; only the export differs.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_doubleVector_LastIndexOf")]
    public static extern int doubleVector_LastIndexOf(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

    /// <summary>
    /// Returns a bool through the same 4-byte marshalling as Contains.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_doubleVector_Remove")]
    public static extern bool doubleVector_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

    /// <summary>
    /// Release counterpart for doubleVector pointers.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_delete_doubleVector")]
    public static extern void delete_doubleVector(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// stringVector keeps its elements as strings. Each string argument is marshalled into
    /// temporary native memory for the duration of the call only, so the native side has to copy
    /// any text it keeps.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_stringVector_Clear")]
    public static extern void stringVector_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The string in jarg2 is converted with the platform's default DllImport character set, since
    /// none is given. A null string reaches native code as a null pointer.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_stringVector_Add")]
    public static extern void stringVector_Add(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_stringVector_size")]
    public static extern uint stringVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_stringVector_capacity")]
    public static extern uint stringVector_capacity(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_stringVector_reserve")]
    public static extern void stringVector_reserve(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

    /// <summary>
    /// Parameterless constructor.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_new_stringVector__SWIG_0")]
    public static extern global::System.IntPtr new_stringVector__SWIG_0();

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_new_stringVector__SWIG_1")]
    public static extern global::System.IntPtr new_stringVector__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_new_stringVector__SWIG_2")]
    public static extern global::System.IntPtr new_stringVector__SWIG_2(int jarg1);

    /// <summary>
    /// Returns a managed string built from native text by the marshaller. If the native side
    /// returns a null pointer, the result is null.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_stringVector_getitemcopy")]
    public static extern string stringVector_getitemcopy(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    /// <summary>
    /// Same return marshalling as getitemcopy.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_stringVector_getitem")]
    public static extern string stringVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    /// <summary>
    /// Index in jarg2 and new text in jarg3. The text is only valid natively until the call
    /// returns.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_stringVector_setitem")]
    public static extern void stringVector_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, string jarg3);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_stringVector_AddRange")]
    public static extern void stringVector_AddRange(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_stringVector_GetRange")]
    public static extern global::System.IntPtr stringVector_GetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

    /// <summary>
    /// Inserts the text in jarg3 at the position in jarg2, under the same temporary-buffer rule as
    /// Add.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_stringVector_Insert")]
    public static extern void stringVector_Insert(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, string jarg3);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_stringVector_InsertRange")]
    public static extern void stringVector_InsertRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_stringVector_RemoveAt")]
    public static extern void stringVector_RemoveAt(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_stringVector_RemoveRange")]
    public static extern void stringVector_RemoveRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

    /// <summary>
    /// Like doubleVector_Repeat, the value to repeat comes first, here as a string, with no vector
    /// handle.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_stringVector_Repeat")]
    public static extern global::System.IntPtr stringVector_Repeat(string jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_stringVector_Reverse__SWIG_0")]
    public static extern void stringVector_Reverse__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_stringVector_Reverse__SWIG_1")]
    public static extern void stringVector_Reverse__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_stringVector_SetRange")]
    public static extern void stringVector_SetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    /// <summary>
    /// Searches by text. The comparison is done natively on the marshalled bytes, so it follows
    /// whatever character conversion was used for jarg2.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_stringVector_Contains")]
    public static extern bool stringVector_Contains(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

    /// <summary>
    /// Int position of the first match, with the not-found value decided natively.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_stringVector_IndexOf")]
    public static extern int stringVector_IndexOf(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_stringVector_LastIndexOf")]
    public static extern int stringVector_LastIndexOf(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

    /// <summary>
    /// Bool result through the default 4-byte marshalling.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_stringVector_Remove")]
    public static extern bool stringVector_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

    /// <summary>
    /// Release counterpart for stringVector pointers.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_delete_stringVector")]
    public static extern void delete_stringVector(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The GraphDefinitionVector entries return to the handle-based list API.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_GraphDefinitionVector_Clear")]
    public static extern void GraphDefinitionVector_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Element handle in jarg2.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_GraphDefinitionVector_Add")]
    public static extern void GraphDefinitionVector_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_GraphDefinitionVector_size")]
    public static extern uint GraphDefinitionVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_GraphDefinitionVector_capacity")]
    public static extern uint GraphDefinitionVector_capacity(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_GraphDefinitionVector_reserve")]
    public static extern void GraphDefinitionVector_reserve(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

    /// <summary>
    /// Parameterless constructor.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_new_GraphDefinitionVector__SWIG_0")]
    public static extern global::System.IntPtr new_GraphDefinitionVector__SWIG_0();

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_new_GraphDefinitionVector__SWIG_1")]
    public static extern global::System.IntPtr new_GraphDefinitionVector__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_new_GraphDefinitionVector__SWIG_2")]
    public static extern global::System.IntPtr new_GraphDefinitionVector__SWIG_2(int jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_GraphDefinitionVector_getitemcopy")]
    public static extern global::System.IntPtr GraphDefinitionVector_getitemcopy(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    /// <summary>
    /// Element pointer for an int index.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_GraphDefinitionVector_getitem")]
    public static extern global::System.IntPtr GraphDefinitionVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_GraphDefinitionVector_setitem")]
    public static extern void GraphDefinitionVector_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_GraphDefinitionVector_AddRange")]
    public static extern void GraphDefinitionVector_AddRange(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_GraphDefinitionVector_GetRange")]
    public static extern global::System.IntPtr GraphDefinitionVector_GetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_GraphDefinitionVector_Insert")]
    public static extern void GraphDefinitionVector_Insert(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_GraphDefinitionVector_InsertRange")]
    public static extern void GraphDefinitionVector_InsertRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_GraphDefinitionVector_RemoveAt")]
    public static extern void GraphDefinitionVector_RemoveAt(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_GraphDefinitionVector_RemoveRange")]
    public static extern void GraphDefinitionVector_RemoveRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

    /// <summary>
    /// Element handle first, then an int count.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_GraphDefinitionVector_Repeat")]
    public static extern global::System.IntPtr GraphDefinitionVector_Repeat(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_GraphDefinitionVector_Reverse__SWIG_0")]
    public static extern void GraphDefinitionVector_Reverse__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_GraphDefinitionVector_Reverse__SWIG_1")]
    public static extern void GraphDefinitionVector_Reverse__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_GraphDefinitionVector_SetRange")]
    public static extern void GraphDefinitionVector_SetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    /// <summary>
    /// Release counterpart for GraphDefinitionVector pointers.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_delete_GraphDefinitionVector")]
    public static extern void delete_GraphDefinitionVector(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The FreqPointVector entries also follow the handle-based pattern. FreqPoint values are read
    /// through their own getters further down.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_FreqPointVector_Clear")]
    public static extern void FreqPointVector_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Appends the point whose pointer is in jarg2.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_FreqPointVector_Add")]
    public static extern void FreqPointVector_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_FreqPointVector_size")]
    public static extern uint FreqPointVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_FreqPointVector_capacity")]
    public static extern uint FreqPointVector_capacity(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_FreqPointVector_reserve")]
    public static extern void FreqPointVector_reserve(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

    /// <summary>
    /// Parameterless constructor.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_new_FreqPointVector__SWIG_0")]
    public static extern global::System.IntPtr new_FreqPointVector__SWIG_0();

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_new_FreqPointVector__SWIG_1")]
    public static extern global::System.IntPtr new_FreqPointVector__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_new_FreqPointVector__SWIG_2")]
    public static extern global::System.IntPtr new_FreqPointVector__SWIG_2(int jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_FreqPointVector_getitemcopy")]
    public static extern global::System.IntPtr FreqPointVector_getitemcopy(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    /// <summary>
    /// Returns a pointer that can be wrapped and passed to the FreqPoint__ getters.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_FreqPointVector_getitem")]
    public static extern global::System.IntPtr FreqPointVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_FreqPointVector_setitem")]
    public static extern void FreqPointVector_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_FreqPointVector_AddRange")]
    public static extern void FreqPointVector_AddRange(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_FreqPointVector_GetRange")]
    public static extern global::System.IntPtr FreqPointVector_GetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_FreqPointVector_Insert")]
    public static extern void FreqPointVector_Insert(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_FreqPointVector_InsertRange")]
    public static extern void FreqPointVector_InsertRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_FreqPointVector_RemoveAt")]
    public static extern void FreqPointVector_RemoveAt(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_FreqPointVector_RemoveRange")]
    public static extern void FreqPointVector_RemoveRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

    /// <summary>
    /// Element handle, then count; returns a new vector pointer.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_FreqPointVector_Repeat")]
    public static extern global::System.IntPtr FreqPointVector_Repeat(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_FreqPointVector_Reverse__SWIG_0")]
    public static extern void FreqPointVector_Reverse__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_FreqPointVector_Reverse__SWIG_1")]
    public static extern void FreqPointVector_Reverse__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_FreqPointVector_SetRange")]
    public static extern void FreqPointVector_SetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    /// <summary>
    /// Release counterpart for FreqPointVector pointers.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_delete_FreqPointVector")]
    public static extern void delete_FreqPointVector(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The TestBoxVector entries follow the same handle-based layout.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TestBoxVector_Clear")]
    public static extern void TestBoxVector_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Appends by handle.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TestBoxVector_Add")]
    public static extern void TestBoxVector_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TestBoxVector_size")]
    public static extern uint TestBoxVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TestBoxVector_capacity")]
    public static extern uint TestBoxVector_capacity(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TestBoxVector_reserve")]
    public static extern void TestBoxVector_reserve(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

    /// <summary>
    /// Parameterless constructor.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_new_TestBoxVector__SWIG_0")]
    public static extern global::System.IntPtr new_TestBoxVector__SWIG_0();

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_new_TestBoxVector__SWIG_1")]
    public static extern global::System.IntPtr new_TestBoxVector__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_new_TestBoxVector__SWIG_2")]
    public static extern global::System.IntPtr new_TestBoxVector__SWIG_2(int jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TestBoxVector_getitemcopy")]
    public static extern global::System.IntPtr TestBoxVector_getitemcopy(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    /// <summary>
    /// Element pointer for an int index.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TestBoxVector_getitem")]
    public static extern global::System.IntPtr TestBoxVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TestBoxVector_setitem")]
    public static extern void TestBoxVector_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TestBoxVector_AddRange")]
    public static extern void TestBoxVector_AddRange(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TestBoxVector_GetRange")]
    public static extern global::System.IntPtr TestBoxVector_GetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TestBoxVector_Insert")]
    public static extern void TestBoxVector_Insert(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TestBoxVector_InsertRange")]
    public static extern void TestBoxVector_InsertRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TestBoxVector_RemoveAt")]
    public static extern void TestBoxVector_RemoveAt(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TestBoxVector_RemoveRange")]
    public static extern void TestBoxVector_RemoveRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

    /// <summary>
    /// Same inverted Repeat shape as the other handle-based vectors.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TestBoxVector_Repeat")]
    public static extern global::System.IntPtr TestBoxVector_Repeat(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TestBoxVector_Reverse__SWIG_0")]
    public static extern void TestBoxVector_Reverse__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TestBoxVector_Reverse__SWIG_1")]
    public static extern void TestBoxVector_Reverse__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TestBoxVector_SetRange")]
    public static extern void TestBoxVector_SetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    /// <summary>
    /// Release counterpart for TestBoxVector pointers.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_delete_TestBoxVector")]
    public static extern void delete_TestBoxVector(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The LiveDisplayVector entries close the series of vector APIs, with the same layout as the
    /// other handle-based ones.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_LiveDisplayVector_Clear")]
    public static extern void LiveDisplayVector_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Appends the element in jarg2.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_LiveDisplayVector_Add")]
    public static extern void LiveDisplayVector_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_LiveDisplayVector_size")]
    public static extern uint LiveDisplayVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_LiveDisplayVector_capacity")]
    public static extern uint LiveDisplayVector_capacity(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_LiveDisplayVector_reserve")]
    public static extern void LiveDisplayVector_reserve(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

    /// <summary>
    /// Parameterless constructor.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_new_LiveDisplayVector__SWIG_0")]
    public static extern global::System.IntPtr new_LiveDisplayVector__SWIG_0();

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_new_LiveDisplayVector__SWIG_1")]
    public static extern global::System.IntPtr new_LiveDisplayVector__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_new_LiveDisplayVector__SWIG_2")]
    public static extern global::System.IntPtr new_LiveDisplayVector__SWIG_2(int jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_LiveDisplayVector_getitemcopy")]
    public static extern global::System.IntPtr LiveDisplayVector_getitemcopy(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    /// <summary>
    /// Element pointer for an int index.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_LiveDisplayVector_getitem")]
    public static extern global::System.IntPtr LiveDisplayVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_LiveDisplayVector_setitem")]
    public static extern void LiveDisplayVector_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_LiveDisplayVector_AddRange")]
    public static extern void LiveDisplayVector_AddRange(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_LiveDisplayVector_GetRange")]
    public static extern global::System.IntPtr LiveDisplayVector_GetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_LiveDisplayVector_Insert")]
    public static extern void LiveDisplayVector_Insert(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_LiveDisplayVector_InsertRange")]
    public static extern void LiveDisplayVector_InsertRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_LiveDisplayVector_RemoveAt")]
    public static extern void LiveDisplayVector_RemoveAt(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_LiveDisplayVector_RemoveRange")]
    public static extern void LiveDisplayVector_RemoveRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

    /// <summary>
    /// Element handle first, then count.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_LiveDisplayVector_Repeat")]
    public static extern global::System.IntPtr LiveDisplayVector_Repeat(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_LiveDisplayVector_Reverse__SWIG_0")]
    public static extern void LiveDisplayVector_Reverse__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_LiveDisplayVector_Reverse__SWIG_1")]
    public static extern void LiveDisplayVector_Reverse__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_LiveDisplayVector_SetRange")]
    public static extern void LiveDisplayVector_SetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    /// <summary>
    /// Release counterpart for LiveDisplayVector pointers.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_delete_LiveDisplayVector")]
    public static extern void delete_LiveDisplayVector(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// A release entry that takes one handle, like the other delete_ exports.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_delete_noncopyable")]
    public static extern void delete_noncopyable(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// A constant read through a function call: every call crosses into native code and builds a
    /// new managed string, so a caller that reads it often can keep the result.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_AMPSTRING_get")]
    public static extern string AMPSTRING_get();

    /// <summary>
    /// Returns an int read from native code on each call. The value is taken as it stands.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_NULL_get")]
    public static extern int NULL_get();

    /// <summary>
    /// Another int read through a native getter on each call, with no caching here.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_kProductManagerClassId_get")]
    public static extern int kProductManagerClassId_get();

    /// <summary>
    /// Release entry taking one handle.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_delete_SDObject")]
    public static extern void delete_SDObject(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Reads a uint for the int key in jarg2. That key has the same type as the values returned by
    /// the *_LANGUAGE_REF_get calls below.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_SDObject_GetLanguageRef")]
    public static extern uint SDObject_GetLanguageRef(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    /// <summary>
    /// Stores the uint in jarg3 under the int key in jarg2. This is the write half of
    /// GetLanguageRef.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_SDObject_SetLanguageRef")]
    public static extern void SDObject_SetLanguageRef(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, uint jarg3);

    /// <summary>
    /// One of three int getters with the same shape; their values have the type that the
    /// language-ref accessors above take as a key.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_JAVA_LANGUAGE_REF_get")]
    public static extern int JAVA_LANGUAGE_REF_get();

    /// <summary>
    /// Same shape as JAVA_LANGUAGE_REF_get.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_COM_LANGUAGE_REF_get")]
    public static extern int COM_LANGUAGE_REF_get();

    /// <summary>
    /// Same shape as JAVA_LANGUAGE_REF_get.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_PYTHON_LANGUAGE_REF_get")]
    public static extern int PYTHON_LANGUAGE_REF_get();

    /// <summary>
    /// Returns a uint read from the object behind jarg1.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductManager__GetVersion")]
    public static extern uint ProductManager__GetVersion(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Returns a managed string, or null if the native side hands back a null pointer.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductManager__GetBLEDriverPath")]
    public static extern string ProductManager__GetBLEDriverPath(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Sends a path string that is only guaranteed valid natively until the call returns.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductManager__SetBLEDriverPath")]
    public static extern void ProductManager__SetBLEDriverPath(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

    /// <summary>
    /// Takes a path string and returns a bare pointer. A failure reported through the exception
    /// callback waits in SWIGPendingException rather than showing in the return value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductManager_LoadLibraryFromFile")]
    public static extern global::System.IntPtr ProductManager_LoadLibraryFromFile(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

    /// <summary>
    /// Takes a string, an int and another string, in that order, and returns a bare pointer to a
    /// new native object.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductManager_CreateCommunicationInterface")]
    public static extern global::System.IntPtr ProductManager_CreateCommunicationInterface(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, int jarg3, string jarg4);

    /// <summary>
    /// Starts a scan and returns a pointer at once. The arguments are an int, a string, an int, a
    /// string and a bool; the bool uses the default 4-byte marshalling.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductManager_BeginScanForWirelessDevices")]
    public static extern global::System.IntPtr ProductManager_BeginScanForWirelessDevices(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, string jarg3, int jarg4, string jarg5, bool jarg6);

    /// <summary>
    /// Takes the manager handle and a second handle, and returns a pointer. Its second argument has
    /// the type that wraps what BeginScanForWirelessDevices returns.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductManager_EndScanForWirelessDevices")]
    public static extern global::System.IntPtr ProductManager_EndScanForWirelessDevices(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// Converts an int error code into text.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductManager_GetErrorString")]
    public static extern string ProductManager_GetErrorString(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    /// <summary>
    /// Same input as GetErrorString but bound to a separate export, so the two texts come from
    /// different native functions.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductManager_GetDetailedErrorString")]
    public static extern string ProductManager_GetDetailedErrorString(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    /// <summary>
    /// The same detailed text as above, looked up by a string name instead of an int.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductManager_GetDetailedErrorStringFromName")]
    public static extern string ProductManager_GetDetailedErrorStringFromName(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

    /// <summary>
    /// Maps a string name back to an int code. Together with GetErrorString this converts in both
    /// directions between names and codes.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductManager_GetErrorCodeFromName")]
    public static extern int ProductManager_GetErrorCodeFromName(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

    /// <summary>
    /// Returns text for an int position. GetCommunicationInterfaceCount below gives an int count
    /// that bounds the positions a caller can pass.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductManager_GetCommunicationInterfaceString")]
    public static extern string ProductManager_GetCommunicationInterfaceString(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    /// <summary>
    /// Int count, to be read before looping over GetCommunicationInterfaceString.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductManager_GetCommunicationInterfaceCount")]
    public static extern int ProductManager_GetCommunicationInterfaceCount(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Returns a bare pointer. The Manufacturing_ entries further down take such a pointer as their
    /// jarg1 once it is wrapped in a HandleRef.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductManager_GetManufacturing")]
    public static extern global::System.IntPtr ProductManager_GetManufacturing(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Takes a single string and returns a bare pointer to a new native object.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductManager_CreateWirelessCommunicationInterface")]
    public static extern global::System.IntPtr ProductManager_CreateWirelessCommunicationInterface(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

    /// <summary>
    /// Returns a pointer that can be wrapped for the EventHandler_ entries further down.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductManager_GetEventHandler")]
    public static extern global::System.IntPtr ProductManager_GetEventHandler(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Returns a pointer that can be wrapped for the WirelessControl_ entries.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductManager_GetWirelessControl")]
    public static extern global::System.IntPtr ProductManager_GetWirelessControl(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Returns a pointer of the same kind iOSConnectedDeviceList_ entries take.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductManager_iOSGetConnectedDevices")]
    public static extern global::System.IntPtr ProductManager_iOSGetConnectedDevices(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Returns a pointer of the same kind ConnectedDeviceList_ entries take.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductManager_WirelessGetConnectedDevices")]
    public static extern global::System.IntPtr ProductManager_WirelessGetConnectedDevices(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The only ProductManager entry that takes no handle. It is how a caller gets the first native
    /// object pointer, from which the other handles here can be reached.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductManager_GetInstance")]
    public static extern global::System.IntPtr ProductManager_GetInstance();

    /// <summary>
    /// Release entry for a ProductManager handle.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_delete_ProductManager")]
    public static extern void delete_ProductManager(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Reads a bool flag through the default 4-byte marshalling.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_CommunicationAdaptor__VerifyNvmWrites")]
    public static extern bool CommunicationAdaptor__VerifyNvmWrites(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Writes the same flag that __VerifyNvmWrites reads.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_CommunicationAdaptor__SetVerifyNvmWrites")]
    public static extern void CommunicationAdaptor__SetVerifyNvmWrites(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

    /// <summary>
    /// Returns a pointer for the detection result in one blocking call. BeginDetectDevice and
    /// EndDetectDevice below split the same work into two calls.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_CommunicationAdaptor_DetectDevice")]
    public static extern global::System.IntPtr CommunicationAdaptor_DetectDevice(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Starts detection and returns a pointer right away.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_CommunicationAdaptor_BeginDetectDevice")]
    public static extern global::System.IntPtr CommunicationAdaptor_BeginDetectDevice(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Takes the adaptor handle and a second handle, of the type that wraps BeginDetectDevice's
    /// result, and returns the same kind of pointer as DetectDevice.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_CommunicationAdaptor_EndDetectDevice")]
    public static extern global::System.IntPtr CommunicationAdaptor_EndDetectDevice(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// Blocking check that returns a bool directly.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_CommunicationAdaptor_CheckDevice")]
    public static extern bool CommunicationAdaptor_CheckDevice(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Starts the check and returns a pointer.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_CommunicationAdaptor_BeginCheckDevice")]
    public static extern global::System.IntPtr CommunicationAdaptor_BeginCheckDevice(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Completes the check. The second handle has the type that wraps BeginCheckDevice's result,
    /// and the bool result matches CheckDevice.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_CommunicationAdaptor_EndCheckDevice")]
    public static extern bool CommunicationAdaptor_EndCheckDevice(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// Takes only the adaptor handle and returns nothing.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_CommunicationAdaptor_CloseDevice")]
    public static extern void CommunicationAdaptor_CloseDevice(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Returns an int code. ProductManager_GetErrorString above takes an int, so the two can be
    /// used together to get text for it.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_CommunicationAdaptor__GetLastError")]
    public static extern int CommunicationAdaptor__GetLastError(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Takes only the adaptor handle. Its counterpart, UnlockParameterAccess, needs four ints as
    /// well.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_CommunicationAdaptor_LockParameterAccess")]
    public static extern void CommunicationAdaptor_LockParameterAccess(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Four ints follow the handle. Manufacturing_SetParameterLockKey takes the same four-int
    /// shape, and the declarations show no other structure for these values.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_CommunicationAdaptor_UnlockParameterAccess")]
    public static extern void CommunicationAdaptor_UnlockParameterAccess(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

    /// <summary>
    /// Single-handle operation on the adaptor.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_CommunicationAdaptor_ClearBondTableOnDevice")]
    public static extern void CommunicationAdaptor_ClearBondTableOnDevice(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Single-handle operation on the adaptor.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_CommunicationAdaptor_EnterPairingMode")]
    public static extern void CommunicationAdaptor_EnterPairingMode(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Passes a second handle to the adaptor. Because the HandleRef only keeps that wrapper alive
    /// for this call, any longer use the native side makes of the pointer depends on the caller
    /// keeping the wrapper alive.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_CommunicationAdaptor_SetEventHandler")]
    public static extern void CommunicationAdaptor_SetEventHandler(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// Single-handle call with no result. Any error comes back through the pending-exception path.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_CommunicationAdaptor_Connect")]
    public static extern void CommunicationAdaptor_Connect(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Single-handle call with no result.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_CommunicationAdaptor_Disconnect")]
    public static extern void CommunicationAdaptor_Disconnect(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Reads a bool flag.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_CommunicationAdaptor__MuteDuringCommunication")]
    public static extern bool CommunicationAdaptor__MuteDuringCommunication(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Writes the flag that __MuteDuringCommunication reads.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_CommunicationAdaptor__SetMuteDuringCommunication")]
    public static extern void CommunicationAdaptor__SetMuteDuringCommunication(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

    /// <summary>
    /// Release entry for an adaptor handle.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_delete_CommunicationAdaptor")]
    public static extern void delete_CommunicationAdaptor(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The DeviceInfo entries are read-only getters: each takes just the handle and returns an int,
    /// a string or a bool.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_DeviceInfo__GetLibraryId")]
    public static extern int DeviceInfo__GetLibraryId(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_DeviceInfo__GetProductId")]
    public static extern int DeviceInfo__GetProductId(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_DeviceInfo__GetChipId")]
    public static extern int DeviceInfo__GetChipId(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_DeviceInfo__GetChipVersion")]
    public static extern int DeviceInfo__GetChipVersion(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_DeviceInfo__GetHybridId")]
    public static extern int DeviceInfo__GetHybridId(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// One of the string getters. A null native result becomes a null managed string.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_DeviceInfo__GetFirmwareId")]
    public static extern string DeviceInfo__GetFirmwareId(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_DeviceInfo__GetFirmwareVersion")]
    public static extern string DeviceInfo__GetFirmwareVersion(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_DeviceInfo__GetSerialId")]
    public static extern int DeviceInfo__GetSerialId(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Bool through the default 4-byte marshalling.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_DeviceInfo__IsValid")]
    public static extern bool DeviceInfo__IsValid(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Bool getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_DeviceInfo__ParameterLockState")]
    public static extern bool DeviceInfo__ParameterLockState(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// String getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_DeviceInfo__GetRadioApplicationVersion")]
    public static extern string DeviceInfo__GetRadioApplicationVersion(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_DeviceInfo__GetRadioBootloaderVersion")]
    public static extern string DeviceInfo__GetRadioBootloaderVersion(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_DeviceInfo__GetRadioSoftDeviceVersion")]
    public static extern string DeviceInfo__GetRadioSoftDeviceVersion(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_DeviceInfo__GetHybridSerial")]
    public static extern int DeviceInfo__GetHybridSerial(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_DeviceInfo__GetHybridRevision")]
    public static extern int DeviceInfo__GetHybridRevision(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_DeviceInfo__GetHybridTester")]
    public static extern int DeviceInfo__GetHybridTester(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Release entry for DeviceInfo handles.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_delete_DeviceInfo")]
    public static extern void delete_DeviceInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The AsyncResult entries work on the pointers returned by the Begin... exports once they are
    /// wrapped in a HandleRef. This one returns a bool.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_AsyncResult__IsCanceled")]
    public static extern bool AsyncResult__IsCanceled(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Bool that a caller can poll.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_AsyncResult__IsFinished")]
    public static extern bool AsyncResult__IsFinished(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Int maximum. GetProgressValue below returns an int on the same scale, so the fraction done
    /// is value divided by maximum. Example: value 30 with maximum 120 is 0.25, and a maximum of 0
    /// must be guarded before dividing.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_AsyncResult__GetProgressMaximum")]
    public static extern int AsyncResult__GetProgressMaximum(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Single-handle call that returns nothing.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_AsyncResult_Cancel")]
    public static extern void AsyncResult_Cancel(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Int progress value, to be read with __GetProgressMaximum.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_AsyncResult_GetProgressValue")]
    public static extern int AsyncResult_GetProgressValue(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Returns nothing. Any error the native side reports during this call is parked in
    /// SWIGPendingException for the caller to retrieve.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_AsyncResult_GetResult")]
    public static extern void AsyncResult_GetResult(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Release entry for AsyncResult handles.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_delete_AsyncResult")]
    public static extern void delete_AsyncResult(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The Library entries read from one native library object, starting with an int id.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Library__GetLibraryId")]
    public static extern int Library__GetLibraryId(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// String getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Library__GetDescription")]
    public static extern string Library__GetDescription(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Returns a pointer that can be wrapped for the ProductDefinitionList_ entries.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Library__GetProducts")]
    public static extern global::System.IntPtr Library__GetProducts(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Returns a pointer that can be wrapped for the TransducerModelList_ entries.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Library__GetTransducerModels")]
    public static extern global::System.IntPtr Library__GetTransducerModels(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// String getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Library__GetPlatformName")]
    public static extern string Library__GetPlatformName(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Bool getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Library__HasKey")]
    public static extern bool Library__HasKey(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Takes a string, valid natively only for the duration of the call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Library_UnlockLibrary")]
    public static extern void Library_UnlockLibrary(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

    /// <summary>
    /// Release entry for Library handles.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_delete_Library")]
    public static extern void delete_Library(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Returns a pointer that can be wrapped for the ProductDefinitionVector entries at the top of
    /// this class.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductDefinitionList_GetVector")]
    public static extern global::System.IntPtr ProductDefinitionList_GetVector(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The count is an int here, while the matching vector's size export returns a uint.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductDefinitionList__GetCount")]
    public static extern int ProductDefinitionList__GetCount(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The index is a uint, unlike the int taken by the vector getitem exports. An int of -1 cast
    /// without a check becomes 4294967295.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductDefinitionList_GetItem")]
    public static extern global::System.IntPtr ProductDefinitionList_GetItem(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

    /// <summary>
    /// Looks up by an int id and returns a pointer.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductDefinitionList_GetById")]
    public static extern global::System.IntPtr ProductDefinitionList_GetById(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    /// <summary>
    /// Bool test on the same int id that GetById takes. What GetById returns for an unknown id is
    /// not visible from this declaration.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductDefinitionList_ContainsId")]
    public static extern bool ProductDefinitionList_ContainsId(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    /// <summary>
    /// Release entry for ProductDefinitionList handles.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_delete_ProductDefinitionList")]
    public static extern void delete_ProductDefinitionList(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Int getter on a product definition.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductDefinition__GetLibraryId")]
    public static extern int ProductDefinition__GetLibraryId(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Int getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductDefinition__GetProductId")]
    public static extern int ProductDefinition__GetProductId(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// String getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductDefinition__GetDescription")]
    public static extern string ProductDefinition__GetDescription(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Int getter. Product__GetMemories further down returns a pointer for a memory list, and this
    /// int is a separate read.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductDefinition__GetNumberOfMemories")]
    public static extern int ProductDefinition__GetNumberOfMemories(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Int getter. Product_ReadManufacturerData further down takes two ints and a byte array, and
    /// this length is one value a caller has when sizing that array.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductDefinition__GetManufacturerDataAreaLength")]
    public static extern int ProductDefinition__GetManufacturerDataAreaLength(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Bool getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductDefinition__HasUpdate")]
    public static extern bool ProductDefinition__HasUpdate(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// String getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductDefinition__GetUpdateFirmwareId")]
    public static extern string ProductDefinition__GetUpdateFirmwareId(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// String getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductDefinition__GetUpdateFirmwareVersion")]
    public static extern string ProductDefinition__GetUpdateFirmwareVersion(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Returns an int compatibility code for the device reached through the CommunicationAdaptor handle.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductDefinition_GetDeviceCompatibility")]
    public static extern int ProductDefinition_GetDeviceCompatibility(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// Blocking update that takes the definition handle and a second handle, and returns a string.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductDefinition_UpdateDevice")]
    public static extern string ProductDefinition_UpdateDevice(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// Same two handles as UpdateDevice; returns a pointer right away instead of a string.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductDefinition_BeginUpdateDevice")]
    public static extern global::System.IntPtr ProductDefinition_BeginUpdateDevice(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// Second handle of the type that wraps BeginUpdateDevice's result; returns a string, like
    /// UpdateDevice.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductDefinition_EndUpdateDevice")]
    public static extern string ProductDefinition_EndUpdateDevice(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// Returns a pointer to a new native object. The Product_ entries take such a pointer once it
    /// is wrapped.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductDefinition_CreateProduct")]
    public static extern global::System.IntPtr ProductDefinition_CreateProduct(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Takes a string, an int and a handle after the definition handle, and returns a string.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductDefinition_UpdateMFiInfoOnDevice")]
    public static extern string ProductDefinition_UpdateMFiInfoOnDevice(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, int jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

    /// <summary>
    /// Same arguments as UpdateMFiInfoOnDevice but returns a pointer right away.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductDefinition_BeginUpdateMFiInfoOnDevice")]
    public static extern global::System.IntPtr ProductDefinition_BeginUpdateMFiInfoOnDevice(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, int jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

    /// <summary>
    /// String getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductDefinition__GetUpdateRadioApplicationVersion")]
    public static extern string ProductDefinition__GetUpdateRadioApplicationVersion(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Release entry for ProductDefinition handles.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_delete_ProductDefinition")]
    public static extern void delete_ProductDefinition(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Returns a pointer that can be wrapped for the TransducerModelVector entries.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TransducerModelList_GetVector")]
    public static extern global::System.IntPtr TransducerModelList_GetVector(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Int count.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TransducerModelList__GetCount")]
    public static extern int TransducerModelList__GetCount(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Uint index, unlike the int taken by the vector getitem exports.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TransducerModelList_GetItem")]
    public static extern global::System.IntPtr TransducerModelList_GetItem(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

    /// <summary>
    /// Looks up by two values together, a string and an int. Contains below takes the same pair.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TransducerModelList_GetByIdAndType")]
    public static extern global::System.IntPtr TransducerModelList_GetByIdAndType(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, int jarg3);

    /// <summary>
    /// Bool test on the same string-and-int pair as GetByIdAndType.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TransducerModelList_Contains")]
    public static extern bool TransducerModelList_Contains(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, int jarg3);

    /// <summary>
    /// Release entry.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_delete_TransducerModelList")]
    public static extern void delete_TransducerModelList(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// String getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TransducerModel__GetId")]
    public static extern string TransducerModel__GetId(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Int getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TransducerModel__GetType")]
    public static extern int TransducerModel__GetType(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Int getter. ArdId below takes an int and an int array, and this length is one value a caller
    /// can use to size that array.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TransducerModel__GetArdIdLength")]
    public static extern int TransducerModel__GetArdIdLength(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The int array is marshalled In and Out: its contents are passed to native code and whatever
    /// native code writes is copied back into the same array. Only a pointer crosses over, so the
    /// array must already be as long as the native side will write, and the int in jarg2 is passed
    /// without being checked against jarg3.Length.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TransducerModel_ArdId")]
    public static extern void TransducerModel_ArdId(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPArray)] int[] jarg3);

    /// <summary>
    /// Returns a pointer.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TransducerModel__GetData")]
    public static extern global::System.IntPtr TransducerModel__GetData(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Release entry.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_delete_TransducerModel")]
    public static extern void delete_TransducerModel(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The Product entries make up the largest group. This one returns a pointer that can be
    /// wrapped for ProductDefinition_ calls.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product__GetDefinition")]
    public static extern global::System.IntPtr Product__GetDefinition(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Returns a pointer that can be wrapped for ParameterMemoryList_ calls.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product__GetMemories")]
    public static extern global::System.IntPtr Product__GetMemories(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Returns a pointer that can be wrapped for ParameterMemory_ calls.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product__GetSystemMemory")]
    public static extern global::System.IntPtr Product__GetSystemMemory(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Int getter. Its setter below takes the same type.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product__GetCurrentMemory")]
    public static extern int Product__GetCurrentMemory(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Writes the int that __GetCurrentMemory reads.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product__SetCurrentMemory")]
    public static extern void Product__SetCurrentMemory(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    /// <summary>
    /// Int getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product__GetInputSignal")]
    public static extern int Product__GetInputSignal(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Int setter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product__SetInputSignal")]
    public static extern void Product__SetInputSignal(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    /// <summary>
    /// Returns a pointer that can be wrapped for GraphDefinitionList_ calls.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product__GetGraphs")]
    public static extern global::System.IntPtr Product__GetGraphs(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Blocking form: the product handle and a second handle, with a bool result.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product_InitializeDevice")]
    public static extern bool Product_InitializeDevice(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// Same handles, but returns a pointer right away.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product_BeginInitializeDevice")]
    public static extern global::System.IntPtr Product_BeginInitializeDevice(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// Second handle of the type that wraps BeginInitializeDevice's result; returns a bool, like
    /// InitializeDevice.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product_EndInitializeDevice")]
    public static extern bool Product_EndInitializeDevice(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// Single-handle call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product_CloseDevice")]
    public static extern void Product_CloseDevice(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Pointer-returning form of CloseDevice.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product_BeginCloseDevice")]
    public static extern global::System.IntPtr Product_BeginCloseDevice(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Single-handle call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product_ConfigureDevice")]
    public static extern void Product_ConfigureDevice(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Pointer-returning form of ConfigureDevice.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product_BeginConfigureDevice")]
    public static extern global::System.IntPtr Product_BeginConfigureDevice(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Takes one int after the handle.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product_ReadParameters")]
    public static extern void Product_ReadParameters(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    /// <summary>
    /// Same int; returns a pointer.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product_BeginReadParameters")]
    public static extern global::System.IntPtr Product_BeginReadParameters(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    /// <summary>
    /// Takes one int after the handle, the same shape as ReadParameters.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product_WriteParameters")]
    public static extern void Product_WriteParameters(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    /// <summary>
    /// Pointer-returning form of WriteParameters.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product_BeginWriteParameters")]
    public static extern global::System.IntPtr Product_BeginWriteParameters(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    /// <summary>
    /// Two ints, then a byte array marshalled In and Out, so native writes land back in the managed
    /// array. The array must already be large enough for what native code writes, because the
    /// marshaller passes only its address.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product_ReadManufacturerData")]
    public static extern void Product_ReadManufacturerData(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPArray)] byte[] jarg4);

    /// <summary>
    /// Takes the same two ints as ReadManufacturerData but no buffer, and returns a pointer at
    /// once.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product_BeginReadManufacturerData")]
    public static extern global::System.IntPtr Product_BeginReadManufacturerData(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

    /// <summary>
    /// The buffer arrives only here: the product handle, a second handle of the type that wraps
    /// BeginReadManufacturerData's result, an int, and the byte array to fill.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product_EndReadManufacturerData")]
    public static extern void Product_EndReadManufacturerData(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPArray)] byte[] jarg4);

    /// <summary>
    /// The byte array goes in with its contents and is also copied back out. The two ints go
    /// through unchecked against its length.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product_WriteManufacturerData")]
    public static extern void Product_WriteManufacturerData(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPArray)] byte[] jarg4);

    /// <summary>
    /// Unlike the read pair, the asynchronous write takes its buffer in the Begin call. The array
    /// is marshalled only for the length of this call, so native code has to copy any bytes it
    /// still needs after returning.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product_BeginWriteManufacturerData")]
    public static extern global::System.IntPtr Product_BeginWriteManufacturerData(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPArray)] byte[] jarg4);

    /// <summary>
    /// Three ints and two double arrays, each marshalled In and Out. The arrays are independent
    /// buffers, and no length relation between them is enforced on the managed side.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product_SetTransducerModelData")]
    public static extern void Product_SetTransducerModelData(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3, int jarg4, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPArray)] double[] jarg5, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPArray)] double[] jarg6);

    /// <summary>
    /// Int slot in jarg2 and a transducer model handle in jarg3.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product_SetTransducerModel")]
    public static extern void Product_SetTransducerModel(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    /// <summary>
    /// Bool argument with the default 4-byte marshalling.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product_MuteDevice")]
    public static extern void Product_MuteDevice(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

    /// <summary>
    /// Pointer-returning form of MuteDevice.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product_BeginMuteDevice")]
    public static extern global::System.IntPtr Product_BeginMuteDevice(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

    /// <summary>
    /// Single-handle call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product_ResetDevice")]
    public static extern void Product_ResetDevice(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Pointer-returning form of ResetDevice.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product_BeginResetDevice")]
    public static extern global::System.IntPtr Product_BeginResetDevice(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Single-handle call with no result.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product_RefreshParameters")]
    public static extern void Product_RefreshParameters(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Takes an int and returns a pointer that can be wrapped for TransducerModel_ calls.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product_GetDefaultTransducerModel")]
    public static extern global::System.IntPtr Product_GetDefaultTransducerModel(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    /// <summary>
    /// Blocking form with an int argument; returns a string.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product_GenerateLog")]
    public static extern string Product_GenerateLog(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    /// <summary>
    /// Same int; returns a pointer right away.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product_BeginGenerateLog")]
    public static extern global::System.IntPtr Product_BeginGenerateLog(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    /// <summary>
    /// Second handle of the type that wraps BeginGenerateLog's result; returns a string, like
    /// GenerateLog.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product_EndGenerateLog")]
    public static extern string Product_EndGenerateLog(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// Int result from a single-handle call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product_ReadArdId")]
    public static extern int Product_ReadArdId(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Returns a pointer that can be wrapped for LiveDisplayList_ calls.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product__GetLiveDisplays")]
    public static extern global::System.IntPtr Product__GetLiveDisplays(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Int followed by a byte array passed In and Out. The array's contents are copied in for the
    /// call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product_WriteVoiceAlert")]
    public static extern void Product_WriteVoiceAlert(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPArray)] byte[] jarg3);

    /// <summary>
    /// Int getter. The pair of used and total counts gives free space as total minus used; for
    /// example 1000 total and 640 used leaves 360.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product_ReadVoiceAlertsUsedMemory")]
    public static extern int Product_ReadVoiceAlertsUsedMemory(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Int getter used with ReadVoiceAlertsUsedMemory.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product_ReadVoiceAlertsTotalMemory")]
    public static extern int Product_ReadVoiceAlertsTotalMemory(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Int and a byte buffer to be filled. As with the other LPArray buffers, the array must
    /// already be large enough.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product_ReadVoiceAlertHashes")]
    public static extern void Product_ReadVoiceAlertHashes(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPArray)] byte[] jarg3);

    /// <summary>
    /// Int argument and no result.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product_ResetDataLog")]
    public static extern void Product_ResetDataLog(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    /// <summary>
    /// Pointer-returning form of WriteVoiceAlert. The byte array is marshalled only for the
    /// duration of this call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product_BeginWriteVoiceAlert")]
    public static extern global::System.IntPtr Product_BeginWriteVoiceAlert(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPArray)] byte[] jarg3);

    /// <summary>
    /// Takes the int but no buffer. The buffer is supplied later, to EndReadVoiceAlertHashes.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product_BeginReadVoiceAlertHashes")]
    public static extern global::System.IntPtr Product_BeginReadVoiceAlertHashes(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    /// <summary>
    /// Returns a pointer; EndReadVoiceAlertsUsedMemory later gives the int.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product_BeginReadVoiceAlertsUsedMemory")]
    public static extern global::System.IntPtr Product_BeginReadVoiceAlertsUsedMemory(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Returns a pointer; EndReadVoiceAlertsTotalMemory later gives the int.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product_BeginReadVoiceAlertsTotalMemory")]
    public static extern global::System.IntPtr Product_BeginReadVoiceAlertsTotalMemory(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Second handle of the type that wraps BeginReadVoiceAlertsTotalMemory's result; returns the
    /// int that ReadVoiceAlertsTotalMemory would return.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product_EndReadVoiceAlertsTotalMemory")]
    public static extern int Product_EndReadVoiceAlertsTotalMemory(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// Second handle of the type that wraps BeginReadVoiceAlertsUsedMemory's result; int result.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product_EndReadVoiceAlertsUsedMemory")]
    public static extern int Product_EndReadVoiceAlertsUsedMemory(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// Second handle, an int and the byte buffer to fill, in the same layout as
    /// EndReadManufacturerData.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product_EndReadVoiceAlertHashes")]
    public static extern void Product_EndReadVoiceAlertHashes(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPArray)] byte[] jarg4);

    /// <summary>
    /// Int getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product_GetAlertsCount")]
    public static extern int Product_GetAlertsCount(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// String argument, valid natively only during the call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product_PlayAcousticIndicator")]
    public static extern void Product_PlayAcousticIndicator(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

    /// <summary>
    /// Returns a pointer right away. The results are read through the two chirp getters and
    /// __GetChirpToolStatus below.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product_BeginRunChirpTool")]
    public static extern global::System.IntPtr Product_BeginRunChirpTool(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Returns a pointer that can be wrapped for ChirpToolResultList_ calls, whose items are
    /// doubles.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product__GetChirpToolFrequencyResponse")]
    public static extern global::System.IntPtr Product__GetChirpToolFrequencyResponse(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Returns the same kind of pointer as the frequency-response getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product__GetChirpToolImpulseResponse")]
    public static extern global::System.IntPtr Product__GetChirpToolImpulseResponse(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Int getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product__GetSampleRate")]
    public static extern int Product__GetSampleRate(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Int getter that can be polled after BeginRunChirpTool.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product__GetChirpToolStatus")]
    public static extern int Product__GetChirpToolStatus(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Bool getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product__Muted")]
    public static extern bool Product__Muted(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Bool getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product__Rebooted")]
    public static extern bool Product__Rebooted(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Int getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product__GetEar")]
    public static extern int Product__GetEar(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Takes an int and returns a pointer that can be wrapped for TransducerModel_ calls.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product_GetTransducerModel")]
    public static extern global::System.IntPtr Product_GetTransducerModel(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    /// <summary>
    /// Double getter returned by value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product__GetBatteryAverageVoltage")]
    public static extern double Product__GetBatteryAverageVoltage(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// String getter. A null native result becomes null.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product__GetDeviceMACAddress")]
    public static extern string Product__GetDeviceMACAddress(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Double getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product__GetRMSLevel")]
    public static extern double Product__GetRMSLevel(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Bool getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product__ClippingIndicator")]
    public static extern bool Product__ClippingIndicator(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Single-handle call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product_EnableAirplaneMode")]
    public static extern void Product_EnableAirplaneMode(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Int argument.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product_SwitchToMemory")]
    public static extern void Product_SwitchToMemory(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    /// <summary>
    /// A path string followed by three bools, each marshalled as a 4-byte value. Their order
    /// matters, because only their position tells them apart.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product_LoadParamFile")]
    public static extern void Product_LoadParamFile(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, bool jarg3, bool jarg4, bool jarg5);

    /// <summary>
    /// Same five arguments as LoadParamFile; returns a pointer right away.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product_BeginLoadParamFile")]
    public static extern global::System.IntPtr Product_BeginLoadParamFile(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, bool jarg3, bool jarg4, bool jarg5);

    /// <summary>
    /// Release entry for Product handles.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_delete_Product")]
    public static extern void delete_Product(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Returns a pointer that can be wrapped for the ParameterMemoryVector entries.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ParameterMemoryList_GetVector")]
    public static extern global::System.IntPtr ParameterMemoryList_GetVector(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Int count.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ParameterMemoryList__GetCount")]
    public static extern int ParameterMemoryList__GetCount(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Uint index.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ParameterMemoryList_GetItem")]
    public static extern global::System.IntPtr ParameterMemoryList_GetItem(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

    /// <summary>
    /// Release entry.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_delete_ParameterMemoryList")]
    public static extern void delete_ParameterMemoryList(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Returns a pointer that can be wrapped for a vector API.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ScanList_GetVector")]
    public static extern global::System.IntPtr ScanList_GetVector(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Int count.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ScanList__GetCount")]
    public static extern int ScanList__GetCount(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Uint index.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ScanList_GetItem")]
    public static extern global::System.IntPtr ScanList_GetItem(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

    /// <summary>
    /// Release entry.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_delete_ScanList")]
    public static extern void delete_ScanList(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Returns a pointer that can be wrapped for the iOSConnectedDeviceVector entries.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_iOSConnectedDeviceList_GetVector")]
    public static extern global::System.IntPtr iOSConnectedDeviceList_GetVector(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Int count.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_iOSConnectedDeviceList__GetCount")]
    public static extern int iOSConnectedDeviceList__GetCount(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Uint index.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_iOSConnectedDeviceList_GetItem")]
    public static extern global::System.IntPtr iOSConnectedDeviceList_GetItem(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

    /// <summary>
    /// Release entry.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_delete_iOSConnectedDeviceList")]
    public static extern void delete_iOSConnectedDeviceList(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Returns a pointer that can be wrapped for the ConnectedDeviceVector entries.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ConnectedDeviceList_GetVector")]
    public static extern global::System.IntPtr ConnectedDeviceList_GetVector(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Int count.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ConnectedDeviceList__GetCount")]
    public static extern int ConnectedDeviceList__GetCount(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Uint index.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ConnectedDeviceList_GetItem")]
    public static extern global::System.IntPtr ConnectedDeviceList_GetItem(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

    /// <summary>
    /// Release entry.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_delete_ConnectedDeviceList")]
    public static extern void delete_ConnectedDeviceList(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Returns a pointer that can be wrapped for ParameterList_ calls.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ParameterMemory__GetParameters")]
    public static extern global::System.IntPtr ParameterMemory__GetParameters(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Release entry.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_delete_ParameterMemory")]
    public static extern void delete_ParameterMemory(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Returns a pointer that can be wrapped for the ParameterVector entries.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ParameterList_GetVector")]
    public static extern global::System.IntPtr ParameterList_GetVector(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Int count.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ParameterList__GetCount")]
    public static extern int ParameterList__GetCount(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Uint index.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ParameterList_GetItem")]
    public static extern global::System.IntPtr ParameterList_GetItem(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

    /// <summary>
    /// Looks up by a string id. ContainsId below takes the same string.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ParameterList_GetById")]
    public static extern global::System.IntPtr ParameterList_GetById(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

    /// <summary>
    /// Bool test on the same string id as GetById.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ParameterList_ContainsId")]
    public static extern bool ParameterList_ContainsId(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

    /// <summary>
    /// Release entry.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_delete_ParameterList")]
    public static extern void delete_ParameterList(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The Parameter accessors come in int, double and boolean groups, each with a value, a default
    /// and, for the numeric groups, min and max. This first one is a string getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Parameter__GetId")]
    public static extern string Parameter__GetId(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Int getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Parameter__GetType")]
    public static extern int Parameter__GetType(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Bool getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Parameter__IsConstant")]
    public static extern bool Parameter__IsConstant(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Int value getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Parameter__GetValue")]
    public static extern int Parameter__GetValue(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Int setter. IsValidIntValue below takes the same int, so a value can be checked before it is
    /// written.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Parameter__SetValue")]
    public static extern void Parameter__SetValue(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    /// <summary>
    /// Int lower bound.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Parameter__GetMin")]
    public static extern int Parameter__GetMin(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Int upper bound. With GetMin, a range of 0 to 10 admits 11 integer values.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Parameter__GetMax")]
    public static extern int Parameter__GetMax(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Int default.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Parameter__GetDefaultValue")]
    public static extern int Parameter__GetDefaultValue(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Double value getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Parameter__GetDoubleValue")]
    public static extern double Parameter__GetDoubleValue(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Double setter. IsValidDoubleValue takes the same type.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Parameter__SetDoubleValue")]
    public static extern void Parameter__SetDoubleValue(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

    /// <summary>
    /// Double lower bound.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Parameter__GetDoubleMin")]
    public static extern double Parameter__GetDoubleMin(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Double upper bound.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Parameter__GetDoubleMax")]
    public static extern double Parameter__GetDoubleMax(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Double default.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Parameter__GetDoubleDefaultValue")]
    public static extern double Parameter__GetDoubleDefaultValue(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Bool value getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Parameter__BooleanValue")]
    public static extern bool Parameter__BooleanValue(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Bool setter. IsValidBooleanValue takes the same type.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Parameter__SetBooleanValue")]
    public static extern void Parameter__SetBooleanValue(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

    /// <summary>
    /// Bool default.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Parameter__BooleanDefaultValue")]
    public static extern bool Parameter__BooleanDefaultValue(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Returns a pointer that can be wrapped for IndexedList_ calls, whose items are doubles.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Parameter__GetListValues")]
    public static extern global::System.IntPtr Parameter__GetListValues(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Returns a pointer that can be wrapped for IndexedTextList_ calls, whose items are strings.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Parameter__GetTextListValues")]
    public static extern global::System.IntPtr Parameter__GetTextListValues(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// String getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Parameter__GetName")]
    public static extern string Parameter__GetName(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// String getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Parameter__GetUnits")]
    public static extern string Parameter__GetUnits(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// String getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Parameter__GetDescription")]
    public static extern string Parameter__GetDescription(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Bool test of a candidate int.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Parameter_IsValidIntValue")]
    public static extern bool Parameter_IsValidIntValue(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    /// <summary>
    /// Bool test of a candidate double.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Parameter_IsValidDoubleValue")]
    public static extern bool Parameter_IsValidDoubleValue(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

    /// <summary>
    /// Bool test of a candidate bool.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Parameter_IsValidBooleanValue")]
    public static extern bool Parameter_IsValidBooleanValue(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

    /// <summary>
    /// String getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Parameter__GetShortModuleName")]
    public static extern string Parameter__GetShortModuleName(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// String getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Parameter__GetLongModuleName")]
    public static extern string Parameter__GetLongModuleName(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Release entry.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_delete_Parameter")]
    public static extern void delete_Parameter(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// String getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_AdvertisementData__GetName")]
    public static extern string AdvertisementData__GetName(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// String getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_AdvertisementData__GetId")]
    public static extern string AdvertisementData__GetId(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Returned as a managed string, so whatever bytes native code returns go through string
    /// marshalling with the default character set.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_AdvertisementData__GetManufacturingData")]
    public static extern string AdvertisementData__GetManufacturingData(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Release entry.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_delete_AdvertisementData")]
    public static extern void delete_AdvertisementData(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// String getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_iOSConnectedDevice__GetName")]
    public static extern string iOSConnectedDevice__GetName(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// String getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_iOSConnectedDevice__GetId")]
    public static extern string iOSConnectedDevice__GetId(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Release entry.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_delete_iOSConnectedDevice")]
    public static extern void delete_iOSConnectedDevice(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// String getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ConnectedDevice__GetName")]
    public static extern string ConnectedDevice__GetName(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// String getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ConnectedDevice__GetId")]
    public static extern string ConnectedDevice__GetId(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Release entry.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_delete_ConnectedDevice")]
    public static extern void delete_ConnectedDevice(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Returns a pointer for this list's own vector.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_IndexedList_GetVector")]
    public static extern global::System.IntPtr IndexedList_GetVector(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Int count.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_IndexedList__GetCount")]
    public static extern int IndexedList__GetCount(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Uint index and a double returned by value, unlike the pointer-returning list getters.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_IndexedList_GetItem")]
    public static extern double IndexedList_GetItem(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

    /// <summary>
    /// Release entry.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_delete_IndexedList")]
    public static extern void delete_IndexedList(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Returns a pointer for this list's own vector.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_IndexedTextList_GetVector")]
    public static extern global::System.IntPtr IndexedTextList_GetVector(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Int count.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_IndexedTextList__GetCount")]
    public static extern int IndexedTextList__GetCount(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Uint index and a managed string result.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_IndexedTextList_GetItem")]
    public static extern string IndexedTextList_GetItem(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

    /// <summary>
    /// Release entry.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_delete_IndexedTextList")]
    public static extern void delete_IndexedTextList(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Returns a pointer that can be wrapped for the GraphDefinitionVector entries.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_GraphDefinitionList_GetVector")]
    public static extern global::System.IntPtr GraphDefinitionList_GetVector(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Int count.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_GraphDefinitionList__GetCount")]
    public static extern int GraphDefinitionList__GetCount(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Uint index.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_GraphDefinitionList_GetItem")]
    public static extern global::System.IntPtr GraphDefinitionList_GetItem(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

    /// <summary>
    /// Int id lookup.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_GraphDefinitionList_GetById")]
    public static extern global::System.IntPtr GraphDefinitionList_GetById(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    /// <summary>
    /// Bool test on the same int id.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_GraphDefinitionList_ContainsId")]
    public static extern bool GraphDefinitionList_ContainsId(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    /// <summary>
    /// Release entry.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_delete_GraphDefinitionList")]
    public static extern void delete_GraphDefinitionList(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Int getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_GraphDefinition__GetId")]
    public static extern int GraphDefinition__GetId(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Returns a pointer that can be wrapped for Graph_ calls.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_GraphDefinition_CreateGraph")]
    public static extern global::System.IntPtr GraphDefinition_CreateGraph(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Release entry.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_delete_GraphDefinition")]
    public static extern void delete_GraphDefinition(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Int getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Graph__GetId")]
    public static extern int Graph__GetId(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Returns a pointer.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Graph__GetGraphSettings")]
    public static extern global::System.IntPtr Graph__GetGraphSettings(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Int count and a double array passed In and Out. The int goes through without being compared
    /// to the array length.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Graph_SetDomain")]
    public static extern void Graph_SetDomain(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPArray)] double[] jarg3);

    /// <summary>
    /// Same shape as SetDomain. The array is the buffer that native code fills, so it must already
    /// hold as many elements as native code writes.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Graph_CalculatePoints")]
    public static extern void Graph_CalculatePoints(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPArray)] double[] jarg3);

    /// <summary>
    /// Release entry.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_delete_Graph")]
    public static extern void delete_Graph(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Returns a pointer for this list's own vector.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ChirpToolResultList_GetVector")]
    public static extern global::System.IntPtr ChirpToolResultList_GetVector(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Int count.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ChirpToolResultList__GetCount")]
    public static extern int ChirpToolResultList__GetCount(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Uint index and a double result.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ChirpToolResultList_GetItem")]
    public static extern double ChirpToolResultList_GetItem(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

    /// <summary>
    /// Release entry.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_delete_ChirpToolResultList")]
    public static extern void delete_ChirpToolResultList(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Passes a second handle into the manufacturing object.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Manufacturing_SetProduct")]
    public static extern void Manufacturing_SetProduct(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// Returns a pointer that can be wrapped for TestBoxList_ calls.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Manufacturing__GetTestBoxList")]
    public static extern global::System.IntPtr Manufacturing__GetTestBoxList(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Int and a double array that native code fills. __GetNumberOfLevelDetectors gives an int that
    /// a caller can use to size it.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Manufacturing_ReadLevelDetectors")]
    public static extern void Manufacturing_ReadLevelDetectors(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPArray)] double[] jarg3);

    /// <summary>
    /// Bool argument.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Manufacturing_PrepareDeviceForModeling")]
    public static extern void Manufacturing_PrepareDeviceForModeling(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

    /// <summary>
    /// Second handle argument; no result.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Manufacturing_InitializeDevice")]
    public static extern void Manufacturing_InitializeDevice(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// Takes an int and returns a double.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Manufacturing_ReadPreampGain")]
    public static extern double Manufacturing_ReadPreampGain(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    /// <summary>
    /// Int count that can size the array passed to ReadLevelDetectors.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Manufacturing__GetNumberOfLevelDetectors")]
    public static extern int Manufacturing__GetNumberOfLevelDetectors(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Two ints; StopTone below ends the tone.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Manufacturing_GenerateTone")]
    public static extern void Manufacturing_GenerateTone(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

    /// <summary>
    /// Single-value form of ReadLevelDetectors: an int in, a double out.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Manufacturing_ReadLevelDetector")]
    public static extern double Manufacturing_ReadLevelDetector(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    /// <summary>
    /// Int and double. GetCompensationGainValue below reads back a double for an int.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Manufacturing_SetCompensationGain")]
    public static extern void Manufacturing_SetCompensationGain(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, double jarg3);

    /// <summary>
    /// Int argument.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Manufacturing_SetSerialID")]
    public static extern void Manufacturing_SetSerialID(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    /// <summary>
    /// Single-handle call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Manufacturing_ConfigureDevice")]
    public static extern void Manufacturing_ConfigureDevice(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Single-handle call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Manufacturing_StopTone")]
    public static extern void Manufacturing_StopTone(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Int getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Manufacturing__GetSampleRate")]
    public static extern int Manufacturing__GetSampleRate(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Four ints, the same shape as CommunicationAdaptor_UnlockParameterAccess.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Manufacturing_SetParameterLockKey")]
    public static extern void Manufacturing_SetParameterLockKey(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

    /// <summary>
    /// Two ints and a byte array passed In and Out. GetManufacturerDataAreaLength below gives an
    /// int that a caller can use to size it.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Manufacturing_WriteManufacturerData")]
    public static extern void Manufacturing_WriteManufacturerData(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPArray)] byte[] jarg4);

    /// <summary>
    /// Int length.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Manufacturing_GetManufacturerDataAreaLength")]
    public static extern int Manufacturing_GetManufacturerDataAreaLength(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Int and byte array, the same shape as Product_WriteVoiceAlert.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Manufacturing_WriteVoiceAlert")]
    public static extern void Manufacturing_WriteVoiceAlert(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPArray)] byte[] jarg3);

    /// <summary>
    /// Int in, double out.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Manufacturing_GetCompensationGainValue")]
    public static extern double Manufacturing_GetCompensationGainValue(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    /// <summary>
    /// Release entry.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_delete_Manufacturing")]
    public static extern void delete_Manufacturing(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Double getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_FreqPoint__GetFrequency")]
    public static extern double FreqPoint__GetFrequency(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Double getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_FreqPoint__GetMagnitude")]
    public static extern double FreqPoint__GetMagnitude(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Double getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_FreqPoint__GetPhase")]
    public static extern double FreqPoint__GetPhase(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Release entry.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_delete_FreqPoint")]
    public static extern void delete_FreqPoint(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Returns a pointer that can be wrapped for the FreqPointVector entries.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_FreqPointList_GetVector")]
    public static extern global::System.IntPtr FreqPointList_GetVector(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Int count.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_FreqPointList__GetCount")]
    public static extern int FreqPointList__GetCount(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Uint index.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_FreqPointList_GetItem")]
    public static extern global::System.IntPtr FreqPointList_GetItem(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

    /// <summary>
    /// Release entry.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_delete_FreqPointList")]
    public static extern void delete_FreqPointList(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// String getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TestBox__GetName")]
    public static extern string TestBox__GetName(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Returns a pointer.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TestBox__GetSettings")]
    public static extern global::System.IntPtr TestBox__GetSettings(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Single-handle call. IsOpen below returns a bool for the same object.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TestBox_Open")]
    public static extern void TestBox_Open(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Single-handle call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TestBox_CloseDevice")]
    public static extern void TestBox_CloseDevice(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// A double in, a pointer out. FreqPoint getters read doubles from the pointer type kept in
    /// FreqPointVector.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TestBox_MeasurePureTone")]
    public static extern global::System.IntPtr TestBox_MeasurePureTone(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

    /// <summary>
    /// Int and a double array passed In and Out; returns a pointer.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TestBox_MeasureComplexSignal")]
    public static extern global::System.IntPtr TestBox_MeasureComplexSignal(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPArray)] double[] jarg3);

    /// <summary>
    /// Two doubles.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TestBox_GeneratePureTone")]
    public static extern void TestBox_GeneratePureTone(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2, double jarg3);

    /// <summary>
    /// One double.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TestBox_GenerateComplexSignal")]
    public static extern void TestBox_GenerateComplexSignal(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

    /// <summary>
    /// Single-handle call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TestBox_Stop")]
    public static extern void TestBox_Stop(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Bool argument.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TestBox_SetMagneticFieldMode")]
    public static extern void TestBox_SetMagneticFieldMode(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

    /// <summary>
    /// Bool getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TestBox_IsOpen")]
    public static extern bool TestBox_IsOpen(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Release entry.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_delete_TestBox")]
    public static extern void delete_TestBox(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Returns a pointer that can be wrapped for the TestBoxVector entries.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TestBoxList_GetVector")]
    public static extern global::System.IntPtr TestBoxList_GetVector(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Int count.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TestBoxList__GetCount")]
    public static extern int TestBoxList__GetCount(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Uint index.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TestBoxList_GetItem")]
    public static extern global::System.IntPtr TestBoxList_GetItem(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

    /// <summary>
    /// String id lookup.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TestBoxList_GetById")]
    public static extern global::System.IntPtr TestBoxList_GetById(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

    /// <summary>
    /// Bool test on the same string id.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TestBoxList_ContainsId")]
    public static extern bool TestBoxList_ContainsId(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

    /// <summary>
    /// Release entry.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_delete_TestBoxList")]
    public static extern void delete_TestBoxList(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// String getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_LiveDisplay__GetName")]
    public static extern string LiveDisplay__GetName(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Int getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_LiveDisplay__GetType")]
    public static extern int LiveDisplay__GetType(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Returns a string produced on each call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_LiveDisplay_Read")]
    public static extern string LiveDisplay_Read(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Single-handle call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_LiveDisplay_Start")]
    public static extern void LiveDisplay_Start(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Single-handle call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_LiveDisplay_Stop")]
    public static extern void LiveDisplay_Stop(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Release entry.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_delete_LiveDisplay")]
    public static extern void delete_LiveDisplay(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Returns a pointer that can be wrapped for the LiveDisplayVector entries.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_LiveDisplayList_GetVector")]
    public static extern global::System.IntPtr LiveDisplayList_GetVector(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Int count.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_LiveDisplayList__GetCount")]
    public static extern int LiveDisplayList__GetCount(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Uint index.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_LiveDisplayList_GetItem")]
    public static extern global::System.IntPtr LiveDisplayList_GetItem(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

    /// <summary>
    /// Int id lookup.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_LiveDisplayList_GetById")]
    public static extern global::System.IntPtr LiveDisplayList_GetById(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    /// <summary>
    /// Bool test on the same int id.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_LiveDisplayList_ContainsId")]
    public static extern bool LiveDisplayList_ContainsId(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    /// <summary>
    /// Release entry.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_delete_LiveDisplayList")]
    public static extern void delete_LiveDisplayList(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Int getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Event__GetType")]
    public static extern int Event__GetType(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// String getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Event__GetData")]
    public static extern string Event__GetData(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Release entry.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_delete_Event")]
    public static extern void delete_Event(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Returns a pointer that can be wrapped for the Event__ getters above.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_EventHandler_GetEvent")]
    public static extern global::System.IntPtr EventHandler_GetEvent(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Single-handle call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_EventHandler_Exit")]
    public static extern void EventHandler_Exit(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Release entry.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_delete_EventHandler")]
    public static extern void delete_EventHandler(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Passes a second handle into the wireless control object.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_WirelessControl_SetCommunicationAdaptor")]
    public static extern void WirelessControl_SetCommunicationAdaptor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// Int getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_WirelessControl__GetVolume")]
    public static extern int WirelessControl__GetVolume(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Int setter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_WirelessControl__SetVolume")]
    public static extern void WirelessControl__SetVolume(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    /// <summary>
    /// Bool argument.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_WirelessControl_ChangeVolume")]
    public static extern void WirelessControl_ChangeVolume(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

    /// <summary>
    /// Int getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_WirelessControl__GetCurrentMemory")]
    public static extern int WirelessControl__GetCurrentMemory(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Int setter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_WirelessControl__SetCurrentMemory")]
    public static extern void WirelessControl__SetCurrentMemory(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    /// <summary>
    /// Bool argument.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_WirelessControl_ChangeMemory")]
    public static extern void WirelessControl_ChangeMemory(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

    /// <summary>
    /// Int count.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_WirelessControl__GetNumberOfMemories")]
    public static extern int WirelessControl__GetNumberOfMemories(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Int in, bool out.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_WirelessControl_MemoryEnabled")]
    public static extern bool WirelessControl_MemoryEnabled(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    /// <summary>
    /// Int getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_WirelessControl__GetBatteryLevel")]
    public static extern int WirelessControl__GetBatteryLevel(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Int getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_WirelessControl__GetAuxAttenuation")]
    public static extern int WirelessControl__GetAuxAttenuation(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Int setter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_WirelessControl__SetAuxAttenuation")]
    public static extern void WirelessControl__SetAuxAttenuation(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    /// <summary>
    /// Int getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_WirelessControl__GetMicAttenuation")]
    public static extern int WirelessControl__GetMicAttenuation(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Int setter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_WirelessControl__SetMicAttenuation")]
    public static extern void WirelessControl__SetMicAttenuation(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    /// <summary>
    /// Int getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_WirelessControl__GetECMemory")]
    public static extern int WirelessControl__GetECMemory(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Int getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_WirelessControl__GetStreamAddress")]
    public static extern int WirelessControl__GetStreamAddress(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Int setter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_WirelessControl__SetStreamAddress")]
    public static extern void WirelessControl__SetStreamAddress(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    /// <summary>
    /// Int getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_WirelessControl__GetStreamChannelList")]
    public static extern int WirelessControl__GetStreamChannelList(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Int setter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_WirelessControl__SetStreamChannelList")]
    public static extern void WirelessControl__SetStreamChannelList(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    /// <summary>
    /// Int and a byte array that native code fills. The array must already be large enough, because
    /// only its address is passed.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_WirelessControl_ReadStreamEncryptionKey")]
    public static extern void WirelessControl_ReadStreamEncryptionKey(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPArray)] byte[] jarg3);

    /// <summary>
    /// Int and a byte array whose contents are sent to native code, which must copy any it keeps.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_WirelessControl_WriteStreamEncryptionKey")]
    public static extern void WirelessControl_WriteStreamEncryptionKey(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPArray)] byte[] jarg3);

    /// <summary>
    /// String getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_WirelessControl__GetManufacturerName")]
    public static extern string WirelessControl__GetManufacturerName(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// String getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_WirelessControl__GetModelNumber")]
    public static extern string WirelessControl__GetModelNumber(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// String getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_WirelessControl__GetSerialNumber")]
    public static extern string WirelessControl__GetSerialNumber(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// String getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_WirelessControl__GetHardwareRevision")]
    public static extern string WirelessControl__GetHardwareRevision(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Release entry.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_delete_WirelessControl")]
    public static extern void delete_WirelessControl(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The SWIGSmartPtrUpcast entries take and return a bare IntPtr rather than a HandleRef. The
    /// argument therefore does not keep any wrapper alive during the call, and a caller passing a
    /// pointer taken from a wrapper has to keep that wrapper reachable, for example with
    /// GC.KeepAlive after the call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductManager_SWIGSmartPtrUpcast")]
    public static extern global::System.IntPtr ProductManager_SWIGSmartPtrUpcast(global::System.IntPtr jarg1);

    /// <summary>
    /// Same IntPtr-in, IntPtr-out shape as ProductManager_SWIGSmartPtrUpcast.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_CommunicationAdaptor_SWIGSmartPtrUpcast")]
    public static extern global::System.IntPtr CommunicationAdaptor_SWIGSmartPtrUpcast(global::System.IntPtr jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_DeviceInfo_SWIGSmartPtrUpcast")]
    public static extern global::System.IntPtr DeviceInfo_SWIGSmartPtrUpcast(global::System.IntPtr jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_AsyncResult_SWIGSmartPtrUpcast")]
    public static extern global::System.IntPtr AsyncResult_SWIGSmartPtrUpcast(global::System.IntPtr jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Library_SWIGSmartPtrUpcast")]
    public static extern global::System.IntPtr Library_SWIGSmartPtrUpcast(global::System.IntPtr jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductDefinitionList_SWIGSmartPtrUpcast")]
    public static extern global::System.IntPtr ProductDefinitionList_SWIGSmartPtrUpcast(global::System.IntPtr jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ProductDefinition_SWIGSmartPtrUpcast")]
    public static extern global::System.IntPtr ProductDefinition_SWIGSmartPtrUpcast(global::System.IntPtr jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TransducerModelList_SWIGSmartPtrUpcast")]
    public static extern global::System.IntPtr TransducerModelList_SWIGSmartPtrUpcast(global::System.IntPtr jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TransducerModel_SWIGSmartPtrUpcast")]
    public static extern global::System.IntPtr TransducerModel_SWIGSmartPtrUpcast(global::System.IntPtr jarg1);

    /// <summary>
    /// Same IntPtr shape as the other upcast entries.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Product_SWIGSmartPtrUpcast")]
    public static extern global::System.IntPtr Product_SWIGSmartPtrUpcast(global::System.IntPtr jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ParameterMemoryList_SWIGSmartPtrUpcast")]
    public static extern global::System.IntPtr ParameterMemoryList_SWIGSmartPtrUpcast(global::System.IntPtr jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ScanList_SWIGSmartPtrUpcast")]
    public static extern global::System.IntPtr ScanList_SWIGSmartPtrUpcast(global::System.IntPtr jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_iOSConnectedDeviceList_SWIGSmartPtrUpcast")]
    public static extern global::System.IntPtr iOSConnectedDeviceList_SWIGSmartPtrUpcast(global::System.IntPtr jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ConnectedDeviceList_SWIGSmartPtrUpcast")]
    public static extern global::System.IntPtr ConnectedDeviceList_SWIGSmartPtrUpcast(global::System.IntPtr jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ParameterMemory_SWIGSmartPtrUpcast")]
    public static extern global::System.IntPtr ParameterMemory_SWIGSmartPtrUpcast(global::System.IntPtr jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ParameterList_SWIGSmartPtrUpcast")]
    public static extern global::System.IntPtr ParameterList_SWIGSmartPtrUpcast(global::System.IntPtr jarg1);

    /// <summary>
    /// Same IntPtr shape as the other upcast entries.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Parameter_SWIGSmartPtrUpcast")]
    public static extern global::System.IntPtr Parameter_SWIGSmartPtrUpcast(global::System.IntPtr jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_AdvertisementData_SWIGSmartPtrUpcast")]
    public static extern global::System.IntPtr AdvertisementData_SWIGSmartPtrUpcast(global::System.IntPtr jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_iOSConnectedDevice_SWIGSmartPtrUpcast")]
    public static extern global::System.IntPtr iOSConnectedDevice_SWIGSmartPtrUpcast(global::System.IntPtr jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ConnectedDevice_SWIGSmartPtrUpcast")]
    public static extern global::System.IntPtr ConnectedDevice_SWIGSmartPtrUpcast(global::System.IntPtr jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_IndexedList_SWIGSmartPtrUpcast")]
    public static extern global::System.IntPtr IndexedList_SWIGSmartPtrUpcast(global::System.IntPtr jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_IndexedTextList_SWIGSmartPtrUpcast")]
    public static extern global::System.IntPtr IndexedTextList_SWIGSmartPtrUpcast(global::System.IntPtr jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_GraphDefinitionList_SWIGSmartPtrUpcast")]
    public static extern global::System.IntPtr GraphDefinitionList_SWIGSmartPtrUpcast(global::System.IntPtr jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_GraphDefinition_SWIGSmartPtrUpcast")]
    public static extern global::System.IntPtr GraphDefinition_SWIGSmartPtrUpcast(global::System.IntPtr jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Graph_SWIGSmartPtrUpcast")]
    public static extern global::System.IntPtr Graph_SWIGSmartPtrUpcast(global::System.IntPtr jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_ChirpToolResultList_SWIGSmartPtrUpcast")]
    public static extern global::System.IntPtr ChirpToolResultList_SWIGSmartPtrUpcast(global::System.IntPtr jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Manufacturing_SWIGSmartPtrUpcast")]
    public static extern global::System.IntPtr Manufacturing_SWIGSmartPtrUpcast(global::System.IntPtr jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_FreqPoint_SWIGSmartPtrUpcast")]
    public static extern global::System.IntPtr FreqPoint_SWIGSmartPtrUpcast(global::System.IntPtr jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_FreqPointList_SWIGSmartPtrUpcast")]
    public static extern global::System.IntPtr FreqPointList_SWIGSmartPtrUpcast(global::System.IntPtr jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TestBox_SWIGSmartPtrUpcast")]
    public static extern global::System.IntPtr TestBox_SWIGSmartPtrUpcast(global::System.IntPtr jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_TestBoxList_SWIGSmartPtrUpcast")]
    public static extern global::System.IntPtr TestBoxList_SWIGSmartPtrUpcast(global::System.IntPtr jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_LiveDisplay_SWIGSmartPtrUpcast")]
    public static extern global::System.IntPtr LiveDisplay_SWIGSmartPtrUpcast(global::System.IntPtr jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_LiveDisplayList_SWIGSmartPtrUpcast")]
    public static extern global::System.IntPtr LiveDisplayList_SWIGSmartPtrUpcast(global::System.IntPtr jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_Event_SWIGSmartPtrUpcast")]
    public static extern global::System.IntPtr Event_SWIGSmartPtrUpcast(global::System.IntPtr jarg1);

    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_EventHandler_SWIGSmartPtrUpcast")]
    public static extern global::System.IntPtr EventHandler_SWIGSmartPtrUpcast(global::System.IntPtr jarg1);

    /// <summary>
    /// Same IntPtr shape as the other upcast entries.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("SDNative", EntryPoint="CSharp_SolneVan_WirelessControl_SWIGSmartPtrUpcast")]
    public static extern global::System.IntPtr WirelessControl_SWIGSmartPtrUpcast(global::System.IntPtr jarg1);
  }
}
