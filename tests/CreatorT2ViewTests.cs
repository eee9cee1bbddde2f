using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CreatorT2;
using CreatorT2.Belnorex;
using CreatorT2.Controller;
using CreatorT2.Komp.KonfKomps;
using Xunit;
using TD = CreatorT2.TypeDictionary;

namespace Konfigurator.Tests
{
    // CreatorT2's main window, its device views and the controls they host, driven under Xvfb the
    // way 003's WndStartUp starts them and a user edits them.
    public class CreatorT2ViewTests : IDisposable
    {
        readonly string dir;
        MainForm main;

        public CreatorT2ViewTests()
        {
            dir = TestEnv.Dir;
            GlobalVar.DeviceConfigView = null;      // views other tests' windows may have left behind
            GlobalVar.Visu = null;
            // a CLS Fusion reads its luminaire types at creation (DeviceConfig.InitCLSLuminFile), else it stops on a modal box
            string lumin = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\INOTEC\Lumin\CLS_Leuchten.txt";
            File.WriteAllLines(lumin, new[] { "Version", "1", "CLS_1_Name=CLS LED", "CLS_1_Strom=100", "CLS_1_LedLeistung=1.5", "CLS_1_LedAnzahl=1" });
        }

        public void Dispose()
        {
            GlobalVar.Visu?.CloseAndDestroyAllWnds();
            main?.Dispose();        // disposes the MDI children too
            GlobalVar.Visu = null;
            GlobalVar.DeviceConfigView = null;
            GlobalVar.DeviceKonfiguration = null;
            GlobalVar.AnlNEA = null;
        }

        static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        static void Pump() { for (int i = 0; i < 10; i++) Application.DoEvents(); }

        // WndStartUp.BtnOk_Click: InitMainForm (new MainForm + SetNewConfig), Visible, ChangeWindowSize, doSizeChange = false
        void StartAs(TD.EDeviceType type, TD.EControllerType ctrl)
        {
            main = main ?? new MainForm();
            main.SetNewConfig(type, ctrl, false);
            main.Visible = true;
            main.ChangeWindowSize();
            main.doSizeChange = false;
            Pump();
        }

        // WndStartUp.OpenDeviceConfiguration: the file loaded into GlobalVar.DeviceKonfiguration, main window shown, SetNewConfig(config, fromInoView)
        DeviceConfig OpenFile(DeviceConfig src, string name)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllBytes(path, src.GetConfigByteList(false).ToArray());
            GlobalVar.DeviceKonfiguration = new DeviceConfig(path, File.ReadAllBytes(path), src.DeviceType);
            main = main ?? new MainForm();
            main.Show();
            main.SetNewConfig(GlobalVar.DeviceKonfiguration, false);
            Pump();
            return GlobalVar.DeviceKonfiguration;
        }

        // button "Anlagenparameter" and the settings view it shows
        ViewMainDeviceSettings ShowParameters()
        {
            ((Button)main.pnlLeftBtnBar.Controls["btnGerätEinstellung"]).PerformClick();
            return All(GlobalVar.DeviceConfigView).OfType<ViewMainDeviceSettings>().Single();
        }

        // the configuration bytes (DeviceConfig.GetConfigByteList, what Save writes) opened again as a file
        DeviceConfig Reload(DeviceConfig cfg) => new DeviceConfig(Path.Combine(dir, "reload.cfg"), cfg.GetConfigByteList(false).ToArray(), cfg.DeviceType);

