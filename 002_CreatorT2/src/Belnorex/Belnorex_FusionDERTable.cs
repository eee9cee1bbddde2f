/*
 * Builds a table of FusionDERAssignment rows stacked under a header strip of icons, and passes
 * each row's change events outward through the table's own events. InitDERTable disposes any
 * existing rows, then creates the requested number of rows, places each one below the header panel
 * and hooks the table's forwarding handlers onto its events. Listeners therefore subscribe once to
 * the table instead of to every row. Hovering a header icon raises _luminShowDescription with a
 * localized text chosen by which icon it is, and leaving the icon raises it with an empty string.
 * SetLinkData and InitComboBoxesExtComp push data down into one row by index or into every current
 * row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CreatorT2.Belnorex
{
    public partial class FusionDERTable : UserControl
    {
        #region Delegates
        /// <summary>
        /// Parameter lists mirror the row events handled in InitEventHandler, so each forwarder
        /// passes its arguments through unchanged; only the component change carries a third value,
        /// the component type.
        /// </summary>
        public delegate void LuminExtCompChanged(int linkNr, int nr, TypeDictionary.EComponentType type);
        public delegate void LuminExtCompChannelChanged(int nr, int channel);
        public delegate void LuminExtCompArrowDownChanged(int nr, bool state);
        public delegate void LuminExtCompArrowLeftChanged(int nr, bool state);
        public delegate void LuminExtCompArrowRightChanged(int nr, bool state);
        public delegate void LuminExtCompArrowUpChanged(int nr, bool state);
        public delegate void LuminExtCompBlinkingChanged(int nr, bool state);
        public delegate void LuminExtCompChangingChanged(int nr, bool state);
        public delegate void LuminExtCompCrossChanged(int nr, bool state);
        public delegate void LuminExtCompDimmValueChanged(int nr, int value);
        public delegate void LuminExtCompFlashChanged(int nr, bool state);
        public delegate void LuminExtCompInvertChanged(int nr, bool state);
        public delegate void LuminExtCompLinkChanged(int nr, bool state);
        public delegate void LuminExtCompPictoChanged(int nr, bool state);
        public delegate void LuminExtCompReserveChanged(int nr, bool state);
        public delegate void LuminShowDescription(string text);
        #endregion

        // Events
        public event LuminExtCompChanged _luminExtCompChanged;
        /// <summary>
        /// These events are raised only by the forwarding handlers below, with exactly the
        /// arguments the originating row supplied.
        /// </summary>
        public event LuminExtCompChannelChanged _luminExtCompChannelChanged;
        public event LuminExtCompLinkChanged _luminExtCompLinkChanged;
        public event LuminExtCompInvertChanged _luminExtCompInvertChanged;
        public event LuminExtCompArrowLeftChanged _luminExtCompArrowLeftChanged;
        public event LuminExtCompArrowRightChanged _luminExtCompArrowRightChanged;
        public event LuminExtCompArrowDownChanged _luminExtCompArrowDownChanged;
        public event LuminExtCompArrowUpChanged _luminExtCompArrowUpChanged;
        public event LuminExtCompFlashChanged _luminExtCompFlashChanged;
        public event LuminExtCompCrossChanged _luminExtCompCrossChanged;
        public event LuminExtCompBlinkingChanged _luminExtCompBlinkingChanged;
        public event LuminExtCompReserveChanged _luminExtCompReserveChanged;
        public event LuminExtCompPictoChanged _luminExtCompPictoChanged;
        public event LuminExtCompDimmValueChanged _luminExtCompDimmValueChanged;
        /// <summary>
        /// Raised by the header icon hover and leave handlers, not by any row.
        /// </summary>
        public event LuminShowDescription _luminShowDescription;

        // Getters/Setters
        public int TableQuantity
        { get; set; }
        /// <summary>
        /// Holds the rows in creation order, so a row's index matches its vertical slot and the
        /// linkNr that SetLinkData looks up.
        /// </summary>
        public List<FusionDERAssignment> AssignmentList { get; set; } = new List<FusionDERAssignment>();

        // Konstruktor
        public FusionDERTable()
        {
            // Must run before InitDERTable, because row placement reads panel1.Height, and panel1
            // is created here.
            InitializeComponent();
            InitDERTable(9); // TableQuantity is 9
        }

        #region Public Methods
        /// <summary>
        /// Rebuilds the rows from scratch. With a header 49 high and rows 40 high (example values),
        /// row 2 lands at y = 2 * 41 + 49 = 131, and nine rows make the control 49 + 9 * 41 = 418
        /// high. A quantity of zero or less creates no rows and shrinks the control to the header
        /// height.
        /// </summary>
        public void InitDERTable(int quantity)
        {
            TableQuantity = quantity;
            // Old rows are removed and disposed before the list is cleared, so repeated calls
            // replace the rows instead of leaving stale ones on the control.
            foreach (FusionDERAssignment old in AssignmentList)
            {
                Controls.Remove(old);
                old.Dispose();
            }
            AssignmentList.Clear();
            int yLocationCounter = 0;
            for (int i = 0; i < TableQuantity; i++)
            {
                FusionDERAssignment dERAssignment = new FusionDERAssignment(i);
                // AssignmentList.Count is read before this row is added, so it equals i. The extra
                // 1 leaves a one-pixel gap between rows.
                dERAssignment.Location = new System.Drawing.Point(0, AssignmentList.Count * (dERAssignment.Height + 1) + panel1.Height);
                InitEventHandler(dERAssignment);
                AssignmentList.Add(dERAssignment);      // AssignmentList filling
                Controls.Add(dERAssignment);    // Assignment added to FusionDERTable
                // Sums the same per-row step used for placement, so the final height ends exactly
                // below the last row.
                yLocationCounter += dERAssignment.Height + 1;
            }
            Height = panel1.Height + yLocationCounter;
        }

        // Change Language
        public void ChangeLanguage()
        {
        }

        // Init Event Handler
        private void InitEventHandler(FusionDERAssignment assi)
        {
            // All fourteen row events are hooked here. Each row is newly created, so no handler is
            // attached twice to the same row.
            assi._luminExtCompArrowDownChanged += Assi__luminExtCompArrowDownChanged;
            assi._luminExtCompArrowLeftChanged += Assi__luminExtCompArrowLeftChanged;
            assi._luminExtCompArrowRightChanged += Assi__luminExtCompArrowRightChanged;
            assi._luminExtCompArrowUpChanged += Assi__luminExtCompArrowUpChanged;
            assi._luminExtCompBlinkingChanged += Assi__luminExtCompBlinkingChanged;
            assi._luminExtCompChanged += Assi__luminExtCompChanged;
            assi._luminExtCompChannelChanged += Assi__luminExtCompChannelChanged;
            assi._luminExtCompCrossChanged += Assi__luminExtCompCrossChanged;
            assi._luminExtCompDimmValueChanged += Assi__luminExtCompDimmValueChanged;
            assi._luminExtCompInvertChanged += Assi__luminExtCompInvertChanged;
            assi._luminExtCompLinkChanged += Assi__luminExtCompLinkChanged;
            assi._luminExtCompPictoChanged += Assi__luminExtCompPictoChanged;
            assi._luminExtCompReserveChanged += Assi__luminExtCompReserveChanged;
            assi._luminExtCompFlashChanged += Assi__luminExtCompFlashChanged;
        }

        /// <summary>
        /// The null-conditional invoke drops a row event silently when nobody has subscribed to the
        /// matching table event.
        /// </summary>
        private void Assi__luminExtCompFlashChanged(int nr, bool state) => _luminExtCompFlashChanged?.Invoke(nr, state);
        private void Assi__luminExtCompReserveChanged(int nr, bool state) => _luminExtCompReserveChanged?.Invoke(nr, state);
        private void Assi__luminExtCompArrowUpChanged(int nr, bool state) => _luminExtCompArrowUpChanged?.Invoke(nr, state);
        private void Assi__luminExtCompPictoChanged(int nr, bool state) => _luminExtCompPictoChanged?.Invoke(nr, state);
        private void Assi__luminExtCompLinkChanged(int nr, bool state) => _luminExtCompLinkChanged?.Invoke(nr, state);
        private void Assi__luminExtCompInvertChanged(int nr, bool state) => _luminExtCompInvertChanged?.Invoke(nr, state);
        private void Assi__luminExtCompDimmValueChanged(int nr, int value) => _luminExtCompDimmValueChanged?.Invoke(nr, value);
        private void Assi__luminExtCompCrossChanged(int nr, bool state) => _luminExtCompCrossChanged?.Invoke(nr, state);
        private void Assi__luminExtCompChannelChanged(int nr, int channel) => _luminExtCompChannelChanged?.Invoke(nr, channel);
        private void Assi__luminExtCompChanged(int linkNr, int nr, TypeDictionary.EComponentType type) => _luminExtCompChanged?.Invoke(linkNr, nr, type);
        private void Assi__luminExtCompBlinkingChanged(int nr, bool state) => _luminExtCompBlinkingChanged?.Invoke(nr, state);
        private void Assi__luminExtCompArrowRightChanged(int nr, bool state) => _luminExtCompArrowRightChanged?.Invoke(nr, state);
        private void Assi__luminExtCompArrowLeftChanged(int nr, bool state) => _luminExtCompArrowLeftChanged?.Invoke(nr, state);
        private void Assi__luminExtCompArrowDownChanged(int nr, bool state) => _luminExtCompArrowDownChanged?.Invoke(nr, state);
        

        // Copy linkDetails
        public void SetLinkData(int linkNr, LinkData lD)
        {
            // A linkNr at or beyond the row count is ignored without error, for example index 9
            // when only nine rows (0 to 8) exist.
            if (AssignmentList.Count <= linkNr)
                return;

            // Delegates to the row at that index, which does the actual copying of the link
            // details.
            AssignmentList[linkNr].SetLinkData(lD);
        }

        private void pictureBox_MouseHover(object sender, EventArgs e)
        {
            // The sender is matched by reference against each header icon. A sender that matches
            // none leaves the description empty, which clears the text just as leaving an icon
            // does. Each text is looked up by GlobalVar.Sprache, so it follows the current
            // language at hover time.
            PictureBox clickedPictureBox = sender as PictureBox;
            string description = "";
            if (clickedPictureBox == picBoxPfeilLinks)
                description = CTexte.Dict_ArrowLeft[GlobalVar.Sprache];
            else if (clickedPictureBox == picBoxPfeilRechts)
                description = CTexte.Dict_ArrowRight[GlobalVar.Sprache];
            else if (clickedPictureBox == picBoxPfeilUnten)
                description = CTexte.Dict_ArrowDown[GlobalVar.Sprache];
            else if (clickedPictureBox == picBoxPfeilOben)
                description = CTexte.Dict_ArrowUp[GlobalVar.Sprache];
            else if (clickedPictureBox == pictureBoxBlink)
                description = CTexte.Dict_Blink[GlobalVar.Sprache];
            else if (clickedPictureBox == pictureBoxLightning)
                description = CTexte.Dict_Blitz[GlobalVar.Sprache];
            else if (clickedPictureBox == pictureBoxDim)
                description = CTexte.Dict_Luminance[GlobalVar.Sprache];
            else if (clickedPictureBox == pictureBoxInv)
                description = CTexte.Dict_InvertDesc[GlobalVar.Sprache];
            else if (clickedPictureBox == pictureBoxLink)
                description = $"{CTexte.Dict_Verkettung[GlobalVar.Sprache]}: {CTexte.Dict_Verkettung_Description[GlobalVar.Sprache]}";
            else if (clickedPictureBox == pictureBoxPicto)
                description = CTexte.Dict_Picto[GlobalVar.Sprache];
            else if (clickedPictureBox == pictureBoxCross)
                description = CTexte.Dict_Cross[GlobalVar.Sprache];
            else if (clickedPictureBox == pictureBoxReserve)
                description = CTexte.Dict_Reserve[GlobalVar.Sprache];
            else if (clickedPictureBox == pictureBoxExtComp)
                description = $"{CTexte.Dict_ExternComponentDescribtion[GlobalVar.Sprache]} / {CTexte.Dict_Kanal[GlobalVar.Sprache]}";
            // The link icon and the component icon show two texts joined into one line, with ": "
            // and " / " respectively.
            _luminShowDescription?.Invoke(description);
        }
        /// <summary>
        /// Hooked to every header icon, so moving off any of them clears the shown description.
        /// </summary>
        private void pictureBox_MouseLeave(object sender, EventArgs e)
        {
            _luminShowDescription?.Invoke("");   //Beschreibung löschen
        }

        /// <summary>
        /// Affects only the rows that exist at the moment of the call; the table itself keeps no
        /// combo box state.
        /// </summary>
        public void InitComboBoxesExtComp()
        {
            foreach (FusionDERAssignment assi in AssignmentList)
            {
                assi.InitExtComponentComboBoxes();
            }
        }
        #endregion Public Methods
    }
}
