/*
 * Manages a group of CLS_Fusion device configurations kept as .cfg files in one folder, in a
 * borderless form. SetFolder creates two child views once and docks them in the panel, both
 * sharing configList. LoadConfigFilesFromFolder then rebuilds that list from disk and gives each
 * config one CAN entry per group member. Child-view events write edits back into configList by
 * index. Saving raises a shared version number, stamps it on every config and writes each file. A
 * concatenated text snapshot, rootCheckString, decides whether anything changed since the last
 * load or save.
 */
using CreatorT2.Controller;
using CreatorT2.Properties;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using System.Windows.Forms;
using Control = System.Windows.Forms.Control;

namespace CreatorT2.Belnorex
{
    public partial class GroupKonfigDragAndDrop : Form
    {
     
        /// <summary>
        /// Raised with the config picked in either child view, after that selection has triggered a
        /// save if anything had changed.
        /// </summary>
        public delegate void DelShowConfig(DeviceConfig config);
        public event DelShowConfig _delShowConfig;

        /// <summary>
        /// Shared with both child views. Child events address it by index, and FillConfigList
        /// assigns each entry its list position through SetMyIndex.
        /// </summary>
        private List<DeviceConfig> configList;
        private string folderPath;
        private Bitmap recycleBinImage = null;
        private Bitmap saveImage = null;
        private Bitmap editImage = null;
        /// <summary>
        /// Group version: the highest CanVersion found on load, increased by one on each save that
        /// goes through.
        /// </summary>
        private int versionNumber = 0;
        private MemoryStream memStrToCheck = null;
        private MemoryStream memStrToCheckForVersion = null;
        /// <summary>
        /// Disposed and replaced on every upload.
        /// </summary>
        private CreatorT2.Komp.UploadListControl uploader = null;
        /// <summary>
        /// Passed to componentControl.UpdateView; it starts as LSA8 until another component button
        /// is checked.
        /// </summary>
        private TypeDictionary.EComponentType selectedComponentType = TypeDictionary.EComponentType.LSA8;

        /// <summary>
        /// Both views are created lazily in SetFolder and docked Fill in the same panel.
        /// buttonChangeComponent_Click toggles which one is visible.
        /// </summary>
        ExternComponentCAN componentControl = null;
        CentralDimmingComponent centralDimmingControl = null;


        //Farbe fürs Hintergrund bei Selektierung einer Komponentenart
        Color myBackColor = Color.CornflowerBlue;
        /// <summary>
        /// Used by ChangeLanguage. LoadConfigFilesFromFolder uses GlobalVar.Sprache for the device
        /// count label instead.
        /// </summary>
        int selectedLanguageIndex = 0;

        /// <summary>
        /// Recreated on each add click. moveOrDeleteDialog is created once in the constructor. Both
        /// are hidden whenever the folder is reloaded.
        /// </summary>
        CreatorT2.Komp.OpenOrCreateConfigForm openOrCreateDialog;
        ConfigMoveOrDeleteDialog moveOrDeleteDialog;
        /// <summary>
        /// Concatenated GetConfigAsStringForGroup output of every config, taken right after a load
        /// or save. CheckConfigsForChange compares against it.
        /// </summary>
        string rootCheckString = "";
        public GroupKonfigDragAndDrop()
        {
            recycleBinImage = Resources.Edit_Garbage_black_24;
            saveImage       = Resources.Edit_SaveFile_black_24;
            editImage       = Resources.Edit_Gear_black_24;
            
            // configList must be created before ChangeLanguage runs, because ChangeLanguage reads
            // configList.Count for the device label.
            InitializeComponent();
            configList = new List<DeviceConfig>();
            moveOrDeleteDialog = new ConfigMoveOrDeleteDialog();

            ChangeLanguage(selectedLanguageIndex);
        }


        #region DynamicView

