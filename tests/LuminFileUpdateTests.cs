using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using FileCreator;
using WndStartUp = Selector.WndStartUp;
using Xunit;

namespace Konfigurator.Tests
{
    // "Aktualisierung CLS Leuchtendatei" downloads CLS_Leuchten.txt from www.lighting-vendor.example; .ci/run
    // maps that host to 127.0.0.1, trusts its certificate (cert-sync --user) and starts stubs/lumin/serve.py, which
    // serves stubs/lumin/CLS_Leuchten.txt.
    public class LuminFileUpdateTests : IDisposable
    {
        readonly string ini, lumin;
        WndStartUp w;

        public LuminFileUpdateTests()
        {
            var dir = TestEnv.Dir;
            // WndStartUp reads its build date from the entry assembly: run the program's Main once, as SelectorTests do
            if (System.Reflection.Assembly.GetEntryAssembly() != typeof(WndStartUp).Assembly)
            {
                EventHandler idle = null;
                // ExecuteAssembly blocks in the program's message loop. This handler removes
                // itself first, so it runs once, then disposes the start window at the first idle,
                // which ends Main and returns control here.
                idle = (s, e) => { Application.Idle -= idle; Application.OpenForms.OfType<WndStartUp>().Single().Dispose(); };
                Application.Idle += idle;
                AppDomain.CurrentDomain.ExecuteAssembly(typeof(WndStartUp).Assembly.Location);
            }
            string appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            ini = appData + @"\INOTEC\Konfig.ini";
            lumin = appData + @"\INOTEC\Lumin\CLS_Leuchten.txt";
            // the luminaire calculation on (other tests turn it off), a new install without the list
            cIniFile.IniFile(ini);
            cIniFile.IniWriteValue("ExtendedFunction", "LuminaireCalculation", "On");
            cIniFile.IniWriteValue("LastSelected", "Language", "1");     // German (Sprache > Deutsch), the texts below are German
            File.Delete(lumin);
            // cert-sync --user trusted the server's certificate in ~/.config/.mono; the tests' config home is a scratch folder
            string trust = Path.Combine(Environment.GetEnvironmentVariable("HOME"), ".config", ".mono", "new-certs", "Trust");
            // Overwrites on copy, so earlier copies are replaced. If cert-sync made no folder,
            // nothing is copied and the download cannot trust the server.
            string to = Directory.CreateDirectory(Path.Combine(appData, ".mono", "new-certs", "Trust")).FullName;
            if (Directory.Exists(trust))
                foreach (string f in Directory.GetFiles(trust)) File.Copy(f, Path.Combine(to, Path.GetFileName(f)), true);
        }

        /// <summary>
        /// xUnit builds a new instance for each test and disposes it after the test. This turns the
        /// calculation back off, as other tests expect, and removes the list so the next test again
        /// sees a new install.
        /// </summary>
        public void Dispose()
        {
            cIniFile.IniFile(ini);
            cIniFile.IniWriteValue("ExtendedFunction", "LuminaireCalculation", "Off");
            File.Delete(lumin);
            if (w != null)
            {
                // Windows are disposed before the static references to them are cleared.
                w.globVar.InterfaceTyp1.MainForm_AnlTyp1?.Dispose();
                CreatorT2.GlobalVar.Visu?.CloseAndDestroyAllWnds();
                w.globVar.InterfaceTyp2.MainForm_AnlTyp2?.Dispose();
                w.Dispose();
                CreatorT2.GlobalVar.Visu = null;
                CreatorT2.GlobalVar.DeviceConfigView = null;
                CreatorT2.GlobalVar.DeviceKonfiguration = null;
            }
            GlobalVar.WndLeuchtenberechnungCLS?.Dispose();     // closed and forgotten, as the program ends a CLS configuration
            GlobalVar.WndLeuchtenberechnungCLS = null;
            TestEnv.DisposeFileCreatorMainForms();
        }

        static void Pump()
        {
            // About 200 ms of message processing, enough for the 100 ms answering timers to tick.
            for (int i = 0; i < 20; i++) { Application.DoEvents(); Thread.Sleep(10); }
        }

