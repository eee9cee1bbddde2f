/*
 * Loads luminaire types from a text file under the user's application data folder, puts their
 * names into the luminaire type combo boxes of the CLS windows and stores each record in the given
 * CBaseCLSLeuchten. It checks that the file exists, points cIniFile at it and, for the CLS and
 * CLS2Sk plant types, resets the combo boxes. It then reads numbered keys until a name comes back
 * empty. A record that fails conversion is reported in a message box and reading goes on; the
 * result is true only when the file exists and every record was accepted.
 */
using System.Windows.Forms;
using System;

namespace FileCreator.CLS
{
    public static class CLeichentypenFile
    {
        /// <summary>
        /// This holds only the file name; ReadFileLeuchtentypen builds the folder in front of it.
        /// </summary>
        private static string strLumiDateiname = "CLS_Leuchten.txt";

        public static bool ReadFileLeuchtentypen(CBaseCLSLeuchten BaseLeuchten)
        {
            string strPath = Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\INOTEC\Lumin\" + CLeichentypenFile.strLumiDateiname;

            // If the file is missing, an error box is shown and false is returned without touching
            // the combo boxes or BaseLeuchten.
            if (System.IO.File.Exists(strPath) == false)
            {
                MessageBox.Show("Datei mit den Leuchtentypen nicht vorhanden!",
                                "Abbruch",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return false;
            }

            // The IniReadValue calls below take no path, so this call has to come first.
            cIniFile.IniFile(strPath);

            if (GlobalVar.eAktuellerAnlagentyp == eAnlage.CLS)
            {
                // CLS fills the first four windows and CLS2Sk the first two, each with 20 combo
                // boxes found by numbered names; for example, panel pnlLBerechnung_7 holds
                // comBoxLeuchtentyp_7.
                for (int SkCount = 1; SkCount <= 4; SkCount++)
                {
                    for (int j = 1; j <= 20; j++)
                    {
                        var p = GlobalVar.WndLeuchteCLS[SkCount - 1].pnlLeuchten.Controls["pnlLBerechnung_" + j.ToString()].Controls["comBoxLeuchtentyp_" + j.ToString()] as ComboBox;

                        p.Items.Clear();
                        // Clearing first keeps a repeated load from duplicating names, and "-"
                        // stays as the first item ahead of the file's names.
                        p.Items.Add("-");
                    }
                }
            }

            if (GlobalVar.eAktuellerAnlagentyp == eAnlage.CLS2Sk)
            {
                for (int SkCount = 1; SkCount <= 2; SkCount++)
                {
                    for (int j = 1; j <= 20; j++)
                    {
                        var p = GlobalVar.WndLeuchteCLS[SkCount - 1].pnlLeuchten.Controls["pnlLBerechnung_" + j.ToString()].Controls["comBoxLeuchtentyp_" + j.ToString()] as ComboBox;

                        p.Items.Clear();
                        p.Items.Add("-");
                    }
                }

            }

            bool endoffile = false;
            int iStelleLeuchtentyp = 1;
            bool bError = false;
            bool bErrorInFile = false;

            while (endoffile == false)
            {
                // Keys are built from the running index; for example, index 3 reads
                // Leuchte_3_Name, Leuchte_3_LedLeistung, Leuchte_3_LedAnzahl and Leuchte_3_Strom
                // from section Leuchtentypen_CLS.
                string strName = cIniFile.IniReadValue("Leuchtentypen_CLS", "Leuchte_" + iStelleLeuchtentyp.ToString() + "_Name");
                string strLedLeistung = cIniFile.IniReadValue("Leuchtentypen_CLS", "Leuchte_" + iStelleLeuchtentyp.ToString() + "_LedLeistung");
                string strLedAnzahl = cIniFile.IniReadValue("Leuchtentypen_CLS", "Leuchte_" + iStelleLeuchtentyp.ToString() + "_LedAnzahl");
                string strStrom = cIniFile.IniReadValue("Leuchtentypen_CLS", "Leuchte_" + iStelleLeuchtentyp.ToString() + "_Strom");


                // This is the only exit from the loop, so the numbering in the file must have no
                // gaps: entries after the first empty name are never read.
                if (strName == String.Empty) break;

                // The name is added to the combo boxes before the record is checked, so a rejected
                // record still shows up as a selectable type.
                if (GlobalVar.eAktuellerAnlagentyp == eAnlage.CLS)
                {
                    for (int SkCount = 1; SkCount <= 4; SkCount++)
                    {
                        for (int j = 1; j <= 20; j++)
                            (GlobalVar.WndLeuchteCLS[SkCount - 1].pnlLeuchten.Controls["pnlLBerechnung_" + j.ToString()].Controls["comBoxLeuchtentyp_" + j.ToString()] as ComboBox).Items.Add(strName);
                    }
                }

                if (GlobalVar.eAktuellerAnlagentyp == eAnlage.CLS2Sk)
                {
                    for (int SkCount = 1; SkCount <= 2; SkCount++)
                    {
                        for (int j = 1; j <= 20; j++)
                            (GlobalVar.WndLeuchteCLS[SkCount - 1].pnlLeuchten.Controls["pnlLBerechnung_" + j.ToString()].Controls["comBoxLeuchtentyp_" + j.ToString()] as ComboBox).Items.Add(strName);
                    }
                }

                // A true result from AddBaseEintrag means the record was not stored.
                bError = BaseLeuchten.AddBaseEintrag(strName, strLedLeistung, strLedAnzahl, strStrom);

                if (bError)
                {
                    bErrorInFile = true;
                    // bErrorInFile keeps the failure for the final result while the loop carries
                    // on with the next index.
                    bError = false;

                    MessageBox.Show(GlobalVar.WndMain,
                        ">>>>>>>>>> CLS_Leuchten.txt <<<<<<<<<<" + Environment.NewLine + Environment.NewLine +
                        "Error in file" + Environment.NewLine +
                        "Luminaire:" + strName + Environment.NewLine + strLedLeistung + ",  " + strLedAnzahl + ",  " + strStrom + ",  ",
                        "Error",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }

                iStelleLeuchtentyp++;
            }

            // One rejected record is enough to make the whole load return false, even though the
            // accepted records stay stored.
            if (bErrorInFile)
                return false;
            else
                return true;
        }
    }
}
