using System.Text;
using System.Runtime.InteropServices;

namespace FileCreator
{
    /// <summary>
    /// Klasse zum Auslessen und Bearbeiten von Ini Files.
    /// Speziell für CPS64 Profil
    /// </summary>
    public static class cIniFile
    {
        
        /// <summary>
        /// Set through IniFile. It applies to every later read and write in the process until it is
        /// set again.
        /// </summary>
        public static string path;

        [DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
        
        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        private static extern int GetPrivateProfileString(string section, string key, string def, System.Text.StringBuilder retVal, int size, string filePath);
        
        /// <summary>
        /// Dateipfad für Ini Datei
        /// </summary>
        /// <param name="PathFile">Wie Filter.ini</param>
        public static void IniFile(string PathFile)
        {
            path = PathFile;
        }

        /// <summary>
        /// Schreibt Wert Value im [BSection]  auf Key in Ini File. Wenn Datei nicht vorhanden wird sie angelegt
        /// </summary>
        /// <param name="Section">Section im Ini File</param>
        /// <param name="Key">Key (Wert) im Ini File</param>
        /// <param name="Value">Wert der verändert werden soll</param>
        public static void IniWriteValue(string Section, string Key, string Value)
        {
            WritePrivateProfileString(Section, Key, Value, path);
        }
        /// <summary>
        /// Lesen Value von key im [].  Wenn Datei nicht vorhanden wird Leerstring zurückgegeben
        /// </summary>
        /// <param name="Section">Section im Ini File</param>
        /// <param name="Key">Key (Wert) im Ini File</param>
        /// <returns>Value im Ini File. Wenn Varariable nicht vorhaden ist, wird ein Leerstring zurückgegeben</returns>
        public static string IniReadValue(string Section, string Key)
        {
            // Values are cut to 254 characters, because the 255-sized buffer also holds the
            // terminating null.
            System.Text.StringBuilder retVal = new System.Text.StringBuilder(255);
            // The empty default means a missing key, section or file reads as an empty string,
            // just like a key stored with no value.
            int Bytes = GetPrivateProfileString(Section, Key, "", retVal, 255, path);
            return retVal.ToString();
        }
    }
}
