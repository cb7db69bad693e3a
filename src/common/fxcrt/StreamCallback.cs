namespace evviria.common.fxcrt {

/// <summary>
/// Callback for application to supply a FPDF_FILEACCESS with custom read and write functions.
/// </summary>
public partial class StreamCallback : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wrappers made by Retain pass false here, so they do not own the native object.
  /// </summary>
  internal StreamCallback(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(StreamCallback obj) {
    // A null stream is passed to the engine as a zero pointer.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          FXCRTModulePINVOKE.delete_StreamCallback(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /** 
 * add one more reference.
 *
 * @return StreamCallback Object.
 */
  public virtual StreamCallback Retain() {
    global::System.IntPtr cPtr = FXCRTModulePINVOKE.StreamCallback_Retain(swigCPtr);
    // The returned wrapper does not own the native object, and a zero pointer from the engine
    // becomes null.
    return (cPtr == global::System.IntPtr.Zero) ? null : new StreamCallback(cPtr, false);
  }
  /** 
 * lose one reference.
 */
  public virtual void Release() {
    // Drops one engine-side reference; it does not dispose this wrapper.
    FXCRTModulePINVOKE.StreamCallback_Release(swigCPtr);
  }
  /** 
 * Get file size.
 *
 * @return file size (bytes).
 */
  public virtual long GetSize() {
    return FXCRTModulePINVOKE.StreamCallback_GetSize(swigCPtr);
  }
  /** 
 * Whether arrival to the end of file.
 *
 * @return true means arrival to the end of file.
 */
  public virtual bool IsEOF() {
    return FXCRTModulePINVOKE.StreamCallback_IsEOF(swigCPtr);
  }
  /** 
 * Get the current pointer to the file.
 *
 * @return the current pointer to the file.
 */
  public virtual long GetPosition() {
    return FXCRTModulePINVOKE.StreamCallback_GetPosition(swigCPtr);
  }
  /** 
 * Read data at a specified offset.
<param name="buffer">Buffer for holding the read data.</param>
<param name="offset">Offset position for reading.</param>
<param name="size">Number of bytes to be read.</param>
 * 
 * @return true if data is correct, else false will be returned.
 */
  public virtual bool ReadBlock(global::System.IntPtr buffer, long offset, uint size) {
    // Positioned read; returns success as a bool, unlike the two-argument overload which returns a
    // byte count.
    return FXCRTModulePINVOKE.StreamCallback_ReadBlock__SWIG_0(swigCPtr, buffer, offset, size);
  }
  /** 
 * Read data based on the current pointer.
<param name="buffer">Buffer for holding the read data.</param>
<param name="size">Number of bytes to be read.</param>
 * 
 * @return the actual bytes of read data.
 */
  public virtual uint ReadBlock(global::System.IntPtr buffer, uint size) {
    // Reads from the current position and returns how many bytes were actually read, which can be
    // fewer than size.
    return FXCRTModulePINVOKE.StreamCallback_ReadBlock__SWIG_1(swigCPtr, buffer, size);
  }
  /** 
 * Write data at a specified offset.
<param name="buffer">Buffer for holding the written data.</param>
<param name="offset">Offset position for writing.</param>
<param name="size">Number of bytes to be written.</param>
 * 
 * @return true if successful, else false will be returned.
 */
  public virtual bool WriteBlock(global::System.IntPtr buffer, long offset, uint size) {
    return FXCRTModulePINVOKE.StreamCallback_WriteBlock(swigCPtr, buffer, offset, size);
  }
  /** 
 * Flush all internal accessing buffers.
 *
 * @return true if successful, else false will be returned.
 */
  public virtual bool Flush() {
    return FXCRTModulePINVOKE.StreamCallback_Flush(swigCPtr);
  }

  /// <summary>
  /// Native object is created and owned first, then the overridden methods are wired to it.
  /// </summary>
  public StreamCallback() : this(FXCRTModulePINVOKE.new_StreamCallback(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // Each check is independent: a subclass may override any subset, and only the overridden
    // members get a delegate.
    if (SwigDerivedClassHasMethod("Retain", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateStreamCallback_0(SwigDirectorRetain);
    if (SwigDerivedClassHasMethod("Release", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateStreamCallback_1(SwigDirectorRelease);
    if (SwigDerivedClassHasMethod("GetSize", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateStreamCallback_2(SwigDirectorGetSize);
    if (SwigDerivedClassHasMethod("IsEOF", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateStreamCallback_3(SwigDirectorIsEOF);
    if (SwigDerivedClassHasMethod("GetPosition", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateStreamCallback_4(SwigDirectorGetPosition);
    // ReadBlock is overloaded, so the parameter type arrays tell the two overloads apart; without
    // them GetMethod could not pick one.
    if (SwigDerivedClassHasMethod("ReadBlock", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateStreamCallback_5(SwigDirectorReadBlock__SWIG_0);
    if (SwigDerivedClassHasMethod("ReadBlock", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateStreamCallback_6(SwigDirectorReadBlock__SWIG_1);
    if (SwigDerivedClassHasMethod("WriteBlock", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateStreamCallback_7(SwigDirectorWriteBlock);
    if (SwigDerivedClassHasMethod("Flush", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateStreamCallback_8(SwigDirectorFlush);
    // Delegates left null are passed as null, so the engine calls only the members a subclass
    // overrides.
    FXCRTModulePINVOKE.StreamCallback_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Private and protected overrides are found too, so a derived method counts whatever its
    // access.
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(StreamCallback));
    return hasDerivedMethod;
  }

  private global::System.IntPtr SwigDirectorRetain() {
    // An override returning null gives the engine a zero pointer.
    return StreamCallback.getCPtr(Retain()).Handle;
  }

  private void SwigDirectorRelease() {
    Release();
  }

  private long SwigDirectorGetSize() {
    return GetSize();
  }

  private bool SwigDirectorIsEOF() {
    return IsEOF();
  }

  private long SwigDirectorGetPosition() {
    return GetPosition();
  }

  private bool SwigDirectorReadBlock__SWIG_0(global::System.IntPtr buffer, long offset, uint size) {
    return ReadBlock(buffer, offset, size);
  }

  private uint SwigDirectorReadBlock__SWIG_1(global::System.IntPtr buffer, uint size) {
    return ReadBlock(buffer, size);
  }

  private bool SwigDirectorWriteBlock(global::System.IntPtr buffer, long offset, uint size) {
    return WriteBlock(buffer, offset, size);
  }

  private bool SwigDirectorFlush() {
    return Flush();
  }

  public delegate global::System.IntPtr SwigDelegateStreamCallback_0();
  public delegate void SwigDelegateStreamCallback_1();
  public delegate long SwigDelegateStreamCallback_2();
  public delegate bool SwigDelegateStreamCallback_3();
  public delegate long SwigDelegateStreamCallback_4();
  public delegate bool SwigDelegateStreamCallback_5(global::System.IntPtr buffer, long offset, uint size);
  public delegate uint SwigDelegateStreamCallback_6(global::System.IntPtr buffer, uint size);
  public delegate bool SwigDelegateStreamCallback_7(global::System.IntPtr buffer, long offset, uint size);
  public delegate bool SwigDelegateStreamCallback_8();

  /// <summary>
  /// Kept as fields so the delegates the engine calls into stay alive as long as this object.
  /// </summary>
  private SwigDelegateStreamCallback_0 swigDelegate0;
  private SwigDelegateStreamCallback_1 swigDelegate1;
  private SwigDelegateStreamCallback_2 swigDelegate2;
  private SwigDelegateStreamCallback_3 swigDelegate3;
  private SwigDelegateStreamCallback_4 swigDelegate4;
  private SwigDelegateStreamCallback_5 swigDelegate5;
  private SwigDelegateStreamCallback_6 swigDelegate6;
  private SwigDelegateStreamCallback_7 swigDelegate7;
  private SwigDelegateStreamCallback_8 swigDelegate8;

  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  /// <summary>
  /// Must match the parameters of the positioned ReadBlock exactly, or that override is not
  /// detected.
  /// </summary>
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {typeof(global::System.IntPtr), typeof(long), typeof(uint)};
  /// <summary>
  /// Must match the two-argument ReadBlock; a different signature would leave that override
  /// unconnected.
  /// </summary>
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] {typeof(global::System.IntPtr), typeof(uint)};
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {typeof(global::System.IntPtr), typeof(long), typeof(uint)};
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] {  };
}

}