        static void Click(WndStartUp w, params string[] names)
        {
            foreach (string n in names)
            {
                Control c = w.Controls.Find(n, true).Single();
                // Anything that is not a RadioButton must be a Button, or the cast throws. Pumping
                // after each click lets a box it opens be answered before the next click.
                if (c is RadioButton rb) rb.PerformClick(); else ((Button)c).PerformClick();
                Pump();
            }
        }

        // the menu item the user clicks (Mono's Items.Find does not look into submenus)
        static ToolStripItem Menu(Form f, string name)
        {
            // Flattens every menu level recursively. Single below throws if the name is missing or
            // appears twice.
            IEnumerable<ToolStripItem> all(ToolStripItemCollection items) =>
                items.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripMenuItem m ? all(m.DropDownItems) : new ToolStripItem[0]));
            return f.Controls.OfType<MenuStrip>().SelectMany(m => all(m.Items)).Single(i => i.Name == name);
        }

        // the message boxes the user answers: the update question with Ja, every other one with OK
        static System.Windows.Forms.Timer AnswerBoxes(List<string> boxes)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Found by type name and read through a private field, so this depends on Mono's
                // message box internals.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "MessageBoxForm");
                if (box == null) return;
                string text = (string)box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(box);
                boxes.Add(text);
                // Setting DialogResult closes the modal box. The timer is never stopped here, so
                // it keeps answering until it is disposed.
                box.DialogResult = text.StartsWith(CreatorT2.CTexte.Dict_MsgBox_Update_CLS_Leuchten_TXT[CreatorT2.GlobalVar.Sprache]) ? DialogResult.Yes : DialogResult.OK;
            };
            timer.Start();
            return timer;
        }

        // the save or open dialog, answered with path (Mono's file dialog: the form with a "Save" or "Open" button)
        static System.Windows.Forms.Timer AnswerFileDialog(string button, string path)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Stops at the first dialog found, so it answers exactly one dialog. The editable
                // combo box is the file name field.
                Form dlg = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Controls.OfType<Button>().Any(b => b.Text == button));
                if (dlg == null) return;
                timer.Stop();
                dlg.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                dlg.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick();
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void UpdateFromTheFileCreatorMenuWritesTheServedListWhoseTypesTheClsCalculationUses()
        {
            var boxes = new List<string>();
            var timer = AnswerBoxes(boxes);
            try
            {
                // start window > CLS > OK: a new install has no list yet
                w = new WndStartUp(null);
                w.Show();
                Pump();
                Click(w, "rbtnCLS", "btnOk");
                Assert.Equal(new[] { "Datei mit den Leuchtentypen nicht vorhanden!" }, boxes);

                // Update > Aktualisierung CLS Leuchtendatei (WndStartUp.CheckOnlineLuminFile), answered with Ja
                Menu(w.globVar.InterfaceTyp1.MainForm_AnlTyp1, "MenuUpdateCLSLeuchtendatei").PerformClick();
                // An empty file counts as not yet written.
                for (DateTime t = DateTime.Now; !File.Exists(lumin) || new FileInfo(lumin).Length == 0; Pump())
                    Assert.True(boxes.Count == 1 && DateTime.Now - t < TimeSpan.FromSeconds(30),
                        "no list written; boxes: " + string.Join(" | ", boxes.Skip(1)));
                // The last box must be the update question, which AnswerBoxes answered with Ja.
                Assert.StartsWith(CreatorT2.CTexte.Dict_MsgBox_Update_CLS_Leuchten_TXT[CreatorT2.GlobalVar.Sprache], boxes.Last());
                Assert.Contains("Online: 01.12.2026 00:00:00", boxes.Last());
                Pump();

                // Datei > Neu, start window > CLS > OK: the luminaire-type boxes hold the served types
                Menu(w.globVar.InterfaceTyp1.MainForm_AnlTyp1, "MenuDateiNeu").PerformClick();
                Pump();
                Click(w, "rbtnCLS", "btnOk");
                // Only the update question was added: the new CLS finds the list and shows no "not
                // present" box.
                Assert.Equal(2, boxes.Count);
                MainForm mf = w.globVar.InterfaceTyp1.MainForm_AnlTyp1;
                ComboBox typ1 = FileCreatorTests.C<ComboBox>(GlobalVar.WndLeuchteCLS[0].pnlLeuchten, "comBoxLeuchtentyp_1");
                Assert.Equal(new[] { "-", "Stand-in LED 3W", "Stand-in LED 8W", "Stand-in LED 17W" }, typ1.Items.Cast<string>());

                // circuit 1, luminaires 1 and 2 set to two of the types; the calculation window shows current and time
                FileCreatorTests.C<CheckBox>(GlobalVar.WndCLSPlatz, "pnlSkNr1", "chkBoxLeuchte_1.1.1").Checked = true;
                FileCreatorTests.C<CheckBox>(GlobalVar.WndCLSPlatz, "pnlSkNr1", "chkBoxLeuchte_1.1.2").Checked = true;
                typ1.SelectedItem = "Stand-in LED 8W";
                FileCreatorTests.C<ComboBox>(GlobalVar.WndLeuchteCLS[0].pnlLeuchten, "comBoxLeuchtentyp_2").SelectedItem = "Stand-in LED 17W";
                mf.btnLeuchtenberechnung.PerformClick();
                Pump();
                Assert.Equal("1,050", GlobalVar.WndLeuchtenberechnungCLS.getSK1Strom());
                Assert.Equal("1,070", FileCreatorTests.C<Label>(GlobalVar.WndLeuchtenberechnungCLS, "lblGesamtLastStrom_S1bisS4").Text);
                Assert.Equal("598 Min.", FileCreatorTests.C<Label>(GlobalVar.WndLeuchtenberechnungCLS, "lblBetriebsdauer").Text);
            }
            finally
            {
                // Disposed so the timer stops answering boxes in later tests.
                timer.Dispose();
            }
        }

        // the luminaire types chosen in a CLS go into its .pwr file (Datei > Speichern Leistungsaufnahme) and come back with
        // Datei > Öffnen, also a type whose name holds '_' and the ones after it
        [Fact]
        public void ClsLuminaireTypesWithAnUnderscoreComeBackFromThePwrFile()
        {
            // The names put '_' into keys that also use '_' as a separator. This overwrites any
            // existing list.
            File.WriteAllLines(lumin, new[] { "[Leuchtentypen_CLS]",
                "Leuchte_1_Name=LED_3W", "Leuchte_1_LedLeistung=3", "Leuchte_1_LedAnzahl=1", "Leuchte_1_Strom=125",
                "Leuchte_2_Name=LED 8W", "Leuchte_2_LedLeistung=8", "Leuchte_2_LedAnzahl=2", "Leuchte_2_Strom=350" });
            // A fresh random folder keeps files from earlier runs out of the way.
            string path = Path.Combine(Directory.CreateDirectory(Path.Combine(TestEnv.Dir, Path.GetRandomFileName())).FullName, "CLS.CFG");
            var boxes = new List<string>();
            using (AnswerBoxes(boxes))
            {
                w = new WndStartUp(null);
                w.Show();
                Pump();
                Click(w, "rbtnCLS", "btnOk");
                MainForm mf = w.globVar.InterfaceTyp1.MainForm_AnlTyp1;
                // circuit 1: luminaire 1 of type LED_3W, luminaire 2 of type LED 8W
                FileCreatorTests.C<CheckBox>(GlobalVar.WndCLSPlatz, "pnlSkNr1", "chkBoxLeuchte_1.1.1").Checked = true;
                FileCreatorTests.C<CheckBox>(GlobalVar.WndCLSPlatz, "pnlSkNr1", "chkBoxLeuchte_1.1.2").Checked = true;
                // Looked up on every call, so after Öffnen it reads the boxes of the reopened
                // window, not the old ones.
                Func<int, ComboBox> typ = nr => FileCreatorTests.C<ComboBox>(GlobalVar.WndLeuchteCLS[0].pnlLeuchten, "comBoxLeuchtentyp_" + nr);
                typ(1).SelectedItem = "LED_3W";
                typ(2).SelectedItem = "LED 8W";

                using (AnswerFileDialog("Save", path))
                    Menu(mf, "MenuDateiSpeichernUnter").PerformClick();
                Menu(mf, "MenuSpeichernLeistungsaufnahme").PerformClick();
                // The .pwr is written next to the CFG, under the same name.
                Assert.True(File.Exists(Path.ChangeExtension(path, ".pwr")));
                using (AnswerFileDialog("Open", path))
                    Menu(mf, "MenuDateiÖffnen").PerformClick();
                Pump();
                // Öffnen builds a new main form, so the types below come from what was read back
                // from the file.
                Assert.NotSame(mf, w.globVar.InterfaceTyp1.MainForm_AnlTyp1);
                Assert.Equal(new object[] { "LED_3W", "LED 8W" }, new[] { typ(1).SelectedItem, typ(2).SelectedItem });
            }
        }

        // CreatorT2 reads the list where the update writes it
        [Fact]
        public void AClsFusionMadeAfterTheUpdateOffersTheServedTypesAndItsCurrentFollowsThem()
        {
            var boxes = new List<string>();
            using (AnswerBoxes(boxes))
            {
                // start window > CLS FUSION > OK: a new install has no list yet
                w = new WndStartUp(null);
                w.Show();
                Pump();
                Click(w, "rbtnCLSFusion", "btnOk");
                Assert.Equal(new[] { "Datei mit den Leuchtentypen nicht vorhanden!" }, boxes);
                CreatorT2.MainForm main = w.globVar.InterfaceTyp2.MainForm_AnlTyp2;
                // Update > Aktualisierung CLS Leuchtendatei in CreatorT2's window, answered with Ja; then Datei > Neu > CLS FUSION
                Menu(main, "MenuUpdateCLSLeuchtendatei").PerformClick();
                for (DateTime t = DateTime.Now; !File.Exists(lumin) || new FileInfo(lumin).Length == 0; Pump())
                    Assert.True(DateTime.Now - t < TimeSpan.FromSeconds(30), "no list written; boxes: " + string.Join(" | ", boxes));
                Pump();
                Menu(main, "MenuDateiNeu").PerformClick();
                Pump();
                Click(w, "rbtnCLSFusion", "btnOk");
                // Skips the box from the first start window, which was shown before the list
                // existed.
                Assert.DoesNotContain("Datei mit den Leuchtentypen nicht vorhanden!", boxes.Skip(1));    // the reload and the new CLS FUSION find the list

                // its battery, then luminaire 1 of IB 1 an LED of the served type "Stand-in LED 8W" (350 mA)
                var all = new Func<Control, IEnumerable<Control>>(c => null);
                all = c => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(all(x)));
                var vms = all(CreatorT2.GlobalVar.DeviceConfigView).OfType<CreatorT2.Belnorex.ViewMainDeviceSettings>().Single();
                vms.batteryBtn.PerformClick();
                ComboBox capacity = FileCreatorTests.C<ComboBox>(vms.batteryParameter, "cBoxBattCapacity");
                capacity.Focus();
                capacity.SelectedItem = "12 Ah";
                ((Button)main.pnlLeftBtnBar.Controls["btnGerätKonfig"]).PerformClick();
                Pump();
                var place = all(all(CreatorT2.GlobalVar.DeviceConfigView).OfType<CreatorT2.Belnorex.BusControl>().First()).OfType<CreatorT2.Belnorex.SettingPlace>().Single();
                ComboBox lumin1 = FileCreatorTests.C<ComboBox>(place.belegungLeuchte24V, "cboxL_1");
                lumin1.Focus();
                // OnMouseDown is protected, hence reflection. The box is focused, pressed, then
                // set, in the same order a user would act.
                typeof(Control).GetMethod("OnMouseDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(lumin1, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
                lumin1.SelectedItem = "LED";
                Pump();
                ComboBox ledType = all(place.panelLumin).OfType<CreatorT2.Belnorex.LuminLED>().Single().cBoxSpecificType;
                // Here the first entry is "" where FileCreator uses "-"; Take(4) ignores any
                // entries after the served ones.
                Assert.Equal(new[] { "", "Stand-in LED 3W", "Stand-in LED 8W", "Stand-in LED 17W" }, ledType.Items.Cast<string>().Take(4));
                ledType.Focus();
                ledType.SelectedItem = "Stand-in LED 8W";
                Pump();
                // 350 mA is shown in amperes: 0,35.
                Assert.Equal("0,35", FileCreatorTests.C<Label>(CreatorT2.GlobalVar.DeviceConfigView, "lblCurrentDevice").Text);
            }
        }
    }
}
