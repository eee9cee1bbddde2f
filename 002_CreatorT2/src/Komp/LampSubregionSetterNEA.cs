/*
 * A dialog that applies one set of lamp settings to a range of lamps on a single line. The
 * embedded NEATeilnehmer control raises change events, and the handlers copy each new value into
 * the private fields. The two range spinners choose the first and last lamp, and each change
 * rewrites the control's caption. Clicking the set button walks the range and writes the cached
 * components, channels, switch type, destination and monitoring value into each CNEAteilnehmer in
 * GlobalVar.AnlNEA.Leuchten, then closes the form. A setting that raised no event while the dialog
 * was open is written with its field default.
 */
#region using Directives

using System;
using System.Drawing;
using System.Windows.Forms;

#endregion using Directives

namespace CreatorT2.Komp
{
    public class LampSubregionSetterNEA : Form
    {
        #region Deklarationen

        #region Controls und Felder

        private NumericUpDown numUpDownVon;
        private NumericUpDown numUpDownBis;
        private Label lblVon;
        private Label lblBis;
        private Button btnSet;

        /// <summary>
        /// Assigned twice: once in the constructor, then replaced by the instance that
        /// InitializeComponent creates and adds to the form.
        /// </summary>
        private NEATeilnehmer neaTeilnehmer1;
        private CheckBox cBoxNumberInDestination;

        private NumericUpDown numUpDownAnhang;

        /// <summary>
        /// Kept as text for setText; btnSet_Click parses it back and subtracts one to index
        /// Leuchten.
        /// </summary>
        private string lineNumber = "";
        private string destination = "";
        /// <summary>
        /// Written unchanged into Dimmwert of every lamp in the range.
        /// </summary>
        private int monitoring = 50;
        /// <summary>
        /// Values 0, 1 and 2 map to BL, DL and gDL in btnSet_Click; any other value leaves sArt of
        /// each lamp as it was.
        /// </summary>
        private int switchType = 0;
        // 1. Element an der LSA
        private string component1 = "";
        /// <summary>
        /// Cast directly to eEingangLSA8 when the component is built, so it must match that enum's
        /// values.
        /// </summary>
        private int channel1 = 0;
        private bool link1 = false;
        private bool invert1 = false;

        // 2. Element an der LSA
        private string component2 = "";
        private int channel2 = 0;
        private bool link2 = false;
        private bool invert2 = false;

        #endregion Controls und Felder

        #endregion Deklarationen

        #region Konstruktoren

        /// <summary>
        /// lineNr is taken as one-based, because btnSet_Click decrements it before indexing
        /// Leuchten.
        /// </summary>
        public LampSubregionSetterNEA(int lineNr)
        {
            this.neaTeilnehmer1 = new NEATeilnehmer();
            InitializeComponent();
            // Must run after InitializeComponent so the handlers attach to the instance actually
            // shown; subscribing earlier would hook the replaced constructor instance and no
            // change would ever reach the fields.
            this.initDelegates();
            this.lineNumber = lineNr.ToString();
            // Reads the spinners, so it also depends on InitializeComponent having run.
            this.updateNeaTeilnehmerText();
            this.initLanguage();
        }

        #endregion Konstruktoren

        #region Methoden

        /// <summary>
        /// Public, so the labels can be refreshed again after GlobalVar.Sprache changes.
        /// </summary>
        public void initLanguage()
        {
            this.lblBis.Text = CTexte.Dict_Bis[GlobalVar.Sprache];
            this.lblVon.Text = CTexte.Dict_Von[GlobalVar.Sprache];
            this.cBoxNumberInDestination.Text = CTexte.Dict_laufendeNummer[GlobalVar.Sprache];
            this.btnSet.Text = CTexte.Dict_setzeWerte[GlobalVar.Sprache];
        }

