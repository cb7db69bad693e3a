/*
 * Holds the decimal symbol and thousands separator for Excel output in a natively allocated
 * object. Both properties read and write the native fields on each access, and Set updates both in
 * one call, so nothing is cached on the C# side. The public constructors own the native object,
 * which Dispose or the finalizer deletes at most once.
 */
using System;
using System.Runtime.InteropServices;

namespace evviria.conversion.pdf2office {

public partial class PDF2ExcelSettingData : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PDF2ExcelSettingData(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null settings object becomes a zero handle, so native code receives a null pointer instead
  /// of an error here.
  /// </summary>
  internal static HandleRef getCPtr(PDF2ExcelSettingData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PDF2ExcelSettingData() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          PDF2OfficeModulePINVOKE.delete_PDF2ExcelSettingData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Uses the native default constructor; the starting values are whatever native code sets and can
  /// be read back through the properties.
  /// </summary>
  public PDF2ExcelSettingData() : this(PDF2OfficeModulePINVOKE.new_PDF2ExcelSettingData__SWIG_0(), true) {
  }

  public PDF2ExcelSettingData(string decimal_symbol, string thousands_separator) : this(PDF2OfficeModulePINVOKE.new_PDF2ExcelSettingData__SWIG_1(decimal_symbol, thousands_separator), true) {
  }

  public void Set(string decimal_symbol, string thousands_separator) {
    PDF2OfficeModulePINVOKE.PDF2ExcelSettingData_Set(swigCPtr, decimal_symbol, thousands_separator);
  }

  public string decimal_symbol {
    set {
      PDF2OfficeModulePINVOKE.PDF2ExcelSettingData_decimal_symbol_set(swigCPtr, value);
    } 
    get {
      return PDF2OfficeModulePINVOKE.PDF2ExcelSettingData_decimal_symbol_get(swigCPtr);
    } 
  }

  public string thousands_separator {
    set {
      PDF2OfficeModulePINVOKE.PDF2ExcelSettingData_thousands_separator_set(swigCPtr, value);
    } 
    get {
      return PDF2OfficeModulePINVOKE.PDF2ExcelSettingData_thousands_separator_get(swigCPtr);
    } 
  }

}

}
