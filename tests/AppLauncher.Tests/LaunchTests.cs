/*
 * Runs the built launcher under mono as a child process against a registry folder holding a 2016
 * Access key and a ClickToRun key. From the child's standard output, where the non-Windows
 * ApplicationClass prints one line per call, it checks that the database was opened, Access
 * maximized and made visible last.
 */
using System.Diagnostics;
using System.IO;
using Xunit;
using static AppLauncher.Tests.TestRegistry;

namespace AppLauncher.Tests
{
    public class LaunchTests
    {
        [Fact]
        public void Launch_WithAccess2016ClickToRun_OpensTheDatabaseMaximizedAndVisible()
        {
            Clear();
            Set(@"Software\Microsoft\Office\16.0\Access\InstallRoot", "Path", Folder);
            Set(@"Software\Microsoft\Office\ClickToRun");
            string database = Path.Combine(Folder, "Sales.accdb");
            // An empty file is enough, since OpenCurrentDatabase in that ApplicationClass only
            // checks that the file exists.
            File.WriteAllText(database, "");

            var start = new ProcessStartInfo("mono", "AppLauncher.exe \"" + database + "\"") { UseShellExecute = false, RedirectStandardOutput = true };
            // This points the child's registry at the folder the keys were just written to.
            start.EnvironmentVariables["MONO_REGISTRY_PATH"] = Folder;
            using (Process launcher = Process.Start(start))
            {
                // Reading all output before waiting keeps the child from blocking on a full
                // redirected pipe.
                string output = launcher.StandardOutput.ReadToEnd();
                Assert.True(launcher.WaitForExit(60000));

                Assert.Equal(0, launcher.ExitCode);
                Assert.Contains("opened " + database, output);
                Assert.Contains("ran acCmdAppMaximize", output);
                // EndsWith requires that making Access visible is the last line printed, after the
                // open and the maximize.
                Assert.EndsWith("visible True", output.Trim());
            }
        }
    }
}
