using System;
using System.Globalization;
using System.IO;
using System.Threading;

namespace Konfigurator.Tests
{
    // Every test runs in a scratch %APPDATA% (XDG_CONFIG_HOME under Mono) with German number formats.
    internal static class TestEnv
    {
        private static string dir;

        public static string Dir
        {
            get
            {
                if (dir == null)
                {
                    dir = Path.Combine(Path.GetTempPath(), "konfigurator_tests_" + Path.GetRandomFileName());
                    Directory.CreateDirectory(dir);
                    Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", dir);
                }
                CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = new CultureInfo("de-DE");
                Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
                return dir;
            }
        }
    }
}
