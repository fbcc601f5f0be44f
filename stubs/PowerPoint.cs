// Stand-in for PowerPoint's automation types: reports the print job on standard output instead of printing.
using Microsoft.Office.Core;
using System;
using System.IO;

namespace Microsoft.Office.Core
{
    public enum MsoTriState
    {
        msoFalse = 0,
        msoCTrue = 1
    }
}

namespace Microsoft.Office.Interop.PowerPoint
{
    public class Application
    {
        public Presentations Presentations => new Presentations { Application = this };

        public void Quit()
        {
            Console.WriteLine("Quit");
        }
    }

    public class Presentations
    {
        public Application Application;

        public Presentation Open(string FileName, MsoTriState ReadOnly, MsoTriState Untitled, MsoTriState WithWindow)
        {
            string path = Path.GetFullPath(FileName);
            if (!File.Exists(path))
            {
                // This stub throws FileNotFoundException for a missing file, while PowerPoint
                // itself reports a failed Open as a COMException.
                throw new FileNotFoundException("Not found: " + path, path);
            }
            return new Presentation { FullName = path };
        }
    }

    public class Presentation
    {
        public string FullName;

        public void PrintOut(int From, int To, string PrintToFile, int Copies, MsoTriState Collate)
        {
            Console.WriteLine($"{FullName} From={From} To={To} Copies={Copies} Collate={Collate}");
        }

        public void Close()
        {
        }
    }
}
