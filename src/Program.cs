/*
 * Prints a Word or PowerPoint file named by the first argument, choosing the application from that
 * name's last two characters. The Word branch reads a page range, a pages-per-sheet code and a
 * manual-duplex flag; the PowerPoint branch reads first and last slide numbers. Each branch opens
 * the file, prints, closes it and quits the application it started.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using System;
using System.Reflection;
using Word = Microsoft.Office.Interop.Word;

namespace dalrodex
{
    class Program
    {
        static void Main(string[] args)
        {
            // A 'c' in either of the last two characters selects Word: "a.doc" ends in 'c' and
            // "a.docx" has 'c' second to last. This test runs before the 't' test, so a name that
            // matches both goes to Word.
            if (args[0][args[0].Length-1] == 'c' || args[0][args[0].Length - 2] == 'c')
            {
                Object missing = System.Reflection.Missing.Value;
                Object fileName = args[0];
                Word.Application wordApp = new Word.Application();
                Word.Document doc = wordApp.Documents.Open(ref fileName, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);

                // The page text is handed to Word unchanged as the Pages argument, which Word uses
                // only because the range is set to a page range in PrintOut.
                Object pages = args[1];
                Object zoomColumn = 1;
                Object zoomRow = 1;
                // Only the first character of the third argument counts: '2' gives 2 by 1 pages to a sheet,
                // '4' gives 2 by 2, '6' gives 2 by 3, anything else 1 by 1.
                if (args[2][0] == '2')
                {
                    zoomColumn = 2;
                }
                else if (args[2][0] == '4')
                {
                    zoomColumn = 2;
                    zoomRow = 2;
                }
                else if (args[2][0] == '6')
                {
                    zoomColumn = 2;
                    zoomRow = 3;
                }
                // Unless the flag's first character is '1', the argument stays missing and Word
                // keeps its own duplex setting.
                Object manualDuplex = missing;
                if (args[3][0] == '1')
                {
                    manualDuplex = true;
                }
                doc.PrintOut(missing, missing, Word.WdPrintOutRange.wdPrintRangeOfPages, missing, missing, missing, missing, missing, pages, missing, missing, missing, missing, manualDuplex, zoomColumn, zoomRow, missing, missing);

                // Changes are discarded on both close and quit, so printing never writes to the
                // file.
                object saveOption = Word.WdSaveOptions.wdDoNotSaveChanges;
                object originalFormat = Word.WdOriginalFormat.wdWordDocument;
                object routeDocument = false;
                doc.Close(ref saveOption, ref originalFormat, ref routeDocument);
                wordApp.Quit(ref saveOption, ref missing, ref missing);
            }
            else if (args[0][args[0].Length - 1] == 't' || args[0][args[0].Length - 2] == 't')
            {
                Presentations presentations = new Microsoft.Office.Interop.PowerPoint.Application().Presentations;

                string FName = args[0];
                // Non-numeric slide numbers make int.Parse throw before the presentation is
                // opened.
                int from = int.Parse(args[1]);
                int to = int.Parse(args[2]);
                // Opens read-only, untitled and without a window.
                var Pres = presentations.Open(FName, Microsoft.Office.Core.MsoTriState.msoCTrue, Microsoft.Office.Core.MsoTriState.msoCTrue, Microsoft.Office.Core.MsoTriState.msoFalse);
                // Prints one copy, uncollated, with no print-to-file name.
                Pres.PrintOut(from, to, "", 1, Microsoft.Office.Core.MsoTriState.msoFalse);
                Pres.Close();
                presentations.Application.Quit();
            }
        }
    }
}
