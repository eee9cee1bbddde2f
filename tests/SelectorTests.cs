using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Selector;
using Xunit;
using TD = CreatorT2.TypeDictionary;

namespace Konfigurator.Tests
{
    // the program's start window Selector.WndStartUp, built as Program.Main builds it and driven through its own
    // controls: it opens FileCreator.MainForm (CLS, BNS) or CreatorT2.MainForm (CPS, NEA ICU), for a choice or a .cfg file.
    public class SelectorTests : IDisposable
    {
        /// <summary>
        /// Every start window a test opens, so Dispose can remove it and the main forms it made
        /// even when an assert fails partway through.
        /// </summary>
        readonly List<WndStartUp> started = new List<WndStartUp>();
        /// <summary>
        /// Static because xUnit builds a new instance for each test, and Main is to run only once
        /// for all of them.
        /// </summary>
        static bool mainRan;

        public SelectorTests()
        {
            // Reading Dir creates the scratch folder and sets the German culture before any window
            // is built.
            var dir = TestEnv.Dir;
            // WndStartUp reads its build date from the entry assembly, which a test host's AppDomain lacks: run the program's
            // own Main once, as the start command does, so the entry assembly is Konfigurator.exe
            if (!mainRan) RunMain(w => w.Dispose());
            mainRan = true;
            // runtime setting: without the luminaire-types file the CLS luminaire calculation (on by default) stops with a modal error
            FileCreator.cIniFile.IniFile(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\INOTEC\Konfig.ini");
            FileCreator.cIniFile.IniWriteValue("ExtendedFunction", "LuminaireCalculation", "Off");
        }

        public void Dispose()
        {
            foreach (WndStartUp w in started)
            {
                // The main forms hang off the start window's globVar, so they go first. Either may
                // be null when a test stayed in the start window.
                T1(w)?.Dispose();
                T2(w)?.Dispose();
                w.Dispose();
            }
            // This catches FileCreator main forms that the loop above cannot reach, and it sets
            // checkClose so they are really disposed.
            TestEnv.DisposeFileCreatorMainForms();
            // CreatorT2 keeps its views in GlobalVar; the program makes its CreatorT2.MainForm once per run, so forget the disposed ones
            CreatorT2.GlobalVar.Visu?.CloseAndDestroyAllWnds();
            CreatorT2.GlobalVar.Visu = null;
            CreatorT2.GlobalVar.DeviceConfigView = null;
            CreatorT2.GlobalVar.DeviceKonfiguration = null;
            CreatorT2.GlobalVar.AnlNEA = null;
        }

        /// <summary>
        /// Null until a choice opens that kind of main form. The tests check that exactly one of
        /// the two is set.
        /// </summary>
        static FileCreator.MainForm T1(WndStartUp w) => w.globVar.InterfaceTyp1.MainForm_AnlTyp1;
        static CreatorT2.MainForm T2(WndStartUp w) => w.globVar.InterfaceTyp2.MainForm_AnlTyp2;

        // Program.Main as the start command runs it; inLoop gets the start window once Application.Run is idle
        static void RunMain(Action<WndStartUp> inLoop, params string[] args)
        {
            EventHandler idle = null;
            // The handler unhooks itself first, because Idle fires again after every burst of
            // messages and inLoop must run once. Single() fails if Main showed more than one start
            // window.
            idle = (s, e) => { Application.Idle -= idle; inLoop(Application.OpenForms.OfType<WndStartUp>().Single()); };
            Application.Idle += idle;
            // This returns only when Application.Run in Main ends, so inLoop has to close or
            // dispose the window or the test hangs.
            AppDomain.CurrentDomain.ExecuteAssembly(typeof(WndStartUp).Assembly.Location, args);
        }

        static void Pump()
        {
            // About 200 ms of pumping (20 rounds of 10 ms) lets the messages a click queues be
            // handled.
            for (int i = 0; i < 20; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
        }

        // as Program.Main: new WndStartUp(args[0]) / new WndStartUp(args[0], args[1]), then shown by Application.Run
        WndStartUp Start(params string[] args)
        {
            // This mirrors Main's constructors. With no argument the file name is null.
            WndStartUp w = args.Length >= 2 ? new WndStartUp(args[0], args[1]) : new WndStartUp(args.Length == 1 ? args[0] : null);
            started.Add(w);
            // Show, not Application.Run, so the test thread keeps control and pumps by hand.
            w.Show();
            Pump();
            return w;
        }

        static void Press(WndStartUp w, string name)
        {
            // Find searches nested containers. Single fails the test when a name is missing or
            // appears twice.
            Control c = w.Controls.Find(name, true).Single();
            if (c is RadioButton rb) rb.PerformClick(); else ((Button)c).PerformClick();     // the user clicks it
        }

        static void Click(WndStartUp w, params string[] names)
        {
            // Pumping after each press lets one click's follow-up messages finish before the next
            // click.
            foreach (string n in names) { Press(w, n); Pump(); }
        }

        static bool PumpUntil(Func<bool> done, int seconds)
        {
            // done is checked before any pumping, so a condition that is already true returns at
            // once. With () => false this simply pumps for the full time.
            for (DateTime t = DateTime.Now; !done(); System.Threading.Thread.Sleep(50))
            {
                if (DateTime.Now - t > TimeSpan.FromSeconds(seconds)) return false;
                Application.DoEvents();
            }
            return true;
        }

        // while `during` runs, a timer (pumped by the modal loop) answers each visible form that `isBox` picks; returns their titles
        static List<string> Answering(Func<Form, bool> isBox, Action<Form> answer, Action during)
        {
            var titles = new List<string>();
            // A Windows Forms timer ticks through the message loop, so it also fires inside the
            // modal loop that `during` enters.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // The open forms are copied first because answering closes them, which would
                    // change the collection while it is enumerated. The title is taken before the
                    // answer.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && isBox(f)).ToList()) { titles.Add(f.Text); answer(f); }
                };
                timer.Start();
                // The timer is stopped and disposed when `during` returns, so later boxes are left
                // alone.
                during();
            }
            return titles;
        }