        //Ausführen, wenn auf die Gruppenkonfiguration umgeschaltet wird
        public void SetFolder(string path)
        {

            // A null path keeps the current folder, so callers can reload the same folder without
            // repeating it.
            if (path != null) { folderPath = path; lblFolderPath.Text = folderPath; }

            // Both views must exist before LoadConfigFilesFromFolder, which passes the list to
            // them and clicks the selected view button. Later calls only reload.
            if (componentControl == null)
            {
                componentControl = new ExternComponentCAN(ref configList);
                panelComponentToShow.Controls.Add(componentControl);
                componentControl.Dock = DockStyle.Fill;
                // Selections in either view go through the same handler, so both save before
                // raising _delShowConfig.
                componentControl._delShowConfig += CentralDimmingControl__delShowSelectedConfig;
            }

            if (centralDimmingControl == null)
            {
                centralDimmingControl = new CentralDimmingComponent(ref configList);
                panelComponentToShow.Controls.Add(centralDimmingControl);
                centralDimmingControl.Dock = DockStyle.Fill;
                centralDimmingControl._delWatchedStateChanged += CentralDimmingControl__delWatchedStateChanged;
                centralDimmingControl._delShowSelectedConfig += CentralDimmingControl__delShowSelectedConfig;
                centralDimmingControl._delUpdateConfig += CentralDimmingControl__delUpdateConfig;
                centralDimmingControl._delCANAdrChanged += CentralDimmingControl__delCANAdrChanged;
                centralDimmingControl._delDestinantionChanged += CentralDimmingControl__delDestinantionChanged;
            }

            // Returns early when the folder does not exist; the component view is still refreshed
            // for the current type.
            LoadConfigFilesFromFolder();
            componentControl.UpdateView(selectedComponentType);
        }

        private void CentralDimmingControl__delDestinantionChanged(int index, string destination)
        {
            // Edits from the child view change only the in-memory config. They reach disk on the
            // next save that detects a change.
            configList[index].Destination = destination;
        }

        private void CentralDimmingControl__delCANAdrChanged(int index, int canAdr)
        {
            configList[index].CanAdress = canAdr;  
        }

        private void CentralDimmingControl__delUpdateConfig(string newPath, string filename)
        {

            // The reload resets rootCheckString to the freshly loaded state, so the save below has
            // to skip the change check or it would return without writing.
            SetFolder(folderPath); //Path wird in der Methode nicht verändert
            centralDimmingControl.UpdateView();
            SaveCANKonfig(false, false);
            // After this group is written, the version of the other folder's group is also raised.
            SaveOtherPath(newPath, filename);

        }

        private void CentralDimmingControl__delShowSelectedConfig(int index)
        {
                // Saves only when the snapshot differs, so switching selections without edits does
                // not raise the version.
                SaveCANKonfig(false);
                _delShowConfig?.Invoke(configList[index]);
        }

        private void CentralDimmingControl__delWatchedStateChanged(int index, bool state, int deviceIndex)
        {
            
            // index is the position in the CAN device list of the config at deviceIndex.
            configList[deviceIndex].SetCANWatched(index, state);
           
        }

        private void ShowSelectedView()
        {
            // GetSelectedRadioButton falls back to the central dimming button when none of the
            // other three is checked.
            GetSelectedRadioButton().Focus();
            GetSelectedRadioButton().PerformClick();
          
        }


        #endregion

        #region DatenverwaltungOrdner

