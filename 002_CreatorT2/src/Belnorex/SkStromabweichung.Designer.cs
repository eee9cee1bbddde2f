using System.ComponentModel;

using System.Windows.Forms;
using System.Dynamic;
using System.Drawing;

namespace CreatorT2.Belnorex
{
    partial class SkStromabweichung
    {
        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlStromabweichungSk1 = new System.Windows.Forms.Panel();
            this.nboxStromabw = new CreatorT2.Belnorex.NumBox_Schrittweite();
            this.lblProzent = new System.Windows.Forms.Label();
            this.lblStrAbw = new System.Windows.Forms.Label();
            this.pnlStromabweichungSk1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlStromabweichungSk1
            // 
            this.pnlStromabweichungSk1.AutoSize = true;
            this.pnlStromabweichungSk1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlStromabweichungSk1.Controls.Add(this.nboxStromabw);
            this.pnlStromabweichungSk1.Controls.Add(this.lblProzent);
            this.pnlStromabweichungSk1.Controls.Add(this.lblStrAbw);
            this.pnlStromabweichungSk1.Location = new System.Drawing.Point(5, 8);
            this.pnlStromabweichungSk1.Name = "pnlStromabweichungSk1";
            this.pnlStromabweichungSk1.Size = new System.Drawing.Size(150, 75);
            this.pnlStromabweichungSk1.TabIndex = 10;
            // 
            // nboxStromabw
            // 
            this.nboxStromabw.EingabeSollwert = 0;
            this.nboxStromabw.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nboxStromabw.IstWert = 50;
            this.nboxStromabw.Location = new System.Drawing.Point(49, 35);
            this.nboxStromabw.MaxLength = 3;
            this.nboxStromabw.MaxWert = 95;
            this.nboxStromabw.MinWert = 0;
            this.nboxStromabw.Name = "nboxStromabw";
            this.nboxStromabw.Schrittweite = 5;
            this.nboxStromabw.Size = new System.Drawing.Size(50, 24);
            this.nboxStromabw.TabIndex = 11;
            this.nboxStromabw.Text = "50";
            this.nboxStromabw.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nboxStromabw.WertChangedEvent += new CreatorT2.Belnorex.NumBox_II.WertChangedEventHandler(this.nboxStromabw_WertChangedEvent);
            // 
            // lblProzent
            // 
            this.lblProzent.AutoSize = true;
            this.lblProzent.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProzent.Location = new System.Drawing.Point(104, 39);
            this.lblProzent.Name = "lblProzent";
            this.lblProzent.Size = new System.Drawing.Size(21, 18);
            this.lblProzent.TabIndex = 10;
            this.lblProzent.Text = "%";
            // 
            // lblStrAbw
            // 
            this.lblStrAbw.AutoSize = true;
            this.lblStrAbw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStrAbw.Location = new System.Drawing.Point(18, 9);
            this.lblStrAbw.Name = "lblStrAbw";
            this.lblStrAbw.Size = new System.Drawing.Size(107, 15);
            this.lblStrAbw.TabIndex = 9;
            this.lblStrAbw.Text = "Stromabweichung";
            // 
            // SkStromabweichung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.Controls.Add(this.pnlStromabweichungSk1);
            this.Name = "SkStromabweichung";
            this.Size = new System.Drawing.Size(160, 90);
            this.pnlStromabweichungSk1.ResumeLayout(false);
            this.pnlStromabweichungSk1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Vom Komponenten-Designer generierter Code

        private Label lblStrAbw;
        int StromkreisNr = 1;
        public Panel pnlStromabweichungSk1;

        public int SkNr
        {
            get { return StromkreisNr; }
            set { StromkreisNr = value; }
        }

        private Label lblProzent;
        public NumBox_Schrittweite nboxStromabw;

        public eSprache Sprache
        {
            get
            { return PropertySprache == 1 ? eSprache.Deutsch : eSprache.Englisch; }
            set
            { PropertySprache = (int)value; }
        }

        public int LngSet
        { get { return PropertySprache; } }
        private int PropertySprache;


        public int PlatzNr;
    }
}