        [Fact]
        public void ProgramMainShowsTheStartWindowAndAbbruchEndsTheProgram()
        {
            bool shown = false, ended = false;
            RunMain(w =>
            {
                shown = w.Visible && w.Text == Selector.CTexte.WndStartUp_Titelzeile[w.globVar.Sprache];
                Press(w, "btnAbbruch");     // no DoEvents here: it would take the loop's quit message
                // A form run by Application.Run is disposed when it closes, so this proves Abbruch
                // closed it.
                ended = w.IsDisposed;
                // Disposing it anyway lets Main's loop end so that RunMain returns.
                if (!ended) w.Dispose();
            });
            Assert.True(shown);
            Assert.True(ended);
        }

        [Fact]
        public void ChoosingClsOrBnsAndOkOpensFileCreatorMainFormForThatDevice()
        {
            // CLS2Sk is chosen as a user would: CLS first, then the 2SK radio.
            var cases = new[] { (new[] { "rbtnCLS" }, FileCreator.eAnlage.CLS), (new[] { "rbtnCLS", "rbtn2SK" }, FileCreator.eAnlage.CLS2Sk),
                                (new[] { "rbtnBNS" }, FileCreator.eAnlage.BNS) };
            foreach (var (radios, typ) in cases)
            {
                WndStartUp w = Start();
                Click(w, radios);
                Click(w, "btnOk");
                Assert.True(T1(w) != null && T1(w).Visible, typ.ToString());
                Assert.Null(T2(w));
                Assert.Equal(typ, FileCreator.GlobalVar.eAktuellerAnlagentyp);
                // The start window hides rather than closes. Dispose removes it later.
                Assert.False(w.Visible);
            }
        }

        [Fact]
        public void ChoosingCps220_64AndOkOpensCreatorT2MainForm()
        {
            WndStartUp w = Start();
            // The order a user clicks: device family, model, controller, then OK.
            Click(w, "rbtnCLS", "rbtnCPS220_64", "rbtnstst", "btnOk");
            Assert.True(T2(w) != null && T2(w).Visible);
            Assert.Null(T1(w));
            CreatorT2.DeviceConfig cfg = CreatorT2.GlobalVar.DeviceKonfiguration;
            Assert.Equal((TD.EDeviceType.CPS64, TD.EControllerType.Standard), (cfg.DeviceType, cfg.Controller));
            Assert.False(w.Visible);
        }

        [Fact]
        public void ChoosingNeaIcuAndOkOpensCreatorT2MainFormWithANeaConfig()
        {
            WndStartUp w = Start();
            Click(w, "rbtnNEA", "btnOk");
            Assert.True(T2(w) != null && T2(w).Visible);
            Assert.Null(T1(w));
            Assert.NotNull(CreatorT2.GlobalVar.AnlNEA);
            Assert.Null(CreatorT2.GlobalVar.DeviceKonfiguration);
        }

