/*
 * Helpers for two-dimensional text tables whose column 0 holds a reference string and whose
 * further columns hold that row's text per language. GetLngStringSprache chains them: enum to
 * German reference name, name to row, row plus GlobalVar.Sprache to the displayed text.
 */
using System;
using System.Windows.Forms;


namespace FileCreator.Sprache
{
    public class Lng
    {
      
        /// <summary>
        /// Linear search of column 0 returning the first matching row, or 777 when none matches,
        /// which GetLngStringSprache tests for.
        /// </summary>
        public static int GetIndexRefstringLngArray(string[,] LngText, string Referenzstring)
        {
            int rows = LngText.GetLength(0);
            for (int row = 0; row < rows; row++)
            {
                if (LngText[row, 0] == Referenzstring)
                    return row;
            }
            return 777;
        }

        /// <summary>
        /// Compares the selected item with every text column (from 1 on) of every row and returns
        /// column 0 of the match. With no early exit the last matching row wins; with no match the
        /// index stays 0, so row 0's reference string is returned. A null combo box gives an empty
        /// string. Example: selecting "English" where row 1 holds "Englisch" in column 0 and
        /// "English" in column 2 returns "Englisch".
        /// </summary>
        public static string GetReferenzstringSelectedComboBoxItem(ComboBox cBox, string[,] dim2Text)
        {
            int index = 0;
            if (cBox != null)
            {
                int row = dim2Text.GetLength(0);
                int col = dim2Text.GetLength(1);

                string combItem = (string)cBox.SelectedItem;
                for (int i = 0; i < row; i++)
                {
                    for (int j = 1; j < col; j++)
                    {
                        string value = dim2Text[i, j];
                        if (String.Compare(combItem, value) == 0)
                        {
                            index = i;
                        }
                    }
                }
                return dim2Text[index,0];
            }
            return string.Empty;
        }



        /// <summary>
        /// Any enum value not listed falls back to "Deutsch".
        /// </summary>
        public static string GetRefStringSprache(ESprache Sprache)
        {
            if (Sprache == ESprache.Deutsch)
            {
                return "Deutsch";
            }
            else if (Sprache == ESprache.Englisch)
            {
                return "Englisch";
            }
            else if (Sprache == ESprache.Französisch)
            {
                return "Französisch";
            }
            else if (Sprache == ESprache.Italienisch)
            {
                return "Italienisch";
            }
            else if (Sprache == ESprache.Kroatisch)
            {
                return "Kroatisch";
            }
            else if (Sprache == ESprache.Norwegisch)
            {
                return "Norwegisch";
            }
            else if (Sprache == ESprache.Polnisch)
            {
                return "Polnisch";
            }
            else if (Sprache == ESprache.Tschechisch)
            {
                return "Tschechisch";
            }
            else if (Sprache == ESprache.Dänisch)
            {
                return "Dänisch";
            }
            else if (Sprache == ESprache.Niederländisch)
            {
                return "Niederländisch";
            }
            else if (Sprache == ESprache.Ungarisch)
            {
                return "Ungarisch";
            }
            else if (Sprache == ESprache.Rumänisch)
            {
                return "Rumänisch";
            }
            else if (Sprache == ESprache.Portugiesisch)
            {
                return "Portugiesisch";
            }

            return "Deutsch";
        }

        
        public static string GetLngStringSprache(ESprache Sprache)
        {
            string refString = GetRefStringSprache(Sprache);

            int index = GetIndexRefstringLngArray(CTexte.AnlEinstel_CBox_Sprache,refString);
            if (index == 777)
                return "Deutsch";
            // GlobalVar.Sprache is used directly as the column index, so it must lie within the
            // table's width.
            return CTexte.AnlEinstel_CBox_Sprache[index, GlobalVar.Sprache];
        }
    }
}
