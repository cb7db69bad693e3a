/*
 * Integration tests that run the three conversions on sample.pdf, found next to the test binaries,
 * and compare the output with the text in WordText. Small callback subclasses drive the engine:
 * Recorder logs progress and pauses after a set number of reports, ByteReader serves bytes from an
 * array, and MemoryStreamCallback collects written blocks. The Start overloads pick the conversion
 * by kind, and Convert runs one conversion to completion and reads the result back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using evviria;
using evviria.common;
using evviria.common.fxcrt;
using evviria.conversion.pdf2office;
using Xunit;

public class ConversionTests {
  static readonly string Sample = Path.Combine(AppContext.BaseDirectory, "sample.pdf");
  const string WordText = "Quarterly report\nTotal (net)\n1,234.56\nPage two\n1.234,56\n-42\n";

  class Recorder : ConvertCallback {
    public List<string> Progress = new List<string>();
    public int PauseAfter;
    public override void ProgressNotify(int converted_count, int total_count) {
      Progress.Add(converted_count + "/" + total_count);
    }
    public override bool NeedToPause() {
      // Asks to pause when the number of progress reports equals PauseAfter; with PauseAfter set
      // to 1, the first page's report makes the start call return paused.
      return Progress.Count == PauseAfter;
    }
  }

  class ByteReader : FileReaderCallback {
    public byte[] Bytes;
    public bool Fails;
    public override long GetSize() {
      return Bytes.Length;
    }
    public override bool ReadBlock(IntPtr buffer, long offset, uint size) {
      // Copies size bytes starting at offset into the engine's buffer before returning, so a
      // failing reader still fills the buffer but returns false.
      Marshal.Copy(Bytes, (int)offset, buffer, (int)size);
      return !Fails;
    }
  }

  class MemoryStreamCallback : StreamCallback {
    public MemoryStream Written = new MemoryStream();
    public bool Fails;
    public override bool WriteBlock(IntPtr buffer, long offset, uint size) {
      byte[] block = new byte[size];
      Marshal.Copy(buffer, block, 0, (int)size);
      // Seeking to offset before writing puts each block where the engine asked, even if blocks
      // arrive out of order.
      Written.Position = offset;
      Written.Write(block, 0, block.Length);
      return !Fails;
    }
  }

  static Progressive Start(string kind, string src, string dest, PDF2OfficeSettingData setting_data, ConvertCallback callback) {
    if (kind == "word") return PDF2Office.StartConvertToWord(src, "", dest, setting_data, callback);
    if (kind == "excel") return PDF2Office.StartConvertToExcel(src, "", dest, setting_data, callback);
    return PDF2Office.StartConvertToPowerPoint(src, "", dest, setting_data, callback);
  }

  static Progressive Start(string kind, FileReaderCallback src, StreamCallback dest) {
    // Stream conversions pass null setting data and no callback.
    if (kind == "word") return PDF2Office.StartConvertToWord(src, "", dest, null, null);
    if (kind == "excel") return PDF2Office.StartConvertToExcel(src, "", dest, null, null);
    return PDF2Office.StartConvertToPowerPoint(src, "", dest, null, null);
  }

  static string Convert(string kind, PDF2OfficeSettingData setting_data) {
    string dest = Path.GetTempFileName();
    using (Progressive progressive = Start(kind, Sample, dest, setting_data, null))
      Assert.Equal(Progressive.State.e_Finished, progressive.Continue());
    return File.ReadAllText(dest);
  }

  [Theory]
  [InlineData("word")]
  [InlineData("powerpoint")]
  public void Path_conversion_writes_the_strings_of_every_page(string kind) {
    Assert.Equal(WordText, Convert(kind, null));
  }

  [Fact]
  public void Excel_writes_numbers_in_the_settings_symbols_as_plain_numbers() {
    // With default settings, Excel output drops the comma in 1,234.56 and leaves 1.234,56
    // unchanged.
    Assert.Equal("Quarterly report\nTotal (net)\n1234.56\nPage two\n1.234,56\n-42\n", Convert("excel", null));
    using (PDF2OfficeSettingData setting_data = new PDF2OfficeSettingData())
    using (PDF2ExcelSettingData excel = new PDF2ExcelSettingData(",", ".")) {
      setting_data.excel_setting_data = excel;
      Assert.Equal("Quarterly report\nTotal (net)\n1,234.56\nPage two\n1234.56\n-42\n", Convert("excel", setting_data));
    }
  }

  [Fact]
  public void Paused_conversion_reports_progress_and_finishes_on_continue() {
    string dest = Path.GetTempFileName();
    using (Recorder callback = new Recorder { PauseAfter = 1 })
    using (Progressive progressive = PDF2Office.StartConvertToWord(Sample, "", dest, null, callback)) {
      Assert.Equal(new[] { "1/2" }, callback.Progress);
      // Nothing has been written yet while the conversion is paused after page one.
      Assert.Equal("", File.ReadAllText(dest));
      Assert.Equal(Progressive.State.e_Finished, progressive.Continue());
      Assert.Equal(new[] { "1/2", "2/2" }, callback.Progress);
    }
    Assert.Equal(WordText, File.ReadAllText(dest));
  }

  [Fact]
  public void Unreadable_source_non_pdf_and_unwritable_destination_throw_their_codes() {
    string text = Path.GetTempFileName();
    File.WriteAllText(text, "not a pdf");
    // A missing source gives e_ErrFile and a text file gives e_ErrFormat; all three errors are
    // thrown by the start call itself.
    Assert.Equal(ErrorCode.e_ErrFile, Assert.Throws<PDFException>(() => Start("word", text + ".missing", text, null, null)).GetErrorCode());
    Assert.Equal(ErrorCode.e_ErrFormat, Assert.Throws<PDFException>(() => Start("word", text, text + ".out", null, null)).GetErrorCode());
    // The destination sits under a path that is a file, so it cannot be created.
    Assert.Equal(ErrorCode.e_ErrFile, Assert.Throws<PDFException>(() => Start("word", Sample, Path.Combine(text, "x"), null, null)).GetErrorCode());
  }

  [Theory]
  [InlineData("word")]
  [InlineData("excel")]
  [InlineData("powerpoint")]
  public void Stream_conversion_gives_the_text_of_the_path_conversion(string kind) {
    using (ByteReader reader = new ByteReader { Bytes = File.ReadAllBytes(Sample) })
    using (MemoryStreamCallback stream = new MemoryStreamCallback())
    using (Progressive progressive = Start(kind, reader, stream)) {
      Assert.Equal(Progressive.State.e_Finished, progressive.Continue());
      // The stream's bytes, decoded as UTF-8, must equal the file that a path conversion of the
      // same kind writes.
      Assert.Equal(Convert(kind, null), System.Text.Encoding.UTF8.GetString(stream.Written.ToArray()));
    }
  }

  [Fact]
  public void Failing_reader_or_stream_and_missing_reader_throw_their_codes() {
    byte[] bytes = File.ReadAllBytes(Sample);
    using (MemoryStreamCallback stream = new MemoryStreamCallback())
    using (MemoryStreamCallback failing = new MemoryStreamCallback { Fails = true })
    using (ByteReader reader = new ByteReader { Bytes = bytes })
    using (ByteReader unreadable = new ByteReader { Bytes = bytes, Fails = true }) {
      // A reader that returns false and a stream that returns false both give e_ErrFile; a null
      // reader gives e_ErrParam.
      Assert.Equal(ErrorCode.e_ErrFile, Assert.Throws<PDFException>(() => Start("word", unreadable, stream)).GetErrorCode());
      Assert.Equal(ErrorCode.e_ErrFile, Assert.Throws<PDFException>(() => Start("word", reader, failing)).GetErrorCode());
      Assert.Equal(ErrorCode.e_ErrParam, Assert.Throws<PDFException>(() => Start("word", null, stream)).GetErrorCode());
    }
  }
}