        // a configuration saved by FileCreator's main window (File > Save)
        static string SaveT1(FileCreator.eAnlage typ, string name)
        {
            using (var mf = new FileCreator.MainForm(FileCreator.MainForm.eTypExternStart.kein, typ, false))
            {
                // SaveCFG takes the folder and file name from these globals.
                FileCreator.GlobalVar.strPathVonDatei = TestEnv.Dir;
                FileCreator.GlobalVar.strDateiname = name;
                Assert.True(mf.SaveCFG());
            }
            return Path.Combine(TestEnv.Dir, name);
        }

        [Fact]
        public void StartingWithAClsOrBnsFileOpensItInFileCreatorMainForm()
        {
            // The upper-case extension is accepted as well.
            var files = new[] { (SaveT1(FileCreator.eAnlage.CLS, "CLS.cfg"), FileCreator.eAnlage.CLS), (SaveT1(FileCreator.eAnlage.CLS2Sk, "CLS2.CFG"), FileCreator.eAnlage.CLS2Sk),
                                (SaveT1(FileCreator.eAnlage.BNS, "BNS.cfg"), FileCreator.eAnlage.BNS) };
            foreach (var (path, typ) in files)
            {
                WndStartUp w = Start(path);
                Assert.True(T1(w) != null && T1(w).Visible, typ.ToString());
                Assert.Null(T2(w));
                Assert.Equal((typ, Path.GetFileName(path)), (FileCreator.GlobalVar.eAktuellerAnlagentyp, FileCreator.GlobalVar.strDateiname));
                Assert.False(w.Visible);
            }
        }

        [Fact]
        public void StartingWithACpsFileOpensItInCreatorT2MainForm()
        {
            // What is read back differs from what is saved: CPS220_48_1 returns as CPS48_1 and
            // Uniprog as Standard, and the assert below pins both.
            var cfg = new CreatorT2.DeviceConfig(TD.EDeviceType.CPS220_48_1) { Controller = TD.EControllerType.Uniprog, Destination = "Halle 2" };
            string path = Path.Combine(TestEnv.Dir, "CPS48_1.cfg");
            File.WriteAllBytes(path, cfg.GetConfigByteList(false).ToArray());     // what CreatorT2's File > Save writes

            WndStartUp w = Start(path);
            Assert.True(T2(w) != null && T2(w).Visible);
            Assert.Null(T1(w));
            CreatorT2.DeviceConfig back = CreatorT2.GlobalVar.DeviceKonfiguration;
            Assert.Equal((TD.EDeviceType.CPS48_1, TD.EControllerType.Standard, "Halle 2", path), (back.DeviceType, back.Controller, back.Destination, back.FilePath));
            Assert.Null(CreatorT2.GlobalVar.AnlNEA);
            Assert.False(w.Visible);
        }

        [Fact]
        public void StartingWithANeaIcuFileOpensItInCreatorT2MainForm()
        {
            var anl = new CreatorT2.CAnlNEA();
            anl.Gerät.Zielort = "ICU Keller";
            string path = Path.Combine(TestEnv.Dir, "NEA.cfg");
            File.WriteAllBytes(path, new CreatorT2.CFileHandler(anl).WrNeaKonf2List().ToArray());     // what CreatorT2's File > Save writes

            WndStartUp w = Start(path);
            Assert.True(T2(w) != null && T2(w).Visible);
            Assert.Null(T1(w));
            Assert.Equal("ICU Keller", CreatorT2.GlobalVar.AnlNEA.Gerät.Zielort);
            Assert.Null(CreatorT2.GlobalVar.DeviceKonfiguration);
            Assert.False(w.Visible);
        }

        [Fact]
        public void AFileWhoseDeviceByteNamesNoDeviceIsUnknown()
        {
            byte[] file = new CreatorT2.DeviceConfig(TD.EDeviceType.CPS220_64).GetConfigByteList(false).ToArray();
            // The untouched file reads as CPS220_64 first, so the changed byte alone makes it
            // Unknown.
            Assert.Equal(TD.EDeviceType.CPS220_64, CKonfFileAccess.GetDeviceTypeFromFile(file, out _));
            // Code page 28591 maps each byte to one char, so the string index of "TG" equals its
            // byte index. The device byte sits two past it.
            int tg = Encoding.GetEncoding(28591).GetString(file).IndexOf("TG") + 2;
            foreach (int b in new[] { 0x80 + 50, 0x80 + (int)TD.EDeviceType.UNDEF })
            {
                file[tg] = (byte)b;
                Assert.Equal(TD.EDeviceType.Unknown, CKonfFileAccess.GetDeviceTypeFromFile(file, out _));
            }
            // A file with no recognisable head is Unknown too, rather than an exception.
            Assert.Equal(TD.EDeviceType.Unknown, CKonfFileAccess.GetDeviceTypeFromFile(Encoding.ASCII.GetBytes("keine Konfiguration"), out _));
        }

