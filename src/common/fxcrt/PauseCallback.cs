/*
 * Wraps a native pause-decision object so that native code can ask managed code whether to pause.
 * The public constructor creates and owns the native object. If a subclass overrides
 * NeedToPauseNow, it also registers a delegate so native calls reach the override. Dispose, also
 * run by the finalizer, frees an owned native object once and clears the handle.
 */
namespace evviria.common.fxcrt {

/// <summary>
/// Class used to determine when to pause raster or render process.
/// </summary>
public partial class PauseCallback : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; the internal constructor lets a wrapper borrow a
  /// pointer without freeing it.
  /// </summary>
  protected bool swigCMemOwn;

  internal PauseCallback(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(PauseCallback obj) {
    // A null wrapper yields a zero handle, so native calls receive a null pointer instead of
    // throwing.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~PauseCallback() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          FXCRTModulePINVOKE.delete_PauseCallback(swigCPtr);
        }
        // Clearing the handle makes a second Dispose call do nothing.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  /** 
 * Called when there need a pause to determine whether to pause.
 *
<return>The return value indicating whither to pause or not, false means continue, true means pause.</return>
 */
  public virtual bool NeedToPauseNow() {
    return FXCRTModulePINVOKE.PauseCallback_NeedToPauseNow(swigCPtr);
  }

  public PauseCallback() : this(FXCRTModulePINVOKE.new_PauseCallback(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("NeedToPauseNow", swigMethodTypes0))
      swigDelegate0 = new SwigDelegatePauseCallback_0(SwigDirectorNeedToPauseNow);
    FXCRTModulePINVOKE.PauseCallback_director_connect(swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // The lookup searches for an instance method with no parameters, and its declaring type is a
    // subclass only when a derived class overrides NeedToPauseNow.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(PauseCallback));
    return hasDerivedMethod;
  }

  private bool SwigDirectorNeedToPauseNow() {
    return NeedToPauseNow();
  }

  public delegate bool SwigDelegatePauseCallback_0();

  /// <summary>
  /// The delegate passed to native code is kept in this field so it stays reachable as long as this
  /// object does; it stays null when there is no override.
  /// </summary>
  private SwigDelegatePauseCallback_0 swigDelegate0;

  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] {  };
}

}
