/*
 * Keeps the language choice in Konfig.ini under the INOTEC folder of the user's roaming
 * application-data directory. Each method first creates the folder and a two-line default file if
 * the file is missing. It then hands the path to cIniFile and reads or writes the
 * LastSelected/Language key, where "1" is written for German and "2" for English.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace FileCreator.Sprache
{
    static class CSpracheStatic
    {
        #region  Variables and Constants
        private static string folder = @"\INOTEC";
        private static string fileName = @"\Konfig.ini";
        #endregion

        public static string LngInit_1Step()
        {

            string strDateiPfad = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + folder + fileName;
            string strDirPfad = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + folder;
            // Creation errors are only shown in a message box; the read below still runs against
            // the path.
            if (!File.Exists(strDateiPfad))
            {
                string[] defaultTxt = new string[2] {"[LanguageSettings]",
                                                     "Language=German"};
                try
                {
                    if (!Directory.Exists(strDirPfad))
                        Directory.CreateDirectory(strDirPfad);

                    File.WriteAllLines(strDateiPfad, defaultTxt);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "CSpracheStatic, LngInit_1Step", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            cIniFile.IniFile(strDateiPfad);
            // The default file has only a [LanguageSettings] section, so a fresh file has no
            // LastSelected key; anything but "2" yields "Deutsch".
            string strTemp = cIniFile.IniReadValue("LastSelected", "Language") == "2" ? "Englisch" : "Deutsch";


            return strTemp;
        }

        public static void SetIniAufDeutsch()
        {
            string strDateiPfad = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + folder + fileName;
            // File and folder errors are not caught here; CreateDirectory does nothing when the
            // folder already exists.
            if (!File.Exists(strDateiPfad))
            {
                string[] defaultTxt = new string[2] {"[LanguageSettings]",
                                                     "Language=Deutsch"};
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + folder);
                File.WriteAllLines(strDateiPfad, defaultTxt);
            }
            cIniFile.IniFile(strDateiPfad);
            cIniFile.IniWriteValue("LastSelected", "Language", "1");
        }
        public static void SetIniAufEnglisch()
        {
            string strDateiPfad = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + folder + fileName;

            if (!File.Exists(strDateiPfad))
            {
                string[] defaultTxt = new string[2] {"[LanguageSettings]",
                                                     "Language=Englisch"};
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + folder);
                File.WriteAllLines(strDateiPfad, defaultTxt);
            }
            cIniFile.IniFile(strDateiPfad);
            cIniFile.IniWriteValue("LastSelected", "Language", "2");
        }
    }
}