        [Fact]
        public void InoviewAsSecondArgumentOpensTheFileWithoutSaveAsAndOtherArgumentsGiveTheStartWindow()
        {
            string path = SaveT1(FileCreator.eAnlage.BNS, "INO.cfg");
            // Only the exact lower-case "inoview" as second argument hides Save As.
            foreach (var (args, saveAs) in new[] { (new[] { path }, true), (new[] { path, "inoview" }, false) })
            {
                WndStartUp w = Start(args);
                Assert.Equal(FileCreator.eAnlage.BNS, FileCreator.GlobalVar.eAktuellerAnlagentyp);
                var menu = T1(w).MainMenu.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripItem>());
                // Available, not Visible: Visible is false for items of a closed drop-down.
                Assert.Equal(saveAs, menu.Single(i => i.Name == "MenuDateiSpeichernUnter").Available);     // "Speichern unter"
            }
            // A longer second argument, and a path that is not .cfg, each leave the start window
            // up with no main form.
            foreach (string[] args in new[] { new[] { path, "INOVIEWER" }, new[] { Path.ChangeExtension(path, ".txt"), "INOVIEW" } })
            {
                WndStartUp w = Start(args);
                Assert.True(w.Visible, args[0] + " " + args[1]);
                Assert.True(T1(w) == null && T2(w) == null);
            }
        }

        [Fact]
        public void AFileUnder20BytesStartsANewConfigOfTheDeviceItNames()
        {
            byte[] full = new CreatorT2.DeviceConfig(TD.EDeviceType.CPS220_64) { Controller = TD.EControllerType.Uniprog }.GetConfigByteList(false).ToArray();
            string path = Path.Combine(TestEnv.Dir, "NEU.cfg");
            // 18 bytes, under the 20 that turn a file into a new configuration.
            File.WriteAllBytes(path, full.Take(18).ToArray());      // only the head: "\x02DA\x81\t\nKGG\tTG\x81\t9G\x82\t"

            WndStartUp w = Start(path);
            Assert.True(T2(w) != null && T2(w).Visible);
            CreatorT2.DeviceConfig cfg = CreatorT2.GlobalVar.DeviceKonfiguration;
            Assert.Equal((TD.EDeviceType.CPS64, "NEU.cfg"), (cfg.DeviceType, CreatorT2.GlobalVar.strDateiname));
            // An empty first place shows that a new configuration was made rather than the full
            // one loaded.
            Assert.Equal(TD.EPlaceType.EMPTY, cfg.GetPlace(1).PlaceType);
        }

        // CPS 220/48 checks "Standard"; CPS FUSION then checks TFT and must open with the TFT controller
        [Fact]
        public void Cps220_48ThenCpsFusionAndOkOpensWithTheTftController()
        {
            WndStartUp w = Start();
            Click(w, "rbtnCPS220_48", "rbtn_CPS_Fusion");
            Assert.True(((RadioButton)w.Controls.Find("rbtnTFT", true).Single()).Checked);
            Click(w, "btnOk");
            Assert.True(T2(w) != null && T2(w).Visible);
            Assert.Equal(TD.EControllerType.TFT, CreatorT2.GlobalVar.DeviceKonfiguration.Controller);
        }

        // `Konfigurator.exe BAD.CFG` with a device byte that names no device: the error box, then the start window
        [Fact]
        public void StartingWithAFileOfAnUnknownDeviceShowsTheStartWindowAfterTheError()
        {
            byte[] file = new CreatorT2.DeviceConfig(TD.EDeviceType.CPS220_64).GetConfigByteList(false).ToArray();
            // The same device byte as in AFileWhoseDeviceByteNamesNoDeviceIsUnknown.
            file[Encoding.GetEncoding(28591).GetString(file).IndexOf("TG") + 2] = 0x80 + 50;
            string path = Path.Combine(TestEnv.Dir, "BAD.CFG");
            File.WriteAllBytes(path, file);

            WndStartUp w = null;
            // The error box is found by its form class name. Closing it lets Start return.
            List<string> boxes = Answering(f => f.GetType().Name == "MessageBoxForm", f => f.Close(), () => w = Start(path));
            // Exactly one box, titled with the error word in the window's language.
            Assert.Equal(new[] { FileCreator.Sprache.CTexte.Dict_Fehler[w.globVar.Sprache] }, boxes);
            Assert.True(w.Visible);
            Assert.True(T1(w) == null && T2(w) == null);

            // only the head of it (under 20 bytes, a new config): the same, and the loading window it showed is gone
            File.WriteAllBytes(path, file.Take(18).ToArray());
            boxes = Answering(f => f.GetType().Name == "MessageBoxForm", f => f.Close(), () => w = Start(path));
            Assert.Equal(new[] { FileCreator.Sprache.CTexte.Dict_Fehler[w.globVar.Sprache] }, boxes);
            Assert.True(w.Visible);
            Assert.True(T1(w) == null && T2(w) == null);
            Assert.DoesNotContain(Application.OpenForms.OfType<FileCreator.WndDateiLadenFortschritt>(), f => f.Visible);
        }

