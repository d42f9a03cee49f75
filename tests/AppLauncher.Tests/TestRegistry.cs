using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Windows.Forms;
using Microsoft.CSharp;
using Microsoft.Win32;
using Xunit;

// The tests share one registry folder and the static flag, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AppLauncher.Tests
{
    /// <summary>
    /// Points Mono's registry at a temporary folder before the first registry call of the process.
    /// </summary>
    static class TestRegistry
    {
        public static readonly string Folder = Path.Combine(Path.GetTempPath(), "applauncher-tests-" + Guid.NewGuid().ToString("N"));

        static TestRegistry()
        {
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Folder);
        }

        public static void Clear()
        {
            Registry.LocalMachine.DeleteSubKeyTree("Software", false);
            StaticVariables.boolFrmCheckPrerequisites = false;
        }

        public static void Set(string key, string name = null, string value = null)
        {
            using (RegistryKey k = Registry.LocalMachine.CreateSubKey(key))
                if (name != null)
                    k.SetValue(name, value);
        }

        /// <summary>
        /// A folder holding an MSACCESS.EXE with the given file version.
        /// </summary>
        public static string AccessFolder(string fileVersion)
        {
            string folder = Path.Combine(Folder, "Access " + fileVersion);
            Directory.CreateDirectory(folder);
            var parameters = new CompilerParameters { OutputAssembly = Path.Combine(folder, "MSACCESS.EXE") };
            var result = new CSharpCodeProvider().CompileAssemblyFromSource(parameters, "[assembly: System.Reflection.AssemblyFileVersion(\"" + fileVersion + "\")]");
            Assert.False(result.Errors.HasErrors);
            return folder;
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }
    }
}