        [Fact]
        public void MainWindowOpensTheViewOfEachDeviceTheStartWindowSends()
        {
            // each device in turn in the same window; a place type chosen for place 2 on IB 1 shows that place's circuits
            var devices = new[] { (TD.EDeviceType.CPS220_64, "CPUSB 24V 4x3A", 4), (TD.EDeviceType.NEA_Metering_SEP, null, 0),
                                  (TD.EDeviceType.DER, "CP D.E.R.", 1), (TD.EDeviceType.CPS_ZB_Fusion, "CF 4x1A", 4), (TD.EDeviceType.CLS_FUSION, "SU CF 2x3A", 2) };
            foreach (var (type, placeItem, circuits) in devices)
            {
                StartAs(type, type == TD.EDeviceType.NEA_Metering_SEP ? TD.EControllerType.ICU : TD.EControllerType.TFT);
                if (placeItem == null)
                {
                    ViewNEAKonfiguration nea = GlobalVar.Visu.NEAConfigView;
                    Assert.True(nea.Visible && nea.MdiParent == main && GlobalVar.AnlNEA != null && GlobalVar.DeviceKonfiguration == null);
                    Assert.False(GlobalVar.DeviceConfigView.Visible);
                    TabControl neaTabs = All(nea).OfType<TabControl>().Single();
                    Assert.Equal(2, neaTabs.TabPages.Count);
                    Assert.Contains(nea.neaKonfig1, All(neaTabs.TabPages[0]));
                    Assert.Contains(nea.nea300assignment, All(neaTabs.TabPages[1]));
                    continue;
                }
                ViewDeviceKonfiguration view = GlobalVar.DeviceConfigView;
                DeviceConfig cfg = GlobalVar.DeviceKonfiguration;
                Assert.True(view.Visible && view.MdiParent == main && GlobalVar.AnlNEA == null && GlobalVar.Visu == null, type.ToString());
                Assert.Equal(type, cfg.DeviceType);
                Assert.Single(All(view).OfType<ViewMainDeviceSettings>());
                Assert.Single(All(view).OfType<CreatorT2.Komp.DevicePowerCalculation>());
                List<BusControl> buses = All(view).OfType<BusControl>().ToList();
                Assert.Equal(cfg.BusCount, buses.Count);

                ((Button)main.pnlLeftBtnBar.Controls["btnGerätKonfig"]).PerformClick();     // button "Konfiguration"
                List<PlaceControl> places = All(buses[0]).OfType<PlaceControl>().ToList();
                Assert.Equal(type == TD.EDeviceType.CLS_FUSION ? 2 : 16, places.Count);      // a new CLS Fusion has the 7 Ah battery: 2 places
                ComboBox placeType = All(places[1]).OfType<ComboBox>().Single();
                placeType.Focus();
                placeType.SelectedItem = placeItem;
                SettingPlace place = All(buses[0]).OfType<SettingPlace>().Single();
                Assert.Equal(circuits, place.flowPanelCircuits.Controls.Count);
                Assert.Same(cfg.GetPlace(2).GetCircuit(1), place.belegungLeuchte24V.cData);
            }
        }

