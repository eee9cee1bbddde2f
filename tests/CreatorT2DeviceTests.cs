using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CreatorT2;
using CreatorT2.Belnorex;
using CreatorT2.Komp;
using Selector;
using Xunit;
using TD = CreatorT2.TypeDictionary;

namespace Konfigurator.Tests
{
    // CreatorT2 devices as a new user meets them from the start window: places, battery, duration test, NEA
    // participants and Datei > Neu from one device to another.
    public class CreatorT2DeviceTests : IDisposable
    {
        readonly string dir;
        static bool mainRan;
        WndStartUp start;

        public CreatorT2DeviceTests()
        {
            dir = TestEnv.Dir;
            GlobalVar.DeviceConfigView = null;      // views other tests' windows may have left behind
            GlobalVar.Visu = null;
            // WndStartUp reads its build date from the entry assembly: run the program's Main once, as SelectorTests do
            if (!mainRan)
            {
                EventHandler idle = null;
                idle = (s, e) => { Application.Idle -= idle; Application.OpenForms.OfType<WndStartUp>().Single().Dispose(); };
                Application.Idle += idle;
                AppDomain.CurrentDomain.ExecuteAssembly(typeof(WndStartUp).Assembly.Location);
                mainRan = true;
            }
            // a CLS Fusion reads its luminaire types at creation (DeviceConfig.InitCLSLuminFile), else it stops on a modal box
            string lumin = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\INOTEC\Lumin\CLS_Leuchten.txt";
            File.WriteAllLines(lumin, new[] { "Version", "1", "CLS_1_Name=CLS LED", "CLS_1_Strom=100", "CLS_1_LedLeistung=1.5", "CLS_1_LedAnzahl=1" });
        }

        public void Dispose()
        {
            GlobalVar.Visu?.CloseAndDestroyAllWnds();
            start?.globVar.InterfaceTyp2.MainForm_AnlTyp2?.Dispose();
            start?.Dispose();
            GlobalVar.Visu = null;
            GlobalVar.DeviceConfigView = null;
            GlobalVar.DeviceKonfiguration = null;
            GlobalVar.AnlNEA = null;
        }

        static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        static void Pump() { for (int i = 0; i < 20; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); } }

        // the user clicks these controls of the start window, one after the other
        static void Click(WndStartUp w, params string[] names)
        {
            foreach (string n in names)
            {
                Control c = w.Controls.Find(n, true).Single();
                if (c is RadioButton rb) rb.PerformClick(); else ((Button)c).PerformClick();
                Pump();
            }
        }

        MainForm Main => start.globVar.InterfaceTyp2.MainForm_AnlTyp2;

