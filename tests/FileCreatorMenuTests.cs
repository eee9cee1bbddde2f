using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using FileCreator;
using FileCreator.Sprache;
using Xunit;

namespace Konfigurator.Tests
{
    // FileCreator's menus (Datei > Speichern Textdatei, Datei > Drucken > Konfiguration, Sprache) on the
    // MainForm that 003's WndStartUp creates for a new configuration, under Xvfb.
    public class FileCreatorMenuTests : IDisposable
    {
        readonly List<MainForm> opened = new List<MainForm>();
        Selector.WndStartUp start;

        public FileCreatorMenuTests()
        {
            var dir = TestEnv.Dir;
            // the luminaire calculation off, as with [ExtendedFunction] LuminaireCalculation=Off or no luminaire file
            cIniFile.IniFile(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\INOTEC\Konfig.ini");
            // Written before any MainForm is made, since xUnit builds a new instance of this class
            // for every test. The Drucken test expects no luminaire calculation window.
            cIniFile.IniWriteValue("ExtendedFunction", "LuminaireCalculation", "Off");
            // Resets the language to German for each test, so an Englisch switch in one test does
            // not carry into the next. The [1] text indexes below rely on this.
            CSpracheStatic.SetIniAufDeutsch();
        }

        public void Dispose()
        {
            CSpracheStatic.SetIniAufDeutsch();
            start?.Dispose();
            foreach (MainForm f in opened) { f.checkClose = true; f.Dispose(); }   // as WndStartUp closes it
            TestEnv.DisposeFileCreatorMainForms();
        }

        // WndStartUp.BtnOk_Click, new configuration: the old main window disposed, then new MainForm(eTypExternStart.kein, typ, fromInoView)
        MainForm NewConfig(eAnlage typ)
        {
            // Hides and disposes the previous main window before the next MainForm is made, so at
            // most one main window from this class is alive.
            foreach (MainForm f in opened) { f.Visible = false; f.checkClose = true; f.Dispose(); }
            var mf = new MainForm(MainForm.eTypExternStart.kein, typ, false);
            // The close callback does nothing. The windows are disposed here and in Dispose.
            mf.delfunction_Konfigurator_Schliessen = f => { };
            opened.Add(mf);
            return mf;
        }

        // `open` shows a dialog modally; `user` acts in it from inside its modal loop
        static void InDialog(Action open, Func<Form, bool> isIt, Action<Form> user)
        {
            // An exception in `user` is captured and rethrown after `open()` returns, keeping its
            // original stack trace.
            ExceptionDispatchInfo error = null;
            bool seen = false;
            // A Windows Forms timer ticks on this thread, so its Tick runs inside the dialog's
            // modal loop once `open()` blocks. The poll interval is 100 ms.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Hidden forms stay in OpenForms and are skipped. Only a visible match counts.
                Form w = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && isIt(f));
                if (w == null) return;
                // Stopped before `user` runs, so its own message pumping cannot re-enter this
                // handler.
                timer.Stop();
                seen = true;
                try { user(w); }
                catch (Exception ex) { error = ExceptionDispatchInfo.Capture(ex); w.Close(); }
            };
            timer.Start();
            try { open(); }
            finally { timer.Dispose(); }
            // Thrown before the `seen` check, so the user's failure is the one reported.
            error?.Throw();
            // Fails when `open()` returned without the dialog ever appearing.
            Assert.True(seen);
        }

        // Datei > Speichern Textdatei, the file name typed into the save dialog (Mono's SaveFileDialog window) and OK pressed;
        // returns the text file's lines
        static string[] ExportText(MainForm mf, string name)
        {
            string path = Path.Combine(TestEnv.Dir, name);
            // Clears a file from an earlier run, so the read below sees only this export. A
            // missing file does not throw.
            File.Delete(path);
            InDialog(() => mf.MenuSpeichernTextdatei.PerformClick(), f => f.GetType().Name == "DialogForm", dlg =>
            {
                // The file name box is the dialog's only drop-down-style combo box. Single throws
                // if there are none or several.
                dlg.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                ((Button)dlg.AcceptButton).PerformClick();
            });
            return File.ReadAllLines(path);
        }

        static string Value(string[] lines, string label) => lines.Single(l => l.StartsWith(label + ":")).Substring(label.Length + 1).Trim();

        [Fact]
        public void TextExportWritesCentralDimmingAndDurationTestAsSet()
        {
            NewConfig(eAnlage.CLS);
            GlobalVar.WndCLSEinst.chkBoxZentralesDimmen.Checked = true;
            GlobalVar.WndCLSEinst.chkBoxHandrückschaltung.Checked = false;
            // The text tables are indexed by language, with [1] German as set in the constructor.
            Assert.Equal(CTexte.Dict_Aktiv[1], Value(ExportText(GlobalVar.WndMain, "CLS.txt"), CTexte.AnlEinstel_Zentrales_Dimmen[1]));

            NewConfig(eAnlage.BNS);
            // Only the duration test is off, so its line must read inactive while the function
            // test is on.
            GlobalVar.WndBNSEinst.chkBoxFtaktiv.Checked = true;
            GlobalVar.WndBNSEinst.chkBoxBtaktiv.Checked = false;
            Assert.Equal(GlobalVar.ctrlLngDictionary.lblLngDict_Inaktiv.Text,
                         Value(ExportText(GlobalVar.WndMain, "BNS.txt"), GlobalVar.ctrlLngDictionary.lblLngDict_Betriebsdauertest.Text));
        }

