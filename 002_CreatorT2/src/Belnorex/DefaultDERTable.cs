/*
 * Shows a header row of icon picture boxes above a stack of DefaultDERAssignment rows, one per
 * table entry. InitDERTable builds the rows and sizes the control to fit them. Each row's change
 * events are re-raised unchanged as this control's own events, so a host subscribes once to the
 * table instead of to every row. Hovering a header icon raises _luminShowDescription with
 * localized text, and leaving it raises the same event with an empty string. SetLinkData and
 * InitComboBoxesExtComp pass work down to the rows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CreatorT2.Belnorex
{
    public partial class DefaultDERTable : UserControl

    {
        //-----------Event-------------------
        public delegate void LuminExtCompChanged(int linkNr, int nr,TypeDictionary.EComponentType type);
        public event LuminExtCompChanged _luminExtCompChanged;
        public delegate void LuminExtCompChannelChanged(int nr, int channel);
        public event LuminExtCompChannelChanged _luminExtCompChannelChanged;
        public delegate void LuminExtCompLinkChanged(int nr, bool state);
        public event LuminExtCompLinkChanged _luminExtCompLinkChanged;
        public delegate void LuminExtCompInvertChanged(int nr, bool state);
        public event LuminExtCompInvertChanged _luminExtCompInvertChanged;
        public delegate void LuminExtCompArrowLeftChanged(int nr, bool state);
        public event LuminExtCompArrowLeftChanged _luminExtCompArrowLeftChanged;
        public delegate void LuminExtCompArrowRightChanged(int nr, bool state);
        public event LuminExtCompArrowRightChanged _luminExtCompArrowRightChanged;
        public delegate void LuminExtCompArrowDownChanged(int nr, bool state);
        public event LuminExtCompArrowDownChanged _luminExtCompArrowDownChanged;
        public delegate void LuminExtCompCrossChanged(int nr, bool state);
        public event LuminExtCompCrossChanged _luminExtCompCrossChanged;
        public delegate void LuminExtCompBlinkingChanged(int nr, bool state);
        public event LuminExtCompBlinkingChanged _luminExtCompBlinkingChanged;
        public delegate void LuminExtCompPictoChanged(int nr, bool state);
        public event LuminExtCompPictoChanged _luminExtCompPictoChanged;
        public delegate void LuminExtCompDimmValueChanged(int nr, int value);
        public event LuminExtCompDimmValueChanged _luminExtCompDimmValueChanged;
        public delegate void LuminShowDescription(string text);
        public event LuminShowDescription _luminShowDescription;

        /// <summary>
        /// Rows in top-to-bottom order; the list index is the linkNr that SetLinkData uses to pick
        /// a row.
        /// </summary>
        public List<DefaultDERAssignment> AssignmentList { get; set; } = new List<DefaultDERAssignment>();
        /// <summary>
        /// Written by InitDERTable; setting it directly does not add or remove rows.
        /// </summary>
        public int TableQuantity { get; set; }
        public DefaultDERTable()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because row placement reads panel1.Height and
            // panel1 exists only after it.
            InitDERTable(9);

        }
        /// <summary>
        /// Rebuilds the table from scratch, so calling it again replaces every row rather than
        /// appending. A quantity of zero or less leaves no rows, and the height becomes
        /// panel1.Height alone. Each row takes its own height plus a 1 px gap. Example: with panel1
        /// 49 px high and rows 30 px high, a quantity of 9 gives a height of 49 + 9 × 31 = 328.
        /// </summary>
        public void InitDERTable(int quantity)
        {
            TableQuantity = quantity;
            // Old rows are taken out of Controls and disposed before the list is cleared; clearing
            // alone would leave them on screen and alive.
            foreach (var oldAssi in AssignmentList)
            {
                this.Controls.Remove(oldAssi);
                oldAssi.Dispose();
            }
            AssignmentList.Clear();
            int nHeight = 0;
            for (int i = 0; i < TableQuantity; i++)
            {
                var assi = new DefaultDERAssignment(i);
                // AssignmentList.Count equals i here because the list was just cleared. Row i
                // therefore sits at panel1.Height + i × (row height + 1), directly under the
                // header.
                assi.Location = new System.Drawing.Point(0, AssignmentList.Count * (assi.Height + 1) + panel1.Height);
                // Handlers are attached before the row goes into the list, so no event from it is
                // missed once it is shown.
                InitEventHandler(assi);
                AssignmentList.Add(assi);
                this.Controls.Add(assi);
                nHeight += assi.Height + 1;
            }
            // Uses the same per-row step as the placement above, so the control ends exactly below
            // the last row.
            this.Height = panel1.Height + nHeight;
        }
        public void ChangeLanguage()
        {

        }
        /// <summary>
        /// Wires 11 row events to the forwarders below. _luminShowDescription is not among them,
        /// because the table raises it only from its own header icons.
        /// </summary>
        private void InitEventHandler(DefaultDERAssignment assi)
        {
            assi._luminExtCompArrowDownChanged += Assi__luminExtCompArrowDownChanged;
            assi._luminExtCompArrowLeftChanged += Assi__luminExtCompArrowLeftChanged;
            assi._luminExtCompArrowRightChanged += Assi__luminExtCompArrowRightChanged;
            assi._luminExtCompBlinkingChanged += Assi__luminExtCompBlinkingChanged;
            assi._luminExtCompChanged += Assi__luminExtCompChanged;
            assi._luminExtCompChannelChanged += Assi__luminExtCompChannelChanged;
            assi._luminExtCompCrossChanged += Assi__luminExtCompCrossChanged;
            assi._luminExtCompDimmValueChanged += Assi__luminExtCompDimmValueChanged;
            assi._luminExtCompInvertChanged += Assi__luminExtCompInvertChanged;
            assi._luminExtCompLinkChanged += Assi__luminExtCompLinkChanged;
            assi._luminExtCompPictoChanged += Assi__luminExtCompPictoChanged;
        }

        /// <summary>
        /// Each forwarder passes its arguments through unchanged. The null-conditional invoke makes
        /// it a no-op when no host has subscribed.
        /// </summary>
        private void Assi__luminExtCompPictoChanged(int nr, bool state)
        {
            _luminExtCompPictoChanged?.Invoke(nr, state);
        }

        private void Assi__luminExtCompLinkChanged(int nr, bool state)
        {
            _luminExtCompLinkChanged?.Invoke(nr, state);
        }

        private void Assi__luminExtCompInvertChanged(int nr, bool state)
        {
            _luminExtCompInvertChanged?.Invoke(nr, state);
        }

        private void Assi__luminExtCompDimmValueChanged(int nr, int value)
        {
            _luminExtCompDimmValueChanged?.Invoke(nr, value);
        }

        private void Assi__luminExtCompCrossChanged(int nr, bool state)
        {
            _luminExtCompCrossChanged?.Invoke(nr, state);
        }

        private void Assi__luminExtCompChannelChanged(int nr, int channel)
        {
            _luminExtCompChannelChanged?.Invoke(nr, channel);
        }

        private void Assi__luminExtCompChanged(int linkNr, int nr, TypeDictionary.EComponentType type)
        {
            _luminExtCompChanged?.Invoke(linkNr, nr, type);
        }

        private void Assi__luminExtCompBlinkingChanged(int nr, bool state)
        {
            _luminExtCompBlinkingChanged?.Invoke(nr, state);
        }

        private void Assi__luminExtCompArrowRightChanged(int nr, bool state)
        {
            _luminExtCompArrowRightChanged?.Invoke(nr, state);
        }

        private void Assi__luminExtCompArrowLeftChanged(int nr, bool state)
        {
            _luminExtCompArrowLeftChanged?.Invoke(nr, state);
        }

        private void Assi__luminExtCompArrowDownChanged(int nr, bool state)
        {
            _luminExtCompArrowDownChanged?.Invoke(nr, state);
        }

        /// <summary>
        /// Maps the hovered header icon to its description in the current GlobalVar.Sprache
        /// language. The link icon and the external-component icon combine two texts each. A sender
        /// that matches no branch sends an empty string.
        /// </summary>
        private void pictureBox_MouseHover(object sender, EventArgs e)
        {
            var senderPicBox = sender as PictureBox;
            string text = "";
            if(senderPicBox == picBoxPfeilLinks)
                text = CTexte.Dict_ArrowLeft[GlobalVar.Sprache];
            else if (senderPicBox == picBoxPfeilRechts)
                text = CTexte.Dict_ArrowRight[GlobalVar.Sprache];
            else if (senderPicBox == picBoxPfeilUnten)
                text = CTexte.Dict_ArrowDown[GlobalVar.Sprache];
            else if (senderPicBox == pictureBoxBlink)
                text = CTexte.Dict_Blink[GlobalVar.Sprache];
            else if (senderPicBox == pictureBoxDim)
                text = CTexte.Dict_Luminance[GlobalVar.Sprache];
            else if (senderPicBox == pictureBoxInv)
                text = CTexte.Dict_InvertDesc[GlobalVar.Sprache];
            else if (senderPicBox == pictureBoxLink)
                text = CTexte.Dict_Verkettung[GlobalVar.Sprache] + ": " + CTexte.Dict_Verkettung_Description[GlobalVar.Sprache];
            else if (senderPicBox == pictureBoxPicto)
                text = CTexte.Dict_Picto[GlobalVar.Sprache];
            else if (senderPicBox == pictureBoxCross)
                text = CTexte.Dict_Cross[GlobalVar.Sprache];
            else if (senderPicBox == pictureBoxExtComp)
                text = CTexte.Dict_ExternComponentDescribtion[GlobalVar.Sprache] + " / " + CTexte.Dict_Kanal[GlobalVar.Sprache];
            _luminShowDescription?.Invoke(text);
        }
        /// <summary>
        /// The empty string tells the host to clear the description shown on hover.
        /// </summary>
        private void pictureBox_MouseLeave(object sender, EventArgs e)
        {
            _luminShowDescription?.Invoke("");
        }

        /// <summary>
        /// A linkNr at or beyond the row count returns without change. This keeps callers working
        /// after InitDERTable has shrunk the table.
        /// </summary>
        public void SetLinkData(int linkNr, LinkData lD)
        {
            if (AssignmentList.Count <= linkNr)
                return;
            AssignmentList[linkNr].SetLinkData(lD);
                    
        }
        /// <summary>
        /// Affects only the rows that exist at call time. After InitDERTable rebuilds the table,
        /// this must be called again for the new rows.
        /// </summary>
        public void InitComboBoxesExtComp()
        {
            foreach (var assi in AssignmentList)
            {
                assi.InitExtComponentComboBoxes();
            }
        }
    }
}
