// Stand-in for Microsoft Access: no machine here has Access, and Mono has no COM to reach it.
// The project compiles this file instead of src/Microsoft/Office/Interop/Access/ApplicationClass.cs
// when it is not built on Windows. It does plainly what Access does with the launcher's calls and
// prints one line for each to standard output.
namespace Microsoft.Office.Interop.Access
{
    using System;
    using System.IO;
    using System.Runtime.InteropServices;

    public class ApplicationClass : Application
    {
        private string currentDatabase;
        private bool visible;

        public void OpenCurrentDatabase(string filepath, bool Exclusive = false, string bstrPassword = "")
        {
            if (!File.Exists(filepath))
                throw new COMException("Access stand-in: cannot find the database '" + filepath + "'.");
            currentDatabase = filepath;
            Console.WriteLine("Access stand-in: opened " + currentDatabase);
        }

        public void CloseCurrentDatabase()
        {
            Console.WriteLine("Access stand-in: closed " + currentDatabase);
            currentDatabase = null;
        }

        public void Quit(AcQuitOption Option = AcQuitOption.acQuitSaveAll)
        {
            Console.WriteLine("Access stand-in: quit (" + Option + ")");
            currentDatabase = null;
        }

        public void RunCommand(AcCommand Command)
        {
            Console.WriteLine("Access stand-in: ran " + Command);
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                Console.WriteLine("Access stand-in: visible " + value);
            }
        }
    }
}
