/*
 * Builds single text lines in which each column starts at a fixed character position, padding with
 * spaces, and separately joins strings into separator-delimited lines capped at a maximum length.
 * The column state is static and shared. An Init or InitGP call stores the column count and start
 * positions, a WrStrTab, WrLnStrTab or WrLnStrTabGP call builds one line from them into the shared
 * StringBuilder, and the GetWr... methods return that text. Each build replaces the builder, so
 * only the most recent line can be read back. StrCat_LineBegrenzung uses none of this shared
 * state.
 */
using System.Windows.Forms;

namespace CreatorT2.Util
{
    public static class CStringFormaterTabelarus
    {
        /// <summary>
        /// Holds the line built by the most recent write call. It is null until the first one, so
        /// reading it earlier throws.
        /// </summary>
        static System.Text.StringBuilder privTempStrB;
        static int AnzSpalten;
        /// <summary>
        /// Absolute character offsets, counted from the start of the line, where each column's text
        /// begins. WrLnStrTabGP reads the first AnzSpalten entries, while the fixed WrStrTab
        /// overloads read as many as they have parameters, whatever AnzSpalten says.
        /// </summary>
        static int[] ArrSpaltenX;

        // 2 Sp
        public static void Init(int X_Spalte1, int X_Spalte2)
        {
            // Each fixed-size Init replaces the previous positions entirely, and the values are
            // taken as given, with no check that they increase.
            AnzSpalten = 2;
            ArrSpaltenX = new int[AnzSpalten];
            ArrSpaltenX[0] = X_Spalte1;
            ArrSpaltenX[1] = X_Spalte2;
        }

        // 3 Sp
        public static void Init(int X_Spalte1, int X_Spalte2, int X_Spalte3)
        {
            AnzSpalten = 3;
            ArrSpaltenX = new int[AnzSpalten];
            ArrSpaltenX[0] = X_Spalte1;
            ArrSpaltenX[1] = X_Spalte2;
            ArrSpaltenX[2] = X_Spalte3;
        }

        // 4 Sp
        public static void Init(int X_Spalte1, int X_Spalte2, int X_Spalte3, int X_Spalte4)
        {
            AnzSpalten = 4;
            ArrSpaltenX = new int[AnzSpalten];
            ArrSpaltenX[0] = X_Spalte1;
            ArrSpaltenX[1] = X_Spalte2;
            ArrSpaltenX[2] = X_Spalte3;
            ArrSpaltenX[3] = X_Spalte4;
        }

        // 5
        public static void Init(int X_Spalte1, int X_Spalte2, int X_Spalte3,
            int X_Spalte4, int X_Spalte5)
        {
            AnzSpalten = 5;
            ArrSpaltenX = new int[AnzSpalten];
            ArrSpaltenX[0] = X_Spalte1;
            ArrSpaltenX[1] = X_Spalte2;
            ArrSpaltenX[2] = X_Spalte3;
            ArrSpaltenX[3] = X_Spalte4;
            ArrSpaltenX[4] = X_Spalte5;
        }

        // 6
        public static void Init(int X_Spalte1, int X_Spalte2, int X_Spalte3,
            int X_Spalte4, int X_Spalte5, int X_Spalte6)
        {
            AnzSpalten = 6;
            ArrSpaltenX = new int[AnzSpalten];
            ArrSpaltenX[0] = X_Spalte1;
            ArrSpaltenX[1] = X_Spalte2;
            ArrSpaltenX[2] = X_Spalte3;
            ArrSpaltenX[3] = X_Spalte4;
            ArrSpaltenX[4] = X_Spalte5;
            ArrSpaltenX[5] = X_Spalte6;
        }