        // a private field of Mono's dialog classes
        static object Field(object o, string name)
        {
            for (Type t = o.GetType(); ; t = t.BaseType)
                if (t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic) is FieldInfo f) return f.GetValue(o);
        }

        // runs `act`, answering the modal dialogs it opens as a user: the first save dialog gets `savePath` typed and Save
        // pressed (a second one is cancelled); a message box is closed, its text returned
        static List<string> Answering(Action act, string savePath = null)
        {
            var boxes = new List<string>();
            int saveDialogs = 0;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Visible).ToList())
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        boxes.Add((string)Field(f, "msgbox_text"));
                        f.Close();
                    }
                    else if (f.GetType().Name == "DialogForm" && saveDialogs++ == 0)      // Mono's form of a SaveFileDialog
                    {
                        FileDialog fd = (FileDialog)Field(f, "owner");
                        ((ComboBox)Field(fd, "fileNameComboBox")).Text = savePath;
                        ((Button)Field(fd, "openSaveButton")).PerformClick();
                    }
                    else if (f.GetType().Name == "DialogForm")
                        f.Close();
                }
            };
            timer.Start();
            act();
            timer.Dispose();
            return boxes;
        }

        // the main window's menu item `name` clicked
        void Menu(string name) => main.Controls.OfType<MenuStrip>().Single().Items.OfType<ToolStripMenuItem>()
                                      .SelectMany(m => m.DropDownItems.OfType<ToolStripItem>()).Single(i => i.Name == name).PerformClick();

        [Fact]
        public void SaveAsWritesCfgJsonAndPwrIntoTheChosenFolderAndTheCfgLoadsBackEqual()
        {
            // the devices the model tests don't save: each with a place of its own kind and a luminaire in it
            var devices = new[] { (TD.EDeviceType.DER, TD.EPlaceType.CP_DER, TD.ELuminType.L_230VDER),
                                  (TD.EDeviceType.CPS_ZB_Fusion, TD.EPlaceType.CF_4x1A, TD.ELuminType.L_FusionLED),
                                  (TD.EDeviceType.CLS_FUSION, TD.EPlaceType.CLS_Fusion_2x3, TD.ELuminType.L_24V) };
            string folder = Directory.CreateDirectory(Path.Combine(dir, "anlage")).FullName;
            foreach (var (type, placeType, luminType) in devices)
            {
                StartAs(type, TD.EControllerType.TFT);
                DeviceConfig cfg = GlobalVar.DeviceKonfiguration;
                cfg.Destination = "Halle " + (int)type;
                cfg.GetPlace(1).PlaceType = placeType;
                cfg.GetPlace(1).GetCircuit(1).AddLuminaire(3, luminType);
                cfg.GetPlace(1).GetCircuit(1).GetLuminaire(3).Destination = "Flur";
                // Datei > Speichern unter, typed in lower case: the device wants an upper-case 8.3 name, a CLS Fusion takes it as typed
                string name = "t" + (int)type;
                Assert.Empty(Answering(() => Menu("MenuDateiSpeichernUnter"), Path.Combine(folder, name + ".cfg")));
                if (type != TD.EDeviceType.CLS_FUSION) name = name.ToUpper();
                string path = Path.Combine(folder, name + (type != TD.EDeviceType.CLS_FUSION ? ".CFG" : ".cfg"));
                Assert.Equal(path, cfg.FilePath);
                Assert.True(File.Exists(Path.Combine(folder, name + ".json")), name + ".json");
                Assert.Equal(type == TD.EDeviceType.CLS_FUSION, File.Exists(Path.Combine(folder, name + ".pwr")));   // power file of a CLS Fusion

                byte[] saved = File.ReadAllBytes(path);
                Assert.Equal(cfg.GetConfigByteList(false).ToArray(), saved);
                // opened as WndStartUp opens a file
                TD.EDeviceType fileType = Selector.CKonfFileAccess.GetDeviceTypeFromFile(saved, out TD.EControllerType ctrl);
                DeviceConfig back = new DeviceConfig(path, saved, fileType);
                Assert.Equal((type, TD.EControllerType.TFT, "Halle " + (int)type), (back.DeviceType, ctrl, back.Destination));
                Assert.Equal((placeType, luminType, "Flur"), (back.GetPlace(1).PlaceType, back.GetPlace(1).GetCircuit(1).GetLuminaire(3)?.LuminType, back.GetPlace(1).GetCircuit(1).GetLuminaire(3)?.Destination));
                Assert.Equal(saved, back.GetConfigByteList(false).ToArray());
            }
        }

        [Fact]
        public void CanProjectListsTheNewDevicesAndKeepsTheirLinkForTheNextRun()
        {
            // start window "CAN Projekt anlegen/öffnen" with CLS FUSION: the main window's group configuration in the folder chosen before
            string folder = Directory.CreateDirectory(Path.Combine(dir, "canprojekt")).FullName;
            IniFileHelper.UpdateSelectedFolderCAN(folder);
            StartAs(TD.EDeviceType.CLS_FUSION, TD.EControllerType.TFT);
            main.ShowGroupConfiguration(false);
            GroupKonfigDragAndDrop group = main.MdiChildren.OfType<GroupKonfigDragAndDrop>().Single();

            // two devices: button "Konfiguration hinzufügen", "neue Konfiguration", name, CAN address and destination typed, "anlegen"
            foreach (var (name, can) in new[] { ("cls1", 11), ("cls2", 12) })
            {
                ((Button)group.Controls.Find("buttonAddKonfig", true).Single()).PerformClick();
                Form choice = Application.OpenForms.OfType<CreatorT2.Komp.OpenOrCreateConfigForm>().Single(f => f.Visible);
                ((Button)choice.Controls.Find("btnNewConfig", true).Single()).PerformClick();
                Form create = Application.OpenForms.OfType<CreatorT2.Komp.NewConfigDialog>().Single(f => f.Visible);
                create.Controls.Find("tBoxFilename", true).Single().Text = name;
                ((NumericUpDown)create.Controls.Find("numCanAdr", true).Single()).Value = can;
                create.Controls.Find("tBoxDestination", true).Single().Text = "Halle " + can;
                ((Button)create.Controls.Find("btnCreate", true).Single()).PerformClick();
                Pump();
            }
            Assert.Equal(CTexte.Dict_AnzahlAnlagen[GlobalVar.Sprache] + ": 2", group.Controls.Find("labelDeviceNumber", true).Single().Text);

            // the first device (selected) watches the other: its box in the list of watched devices ticked; Datei > Gruppenkonfiguration speichern
            DataGridView watched = (DataGridView)group.Controls.Find("dataGridViewWatchedDevices", true).Single();
            Assert.Equal(1, watched.RowCount);
            string other = (string)watched[1, 0].Value;
            watched[0, 0].Value = "1";
            Assert.Single(Answering(() => Menu("MenuGroupConfigSave")));      // "Gruppenkonfiguration gespeichert"

            // a new run: new main window, the group configuration of the folder from the ini
            Dispose();
            main = null;
            StartAs(TD.EDeviceType.CLS_FUSION, TD.EControllerType.TFT);
            main.ShowGroupConfiguration(false);
            group = main.MdiChildren.OfType<GroupKonfigDragAndDrop>().Single();
            Assert.Equal(CTexte.Dict_AnzahlAnlagen[GlobalVar.Sprache] + ": 2", group.Controls.Find("labelDeviceNumber", true).Single().Text);
            watched = (DataGridView)group.Controls.Find("dataGridViewWatchedDevices", true).Single();
            Assert.Equal((other, true), ((string)watched[1, 0].Value, (bool)watched[0, 0].Value));
        }

        // CPS 220/64 with a CP 24V 2x2,5A on place 1 and one LED luminaire in circuit 1
        static DeviceConfig Cps64()
        {
            DeviceConfig src = new DeviceConfig(TD.EDeviceType.CPS220_64) { Controller = TD.EControllerType.TFT };
            src.GetPlace(1).PlaceType = TD.EPlaceType.CP_24V2x25;
            src.GetPlace(2).PlaceType = TD.EPlaceType.Belegt;
            src.GetPlace(1).GetCircuit(1).AddLuminaire(1, TD.ELuminType.L_24V);
            return src;
        }

        [Fact]
        public void PlaceCircuitsAndLuminairesEditedInSettingPlaceReachTheBytes()
        {
            DeviceConfig cfg = OpenFile(Cps64(), "PLACE.CFG");
            SettingPlace place = All(All(GlobalVar.DeviceConfigView).OfType<BusControl>().First()).OfType<SettingPlace>().Single();  // IB 1, shown first
            Assert.Equal(2, place.flowPanelCircuits.Controls.Count);    // place 1 selected, circuit 1 shown
            Assert.Same(cfg.GetPlace(1).GetCircuit(1), place.belegungLeuchte24V.cData);

            // luminaire 2: type chosen in its combo box, destination typed into the LED page
            ComboBox type2 = All(place.belegungLeuchte24V).OfType<ComboBox>().Single(c => c.Name == "cboxL_2");
            type2.Focus();          // the user clicks into the box (MouseDown takes its current type), then picks "LED"
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(type2, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
            type2.SelectedItem = "LED";
            Assert.Equal(TD.ELuminType.L_24V, cfg.GetPlace(1).GetCircuit(1).GetLuminaire(2)?.LuminType);
            LuminLED led = place.panelLumin.Controls.OfType<LuminLED>().Single();
            led.tboxName.Focus();
            led.tboxName.Text = "Treppe Nord";

            // circuit 2: its button (clicked, so it takes the focus) shows its luminaires
            Button circuit2 = (Button)place.flowPanelCircuits.Controls[1];
            circuit2.Focus();
            circuit2.PerformClick();
            Assert.Same(cfg.GetPlace(1).GetCircuit(2), place.belegungLeuchte24V.cData);

            DeviceConfig back = Reload(cfg);
            Assert.Equal((TD.ELuminType.L_24V, "Treppe Nord"), (back.GetPlace(1).GetCircuit(1).GetLuminaire(2).LuminType, back.GetPlace(1).GetCircuit(1).GetLuminaire(2).Destination));
        }

        [Fact]
        public void DaliLuminaireShownAfterAnotherKeepsItsOwnDimmValues()
        {
            // CPS ZB Fusion, CF 4x1A on place 1: DALI luminaire 1 dimmed to 100 %/80 %, luminaire 2 to 50 %/30 %
            DeviceConfig src = new DeviceConfig(TD.EDeviceType.CPS_ZB_Fusion) { Controller = TD.EControllerType.TFT };
            src.GetPlace(1).PlaceType = TD.EPlaceType.CF_4x1A;
            foreach (var (nr, dimm, shutDown) in new[] { (1, 10, 8), (2, 5, 3) })
            {
                src.GetPlace(1).GetCircuit(1).AddLuminaire(nr, TD.ELuminType.L_FusionDali);
                luminaireData l = src.GetPlace(1).GetCircuit(1).GetLuminaire(nr);
                (l.ShutDownTimeDC, l.DimmValueDC, l.DimmValueShutDownDC) = (1, dimm, shutDown);
            }
            DeviceConfig cfg = OpenFile(src, "DALI.CFG");
            SettingPlace place = All(All(GlobalVar.DeviceConfigView).OfType<BusControl>().First()).OfType<SettingPlace>().Single();
            foreach (int nr in new[] { 1, 2 })      // luminaire 1 clicked, then luminaire 2
                All(place.belegungLeuchte24V).OfType<Button>().Single(b => b.Name == "btnL_" + nr).PerformClick();
            Assert.Equal(30, place.panelLumin.Controls.OfType<LuminLED>().Single().numDimmShutdownDC.Value);
            luminaireData back = Reload(cfg).GetPlace(1).GetCircuit(1).GetLuminaire(2);
            Assert.Equal((5, 3), (back.DimmValueDC, back.DimmValueShutDownDC));
        }

        [Fact]
        public void DerTftDimmValueTypedAboveHundredIsSetToHundred()
        {
            // a D.E.R. TFT 24V luminaire as number 2 in circuit 1, its first link dimmed to 50 %
            DeviceConfig src = Cps64();
            src.GetPlace(1).GetCircuit(1).AddLuminaire(2, TD.ELuminType.L_24VDERTFT);
            src.GetPlace(1).GetCircuit(1).GetLuminaire(2).ComponentLinks[0].DimmLvl = 5;
            DeviceConfig cfg = OpenFile(src, "DERTFT.CFG");
            SettingPlace place = All(All(GlobalVar.DeviceConfigView).OfType<BusControl>().First()).OfType<SettingPlace>().Single();
            All(place.belegungLeuchte24V).OfType<Button>().Single(b => b.Name == "btnL_2").PerformClick();
            // the dimm value of its first row in the D.E.R. table, typed
            TFTDERAssignment row = All(place.panelLumin).OfType<TFTDERAssignment>().First();
            Assert.Equal(50, row.nudDim.Value);
            TextBox edit = (TextBox)row.nudDim.Controls[1];
            Assert.True(edit.Focus());
            edit.Text = "150";
            Assert.Equal(100, row.nudDim.Value);
            Assert.Equal(10, Reload(cfg).GetPlace(1).GetCircuit(1).GetLuminaire(2).ComponentLinks[0].DimmLvl);
        }

        [Fact]
        public void DeviceSettingsPagesWriteTheirValuesToTheBytes()
        {
            DeviceConfig cfg = OpenFile(Cps64(), "SETTINGS.CFG");
            ViewMainDeviceSettings vms = ShowParameters();

            vms.deviceParaBtn.PerformClick();
            SettingDevice sd = vms.systemParameter;
            Assert.True(sd.tBoxName.Focus());     // it takes only what the user types into the focused box
            sd.tBoxName.Text = "Halle Sued";

            vms.btBtn.PerformClick();
            vms.BTParameter.chkBoxBTaktiv.Checked = true;
            vms.BTParameter.dateTimePickerDatum.Value = new DateTime(DateTime.Today.Year, 3, 14);
            vms.BTParameter.dateTimePickerUhrzeit.Value = DateTime.Today.AddHours(3);
            vms.BTParameter.numBTabstand.Value = 5;

            vms.netBtn.PerformClick();
            vms.networkParameter.chkBoxDHCP.Checked = false;
            vms.networkParameter.tBoxHtmlLink.Text = "http://anlage.local/x";

            DeviceConfig back = Reload(cfg);
            Assert.Equal(("Halle Sued", true, 14, 3, 3, 0, 5), (back.Destination, back.BtActiv, back.BtDays, back.BtMonth, back.BtHours, back.BtMinutes, back.BtIntervalMonths));
            Assert.Equal((false, "http://anlage.local/x"), (back.DHCP, back.HtmlLink));

            // CAN: only a CLS Fusion writes it
            DeviceConfig cls = OpenFile(new DeviceConfig(TD.EDeviceType.CLS_FUSION) { Controller = TD.EControllerType.TFT }, "CLS.CFG");
            ShowParameters().canBtn.PerformClick();
            vms.canParameter.chkBoxCanActiv.Checked = true;
            vms.canParameter.numCanAdr.Value = 77;
            DeviceConfig clsBack = Reload(cls);
            Assert.Equal((true, 77), (clsBack.CanActive, clsBack.CanAdress));
        }

        [Fact]
        public void LoaderCountTypedAboveItsMaximumIsSetToTheMaximum()
        {
            // the number of chargers typed on the battery page
            DeviceConfig cfg = OpenFile(Cps64(), "LOADER.CFG");
            ViewMainDeviceSettings vms = ShowParameters();
            vms.batteryBtn.PerformClick();
            NumericUpDown loader = vms.batteryParameter.nboxLoader;
            TextBox edit = (TextBox)loader.Controls[1];
            Assert.True(edit.Focus());
            edit.Text = "99";       // the box goes up to 63
            Assert.Equal(63, loader.Value);
            Assert.Equal(63, Reload(cfg).NumberOfChargers);
        }

        [Fact]
        public void ExternalComponentsEditedInRifAndComponentListReachTheBytes()
        {
            DeviceConfig cfg = OpenFile(Cps64(), "EXT.CFG");
            ViewMainDeviceSettings vms = ShowParameters();
            vms.externComponentsBtn.PerformClick();
            ExternComponents ext = vms.externComponentsParameter;

            All(ext).OfType<Button>().Single(b => b.Name == "btnRIF").PerformClick();
            RIFNEW rif = All(ext).OfType<RIFNEW>().Single();
            rif.tBoxZielort.Text = "RIF Keller";
            rif.cBoxKontakt1.SelectedIndex = 1;

            All(ext).OfType<Button>().Single(b => b.Name == "btnLSA3").PerformClick();
            ExternComponentKonfig lsa3 = All(ext).OfType<ExternComponentKonfig>().Single(c => c.Name == "compConfig_1");
            Assert.False(lsa3.Enabled);
            NumericUpDown quantity = All(ext).OfType<NumericUpDown>().Single(n => n.Name == "numQuantity");
            quantity.Focus();       // one LSA3
            quantity.Value = 1;
            Assert.True(lsa3.Enabled);
            lsa3.tBoxZielort.Text = "LSA3 Flur";
            lsa3.rBtnIB2.Checked = true;

            DeviceConfig back = Reload(cfg);
            Assert.Equal(("RIF Keller", TD.ERelaisOpenerCloser.Öffner), (back.GetRIF().Destination, back.GetRIF().getSwitchType(1)));
            Assert.Equal(("LSA3 Flur", 2), (back.GetLinkData(0, TD.EComponentType.LSA3).Destination, back.GetLinkData(0, TD.EComponentType.LSA3).IB));
        }

        [Fact]
        public void NeaWithRifAndTwoLsa8ShowsThemOnTheParameterPageAfterReopening()
        {
            // a new NEA: RIF ticked, component LSA8 chosen, quantity 2; Datei > Speichern unter
            StartAs(TD.EDeviceType.NEA_Metering_SEP, TD.EControllerType.ICU);
            CreatorT2.Komp.NEAKonfigExternComonents nea = GlobalVar.Visu.NEAConfigView.neaKonfig1;
            nea.cboxRIF_1.Checked = true;
            All(nea).OfType<ComboBox>().Single(c => c.Name == "comboBoxExtComp").SelectedItem = "LSA8";
            All(nea).OfType<NumericUpDown>().Single(n => n.Name == "numQuantity").Value = 2;
            string path = Path.Combine(Directory.CreateDirectory(Path.Combine(dir, "nearif")).FullName, "NEARIF.CFG");
            Assert.Empty(Answering(() => Menu("MenuDateiSpeichernUnter"), path));

            // reopened as WndStartUp.OpenNEA: new main window, file loaded, RestauriereRIFandLSA8forNEA, shown
            Dispose();
            main = new MainForm();
            Assert.True(new CFileHandlerLoad().ProcessNewKonfigFile(path, File.ReadAllBytes(path), ref GlobalVar.AnlNEA));
            main.RestauriereRIFandLSA8forNEA();
            main.Show();
            Pump();
            nea = GlobalVar.Visu.NEAConfigView.neaKonfig1;
            Assert.Equal((true, "LSA8", 2m), (nea.cboxRIF_1.Checked, All(nea).OfType<ComboBox>().Single(c => c.Name == "comboBoxExtComp").Text,
                                               All(nea).OfType<NumericUpDown>().Single(n => n.Name == "numQuantity").Value));
        }

        [Fact]
        public void NeaTextFileListsFanControlForTheRifContactThatHasIt()
        {
            // a new NEA whose RIF, as a device's file brings it, has fan control on contact 1 and mains failure on contact 2
            StartAs(TD.EDeviceType.NEA_ICU, TD.EControllerType.ICU);
            CRIF rif = (CRIF)GlobalVar.AnlNEA.RIF;
            rif.activ = true;
            rif.ProgrKontakt[0] = CRIF.EProgrKontakt.Lüftersteuerung;
            rif.ProgrKontakt[1] = CRIF.EProgrKontakt.Netzausfall_HV;
            string path = Path.Combine(dir, "nearif.txt");
            Assert.Empty(Answering(() => Menu("MenuSpeichernTextdatei"), path));

            string fan = CTexte.WndRIF_Lüftersteuerung[GlobalVar.Sprache], hv = CTexte.WndRIF_Netzausfall_HV[GlobalVar.Sprache];
            string[] lines = File.ReadAllLines(path);
            Assert.Equal(new[] { fan + ", ", hv + ", " }, lines.Where(l => l.Contains(fan) || l.Contains(hv)));
        }

        [Fact]
        public void GroupWindowSwitchesToCentralLightOnAClick()
        {
            // start window "CAN Projekt anlegen/öffnen": the group window, then a click on "Zentrales Licht ein"
            IniFileHelper.UpdateSelectedFolderCAN(Directory.CreateDirectory(Path.Combine(dir, "canlicht")).FullName);
            StartAs(TD.EDeviceType.CLS_FUSION, TD.EControllerType.TFT);
            main.ShowGroupConfiguration(false);
            GroupKonfigDragAndDrop group = main.MdiChildren.OfType<GroupKonfigDragAndDrop>().Single();
            Pump();
            RadioButton central = (RadioButton)group.Controls.Find("btn_centralDimming", true).Single();
            central.Focus();
            central.PerformClick();
            Assert.Equal((true, false), (All(group).OfType<CentralDimmingComponent>().Single().Visible, All(group).OfType<ExternComponentCAN>().Single().Visible));
        }

        [Fact]
        public void CanAddressOfAComponentTakesOnlyDigits()
        {
            // a CAN project with one CLS Fusion whose LSA8 sends on CAN address 5
            string folder = Directory.CreateDirectory(Path.Combine(dir, "canadr")).FullName;
            DeviceConfig cls = new DeviceConfig(TD.EDeviceType.CLS_FUSION) { Controller = TD.EControllerType.TFT };
            cls.SetExternComponentNumber(TD.EComponentType.LSA8, 1);
            LinkData lsa8 = cls.GetLinkData(0, TD.EComponentType.LSA8);
            (lsa8.CAN, lsa8.Sender, lsa8.CANAdr) = (true, true, 5);
            File.WriteAllBytes(Path.Combine(folder, "CLS1.CFG"), cls.GetConfigByteList(false).ToArray());
            IniFileHelper.UpdateSelectedFolderCAN(folder);
            StartAs(TD.EDeviceType.CLS_FUSION, TD.EControllerType.TFT);
            main.ShowGroupConfiguration(false);
            GroupKonfigDragAndDrop group = main.MdiChildren.OfType<GroupKonfigDragAndDrop>().Single();
            Pump();
            RadioButton lsa8Btn = (RadioButton)group.Controls.Find("btn_LSA8", true).Single();
            lsa8Btn.Focus();
            lsa8Btn.PerformClick();

            // "12a" typed into the LSA8's CAN address in the list of senders: both lists show 12
            List<TextBox> canAdr = All(group).OfType<ComponentListItem>().Select(c => (TextBox)c.Controls.Find("textBoxCAN", true).Single()).ToList();
            TextBox sender = canAdr.Single(t => t.Enabled);
            Assert.True(sender.Focus());
            sender.Text = "12a";
            Assert.Equal(new[] { "12", "12" }, canAdr.Select(t => t.Text));
        }

        // start window "CAN Projekt anlegen/öffnen" on a folder with the CLS Fusions A.CFG and B.CFG (fixed IP): the group window
        GroupKonfigDragAndDrop Group(string name, out string folder)
        {
            folder = Directory.CreateDirectory(Path.Combine(dir, name)).FullName;
            foreach (var (file, can) in new[] { ("A.CFG", 1), ("B.CFG", 2) })
                File.WriteAllBytes(Path.Combine(folder, file), new DeviceConfig(TD.EDeviceType.CLS_FUSION) { Controller = TD.EControllerType.TFT, CanAdress = can, DHCP = false }.GetConfigByteList(false).ToArray());
            IniFileHelper.UpdateSelectedFolderCAN(folder);
            StartAs(TD.EDeviceType.CLS_FUSION, TD.EControllerType.TFT);
            main.ShowGroupConfiguration(false);
            Pump();
            return main.MdiChildren.OfType<GroupKonfigDragAndDrop>().Single();
        }

        // the group window's view "zentrales Dimmen" and its list of all devices
        static DataGridView DeviceList(GroupKonfigDragAndDrop group)
        {
            RadioButton central = (RadioButton)group.Controls.Find("btn_centralDimming", true).Single();
            central.Focus();
            central.PerformClick();
            return (DataGridView)group.Controls.Find("dataGridViewAllDevices", true).Single();
        }

        // a click on the cell in column `col` of row `row`: its settings (3) or delete (4) button
        static void ClickCell(DataGridView grid, int col, int row)
        {
            grid.CurrentCell = grid[col, row];
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { EventArgs.Empty });
        }

        // runs `act`, answering the move-or-delete dialog it opens as a user: `button` pressed, a folder dialog answered with
        // `folder` and OK, the dialog closed if it stays open
        static void AnsweringMoveOrDelete(Action act, string button, string folder = null)
        {
            int state = 0;      // 1: button pressed, 2: its click returned
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                List<Form> open = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList();
                Form folders = open.FirstOrDefault(f => f.GetType().Name == "DialogForm");     // Mono's form of a FolderBrowserDialog
                ConfigMoveOrDeleteDialog dlg = open.OfType<ConfigMoveOrDeleteDialog>().FirstOrDefault();
                if (folders != null)
                {
                    FolderBrowserDialog fb = (FolderBrowserDialog)Field(folders, "owner");
                    fb.SelectedPath = folder;
                    ((Button)Field(fb, "okButton")).PerformClick();
                }
                else if (dlg != null && state == 0)
                {
                    state = 1;      // pressed from the message loop, so that this timer answers the folder dialog; a failed move shows in the files
                    dlg.BeginInvoke((Action)(() => { try { ((Button)dlg.Controls.Find(button, true).Single()).PerformClick(); } catch (IOException) { } state = 2; }));
                }
                else if (dlg != null && state == 2)
                    dlg.Close();
            };
            timer.Start();
            act();
            timer.Dispose();
        }

        [Fact]
        public void ConfigurationMovedIntoItsOwnFolderIsKept()
        {
            DataGridView grid = DeviceList(Group("verschieben", out string folder));
            string file = Path.Combine(folder, (string)grid[0, 0].Value);
            byte[] bytes = File.ReadAllBytes(file);
            // its delete button, "Verschieben", the project folder itself chosen: the dialog stays open for another one, then cancelled
            AnsweringMoveOrDelete(() => ClickCell(grid, 4, 0), "btnMove", folder);
            Assert.Equal(bytes, File.ReadAllBytes(file));
        }

        [Fact]
        public void ButtonsOfTheSortedDeviceListActOnTheirRowsConfiguration()
        {
            DataGridView grid = DeviceList(Group("sortiert", out string folder));
            // header "Dateiname" clicked so that the list's second configuration comes first
            grid.Sort(grid.Columns[0], (string)grid[0, 0].Value == "A.CFG" ? System.ComponentModel.ListSortDirection.Descending : System.ComponentModel.ListSortDirection.Ascending);
            string top = (string)grid[0, 0].Value, other = (string)grid[0, 1].Value;
            ClickCell(grid, 3, 0);      // settings: the main window shows that configuration
            Assert.Equal(Path.Combine(folder, top), GlobalVar.DeviceKonfiguration.FilePath);
            AnsweringMoveOrDelete(() => ClickCell(grid, 4, 0), "btnDelete");
            Assert.Equal((false, true), (File.Exists(Path.Combine(folder, top)), File.Exists(Path.Combine(folder, other))));
        }

        [Fact]
        public void CancelledCanAddressLinksNoComponents()
        {
            // the group window's view LSA8: its button shown by Shift+E, clicked
            GroupKonfigDragAndDrop group = Group("canlink", out string folder);
            RadioButton lsa8 = (RadioButton)group.Controls.Find("btn_LSA8", true).Single();
            lsa8.Visible = true;
            lsa8.Focus();
            lsa8.PerformClick();
            ExternComponentCAN ext = All(group).OfType<ExternComponentCAN>().Single();
            List<DeviceListItem> left = ext.Controls.Find("tLP_DeviceListOne", true).Single().Controls.OfType<DeviceListItem>().ToList();
            // a second LSA8 typed in for the first device: the one the user links
            NumericUpDown number = (NumericUpDown)left[0].Controls.Find("numUpDownNumberOfComponents", true).Single();
            number.Focus();
            number.Value = 2;
            // dropped on the second device's LSA8 in the right list, the dialog for its new CAN address cancelled
            ComponentListItem target = ext.Controls.Find("tLP_DeviceListTwo", true).Single().Controls.OfType<DeviceListItem>().ElementAt(1).GetComponentListItem(0);
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) => Application.OpenForms.OfType<CreatorT2.Komp.DialogControls.CanInputDialog>().FirstOrDefault(f => f.Visible)?.Close();
            timer.Start();
            typeof(Control).GetMethod("OnDragDrop", BindingFlags.Instance | BindingFlags.NonPublic)
                           .Invoke(target, new object[] { new DragEventArgs(new DataObject(target), 1, 0, 0, DragDropEffects.Link, DragDropEffects.Link) });
            timer.Dispose();
            // Datei > Gruppenkonfiguration speichern
            Assert.Single(Answering(() => Menu("MenuGroupConfigSave")));
            DeviceConfig a = new DeviceConfig(Path.Combine(folder, "A.CFG")), b = new DeviceConfig(Path.Combine(folder, "B.CFG"));
            Assert.Equal((2, false, false), (a.GetUsedComponentQuantity(TD.EComponentType.LSA8), a.GetLinkData(1, TD.EComponentType.LSA8).CAN, b.GetLinkData(0, TD.EComponentType.LSA8).CAN));
        }

        [Fact]
        public void UploadWindowTakesANewListWhileARowIsSelected()
        {
            // created and filled as the group window's button "Hochladen" does it: the devices with a fixed IP
            var files = new List<DeviceConfig> { new DeviceConfig(TD.EDeviceType.CLS_FUSION) { DHCP = false }, new DeviceConfig(TD.EDeviceType.CLS_FUSION) { DHCP = false } };
            using (var up = new CreatorT2.Komp.UploadListControl())
            {
                up.SetFiles(files);
                DataGridView list = (DataGridView)up.Controls.Find("dataGridView", true).Single();
                list.Rows[1].Selected = true;       // the second device selected
                up.SetFiles(files);
                Assert.Equal(2, list.RowCount);
            }
        }
    }
}
