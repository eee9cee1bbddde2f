/*
 * Decides whether the luminaire calculation is switched on by reading the LuminaireCalculation key
 * of section ExtendedFunction from Konfig.ini in the application data folder.
 */
using System;

namespace FileCreator.CLS
{
    public static class CLeuchtenBerechnungIni
    {
        #region Leuchtenberechnung Ini

        private static string strIniDateiname = @"\INOTEC\Konfig.ini";

        public static bool IsLBerechnungAktiv()
        {
            string strPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + CLeuchtenBerechnungIni.strIniDateiname;

            if (System.IO.File.Exists(strPath) == false)
            {
                // Without the file the calculation counts as on, and only this branch also sets
                // the global flag.
                GlobalVar.bExtFctCLSLeuchtenCalc = true;
                return true;
            }

            cIniFile.IniFile(strPath);

            string s = cIniFile.IniReadValue("ExtendedFunction", "LuminaireCalculation");

            // Only these three spellings switch it off; any other value, such as oFF, counts as
            // on.
            if (s == "Off" || s == "OFF" || s == "off")
                return false;
            else
                return true;
        }

        #endregion
    }
}