        // 10 Sp
        public static void Init(int X_Spalte1, int X_Spalte2, int X_Spalte3, int X_Spalte4,
            int X_Spalte5, int X_Spalte6, int X_Spalte7, int X_Spalte8, int X_Spalte9, int X_Spalte10)
        {
            AnzSpalten = 10;
            ArrSpaltenX = new int[AnzSpalten];
            ArrSpaltenX[0] = X_Spalte1;
            ArrSpaltenX[1] = X_Spalte2;
            ArrSpaltenX[2] = X_Spalte3;
            ArrSpaltenX[3] = X_Spalte4;
            ArrSpaltenX[4] = X_Spalte5;
            ArrSpaltenX[5] = X_Spalte6;
            ArrSpaltenX[6] = X_Spalte7;
            ArrSpaltenX[7] = X_Spalte8;
            ArrSpaltenX[8] = X_Spalte9;
            ArrSpaltenX[9] = X_Spalte10;
        }

        // 11 Sp
        public static void Init(int X_Spalte1, int X_Spalte2, int X_Spalte3, int X_Spalte4,
            int X_Spalte5, int X_Spalte6, int X_Spalte7, int X_Spalte8, int X_Spalte9, int X_Spalte10,
            int X_Spalte11)
        {
            AnzSpalten = 11;
            ArrSpaltenX = new int[AnzSpalten];

            // The ten-column Init creates its own array and sets the count to 10. So the array is
            // then grown to 11, keeping the first ten values, and the count is set to 11 again.
            Init(X_Spalte1, X_Spalte2, X_Spalte3, X_Spalte4, X_Spalte5, X_Spalte6, X_Spalte7, X_Spalte8, X_Spalte9, X_Spalte10);
            System.Array.Resize(ref ArrSpaltenX, 11);
            AnzSpalten = 11;
            ArrSpaltenX[10] = X_Spalte11;
        }

        // variabel
        public static void InitGP(int inAnzSpalten, int[] ArrSpaltValue)
        {
            // The count is reset first, so after rejected input it stays 0 and WrLnStrTabGP builds
            // an empty line. The previous position array is left in place.
            AnzSpalten = 0;

            // A negative count, or a count larger than the supplied array, is only reported in a
            // message box and throws nothing. A null array throws when its Length is read.
            if (inAnzSpalten < 0)
            {
                MessageBox.Show("Array-Overrun - StringFormatter::InitGP()");
            }
            else if (inAnzSpalten > ArrSpaltValue.Length)
            {
                MessageBox.Show("Para's not valid - StringFormatter::InitGP()");
            }
            else
            {
                // Only the first inAnzSpalten values are copied, so a longer array is allowed; for
                // example, count 2 with {0, 8, 20} keeps {0, 8}.
                ArrSpaltenX = new int[inAnzSpalten];
                for (int i = 0; i < inAnzSpalten; i++)
                {
                    ArrSpaltenX[i] = ArrSpaltValue[i];
                }
                AnzSpalten = inAnzSpalten;
            }
        }

        public static void WrLnStrTabGP(string[] strTxt)
        {
            privTempStrB = new System.Text.StringBuilder();
            privTempStrB.Append(string.Empty);

            // strTxt needs at least AnzSpalten entries, otherwise indexing throws. A null entry
            // adds no text, but its column is still padded to.
            for (int i = 0; i < AnzSpalten; i++)
            {
                // Pads only up to the column's start. If earlier text already reaches past it, no
                // space is added and the texts run together. With positions {0, 8}, "abc" then
                // "xy" gives "abc", five spaces, "xy" (length 10); with "abcdefghij" as first
                // text, the second starts right at index 10.
                for (int ii = privTempStrB.Length; ii < ArrSpaltenX[i]; ii++)
                {
                    privTempStrB.Append(' ');
                }
                privTempStrB.Append(strTxt[i]);
            }
        }

        public static string GetWrStrTabGP()
        {
            // Returns the last built line without building anything, so it must follow a build
            // call.
            return (privTempStrB.ToString());
        }

        public static string GetWrStrTabGP(string[] strTxt)
        {
            // Builds with the current positions and count, then returns the result.
            WrLnStrTabGP(strTxt);
            return (privTempStrB.ToString());
        }

