/*
 * Wraps native conversion settings whose one exposed field holds the Excel options; the public
 * constructor creates a native object that this wrapper owns and deletes on Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace evviria.conversion.pdf2office {

public partial class PDF2OfficeSettingData : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PDF2OfficeSettingData(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PDF2OfficeSettingData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PDF2OfficeSettingData() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          PDF2OfficeModulePINVOKE.delete_PDF2OfficeSettingData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public PDF2OfficeSettingData() : this(PDF2OfficeModulePINVOKE.new_PDF2OfficeSettingData(), true) {
  }

  public PDF2ExcelSettingData excel_setting_data {
    set {
      // A null value is passed as a zero handle.
      PDF2OfficeModulePINVOKE.PDF2OfficeSettingData_excel_setting_data_set(swigCPtr, PDF2ExcelSettingData.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = PDF2OfficeModulePINVOKE.PDF2OfficeSettingData_excel_setting_data_get(swigCPtr);
      // The returned wrapper does not own the native member, so disposing it leaves that member to
      // this object; a zero pointer gives null.
      PDF2ExcelSettingData ret = (cPtr == global::System.IntPtr.Zero) ? null : new PDF2ExcelSettingData(cPtr, false);
      return ret;
    } 
  }

}

}
