/*
 * Command-line example that converts a PDF to a Word, Excel or PowerPoint file and prints per-page
 * progress through a callback subclass. Main checks the arguments and starts the chosen
 * conversion, then calls Continue until the state is no longer e_ToBeContinued. Exit code 0 means
 * the file was saved, 1 means the conversion failed or threw, and 2 means bad usage.
 */
using System;
using evviria;
using evviria.common;
using evviria.conversion.pdf2office;

class ProgressPrinter : ConvertCallback {
  public override void ProgressNotify(int converted_count, int total_count) {
    Console.WriteLine("Converted " + converted_count + " of " + total_count + " pages.");
  }
}

static class Program {
  static int Main(string[] args) {
    // Exactly three arguments are needed and the first must be one of the three listed kinds, so a
    // kind such as "pdf" or a missing DEST prints the usage line.
    if (args.Length != 3 || Array.IndexOf(new string[] { "word", "excel", "powerpoint" }, args[0]) < 0) {
      Console.Error.WriteLine("usage: example word|excel|powerpoint SRC.pdf DEST");
      return 2;
    }
    using (ProgressPrinter callback = new ProgressPrinter()) {
      try {
        Progressive progressive;
        if (args[0] == "word")
          progressive = PDF2Office.StartConvertToWord(args[1], "", args[2], null, callback);
        else if (args[0] == "excel")
          progressive = PDF2Office.StartConvertToExcel(args[1], "", args[2], null, callback);
        else
          progressive = PDF2Office.StartConvertToPowerPoint(args[1], "", args[2], null, callback);
        // This block sits inside the callback's using block, so the conversion is disposed before
        // the callback that reports its progress.
        using (progressive) {
          Progressive.State state = progressive.Continue();
          while (state == Progressive.State.e_ToBeContinued)
            state = progressive.Continue();
          if (state == Progressive.State.e_Error) {
            Console.Error.WriteLine("The conversion failed.");
            return 1;
          }
        }
        Console.WriteLine("Saved " + args[2]);
        return 0;
      } catch (PDFException e) {
        Console.Error.WriteLine("Error " + e.GetErrorCode() + ": " + e.Message);
        return 1;
      }
    }
  }
}
