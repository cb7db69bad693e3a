/*
 * Unit tests of single wrappers. They check that Excel symbols round-trip through native storage,
 * that a plain PauseCallback does not ask to pause, and that every wrapper type, including a
 * started conversion, accepts a second Dispose.
 */
using System;
using evviria.common.fxcrt;
using evviria.conversion.pdf2office;
using Xunit;

public class WrapperTests {
  [Fact]
  public void Excel_setting_data_holds_its_symbols_in_the_engine() {
    using (PDF2ExcelSettingData excel = new PDF2ExcelSettingData(",", ".")) {
      Assert.Equal(",", excel.decimal_symbol);
      // Set takes the decimal symbol first, then the thousands separator.
      excel.Set(".", ",");
      Assert.Equal(".", excel.decimal_symbol);
      Assert.Equal(",", excel.thousands_separator);
    }
  }

  [Fact]
  public void Pause_callback_without_override_does_not_pause() {
    using (PauseCallback callback = new PauseCallback())
      Assert.False(callback.NeedToPauseNow());
  }

  [Fact]
  public void Every_wrapper_can_be_disposed_twice() {
    IDisposable[] wrappers = { new PauseCallback(), new StreamCallback(), new FileReaderCallback(), new ConvertCallback(),
      new PDF2ExcelSettingData(), new PDF2OfficeSettingData(), new PDF2Office(),
      PDF2Office.StartConvertToWord(System.IO.Path.Combine(AppContext.BaseDirectory, "sample.pdf"), "", System.IO.Path.GetTempFileName(), null, null) };
    foreach (IDisposable wrapper in wrappers) {
      // The second call finds the handle already zeroed by the first and does nothing.
      wrapper.Dispose();
      wrapper.Dispose();
    }
  }
}
