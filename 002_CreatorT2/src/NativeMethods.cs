/*
 * Wraps Win32 calls for keyboard state, INI file access and ARP lookup. IniFile stores a path in a
 * shared static field, and IniWriteValue and IniReadValue use that path, so IniFile must be called
 * first.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace CreatorT2
{
    public static class NativeMethods
    {
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        [DllImport("user32.dll")]
        internal static extern short GetKeyState(int nVirtKey);

        public static bool CheckKeyState(Keys vKey)
        {
            short keyState = NativeMethods.GetKeyState((int)vKey);
            Console.WriteLine(vKey.ToString() + " :" + keyState.ToString());

            // GetKeyState sets the low bit when a key is toggled and the high bit when it is down:
            // 1 means toggled only, and -127 (0xFF81) means down and toggled. -128, down but not
            // toggled, returns false.
            switch (keyState)
            {
                case 1:
                case -127:
                    return true;// CheckKeyState
                default:
                    break;
            }
            return false;
        }

        public static string path;

        public static void IniFile(string PathFile)
        {
            path = PathFile;
        }

        public static void IniWriteValue(string Section, string Key, string Value)
        {
            WritePrivateProfileString(Section, Key, Value, path);
        }

        public static string IniReadValue(string Section, string Key)
        {
            StringBuilder temp = new StringBuilder(255);
            // Returns at most 254 characters plus the terminator; a missing key yields the empty
            // default.
            int i = GetPrivateProfileString(Section, Key, "", temp, 255, path);
            return temp.ToString();
        }

        /// <summary>
        /// Resolves a MAC address for an IPv4 address through ARP; pMacAddr receives the bytes and
        /// phyAddr their length.
        /// </summary>
        [DllImport("IpHlpApi.dll")]
        [return: MarshalAs(UnmanagedType.I4)]
        public static extern int SendARP(Int32 DestIP, Int32 SrcIP, [Out] byte[] pMacAddr, ref int phyAddr);
    }
}