        public static string GetWrStrTabGP(int inAnzSpalten, int[] inArrSpaltenX, string[] strTxt)
        {
            // Replaces the shared positions and count before building, so they stay in effect for
            // later calls.
            InitGP(inAnzSpalten, inArrSpaltenX);
            WrLnStrTabGP(strTxt);
            return (privTempStrB.ToString());
        }

        public static string GetWrStrTabGP(string StrSpalte_1, string StrSpalte_2,
                string StrSpalte_3, string StrSpalte_4,
                string StrSpalte_5, string StrSpalte_6,
                string StrSpalte_7, string StrSpalte_8, string StrSpalte_9,
                string StrSpalte_10)
        {
            // This goes through the fixed ten-column WrStrTab, which reads ArrSpaltenX[0] to [9]
            // regardless of AnzSpalten.
            WrStrTab(StrSpalte_1, StrSpalte_2,
                StrSpalte_3, StrSpalte_4,
                StrSpalte_5, StrSpalte_6, StrSpalte_7, StrSpalte_8, StrSpalte_9,
                StrSpalte_10);
            return (privTempStrB.ToString());
        }

        public static void WrLnStrTab(string StrSpalte_1, string StrSpalte_2)
        {
            privTempStrB = new System.Text.StringBuilder();
            privTempStrB.Append(string.Empty);
            // The builder is still empty here, so the first text is indented by exactly
            // ArrSpaltenX[0] spaces, and the second column then pads from the current length. With
            // positions {2, 10}, "ab" and "cd" give "  ab" (length 4), six spaces, then "cd".
            privTempStrB.Append(new string(' ', ArrSpaltenX[0]));
            privTempStrB.Append(StrSpalte_1);
            for (int i = privTempStrB.Length; i < ArrSpaltenX[1]; i++)
            {
                privTempStrB.Append(' ');
            }
            privTempStrB.Append(StrSpalte_2);
        }

        public static void WrStrTab(string StrSpalte_1, string StrSpalte_2, string StrSpalte_3)
        {
            privTempStrB = new System.Text.StringBuilder();
            privTempStrB.Append(string.Empty);
            privTempStrB.Append(new string(' ', ArrSpaltenX[0]));
            privTempStrB.Append(StrSpalte_1);
            // Same padding rule as the two-column case, with each further column padded to its
            // absolute position. Needs at least three positions in ArrSpaltenX.
            for (int i = privTempStrB.Length; i < ArrSpaltenX[1]; i++)
            {
                privTempStrB.Append(' ');
            }
            privTempStrB.Append(StrSpalte_2);
            for (int i = privTempStrB.Length; i < ArrSpaltenX[2]; i++)
            {
                privTempStrB.Append(' ');
            }
            privTempStrB.Append(StrSpalte_3);
        }

        public static void WrStrTab(string StrSpalte_1, string StrSpalte_2, string StrSpalte_3, string StrSpalte_4)
        {
            privTempStrB = new System.Text.StringBuilder();
            privTempStrB.Append(string.Empty);
            privTempStrB.Append(new string(' ', ArrSpaltenX[0]));
            privTempStrB.Append(StrSpalte_1);
            // Needs at least four positions in ArrSpaltenX; the padding works as in the
            // three-column overload.
            for (int i = privTempStrB.Length; i < ArrSpaltenX[1]; i++)
            {
                privTempStrB.Append(' ');
            }
            privTempStrB.Append(StrSpalte_2);
            for (int i = privTempStrB.Length; i < ArrSpaltenX[2]; i++)
            {
                privTempStrB.Append(' ');
            }
            privTempStrB.Append(StrSpalte_3);
            for (int i = privTempStrB.Length; i < ArrSpaltenX[3]; i++)
            {
                privTempStrB.Append(' ');
            }
            privTempStrB.Append(StrSpalte_4);
        }