        // the first FileCreator window of a run marks an edit with "*" and Datei > Neu asks to save (Abbrechen keeps it)
        [Fact]
        public void AnEditInTheFirstClsWindowIsMarkedAndDateiNeuAsksToSave()
        {
            // A static flag that earlier tests may have left changed.
            FileCreator.CUtility.safeTheConfig = false;     // as at the start of a run
            WndStartUp w = Start();
            Click(w, "rbtnCLS", "btnOk");
            FileCreator.MainForm mf = T1(w);
            PumpUntil(() => false, 3);      // MainForm takes the saved state 2 s after it opens (timStartDelay5s)
            FileCreator.GlobalVar.WndCLSEinst.tBoxZielort.Text = "CLS Lager";
            // Polls for up to 5 s until the edit is seen as a change.
            Assert.True(PumpUntil(mf.checkForChanges, 5), "no changed marker");

            var neu = mf.MainMenu.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>()).Single(i => i.Name == "MenuDateiNeu");
            List<string> boxes = Answering(f => f is Selector.Forms.CloseDialog, f => ((Button)f.Controls.Find("btnAbbruch", true).Single()).PerformClick(), neu.PerformClick);
            Assert.Single(boxes);
            // After Abbrechen the form is still there and still marked as changed.
            Assert.True(mf.Visible && mf.checkForChanges());
            Assert.Equal("CLS Lager", FileCreator.GlobalVar.WndCLSEinst.tBoxZielort.Text);
        }

        // Datei > Beenden after an edit asks while FileCreator's windows are there: Abbruch keeps them with the edit,
        // Speichern (Save As answered) writes the file with the edit and ends the program
        [Fact]
        public void DateiBeendenAfterAnEditAsksBeforeTheWindowsGoAndSpeichernWritesTheEdit()
        {
            FileCreator.CUtility.safeTheConfig = false;     // as at the start of a run
            WndStartUp w = Start();
            Click(w, "rbtnCLS", "btnOk");
            FileCreator.MainForm mf = T1(w);
            PumpUntil(() => false, 3);      // MainForm takes the saved state 2 s after it opens (timStartDelay5s)
            FileCreator.GlobalVar.WndCLSEinst.tBoxZielort.Text = "CLS Ende";
            Assert.True(PumpUntil(mf.checkForChanges, 5), "no changed marker");
            // These are taken before Beenden, so the check below can show none were closed by the
            // cancelled question.
            Form[] windows = mf.MdiChildren.Where(c => !c.IsDisposed).ToArray();

            var beenden = mf.MainMenu.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>()).Single(i => i.Name == "MenuDateiBeenden");
            Action<Form, string> press = (f, name) => ((Button)f.Controls.Find(name, true).Single()).PerformClick();
            Assert.Single(Answering(f => f is Selector.Forms.CloseDialog, f => press(f, "btnAbbruch"), beenden.PerformClick));
            Assert.True(mf.Visible && windows.Length > 0 && windows.All(c => !c.IsDisposed && c.MdiParent == mf), "windows gone");
            Assert.Equal("CLS Ende", FileCreator.GlobalVar.WndCLSEinst.tBoxZielort.Text);

            string file = Path.Combine(TestEnv.Dir, "ENDE.CFG");
            // This round answers both the close question and the Save As dialog, found by its
            // class name.
            List<string> boxes = Answering(f => f is Selector.Forms.CloseDialog || f.GetType().Name == "DialogForm", f =>
            {
                if (f is Selector.Forms.CloseDialog) { press(f, "btnSpeichern"); return; }
                f.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = file;     // Save As: the name typed, then Save
                f.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
            }, beenden.PerformClick);
            // The question, then Save As: nothing more and nothing less.
            Assert.Equal(2, boxes.Count);
            Assert.Contains("CLS Ende", Encoding.GetEncoding(28591).GetString(File.ReadAllBytes(file)));
            Assert.True(mf.IsDisposed && w.IsDisposed, "program not ended");     // Application.Exit closed the windows
        }
    }
}
