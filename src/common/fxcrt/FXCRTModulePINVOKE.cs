/*
 * P/Invoke declarations into evviriasdk for three callback classes: PauseCallback, StreamCallback
 * and FileReaderCallback. Each class has a constructor that returns a raw pointer, a delete that
 * takes a HandleRef, and native versions of its virtual methods. Each also has a director_connect
 * that gives the engine one delegate per overridable method, so the engine can call back into
 * managed overrides.
 */
namespace evviria.common.fxcrt {

class FXCRTModulePINVOKE {
  [global::System.Runtime.InteropServices.DllImport("evviriasdk")]
  public static extern global::System.IntPtr new_PauseCallback();

  [global::System.Runtime.InteropServices.DllImport("evviriasdk")]
  public static extern void delete_PauseCallback(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// This is the native NeedToPauseNow; WrapperTests expects it to return false when no override is
  /// connected.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("evviriasdk")]
  public static extern bool PauseCallback_NeedToPauseNow(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a single delegate, for NeedToPauseNow; the delegate type is nested in PauseCallback.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("evviriasdk")]
  public static extern void PauseCallback_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, PauseCallback.SwigDelegatePauseCallback_0 jarg2);

  [global::System.Runtime.InteropServices.DllImport("evviriasdk")]
  public static extern global::System.IntPtr new_StreamCallback();

  [global::System.Runtime.InteropServices.DllImport("evviriasdk")]
  public static extern void delete_StreamCallback(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("evviriasdk")]
  public static extern global::System.IntPtr StreamCallback_Retain(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("evviriasdk")]
  public static extern void StreamCallback_Release(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("evviriasdk")]
  public static extern long StreamCallback_GetSize(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("evviriasdk")]
  public static extern bool StreamCallback_IsEOF(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("evviriasdk")]
  public static extern long StreamCallback_GetPosition(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// There are two ReadBlock overloads. This one takes a buffer, an explicit long offset and a
  /// size, and returns a bool. The next one takes only a buffer and a size, and returns a uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("evviriasdk")]
  public static extern bool StreamCallback_ReadBlock__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, long jarg3, uint jarg4);

  [global::System.Runtime.InteropServices.DllImport("evviriasdk")]
  public static extern uint StreamCallback_ReadBlock__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, uint jarg3);

  /// <summary>
  /// WriteBlock has the same shape as the positioned ReadBlock (buffer, long offset, uint size,
  /// bool result); the tests' stream subclass overrides it to collect converted output.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("evviriasdk")]
  public static extern bool StreamCallback_WriteBlock(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, long jarg3, uint jarg4);

  [global::System.Runtime.InteropServices.DllImport("evviriasdk")]
  public static extern bool StreamCallback_Flush(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes nine delegates, SwigDelegateStreamCallback_0 through _8. The arguments are positional,
  /// so the delegates must be passed in the order this signature lists them.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("evviriasdk")]
  public static extern void StreamCallback_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, StreamCallback.SwigDelegateStreamCallback_0 jarg2, StreamCallback.SwigDelegateStreamCallback_1 jarg3, StreamCallback.SwigDelegateStreamCallback_2 jarg4, StreamCallback.SwigDelegateStreamCallback_3 jarg5, StreamCallback.SwigDelegateStreamCallback_4 jarg6, StreamCallback.SwigDelegateStreamCallback_5 jarg7, StreamCallback.SwigDelegateStreamCallback_6 jarg8, StreamCallback.SwigDelegateStreamCallback_7 jarg9, StreamCallback.SwigDelegateStreamCallback_8 jarg10);

  [global::System.Runtime.InteropServices.DllImport("evviriasdk")]
  public static extern global::System.IntPtr new_FileReaderCallback();

  [global::System.Runtime.InteropServices.DllImport("evviriasdk")]
  public static extern void delete_FileReaderCallback(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// GetSize and ReadBlock are the two FileReaderCallback methods, matching the two delegates its
  /// director_connect takes.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("evviriasdk")]
  public static extern long FileReaderCallback_GetSize(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("evviriasdk")]
  public static extern bool FileReaderCallback_ReadBlock(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, long jarg3, uint jarg4);

  [global::System.Runtime.InteropServices.DllImport("evviriasdk")]
  public static extern void FileReaderCallback_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, FileReaderCallback.SwigDelegateFileReaderCallback_0 jarg2, FileReaderCallback.SwigDelegateFileReaderCallback_1 jarg3);
}

}
