/*
 * Work applies the user's colour theme to the main window: it finds the MDI client among
 * GlobalVar.WndMain's controls, then reads Style under ExtendedFunction from an ini file in the
 * application-data folder. A missing file sets GlobalVar.Style to Normal; a recognised value sets
 * InoAnthracite and recolours the panel, MDI client and four buttons.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;


namespace FileCreator
{
    public class CStylus
    {
        public enum eStyle
        {
            Normal,
            InoAnthracite
        }

        /// <summary>
        /// The leading backslash is the separator after the application-data path it is appended
        /// to.
        /// </summary>
        private static string strIniDateiname = @"\INOTEC\Konfig.ini";

        public MdiClient MDIclient = null;
        public PictureBox picbox;
        public Label lbl;

        Color colorInoAnthrazit;

        public void Work()
        {
            colorInoAnthrazit = Color.FromArgb(62, 62, 64);

            // Failed casts are swallowed, so the last MdiClient found wins; with none, MDIclient
            // stays null.
            foreach (Control ctrl in GlobalVar.WndMain.Controls)
            {
                try
                {
                    MdiClient d = (MdiClient)ctrl;
                    MDIclient = d;
                }
                catch (InvalidCastException)
                { }
            }

            string strFile = @Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + strIniDateiname;

            if (!File.Exists(strFile))
            {
                GlobalVar.Style = eStyle.Normal;
                return;
            }

            cIniFile.IniFile(strFile);

            string value = cIniFile.IniReadValue("ExtendedFunction", "Style");

            // Only these four spellings match; any other value, such as "INOant", leaves
            // GlobalVar.Style unchanged.
            if (value == "InoAnt" || value == "INOANT" || value == "inoant" || value == "Inoant")
            {
                GlobalVar.Style = eStyle.InoAnthracite;
                GlobalVar.WndMain.panel1.BackColor = colorInoAnthrazit;
                GlobalVar.WndMain.picBoxInoTon.Visible = true;
                MDIclient.BackColor = colorInoAnthrazit;
                GlobalVar.WndMain.btnRIF.BackColor = colorInoAnthrazit;
                GlobalVar.WndMain.btnLSA3.BackColor = colorInoAnthrazit;
                GlobalVar.WndMain.btnLSA8.BackColor = colorInoAnthrazit;
                GlobalVar.WndMain.btnDPÜ.BackColor = colorInoAnthrazit;
            }
            return;
        }
    }
}
