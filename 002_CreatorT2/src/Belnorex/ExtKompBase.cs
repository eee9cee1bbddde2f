/*
 * A user control that pairs a destination text box with a label showing a bus address; Anmelden
 * and Abmelden enable or disable it and keep a registered flag. Each edit of the box recolors it,
 * but only when GlobalVar.AnlNEA is set. Each edit also raises _zielortChanged with the text and
 * the bus address parsed back from the label. Pressing Enter raises _enterPressed with that
 * address. tBox_TextChanged, which InitLngTexte runs, marks the box tomato when the destRegex
 * matches do not cover the whole text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace CreatorT2.Belnorex
{
    public class ExtKompBase : UserControl
    {
        #region Properties

        public event ZielortChangedHandler _zielortChanged;

        public event EnterPressedHandler _enterPressed;

        public eSprache Sprache
        {
            // Any stored value other than 1 reads as Englisch; LngSet exposes the raw number
            // unchanged.
            get
            { return propSprache == 1 ? eSprache.Deutsch : eSprache.Englisch; }
            set
            { propSprache = (int)value; }
        }

        public int LngSet
        { get { return propSprache; } }

        public int BusAdr
        {
            get
            {
                return propBusAdr;
            }
            set
            {
                propBusAdr = value;
                // The label also stores the address for the events: both handlers parse the
                // address back from this text, so it must stay numeric.
                this.lblBusAdr.Text = value.ToString();
            }
        }
        protected int propSprache = 1;  // 1 == deutsch ; 2 == englisch

        #endregion

        #region Construction

        public ExtKompBase()
        {

            InitializeComponent();

            // Replaces the designer placeholder "N" with "0", so the Convert.ToInt32 calls in the
            // handlers can parse the label before BusAdr is ever set.
            this.lblBusAdr.Text = BusAdr.ToString();

            this.bAngemeldet = false;

            this.eKompTyp = eExtKompTyp.Undef;

            // Overrides the designer limit of 32 with 20 characters when GlobalVar.AnlNEA is set.
            if (GlobalVar.AnlNEA != null)
                this.tboxZielort.MaxLength = 20;
            else
                this.tboxZielort.MaxLength = 32;
            
        }

        #endregion

        #region public functions

        public bool IsAngemeldet()
        {
            return this.bAngemeldet;
        }

        public void Anmelden()
        {
            // The Enabled state and the registered flag always change together here and in
            // Abmelden.
            this.Enabled = true;
            this.bAngemeldet = true;
        }

        public void Abmelden()
        {
            this.Enabled = false;
            this.bAngemeldet = false;
        }

        public enum eExtKompTyp
        {
            LSA3, LSA8, DPÜ, RIF, Undef
        }

        public void setFocusTextEditDestination()
        {
            this.tboxZielort.Focus();
        }

        #endregion Public functions

        public Label lblZielort;
        public Label lblBusAdr;
        public TextBox tboxZielort;

        private int propBusAdr;
        protected bool bAngemeldet;

        public enum eSprache
        {
            Deutsch = 1, Englisch = 2
        }

        public eExtKompTyp eKompTyp;

        public delegate void EnterPressedHandler(int adr);

        public delegate void ZielortChangedHandler(string text, int busAdr);

        protected virtual void tboxZielort_TextChanged(object sender, EventArgs e)
        {
            TextBox tBox = sender as TextBox;

            //Für NEA nur ASCII-Zeichen in Anlage zulässig
            if (GlobalVar.AnlNEA != null)
            {
                // When CUtil.checkTextWithRegEx returns true the box turns tomato, otherwise
                // white; without GlobalVar.AnlNEA no coloring happens in this handler.
                if (!CUtil.checkTextWithRegEx(GlobalVar.WndMain.neaDestRegex, tBox.Text)) tBox.BackColor = Color.White;
                else tBox.BackColor = Color.Tomato;
            }

            _zielortChanged?.Invoke(((TextBox)sender).Text, Convert.ToInt32(lblBusAdr.Text));

        }

        private void tboxZielort_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter is reported to subscribers but is not marked handled.
            if (e.KeyChar == '\r')
                _enterPressed?.Invoke(Convert.ToInt32(lblBusAdr.Text));
        }

        public void tBox_TextChanged(TextBox myTBox)
        {
            Match match = GlobalVar.WndMain.destRegex.Match(myTBox.Text);
            string strGueltig = "";
            int cursorPos = myTBox.SelectionStart;
            bool bFolgeTreffer = false;

            // Concatenates every successive destRegex match. If the matches leave characters
            // uncovered, the lengths differ: with a pattern matching letters, "AB#" yields "AB",
            // so 2 is compared with 3 and the box turns tomato.
            while (match.Success)
            {
                if (bFolgeTreffer)
                    cursorPos = strGueltig.Length;
                strGueltig += match.Value;
                match = match.NextMatch();
                bFolgeTreffer = true;
            }

            try
            {
                if (strGueltig.Length != myTBox.Text.Length) myTBox.BackColor = Color.Tomato;
                else myTBox.BackColor = Color.White;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        public void InitLngTexte()
        {
            // Indexes with the global GlobalVar.Sprache, not this control's Sprache, then reruns
            // the coloring check for the current text.
            lblZielort.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            tBox_TextChanged(this.tboxZielort);
        }

        private void InitializeComponent()
        {
            this.tboxZielort = new System.Windows.Forms.TextBox();
            this.lblZielort = new System.Windows.Forms.Label();
            this.lblBusAdr = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // tboxZielort
            // 
            this.tboxZielort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tboxZielort.Location = new System.Drawing.Point(4, 30);
            this.tboxZielort.MaxLength = 32;
            this.tboxZielort.Name = "tboxZielort";
            this.tboxZielort.Size = new System.Drawing.Size(313, 20);
            this.tboxZielort.TabIndex = 5;
            this.tboxZielort.TextChanged += new System.EventHandler(this.tboxZielort_TextChanged);
            this.tboxZielort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tboxZielort_KeyPress);
            // 
            // lblZielort
            // 
            this.lblZielort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblZielort.Location = new System.Drawing.Point(33, 9);
            this.lblZielort.Name = "lblZielort";
            this.lblZielort.Size = new System.Drawing.Size(254, 13);
            this.lblZielort.TabIndex = 6;
            this.lblZielort.Text = "Zielort";
            this.lblZielort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBusAdr
            // 
            this.lblBusAdr.AutoSize = true;
            this.lblBusAdr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBusAdr.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBusAdr.Location = new System.Drawing.Point(5, 4);
            this.lblBusAdr.Name = "lblBusAdr";
            this.lblBusAdr.Size = new System.Drawing.Size(22, 20);
            this.lblBusAdr.TabIndex = 7;
            this.lblBusAdr.Text = "N";
            // 
            // ExtKompBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.lblBusAdr);
            this.Controls.Add(this.lblZielort);
            this.Controls.Add(this.tboxZielort);
            this.MaximumSize = new System.Drawing.Size(250, 56);
            this.MinimumSize = new System.Drawing.Size(320, 56);
            this.Name = "ExtKompBase";
            this.Size = new System.Drawing.Size(320, 56);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