        /// <summary>
        /// With checkForChanges set and no difference from rootCheckString, nothing is written and
        /// no message appears. Otherwise each config is written with the next version; for example,
        /// a loaded version 4 makes every file 5 and the label shows "Version: 5".
        /// </summary>
        private void SaveCANKonfig(bool showMessage, bool checkForChanges = true)
        {
            if (checkForChanges)
            {
                if (!CheckConfigsForChange())
                    return;
            }

           
               versionNumber++;
               for (int i = 0; i < configList.Count; i++)
               {
                   configList[i].CanVersion = versionNumber;
                   configList[i].SaveConfigToFilepath(false);
               }

            // Taking a new snapshot after writing means a following checked save with no edits is
            // skipped.
            rootCheckString = "";
            foreach(DeviceConfig device in configList)
            {
                rootCheckString += device.GetConfigAsStringForGroup();
            }

            labelVersion.Text = "Version: " + versionNumber.ToString();

            if (showMessage)
                MessageBox.Show(CTexte.Dict_GroupConfigSaved[GlobalVar.Sprache] + Environment.NewLine + Environment.NewLine + "!! " + CTexte.Dict_UpdateAllDevices[GlobalVar.Sprache] + " !!");


        }

        /// <summary>
        /// Raises the CAN version of the CLS_Fusion group in another folder. It reads the version
        /// from the first config unless that one's Filename equals name, in which case it reads the
        /// second. For example, configs[0] named name with version 7 and configs[1] with version 3
        /// make every file there version 4.
        /// </summary>
        private void SaveOtherPath(string path, string name)
        {
            if (path == "") return;
            if (name == "") return;

            List<DeviceConfig> configs = new List<DeviceConfig>();
            // Union removes paths returned by both patterns, so each file is read once.
            string[] files = Directory.GetFiles(path, "*.cfg").Union(Directory.GetFiles(path, "*.CFG")).ToArray();

            foreach (string file in files)
            {
                DeviceConfig content = new DeviceConfig(file);
                if(content.IsDeviceTypeDefined())
                {
                    if(content.DeviceType == TypeDictionary.EDeviceType.CLS_Fusion)
                    {
                        content.SetMyIndex(configs.Count);
                        configs.Add(content);
                    }
                }
            }

            // A group of fewer than two configs is left unchanged, which also guarantees that
            // configs[1] exists below.
            if (configs.Count < 2) return;

            int vers = 0;
            if (configs[0].Filename != name) vers = configs[0].CanVersion;
            else vers = configs[1].CanVersion;  
            vers++;

            foreach (DeviceConfig config in configs)
            {
                config.CanVersion = vers;
                config.SaveConfigToFilepath(false);
            }
           

        }


        /// <summary>
        /// Rebuilds configList from disk and gives each config a CAN list with exactly one entry
        /// per group member, in configList order. Entries from the old list that match a member by
        /// destination and CAN address keep their data, including watched. Old entries for devices
        /// no longer in the folder are dropped.
        /// </summary>
        private void LoadConfigFilesFromFolder()
        {

            if (!Directory.Exists(folderPath)) return;

            if(openOrCreateDialog != null)
                openOrCreateDialog.Hide();

            if (moveOrDeleteDialog != null)
                moveOrDeleteDialog.Hide();

            // Reset so the loop below recomputes the maximum. A folder without matching configs
            // shows "Version: 0".
            versionNumber = 0;

            FillConfigList();

            for (int c = 0; c < configList.Count; c++)
            {
                List<listeningData> innerList = configList[c].GetCanAllDevices();
                List<listeningData> newCANList = new List<listeningData>();

                for (int j = 0; j < configList.Count; j++)
                {
                    listeningData data = new listeningData();

                    // The config's own entry is always built fresh from its own fields and flagged
                    // ownConfig.
                    if (c == j)
                    {
                        data = CopyDataFromConfig(configList[j]);
                        data.ownConfig = true;
                        newCANList.Add(data);
                        continue;
                    }

                    // Finds the first entry in the previous list with config j's destination and
                    // CAN address.
                    int val = GetIndex(j, innerList);

                    if (val > -1)
                    {
                        data = CopyDataFromListenData(innerList[val]);
                        data.watched = innerList[val].watched;
                    }
                    else
                    {
                        // A member with no previous entry gets a fresh entry with watched left at
                        // its default.
                        data = CopyDataFromConfig(configList[j]);
                    }

                    newCANList.Add(data);

                }

                configList[c].SetCANAllKnownDevices(newCANList);

                if (versionNumber < configList[c].CanVersion) versionNumber = configList[c].CanVersion;

            }

            // The snapshot is taken after the rebuild, so the rebuilt lists count as unchanged
            // until the user edits something.
            rootCheckString = "";
            foreach (DeviceConfig device in configList)
            {
                rootCheckString += device.GetConfigAsStringForGroup();
            }

            labelDeviceNumber.Text = CTexte.Dict_AnzahlAnlagen[GlobalVar.Sprache] + ": " + configList.Count;

            CheckCANAdresses();

            // Both views get the rebuilt list before the selected view is shown again.
            centralDimmingControl.UpdateConfigList(ref configList);
            componentControl.UpdateConfigList(ref configList);

            ShowSelectedView();

            labelVersion.Text = "Version: " + versionNumber.ToString();
        }


