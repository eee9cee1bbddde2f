/*
 * Reads a language file, finds the block for one plant type, and writes the translated texts into
 * the captions of open windows and their controls. ÄndereSprachtexte drives the work. It loads the
 * file, strips spaces from section lines and from text keys, and cuts out the lines between the
 * plant type's start and end markers. It then collects the window section headers in that block
 * and parses the entries under each header into cZeileninfo records. Each record is applied
 * according to the window type: to MDI children, to the main window, or to a global window.
 * Controls that cannot be found are appended by name to Lng_Err.txt.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace FileCreator.Sprache
{
    public class CSprache
    {
        public CSprache()
        {
        }

        /// <summary>
        /// Returns what follows the first "Fenster=" in a header, with the closing bracket and
        /// anything after it cut off. The 8 skipped characters are the length of "Fenster=".
        /// Example: "[MDIFenster=WndLngX]" gives "WndLngX".
        /// </summary>
        private string GetFensterNameAusSektionszeile(string Sektionszeile)
        {
            int index = Sektionszeile.IndexOf("Fenster=");
            string temp = Sektionszeile.Substring(index + 8);

            if (temp.Contains("]"))
            {
                temp = temp.Remove(temp.IndexOf(']'));
            }
            return temp;
        }
        /// <summary>
        /// Maps a header to a window type by its prefix. This relies on spaces having been removed
        /// already, so "[MDI Fenster=..." has become "[MDIFenster=...". "[VarGlobal" is not caught
        /// by the "[Glob" test, because the test checks the start of the line and not whether the
        /// text is contained.
        /// </summary>
        private eFenstertyp GetFenstertypFromFensterSektion(string FensterSektionszeile)
        {
            if (FensterSektionszeile.StartsWith("[MDI"))
                return eFenstertyp.MDI;
            else if (FensterSektionszeile.StartsWith("[Glob"))
                return eFenstertyp.Glob;
            else if (FensterSektionszeile.StartsWith("[Dialog"))
                return eFenstertyp.Dialog;
            else if (FensterSektionszeile.StartsWith("[VarGlobal"))
                return eFenstertyp.GlobVar;
            else
                return eFenstertyp.NULL;
        }
        /// <summary>
        /// Called with the part before '=' of an entry key. The tests run in order, so text
        /// containing both "Control" and "Menu" is classed as Control. Text that matches none of
        /// the words yields NULL, which none of the switch cases handle.
        /// </summary>
        private eTextControlTyp GetTextControlTyp(string FensterSektionszeile)
        {
            if (FensterSektionszeile.Contains("Control"))
                return eTextControlTyp.Control;
            else if (FensterSektionszeile.Contains("Menu"))
                return eTextControlTyp.Menu;
            else if (FensterSektionszeile.Contains("Form"))
                return eTextControlTyp.Form;
            else if (FensterSektionszeile.Contains("Container"))
                return eTextControlTyp.Container;
            else
                return eTextControlTyp.NULL;
        }
        /// <summary>
        /// Splits a key such as "Control=btnOk/mnuOk" into ["Control", "btnOk", "mnuOk"]. Without a
        /// '/', the third slot is empty. The part before the first '/' must contain '=', or the
        /// index 1 access throws. With two or more '/' neither branch runs, and all three slots
        /// stay null.
        /// </summary>
        private string[] GetCtrlObjUndTyp(string CtrlTyp_Obj_Optionen)
        {
            string[] temp = CtrlTyp_Obj_Optionen.Split('/');
            string[] res = new string[3];

            if (temp.Length == 1)
            {
                string[] sp_temp = temp[0].Split('=');
                res[0] = sp_temp[0];
                res[1] = sp_temp[1];
                res[2] = string.Empty;
            }
            if (temp.Length == 2)
            {
                string[] sp_temp = temp[0].Split('=');
                res[0] = sp_temp[0];
                res[1] = sp_temp[1];
                res[2] = temp[1];
            }

            return res;
        }
        /// <summary>
        /// Works in place on every line of the file. Lines containing '[' lose every space. Other
        /// lines containing a double quote lose only the spaces before the first quote, so the
        /// quoted text keeps its spacing. Lines with neither character are left unchanged.
        /// </summary>
        private void LöscheAlleSpaces(ref string[] arrStrings)
        {
            int i = 0;
            while (i < arrStrings.Length)
            {
                
                if (arrStrings[i].Contains("["))
                {
                    int j = 0;
                    bool reached = false;
                    while (!reached)
                    {
                        if (arrStrings[i][j] == ' ')
                            arrStrings[i] = arrStrings[i].Remove(j, 1);
                        else
                            j++;

                        // The removal shortens the string and j stops moving, so the end test is
                        // against the current length after each step.
                        if (j > arrStrings[i].Length - 1)
                            reached = true;
                    }
                }
                else if (arrStrings[i].Contains("\""))
                {
                    int equalIndex = arrStrings[i].IndexOf("=");
                    int j = 0;
                    bool reached = false;
                    while (!reached)
                    {
                        if (arrStrings[i][j] == ' ')
                            arrStrings[i] = arrStrings[i].Remove(j, 1);
                        else
                            j++;
                        // Stops at the first quote. Spaces after it belong to the translated text
                        // and must stay.
                        if (arrStrings[i][j] == '"')
                            reached = true;
                    }
                }
                i++;
            }
        }
        /// <summary>
        /// Scans the whole file without breaking, so if a marker occurs more than once, its last
        /// occurrence wins. Matching uses Contains, so "Anlage=Haus" would also match a line
        /// "Anlage=Haus2".
        /// </summary>
        private string[] SucheAnlagentext(string[] Sprachdatei, string Anlagentyp)
        {
            int indexStart = -1;
            int indexEnd = -1;

            string strAnlagenstart = "Anlage=" + Anlagentyp;
            string strAnlagenende = "Anlage_Ende=" + Anlagentyp;

            for (int i = 0; i < Sprachdatei.Length; i++)
            {
                if (Sprachdatei[i].Contains(strAnlagenstart))
                {
                    indexStart = i;
                }

                if (Sprachdatei[i].Contains(strAnlagenende))
                {
                    indexEnd = i;
                }

            }
            // The result includes both marker lines, but blank lines and lines starting with '#'
            // are dropped. Callers depend on this, because they read character 0 of every line
            // without a length check. Missing markers, or an end marker before the start, give an
            // empty array.
            string[] res = new string[0];
            if (indexStart != -1 && indexEnd != -1 && indexEnd > indexStart)
            {
                for (int j = indexStart; j <= indexEnd; j++)
                {
                    if (Sprachdatei[j] != string.Empty && Sprachdatei[j][0] != '#')
                    {
                        Array.Resize(ref res, res.Length + 1);
                        res[res.Length - 1] = Sprachdatei[j];
                    }
                }
            }

            return res;
        }
        /// <summary>
        /// Keeps the lines that open with '[' and mention "Fenster", in file order. These exact
        /// strings are later passed back to FensterTexte, which finds its section by exact
        /// comparison.
        /// </summary>
        private string[] GetAllFensterSektionen(string[] AnlagenSektion)
        {
            string[] res = new string[0];

            for (int i = 0; i < AnlagenSektion.Length; i++)
            {
                if (AnlagenSektion[i][0] == '[' && AnlagenSektion[i].Contains("Fenster"))
                {
                    Array.Resize(ref res, res.Length + 1);
                    res[res.Length - 1] = AnlagenSektion[i];
                }
            }

            return res;
        }

        /// <summary>
        /// Parses the entry lines that follow a given header, up to the next line starting with
        /// '['. The header must match a line of AnlagenSektion character for character. Both
        /// therefore have to come from the same space-stripped array.
        /// </summary>
        public cZeileninfo[] FensterTexte(string[] AnlagenSektion, string FensterSektionszeile)
        {
            cZeileninfo[] res = new cZeileninfo[0];

            int fensterSektionsIndex = -1;
            for (int i = 0; i < AnlagenSektion.Length; i++)
            {
                if (String.Compare(AnlagenSektion[i], FensterSektionszeile) == 0)
                {
                    fensterSektionsIndex = i;
                    break;
                }
            }

           
            eFenstertyp fTyp = GetFenstertypFromFensterSektion(FensterSektionszeile);


            int curIndex = fensterSektionsIndex + 1;
            while (true)
            {
                if (AnlagenSektion[curIndex][0] == '[')
                    break;

                // The split is limited to three parts, so commas inside the quoted text stay in
                // splitPara[2]. Example: Control=btnOk,ID:12,Text="OK, go" splits into
                // "Control=btnOk", "ID:12" and Text="OK, go".
                string[] splitPara = AnlagenSektion[curIndex].Split(new char[] { ',' }, 3);

                string[] TextElementUndControlTyp = GetCtrlObjUndTyp(splitPara[0]);


                // The slot is added before the constructor call. If parsing throws, that slot
                // stays null, and the loop still goes on to the next line.
                Array.Resize(ref res, res.Length + 1);
                try
                {
                    // The number is whatever follows the first ':' in the second part, so "ID:12"
                    // gives 12. The text is everything after the first '"' in the third part, with
                    // trailing quotes trimmed, so Text="OK, go" gives OK, go.
                    res[res.Length - 1] = new cZeileninfo(
                                              TextElementUndControlTyp[1],
                                              GetTextControlTyp(TextElementUndControlTyp[0]),
                                              TextElementUndControlTyp[2],
                                              Convert.ToInt32(splitPara[1].Substring(splitPara[1].IndexOf(':') + 1)),
                                              splitPara[2].Substring(splitPara[2].IndexOf('"') + 1).TrimEnd(new char[] { '"' }),
                                              fTyp);
                }
                catch
                {



                    // Shows the parsed pieces of the failing line in a message box whose title
                    // includes the current language setting. Nothing is thrown to the caller.
                    MessageBox.Show(Environment.NewLine +
                                    "   >>>>>  Error: Processing Lng-File  <<<<<" + Environment.NewLine +
                                    Environment.NewLine +
                                    "Section: " + FensterSektionszeile.ToString() + Environment.NewLine +
                                    Environment.NewLine +
                                    "TextElementUndControlTyp[1]:  " + TextElementUndControlTyp[1] + Environment.NewLine +
                                    Environment.NewLine +
                                    "GetTextControlTyp(TextElementUndControlTyp[0]):  " + GetTextControlTyp(TextElementUndControlTyp[0]) + Environment.NewLine +
                                    "TextElementUndControlTyp[2]:  " + TextElementUndControlTyp[2] + Environment.NewLine +
                                    "Convert.ToInt32(....):  " + splitPara[1].Substring(splitPara[1].IndexOf(':') + 1) + Environment.NewLine +
                                    "Window-type:  " + fTyp.ToString() + Environment.NewLine +
                                    Environment.NewLine +
                                    Environment.NewLine,
                                    "Error Lng-File   >>> " + GlobalVar.strSpracheinstellung);
                }


                curIndex++;
            }
            return res;
        }
        public void WechselSpracheinstellungAlleAnlagen(bool PräÄnderungTexte)
        {
           
        }

        public void WechselSpracheinstellungAlleAnlagen(eAnlage Anlagentyp, bool PräÄnderungTexte)
        {
           
        }

        /// <summary>
        /// The file path is fixed to Englisch.lng in the application folder and is read as UTF-16.
        /// Spaces are stripped before the block search so that headers and keys compare in their
        /// compact form. PräÄnderungTexte limits the run to windows whose name starts with
        /// "WndLng".
        /// </summary>
        public void ÄndereSprachtexte(string strAnlagenSektion, bool PräÄnderungTexte)
        {

            string[] sprachdatei = File.ReadAllLines(Application.StartupPath + "\\Englisch.lng", Encoding.Unicode);
            LöscheAlleSpaces(ref sprachdatei);

            string[] AnlagenSektion = SucheAnlagentext(sprachdatei, strAnlagenSektion);
            string[] FensterSektion = GetAllFensterSektionen(AnlagenSektion);

            for (int i = 0; i <= FensterSektion.Length - 1; i++)//jedes Fenster, Dialog in der Sektion
            {
                // Lets the message loop run between windows so the UI keeps repainting during a
                // long pass.
                Application.DoEvents();

                string curFensterTitel = GetFensterNameAusSektionszeile(FensterSektion[i]);

                if (PräÄnderungTexte)
                {
                    if (!curFensterTitel.StartsWith("WndLng") )
                        continue;
                }

                // The window type is read again here from the same header that FensterTexte
                // already classified.
                cZeileninfo[] Zeilen = FensterTexte(AnlagenSektion, FensterSektion[i]);
                eFenstertyp Window = GetFenstertypFromFensterSektion(FensterSektion[i]);
                
                if (Window == eFenstertyp.MDI)
                {

                    // The MDI children are fetched again for every text line, and each line is
                    // applied to every child returned for this window name. If no children are
                    // open, nothing is written and nothing is logged.
                    for (int textZeile = 0; textZeile < Zeilen.Length; textZeile++)
                    {
                        Control[] MDIchilds = CUtilSearchFkt.GetAllMDIchildsFromWndMain(curFensterTitel);
                        for (int mdiChild = 0; mdiChild < MDIchilds.Length; mdiChild++ )
                        {
                            Application.DoEvents();

                          
                            switch (Zeilen[textZeile].TextCtrlTyp)
                            {
                                case eTextControlTyp.Control:
                                    Control pFoundedControl;
                                    // A missing control is not an error. Its key name is appended
                                    // to Lng_Err.txt and the loop moves on to the next entry.
                                    CUtilSearchFkt.SucheControl(MDIchilds[mdiChild], Zeilen[textZeile].strCtrlTextObjekt, out pFoundedControl);
                                    if (pFoundedControl == null)
                                        File.AppendAllText(Application.StartupPath + "\\Lng_Err.txt", Zeilen[textZeile].strCtrlTextObjekt + Environment.NewLine);
                                    else
                                        pFoundedControl.Text = Zeilen[textZeile].Text;
                                    break;
                                case eTextControlTyp.Container:
                                    Control pFoundedContainer;
                                    CUtilSearchFkt.SucheControlContainer(MDIchilds[mdiChild], Zeilen[textZeile].strCtrlTextObjekt, out pFoundedContainer);
                                    if (pFoundedContainer == null)
                                        File.AppendAllText(Application.StartupPath + "\\Lng_Err.txt", Zeilen[textZeile].strCtrlTextObjekt + Environment.NewLine);
                                    else
                                        pFoundedContainer.Text = Zeilen[textZeile].Text;

                                    break;
                                case eTextControlTyp.Form:
                                    // Form entries set the child's caption directly. Update forces
                                    // an immediate repaint. Menu entries are ignored for MDI
                                    // windows.
                                    MDIchilds[mdiChild].Text = Zeilen[textZeile].Text;
                                    MDIchilds[mdiChild].Update();
                                    break;
                                case eTextControlTyp.Menu:
                                    break;
                            }
                        }
                    }
                }

                else if (Window == eFenstertyp.Glob)
                {
                    for (int textZeile = 0; textZeile < Zeilen.Length; textZeile++)
                    {
                        // Entries of a Glob section are applied only when the section names
                        // WndMain. For any other name, the texts are parsed but never applied.
                        if (String.Compare(curFensterTitel, "WndMain") == 0)
                        {
                            Control pFoundedGlob;
                            switch (Zeilen[textZeile].TextCtrlTyp)
                            {
                                case eTextControlTyp.Control:
                                    CUtilSearchFkt.SucheControl(GlobalVar.WndMain, Zeilen[textZeile].strCtrlTextObjekt, out pFoundedGlob);

                                    if (pFoundedGlob == null)
                                        File.AppendAllText(Application.StartupPath + "\\Lng_Err.txt", Zeilen[textZeile].strCtrlTextObjekt + Environment.NewLine);
                                    else
                                      pFoundedGlob.Text = Zeilen[textZeile].Text;
                                    break;
                                case eTextControlTyp.Menu:
                                    // The key name must resolve to a MenuStrip on the main window.
                                    // The item is then located by the option part of the key
                                    // (after '/'), searching nested items. Only the first match
                                    // gets the text. If either lookup fails, the key name is
                                    // logged.
                                    CUtilSearchFkt.SucheControl(GlobalVar.WndMain, Zeilen[textZeile].strCtrlTextObjekt, out pFoundedGlob);
                                    ToolStripItem[] tsi = pFoundedGlob == null ? new ToolStripItem[0] : ((MenuStrip)pFoundedGlob).Items.Find(Zeilen[textZeile].TextOption, true);
                                    if (tsi.Length == 0)
                                        File.AppendAllText(Application.StartupPath + "\\Lng_Err.txt", Zeilen[textZeile].strCtrlTextObjekt + Environment.NewLine);
                                    else
                                        tsi[0].Text = Zeilen[textZeile].Text;
                                    break;
                                case eTextControlTyp.Form:
                                    GlobalVar.WndMain.Text = Zeilen[textZeile].Text;
                                    break;
                            }
                        }
                    }
                }
                else if (Window == eFenstertyp.GlobVar)
                {
                    for (int textZeile = 0; textZeile < Zeilen.Length; textZeile++)
                    {
                        // Only the section named WndLeuchtenberechnungCLS is applied. Its lines
                        // are skipped while that window is null, which lets the language switch
                        // run before the window exists.
                        if (String.Compare(curFensterTitel, "WndLeuchtenberechnungCLS") == 0)
                        {
                            if (GlobalVar.WndLeuchtenberechnungCLS == null)
                                continue;
                            Control pFoundedGlobVar;
                            switch (Zeilen[textZeile].TextCtrlTyp)
                            {
                                case eTextControlTyp.Control:
                                    CUtilSearchFkt.SucheControl(GlobalVar.WndLeuchtenberechnungCLS, Zeilen[textZeile].strCtrlTextObjekt, out pFoundedGlobVar);
                                    if (pFoundedGlobVar == null)
                                        File.AppendAllText(Application.StartupPath + "\\Lng_Err.txt", Zeilen[textZeile].strCtrlTextObjekt + Environment.NewLine);
                                    else
                                        pFoundedGlobVar.Text = Zeilen[textZeile].Text;
                                    break;
                                case eTextControlTyp.Container:
                                    // Containers are located with a separate search function from
                                    // the one used for plain controls. The found control gets its
                                    // Text replaced the same way.
                                    CUtilSearchFkt.SucheControlContainer(GlobalVar.WndLeuchtenberechnungCLS, Zeilen[textZeile].strCtrlTextObjekt, out pFoundedGlobVar);
                                    if (pFoundedGlobVar == null)
                                        File.AppendAllText(Application.StartupPath + "\\Lng_Err.txt", Zeilen[textZeile].strCtrlTextObjekt + Environment.NewLine);
                                    else
                                        pFoundedGlobVar.Text = Zeilen[textZeile].Text;
                                    break;
                                case eTextControlTyp.Form:
                                    // Form entries set the global window's caption directly, with
                                    // no search.
                                    GlobalVar.WndLeuchtenberechnungCLS.Text = Zeilen[textZeile].Text;
                                    break;
                            }
                        }
                    }
                }
                else if (Window == eFenstertyp.Dialog)
                { }
            }
        }

    }
}
