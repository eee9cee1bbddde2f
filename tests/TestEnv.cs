using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Konfigurator.Tests
{
    // Every test runs in a scratch %APPDATA% (XDG_CONFIG_HOME under Mono) with German number formats.
    internal static class TestEnv
    {
        /// <summary>
        /// Created once per process and shared by all tests.
        /// </summary>
        private static string dir;

        public static string Dir
        {
            get
            {
                if (dir == null)
                {
                    // A random name keeps parallel or leftover runs apart.
                    dir = Path.Combine(Path.GetTempPath(), "konfigurator_tests_" + Path.GetRandomFileName());
                    Directory.CreateDirectory(dir);
                    Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", dir);
                }
                // Set on every read, since a test may run on another thread. The defaults cover
                // new threads and the second line covers the calling one.
                CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = new CultureInfo("de-DE");
                Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
                return dir;
            }
        }

        // FileCreator.MainForm disposes only with checkClose set, as WndStartUp closes it; else its timers go on and
        // later read the windows of another configuration (also the ones WndStartUp only hid or replaced)
        public static void DisposeFileCreatorMainForms()
        {
            foreach (var f in Application.OpenForms.OfType<FileCreator.MainForm>().ToList())
            {
                // Without this the form stays alive, as the comment above explains.
                f.checkClose = true;
                f.Dispose();
            }
        }
    }
}
