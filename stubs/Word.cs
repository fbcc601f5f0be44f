// Stand-in for Word's automation types: reports the print job on standard output instead of printing.
using System;
using System.IO;

namespace Microsoft.Office.Interop.Word
{
    public enum WdPrintOutRange
    {
        wdPrintRangeOfPages = 4
    }

    public enum WdSaveOptions
    {
        wdDoNotSaveChanges = 0
    }

    public enum WdOriginalFormat
    {
        wdWordDocument = 0
    }

    public class Application
    {
        public Documents Documents = new Documents();

        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            // This stub writes Quit to standard output, which Word's own Quit does not do.
            Console.WriteLine("Quit");
        }
    }

    public class Documents
    {
        public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles, ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument, ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible, ref object OpenAndRepair, ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
        {
            string path = Path.GetFullPath((string)FileName);
            if (!File.Exists(path))
            {
                // This stub throws FileNotFoundException for a missing file, while Word itself
                // reports a failed Open as a COMException.
                throw new FileNotFoundException("Not found: " + path, path);
            }
            return new Document { FullName = path };
        }
    }

    public class Document
    {
        public string FullName;

        public void PrintOut(object Background, object Append, object Range, object OutputFileName, object From, object To, object Item, object Copies, object Pages, object PageType, object PrintToFile, object Collate, object ActivePrinterMacGX, object ManualDuplexPrint, object PrintZoomColumn, object PrintZoomRow, object PrintZoomPaperWidth, object PrintZoomPaperHeight)
        {
            Console.WriteLine($"{FullName} Range={Range} Pages={Pages} ManualDuplexPrint={ManualDuplexPrint} PrintZoomColumn={PrintZoomColumn} PrintZoomRow={PrintZoomRow}");
        }

        /// <summary>
        /// This stub's Close does nothing, unlike Word, which closes the document.
        /// </summary>
        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
        }
    }
}
