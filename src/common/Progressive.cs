/*
 * Wrapper for a native step-by-step task, such as a started conversion. Callers call Continue
 * until it stops returning e_ToBeContinued and then dispose the wrapper, which deletes the native
 * task only if this wrapper owns it.
 */
namespace evviria.common {

public partial class Progressive : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Progressive(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Progressive obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~Progressive() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CommonModulePINVOKE.delete_Progressive(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  /** 
 * Continue the progressive process.
 *
 * @return The state of the progressive process.
 */
  public Progressive.State Continue() {
    // The native int is cast straight to State, so 0, 1 and 2 become e_Error, e_ToBeContinued and
    // e_Finished by the enum's implicit numbering.
    Progressive.State ret = (Progressive.State)CommonModulePINVOKE.Progressive_Continue(swigCPtr);
    return ret;
  }

  public enum State {
    e_Error,
    e_ToBeContinued,
    e_Finished
  }

}

}