        [Fact]
        public void LanguageIsKeptForANewConfigurationAndSwitchesAfterAFourCircuitOne()
        {
            MainForm mf = NewConfig(eAnlage.CLS);
            mf.MenuSpracheEnglisch.PerformClick();
            // NewConfig disposes the English window first, yet GlobalVar.Sprache stays 2 (English)
            // for the new one.
            mf = NewConfig(eAnlage.CLS_2sk_);                  // Datei > Neu > CLS 2 circuits
            Assert.Equal(2, GlobalVar.Sprache);
            Assert.Equal(CTexte.Main_Form_Mn_Datei[2], mf.MenuDatei.Text);

            mf.MenuSpracheDeutsch.PerformClick();
            Assert.Equal(1, GlobalVar.Sprache);
            Assert.StartsWith(CTexte.Dict_Leuchten[1] + " ", GlobalVar.WndLeuchteCLS[1].Text);

            // BNS, Sprache > Englisch: the text export's header in English
            mf = NewConfig(eAnlage.BNS);
            mf.MenuSpracheEnglisch.PerformClick();
            // Assert.Contains on the lines needs one whole line equal to this text.
            Assert.Contains(CTexte.Dict_Konfiguration[2] + " BNS-MTB", ExportText(mf, "BNS.txt"));

            // the start window, as Program.Main makes it (its build date from the entry assembly: Main run once, as SelectorTests do),
            // opens CLS in its language; there Sprache > Deutsch, then Datei > Neu shows the start window in German
            TestEnv.DisposeFileCreatorMainForms();
            // Skipped once the program's assembly is the entry assembly.
            if (System.Reflection.Assembly.GetEntryAssembly() != typeof(Selector.WndStartUp).Assembly)
            {
                EventHandler idle = null;
                // The handler removes itself first, so it runs on one idle only. Disposing the
                // start window that Main shows lets ExecuteAssembly return.
                idle = (s, e) => { Application.Idle -= idle; Application.OpenForms.OfType<Selector.WndStartUp>().Single().Dispose(); };
                Application.Idle += idle;
                AppDomain.CurrentDomain.ExecuteAssembly(typeof(Selector.WndStartUp).Assembly.Location);
            }
            start = new Selector.WndStartUp(null);
            start.Show();
            ((RadioButton)start.Controls.Find("rbtnCLS", true).Single()).PerformClick();
            ((Button)start.Controls.Find("btnOk", true).Single()).PerformClick();
            // Handles the messages queued by the OK click before the main window is read.
            Application.DoEvents();
            mf = start.globVar.InterfaceTyp1.MainForm_AnlTyp1;
            // The start window's own language, whatever it is, decides the menu text.
            Assert.Equal(CTexte.Main_Form_Mn_Datei[start.globVar.Sprache], mf.MenuDatei.Text);
            mf.MenuSpracheDeutsch.PerformClick();
            mf.MenuDatei.DropDownItems["MenuDateiNeu"].PerformClick();
            // This is Selector's text table, not FileCreator's. [1] is German.
            Assert.Equal(Selector.CTexte.WndStartUp_AbbruchBtn[1], start.Controls.Find("btnAbbruch", true).Single().Text);
        }

        // CPS64 with the TFT control unit: a fixed IP address (DHCP off) is kept by Sprache > Englisch and is the one exported
        [Fact]
        public void FixedIpAddressIsKeptAfterALanguageSwitchAndExported()
        {
            MainForm mf = NewConfig(eAnlage.CPS64);
            WndGerätEinstellungCPS64 einst = GlobalVar.WndCPS64Einst;
            GlobalVar.WndCPS64Konf.radBtnTFTDisplay.Checked = true;
            einst.cBoxDHCP.Checked = false;
            einst.UpDownIPAdr_part1.Value = 10; einst.UpDownIPAdr_part2.Value = 1; einst.UpDownIPAdr_part3.Value = 2; einst.UpDownIPAdr_part4.Value = 42;
            mf.MenuSpracheEnglisch.PerformClick();
            Assert.False(einst.cBoxDHCP.Checked);
            // The IP fields stay editable after the language switch, matching DHCP staying off.
            Assert.True(einst.UpDownIPAdr_part1.Enabled);
            Assert.Equal("10.1.2.42", Value(ExportText(mf, "CPS64.txt"), "IP"));
        }

        [Fact]
        public void PrintingTheConfigurationWithTheLuminaireCalculationOffShowsThePrintPreview()
        {
            foreach (eAnlage typ in new[] { eAnlage.CLS, eAnlage.CLS_2sk_ })
            {
                MainForm mf = NewConfig(typ);
                Assert.Null(GlobalVar.WndLeuchtenberechnungCLS);
                // Both CLS variants preview through CKonfigurationCLS_2. Closing it right away is
                // enough to end the test.
                InDialog(() => mf.MenuDruckenKonfiguration.PerformClick(), f => f is CKonfigurationCLS_2, dlg => dlg.Close());
            }
        }
    }
}