        private void initDelegates()
        {
            this.neaTeilnehmer1._destinationChanged +=
                new NEATeilnehmer.DestinationChangedHandler
                (neaTeilnehmer1__destinationChanged);
            this.neaTeilnehmer1._channelChanged +=
                new NEATeilnehmer.ChannelChangedHandler
                (neaTeilnehmer1__channelChanged);
            this.neaTeilnehmer1._extComponentChanged +=
                new NEATeilnehmer.ExtComponentChangedHandler
                (neaTeilnehmer1__extComponentChanged);
            this.neaTeilnehmer1._invertChanged +=
                new NEATeilnehmer.InvertChangedHandler
                (neaTeilnehmer1__invertChanged);
            this.neaTeilnehmer1._linkageChanged +=
                new NEATeilnehmer.LinkageChangedHandler
                (neaTeilnehmer1__linkageChanged);
            this.neaTeilnehmer1._monitoringChanged +=
                new NEATeilnehmer.MonitoringChangedHandler
                (neaTeilnehmer1__monitoringChanged);
            this.neaTeilnehmer1._switchTypeChanged +=
                new NEATeilnehmer.SwitchtypeChangedHandler
                (neaTeilnehmer1__switchTypeChanged);
        }

        private void neaTeilnehmer1__switchTypeChanged(int type, int line, int lamp)
        {
            this.switchType = type;
        }

        private void neaTeilnehmer1__monitoringChanged(int value, int line, int lamp)
        {
            this.monitoring = value;
        }

        /// <summary>
        /// linkNr 1 selects the first element; every other value, not only 2, goes to the second.
        /// </summary>
        private void neaTeilnehmer1__linkageChanged(int linkNr, bool link, int line, int lamp)
        {
            if (linkNr == 1)
            {
                this.link1 = link;
            }
            else
            {
                this.link2 = link;
            }
        }

        private void neaTeilnehmer1__invertChanged(int linkNr, bool state, int line, int lamp)
        {
            if (linkNr == 1)
            {
                this.invert1 = state;
            }
            else
            {
                this.invert2 = state;
            }
        }

        private void neaTeilnehmer1__extComponentChanged(int linkNr, string component, int line, int lamp)
        {
            if (linkNr == 1)
            {
                this.component1 = component;
            }
            else
            {
                this.component2 = component;
            }
        }

        private void neaTeilnehmer1__channelChanged(int linkNr, int channel, int line, int lamp)
        {
            if (linkNr == 1)
            {
                this.channel1 = channel;
            }
            else
            {
                this.channel2 = channel;
            }
        }

        private void neaTeilnehmer1__destinationChanged(string destination, int line, int lamp)
        {
            this.destination = destination;
        }

        /// <summary>
        /// With the designer defaults the caption reads "1 - 99".
        /// </summary>
        private void updateNeaTeilnehmerText()
        {
            String ausgabe = this.numUpDownVon.Value.ToString()
                             + " - " + this.numUpDownBis.Value.ToString();
            this.neaTeilnehmer1.setText(lineNumber, ausgabe);
        }

        #endregion Methoden

        #region Events

        private void numUpDownVon_ValueChanged(object sender, EventArgs e)
        {
            this.updateNeaTeilnehmerText();
        }

