namespace CreatorT2.Komp
{
    partial class ExtKomp_8_Destinations
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        private void InitializeComponent()
        {
            this.lblZielort = new System.Windows.Forms.Label();
            this.lblNr1 = new System.Windows.Forms.Label();
            this.tboxZielort1 = new System.Windows.Forms.TextBox();
            this.lblNr2 = new System.Windows.Forms.Label();
            this.tboxZielort2 = new System.Windows.Forms.TextBox();
            this.lblNr3 = new System.Windows.Forms.Label();
            this.tboxZielort3 = new System.Windows.Forms.TextBox();
            this.lblNr4 = new System.Windows.Forms.Label();
            this.tboxZielort4 = new System.Windows.Forms.TextBox();
            this.lblNr5 = new System.Windows.Forms.Label();
            this.tboxZielort5 = new System.Windows.Forms.TextBox();
            this.lblNr6 = new System.Windows.Forms.Label();
            this.tboxZielort6 = new System.Windows.Forms.TextBox();
            this.lblNr7 = new System.Windows.Forms.Label();
            this.tboxZielort7 = new System.Windows.Forms.TextBox();
            this.lblNr8 = new System.Windows.Forms.Label();
            this.tboxZielort8 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblZielort
            // 
            this.lblZielort.Location = new System.Drawing.Point(40, 8);
            this.lblZielort.Name = "lblZielort";
            this.lblZielort.Size = new System.Drawing.Size(300, 16);
            this.lblZielort.TabIndex = 0;
            this.lblZielort.Text = "Zielort";
            // 
            // lblNr1
            // 
            this.lblNr1.Enabled = false;
            this.lblNr1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNr1.Location = new System.Drawing.Point(5, 32);
            this.lblNr1.Name = "lblNr1";
            this.lblNr1.Size = new System.Drawing.Size(30, 18);
            this.lblNr1.TabIndex = 1;
            this.lblNr1.Text = "1";
            // 
            // tboxZielort1
            // 
            this.tboxZielort1.Enabled = false;
            this.tboxZielort1.Location = new System.Drawing.Point(40, 30);
            this.tboxZielort1.MaxLength = 20;
            this.tboxZielort1.Name = "tboxZielort1";
            this.tboxZielort1.Size = new System.Drawing.Size(300, 20);
            this.tboxZielort1.TabIndex = 2;
            this.tboxZielort1.TextChanged += new System.EventHandler(this.tboxZielort_TextChanged);
            // 
            // lblNr2
            // 
            this.lblNr2.Enabled = false;
            this.lblNr2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNr2.Location = new System.Drawing.Point(5, 62);
            this.lblNr2.Name = "lblNr2";
            this.lblNr2.Size = new System.Drawing.Size(30, 18);
            this.lblNr2.TabIndex = 3;
            this.lblNr2.Text = "2";
            // 
            // tboxZielort2
            // 
            this.tboxZielort2.Enabled = false;
            this.tboxZielort2.Location = new System.Drawing.Point(40, 60);
            this.tboxZielort2.MaxLength = 20;
            this.tboxZielort2.Name = "tboxZielort2";
            this.tboxZielort2.Size = new System.Drawing.Size(300, 20);
            this.tboxZielort2.TabIndex = 4;
            this.tboxZielort2.TextChanged += new System.EventHandler(this.tboxZielort_TextChanged);
            // 
            // lblNr3
            // 
            this.lblNr3.Enabled = false;
            this.lblNr3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNr3.Location = new System.Drawing.Point(5, 92);
            this.lblNr3.Name = "lblNr3";
            this.lblNr3.Size = new System.Drawing.Size(30, 18);
            this.lblNr3.TabIndex = 5;
            this.lblNr3.Text = "3";
            // 
            // tboxZielort3
            // 
            this.tboxZielort3.Enabled = false;
            this.tboxZielort3.Location = new System.Drawing.Point(40, 90);
            this.tboxZielort3.MaxLength = 20;
            this.tboxZielort3.Name = "tboxZielort3";
            this.tboxZielort3.Size = new System.Drawing.Size(300, 20);
            this.tboxZielort3.TabIndex = 6;
            this.tboxZielort3.TextChanged += new System.EventHandler(this.tboxZielort_TextChanged);
            // 
            // lblNr4
            // 
            this.lblNr4.Enabled = false;
            this.lblNr4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNr4.Location = new System.Drawing.Point(5, 122);
            this.lblNr4.Name = "lblNr4";
            this.lblNr4.Size = new System.Drawing.Size(30, 18);
            this.lblNr4.TabIndex = 7;
            this.lblNr4.Text = "4";
            // 
            // tboxZielort4
            // 
            this.tboxZielort4.Enabled = false;
            this.tboxZielort4.Location = new System.Drawing.Point(40, 120);
            this.tboxZielort4.MaxLength = 20;
            this.tboxZielort4.Name = "tboxZielort4";
            this.tboxZielort4.Size = new System.Drawing.Size(300, 20);
            this.tboxZielort4.TabIndex = 8;
            this.tboxZielort4.TextChanged += new System.EventHandler(this.tboxZielort_TextChanged);
            // 
            // lblNr5
            // 
            this.lblNr5.Enabled = false;
            this.lblNr5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNr5.Location = new System.Drawing.Point(5, 152);
            this.lblNr5.Name = "lblNr5";
            this.lblNr5.Size = new System.Drawing.Size(30, 18);
            this.lblNr5.TabIndex = 9;
            this.lblNr5.Text = "5";
            // 
            // tboxZielort5
            // 
            this.tboxZielort5.Enabled = false;
            this.tboxZielort5.Location = new System.Drawing.Point(40, 150);
            this.tboxZielort5.MaxLength = 20;
            this.tboxZielort5.Name = "tboxZielort5";
            this.tboxZielort5.Size = new System.Drawing.Size(300, 20);
            this.tboxZielort5.TabIndex = 10;
            this.tboxZielort5.TextChanged += new System.EventHandler(this.tboxZielort_TextChanged);
            // 
            // lblNr6
            // 
            this.lblNr6.Enabled = false;
            this.lblNr6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNr6.Location = new System.Drawing.Point(5, 182);
            this.lblNr6.Name = "lblNr6";
            this.lblNr6.Size = new System.Drawing.Size(30, 18);
            this.lblNr6.TabIndex = 11;
            this.lblNr6.Text = "6";
            // 
            // tboxZielort6
            // 
            this.tboxZielort6.Enabled = false;
            this.tboxZielort6.Location = new System.Drawing.Point(40, 180);
            this.tboxZielort6.MaxLength = 20;
            this.tboxZielort6.Name = "tboxZielort6";
            this.tboxZielort6.Size = new System.Drawing.Size(300, 20);
            this.tboxZielort6.TabIndex = 12;
            this.tboxZielort6.TextChanged += new System.EventHandler(this.tboxZielort_TextChanged);
            // 
            // lblNr7
            // 
            this.lblNr7.Enabled = false;
            this.lblNr7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNr7.Location = new System.Drawing.Point(5, 212);
            this.lblNr7.Name = "lblNr7";
            this.lblNr7.Size = new System.Drawing.Size(30, 18);
            this.lblNr7.TabIndex = 13;
            this.lblNr7.Text = "7";
            // 
            // tboxZielort7
            // 
            this.tboxZielort7.Enabled = false;
            this.tboxZielort7.Location = new System.Drawing.Point(40, 210);
            this.tboxZielort7.MaxLength = 20;
            this.tboxZielort7.Name = "tboxZielort7";
            this.tboxZielort7.Size = new System.Drawing.Size(300, 20);
            this.tboxZielort7.TabIndex = 14;
            this.tboxZielort7.TextChanged += new System.EventHandler(this.tboxZielort_TextChanged);
            // 
            // lblNr8
            // 
            this.lblNr8.Enabled = false;
            this.lblNr8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNr8.Location = new System.Drawing.Point(5, 242);
            this.lblNr8.Name = "lblNr8";
            this.lblNr8.Size = new System.Drawing.Size(30, 18);
            this.lblNr8.TabIndex = 15;
            this.lblNr8.Text = "8";
            // 
            // tboxZielort8
            // 
            this.tboxZielort8.Enabled = false;
            this.tboxZielort8.Location = new System.Drawing.Point(40, 240);
            this.tboxZielort8.MaxLength = 20;
            this.tboxZielort8.Name = "tboxZielort8";
            this.tboxZielort8.Size = new System.Drawing.Size(300, 20);
            this.tboxZielort8.TabIndex = 16;
            this.tboxZielort8.TextChanged += new System.EventHandler(this.tboxZielort_TextChanged);
            // 
            // ExtKomp_8_Destinations
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.lblZielort);
            this.Controls.Add(this.lblNr1);
            this.Controls.Add(this.tboxZielort1);
            this.Controls.Add(this.lblNr2);
            this.Controls.Add(this.tboxZielort2);
            this.Controls.Add(this.lblNr3);
            this.Controls.Add(this.tboxZielort3);
            this.Controls.Add(this.lblNr4);
            this.Controls.Add(this.tboxZielort4);
            this.Controls.Add(this.lblNr5);
            this.Controls.Add(this.tboxZielort5);
            this.Controls.Add(this.lblNr6);
            this.Controls.Add(this.tboxZielort6);
            this.Controls.Add(this.lblNr7);
            this.Controls.Add(this.tboxZielort7);
            this.Controls.Add(this.lblNr8);
            this.Controls.Add(this.tboxZielort8);
            this.Name = "ExtKomp_8_Destinations";
            this.Size = new System.Drawing.Size(362, 453);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblZielort;
        private System.Windows.Forms.Label lblNr1;
        private System.Windows.Forms.TextBox tboxZielort1;
        private System.Windows.Forms.Label lblNr2;
        private System.Windows.Forms.TextBox tboxZielort2;
        private System.Windows.Forms.Label lblNr3;
        private System.Windows.Forms.TextBox tboxZielort3;
        private System.Windows.Forms.Label lblNr4;
        private System.Windows.Forms.TextBox tboxZielort4;
        private System.Windows.Forms.Label lblNr5;
        private System.Windows.Forms.TextBox tboxZielort5;
        private System.Windows.Forms.Label lblNr6;
        private System.Windows.Forms.TextBox tboxZielort6;
        private System.Windows.Forms.Label lblNr7;
        private System.Windows.Forms.TextBox tboxZielort7;
        private System.Windows.Forms.Label lblNr8;
        private System.Windows.Forms.TextBox tboxZielort8;
    }
}
