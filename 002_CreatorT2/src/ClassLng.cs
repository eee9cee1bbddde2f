using System;
using System.Windows.Forms;
using static CreatorT2.TypeDictionary;

namespace CreatorT2
{
    /// <summary>
    /// Lookups in language tables shaped [row, column]. Column 0 holds the reference string and the
    /// other columns hold the texts per language.
    /// </summary>
    public class Lng
    {
        /// <summary>
        /// Ermitteln des Index des StringArray wo dessen Referenzstring mit dem übergebenen Referenzstring übereinstimmt.
        /// </summary>
        /// <param name="LngText"></param>
        /// <param name="Referenzstring"></param>
        /// <returns>falsch => 777, da der Index mal bei 0 anfängt.</returns>
        public static int GetIndexRefstringLngArray(string[,] LngText, string Referenzstring)
        {
            int iDim1 = LngText.GetLength(0);   // Ermittlung Anzahl Zeilen
            for (int i = 0; i < iDim1; i++)
            {
                if (LngText[i, 0] == Referenzstring)
                    return i;
            }
            // 777 marks "not found" because 0 is a valid row index. Callers compare against 777,
            // not against a negative value.
            return 777;
        }


        /// <summary>
        /// Die Methode ermittelt den Referenzstring des aktuell sichtbaren Eintrag der ComboBox
        /// Deutsch => Warnschwelle <=> Warning
        /// "Warning" => gibt diRefStr - "Warnschwelle" zurück
        /// </summary>
        /// <param name="cBox">aktuelle Combobox, die zum Index passt</param>
        /// <param name="dim2Text">Sprachkonstante-Array</param>
        /// <returns>Referenzstring des ausgewählten Eintrags, ohne Combobox string.Empty</returns>
        public static string GetReferenzstringSelectedComboBoxItem(ComboBox cBox, string[,] dim2Text)
        {
            // Without a match the method falls back to row 0, so an unknown selection yields the
            // first reference string. The table needs at least one row.
            int ind = 0;
            if (cBox != null)
            {
                int iDim1 = dim2Text.GetLength(0);   // Ermittlung Anzahl Zeilen
                int iDim2 = dim2Text.GetLength(1);   // Ermittlung Anzahl Spalten
                                                     // es darf eigentlich nur eine Spalte zurück gegeben werden.
                string str2;
                string akt2SelItem = (string)cBox.SelectedItem;
                for (int i = 0; i < iDim1; i++)
                {
                    // Column 0 is skipped, so only translated texts are matched against the
                    // visible item.
                    for (int j = 1; j < iDim2; j++)
                    {
                        str2 = dim2Text[i, j];
                        if (string.Compare(akt2SelItem, str2) == 0)
                        {
                            // There is no break, so if several rows contain the text, the last
                            // matching row wins.
                            ind = i;
                        }
                    }
                }
                return dim2Text[ind, 0];
            }
            return string.Empty;
        }


        /// <summary>
        /// Maps the enum to the reference string used in column 0 of
        /// CTexte.AnlEinstel_CBox_Sprache. Unlisted values fall back to "Deutsch".
        /// </summary>
        public static string GetRefStringSprache(eSprache Sprache)
        {
            switch (Sprache)
            {
                case eSprache.Deutsch:
                    return "Deutsch";
                case eSprache.Englisch:
                    return "Englisch";
                case eSprache.Französisch:
                    return "Französisch";
                case eSprache.Italienisch:
                    return "Italienisch";
                case eSprache.Kroatisch:
                    return "Kroatisch";
                case eSprache.Norwegisch:
                    return "Norwegisch";
                case eSprache.Polnisch:
                    return "Polnisch";
                case eSprache.Tschechisch:
                    return "Tschechisch";
                case eSprache.Dänisch:
                    return "Dänisch";
                case eSprache.Niederländisch:
                    return "Niederländisch";
                case eSprache.Ungarisch:
                    return "Ungarisch";
                case eSprache.Rumänisch:
                    return "Rumänisch";
                case eSprache.Portugiesisch:
                    return "Portugiesisch";
            }
            return "Deutsch";
        }

        /// <summary>
        /// liefert den Sprachstring der Spracheinstellung des aktuellen Anlage
        /// bsp.Aufuf: string strGet = Lng.GetLngStringSprache(gst.tAnl.iSprache);
        /// </summary>
        /// <param name="Sprache">Sprache aus der Anlage</param>
        /// <returns>Sprache in der aktuellen Sprache</returns>
        public static string GetLngStringSprache(eSprache Sprache)
        {
            string refStr = GetRefStringSprache(Sprache);
            int ind = GetIndexRefstringLngArray(CTexte.AnlEinstel_CBox_Sprache, refStr);
            // An unknown reference string returns the German word untranslated.
            if (ind == 777)
                return "Deutsch";
            return CTexte.AnlEinstel_CBox_Sprache[ind, GlobalVar.Sprache];
        }

        public static string GetLngStringSprache(ELanguage Sprache)
        {
            // Row = enum value minus one, so ELanguage must start at 1 and follow the row order of
            // the table. For example, value 1 reads row 0. There is no range check here.
            return CTexte.AnlEinstel_CBox_Sprache[(int)Sprache - 1, GlobalVar.Sprache];
        }
    }
}