        private void numUpDownBis_ValueChanged(object sender, EventArgs e)
        {
            this.updateNeaTeilnehmerText();
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            // Turns the one-based spinner values into zero-based indices: Von 3 and Bis 5 give
            // lamps 2, 3 and 4. If Von is larger than Bis the loop never runs and the form just
            // closes.
            int von = Convert.ToInt16(this.numUpDownVon.Value) - 1;
            int bis = Convert.ToInt16(this.numUpDownBis.Value) - 1;
            int lineNr = Convert.ToInt16(this.lineNumber) - 1;
            CNEAteilnehmer neaTeilnehmer = null;
            // Counter for the suffix; it advances only for lamps that actually receive a numbered
            // destination.
            int numAnhang = Convert.ToInt16(this.numUpDownAnhang.Value);

            for (int lampNr = von; lampNr <= bis; lampNr++)
            {
                // Registered with the view before the lamp's settings are written.
                GlobalVar.Visu.NEAConfigView.nea300assignment.nea300BAUDLeuchten.addLamp(lampNr);
                neaTeilnehmer = GlobalVar.AnlNEA.Leuchten[lineNr][lampNr];
                // Die Komponenten enthalten ein Leerzeichen gefolgt von
                // der Subnetznummer:
                // "wichtig X"
                string[] komponenten1 = this.component1.Split(' ');
                string[] komponenten2 = this.component2.Split(' ');
                // Only the first slot is tested; when it is null, both slots are created fresh,
                // which replaces any existing second slot.
                if (neaTeilnehmer.verknListe[0] == null)
                {
                    neaTeilnehmer.verknListe[0] = new CVerknüpfung();
                    neaTeilnehmer.verknListe[1] = new CVerknüpfung();
                }
                // For "wichtig 3" the split yields two parts and subnet 3 is parsed with
                // Convert.ToInt16. Without a space, the element gets subnet 0 with inversion OFF,
                // and link1 and invert1 are ignored.
                if (komponenten1.Length > 1)
                {
                    // Built with inversion ON and switched to OFF only when invert1 is false, so a
                    // true invert1 keeps the constructor's setting.
                    neaTeilnehmer.verknListe[0].Komponente =
                        new CLSA8
                        (Convert.ToInt16(komponenten1[1]),
                        (eEingangLSA8)channel1,
                        eInvertEingSignal.ON);
                    if (this.link1)
                    {
                        ((CLSA8)neaTeilnehmer.verknListe[0].Komponente).VerkettKanäle =
                            eVerkettKanäle.ON;
                    }
                    if (this.invert1 == false)
                    {
                        ((CLSA8)neaTeilnehmer.verknListe[0].Komponente).InvertEingangssignal =
                            eInvertEingSignal.OFF;
                    }
                }
                else
                {
                    neaTeilnehmer.verknListe[0].Komponente =
                        new CLSA8(0, (eEingangLSA8)channel1, eInvertEingSignal.OFF);
                }
                // Same rules as the first element, using component2, channel2, link2 and invert2.
                if (komponenten2.Length > 1)
                {
                    neaTeilnehmer.verknListe[1].Komponente =
                        new CLSA8
                        (Convert.ToInt16(komponenten2[1]),
                        (eEingangLSA8)channel2,
                        eInvertEingSignal.ON);
                    if (this.link2)
                    {
                        ((CLSA8)neaTeilnehmer.verknListe[1].Komponente).VerkettKanäle =
                            eVerkettKanäle.ON;
                    }
                    if (this.invert2 == false)
                    {
                        ((CLSA8)neaTeilnehmer.verknListe[1].Komponente).InvertEingangssignal =
                            eInvertEingSignal.OFF;
                    }
                }
                else
                {
                    neaTeilnehmer.verknListe[1].Komponente =
                        new CLSA8(0, (eEingangLSA8)channel2, eInvertEingSignal.OFF);
                }

                // Overwrites sArt on every lamp in the range with the one cached switch type.
                switch (switchType)
                {
                    case 0:
                        neaTeilnehmer.sArt = CNEAteilnehmer.eSchaltungsArt.BL;
                        break;

                    case 1:
                        neaTeilnehmer.sArt = CNEAteilnehmer.eSchaltungsArt.DL;
                        break;

                    case 2:
                        neaTeilnehmer.sArt = CNEAteilnehmer.eSchaltungsArt.gDL;
                        break;
                }

                // Example: destination "Halle", suffix start 1, lamps 2 to 4 give "Halle 1",
                // "Halle 2" and "Halle 3"; unchecked, all three get "Halle".
                if (cBoxNumberInDestination.Checked == true)
                {
                    neaTeilnehmer.Zielort = destination + " " + numAnhang.ToString();
                    numAnhang++;
                }
                else
                {
                    neaTeilnehmer.Zielort = this.destination;
                }
                // The monitoring value from the control becomes the lamp's dimming value.
                neaTeilnehmer.Dimmwert = this.monitoring;
            }
            // Closes only after every lamp in the range has been written.
            this.Close();
        }

        #endregion Events

        #region Vom Designer erzeugter Code

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer adds container-owned components, so the
            // guard skips disposal in that case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.numUpDownVon = new NumericUpDown();
            this.numUpDownBis = new NumericUpDown();
            this.lblVon = new Label();
            this.lblBis = new Label();
            this.btnSet = new Button();
            this.cBoxNumberInDestination = new CheckBox();
            this.numUpDownAnhang = new NumericUpDown();
            this.neaTeilnehmer1 = new NEATeilnehmer();