        // Datei > Neu in CreatorT2's main window shows the start window again; there the user picks the next device.
        // After changes WndStartUp asks first (CloseDialog, modal): the user answers "Nicht speichern".
        void DateiNeu(params string[] choice)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) => Application.OpenForms.OfType<Selector.Forms.CloseDialog>().FirstOrDefault(f => f.Visible)?.Controls.OfType<Button>().Single(b => b.Name == "btnNichtSpeichern").PerformClick();
            timer.Start();
            Main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripItem>()).Single(i => i.Name == "MenuDateiNeu").PerformClick();
            Pump();
            timer.Dispose();
            Assert.True(start.Visible);
            Click(start, choice);
        }

        static ViewMainDeviceSettings Settings() => All(GlobalVar.DeviceConfigView).OfType<ViewMainDeviceSettings>().Single();

        WndStartUp StartWith(params string[] choice)
        {
            start = new WndStartUp(null);      // as Program.Main without a file
            start.Show();
            Pump();
            Click(start, choice);
            return start;
        }

        // IB 1 of the shown device: its place controls and the place settings below them
        static List<PlaceControl> Places() => All(All(GlobalVar.DeviceConfigView).OfType<BusControl>().First()).OfType<PlaceControl>().ToList();
        static SettingPlace Place() => All(All(GlobalVar.DeviceConfigView).OfType<BusControl>().First()).OfType<SettingPlace>().Single();

        // the user picks a place type in the combo box of place nr; the place's circuits are shown
        static void ChoosePlace(int nr, string item)
        {
            ComboBox cbox = All(Places()[nr - 1]).OfType<ComboBox>().Single();
            cbox.Focus();
            cbox.SelectedItem = item;
            Pump();
        }

        // the user picks the type of luminaire nr in circuit 1 of the shown place (MouseDown takes its current type)
        static void ChooseLuminaire(int nr, string item)
        {
            ComboBox cbox = All(Place().belegungLeuchte24V).OfType<ComboBox>().Single(c => c.Name == "cboxL_" + nr);
            cbox.Focus();
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cbox, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
            cbox.SelectedItem = item;
            Pump();
        }


        // "Gerätebetriebsdaten": current, operating time, power
        static string[] Figures()
        {
            Control calc = All(GlobalVar.DeviceConfigView).OfType<CreatorT2.Komp.DevicePowerCalculation>().Single();
            return new[] { "lblCurrentDevice", "lblOperationTime", "lblPowerDevice" }.Select(n => calc.Controls.Find(n, true).Single().Text).ToArray();
        }

        // the bytes Datei > Speichern writes (DeviceConfig.GetConfigByteList), opened as WndStartUp.OpenDeviceConfiguration opens a file
        DeviceConfig SaveAndOpen(DeviceConfig cfg, string name)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllBytes(path, cfg.GetConfigByteList(false).ToArray());
            byte[] bytes = File.ReadAllBytes(path);
            GlobalVar.DeviceKonfiguration = new DeviceConfig(path, bytes, CKonfFileAccess.GetDeviceTypeFromFile(bytes, out _));
            Main.SetNewConfig(GlobalVar.DeviceKonfiguration, false);
            Pump();
            return GlobalVar.DeviceKonfiguration;
        }

        [Fact]
        public void Cps64AndCps48PlacesLuminairesAndADurationTestAt3OClockComeBackFromTheFile()
        {
            StartWith("rbtnCPS220_64", "rbtnTFT", "btnOk");
            ((Button)Main.pnlLeftBtnBar.Controls["btnGerätKonfig"]).PerformClick();     // button "Konfiguration"
            ChoosePlace(1, "CP 4x2A");
            ChoosePlace(3, "CP D.E.R.");
            ChooseLuminaire(1, "D.E.R. 230V");     // its table of pictures, as the file stores a picture number for it
            Assert.Contains(All(Place().panelLumin).OfType<LuminDER>().Single().Controls.Find("panelTable", true).Single().Controls.Cast<Control>(), c => c.GetType().Name == "TFTDERTable");
            ChoosePlace(5, "CP 24V 2x2,5A");
            ChooseLuminaire(1, "D.E.R. TFT 24V");
            string[] figures = Figures();
            Assert.Equal(new[] { "0,41", "1090", "9,84" }, figures);
            DeviceConfig cfg = GlobalVar.DeviceKonfiguration;
            cfg.BtActiv = true;
            cfg.BtDays = 14; cfg.BtMonth = 3; cfg.BtHours = 3; cfg.BtMinutes = 0;

            DeviceConfig back = SaveAndOpen(cfg, "CPS64.CFG");
            Assert.Equal(new[] { TD.EPlaceType.CP_4x2, TD.EPlaceType.CP_DER, TD.EPlaceType.CP_24V2x25, TD.EPlaceType.Belegt },
                         new[] { 1, 3, 5, 6 }.Select(nr => back.GetPlace(nr).PlaceType).ToArray());
            Assert.Equal((TD.ELuminType.L_230VDER, TD.ELuminType.L_24VDERTFT), (back.GetPlace(3).GetCircuit(1).GetLuminaire(1).LuminType, back.GetPlace(5).GetCircuit(1).GetLuminaire(1).LuminType));
            Assert.Equal((true, 14, 3, 3, 0), (back.BtActiv, back.BtDays, back.BtMonth, back.BtHours, back.BtMinutes));
            Assert.Equal(figures, Figures());

            // CPS 220/48: two places of the kinds its place list offers
            DeviceConfig cps48 = new DeviceConfig(TD.EDeviceType.CPS220_48) { Controller = TD.EControllerType.Standard };
            cps48.GetPlace(1).PlaceType = TD.EPlaceType.SU_SKU_1x6A;
            cps48.GetPlace(2).PlaceType = TD.EPlaceType.J_SU_SV_2x3A;
            DeviceConfig back48 = SaveAndOpen(cps48, "CPS48.CFG");
            Assert.Equal((TD.EDeviceType.CPS48, TD.EPlaceType.SU_SKU_1x6A, TD.EPlaceType.J_SU_SV_2x3A), (back48.DeviceType, back48.GetPlace(1).PlaceType, back48.GetPlace(2).PlaceType));
        }

        [Fact]
        public void Der24VPicture137AndTheSecondSlotOfACp24VPlaceComeBackFromTheFileInEnglish()
        {
            StartWith("rbtnCPS220_64", "rbtnTFT", "btnOk");
            Func<string, ToolStripItem> menu = name => Main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripItem>()).Single(i => i.Name == name);
            menu("MenuSpracheEnglisch").PerformClick();     // Sprache > Englisch
            try
            {
                ((Button)Main.pnlLeftBtnBar.Controls["btnGerätKonfig"]).PerformClick();     // button "Konfiguration"
                ChoosePlace(1, "CP 24V 2x2,5A");
                ChooseLuminaire(1, "D.E.R. 24V");
                GlobalVar.DeviceKonfiguration.GetPlace(1).GetCircuit(1).GetLuminaire(1).ComponentLinks[0].PictureNumber = 137;

                DeviceConfig back = SaveAndOpen(GlobalVar.DeviceKonfiguration, "DER24V.CFG");
                Assert.Equal(137, back.GetPlace(1).GetCircuit(1).GetLuminaire(1).ComponentLinks[0].PictureNumber);
                ComboBox slot2 = All(Places()[1]).OfType<ComboBox>().Single();
                Assert.Equal(("Not available", false), (slot2.Text, slot2.Enabled));
            }
            finally { menu("MenuSpracheDeutsch").PerformClick(); }
        }

        [Fact]
        public void ANeaParticipantTickedAndClickedTakesItsValuesIntoTheFile()
        {
            StartWith("rbtnNEA", "btnOk");
            ((Button)Main.pnlLeftBtnBar.Controls["btnGerätKonfig"]).PerformClick();     // button "Konfiguration"
            ViewNEAKonfiguration nea = GlobalVar.Visu.NEAConfigView;
            ComboBox line1 = (ComboBox)nea.Controls.Find("cBoxLine1", true).Single();
            line1.Focus();
            line1.SelectedIndex = 1;        // 300 Baud: the line's participants are shown
            NEA300BAUDLeuchten lamps = nea.nea300assignment.nea300BAUDLeuchten;
            // participant 20 set to the type NEA SKUE (its combo's entry 1) takes 20-23; choosing line 1 again shows them so
            ((ComboBox)lamps.Controls.Find("cBox_20", true).Single()).SelectedIndex = 1;
            TreeView tree = (TreeView)nea.Controls.Find("treeViewLamps", true).Single();
            tree.SelectedNode = tree.Nodes[0];
            tree.SelectedNode = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "Line 1");
            Assert.All(Enumerable.Range(20, 4), i => Assert.Equal((CNEAteilnehmer.eTyp.NEAskue, "NEA_SKUE", true),
                (GlobalVar.AnlNEA.Leuchten[0][i - 1].Ltyp, lamps.Controls.Find("cBox_" + i, true).Single().Text, ((CheckBox)lamps.Controls.Find("chkBoxL_" + i, true).Single()).Checked)));
            ((CheckBox)lamps.Controls.Find("chkBoxL_7", true).Single()).Checked = true;
            ((Button)lamps.Controls.Find("btnL_7", true).Single()).PerformClick();
            Pump();
            NEATeilnehmer participant = nea.nea300assignment.neaTeilnehmer;
            Assert.True(participant.Visible);
            participant.tBoxZielort.Text = "Flur 7";
            participant.cBoxSchaltungsartSk.SelectedIndex = 1;      // DL

            // the bytes Datei > Speichern writes, opened as WndStartUp.OpenNEA opens a file
            string path = Path.Combine(dir, "NEA.CFG");
            File.WriteAllBytes(path, new CFileHandler(GlobalVar.AnlNEA).WrNeaKonf2List().ToArray());
            CAnlNEA back = null;
            Assert.True(new CFileHandlerLoad().ProcessNewKonfigFile(path, File.ReadAllBytes(path), ref back));
            CNEAteilnehmer p7 = back.Leuchten[0][6];
            Assert.Equal((CNEAteilnehmer.eTyp.TeilnehmerNEA, "Flur 7", CNEAteilnehmer.eSchaltungsArt.DL), (p7.Ltyp, p7.Zielort, p7.sArt));
        }

        [Fact]
        public void DateiNeuFromAClsFusionGivesACps64AndANeaFusionWithAllPagesEnabled()
        {
            StartWith("rbtnCLSFusion", "btnOk");
            Assert.Equal(TD.EDeviceType.CLS_Fusion, GlobalVar.DeviceKonfiguration.DeviceType);
            ViewMainDeviceSettings vms = Settings();
            Assert.False(vms.ftBtn.Enabled || vms.netBtn.Enabled);     // a new CLS Fusion starts with its battery page only

            DateiNeu("rbtnCPS220_64", "rbtnTFT", "btnOk");
            Assert.Equal((TD.EDeviceType.CPS64, TD.EControllerType.TFT), (GlobalVar.DeviceKonfiguration.DeviceType, GlobalVar.DeviceKonfiguration.Controller));
            Assert.Same(vms, Settings());
            Assert.True(vms.deviceParaBtn.Enabled && vms.ftBtn.Enabled && vms.btBtn.Enabled && vms.netBtn.Enabled && vms.externComponentsBtn.Enabled);
            vms.batteryBtn.PerformClick();
            ComboBox capacity = (ComboBox)vms.batteryParameter.Controls.Find("cBoxBattCapacity", true).Single();
            Assert.Equal(new[] { "---", "12 Ah", "230 Ah" }, new[] { 0, 1, capacity.Items.Count - 1 }.Select(i => capacity.Items[i].ToString()));

            // a CLS Fusion again: the user chooses its battery, then a luminaire of the luminaire list on IB 1, its last page
            DateiNeu("rbtnCLSFusion", "btnOk");
            vms.batteryBtn.PerformClick();
            capacity.Focus();
            capacity.SelectedItem = "12 Ah";
            Assert.True(vms.ftBtn.Enabled);
            ((Button)Main.pnlLeftBtnBar.Controls["btnGerätKonfig"]).PerformClick();
            ChooseLuminaire(1, "LED");
            ComboBox ledType = All(Place().panelLumin).OfType<LuminLED>().Single().cBoxSpecificType;
            ledType.Focus();        // the focus stays in the IB page
            ledType.SelectedItem = "CLS LED";
            Assert.Equal("CLS LED", GlobalVar.DeviceKonfiguration.GetPlace(1).GetCircuit(1).GetLuminaire(1).energieData.name);
            Assert.Equal(1.5f, GlobalVar.DeviceKonfiguration.GetPlace(1).GetCircuit(1).GetLuminaire(1).energieData.LedPower);     // the list's "1.5" under de-DE
            DateiNeu("rBtnNEAFusion", "btnOk");
            Assert.Equal(TD.EDeviceType.NEA_Fusion, GlobalVar.DeviceKonfiguration.DeviceType);
            TabControl tabs = GlobalVar.DeviceConfigView.Controls.OfType<TabControl>().Single();
            Assert.Equal(new[] { "IB 1", "IB 2" }, tabs.TabPages.Cast<TabPage>().Skip(1).Select(p => p.Text));
            Assert.True(vms.ftBtn.Enabled && vms.netBtn.Enabled && vms.externComponentsBtn.Enabled);
        }
    }
}
