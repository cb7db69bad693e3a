/*
 * Native bindings for PDF-to-Office conversion, plus a channel that turns native errors into
 * managed exceptions. When this class is first used, its static helper registers a callback with
 * the library. The library calls that callback with an error code and a message, which become a
 * PDFException stored for the current thread until Retrieve takes it. The other declarations are
 * entry points for the convert callback, the Excel and Office setting data, and the three
 * conversions, each started either from a path or from reader and stream callbacks.
 */
using System;
using System.Runtime.InteropServices;

namespace evviria.conversion.pdf2office {

class PDF2OfficeModulePINVOKE {

  protected class SWIGExceptionHelper {

    public delegate void PDFExceptionDelegate(int code, string message);

    /// <summary>
    /// Being a static field, it keeps the delegate handed to native code reachable for the life of
    /// the program.
    /// </summary>
    static PDFExceptionDelegate pdfDelegate = new PDFExceptionDelegate(SetPendingPDFException);

    [global::System.Runtime.InteropServices.DllImport("evviriasdk")]
    public static extern void SWIGRegisterExceptionCallbacks_PDF2OfficeModule(PDFExceptionDelegate pdfDelegate);

    static void SetPendingPDFException(int code, string message) {
      // The code is cast to ErrorCode, and the exception is stored for the calling thread rather
      // than thrown here.
      SWIGPendingException.Set(new evviria.PDFException((evviria.common.ErrorCode)code, message));
    }

    /// <summary>
    /// Runs once, before the helper is first used, and registers the delegate with the library.
    /// </summary>
    static SWIGExceptionHelper() {
      SWIGRegisterExceptionCallbacks_PDF2OfficeModule(pdfDelegate);
    }
  }

  /// <summary>
  /// Creating an instance forces the helper's static constructor to run while this class
  /// initializes.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  public class SWIGPendingException {
    /// <summary>
    /// Each thread has its own slot, so an error raised during one thread's native call never shows
    /// up on another thread.
    /// </summary>
    [global::System.ThreadStatic]
    private static global::System.Exception pendingException = null;

    public static bool Pending {
      get {
        return pendingException != null;
      }
    }

    public static void Set(global::System.Exception e) {
      pendingException = e;
    }

    /// <summary>
    /// Returns the stored exception and clears the slot, so each error is taken only once; it
    /// returns null when nothing is pending.
    /// </summary>
    public static global::System.Exception Retrieve() {
      global::System.Exception e = pendingException;
      pendingException = null;
      return e;
    }
  }

  /// <summary>
  /// An explicit static constructor, even an empty one, makes the field initializers run just
  /// before the class is first used, so the error callback is registered before any native call
  /// declared here.
  /// </summary>
  static PDF2OfficeModulePINVOKE() {
  }

  /// <summary>
  /// ConvertCallback bindings; its director_connect takes two delegates, one for each of
  /// NeedToPause and ProgressNotify, the two methods the test and example subclasses override.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("evviriasdk")]
  public static extern global::System.IntPtr new_ConvertCallback();

  [global::System.Runtime.InteropServices.DllImport("evviriasdk")]
  public static extern void delete_ConvertCallback(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("evviriasdk")]
  public static extern bool ConvertCallback_NeedToPause(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("evviriasdk")]
  public static extern void ConvertCallback_ProgressNotify(HandleRef jarg1, int jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("evviriasdk")]
  public static extern void ConvertCallback_director_connect(HandleRef jarg1, ConvertCallback.SwigDelegateConvertCallback_0 jarg2, ConvertCallback.SwigDelegateConvertCallback_1 jarg3);

  [global::System.Runtime.InteropServices.DllImport("evviriasdk")]
  public static extern global::System.IntPtr new_PDF2ExcelSettingData__SWIG_0();

  /// <summary>
  /// Takes two strings; as WrapperTests shows, the first becomes decimal_symbol and the second
  /// thousands_separator.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("evviriasdk")]
  public static extern global::System.IntPtr new_PDF2ExcelSettingData__SWIG_1(string jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("evviriasdk")]
  public static extern void delete_PDF2ExcelSettingData(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("evviriasdk")]
  public static extern void PDF2ExcelSettingData_Set(HandleRef jarg1, string jarg2, string jarg3);

  [global::System.Runtime.InteropServices.DllImport("evviriasdk")]
  public static extern void PDF2ExcelSettingData_decimal_symbol_set(HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("evviriasdk")]
  public static extern string PDF2ExcelSettingData_decimal_symbol_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("evviriasdk")]
  public static extern void PDF2ExcelSettingData_thousands_separator_set(HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("evviriasdk")]
  public static extern string PDF2ExcelSettingData_thousands_separator_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("evviriasdk")]
  public static extern global::System.IntPtr new_PDF2OfficeSettingData();

  [global::System.Runtime.InteropServices.DllImport("evviriasdk")]
  public static extern void delete_PDF2OfficeSettingData(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("evviriasdk")]
  public static extern void PDF2OfficeSettingData_excel_setting_data_set(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("evviriasdk")]
  public static extern global::System.IntPtr PDF2OfficeSettingData_excel_setting_data_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("evviriasdk")]
  public static extern global::System.IntPtr new_PDF2Office();

  [global::System.Runtime.InteropServices.DllImport("evviriasdk")]
  public static extern global::System.IntPtr PDF2Office_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Each conversion has two overloads. __SWIG_0 takes a source path, a second string and a
  /// destination path. __SWIG_1 takes handles for a source reader and a destination stream, with
  /// the same string between them. Both end with handles for setting data and a callback, and
  /// return a raw pointer that the callers use as a Progressive.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("evviriasdk")]
  public static extern global::System.IntPtr PDF2Office_StartConvertToWord__SWIG_0(string jarg1, string jarg2, string jarg3, HandleRef jarg4, HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("evviriasdk")]
  public static extern global::System.IntPtr PDF2Office_StartConvertToWord__SWIG_1(HandleRef jarg1, string jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("evviriasdk")]
  public static extern global::System.IntPtr PDF2Office_StartConvertToExcel__SWIG_0(string jarg1, string jarg2, string jarg3, HandleRef jarg4, HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("evviriasdk")]
  public static extern global::System.IntPtr PDF2Office_StartConvertToExcel__SWIG_1(HandleRef jarg1, string jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("evviriasdk")]
  public static extern global::System.IntPtr PDF2Office_StartConvertToPowerPoint__SWIG_0(string jarg1, string jarg2, string jarg3, HandleRef jarg4, HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("evviriasdk")]
  public static extern global::System.IntPtr PDF2Office_StartConvertToPowerPoint__SWIG_1(HandleRef jarg1, string jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);
}

}