        public static void WrStrTab(string StrSpalte_1, string StrSpalte_2,
            string StrSpalte_3, string StrSpalte_4,
            string StrSpalte_5, string StrSpalte_6,
            string StrSpalte_7, string StrSpalte_8, string StrSpalte_9,
            string StrSpalte_10)
        {
            privTempStrB = new System.Text.StringBuilder();
            privTempStrB.Append(string.Empty);
            privTempStrB.Append(new string(' ', ArrSpaltenX[0]));
            privTempStrB.Append(StrSpalte_1);
            // Needs ten positions, for example from the ten- or eleven-column Init or InitGP with
            // at least ten. With fewer, the first missing index throws.
            for (int i = privTempStrB.Length; i < ArrSpaltenX[1]; i++)
            {
                privTempStrB.Append(' ');
            }
            privTempStrB.Append(StrSpalte_2);
            for (int i = privTempStrB.Length; i < ArrSpaltenX[2]; i++)
            {
                privTempStrB.Append(' ');
            }
            privTempStrB.Append(StrSpalte_3);
            for (int i = privTempStrB.Length; i < ArrSpaltenX[3]; i++)
            {
                privTempStrB.Append(' ');
            }
            privTempStrB.Append(StrSpalte_4);
            for (int i = privTempStrB.Length; i < ArrSpaltenX[4]; i++)
            {
                privTempStrB.Append(' ');
            }
            privTempStrB.Append(StrSpalte_5);
            for (int i = privTempStrB.Length; i < ArrSpaltenX[5]; i++)
            {
                privTempStrB.Append(' ');
            }
            privTempStrB.Append(StrSpalte_6);
            for (int i = privTempStrB.Length; i < ArrSpaltenX[6]; i++)
            {
                privTempStrB.Append(' ');
            }
            privTempStrB.Append(StrSpalte_7);
            for (int i = privTempStrB.Length; i < ArrSpaltenX[7]; i++)
            {
                privTempStrB.Append(' ');
            }
            privTempStrB.Append(StrSpalte_8);
            for (int i = privTempStrB.Length; i < ArrSpaltenX[8]; i++)
            {
                privTempStrB.Append(' ');
            }
            privTempStrB.Append(StrSpalte_9);
            for (int i = privTempStrB.Length; i < ArrSpaltenX[9]; i++)
            {
                privTempStrB.Append(' ');
            }
            privTempStrB.Append(StrSpalte_10);
        }

        public static void WrStrTab(string StrSpalte_1,
            string StrSpalte_2, string StrSpalte_3,
            string StrSpalte_4, string StrSpalte_5,
            string StrSpalte_6, string StrSpalte_7,
            string StrSpalte_8, string StrSpalte_9,
            string StrSpalte_10, string StrSpalte_11)
        {
            // Builds the first ten columns into the shared builder, then extends that same line
            // with the eleventh, so ArrSpaltenX must hold 11 positions.
            WrStrTab(StrSpalte_1, StrSpalte_2,
            StrSpalte_3, StrSpalte_4,
            StrSpalte_5, StrSpalte_6,
            StrSpalte_7, StrSpalte_8,
            StrSpalte_9, StrSpalte_10);

            for (int i = privTempStrB.Length; i < ArrSpaltenX[10]; i++)
            {
                privTempStrB.Append(' ');
            }
            privTempStrB.Append(StrSpalte_11);
        }

        #region Str-Output

        public static string GetWrStrTab(string StrSpalte_1, string StrSpalte_2,
            string StrSpalte_3, string StrSpalte_4,
            string StrSpalte_5, string StrSpalte_6,
            string StrSpalte_7, string StrSpalte_8, string StrSpalte_9,
            string StrSpalte_10)
        {
            // Builds into the shared builder and returns its text as a new string, while the
            // builder keeps the line for GetWrStrTabGP().
            WrStrTab(StrSpalte_1, StrSpalte_2,
                StrSpalte_3, StrSpalte_4,
                StrSpalte_5, StrSpalte_6, StrSpalte_7, StrSpalte_8, StrSpalte_9,
                StrSpalte_10);
            return (privTempStrB.ToString());
        }

