/*
 * Builds a header row of hint icons above a stack of DERSEVAssignment rows and passes the rows'
 * change events outward through this control's own events, which share their signatures.
 * InitDERTable removes and disposes any existing rows. It then creates the requested number of
 * rows, places them under panel1 with one-pixel gaps and resizes the control to fit them. Hovering
 * a header icon raises _luminShowDescription with text looked up by GlobalVar.Sprache, and leaving
 * an icon raises it with an empty string. SetLinkData passes data to one row by index, and
 * InitComboBoxesExtComp passes a call to every current row.
 */
using CreatorT2;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CreatorT2.Belnorex
{
    public partial class DERSEVTable : UserControl
    {
        #region //Events------------------------------------
        //Event Changed
        public delegate void LuminExtCompChanged(int linkNr, int nr, TypeDictionary.EComponentType type);
        /// <summary>
        /// Raised with the linkNr, nr and component type that an assignment row reports; the values
        /// are passed on unchanged.
        /// </summary>
        public event LuminExtCompChanged _luminExtCompChanged;

        //Event Changed Channel
        public delegate void LuminExtCompChannelChanged(int nr, int channel);
        public event LuminExtCompChannelChanged _luminExtCompChannelChanged;

        //Event Link
        public delegate void LuminExtCompLinkChanged(int nr, bool state);
        public event LuminExtCompLinkChanged _luminExtCompLinkChanged;

        //Event Invert
        public delegate void LuminExtCompInvertChanged(int nr, bool state);
        public event LuminExtCompInvertChanged _luminExtCompInvertChanged;

        //Event ArrowLeft
        public delegate void LuminExtCompArrowLeftChanged(int nr, bool state);
        public event LuminExtCompArrowLeftChanged _luminExtCompArrowLeftChanged;

        //Event ArrowRight
        public delegate void LuminExtCompArrowRightChanged(int nr, bool state);
        public event LuminExtCompArrowRightChanged _luminExtCompArrowRightChanged;

        //Event Blinking
        public delegate void LuminExtCompBlinkingChanged(int nr, bool state);
        public event LuminExtCompBlinkingChanged _luminExtCompBlinkingChanged;

        //Event Cross
        public delegate void LuminExtCompCrossChanged(int nr, bool state);
        public event LuminExtCompCrossChanged _luminExtCompCrossChanged;

        //Event Text
        public delegate void LuminShowDescription(string text);
        /// <summary>
        /// Carries hint text for the header icons; an empty string means the shown hint should be
        /// cleared.
        /// </summary>
        public event LuminShowDescription _luminShowDescription;
        #endregion
        #region Attribute-----------------------------------
        //Anzahl Tabelleneinträge
        public int TableQuantity { get; set; }

        //Die Assignments
        public List<DERSEVAssignment> AssignmentList { get; set; } = new List<DERSEVAssignment>();
        #endregion

        //Konstruktor-------------------------------------------
        public DERSEVTable()
        {
            InitializeComponent();
            // The control starts with nine rows; calling InitDERTable again replaces them with a
            // different count.
            InitDERTable(9);
        }

        //InitDERTable-----------------------------------------
        public void InitDERTable(int quantity)
        {
            TableQuantity = quantity;

            // Old rows are taken out of Controls and disposed before the list is cleared, so a
            // repeated call does not leave old rows lying under the new ones.
            foreach (DERSEVAssignment old in AssignmentList)
            {
                Controls.Remove(old);
                old.Dispose();
            }
            AssignmentList.Clear();

            int rowHeights = 0;

            for (int i = 0; i < TableQuantity; i++)
            {
                DERSEVAssignment ass = new DERSEVAssignment(i);
                // AssignmentList.Count equals i here because the list was just cleared, so row i
                // sits at y = panel1.Height + i * (row height + 1). For example, with a 49-pixel
                // header and 30-pixel rows, the rows land at 49, 80 and 111.
                ass.Location = new Point(0, (AssignmentList.Count * (ass.Height + 1)) + panel1.Height);
                // Handlers are attached before the row is shown, so its events reach this
                // control's events from the start.
                InitEventHandler(ass);
                AssignmentList.Add(ass);
                Controls.Add(ass);

                // Each row adds its height plus the one-pixel gap, which matches the spacing used
                // for Location.
                rowHeights += ass.Height + 1;
            }

            // The height covers the header plus every row; a quantity of zero or less runs no loop
            // iterations and leaves only the header height.
            Height = panel1.Height + rowHeights;
        }

        //ChangeLanguage------------------------------
        public void ChangeLanguage()
        {
        }

        #region Eventinit----------------------
        //InitEvents------------------------------
        private void InitEventHandler(DERSEVAssignment assi)
        {
            // Eight row events are passed on; _luminShowDescription is fed only by the header
            // icons, not by the rows.
            assi._luminExtCompArrowLeftChanged += Assi__luminExtCompArrowLeftChanged;
            assi._luminExtCompArrowRightChanged += Assi__luminExtCompArrowRightChanged;
            assi._luminExtCompBlinkingChanged += Assi__luminExtCompBlinkingChanged;
            assi._luminExtCompChanged += Assi__luminExtCompChanged;
            assi._luminExtCompChannelChanged += Assi__luminExtCompChannelChanged;
            assi._luminExtCompCrossChanged += Assi__luminExtCompCrossChanged;
            assi._luminExtCompInvertChanged += Assi__luminExtCompInvertChanged;
            assi._luminExtCompLinkChanged += Assi__luminExtCompLinkChanged;
        }
        
        //LuminExtCompLinkChanged
        private void Assi__luminExtCompLinkChanged(int nr, bool state)
        {
            // Each relay passes its arguments through unchanged, and the null-conditional call
            // skips raising when there are no subscribers.
            _luminExtCompLinkChanged?.Invoke(nr, state);
        }
        
        //LuminExtCompInvertChanged
        private void Assi__luminExtCompInvertChanged(int nr, bool state)
        {
            _luminExtCompInvertChanged?.Invoke(nr, state);
        }
        
        //LuminExtCompCrossChanged
        private void Assi__luminExtCompCrossChanged(int nr, bool state)
        {
            _luminExtCompCrossChanged?.Invoke(nr, state);
        }
        
        //LuminExtCompChannelChanged
        private void Assi__luminExtCompChannelChanged(int nr, int channel)
        {
            _luminExtCompChannelChanged?.Invoke(nr, channel);
        }
        
        //LuminExtCompChanged
        private void Assi__luminExtCompChanged(int linkNr, int nr, TypeDictionary.EComponentType type)
        {
            _luminExtCompChanged?.Invoke(linkNr, nr, type);
        }

        //LuminExtCompBlinkingChanged
        private void Assi__luminExtCompBlinkingChanged(int nr, bool state)
        {
            _luminExtCompBlinkingChanged?.Invoke(nr, state);
        }

        //LuminExtCompArrowRightChanged
        private void Assi__luminExtCompArrowRightChanged(int nr, bool state)
        {
            _luminExtCompArrowRightChanged?.Invoke(nr, state);
        }

        //LuminExtCompArrowLeftChanged
        private void Assi__luminExtCompArrowLeftChanged(int nr, bool state)
        {
            _luminExtCompArrowLeftChanged?.Invoke(nr, state);
        }
        #endregion
        #region Events---------------------------------
        //LuminShowDescription
        private void pictureBox_MouseHover(object sender, EventArgs e)
        {
            // The hover handler is wired to all seven header picture boxes; a sender matching none
            // of them leaves text empty, so an empty hint is sent.
            PictureBox pictureBox = sender as PictureBox;
            string text = "";

            // Every lookup uses GlobalVar.Sprache as the key, so the current language has to be
            // present in each text table used below.
            if (pictureBox == picBoxPfeilLinks)
                text = CTexte.Dict_ArrowLeft[GlobalVar.Sprache];
            else if (pictureBox == picBoxPfeilRechts)
                text = CTexte.Dict_ArrowRight[GlobalVar.Sprache];
            else if (pictureBox == pictureBoxBlink)
                text = CTexte.Dict_Blink[GlobalVar.Sprache];
            else if (pictureBox == pictureBoxCross)
                text = CTexte.Dict_Cross[GlobalVar.Sprache] + ", " + CTexte.Dict_Sonderversion[GlobalVar.Sprache];
            else if (pictureBox == pictureBoxInv)
                text = CTexte.Dict_InvertDesc[GlobalVar.Sprache];
            else if (pictureBox == pictureBoxLink)
                text = CTexte.Dict_Verkettung[GlobalVar.Sprache] + ": " + CTexte.Dict_Verkettung_Description[GlobalVar.Sprache];
            else if (pictureBox == pictureBoxExtComp)
                text = CTexte.Dict_ExternComponentDescribtion[GlobalVar.Sprache] + " / " + CTexte.Dict_Kanal[GlobalVar.Sprache];

            _luminShowDescription?.Invoke(text);
        }

        //HideDescriptionPanel
        private void pictureBox_MouseLeave(object sender, EventArgs e)
        {
            // Sends an empty string so that the subscriber hides the hint when the pointer leaves
            // any header icon.
            _luminShowDescription?.Invoke("");
        }

        //SetLinkData--------------------------------------------
        public void SetLinkData(int linkNr, LinkData lD)
        {
            // A linkNr equal to or above the row count is ignored; for example, with 9 rows a
            // linkNr of 9 returns without any change.
            if (!(AssignmentList.Count > linkNr))
                return;

            AssignmentList[linkNr].SetLinkData(lD);
        }
        #endregion

        //InitComboBoxesExtComp--------------------------------
        public void InitComboBoxesExtComp()
        {
            // Refills the external component combo boxes in each row that exists at the time of
            // the call.
            foreach (DERSEVAssignment ass in AssignmentList)
            {
                ass.InitExtComponentComboBoxes();
            }
        }
    }
}
