/*
 * Runs the program in-process against the Office stubs and checks what they print: .docx and .doc
 * names reach Word, .pptx reaches PowerPoint, a non-numeric slide number throws FormatException,
 * and a .pdf name prints nothing.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace dalrodex.Tests
{
    public class Tests
    {
        // Makes the file named first, runs the program on the arguments and returns what it printed.
        static string Run(params string[] args)
        {
            // The stubs' Open throws unless the file exists, so an empty file is created under the
            // first argument before the program runs.
            File.WriteAllText(args[0], "");
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            // Exceptions from the program arrive wrapped in TargetInvocationException, so the
            // failing-slide test unwraps InnerException.
            Assembly.Load("Program").EntryPoint.Invoke(null, new object[] { args });
            return output.ToString();
        }

        [Fact]
        public void WordPrintsPagesFourToASheetWithManualDuplex()
        {
            Assert.Contains("report.docx Range=wdPrintRangeOfPages Pages=1-3 ManualDuplexPrint=True PrintZoomColumn=2 PrintZoomRow=2" + Environment.NewLine + "Quit", Run("report.docx", "1-3", "4", "1"));
        }

        [Fact]
        public void PowerPointPrintsSlideRange()
        {
            Assert.Contains("talk.pptx From=2 To=5 Copies=1 Collate=msoFalse" + Environment.NewLine + "Quit", Run("talk.pptx", "2", "5"));
        }

        [Theory]
        [InlineData("2", "PrintZoomColumn=2 PrintZoomRow=1")]
        [InlineData("6", "PrintZoomColumn=2 PrintZoomRow=3")]
        [InlineData("x", "PrintZoomColumn=1 PrintZoomRow=1")]
        public void SheetPicksPagesPerSheet(string sheet, string zoom)
        {
            // A duplex argument of 0 leaves ManualDuplexPrint as Missing, while sheet 2 maps to 2
            // by 1, 6 to 2 by 3, and a non-number to 1 by 1.
            Assert.Contains("ManualDuplexPrint=System.Reflection.Missing " + zoom, Run("a.doc", "1", sheet, "0"));
        }

        [Fact]
        public void BadSlideNumberThrowsAndOtherNamesPrintNothing()
        {
            Assert.IsType<FormatException>(Assert.Throws<TargetInvocationException>(() => Run("talk.ppt", "x", "5")).InnerException);
            Assert.Equal("", Run("notes.pdf", "1", "1", "1"));
        }
    }
}
