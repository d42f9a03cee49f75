using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Office.Interop.Access;

namespace AppLauncher
{
    class AppLauncher
    {
        static void Main(string[] args)
        {
            if (args.Length == 0)
            {
                MessageBox.Show("Specify Database.");
                return;
            }

            // The prerequisites screen sets the flag when the checks pass or the user skips the
            // update; Close leaves it unset and ends the startup here.
            System.Windows.Forms.Application.Run(new frmCheckPrerequisites());
            if (!StaticVariables.boolFrmCheckPrerequisites)
                return;

            _Application myAccess;

            try
            {
                // GetActiveObject throws when no instance is registered in the running object
                // table, so any failure falls through to starting a new instance.
                myAccess = (_Application)Marshal.GetActiveObject("Access.Application");
            }
            catch
            {
                myAccess = new Microsoft.Office.Interop.Access.Application();
                myAccess.Visible = true;
            }

            // Only the first argument is used as the database path; extra arguments are ignored.
            myAccess.OpenCurrentDatabase(args[0]);
            myAccess.RunCommand(Microsoft.Office.Interop.Access.AcCommand.acCmdAppMaximize);
            // Visible is set again because a reused instance may have been hidden.
            myAccess.Visible = true;
        }
    }
}
