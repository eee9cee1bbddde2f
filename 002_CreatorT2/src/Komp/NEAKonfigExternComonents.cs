/*
 * Provides a configuration panel for the external components of an NEA system: a RIF check box and
 * button, a combo box that picks one of LSA8, LSA3 or DPÜ, a quantity spinner, and a group box
 * with two overlapping views, the RIF view and the destination view. Nearly all state is read from
 * and written to GlobalVar.AnlNEA; the control only mirrors it. Changing the combo box activates
 * that component type in GlobalVar.AnlNEA, sets the spinner limit, tells the parent through
 * _changeKomp and rebuilds the destination view. Spinner changes are forwarded to the parent
 * through the matching _updateLSA8, _updateLSA3 or _updateDPUE event.
 */
using CreatorT2.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CreatorT2.Komp
{
    public class NEAKonfigExternComonents : UserControl
    {
        /// <summary>
        /// Raised with the new count of the selected type; each event is invoked directly, so the
        /// parent should subscribe before any count can change.
        /// </summary>
        public delegate void updateLSA8Handler(int numberOfLSA8);
        public event updateLSA8Handler _updateLSA8;

        public delegate void updateLSA3Handler(int numberOfLSA3);
        public event updateLSA3Handler _updateLSA3;

        public delegate void updateDPUEHandler(int numberOfDPUE);
        public event updateDPUEHandler _updateDPUE;

        /// <summary>
        /// Receives 0 for LSA8, 1 for LSA3 and 2 for DPÜ when the combo box selection changes.
        /// </summary>
        public delegate void changeKompHandler(int value);
        public event changeKompHandler _changeKomp;

        public CheckBox cboxRIF_1;
        public Button btnRIF_1;
        private GroupBox groupBoxKomponente;
        private PictureBox PictureBox;
        private NumericUpDown numQuantity;
        private ComboBox comboBoxExtComp;
        private Button buttonShowExtComp;
        private IContainer components = null;

        /// <summary>
        /// Shares its location inside groupBoxKomponente with extKomp_8_Destinations1, so the
        /// handlers show one and hide the other.
        /// </summary>
        public ExtKompRIFcomplete kompRIF;

        public ExtKomp_8_Destinations extKomp_8_Destinations1;

        public NEAKonfigExternComonents()
        {
            // Must run first, because ChangeLanguage and ChangeGUI use the child controls created
            // here.
            InitializeComponent();

            ChangeLanguage();

            ChangeGUI();

            // Removing before adding keeps the handler attached once, so a wheel notch cannot be
            // counted twice.
            numQuantity.MouseWheel -= NumericUpDown_MouseWheelFix;
            numQuantity.MouseWheel += NumericUpDown_MouseWheelFix;
        }


        /// <summary>
        /// DPUE-Handler
        /// </summary>
        /// <param name="number"></param>
        private void dpue__dpueNumberChanged(int number)
        {
            // Limits the destination view to the given count before the parent is told about it.
            extKomp_8_Destinations1.enableLSA8contacts(number);
            _updateDPUE(number); // Meldung an den Parent
        }


        /// <summary>
        /// LSA3-Handler
        /// </summary>
        /// <param name="number"></param>
        private void lsA31__lsa3NumberChanged(int number)
        {
            extKomp_8_Destinations1.enableLSA8contacts(number);
            _updateLSA3(number); // Meldung an den Parent
        }


        /// <summary>
        /// LSA8-Handler 
        /// </summary>
        /// <param name="number"></param>
        private void lsA81__lsa8NumberChanged(int number)
        {
            extKomp_8_Destinations1.enableLSA8contacts(number);
            _updateLSA8(number); // Meldung an den Parent
        }


        /// <summary>
        /// Button DEPU
        /// </summary>
        /// <param name="addresse"></param>
        private void dpue__buttonClicked(int addresse)
        {
            // Switches the destination view to DPUE and brings it in front of the hidden RIF view.
            extKomp_8_Destinations1.SetCompType(TypeDictionary.EComponentType.DPUE);

            kompRIF.Enabled = false;
            kompRIF.Visible = false;
            extKomp_8_Destinations1.Enabled = true;
            extKomp_8_Destinations1.Visible = true;
        }


        /// <summary>
        /// Button LSA3
        /// </summary>
        /// <param name="addresse"></param>
        private void lsA31__buttonClicked(int addresse)
        {
            extKomp_8_Destinations1.SetCompType(TypeDictionary.EComponentType.LSA3);

            kompRIF.Enabled = false;
            kompRIF.Visible = false;
            extKomp_8_Destinations1.Enabled = true;
            extKomp_8_Destinations1.Visible = true;
        }


        /// <summary>
        /// LSA8-Handler-Click
        /// </summary>
        /// <param name="addresse"></param>
        private void lsA81__buttonClicked(int addresse)
        {
            extKomp_8_Destinations1.SetCompType(TypeDictionary.EComponentType.LSA8);

            kompRIF.Enabled = false;
            kompRIF.Visible = false;
            extKomp_8_Destinations1.Enabled = true;
            extKomp_8_Destinations1.Visible = true;
        }


        /// <summary>
        /// btnRIF-1_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRIF_1_Click(object sender, EventArgs e)
        {
            // Swaps the two views in the opposite direction from the component buttons.
            kompRIF.Enabled = true;
            kompRIF.Visible = true;
            extKomp_8_Destinations1.Enabled = false;
            extKomp_8_Destinations1.Visible = false;
        }


        /// <summary>
        /// Alle Werte zur Anzeige bringen
        /// </summary>
        public void initKonfig()
        {
            // Only sets the check box and never clears it, so a panel already checked stays
            // checked when RIF is off.
            if (GlobalVar.AnlNEA.RIF.activ)
            {
                cboxRIF_1.Checked = true;
            }
            // Komponente auch bei RIF anzeigen
            {
                // The text decides the type by priority: LSA8 first, then LSA3, with DPÜ as the
                // fallback. On this DropDownList box, setting Text selects the matching item, so a
                // changed selection runs comboBoxExtComp_SelectedIndexChanged and sets the spinner
                // maximum before SetQuantity below.
                switch (GlobalVar.AnlNEA.LSA8activ)
                {
                    case true:
                        comboBoxExtComp.Text = "LSA8";
                        break;

                    default:
                        switch (GlobalVar.AnlNEA.LSA3activ)
                        {
                            case true:
                                comboBoxExtComp.Text = "LSA3";
                                break;

                            default:
                                comboBoxExtComp.Text = "DPÜ";
                                break;
                        }
                        break;
                }

                // k counts active entries, not the highest slot used. For example, if only LSA3[0]
                // and LSA3[2] are active, slots 1 and 3 get destinations and the quantity becomes
                // 2.
                int k = 0;

                if (GlobalVar.AnlNEA.LSA8activ)
                {
                    // LSA8 holds three entries; LSA3 and DPUE hold eight each.
                    for (int i = 0; i < 3; i++)
                    {
                        if (GlobalVar.AnlNEA.LSA8[i].activ)
                        {
                            SetDestination(i + 1, GlobalVar.AnlNEA.LSA8[i].strZielort);
                            k++;
                        }
                    }
                }
                else if (GlobalVar.AnlNEA.LSA3activ)
                {
                    for (int i = 0; i < 8; i++)
                    {
                        if (GlobalVar.AnlNEA.LSA3[i].activ)
                        {
                            SetDestination(i + 1, GlobalVar.AnlNEA.LSA3[i].strZielort);
                            k++;
                        }
                    }
                }
                else if (GlobalVar.AnlNEA.DPUEactiv)
                {
                    for (int i = 0; i < 8; i++)
                    {
                        if (GlobalVar.AnlNEA.DPUE[i].activ)
                        {
                            SetDestination(i + 1, GlobalVar.AnlNEA.DPUE[i].strZielort);
                            k++;
                        }
                    }
                }

                SetQuantity(k);
            }
        }

        public void SetDestination(int nr, string str) //Zielort
        {
            extKomp_8_Destinations1.setZielortStr(nr, str);
        }

        public void SetQuantity(int nr)
        {
            // A count above Maximum is ignored and leaves the spinner as it was. For example, with
            // Maximum 3 a count of 5 changes nothing. A count below Minimum (0 by default) makes
            // NumericUpDown throw. A changed value raises numQuantity_ValueChanged and reaches the
            // parent.
            if (nr <= numQuantity.Maximum) numQuantity.Value = nr;
        }

        public void setRIFzielort(string str)
        {
            kompRIF.tboxZielort.Text = str;
        }

        public void setRIFkontakte(int kontaktNr, eRelaisNoNCl Oeffner, bool LineStoerung, bool NAUV, bool NetzErsatzBetrieb, bool ExtModulStoerung, bool Block)
        {
            kompRIF.setRifValues(kontaktNr, Oeffner, LineStoerung, NAUV, NetzErsatzBetrieb, ExtModulStoerung, Block);
        }

        public void ChangeLanguage()
        {
            // GlobalVar.Sprache is the index into each text table.
            kompRIF.lblKontakt1.Text = CTexte.WndRIF_Kontak_1[GlobalVar.Sprache];
            kompRIF.lblKontakt2.Text = CTexte.WndRIF_Kontak_2[GlobalVar.Sprache];

            // Sprache in allen RIF-Ansichten einstellen:
            kompRIF.changeLanguage();
            groupBoxKomponente.Text = CTexte.Dict_Komponente[GlobalVar.Sprache];
            extKomp_8_Destinations1.ChangeLanguage();
        }


        /// <summary>
        /// LSA3 checked
        /// </summary>
        /// <returns></returns>
        public bool isLSA3checked()
        {
            // Compares with the exact item text, so a changed item caption would make this false.
            return comboBoxExtComp.Text == "LSA3";
        }

        /// <summary>
        /// LSA8 checked
        /// </summary>
        /// <returns></returns>
        public bool isLSA8checked()
        {
            return comboBoxExtComp.Text == "LSA8";
        }


        /// <summary>
        /// RIF-Bestückung
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboxRIF_1_CheckedChanged(object sender, EventArgs e)
        {
            // The check box drives the button and GlobalVar.AnlNEA.RIF.activ together. Unchecking
            // also hides the RIF view, but checking does not show it until the button is pressed.
            btnRIF_1.Enabled = ((CheckBox)sender).Checked;

            if (!btnRIF_1.Enabled)
            {
                kompRIF.Visible = btnRIF_1.Enabled;
                kompRIF.Enabled = btnRIF_1.Enabled;
            }

            GlobalVar.AnlNEA.RIF.activ = btnRIF_1.Enabled;
        }


        /// <summary>
        /// GUI
        /// </summary>
        private void ChangeGUI()
        {
            int n = 0;

            // Every call resets to the destination view, so it is also how the RIF view gets
            // hidden again.
            kompRIF.Visible = false;
            extKomp_8_Destinations1.Visible = true;
            extKomp_8_Destinations1.Enabled = true;
            // Stays DPÜ when neither LSA3 nor LSA8 is selected, which matches the DPUE branch
            // below.
            CKomponente.ETyp komponente = CKomponente.ETyp.DPÜ;

            if (isLSA3checked()) // LSA3?
            {
                extKomp_8_Destinations1.SetCompType(TypeDictionary.EComponentType.LSA3);

                n = GlobalVar.AnlNEA.GetAnzBelegteLSA3();
                extKomp_8_Destinations1.enableLSA8contacts(n);
                komponente = CKomponente.ETyp.LSA3;
            }
            else
            {
                if (isLSA8checked()) // LSA8?
                {
                    extKomp_8_Destinations1.SetCompType(TypeDictionary.EComponentType.LSA8);

                    n = GlobalVar.AnlNEA.GetAnzBelegteLSA8();
                    extKomp_8_Destinations1.enableLSA8contacts(n);
                    komponente = CKomponente.ETyp.LSA8;
                }
                else // ..doch DEPU?
                {
                    extKomp_8_Destinations1.SetCompType(TypeDictionary.EComponentType.DPUE);

                    n = GlobalVar.AnlNEA.GetAnzBelegteDPUE();
                    extKomp_8_Destinations1.enableLSA8contacts(n);
                }
            }

            // Destination slots are 1-based; n is the count of occupied entries that
            // GlobalVar.AnlNEA reports for the selected type.
            for (int i = 1; i <= n; i++)
            {
                extKomp_8_Destinations1.setZielortStr(i, GlobalVar.AnlNEA.GetRefExtKomp(komponente, i).strZielort);
            }
        }


        /// <summary>
        /// numericUpDown - Handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numQuantity_ValueChanged(object sender, EventArgs e)
        {
            int number = (int)((NumericUpDown)sender).Value;
            extKomp_8_Destinations1.enableLSA8contacts(number);

            // Exactly one parent event fires, chosen by the combo box text; an empty text falls
            // through to DPUE.
            if (isLSA3checked()) // LSA3?
            {
                _updateLSA3(number);
            }
            else
            {
                if (isLSA8checked())  // LSA8?
                {
                    _updateLSA8(number);
                }
                else                   // ..doch DEPU?
                {
                    _updateDPUE(number);
                }
            }
        }


        private void comboBoxExtComp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The flag is set only while the component switch and ChangeGUI run, so code reading
            // GlobalVar.AnlNEA during that time can see that a type change is underway.
            GlobalVar.AnlNEA.changeComp = true;

            switch (comboBoxExtComp.Text)
            {
                case "LSA8":
                    PictureBox.Image = Resources.ModuleLSA8_32;
                    GlobalVar.AnlNEA.activateLSA8();
                    // Lowering Maximum from 8 to 3 pulls a larger current value down to 3, which
                    // raises numQuantity_ValueChanged with the new count.
                    numQuantity.Maximum = 3;
                    _changeKomp(0);
                    break;

                case "LSA3":
                    PictureBox.Image = Resources.ModuleLSA3_32;
                    GlobalVar.AnlNEA.activateLSA3();
                    numQuantity.Maximum = 8;
                    _changeKomp(1);
                    break;

                case "DPÜ":
                    PictureBox.Image = Resources.ModuleDPÜB_32;
                    GlobalVar.AnlNEA.activateDPUE();
                    numQuantity.Maximum = 8;
                    _changeKomp(2);
                    break;
            }

            // Runs after the activate call, so the occupied-entry counts come from the newly
            // chosen type.
            ChangeGUI();

            GlobalVar.AnlNEA.changeComp = false;
        }

        private void buttonShowExtComp_Click(object sender, EventArgs e)
        {
            // Re-showing the destination view is also the way back from the RIF view.
            ChangeGUI();
        }

        private void NumericUpDown_MouseWheelFix(object sender, MouseEventArgs e)
        {
            var control = (NumericUpDown)sender;
            ((HandledMouseEventArgs)e).Handled = true;

            decimal newValue = control.Value + (e.Delta > 0 ? control.Increment : -control.Increment);
            // Clamps to the range. For example, Value 3, Increment 1 and Maximum 3 with an upward
            // notch gives 4, which is clamped back to 3.
            control.Value = Math.Max(control.Minimum, Math.Min(newValue, control.Maximum));
        }

        protected override void Dispose(bool disposing)
        {
            // components stays null here, so only the base class disposes the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both child views start hidden at point (16, 22), btnRIF_1 starts disabled, and the
        /// spinner maximum starts at 8. The combo box items "LSA8", "LSA3" and "DPÜ" must match the
        /// strings compared in the handlers.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(NEAKonfigExternComonents));
            this.cboxRIF_1 = new CheckBox();
            this.btnRIF_1 = new Button();
            this.groupBoxKomponente = new GroupBox();
            this.PictureBox = new PictureBox();
            this.numQuantity = new NumericUpDown();
            this.comboBoxExtComp = new ComboBox();
            this.buttonShowExtComp = new Button();
            this.extKomp_8_Destinations1 = new ExtKomp_8_Destinations();
            this.kompRIF = new ExtKompRIFcomplete();
            this.groupBoxKomponente.SuspendLayout();
            ((ISupportInitialize)(this.PictureBox)).BeginInit();
            ((ISupportInitialize)(this.numQuantity)).BeginInit();
            this.SuspendLayout();
            // 
            // cboxRIF_1
            // 
            this.cboxRIF_1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.cboxRIF_1.AutoSize = true;
            this.cboxRIF_1.Location = new Point(18, 22);
            this.cboxRIF_1.Name = "cboxRIF_1";
            this.cboxRIF_1.Size = new Size(15, 14);
            this.cboxRIF_1.TabIndex = 2;
            this.cboxRIF_1.UseVisualStyleBackColor = true;
            this.cboxRIF_1.CheckedChanged += new EventHandler(this.cboxRIF_1_CheckedChanged);
            // 
            // btnRIF_1
            // 
            this.btnRIF_1.AutoSize = true;
            this.btnRIF_1.Enabled = false;
            this.btnRIF_1.Location = new Point(45, 17);
            this.btnRIF_1.Name = "btnRIF_1";
            this.btnRIF_1.Size = new Size(86, 23);
            this.btnRIF_1.TabIndex = 3;
            this.btnRIF_1.Text = "RIF";
            this.btnRIF_1.UseVisualStyleBackColor = true;
            this.btnRIF_1.Click += new EventHandler(this.btnRIF_1_Click);
            // 
            // groupBoxKomponente
            // 
            this.groupBoxKomponente.AccessibleRole = AccessibleRole.TitleBar;
            this.groupBoxKomponente.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBoxKomponente.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.groupBoxKomponente.Controls.Add(this.extKomp_8_Destinations1);
            this.groupBoxKomponente.Controls.Add(this.kompRIF);
            this.groupBoxKomponente.Location = new Point(183, 16);
            this.groupBoxKomponente.Name = "groupBoxKomponente";
            this.groupBoxKomponente.Size = new Size(503, 562);
            this.groupBoxKomponente.TabIndex = 5;
            this.groupBoxKomponente.TabStop = false;
            this.groupBoxKomponente.Text = "Komponente";
            // 
            // PictureBox
            // 
            this.PictureBox.Image = ((Image)(resources.GetObject("PictureBox.Image")));
            this.PictureBox.Location = new Point(33, 92);
            this.PictureBox.Name = "PictureBox";
            this.PictureBox.Size = new Size(32, 32);
            this.PictureBox.TabIndex = 164;
            this.PictureBox.TabStop = false;
            // 
            // numQuantity
            // 
            this.numQuantity.Location = new Point(75, 98);
            this.numQuantity.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.numQuantity.Name = "numQuantity";
            this.numQuantity.Size = new Size(45, 20);
            this.numQuantity.TabIndex = 175;
            this.numQuantity.ValueChanged += new EventHandler(this.numQuantity_ValueChanged);
            // 
            // comboBoxExtComp
            // 
            this.comboBoxExtComp.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxExtComp.FormattingEnabled = true;
            this.comboBoxExtComp.Items.AddRange(new object[] { "LSA8", "LSA3", "DPÜ" });
            this.comboBoxExtComp.Location = new Point(18, 65);
            this.comboBoxExtComp.Name = "comboBoxExtComp";
            this.comboBoxExtComp.Size = new Size(84, 21);
            this.comboBoxExtComp.TabIndex = 176;
            this.comboBoxExtComp.SelectedIndexChanged += new EventHandler(this.comboBoxExtComp_SelectedIndexChanged);
            // 
            // buttonShowExtComp
            // 
            this.buttonShowExtComp.Image = Resources.ButtonArrowRight_32;
            this.buttonShowExtComp.Location = new Point(108, 64);
            this.buttonShowExtComp.Name = "buttonShowExtComp";
            this.buttonShowExtComp.Size = new Size(23, 23);
            this.buttonShowExtComp.TabIndex = 177;
            this.buttonShowExtComp.UseVisualStyleBackColor = true;
            this.buttonShowExtComp.Click += new EventHandler(this.buttonShowExtComp_Click);
            // 
            // extKomp_8_Destinations1
            // 
            this.extKomp_8_Destinations1.Location = new Point(16, 22);
            this.extKomp_8_Destinations1.Margin = new Padding(4);
            this.extKomp_8_Destinations1.Name = "extKomp_8_Destinations1";
            this.extKomp_8_Destinations1.Size = new Size(362, 453);
            this.extKomp_8_Destinations1.TabIndex = 2;
            this.extKomp_8_Destinations1.Visible = false;
            // 
            // kompRIF
            // 
            this.kompRIF.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.kompRIF.AutoSize = true;
            this.kompRIF.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.kompRIF.Enabled = false;
            this.kompRIF.Location = new Point(16, 22);
            this.kompRIF.MaximumSize = new Size(336, 306);
            this.kompRIF.MinimumSize = new Size(448, 376);
            this.kompRIF.Name = "kompRIF";
            this.kompRIF.Size = new Size(448, 376);
            this.kompRIF.TabIndex = 0;
            this.kompRIF.Visible = false;
            // 
            // NEAKonfigExternComonents
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.buttonShowExtComp);
            this.Controls.Add(this.comboBoxExtComp);
            this.Controls.Add(this.numQuantity);
            this.Controls.Add(this.PictureBox);
            this.Controls.Add(this.groupBoxKomponente);
            this.Controls.Add(this.cboxRIF_1);
            this.Controls.Add(this.btnRIF_1);
            this.Name = "NEAKonfigExternComonents";
            this.Size = new Size(697, 590);
            this.groupBoxKomponente.ResumeLayout(false);
            this.groupBoxKomponente.PerformLayout();
            ((ISupportInitialize)(this.PictureBox)).EndInit();
            ((ISupportInitialize)(this.numQuantity)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
