/*
 * Wraps a native conversion-progress callback object so a C# subclass can answer for it. The
 * public constructor creates the native object, then uses reflection to connect delegates only for
 * NeedToPause or ProgressNotify overrides, so native calls reach the subclass through the private
 * SwigDirector methods. The handle and ownership flag are shared by Dispose, the finalizer and
 * every native call, and the handle is zero after Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace evviria.conversion.pdf2office {

public partial class ConvertCallback : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Held in fields so the delegates given to native code stay reachable while this object lives;
  /// each one stays null when its method is not overridden.
  /// </summary>
  private SwigDelegateConvertCallback_0 swigDelegate0;
  private SwigDelegateConvertCallback_1 swigDelegate1;

  internal ConvertCallback(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ConvertCallback obj) {
    // A null callback becomes a zero handle, so native code receives no object.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ConvertCallback() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the native delete and the handle is zeroed after it, so a
          // second Dispose or a later finalizer does nothing.
          swigCMemOwn = false;
          PDF2OfficeModulePINVOKE.delete_ConvertCallback(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public virtual bool NeedToPause() {
    return PDF2OfficeModulePINVOKE.ConvertCallback_NeedToPause(swigCPtr);
  }

  public virtual void ProgressNotify(int converted_count, int total_count) {
    PDF2OfficeModulePINVOKE.ConvertCallback_ProgressNotify(swigCPtr, converted_count, total_count);
  }

  public ConvertCallback() : this(PDF2OfficeModulePINVOKE.new_ConvertCallback(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("NeedToPause", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateConvertCallback_0(SwigDirectorNeedToPause);
    if (SwigDerivedClassHasMethod("ProgressNotify", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateConvertCallback_1(SwigDirectorProgressNotify);
    PDF2OfficeModulePINVOKE.ConvertCallback_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // For a plain ConvertCallback the method is declared on ConvertCallback itself, which is not
    // its own subclass, so this returns false; an override in a derived class returns true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(ConvertCallback));
    return hasDerivedMethod;
  }

  private bool SwigDirectorNeedToPause() {
    return NeedToPause();
  }

  private void SwigDirectorProgressNotify(int converted_count, int total_count) {
    ProgressNotify(converted_count, total_count);
  }

  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] {  };
  public delegate bool SwigDelegateConvertCallback_0();
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] { typeof(int), typeof(int) };
  public delegate void SwigDelegateConvertCallback_1(int converted_count, int total_count);
}

}