        /// <summary>
        /// Only files whose device type is defined and is CLS_Fusion are kept. Each file's index is
        /// its position in configList.
        /// </summary>
        private void FillConfigList()
        {
            configList.Clear();

            string[] files = Directory.GetFiles(folderPath, "*.cfg").Union(Directory.GetFiles(folderPath, "*.CFG")).ToArray();

            foreach (string file in files)
            {
                DeviceConfig content = new DeviceConfig(file);
                if (content.IsDeviceTypeDefined())
                {
                    if (content.DeviceType == TypeDictionary.EDeviceType.CLS_Fusion)
                    {
                        content.SetMyIndex(configList.Count);
                        configList.Add(content);
                    }
                }
               
            }
        }


        /// <summary>
        /// Copies destination, CAN address and the full FilePath; the watched flag keeps its
        /// default.
        /// </summary>
        private listeningData CopyDataFromConfig(DeviceConfig from)
        {
            listeningData data = new listeningData();
            data.destination = from.Destination;
            data.canAdress = from.CanAdress;
            data.fileName = from.FilePath;
            return data;
        }

        private listeningData CopyDataFromListenData(listeningData from)
        {
            listeningData data = new listeningData(from);

            return data;
        }

        /// <summary>
        /// Returns -1 when the list is null or no entry matches both destination and CAN address.
        /// </summary>
        private int GetIndex(int configInd, List<listeningData> innerList)
        {
            int index = -1;

            if (innerList != null)
            {
                for (int i = 0; i < innerList.Count; i++)
                {
                    if (innerList[i].destination != configList[configInd].Destination) continue;
                    if (innerList[i].canAdress != configList[configInd].CanAdress) continue;
                    index = i;
                    break;
                }
            }

            return index;

        }

        #endregion

        #region ToolbarEvents

