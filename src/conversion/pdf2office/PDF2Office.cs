/*
 * Starts PDF-to-Word, Excel and PowerPoint conversions through native calls and returns each as a
 * Progressive that owns the returned native object. Every format has two overloads: one reads the
 * source and writes the result by file path, the other uses a FileReaderCallback for input and a
 * StreamCallback for output. Settings and the ConvertCallback are passed as raw handles, and a
 * null for either becomes a zero pointer. After each native call, an exception recorded during it
 * is rethrown before the result is returned.
 */
using System;
using System.Runtime.InteropServices;

namespace evviria.conversion.pdf2office {

public partial class PDF2Office : evviria.common.Base {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted to the Base type, while this class keeps the
  /// original pointer for its own calls; only the base receives the ownership flag.
  /// </summary>
  internal PDF2Office(global::System.IntPtr cPtr, bool cMemoryOwn) : base(PDF2OfficeModulePINVOKE.PDF2Office_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PDF2Office obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PDF2Office() {
    Dispose();
  }

  public static evviria.common.Progressive StartConvertToWord(string src_pdf_path, string src_pdf_password, string saved_word_file_path, PDF2OfficeSettingData setting_data, ConvertCallback convert_callback) {
    evviria.common.Progressive ret = new evviria.common.Progressive(PDF2OfficeModulePINVOKE.PDF2Office_StartConvertToWord__SWIG_0(src_pdf_path, src_pdf_password, saved_word_file_path, PDF2OfficeSettingData.getCPtr(setting_data), ConvertCallback.getCPtr(convert_callback)), true);
    // An error raised during the native call is recorded rather than thrown, so this check
    // directly after the call is what surfaces it to the caller.
    if (PDF2OfficeModulePINVOKE.SWIGPendingException.Pending) throw PDF2OfficeModulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stream variant: the source PDF comes from src_pdf_reader and the Word output goes to
  /// saved_word_file_stream; the Excel and PowerPoint methods below follow the same path-or-stream
  /// pairing.
  /// </summary>
  public static evviria.common.Progressive StartConvertToWord(evviria.common.fxcrt.FileReaderCallback src_pdf_reader, string src_pdf_password, evviria.common.fxcrt.StreamCallback saved_word_file_stream, PDF2OfficeSettingData setting_data, ConvertCallback convert_callback) {
    evviria.common.Progressive ret = new evviria.common.Progressive(PDF2OfficeModulePINVOKE.PDF2Office_StartConvertToWord__SWIG_1(evviria.common.fxcrt.FileReaderCallback.getCPtr(src_pdf_reader), src_pdf_password, evviria.common.fxcrt.StreamCallback.getCPtr(saved_word_file_stream), PDF2OfficeSettingData.getCPtr(setting_data), ConvertCallback.getCPtr(convert_callback)), true);
    if (PDF2OfficeModulePINVOKE.SWIGPendingException.Pending) throw PDF2OfficeModulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static evviria.common.Progressive StartConvertToExcel(string src_pdf_path, string src_pdf_password, string saved_excel_file_path, PDF2OfficeSettingData setting_data, ConvertCallback convert_callback) {
    evviria.common.Progressive ret = new evviria.common.Progressive(PDF2OfficeModulePINVOKE.PDF2Office_StartConvertToExcel__SWIG_0(src_pdf_path, src_pdf_password, saved_excel_file_path, PDF2OfficeSettingData.getCPtr(setting_data), ConvertCallback.getCPtr(convert_callback)), true);
    if (PDF2OfficeModulePINVOKE.SWIGPendingException.Pending) throw PDF2OfficeModulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static evviria.common.Progressive StartConvertToExcel(evviria.common.fxcrt.FileReaderCallback src_pdf_reader, string src_pdf_password, evviria.common.fxcrt.StreamCallback saved_excel_file_stream, PDF2OfficeSettingData setting_data, ConvertCallback convert_callback) {
    evviria.common.Progressive ret = new evviria.common.Progressive(PDF2OfficeModulePINVOKE.PDF2Office_StartConvertToExcel__SWIG_1(evviria.common.fxcrt.FileReaderCallback.getCPtr(src_pdf_reader), src_pdf_password, evviria.common.fxcrt.StreamCallback.getCPtr(saved_excel_file_stream), PDF2OfficeSettingData.getCPtr(setting_data), ConvertCallback.getCPtr(convert_callback)), true);
    if (PDF2OfficeModulePINVOKE.SWIGPendingException.Pending) throw PDF2OfficeModulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static evviria.common.Progressive StartConvertToPowerPoint(string src_pdf_path, string src_pdf_password, string saved_ppt_file_path, PDF2OfficeSettingData setting_data, ConvertCallback convert_callback) {
    evviria.common.Progressive ret = new evviria.common.Progressive(PDF2OfficeModulePINVOKE.PDF2Office_StartConvertToPowerPoint__SWIG_0(src_pdf_path, src_pdf_password, saved_ppt_file_path, PDF2OfficeSettingData.getCPtr(setting_data), ConvertCallback.getCPtr(convert_callback)), true);
    if (PDF2OfficeModulePINVOKE.SWIGPendingException.Pending) throw PDF2OfficeModulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static evviria.common.Progressive StartConvertToPowerPoint(evviria.common.fxcrt.FileReaderCallback src_pdf_reader, string src_pdf_password, evviria.common.fxcrt.StreamCallback saved_ppt_file_stream, PDF2OfficeSettingData setting_data, ConvertCallback convert_callback) {
    evviria.common.Progressive ret = new evviria.common.Progressive(PDF2OfficeModulePINVOKE.PDF2Office_StartConvertToPowerPoint__SWIG_1(evviria.common.fxcrt.FileReaderCallback.getCPtr(src_pdf_reader), src_pdf_password, evviria.common.fxcrt.StreamCallback.getCPtr(saved_ppt_file_stream), PDF2OfficeSettingData.getCPtr(setting_data), ConvertCallback.getCPtr(convert_callback)), true);
    if (PDF2OfficeModulePINVOKE.SWIGPendingException.Pending) throw PDF2OfficeModulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates and owns a native PDF2Office instance; the conversion methods are static and need no
  /// instance.
  /// </summary>
  public PDF2Office() : this(PDF2OfficeModulePINVOKE.new_PDF2Office(), true) {
  }

}

}
