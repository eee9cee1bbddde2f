/*
 * Tests drive FileCreator's MainForm windows the way a user would, save the configuration through
 * the program's own save paths, then reload the file with CFileHandlerLoad and check that the
 * windows show the same values again. Each test starts with NewConfig, which adds the form to
 * `opened` so Dispose can close it. Save and SaveAs write the file, and Open reloads it into a
 * fresh MainForm after a CRC check. Modal file dialogs are answered from a WinForms Timer, whose
 * Tick runs inside the dialog's modal message loop. The device windows are static GlobalVar
 * fields, so tests read them again after Open instead of keeping references from before.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using FileCreator;
using Xunit;

namespace Konfigurator.Tests
{
    // FileCreator's configurations saved the way MainForm saves them (SaveCFG -> CFileHandlerCPS64 /
    // CFileHandlerCLS / CFileHandlerBNS) and opened the way 003's WndStartUp opens them (OpenFCdevice), under Xvfb.
    // CLS and BNS saved with Datei > Speichern unter into a folder with lower-case letters, and Speichern after Öffnen.
    public class FileCreatorTests : IDisposable
    {
        /// <summary>
        /// Code page 28591 (ISO-8859-1) maps each byte 0–255 to the char with the same value, so a
        /// byte such as 0x81 compares as "\x81" in the expected lines and nothing is merged or lost
        /// in decoding.
        /// </summary>
        static readonly Encoding Latin1 = Encoding.GetEncoding(28591);   // one char per file byte
        /// <summary>
        /// Holds every MainForm a test creates through NewConfig or Open, including the one Open
        /// creates for each reload.
        /// </summary>
        readonly List<MainForm> opened = new List<MainForm>();

        /// <summary>
        /// xUnit makes a new instance for each test, so this ini value is written again before
        /// every test, before any MainForm is created.
        /// </summary>
        public FileCreatorTests()
        {
            var dir = TestEnv.Dir;
            // runtime setting: without the luminaire-types file the CLS luminaire calculation (on by default) stops with a modal error
            cIniFile.IniFile(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\INOTEC\Konfig.ini");
            cIniFile.IniWriteValue("ExtendedFunction", "LuminaireCalculation", "Off");
        }

        /// <summary>
        /// Runs after each test: it releases the forms this instance opened, then lets TestEnv
        /// dispose FileCreator main forms, so the next test does not start on leftover windows.
        /// </summary>
        public void Dispose()
        {
            foreach (MainForm f in opened) { f.checkClose = true; f.Dispose(); }   // as WndStartUp closes it
            TestEnv.DisposeFileCreatorMainForms();
        }

        // WndStartUp, new configuration: new MainForm(eTypExternStart.kein, typ, fromInoView)
        MainForm NewConfig(eAnlage typ)
        {
            // Tests reach the device's windows through GlobalVar right after this call, not
            // through the returned form.
            var mf = new MainForm(MainForm.eTypExternStart.kein, typ, false);
            // An empty close callback, so closing the form calls nothing outside the test.
            mf.delfunction_Konfigurator_Schliessen = f => { };
            opened.Add(mf);
            return mf;
        }

        // MainForm's save: SaveCFG() writes GlobalVar.strPathVonDatei + "\\" + GlobalVar.strDateiname (CPS64 still joins them
        // so); returns the file's lines
        string Save(MainForm mf, string name, out List<string> lines)
        {
            // GlobalVar's path and name are static and are read by SaveCFG, so each call sets both
            // before saving; the files land in <TestEnv.Dir>/cfg.
            GlobalVar.strPathVonDatei = Path.Combine(TestEnv.Dir, "cfg");
            GlobalVar.strDateiname = name;
            Assert.True(mf.SaveCFG());
            // Built the same way SaveCFG builds it, so it names exactly the file that was written.
            string path = GlobalVar.strPathVonDatei + "\\" + name;
            // ArrayToLines splits the raw bytes the way the loader does, and each line is decoded
            // one char per byte, so set markers and control bytes stay in the strings the tests
            // compare.
            lines = new CFileHandlerLoad().ArrayToLines(File.ReadAllBytes(path)).Select(l => Latin1.GetString(l)).ToList();
            mf.Hide();
            return path;
        }

        /// <summary>
        /// Searches only the drop-down items directly under each top-level menu for the given Name
        /// and clicks that item. Single throws if the name is missing or appears twice, so a
        /// renamed menu item fails the test.
        /// </summary>
        static void Menu(MainForm mf, string name) =>
            mf.Controls.OfType<MenuStrip>().Single().Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripItem>())
              .Single(i => i.Name == name).PerformClick();

        // Datei > Speichern unter, answering the save dialog with <tmp>/konfig/<name>: the device's upper-case name, in that folder
        string SaveAs(MainForm mf, string name)
        {
            // A new random folder for each call, with a lower-case leaf, so the single-file check
            // below cannot see files from earlier calls.
            string dir = Directory.CreateDirectory(Path.Combine(TestEnv.Dir, Path.GetRandomFileName(), "konfig")).FullName;
            // The Tick runs on the UI thread; while Menu blocks inside the dialog's modal loop,
            // this tick is what fills in and confirms the dialog.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The save dialog is recognised as a visible form with a button labelled "Save";
                // until it appears, the tick returns and tries again 100 ms later.
                Form dlg = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Controls.OfType<Button>().Any(b => b.Text == "Save"));
                if (dlg == null) return;
                timer.Stop();
                // The only DropDown-style combo box is the file-name box; it gets the full path,
                // so the folder in the dialog does not matter.
                dlg.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = Path.Combine(dir, name);
                dlg.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
            };
            timer.Start();
            Menu(mf, "MenuDateiSpeichernUnter");
            // Disposed only after Menu returns, which is after the dialog has closed.
            timer.Dispose();
            mf.Hide();
            // The folder must hold exactly one file, named as given but in upper case, for example
            // "cls1.cfg" is saved as CLS1.CFG.
            Assert.Equal(new[] { Path.Combine(dir, name.ToUpper()) }, Directory.GetFiles(dir));
            return Path.Combine(dir, name.ToUpper());
        }

        // `open` shows Mono's file dialog (its window has the file name box); `user` answers it from inside its modal loop
        static void InFileDialog(Action open, Action<Form> user)
        {
            // Records whether the tick found a dialog, so `open` returning without ever showing
            // one fails the assert below.
            bool seen = false;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Matched by its window type name instead of a button text, so the same helper
                // serves both the save and the open dialog.
                Form dlg = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "DialogForm");
                if (dlg == null) return;
                // Stopped before `user` runs, so a later tick cannot act on the dialog a second
                // time while `user` is clicking.
                timer.Stop();
                seen = true;
                user(dlg);
            };
            timer.Start();
            // The timer is disposed even if `open` throws, so no stray tick can answer a dialog in
            // a later test.
            try { open(); }
            finally { timer.Dispose(); }
            Assert.True(seen);
        }

        /// <summary>
        /// Checks `done` first. If it is false, the loop tests the elapsed time, pumps pending
        /// messages and sleeps 50 ms, so form timers keep firing during the wait. It returns false
        /// once `seconds` have passed; for example `() =&gt; false` with 3 is a plain 3-second wait
        /// that makes about 60 passes.
        /// </summary>
        static bool PumpUntil(Func<bool> done, int seconds)
        {
            for (DateTime t = DateTime.Now; !done(); System.Threading.Thread.Sleep(50))
            {
                if (DateTime.Now - t > TimeSpan.FromSeconds(seconds)) return false;
                Application.DoEvents();
            }
            return true;
        }

        // WndStartUp.OpenFCdevice: new MainForm(eTypExternStart.CPS64, typ, fromInoView) + CFileHandlerLoad.ProcessNewKonfigFile
        void Open(string path, eAnlage typ)
        {
            // A fresh form for each load, tracked in `opened` like those from NewConfig; the CLS
            // and BNS tests later take opened.Last() as this form.
            var mf = new MainForm(MainForm.eTypExternStart.CPS64, typ, false);
            mf.delfunction_Konfigurator_Schliessen = f => { };
            opened.Add(mf);
            byte[] bytes = File.ReadAllBytes(path);
            Assert.True(Checksum.IsCRCok(bytes));     // else the load stops on a modal CRC warning
            // The bytes already read are passed along with the path; Datei > Speichern after this
            // load writes back to the same path, which the CLS and BNS tests rely on.
            new CFileHandlerLoad().ProcessNewKonfigFile(path, bytes);
            // The loader sets the current device type from the file; a file saved as CPS64 is
            // expected to come back as CPS220_64.
            Assert.Equal(typ, GlobalVar.eAktuellerAnlagentyp);
        }

        /// <summary>
        /// Walks `names` from `root`; each Find searches recursively inside the previous match, and
        /// Single demands exactly one hit at every step. A path such as "pnlSkNr2",
        /// "chkBoxLeuchte_1.2.3" therefore picks the control inside that panel, and a wrong control
        /// type fails at the cast.
        /// </summary>
        internal static T C<T>(Control root, params string[] names) where T : Control
        {
            Control c = root;
            foreach (string n in names) c = c.Controls.Find(n, true).Single();
            return (T)c;
        }

        [Fact]
        public void Cps64SavedFromTheWindowsOpensWithTheWindowsFilled()
        {
            MainForm mf = NewConfig(eAnlage.CPS64);
            GlobalVar.WndCPS64Einst.UpDownAdresse.Value = 7;
            GlobalVar.WndCPS64Einst.tBoxZielort.Text = "Halle 3";
            GlobalVar.WndCPS64Konf.cboxPlatzIntern_1.Checked = true;
            GlobalVar.WndCPS64Konf.cboxPlatzExtern_2.Checked = true;        // place 18: IB2, external place 2
            // WndPlatz is zero-based: index 0 is place 1 and index 17 is place 18.
            WndPlatzAndSk p1 = GlobalVar.WndPlatz[0], p18 = GlobalVar.WndPlatz[17];
            p1.comBoxSkuTyp.Text = "2x4A"; p1.chkBoxAktiv.Checked = true; p1.tBoxZielortPlatz.Text = "Flur EG";
            p18.comBoxSkuTyp.Text = "1x6A"; p18.chkBoxAktiv.Checked = false; p18.tBoxZielortPlatz.Text = "Keller";
            p1.cBoxAktivSk2.Checked = true; p1.tBoxZielortSk2.Text = "Treppe";
            C<CheckBox>(p1, "pnlSkNr2", "chkBoxLeuchte_1.2.3").Checked = true;
            // WndLeuchte[0, 1] is the window that btnLeuchte_1.2.3 shows further down; its indices
            // are the zero-based 1 and 2 of that name.
            C<CheckBox>(GlobalVar.WndLeuchte[0, 1].pnlLeuchten, "chkBoxL3").Checked = true;
            C<TextBox>(GlobalVar.WndLeuchte[0, 1].pnlLeuchten, "tBoxZielortL3").Text = "Ausgang Nord";

            string path = Save(mf, "CPS64.CFG", out List<string> lines);
            // only used places, circuits, luminaires and components get a line (CParameter.bIsParaUsed); RIF and SLÜ are on by default
            Assert.Equal(new[] { "KP01", "KS001", "KS002", "KL03", "KP02", "KS001", "KR01", "KW01" },
                         lines.Where(l => l.StartsWith("K") && !l.StartsWith("KG")).Select(l => l.Split('\t')[0]));

            // The CPS64 file loads as CPS220_64; Open asserts that device type.
            Open(path, eAnlage.CPS220_64);
            Assert.True(GlobalVar.WndCPS64Einst.Visible && GlobalVar.WndCPS64Konf.Visible);
            Assert.Equal(7m, GlobalVar.WndCPS64Einst.UpDownAdresse.Value);
            Assert.Equal("Halle 3", GlobalVar.WndCPS64Einst.tBoxZielort.Text);
            Assert.True(GlobalVar.WndCPS64Konf.cboxPlatzIntern_1.Checked && GlobalVar.WndCPS64Konf.cboxPlatzExtern_2.Checked);
            Assert.False(GlobalVar.WndCPS64Konf.cboxPlatzIntern_2.Checked);
            // The place windows are read again after Open; clicking place 1's button must show the
            // filled window.
            GlobalVar.WndCPS64Konf.btnPlatzIntern_1.PerformClick();
            p1 = GlobalVar.WndPlatz[0]; p18 = GlobalVar.WndPlatz[17];
            Assert.True(p1.Visible);
            Assert.Equal(new object[] { "2x4A", true, "Flur EG", true, "Treppe" },
                         new object[] { p1.comBoxSkuTyp.Text, p1.chkBoxAktiv.Checked, p1.tBoxZielortPlatz.Text, p1.cBoxAktivSk2.Checked, p1.tBoxZielortSk2.Text });
            Assert.Equal(new object[] { "1x6A", false, "Keller" }, new object[] { p18.comBoxSkuTyp.Text, p18.chkBoxAktiv.Checked, p18.tBoxZielortPlatz.Text });
            Assert.True(C<CheckBox>(p1, "pnlSkNr2", "chkBoxLeuchte_1.2.3").Checked);
            // Opens the luminaire window of circuit 2 that is checked below.
            C<Button>(p1, "pnlSkNr2", "btnLeuchte_1.2.3").PerformClick();
            WndLeuchten l123 = GlobalVar.WndLeuchte[0, 1];
            Assert.True(l123.Visible);
            Assert.True(C<CheckBox>(l123.pnlLeuchten, "chkBoxL3").Checked);
            Assert.Equal("Ausgang Nord", C<TextBox>(l123.pnlLeuchten, "tBoxZielortL3").Text);
        }

        // "24V US" lists Joker and gesch. Joker only, the other Sku types BL, DL, gesch. DL, Joker, gesch. Joker
        [Fact]
        public void Cps64SwitchingModeStaysWhenTheSkuTypeChanges()
        {
            NewConfig(eAnlage.CPS64);
            WndPlatzAndSk p1 = GlobalVar.WndPlatz[0];
            // Column GlobalVar.Sprache picks the text in the current program language, so the test
            // matches whichever language is active; row 1 is the text from that switching-mode
            // list.
            string geschJoker = FileCreator.Sprache.CTexte.KompSkKonfig_CBox_Schaltungsart24V[1, GlobalVar.Sprache];
            p1.comBoxSkuTyp.Text = "24V US";
            p1.comBoxSchaltungsartSk1.Text = geschJoker;
            // The switch from "24V US" to "4x2A" refills the switching-mode list. The chosen text
            // is in both lists, so it has to survive the refill.
            p1.comBoxSkuTyp.Text = "4x2A";
            Assert.Equal(geschJoker, p1.comBoxSchaltungsartSk1.Text);
        }

        // the device language picked from the list (rows as in the window) gets its code in the LG set and comes back on opening:
        // Tschechisch 8, Niederländisch 10, and Danish 7 with Sprache > Englisch, where the list holds the English names
        [Fact]
        public void Cps64DeviceLanguageIsSavedWithItsCodeAndOpensAgain()
        {
            try
            {
                // Each tuple is a zero-based list row, the code char expected after LG, and
                // whether the program runs in English; every pass makes its own form and
                // overwrites the same SPRACHE.CFG.
                foreach (var (zeile, code, englisch) in new[] { (7, '\x88', false), (9, '\x8A', false), (8, '\x87', true) })
                {
                    MainForm mf = NewConfig(eAnlage.CPS64);
                    if (englisch) mf.MenuSpracheEnglisch.PerformClick();
                    GlobalVar.WndCPS64Einst.cBoxSprache.SelectedIndex = zeile;
                    string path = Save(mf, "SPRACHE.CFG", out List<string> lines);
                    // Only the single KG line is searched, and the tabs on both sides make the
                    // match cover a whole set, not a piece of another one.
                    Assert.Contains("\tLG" + code + "\t", lines.Single(l => l.StartsWith("KG")));
                    Open(path, eAnlage.CPS220_64);
                    // The row index, not the shown text, must come back, because in the English
                    // pass the list shows English names.
                    Assert.Equal(zeile, GlobalVar.WndCPS64Einst.cBoxSprache.SelectedIndex);
                }
            }
            finally { opened.Last().MenuSpracheDeutsch.PerformClick(); }
        }

        [Fact]
        public void ClsSavedFromTheWindowsOpensWithTheWindowsFilled()
        {
            MainForm mf = NewConfig(eAnlage.CLS);
            GlobalVar.WndCLSEinst.UpDownAdresse.Value = 12;
            GlobalVar.WndCLSEinst.tBoxZielort.Text = "CLS Lager";
            GlobalVar.WndCLSPlatz.cBoxAktivSk3.Checked = true;
            GlobalVar.WndCLSPlatz.tBoxZielortSk3.Text = "Sk drei";
            // Luminaire 5 of circuit 3 ticked on the place window; its window is WndLeuchteCLS[2],
            // zero-based like the circuit number.
            C<CheckBox>(GlobalVar.WndCLSPlatz, "pnlSkNr3", "chkBoxLeuchte_1.3.5").Checked = true;
            C<CheckBox>(GlobalVar.WndLeuchteCLS[2].pnlLeuchten, "pnlLeuchte_5", "chkBoxL5").Checked = true;
            C<TextBox>(GlobalVar.WndLeuchteCLS[2].pnlLeuchten, "pnlLeuchte_5", "tBoxZielortL5").Text = "Leuchte fuenf";
            // SaveAs returns the path of the upper-case file it found in the folder.
            string path = SaveAs(mf, "cls1.cfg");

            Open(path, eAnlage.CLS);
            Assert.True(GlobalVar.WndCLSEinst.Visible && GlobalVar.WndCLSPlatz.Visible);
            Assert.Equal(12m, GlobalVar.WndCLSEinst.UpDownAdresse.Value);
            Assert.Equal("CLS Lager", GlobalVar.WndCLSEinst.tBoxZielort.Text);
            Assert.True(GlobalVar.WndCLSPlatz.cBoxAktivSk3.Checked);
            Assert.Equal("Sk drei", GlobalVar.WndCLSPlatz.tBoxZielortSk3.Text);
            Assert.True(C<CheckBox>(GlobalVar.WndCLSPlatz, "pnlSkNr3", "chkBoxLeuchte_1.3.5").Checked);
            C<Button>(GlobalVar.WndCLSPlatz, "pnlSkNr3", "btnLeuchte_1.3.5").PerformClick();
            WndLeuchtenCLS l5 = GlobalVar.WndLeuchteCLS[2];
            Assert.True(l5.Visible);
            Assert.True(C<CheckBox>(l5.pnlLeuchten, "pnlLeuchte_5", "chkBoxL5").Checked);
            Assert.Equal("Leuchte fuenf", C<TextBox>(l5.pnlLeuchten, "pnlLeuchte_5", "tBoxZielortL5").Text);

            GlobalVar.WndCLSEinst.tBoxZielort.Text = "CLS Halle";              // Datei > Speichern overwrites the opened file
            // opened.Last() is the form Open just created, so this Speichern saves the reloaded
            // configuration without a dialog.
            Menu(opened.Last(), "MenuDateiSpeichern");
            // Reloading the same path proves Speichern overwrote it, because the new Zielort is
            // read back.
            Open(path, eAnlage.CLS);
            Assert.Equal("CLS Halle", GlobalVar.WndCLSEinst.tBoxZielort.Text);
        }

        // Datei > Speichern unter with the save dialog cancelled, then Datei > Speichern (no file name after the cancel, so the
        // dialog again) cancelled: the edit stays marked "*", which WndStartUp asks for before close, new and open
        [Fact]
        public void ClsEditStaysMarkedWhenTheSaveDialogIsCancelled()
        {
            CUtility.safeTheConfig = true;      // as WndStartUp sets it when the program has loaded
            MainForm mf = NewConfig(eAnlage.CLS);
            PumpUntil(() => false, 3);          // MainForm takes the saved state 2 s after it opens (timStartDelay5s)
            GlobalVar.WndCLSEinst.tBoxZielort.Text = "CLS Lager";
            // The changed marker appears only once messages are pumped, so this waits up to 5 s
            // for it.
            Assert.True(PumpUntil(mf.checkForChanges, 5), "no changed marker");
            foreach (string menu in new[] { "MenuDateiSpeichernUnter", "MenuDateiSpeichern" })
            {
                // The open helper clicks "Cancel" inside each dialog's modal loop; first Speichern
                // unter, then Speichern, which shows the dialog again.
                InFileDialog(() => Menu(mf, menu), dlg => dlg.Controls.OfType<Button>().Single(b => b.Text == "Cancel").PerformClick());
                // Gives the form 3 s to clear the marker. A timeout here is the expected result,
                // and the assert then requires the marker to still be set.
                PumpUntil(() => !mf.checkForChanges(), 3);
                Assert.True(mf.checkForChanges(), menu);
            }
            CUtility.safeTheConfig = false;
        }

        // the circuit's Import button: luminaire addresses from a text file of lines "Leuchte_<n> = <address>"
        [Fact]
        public void ClsImportedAddressesGoToTheLuminairesNamedInTheFile()
        {
            NewConfig(eAnlage.CLS);
            string file = Path.Combine(TestEnv.Dir, "adressen.txt");
            // Names luminaires 10 and 20 of circuit 1, in Windows line-end style.
            File.WriteAllText(file, "Leuchte_10 = 7\r\nLeuchte_20 = 5");        // no luminaire 1; the last line without an end of line
            InFileDialog(() => C<Button>(GlobalVar.WndCLSPlatz, "pnlSkNr1", "btnImportAdr_Sk1").PerformClick(), dlg =>
            {
                dlg.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                ((Button)dlg.AcceptButton).PerformClick();
            });
            // Reads whether luminaire n of circuit 1 is ticked on the place window.
            Func<int, bool> on = n => C<CheckBox>(GlobalVar.WndCLSPlatz, "pnlSkNr1", "chkBoxLeuchte_1.1." + n).Checked;
            // Reads the individual address box of luminaire n in circuit 1's luminaire window,
            // WndLeuchteCLS[0].
            Func<int, string> adr = n => C<TextBox>(GlobalVar.WndLeuchteCLS[0].pnlLeuchten, "tBoxIndivAdrL_" + n).Text;
            // Luminaire 1 stays off because the file does not name it; only the named luminaires
            // are switched on.
            Assert.Equal(new[] { false, true, true }, new[] { on(1), on(10), on(20) });
            Assert.Equal(new[] { "7", "5" }, new[] { adr(10), adr(20) });
        }

        // a luminaire's first switch input lists LSA input 1..4, its second "no input" first, then LSA input 1..4
        [Fact]
        public void ClsSecondSwitchInputGivesTheLsaChannelItShows()
        {
            NewConfig(eAnlage.CLS);
            WndLeuchtenCLS l = GlobalVar.WndLeuchteCLS[0];
            // First input list: index 0 is LSA input 1.
            l.comBoxSchalteingang1L_1.SelectedIndex = 0;
            // Second input list: index 0 is "no input", so index 1 is LSA input 1, one row later
            // than in the first list.
            l.comBoxSchalteingang2L_1.SelectedIndex = 1;
            Assert.True(WndLeuchtenCLS.IsInternLSAKanal1(l.comBoxSchalteingang1L_1));
            Assert.True(WndLeuchtenCLS.IsInternLSAKanal1(l.comBoxSchalteingang2L_1));
            // Index 4 of the second list is LSA input 4, shifted by one from the first list in the
            // same way.
            l.comBoxSchalteingang2L_1.SelectedIndex = 4;
            Assert.True(WndLeuchtenCLS.IsInternLSAKanal4(l.comBoxSchalteingang2L_1));
        }

        [Fact]
        public void Cls2CircuitsSavedFromTheWindowsOpensWithTheWindowsFilled()
        {
            // Created as CLS_2sk_, but Open below expects the loaded type CLS2Sk.
            MainForm mf = NewConfig(eAnlage.CLS_2sk_);
            GlobalVar.WndCLSEinst.tBoxZielort.Text = "Zwei";
            C<CheckBox>(GlobalVar.WndCLS2sPlatz, "pnlSkNr2", "cBoxAktivSk2").Checked = true;
            // Luminaire 20 of circuit 2; its window is WndLeuchteCLS[1].
            C<CheckBox>(GlobalVar.WndCLS2sPlatz, "pnlSkNr2", "chkBoxLeuchte_1.2.20").Checked = true;
            C<TextBox>(GlobalVar.WndLeuchteCLS[1].pnlLeuchten, "pnlLeuchte_20", "tBoxZielortL20").Text = "L zwanzig";
            string path = SaveAs(mf, "cls2.cfg");

            Open(path, eAnlage.CLS2Sk);
            Assert.True(GlobalVar.WndCLSEinst.Visible && GlobalVar.WndCLS2sPlatz.Visible);
            Assert.Equal("Zwei", GlobalVar.WndCLSEinst.tBoxZielort.Text);
            Assert.True(C<CheckBox>(GlobalVar.WndCLS2sPlatz, "pnlSkNr2", "cBoxAktivSk2").Checked);
            Assert.True(C<CheckBox>(GlobalVar.WndCLS2sPlatz, "pnlSkNr2", "chkBoxLeuchte_1.2.20").Checked);
            C<Button>(GlobalVar.WndCLS2sPlatz, "pnlSkNr2", "btnLeuchte_1.2.20").PerformClick();
            Assert.True(GlobalVar.WndLeuchteCLS[1].Visible);
            Assert.Equal("L zwanzig", C<TextBox>(GlobalVar.WndLeuchteCLS[1].pnlLeuchten, "pnlLeuchte_20", "tBoxZielortL20").Text);
        }

        [Fact]
        public void BnsSavedFromTheWindowsOpensWithTheWindowsFilled()
        {
            MainForm mf = NewConfig(eAnlage.BNS);
            C<CheckBox>(GlobalVar.WndPlatzBNS, "chkBox_1_4").Checked = true;
            C<TextBox>(GlobalVar.WndLeuchteBNS_Str1.pnlLeuchtenScroll, "pnlZielortL_1_4", "tBoxZielortL4").Text = "BNS vier";
            GlobalVar.WndBNSEinst.chkBoxFtaktiv.Checked = true;
            string path = SaveAs(mf, "bns.cfg");

            // Speichern after this Open must overwrite the same path, as checked after the second
            // reload.
            Open(path, eAnlage.BNS);
            Assert.True(GlobalVar.WndBNSEinst.Visible && GlobalVar.WndPlatzBNS.Visible);
            Assert.True(GlobalVar.WndBNSEinst.chkBoxFtaktiv.Checked);
            Assert.True(C<CheckBox>(GlobalVar.WndPlatzBNS, "chkBox_1_4").Checked);
            C<Button>(GlobalVar.WndPlatzBNS, "btnLeuchte_1_4").PerformClick();
            Assert.True(GlobalVar.WndLeuchteBNS_Str1.Visible);
            Assert.Equal("BNS vier", C<TextBox>(GlobalVar.WndLeuchteBNS_Str1.pnlLeuchtenScroll, "pnlZielortL_1_4", "tBoxZielortL4").Text);

            GlobalVar.WndBNSEinst.chkBoxFtaktiv.Checked = false;                 // Datei > Speichern overwrites the opened file
            Menu(opened.Last(), "MenuDateiSpeichern");
            Open(path, eAnlage.BNS);
            Assert.False(GlobalVar.WndBNSEinst.chkBoxFtaktiv.Checked);
        }

        // Drucken > Konfiguration, CLS: the preview window's PrintPage handler draws the page (head and foot images from BMP),
        // an active circuit's current without the luminaire calculation (off, as this class sets it)
        [Fact]
        public void ClsPrintPageDrawsIntoABitmap()
        {
            // Circuit 1 is set active with luminaire 2 on, so the page has an active circuit to
            // print.
            NewConfig(eAnlage.CLS);
            GlobalVar.WndCLSPlatz.cBoxAktivSk1.Checked = true;
            C<CheckBox>(GlobalVar.WndCLSPlatz, "pnlSkNr1", "chkBoxLeuchte_1.1.2").Checked = true;
            // under xunit.console the program's folder (Application.StartupPath) is the runner's: the BMP images that the build
            // put beside the tests go there, as they lie beside Konfigurator.exe
            string bmp = Directory.CreateDirectory(Path.Combine(Application.StartupPath, "BMP")).FullName;
            foreach (string f in new[] { "Kopf.png", "Fuss.png" })
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BMP", f), Path.Combine(bmp, f), true);
            // The print window is created directly and never shown; only its page handler is run.
            using (var w = new CKonfigurationCLS_2())
            using (var page = new Bitmap(827, 1169))
            using (Graphics g = Graphics.FromImage(page))
            {
                var area = new Rectangle(0, 0, 827, 1169);
                // The handler is non-public, so it is found by reflection and called with a null
                // sender and the same rectangle as margins and page bounds. Invoke wraps any
                // exception from the handler in TargetInvocationException, so the test passes only
                // if the page draws without throwing.
                typeof(CKonfigurationCLS_2).GetMethod("printdocSchematic_PrintPage", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(w, new object[] { null, new PrintPageEventArgs(g, area, area, null) });
            }
        }

        // the device line (as CKonfigBNS, CKonfigCPS64, CPostProcessSaveFile and 002's DeviceConfig create it) holds its Kennung set once when WrKennung writes it
        // again, so WrTyp's set still follows it at byte 5
        [Fact]
        public void DeviceLineKeepsOneKennungSetWhenItIsWrittenAgain()
        {
            // Line classes for three device types and the CreatorT2 one; all four must produce the
            // same bytes.
            var bns = new FileCreator.FileHandling.BNS.CLineGerät();
            var cls = new FileCreator.FileHandling.CLS.CLineGerät();
            var cps64 = new FileCreator.FileHandling.CPS64.CLineGerät();
            var t2 = new CreatorT2.CLineGerät();
            // Kennung is written, then Typ, for each line class.
            bns.WrKennung(); bns.WrTyp(1);
            cls.WrKennung(); cls.WrTyp(1);
            cps64.WrKennung(); cps64.WrTyp(1);
            t2.WrKennung(); t2.WrTyp(1);
            foreach (List<byte> line in new[] { bns.aL, cls.aL, cps64.aL, t2.aL })
                Assert.Equal("KGG\tTG\x81\t\n", Latin1.GetString(line.ToArray()));
        }

        [Fact]
        public void Lsa3LineWithACircuitLinkedToItWritesAndReadsBack()
        {
            MainForm mf = NewConfig(eAnlage.CPS64);
            // The LSA3 check box sits inside nested panels, so C walks them in order.
            C<CheckBox>(GlobalVar.WndCPS64Konf, "pnlLsa3", "grpBoxLsa3", "cboxLSA3_2").Checked = true;
            GlobalVar.WndLSA3.cBoxAktivLSA3_2.Checked = true;
            GlobalVar.WndLSA3.radBtnIb2_2.Checked = true;
            GlobalVar.WndLSA3.tBoxZielort_2.Text = "LSA drei";
            GlobalVar.WndCPS64Konf.cboxPlatzIntern_1.Checked = true;        // circuit 1.1 switched by LSA3 02, channel 3, inverted
            WndPlatzAndSk p1 = GlobalVar.WndPlatz[0];
            // Circuit 1 of place 1 is linked to the LSA3 at address 02 through its first device,
            // channel and invert boxes.
            p1.comBoxGerät1_Sk1.Text = "LSA3 02"; p1.comBoxKanal1_Sk1.Text = "3"; p1.comBoxInvert1_Sk1.Text = "ON";
            string path = Save(mf, "LSA3.CFG", out List<string> lines);
            // Contains on List<string> compares whole lines, so extra or missing sets in the KD
            // line fail the test.
            Assert.Contains("KD02\tAD\x81\tBD\x82\tZDLSA drei\t\n", lines);

            Open(path, eAnlage.CPS220_64);
            Assert.True(C<CheckBox>(GlobalVar.WndCPS64Konf, "pnlLsa3", "grpBoxLsa3", "cboxLSA3_2").Checked);
            Assert.True(GlobalVar.WndLSA3.cBoxAktivLSA3_2.Checked && GlobalVar.WndLSA3.radBtnIb2_2.Checked);
            Assert.Equal("LSA drei", GlobalVar.WndLSA3.tBoxZielort_2.Text);
            p1 = GlobalVar.WndPlatz[0];
            // The link is read back through the place window's texts after the reload.
            Assert.Equal(new[] { "LSA3 02", "3", "ON" }, new[] { p1.comBoxGerät1_Sk1.Text, p1.comBoxKanal1_Sk1.Text, p1.comBoxInvert1_Sk1.Text });
        }

        [Fact]
        public void Lsa8LineWritesAndReadsBack()
        {
            MainForm mf = NewConfig(eAnlage.CPS64);
            C<CheckBox>(GlobalVar.WndCPS64Konf, "pnlLsa8", "grpBoxLsa8", "cboxLSA8_3").Checked = true;
            // Left inactive on purpose, so the inactive state has to survive saving and loading.
            GlobalVar.WndLSA8.cBoxAktivLSA8_3.Checked = false;
            GlobalVar.WndLSA8.radBtnIb1_3.Checked = true;
            GlobalVar.WndLSA8.tBoxZielort_3.Text = "LSA acht";
            string path = Save(mf, "LSA8.CFG", out List<string> lines);
            // Whole-line match, as for LSA3; the inactive flag and IB1 change the bytes after AA
            // and BA.
            Assert.Contains("KA03\tAA\x80\tBA\x81\tZALSA acht\t\n", lines);

            Open(path, eAnlage.CPS220_64);
            Assert.True(C<CheckBox>(GlobalVar.WndCPS64Konf, "pnlLsa8", "grpBoxLsa8", "cboxLSA8_3").Checked);
            Assert.False(GlobalVar.WndLSA8.cBoxAktivLSA8_3.Checked);
            Assert.True(GlobalVar.WndLSA8.radBtnIb1_3.Checked);
            Assert.Equal("LSA acht", GlobalVar.WndLSA8.tBoxZielort_3.Text);
        }

        [Fact]
        public void RifLineWritesAndReadsBack()
        {
            MainForm mf = NewConfig(eAnlage.CPS64);
            WndRIF rif = GlobalVar.WndRIF;
            GlobalVar.WndCPS64Konf.cboxRIF_1.Checked = true;
            rif.cBoxAktivRIF_1.Checked = true; rif.radBtnIb2_1.Checked = true; rif.tBoxZielort_1.Text = "Pforte";
            // Contact 1 gets list row 1 with two flags set, and contact 2 gets row 0 with one
            // flag.
            rif.comBoxProgrKontakt1.SelectedIndex = 1; rif.cBoxProgKon1_Blockiert.Checked = true; rif.cBoxProgKon1_KompStörung.Checked = true;
            rif.comBoxProgrKontakt2.SelectedIndex = 0; rif.cBoxProgKon2_NetzausfallHV.Checked = true;
            string path = Save(mf, "RIF.CFG", out List<string> lines);
            // contact 4: closer, blocked, component fault; contact 5: opener, mains failure main distribution
            Assert.Contains("KR01\tAR\x81\tBR\x82\tZRPforte\t4R\x84\x82\t5R\xA1\x80\t\n", lines);

            Open(path, eAnlage.CPS220_64);
            rif = GlobalVar.WndRIF;
            Assert.True(GlobalVar.WndCPS64Konf.cboxRIF_1.Checked && rif.cBoxAktivRIF_1.Checked && rif.radBtnIb2_1.Checked);
            Assert.Equal("Pforte", rif.tBoxZielort_1.Text);
            // Ladestörung was never set and must read back false, so a flag turning on by mistake
            // also fails.
            Assert.Equal(new object[] { 1, true, true, false, 0, true },
                         new object[] { rif.comBoxProgrKontakt1.SelectedIndex, rif.cBoxProgKon1_Blockiert.Checked, rif.cBoxProgKon1_KompStörung.Checked,
                                        rif.cBoxProgKon1_Ladestörung.Checked, rif.comBoxProgrKontakt2.SelectedIndex, rif.cBoxProgKon2_NetzausfallHV.Checked });
        }

        [Fact]
        public void DamagedOrOtherDeviceFileIsRecognisedAndReplacesTheOpenDevice()
        {
            MainForm mf = NewConfig(eAnlage.BNS);
            C<TextBox>(GlobalVar.WndLeuchteBNS_Str1.pnlLeuchtenScroll, "pnlZielortL_1_4", "tBoxZielortL4").Text = "BNS vier";
            C<CheckBox>(GlobalVar.WndPlatzBNS, "chkBox_1_4").Checked = true;
            string path = SaveAs(mf, "bns.cfg");
            byte[] bytes = File.ReadAllBytes(path);
            // The full file is recognised as BNS, but its first 10 bytes alone are not enough and
            // give UNDEF_NULL.
            Assert.Equal(eAnlage.BNS, new CFileHandlerLoad().getDeviceTypeFromFile(bytes));
            Assert.Equal(eAnlage.UNDEF_NULL, new CFileHandlerLoad().getDeviceTypeFromFile(bytes.Take(10).ToArray()));
            // The Latin1 string has one char per byte, so its index is also the byte index; only
            // the in-memory copy is changed, not the file.
            bytes[Latin1.GetString(bytes).IndexOf("vier")] = (byte)'w';        // "BNS vier" -> "BNS wier"
            // A single changed byte is enough to break the checksum.
            Assert.False(Checksum.IsCRCok(bytes));

            // A CPS64 configuration is opened first so that the BNS load below has open windows to
            // replace.
            NewConfig(eAnlage.CPS64);                                           // a CPS64 configuration is open
            WndGerätEinstellungCPS64 cps64Einst = GlobalVar.WndCPS64Einst;
            WndGerätKonfig cps64Konf = GlobalVar.WndCPS64Konf;
            // Open reads the file from disk, which is still unchanged, so its CRC check passes and
            // the BNS configuration loads.
            Open(path, eAnlage.BNS);
            // The CPS64 windows held from before must be hidden once the BNS file has loaded.
            Assert.False(cps64Einst.Visible || cps64Konf.Visible);
            Assert.True(GlobalVar.WndBNSEinst.Visible && GlobalVar.WndPlatzBNS.Visible);
            Assert.True(C<CheckBox>(GlobalVar.WndPlatzBNS, "chkBox_1_4").Checked);
        }
    }
}
