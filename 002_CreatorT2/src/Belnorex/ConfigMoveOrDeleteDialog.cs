/*
 * Lets the user either move a configuration file, together with the companion file named by
 * GetPwrPath, into a chosen folder, or delete both files. The caller passes the configuration with
 * SetConfigToDelete before showing the dialog. A move ends with DialogResult.OK and fills
 * configPath and fileName with the new folder and name. A delete ends with DialogResult.Yes, and
 * Cancel leaves both fields empty.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace CreatorT2.Belnorex
{
    /// <summary>
    /// Konfiguration aus der Gruppe verschieben (DialogResult.OK, configPath/fileName = Ziel) oder endgültig löschen (DialogResult.Yes)
    /// </summary>
    public partial class ConfigMoveOrDeleteDialog : Form
    {
        /// <summary>
        /// Set only after a successful move; SetConfigToDelete clears them, so they stay empty
        /// after a delete or cancel.
        /// </summary>
        public string configPath = "";
        public string fileName = "";

        private DeviceConfig configToDelete = null;
        private int lang = 1;

        public ConfigMoveOrDeleteDialog()
        {
            InitializeComponent();
            ChangeLanguage(GlobalVar.Sprache);
        }

        public void ChangeLanguage(int newLang)
        {
            lang = newLang;
            lblQuestion.Text = CTexte.Dict_MsgBoxMoveOrDeleteConfig[lang];
            btnCancel.Text = CTexte.Dict_Abbrechen[lang];
        }

        /// <summary>
        /// Resets the result fields so a reused dialog never reports an earlier move; with a null
        /// config the label is blank and both buttons return at once.
        /// </summary>
        public void SetConfigToDelete(DeviceConfig config)
        {
            configToDelete = config;
            configPath = "";
            fileName = "";
            lblConfig.Text = config == null ? "" : config.Filename + "  (" + config.Destination + ")";
        }

        private void btnMove_Click(object sender, EventArgs e)
        {
            if (configToDelete == null)
                return;
            using (FolderBrowserDialog folderDialog = new FolderBrowserDialog())
            {
                if (folderDialog.ShowDialog() != DialogResult.OK)
                    return;
                string pwrPath = configToDelete.GetPwrPath();
                // The target keeps the source file name; if it resolves to the same full path
                // (compared case-insensitively), nothing is moved and the dialog stays open.
                string newFile = Path.Combine(folderDialog.SelectedPath, Path.GetFileName(configToDelete.FilePath));
                if (string.Equals(Path.GetFullPath(newFile), Path.GetFullPath(configToDelete.FilePath), StringComparison.OrdinalIgnoreCase))
                    return;
                // A same-named file in the target folder is deleted first, because File.Move does
                // not overwrite.
                if (File.Exists(newFile))
                    File.Delete(newFile);
                File.Move(configToDelete.FilePath, newFile);
                // The companion file is moved only if it exists, with the same overwrite rule.
                if (File.Exists(pwrPath))
                {
                    string newPwr = Path.Combine(folderDialog.SelectedPath, Path.GetFileName(pwrPath));
                    if (File.Exists(newPwr))
                        File.Delete(newPwr);
                    File.Move(pwrPath, newPwr);
                }
                configPath = folderDialog.SelectedPath;
                fileName = configToDelete.Filename;
            }
            DialogResult = DialogResult.OK;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (configToDelete == null)
                return;
            // Each file is deleted only if present, so a missing companion file does not stop the
            // delete.
            string pwrPath = configToDelete.GetPwrPath();
            if (File.Exists(configToDelete.FilePath))
                File.Delete(configToDelete.FilePath);
            if (File.Exists(pwrPath))
                File.Delete(pwrPath);
            DialogResult = DialogResult.Yes;
        }
    }
}
