/*
 * Prepares a USB stick. The constructor lists the removable drives that are ready and selects the
 * first one. The button creates the folder CONF_RD at the root of the selected drive and reports,
 * in the chosen language, whether the folder already existed, was created or could not be created.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Selector.Forms
{
    // USB Stick vorbereiten: Laufwerk auswählen und Ordner CONF_RD anlegen
    public partial class USBdialog : Form
    {
        private const string strSearchCONF = "CONF_RD";
        private int lng;

        public USBdialog()
        {
            InitializeComponent();

            // In case more than 2 languages
            lng = CreatorT2.GlobalVar.Sprache;
            // Values above 2 use the texts at index 2.
            if (lng > 2)
            {
                lng = 2;
            }

            this.Text = CTexte.USB_WindowText[lng];
            lblChooseVolume.Text = CTexte.USB_ChooseVolume[lng];
            btnCreateFolder.Text = CTexte.USB_CreateFolder[lng];

            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                // Removable drives that are not ready, such as a reader with no medium, are left
                // out.
                if (drive.DriveType == DriveType.Removable && drive.IsReady)
                {
                    cBoxLaufwerk.Items.Add(drive.Name);
                }
            }

            if (cBoxLaufwerk.Items.Count > 0)
            {
                cBoxLaufwerk.SelectedIndex = 0;
            }
            else
            {
                // With no drive the button is disabled. Otherwise index 0 is selected in a
                // DropDownList, so the click handler always has a selected item.
                lblChooseVolume.Text = CTexte.USB_NoDriveAvailable[lng];
                btnCreateFolder.Enabled = false;
            }
        }

        private void BtnCreateFolder_Click(object sender, EventArgs e)
        {
            // drive.Name ends with a separator, so "E:\" gives "E:\CONF_RD".
            string folder = Path.Combine(cBoxLaufwerk.SelectedItem.ToString(), strSearchCONF);

            if (Directory.Exists(folder))
            {
                MessageBox.Show(CTexte.USB_FolderExists[lng], this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Any failure, such as a removed or write-protected stick, is shown with the exception
            // message appended rather than thrown.
            try
            {
                Directory.CreateDirectory(folder);
                MessageBox.Show(CTexte.USB_FolderCreated[lng], this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(CTexte.USB_FolderCreatingFailed[lng] + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