        public static string GetWrStrTab(string StrSpalte_1, string StrSpalte_2,
            string StrSpalte_3, string StrSpalte_4,
            string StrSpalte_5, string StrSpalte_6,
            string StrSpalte_7, string StrSpalte_8, string StrSpalte_9,
            string StrSpalte_10, string StrSpalte_11)
        {
            // Eleven-column counterpart of the method above; needs 11 positions.
            WrStrTab(StrSpalte_1, StrSpalte_2,
            StrSpalte_3, StrSpalte_4,
            StrSpalte_5, StrSpalte_6,
            StrSpalte_7, StrSpalte_8,
            StrSpalte_9, StrSpalte_10,
            StrSpalte_11);
            return (privTempStrB.ToString());
        }

        #endregion Str-Output

        public static int GetAnzSpalten()
        {
            // Returns 0 before any Init and after InitGP rejects its input.
            return AnzSpalten;
        }

        /// <summary>
        /// Formatiert einen gegebenen Text  so, daß Trennzeichen-separiert, zeilenlängenbzogen und NL codiert wird.
        /// </summary>
        /// <param name="ArrStrings">An mehreren Stellen C-String. Ex: 16 x IB-Text</param>
        /// <param name="Trennstring">CTRL-Zeichen Bsp. #</param>
        /// <param name="MadMaX">MaximaländerLänge</param>
        /// <param name="strOutCat"> Der Zieltext</param>
        public static void StrCat_LineBegrenzung(string[] ArrStrings, string Trennstring, int MadMaX, ref string strOutCat)
        {
            // Tracks the length of each output line. Each line receives at least one item, so one
            // slot per input string is enough for every line.
            int ArrayIdxMAXMAX = 0;     // Index der Ziel-Zeile
            int[] ArrayLengthMaX = new int[ArrStrings.Length]; // Länge je Ziel-Zeile
            string strCatres;
            for (int aXG = 0; aXG < ArrayLengthMaX.Length; aXG++) ArrayLengthMaX[aXG] = 0;
            strCatres = string.Empty;
            for (int aX = 0; aX < ArrStrings.Length; aX++)
            {
                // Null and empty items are skipped entirely, so they add neither text nor
                // separator.
                if (ArrStrings[aX] == null) continue;
                if (ArrStrings[aX].Length == 0) continue;
                if (string.Compare(ArrStrings[aX], string.Empty) == 0) continue;
                #region MAD-Limiter

                string strForeCat = ArrStrings[aX];
                // The separator follows every kept item, including the last, and counts toward the
                // line length.
                strForeCat = strForeCat + Trennstring;
                int ForCatLength = strForeCat.Length;

                // Wraps only if the item would push the current line past MadMaX and the line
                // already holds something, so an item longer than MadMaX is put on a line of its
                // own rather than split. With "#" and MadMaX 6, "AB" gives "AB#" (3), and "CDE#"
                // would make 7, so a new line starts at 4. "F#" then makes exactly 6 and stays,
                // giving "AB#", a newline, then "CDE#F#".
                if ((ArrayLengthMaX[ArrayIdxMAXMAX] + ForCatLength) > MadMaX && ArrayLengthMaX[ArrayIdxMAXMAX] > 0)
                {
                    // neue Zeile
                    strCatres += System.Environment.NewLine;
                    ArrayIdxMAXMAX += 1;

                    // str
                    strCatres += strForeCat;
                    // The new line's length starts from this item alone; the inserted newline is
                    // not counted in any line length.
                    ArrayLengthMaX[ArrayIdxMAXMAX] += strForeCat.Length;
                }
                else
                {
                    // an Zeile anhängen
                    strCatres += strForeCat;
                    ArrayLengthMaX[ArrayIdxMAXMAX] += strForeCat.Length;
                }
                #endregion // MAD-Limiter
            }
            // The result replaces whatever strOutCat held, and with no kept items it becomes an
            // empty string.
            strOutCat = string.Copy(strCatres);
        }
    }
}
