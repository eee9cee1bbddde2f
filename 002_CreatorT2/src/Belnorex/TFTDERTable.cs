/*
 * Stacks a header strip of icons and a label above a vertical list of TFTDERAssignment rows, and
 * passes each row's change events on through this control's own events with the same arguments.
 * The constructor builds 9 rows, and InitDERTable rebuilds them. When a row asks for a picture,
 * one shared TFTpictureChoose window opens, and the index picked there is written back to the row
 * stored in clickedLinkNr before being reported. Hovering a header item raises
 * _luminShowDescription with localized text, and leaving it raises the event with an empty string.
 */
using CreatorT2.Komp.LuminControls;
using CreatorT2.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CreatorT2.Belnorex {
    public partial class TFTDERTable : UserControl {

        /// <summary>
        /// Rows in display order; InitDERTable constructs the row at index i with i, so a row index
        /// can be used to look up its row here.
        /// </summary>
        public List<TFTDERAssignment> AssignmentList { get; set; } = new List<TFTDERAssignment>();

        /// <summary>
        /// Row count last passed to InitDERTable.
        /// </summary>
        public int TableQuantity { get; set; }

        #region Events

        public event LuminExtCompChanged _luminExtCompChanged;
        public event LuminExtCompChannelChanged _luminExtCompChannelChanged;
        public event LuminExtCompLinkChanged _luminExtCompLinkChanged;
        public event LuminExtCompInvertChanged _luminExtCompInvertChanged;
        public event LuminExtCompDimmValueChanged _luminExtCompDimmValueChanged;
        public event LuminExtCompPictureNumberChanged _luminExtCompPictureNumberChanged;
        public event LuminShowDescription _luminShowDescription;
        #endregion

        # region Delegate

        public delegate void LuminExtCompChanged(int linkNr, int nr, TypeDictionary.EComponentType type);

        public delegate void LuminExtCompChannelChanged(int nr, int channel);

        public delegate void LuminExtCompDimmValueChanged(int nr, int value);

        public delegate void LuminExtCompInvertChanged(int nr, bool state);

        public delegate void LuminExtCompLinkChanged(int nr, bool state);

        public delegate void LuminExtCompPictureNumberChanged(int linkNr, int nr, bool custom);

        public delegate void LuminShowDescription(string text);
        #endregion

        /// <summary>
        /// Default until ChangePictureBase is called; it is handed to the picture chooser and
        /// decides which picture setter receives the chooser's result.
        /// </summary>
        private TypeDictionary.ELuminType myLType = TypeDictionary.ELuminType.L_230VDERTFT;

        /// <summary>
        /// Shared chooser window; Assi__luminExtCompShowPictureChoose replaces it with a new one
        /// once it is disposed.
        /// </summary>
        private TFTpictureChoose pictureChoose = new TFTpictureChoose();
        /// <summary>
        /// Index of the row whose picture is being chosen; it is set before the chooser is shown
        /// and read when the chooser reports a choice.
        /// </summary>
        private int clickedLinkNr = 0;
        /// <summary>
        /// Sent as the custom flag with the picture-number event raised after a chooser pick.
        /// </summary>
        private bool customPictureNr = false;

        public TFTDERTable() {
            InitializeComponent();

            InitDERTable(9);

            pictureChoose._pictureIndexChoosed += PictureChoose__pictureIndexChoosed;
            pictureChoose.VisibleChanged += PictureChoose_VisibleChanged;
        }

        private void PictureChoose_VisibleChanged(object sender, EventArgs e) {
        }

        /// <summary>
        /// For the two EINK luminaire types the number goes through Set_E_INK_Picture with false;
        /// all other types use SetPicture with true. The row index, number and customPictureNr are
        /// then reported to listeners.
        /// </summary>
        private void PictureChoose__pictureIndexChoosed(int number) {
            if (myLType == TypeDictionary.ELuminType.L_230VEINK ||
                myLType == TypeDictionary.ELuminType.L_24VEINK) {
                AssignmentList[clickedLinkNr].Set_E_INK_Picture(number, false);
            } else {
                AssignmentList[clickedLinkNr].SetPicture(number, true);
            }

            _luminExtCompPictureNumberChanged?.Invoke(clickedLinkNr, number, customPictureNr);
        }

        /// <summary>
        /// Stores the type for later chooser use and pushes it to every existing row; rows created
        /// afterwards by InitDERTable do not receive it here.
        /// </summary>
        public void ChangePictureBase(TypeDictionary.ELuminType lType) {
            myLType = lType;
            foreach (TFTDERAssignment a in AssignmentList) {
                a.SetLuminType(myLType);
            }
        }

        /// <summary>
        /// Old rows are removed and disposed first, so a rebuild does not leave stale controls or
        /// their handlers behind. The control's height becomes the header height plus quantity
        /// times (row height + 1); with quantity 0 only the header remains.
        /// </summary>
        public void InitDERTable(int quantity) {
            TableQuantity = quantity;

            foreach (TFTDERAssignment old in AssignmentList) {
                this.Controls.Remove(old);
                old.Dispose();
            }
            AssignmentList.Clear();
            int top = 0;
            for (int i = 0; i < TableQuantity; i++) {

                TFTDERAssignment newAssi = new TFTDERAssignment(i);
                // Count still equals i because the row is added after positioning. With a header
                // height of 39 and a row height of 30, row 2 sits at 2*31+39 = 101.
                newAssi.Location = new Point(0, AssignmentList.Count * (newAssi.Height + 1) + panel1.Height);
                InitEventHandler(newAssi);
                AssignmentList.Add(newAssi);
                this.Controls.Add(newAssi);
                top += newAssi.Height + 1;
            }
            this.Height = panel1.Height + top;
        }

        public void ChangeLanguage() {
        }

        /// <summary>
        /// Six row events are forwarded unchanged; the picture-choose request is handled by this
        /// control instead.
        /// </summary>
        private void InitEventHandler(TFTDERAssignment assi) {

            assi._luminExtCompChanged += Assi__luminExtCompChanged;
            assi._luminExtCompChannelChanged += Assi__luminExtCompChannelChanged;
            assi._luminExtCompDimmValueChanged += Assi__luminExtCompDimmValueChanged;
            assi._luminExtCompInvertChanged += Assi__luminExtCompInvertChanged;
            assi._luminExtCompLinkChanged += Assi__luminExtCompLinkChanged;
            assi._luminExtCompPictureNumberChanged += Assi__luminExtCompPictureNumberChanged;
            assi._luminExtCompShowPictureChoose += Assi__luminExtCompShowPictureChoose;

        }

        /// <summary>
        /// A replacement chooser gets only the index handler reattached. The type is set again
        /// before every Show, so a type change after the chooser was created still takes effect.
        /// </summary>
        private void Assi__luminExtCompShowPictureChoose(int LinkNr) {
            clickedLinkNr = LinkNr;
            if (pictureChoose.IsDisposed) {
                pictureChoose = new TFTpictureChoose(myLType);
                pictureChoose._pictureIndexChoosed += PictureChoose__pictureIndexChoosed;
            }

            pictureChoose.SetLuminType(myLType);
            pictureChoose.Show();
        }

        private void Assi__luminExtCompPictureNumberChanged(int linkNr, int nr, bool custom) {
            _luminExtCompPictureNumberChanged?.Invoke(linkNr, nr, custom);
        }

        private void Assi__luminExtCompLinkChanged(int nr, bool state) {
            _luminExtCompLinkChanged?.Invoke(nr, state);
        }

        private void Assi__luminExtCompInvertChanged(int nr, bool state) {
            _luminExtCompInvertChanged?.Invoke(nr, state);
        }

        private void Assi__luminExtCompDimmValueChanged(int nr, int value) {
            _luminExtCompDimmValueChanged?.Invoke(nr, value);
        }

        private void Assi__luminExtCompChannelChanged(int nr, int channel) {
            _luminExtCompChannelChanged?.Invoke(nr, channel);
        }

        private void Assi__luminExtCompChanged(int linkNr, int nr, TypeDictionary.EComponentType type) {
            _luminExtCompChanged?.Invoke(linkNr, nr, type);
        }

        /// <summary>
        /// Picks the text by the sender's control Name in the language GlobalVar.Sprache; any name
        /// not listed yields an empty description.
        /// </summary>
        private void pictureBox_MouseHover(object sender, EventArgs e) {
            PictureBox pB = sender as PictureBox;
            string Description = "";
            switch ((sender as Control).Name) {
                case "pictureBoxInv":
                    Description = CTexte.Dict_InvertDesc[GlobalVar.Sprache];
                    break;
                case "pictureBoxLink":
                    Description = CTexte.Dict_Verkettung[GlobalVar.Sprache] + ": " + CTexte.Dict_Verkettung_Description[GlobalVar.Sprache];
                    break;
                case "pictureBoxExtComp":
                    Description = CTexte.Dict_ExternComponentDescribtion[GlobalVar.Sprache] + " / " + CTexte.Dict_Kanal[GlobalVar.Sprache];
                    break;
                case "pictureBoxPicto":
                    Description = CTexte.Dict_Picto[GlobalVar.Sprache];
                    break;
                case "pictureBoxDimm":
                    Description = CTexte.Dict_Luminance[GlobalVar.Sprache];
                    break;
                case "labelCustom":
                    Description = CTexte.Dict_PicNummer[GlobalVar.Sprache];
                    break;
            }
            _luminShowDescription?.Invoke(Description);
        }

        private void pictureBox_MouseLeave(object sender, EventArgs e) {
            _luminShowDescription?.Invoke("");
        }

        /// <summary>
        /// A linkNr at or above the row count is ignored rather than forwarded.
        /// </summary>
        public void SetLinkData(int linkNr, LinkData lD) {
            if (AssignmentList.Count <= linkNr) return;
            AssignmentList[linkNr].SetLinkData(lD);
        }

        /// <summary>
        /// Asks every current row to fill its external-component combo boxes.
        /// </summary>
        public void InitComboBoxesExtComp() {
            foreach (TFTDERAssignment a in AssignmentList) {
                a.InitExtComponentComboBoxes();
            }
        }
    }
}
