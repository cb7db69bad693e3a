/*
 * Lets managed code act as a byte source for the native engine. The public constructor creates a
 * native reader that this wrapper owns, then connects it. For each of GetSize and ReadBlock that a
 * subclass overrides, the engine gets a delegate that forwards to the override; a method left
 * alone gets a null delegate. Dispose deletes the owned native reader once.
 */
namespace evviria.common.fxcrt {

/// <summary>
/// Callback for application to supply the engine with a source to read from.
/// </summary>
public partial class FileReaderCallback : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal FileReaderCallback(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(FileReaderCallback obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~FileReaderCallback() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          FXCRTModulePINVOKE.delete_FileReaderCallback(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  /** 
 * Get file size.
 *
 * @return file size (bytes).
 */
  public virtual long GetSize() {
    return FXCRTModulePINVOKE.FileReaderCallback_GetSize(swigCPtr);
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
    return FXCRTModulePINVOKE.FileReaderCallback_ReadBlock(swigCPtr, buffer, offset, size);
  }

  /// <summary>
  /// Connecting must come after creation, because it uses the swigCPtr that the chained constructor
  /// sets.
  /// </summary>
  public FileReaderCallback() : this(FXCRTModulePINVOKE.new_FileReaderCallback(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // Example: a subclass that overrides only ReadBlock gets swigDelegate1 set and swigDelegate0
    // left null, and both are passed to the engine.
    if (SwigDerivedClassHasMethod("GetSize", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateFileReaderCallback_0(SwigDirectorGetSize);
    if (SwigDerivedClassHasMethod("ReadBlock", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateFileReaderCallback_1(SwigDirectorReadBlock);
    FXCRTModulePINVOKE.FileReaderCallback_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Looks the method up on the runtime type by its exact parameter types, public or not, so an
    // override with those parameters is found instead of the base method.
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for FileReaderCallback itself, so a plain FileReaderCallback connects
    // no delegates, while a subclass that declares the override, such as the tests' ByteReader,
    // returns true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(FileReaderCallback));
    return hasDerivedMethod;
  }

  private long SwigDirectorGetSize() {
    return GetSize();
  }

  private bool SwigDirectorReadBlock(global::System.IntPtr buffer, long offset, uint size) {
    return ReadBlock(buffer, offset, size);
  }

  public delegate long SwigDelegateFileReaderCallback_0();
  public delegate bool SwigDelegateFileReaderCallback_1(global::System.IntPtr buffer, long offset, uint size);

  /// <summary>
  /// These fields keep the delegates passed to the engine reachable for as long as this wrapper is.
  /// </summary>
  private SwigDelegateFileReaderCallback_0 swigDelegate0;
  private SwigDelegateFileReaderCallback_1 swigDelegate1;

  /// <summary>
  /// Parameter lists for the reflection lookup. They must match GetSize's empty list and
  /// ReadBlock's IntPtr, long, uint exactly, or the lookup finds the wrong method.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {typeof(global::System.IntPtr), typeof(long), typeof(uint)};
}

}