        /// <summary>
        /// The dialog opens at the folder stored through IniFileHelper, or at the Desktop when none
        /// is stored. Cancel leaves the current folder loaded. The reload relies on SetFolder
        /// having already created both child views.
        /// </summary>
        public void btnScanFolder_Click()
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                string folPath = IniFileHelper.GetSelectedFolderCAN();
                if(folPath == "")
                dialog.RootFolder = Environment.SpecialFolder.Desktop;
                else
                    dialog.SelectedPath = folPath;

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    folderPath = dialog.SelectedPath;
                    lblFolderPath.Text = folderPath;
                    IniFileHelper.UpdateSelectedFolderCAN(folderPath);
                }
                else
                    return;
            }
            LoadConfigFilesFromFolder();
        }

        /// <summary>
        /// Checks the uppercase pattern only when the lowercase one finds no file, and returns true
        /// if either finds one.
        /// </summary>
        private bool CheckFolderForCFGFiles(string path)
        {
            if (!Directory.Exists(path))
                return false;
            int i;
            i = (from file in Directory.GetFiles(path, "*.cfg", SearchOption.TopDirectoryOnly)
                 select file).Count();
            if (i == 0)
                i = (from file in Directory.GetFiles(path, "*.CFG", SearchOption.TopDirectoryOnly)
                     select file).Count<string>();
            return i > 0;
        }

        public void buttonSave_Click()
        {
            SaveCANKonfig(true);
           
        }

        private void btnShowConfig_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rejects files that are not CLS_Fusion. Otherwise it enables CanActive and CentralLightOn
        /// and writes a copy under the same file name into folderPath, which must be set. The
        /// reload clears configList and reads the copy back from disk.
        /// </summary>
        public void MenuItemExistingConfig_Click()
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Configurator Files | *.cfg";
                dialog.Title = "Select a Configurator file";

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    DeviceConfig config = new DeviceConfig(dialog.FileName);

                    if (!(config.DeviceType == TypeDictionary.EDeviceType.CLS_Fusion))
                    {
                        MessageBox.Show(CTexte.Dict_ValidFormats[GlobalVar.Sprache] + ": CLS Fusion " + CTexte.Main_Form_Mn_InvalidConfiguration[GlobalVar.Sprache]);
                        return;
                    }



                    lblFolderPath.Text = folderPath;
                    config.CanActive = true;
                    config.CentralLightOn = true;
                    configList.Add(config);
                    config.SaveConfigToFilepath(Path.Combine(folderPath, Path.GetFileName(dialog.FileName)), true);
                    LoadConfigFilesFromFolder();

                }
            }
        }

        public void MenuItemNewConfig_Click()
        {
            // Shown non-modally; the config is created only when the dialog calls
            // NewConfigForm__delCreateConfig.
            CreatorT2.Komp.NewConfigDialog dialog = new Komp.NewConfigDialog();
            dialog._delCreateConfig += NewConfigForm__delCreateConfig;
            dialog.Show();

        }

        /// <summary>
        /// Creates and writes a new CLS_Fusion config; for example, filename "A" is written as
        /// A.CFG in folderPath. The reload then re-reads it from the folder with the rest of the
        /// group.
        /// </summary>
        private void NewConfigForm__delCreateConfig(string filename, int can, string destination)
        {
            DeviceConfig config = new DeviceConfig(TypeDictionary.EDeviceType.CLS_Fusion);
            config.CanAdress = can;
            config.Destination = destination;
            config.CanActive = true;
            config.CentralLightOn = true;

            config.SaveConfigToFilepath(Path.Combine(folderPath, $"{filename}.CFG"), false);
            configList.Add(config);
            LoadConfigFilesFromFolder();
        }

        public void SelectConfig(DeviceConfig devConf)
        {

            for (int i = 0; i < configList.Count; i++)
            {
                if (!configList[i].Destination.Equals(devConf.Destination)) continue;
                if (!configList[i].CanAdress.Equals(devConf.CanAdress)) continue;
                if (!Path.GetFileName(configList[i].FilePath).Equals(Path.GetFileName(devConf.FilePath))) continue;

                break;
            }

        }
        #endregion

        #region Einstellungen
        /// <summary>
        /// Forwards the language only to dialogs and views that already exist, since they are
        /// created lazily.
        /// </summary>
        public void ChangeLanguage(int languageIndex)
        {
            selectedLanguageIndex = languageIndex;
            btn_centralDimming.Text = CTexte.Dict_Zentrales_Licht[selectedLanguageIndex];
            labelDeviceNumber.Text = $"{CTexte.Dict_AnzahlAnlagen[selectedLanguageIndex]}: {configList.Count}";
            toolTip.SetToolTip(buttonShowFolder, CTexte.Dict_ShowFolder[selectedLanguageIndex]);
            toolTip.SetToolTip(buttonChooseFolder, CTexte.Main_Form_Mn_ChooseFolder[selectedLanguageIndex]);
            toolTip.SetToolTip(buttonAddKonfig, CTexte.Main_Form_Mn_OpenOrCreateConfig[selectedLanguageIndex]);
            toolTip.SetToolTip(buttonSaveAll, CTexte.Main_Form_Mn_GroupConfigSave[selectedLanguageIndex]);
            toolTip.SetToolTip(buttonUpload, CTexte.Dict_UpdateGroupconfiguration[selectedLanguageIndex]);



            if(openOrCreateDialog != null)
                openOrCreateDialog.ChangeLanguage(selectedLanguageIndex);

            if(moveOrDeleteDialog != null)
                moveOrDeleteDialog.ChangeLanguage(selectedLanguageIndex);

            if(centralDimmingControl != null) centralDimmingControl.ChangeLanguage(selectedLanguageIndex);
            if(uploader != null) uploader.ChangeLanguage(selectedLanguageIndex);
        }


    

        #endregion

        private void buttonSaveAll_Click(object sender, EventArgs e)
        {

            // When nothing changed, this writes nothing and shows no message.
            SaveCANKonfig(true);


        }

        private void buttonChooseFolder_Click(object sender, EventArgs e)
        {
            btnScanFolder_Click();
        }

        /// <summary>
        /// Wired to CheckedChanged of all four buttons, which fires on both uncheck and check.
        /// Unchecked senders are ignored, so each switch is handled once. Both views must already
        /// exist.
        /// </summary>
        private void buttonChangeComponent_Click(object sender, EventArgs e)
        {
            RadioButton selectedComponent = sender as RadioButton;
            if (selectedComponent == null) return;
            if (selectedComponent.Checked == false) return;

            SetRadioButtonColors();

            if (selectedComponent == btn_centralDimming)
            {
                componentControl.Visible = false;
                centralDimmingControl.Visible = true;
            }
            else
            {

                // A sender other than these three keeps the previous selectedComponentType.
                if (selectedComponent == btn_DPUE)
                {
                    selectedComponentType = TypeDictionary.EComponentType.DPUE;
                }
                else if (selectedComponent == btn_LSA3)
                {
                    selectedComponentType = TypeDictionary.EComponentType.LSA3;
                }
                else if (selectedComponent == btn_LSA8)
                {
                    selectedComponentType = TypeDictionary.EComponentType.LSA8;
                }

                componentControl.UpdateView(selectedComponentType);
                componentControl.Visible = true;
            }
        }

        /// <summary>
        /// Runs after Checked has changed, so GetSelectedRadioButton already returns the newly
        /// checked button to highlight.
        /// </summary>
        private void SetRadioButtonColors()
        {
            btn_LSA8.BackColor = Color.Transparent;
            btn_LSA3.BackColor = Color.Transparent;
            btn_DPUE.BackColor = Color.Transparent;
            btn_centralDimming.BackColor = Color.Transparent;
            btn_LSA8.ForeColor = Color.Black;
            btn_LSA3.ForeColor = Color.Black;
            btn_DPUE.ForeColor = Color.Black;
            btn_centralDimming.ForeColor = Color.Black;

            RadioButton r = GetSelectedRadioButton();
            r.BackColor = myBackColor;
            r.ForeColor = Color.White;
        }

        private RadioButton GetSelectedRadioButton()
        {
            if (btn_LSA8.Checked) return btn_LSA8;
            if (btn_LSA3.Checked) return btn_LSA3;
            if (btn_DPUE.Checked) return btn_DPUE;

            return btn_centralDimming;
        }

        private void buttonAddKonfig_Click(object sender, EventArgs e)
        {

            // Only one open-or-create dialog is kept; the previous one is disposed before the next
            // is shown.
            if (openOrCreateDialog != null)
                openOrCreateDialog.Dispose();

            openOrCreateDialog = new Komp.OpenOrCreateConfigForm();
            openOrCreateDialog._delLoadExistingConfig += OpenOrCreateDialog__delLoadExistingConfig;
            openOrCreateDialog._delLoadNewConfig += OpenOrCreateDialog__delLoadNewConfig;
            openOrCreateDialog.Show();

        }

        private void OpenOrCreateDialog__delLoadNewConfig()
        {

            MenuItemNewConfig_Click();
        }

        private void OpenOrCreateDialog__delLoadExistingConfig()
        {
            MenuItemExistingConfig_Click();
        }

        /// <summary>
        /// Groups configs that share a CAN address and marks a whole group when it has more than
        /// one member or when its address lies outside 1 to 1023. For example, addresses [5, 5, 0,
        /// 7] mark indices 0 and 1 as duplicates and index 2 as out of range.
        /// </summary>
        private void CheckCANAdresses()
        {
            List<int> doubleAdresses = new List<int>();
            for (int i = 0; i < configList.Count; i++)
            {
                // Indices already marked as part of an earlier group are not grouped again.
                if (doubleAdresses.Contains(i)) continue;

                List<int> group = new List<int>();
                int adr = configList[i].CanAdress;
                group.Add(i); //Lege neue Gruppe an und lege die aktuelle Anlage darin

                for (int j = i + 1; j < configList.Count; j++)
                {
                    if (configList[j].CanAdress == adr) group.Add(j); //Suche nach gleichen Adressen und lege diese in der gleichen Gruppe ab
                }

                if (group.Count > 1 || (adr >= 1024 || adr <= 0)) //markiere alle Anlagen, die gleiche Adressen haben oder die falsche Adressen haben
                {
                    doubleAdresses.AddRange(group);
                }

            }

            SetBackColorCANRed(ref doubleAdresses);
        }

        private void SetBackColorCANRed(ref List<int> list)
        {
        }

        private void btnShowFolder_Click(object sender, EventArgs e)
        {
            // Opens the path shown in the label through the shell. That path equals folderPath
            // once a folder has been set.
            Process.Start(lblFolderPath.Text);
        }

        private void buttonUpload_Click(object sender, EventArgs e)
        {
            if (configList.Count == 0)
                return;

            // Saves first if anything changed, so the uploader receives files with the current
            // version.
            SaveCANKonfig(false);

            List<DeviceConfig> filesWithoutDhcp = new List<DeviceConfig>();

            foreach (DeviceConfig config in configList)
            {
                // Only configs with DHCP off are handed to the uploader.
                if (config.DHCP == false)
                    filesWithoutDhcp.Add(config);
            }

            if (uploader != null) uploader.Dispose();

            uploader = new Komp.UploadListControl();
            uploader.SetFiles(filesWithoutDhcp);
            // Modal; the upload list is disposed and recreated on the next upload.
            uploader.ShowDialog();
        }
        [DllImport("user32.dll")]
        internal static extern short GetKeyState(int nVirtKey);


        /// <summary>
        /// GetKeyState sets the high bit while the key is down and the low bit for the toggle
        /// state. Only the exact value -127, down with the toggle bit set, returns true.
        /// </summary>
        public static bool CheckKeyState(Keys vKey)
        {
            short keyState = GetKeyState((int)vKey);

            switch (keyState)
            {
                case (-127):
                    return true;
            }

            return false;
        }



        private void GroupKonfigDragAndDrop_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see this before the focused child. Shift must be the only
            // modifier held, with E down, to reveal the three hidden component buttons.
            if (ModifierKeys == Keys.Shift && CheckKeyState(Keys.E))
            {
                
                btn_LSA8.Visible = true;
                btn_LSA3.Visible = true;
                btn_DPUE.Visible = true;
            }
        }


        /// <summary>
        /// Rebuilds the same concatenation used for rootCheckString and reports a change when they
        /// differ. An empty list against an empty snapshot counts as unchanged.
        /// </summary>
        public bool CheckConfigsForChange()
        {

            string comp = "";
            foreach (DeviceConfig device in configList)
            {
                comp += device.GetConfigAsStringForGroup();
            }

            return rootCheckString != comp;
        }


    }



}
