/*
 * A dialog that shows one button per pictogram number, reports the clicked number through the
 * _pictureIndexChoosed event and then hides itself. InitPictures builds the buttons, either from
 * SetLuminType or on the first Shown. They are rebuilt only when the luminaire type moves between
 * the e-ink set and the other set. Because the form is hidden rather than closed, it keeps its
 * buttons for reuse.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CreatorT2.Komp.LuminControls
{
    /// <summary>
    /// Auswahl des Piktogramms für TFT- (PIC_000 .. PIC_255) bzw. E-Ink-Leuchten (_01 .. _52)
    /// </summary>
    public partial class TFTpictureChoose : Form
    {
        public delegate void PictureIndexChoosed(int number);
        public event PictureIndexChoosed _pictureIndexChoosed;

        private TypeDictionary.ELuminType myLType = TypeDictionary.ELuminType.L_230VDERTFT;
        private bool eInkPictures = false;
        private bool pictureInit = false;

        public TFTpictureChoose()
        {
            InitializeComponent();
        }

        public TFTpictureChoose(TypeDictionary.ELuminType lType)
        {
            InitializeComponent();
            SetLuminType(lType);
        }

        public void SetLuminType(TypeDictionary.ELuminType lType)
        {
            myLType = lType;
            bool eInk = (myLType == TypeDictionary.ELuminType.L_24VEINK || myLType == TypeDictionary.ELuminType.L_230VEINK);
            // Skips the rebuild when buttons already exist for the same picture set, e.g. when
            // switching between the two e-ink types.
            if (pictureInit && eInk == eInkPictures)
                return;
            eInkPictures = eInk;
            InitPictures();
        }

        private void InitPictures()
        {
            flowPanelPictures.SuspendLayout();
            flowPanelPictures.Controls.Clear();
            // E-ink covers numbers 1–52 with resource names like "_07"; otherwise numbers 0–255
            // use names like "PIC_007_32w".
            int first = eInkPictures ? 1 : 0;
            int last = eInkPictures ? 52 : 255;
            for (int number = first; number <= last; number++)
            {
                string name = eInkPictures ? string.Format("_{0:D2}", number) : string.Format("PIC_{0:D3}_32w", number);
                Bitmap bmp = CreatorT2.Properties.Resources.ResourceManager.GetObject(name) as Bitmap;
                Button btn = new Button();
                btn.Name = "btnPic_" + number;
                btn.Size = new Size(44, 44);
                btn.Tag = number;
                if (bmp != null)
                    btn.Image = new Bitmap(bmp, new Size(32, eInkPictures ? 20 : 32));
                btn.Text = bmp == null ? number.ToString() : "";
                btn.UseVisualStyleBackColor = true;
                btn.Click += BtnPicture_Click;
                toolTip.SetToolTip(btn, number.ToString());
                flowPanelPictures.Controls.Add(btn);
            }
            flowPanelPictures.ResumeLayout();
            pictureInit = true;
        }

        private void BtnPicture_Click(object sender, EventArgs e)
        {
            // Tag holds the boxed picture number set in InitPictures.
            int number = (int)(sender as Button).Tag;
            _pictureIndexChoosed?.Invoke(number);
            Hide();
        }

        private void TFTpictureChoose_Shown(object sender, EventArgs e)
        {
            // Covers the default constructor, which never calls SetLuminType. The title is reset
            // on every Shown, so it follows the current GlobalVar.Sprache.
            if (!pictureInit)
                InitPictures();
            Text = CTexte.Dict_PicNummer[GlobalVar.Sprache];
        }
    }
}