            ((System.ComponentModel.ISupportInitialize)(this.numUpDownVon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownBis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownAnhang)).BeginInit();
            this.SuspendLayout();
            //
            // numUpDownVon
            //
            this.numUpDownVon.Location = new System.Drawing.Point(86, 12);
            this.numUpDownVon.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.numUpDownVon.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numUpDownVon.Name = "numUpDownVon";
            this.numUpDownVon.Size = new System.Drawing.Size(58, 20);
            this.numUpDownVon.TabIndex = 0;
            this.numUpDownVon.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numUpDownVon.ValueChanged += new EventHandler(this.numUpDownVon_ValueChanged);
            //
            // numUpDownBis
            //
            this.numUpDownBis.Location = new System.Drawing.Point(86, 38);
            this.numUpDownBis.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.numUpDownBis.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numUpDownBis.Name = "numUpDownBis";
            this.numUpDownBis.Size = new System.Drawing.Size(58, 20);
            this.numUpDownBis.TabIndex = 1;
            this.numUpDownBis.Value = new decimal(new int[] { 99, 0, 0, 0 });
            this.numUpDownBis.ValueChanged += new EventHandler(this.numUpDownBis_ValueChanged);
            //
            // lblVon
            //
            this.lblVon.AutoSize = true;
            this.lblVon.Location = new System.Drawing.Point(26, 14);
            this.lblVon.Name = "lblVon";
            this.lblVon.Size = new System.Drawing.Size(29, 13);
            this.lblVon.TabIndex = 2;
            this.lblVon.Text = "Von:";
            //
            // lblBis
            //
            this.lblBis.AutoSize = true;
            this.lblBis.Location = new System.Drawing.Point(26, 39);
            this.lblBis.Name = "lblBis";
            this.lblBis.Size = new System.Drawing.Size(24, 13);
            this.lblBis.TabIndex = 3;
            this.lblBis.Text = "Bis:";
            //
            // btnSet
            //
            this.btnSet.Location = new System.Drawing.Point(473, 30);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(80, 22);
            this.btnSet.TabIndex = 4;
            this.btnSet.Text = "Set Values";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new EventHandler(this.btnSet_Click);
            //
            // cBoxNumberInDestination
            //
            this.cBoxNumberInDestination.AutoSize = true;
            this.cBoxNumberInDestination.Checked = true;
            this.cBoxNumberInDestination.CheckState = CheckState.Checked;
            this.cBoxNumberInDestination.Location = new System.Drawing.Point(242, 13);
            this.cBoxNumberInDestination.Name = "cBoxNumberInDestination";
            this.cBoxNumberInDestination.Size = new System.Drawing.Size(166, 17);
            this.cBoxNumberInDestination.TabIndex = 6;
            this.cBoxNumberInDestination.Text = "laufende Nummer anhaengen";
            this.cBoxNumberInDestination.UseVisualStyleBackColor = true;
            //
            // numUpDownAnhang
            //
            this.numUpDownAnhang.Location = new System.Drawing.Point(242, 38);
            this.numUpDownAnhang.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numUpDownAnhang.Name = "numUpDownAnhang";
            this.numUpDownAnhang.Size = new System.Drawing.Size(58, 20);
            this.numUpDownAnhang.TabIndex = 7;
            this.numUpDownAnhang.Value = new decimal(new int[] { 1, 0, 0, 0 });
            //
            // neaTeilnehmer1
            //
            this.neaTeilnehmer1.Location = new System.Drawing.Point(13, 63);
            this.neaTeilnehmer1.Margin = new Padding(4);
            this.neaTeilnehmer1.Name = "neaTeilnehmer1";
            this.neaTeilnehmer1.Size = new System.Drawing.Size(592, 169);
            this.neaTeilnehmer1.TabIndex = 5;
            //
            // LampSubregionSetterNEA
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(579, 243);
            this.Controls.Add(this.numUpDownAnhang);
            this.Controls.Add(this.cBoxNumberInDestination);
            this.Controls.Add(this.neaTeilnehmer1);
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.lblBis);
            this.Controls.Add(this.lblVon);
            this.Controls.Add(this.numUpDownBis);
            this.Controls.Add(this.numUpDownVon);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LampSubregionSetterNEA";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "LampSubregionSetter";
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownVon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownBis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownAnhang)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Vom Windows Form-Designer generierter Code

        #region Private Felder

        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion Private Felder

        #endregion Vom Designer erzeugter Code
    }
}
