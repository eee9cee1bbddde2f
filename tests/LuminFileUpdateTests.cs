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
    // Issue 17: "Aktualisierung CLS Leuchtendatei" downloads CLS_Leuchten.txt from www.lighting-vendor.example; .ci/run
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
            string to = Directory.CreateDirectory(Path.Combine(appData, ".mono", "new-certs", "Trust")).FullName;
            if (Directory.Exists(trust))
                foreach (string f in Directory.GetFiles(trust)) File.Copy(f, Path.Combine(to, Path.GetFileName(f)), true);
        }

        public void Dispose()
        {
            cIniFile.IniFile(ini);
            cIniFile.IniWriteValue("ExtendedFunction", "LuminaireCalculation", "Off");
            File.Delete(lumin);
            if (w != null)
            {
                w.globVar.InterfaceTyp1.MainForm_AnlTyp1?.Dispose();
                w.Dispose();
            }
            GlobalVar.WndLeuchtenberechnungCLS?.Dispose();     // closed and forgotten, as the program ends a CLS configuration
            GlobalVar.WndLeuchtenberechnungCLS = null;
            TestEnv.DisposeFileCreatorMainForms();
        }

        static void Pump()
        {
            for (int i = 0; i < 20; i++) { Application.DoEvents(); Thread.Sleep(10); }
        }

        static void Click(WndStartUp w, params string[] names)
        {
            foreach (string n in names)
            {
                Control c = w.Controls.Find(n, true).Single();
                if (c is RadioButton rb) rb.PerformClick(); else ((Button)c).PerformClick();
                Pump();
            }
        }

        // the menu item the user clicks (Mono's Items.Find does not look into submenus)
        static ToolStripItem Menu(Form f, string name)
        {
            IEnumerable<ToolStripItem> all(ToolStripItemCollection items) =>
                items.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripMenuItem m ? all(m.DropDownItems) : new ToolStripItem[0]));
            return f.Controls.OfType<MenuStrip>().SelectMany(m => all(m.Items)).Single(i => i.Name == name);
        }

        [Fact]
        public void UpdateFromTheFileCreatorMenuWritesTheServedListWhoseTypesTheClsCalculationUses()
        {
            // the message boxes the user answers: the update question with Ja, every other one with OK
            var boxes = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "MessageBoxForm");
                if (box == null) return;
                string text = (string)box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(box);
                boxes.Add(text);
                box.DialogResult = text.StartsWith(CreatorT2.CTexte.Dict_MsgBox_Update_CLS_Leuchten_TXT[CreatorT2.GlobalVar.Sprache]) ? DialogResult.Yes : DialogResult.OK;
            };
            timer.Start();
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
                for (DateTime t = DateTime.Now; !File.Exists(lumin) || new FileInfo(lumin).Length == 0; Pump())
                    Assert.True(boxes.Count == 1 && DateTime.Now - t < TimeSpan.FromSeconds(30),
                        "no list written; boxes: " + string.Join(" | ", boxes.Skip(1)));
                Assert.StartsWith(CreatorT2.CTexte.Dict_MsgBox_Update_CLS_Leuchten_TXT[CreatorT2.GlobalVar.Sprache], boxes.Last());
                Assert.Contains("Online: 01.12.2026 00:00:00", boxes.Last());
                Pump();

                // Datei > Neu, start window > CLS > OK: the luminaire-type boxes hold the served types
                Menu(w.globVar.InterfaceTyp1.MainForm_AnlTyp1, "MenuDateiNeu").PerformClick();
                Pump();
                Click(w, "rbtnCLS", "btnOk");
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
                timer.Dispose();
            }
        }
    }
}
