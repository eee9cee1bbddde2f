namespace CreatorT2.Komp
{
    partial class SimpleLuminControl
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbL_1 = new System.Windows.Forms.TextBox();
            this.L1 = new System.Windows.Forms.Label();
            this.tbL_2 = new System.Windows.Forms.TextBox();
            this.L2 = new System.Windows.Forms.Label();
            this.tbL_3 = new System.Windows.Forms.TextBox();
            this.L3 = new System.Windows.Forms.Label();
            this.tbL_4 = new System.Windows.Forms.TextBox();
            this.L4 = new System.Windows.Forms.Label();
            this.tbL_5 = new System.Windows.Forms.TextBox();
            this.L5 = new System.Windows.Forms.Label();
            this.tbL_6 = new System.Windows.Forms.TextBox();
            this.L6 = new System.Windows.Forms.Label();
            this.tbL_7 = new System.Windows.Forms.TextBox();
            this.L7 = new System.Windows.Forms.Label();
            this.tbL_8 = new System.Windows.Forms.TextBox();
            this.L8 = new System.Windows.Forms.Label();
            this.tbL_9 = new System.Windows.Forms.TextBox();
            this.L9 = new System.Windows.Forms.Label();
            this.tbL_10 = new System.Windows.Forms.TextBox();
            this.L10 = new System.Windows.Forms.Label();
            this.tbL_11 = new System.Windows.Forms.TextBox();
            this.tbL_12 = new System.Windows.Forms.TextBox();
            this.tbL_13 = new System.Windows.Forms.TextBox();
            this.tbL_14 = new System.Windows.Forms.TextBox();
            this.tbL_15 = new System.Windows.Forms.TextBox();
            this.tbL_16 = new System.Windows.Forms.TextBox();
            this.tbL_17 = new System.Windows.Forms.TextBox();
            this.tbL_18 = new System.Windows.Forms.TextBox();
            this.tbL_19 = new System.Windows.Forms.TextBox();
            this.tbL_20 = new System.Windows.Forms.TextBox();
            this.L11 = new System.Windows.Forms.Label();
            this.L12 = new System.Windows.Forms.Label();
            this.L13 = new System.Windows.Forms.Label();
            this.L14 = new System.Windows.Forms.Label();
            this.L15 = new System.Windows.Forms.Label();
            this.L16 = new System.Windows.Forms.Label();
            this.L17 = new System.Windows.Forms.Label();
            this.L18 = new System.Windows.Forms.Label();
            this.L19 = new System.Windows.Forms.Label();
            this.L20 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // tbL_1
            // 
            this.tbL_1.Enabled = false;
            this.tbL_1.Location = new System.Drawing.Point(61, 32);
            this.tbL_1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tbL_1.MaxLength = 32;
            this.tbL_1.Name = "tbL_1";
            this.tbL_1.Size = new System.Drawing.Size(332, 22);
            this.tbL_1.TabIndex = 0;
            this.tbL_1.TextChanged += new System.EventHandler(this.tboxZielort_TextChanged);
            // 
            // L1
            // 
            this.L1.AutoSize = true;
            this.L1.Location = new System.Drawing.Point(31, 36);
            this.L1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.L1.Name = "L1";
            this.L1.Size = new System.Drawing.Size(16, 17);
            this.L1.TabIndex = 1;
            this.L1.Text = "1";
            // 
            // tbL_2
            // 
            this.tbL_2.Enabled = false;
            this.tbL_2.Location = new System.Drawing.Point(61, 64);
            this.tbL_2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tbL_2.MaxLength = 32;
            this.tbL_2.Name = "tbL_2";
            this.tbL_2.Size = new System.Drawing.Size(332, 22);
            this.tbL_2.TabIndex = 1;
            this.tbL_2.TextChanged += new System.EventHandler(this.tboxZielort_TextChanged);
            // 
            // L2
            // 
            this.L2.AutoSize = true;
            this.L2.Location = new System.Drawing.Point(31, 68);
            this.L2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.L2.Name = "L2";
            this.L2.Size = new System.Drawing.Size(16, 17);
            this.L2.TabIndex = 1;
            this.L2.Text = "2";
            // 
            // tbL_3
            // 
            this.tbL_3.Enabled = false;
            this.tbL_3.Location = new System.Drawing.Point(61, 96);
            this.tbL_3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tbL_3.MaxLength = 32;
            this.tbL_3.Name = "tbL_3";
            this.tbL_3.Size = new System.Drawing.Size(332, 22);
            this.tbL_3.TabIndex = 2;
            this.tbL_3.TextChanged += new System.EventHandler(this.tboxZielort_TextChanged);
            // 
            // L3
            // 
            this.L3.AutoSize = true;
            this.L3.Location = new System.Drawing.Point(31, 100);
            this.L3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.L3.Name = "L3";
            this.L3.Size = new System.Drawing.Size(16, 17);
            this.L3.TabIndex = 1;
            this.L3.Text = "3";
            // 
            // tbL_4
            // 
            this.tbL_4.Enabled = false;
            this.tbL_4.Location = new System.Drawing.Point(61, 128);
            this.tbL_4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tbL_4.MaxLength = 32;
            this.tbL_4.Name = "tbL_4";
            this.tbL_4.Size = new System.Drawing.Size(332, 22);
            this.tbL_4.TabIndex = 3;
            this.tbL_4.TextChanged += new System.EventHandler(this.tboxZielort_TextChanged);
            // 
            // L4
            // 
            this.L4.AutoSize = true;
            this.L4.Location = new System.Drawing.Point(31, 132);
            this.L4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.L4.Name = "L4";
            this.L4.Size = new System.Drawing.Size(16, 17);
            this.L4.TabIndex = 1;
            this.L4.Text = "4";
            // 
            // tbL_5
            // 
            this.tbL_5.Enabled = false;
            this.tbL_5.Location = new System.Drawing.Point(61, 160);
            this.tbL_5.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tbL_5.MaxLength = 32;
            this.tbL_5.Name = "tbL_5";
            this.tbL_5.Size = new System.Drawing.Size(332, 22);
            this.tbL_5.TabIndex = 4;
            this.tbL_5.TextChanged += new System.EventHandler(this.tboxZielort_TextChanged);
            // 
            // L5
            // 
            this.L5.AutoSize = true;
            this.L5.Location = new System.Drawing.Point(31, 164);
            this.L5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.L5.Name = "L5";
            this.L5.Size = new System.Drawing.Size(16, 17);
            this.L5.TabIndex = 1;
            this.L5.Text = "5";
            // 
            // tbL_6
            // 
            this.tbL_6.Enabled = false;
            this.tbL_6.Location = new System.Drawing.Point(61, 192);
            this.tbL_6.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tbL_6.MaxLength = 32;
            this.tbL_6.Name = "tbL_6";
            this.tbL_6.Size = new System.Drawing.Size(332, 22);
            this.tbL_6.TabIndex = 5;
            this.tbL_6.TextChanged += new System.EventHandler(this.tboxZielort_TextChanged);
            // 
            // L6
            // 
            this.L6.AutoSize = true;
            this.L6.Location = new System.Drawing.Point(31, 196);
            this.L6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.L6.Name = "L6";
            this.L6.Size = new System.Drawing.Size(16, 17);
            this.L6.TabIndex = 1;
            this.L6.Text = "6";
            // 
            // tbL_7
            // 
            this.tbL_7.Enabled = false;
            this.tbL_7.Location = new System.Drawing.Point(61, 224);
            this.tbL_7.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tbL_7.MaxLength = 32;
            this.tbL_7.Name = "tbL_7";
            this.tbL_7.Size = new System.Drawing.Size(332, 22);
            this.tbL_7.TabIndex = 6;
            this.tbL_7.TextChanged += new System.EventHandler(this.tboxZielort_TextChanged);
            // 
            // L7
            // 
            this.L7.AutoSize = true;
            this.L7.Location = new System.Drawing.Point(31, 228);
            this.L7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.L7.Name = "L7";
            this.L7.Size = new System.Drawing.Size(16, 17);
            this.L7.TabIndex = 1;
            this.L7.Text = "7";
            // 
            // tbL_8
            // 
            this.tbL_8.Enabled = false;
            this.tbL_8.Location = new System.Drawing.Point(61, 256);
            this.tbL_8.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tbL_8.MaxLength = 32;
            this.tbL_8.Name = "tbL_8";
            this.tbL_8.Size = new System.Drawing.Size(332, 22);
            this.tbL_8.TabIndex = 7;
            this.tbL_8.TextChanged += new System.EventHandler(this.tboxZielort_TextChanged);
            // 
            // L8
            // 
            this.L8.AutoSize = true;
            this.L8.Location = new System.Drawing.Point(31, 260);
            this.L8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.L8.Name = "L8";
            this.L8.Size = new System.Drawing.Size(16, 17);
            this.L8.TabIndex = 1;
            this.L8.Text = "8";
            // 
            // tbL_9
            // 
            this.tbL_9.Enabled = false;
            this.tbL_9.Location = new System.Drawing.Point(61, 288);
            this.tbL_9.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tbL_9.MaxLength = 32;
            this.tbL_9.Name = "tbL_9";
            this.tbL_9.Size = new System.Drawing.Size(332, 22);
            this.tbL_9.TabIndex = 8;
            this.tbL_9.TextChanged += new System.EventHandler(this.tboxZielort_TextChanged);
            // 
            // L9
            // 
            this.L9.AutoSize = true;
            this.L9.Location = new System.Drawing.Point(31, 292);
            this.L9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.L9.Name = "L9";
            this.L9.Size = new System.Drawing.Size(16, 17);
            this.L9.TabIndex = 1;
            this.L9.Text = "9";
            // 
            // tbL_10
            // 
            this.tbL_10.Enabled = false;
            this.tbL_10.Location = new System.Drawing.Point(61, 320);
            this.tbL_10.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tbL_10.MaxLength = 32;
            this.tbL_10.Name = "tbL_10";
            this.tbL_10.Size = new System.Drawing.Size(332, 22);
            this.tbL_10.TabIndex = 9;
            this.tbL_10.TextChanged += new System.EventHandler(this.tboxZielort_TextChanged);
            // 
            // L10
            // 
            this.L10.AutoSize = true;
            this.L10.Location = new System.Drawing.Point(25, 324);
            this.L10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.L10.Name = "L10";
            this.L10.Size = new System.Drawing.Size(24, 17);
            this.L10.TabIndex = 1;
            this.L10.Text = "10";
            // 
            // tbL_11
            // 
            this.tbL_11.Enabled = false;
            this.tbL_11.Location = new System.Drawing.Point(484, 32);
            this.tbL_11.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tbL_11.MaxLength = 32;
            this.tbL_11.Name = "tbL_11";
            this.tbL_11.Size = new System.Drawing.Size(332, 22);
            this.tbL_11.TabIndex = 10;
            this.tbL_11.TextChanged += new System.EventHandler(this.tboxZielort_TextChanged);
            // 
            // tbL_12
            // 
            this.tbL_12.Enabled = false;
            this.tbL_12.Location = new System.Drawing.Point(484, 64);
            this.tbL_12.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tbL_12.MaxLength = 32;
            this.tbL_12.Name = "tbL_12";
            this.tbL_12.Size = new System.Drawing.Size(332, 22);
            this.tbL_12.TabIndex = 11;
            this.tbL_12.TextChanged += new System.EventHandler(this.tboxZielort_TextChanged);
            // 
            // tbL_13
            // 
            this.tbL_13.Enabled = false;
            this.tbL_13.Location = new System.Drawing.Point(484, 96);
            this.tbL_13.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tbL_13.MaxLength = 32;
            this.tbL_13.Name = "tbL_13";
            this.tbL_13.Size = new System.Drawing.Size(332, 22);
            this.tbL_13.TabIndex = 12;
            this.tbL_13.TextChanged += new System.EventHandler(this.tboxZielort_TextChanged);
            // 
            // tbL_14
            // 
            this.tbL_14.Enabled = false;
            this.tbL_14.Location = new System.Drawing.Point(484, 128);
            this.tbL_14.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tbL_14.MaxLength = 32;
            this.tbL_14.Name = "tbL_14";
            this.tbL_14.Size = new System.Drawing.Size(332, 22);
            this.tbL_14.TabIndex = 13;
            this.tbL_14.TextChanged += new System.EventHandler(this.tboxZielort_TextChanged);
            // 
            // tbL_15
            // 
            this.tbL_15.Enabled = false;
            this.tbL_15.Location = new System.Drawing.Point(484, 160);
            this.tbL_15.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tbL_15.MaxLength = 32;
            this.tbL_15.Name = "tbL_15";
            this.tbL_15.Size = new System.Drawing.Size(332, 22);
            this.tbL_15.TabIndex = 14;
            this.tbL_15.TextChanged += new System.EventHandler(this.tboxZielort_TextChanged);
            // 
            // tbL_16
            // 
            this.tbL_16.Enabled = false;
            this.tbL_16.Location = new System.Drawing.Point(484, 192);
            this.tbL_16.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tbL_16.MaxLength = 32;
            this.tbL_16.Name = "tbL_16";
            this.tbL_16.Size = new System.Drawing.Size(332, 22);
            this.tbL_16.TabIndex = 15;
            this.tbL_16.TextChanged += new System.EventHandler(this.tboxZielort_TextChanged);
            // 
            // tbL_17
            // 
            this.tbL_17.Enabled = false;
            this.tbL_17.Location = new System.Drawing.Point(484, 224);
            this.tbL_17.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tbL_17.MaxLength = 32;
            this.tbL_17.Name = "tbL_17";
            this.tbL_17.Size = new System.Drawing.Size(332, 22);
            this.tbL_17.TabIndex = 16;
            this.tbL_17.TextChanged += new System.EventHandler(this.tboxZielort_TextChanged);
            // 
            // tbL_18
            // 
            this.tbL_18.Enabled = false;
            this.tbL_18.Location = new System.Drawing.Point(484, 256);
            this.tbL_18.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tbL_18.MaxLength = 32;
            this.tbL_18.Name = "tbL_18";
            this.tbL_18.Size = new System.Drawing.Size(332, 22);
            this.tbL_18.TabIndex = 17;
            this.tbL_18.TextChanged += new System.EventHandler(this.tboxZielort_TextChanged);
            // 
            // tbL_19
            // 
            this.tbL_19.Enabled = false;
            this.tbL_19.Location = new System.Drawing.Point(484, 288);
            this.tbL_19.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tbL_19.MaxLength = 32;
            this.tbL_19.Name = "tbL_19";
            this.tbL_19.Size = new System.Drawing.Size(332, 22);
            this.tbL_19.TabIndex = 18;
            this.tbL_19.TextChanged += new System.EventHandler(this.tboxZielort_TextChanged);
            // 
            // tbL_20
            // 
            this.tbL_20.Enabled = false;
            this.tbL_20.Location = new System.Drawing.Point(484, 320);
            this.tbL_20.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tbL_20.MaxLength = 32;
            this.tbL_20.Name = "tbL_20";
            this.tbL_20.Size = new System.Drawing.Size(332, 22);
            this.tbL_20.TabIndex = 19;
            this.tbL_20.TextChanged += new System.EventHandler(this.tboxZielort_TextChanged);
            // 
            // L11
            // 
            this.L11.AutoSize = true;
            this.L11.Location = new System.Drawing.Point(448, 36);
            this.L11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.L11.Name = "L11";
            this.L11.Size = new System.Drawing.Size(24, 17);
            this.L11.TabIndex = 1;
            this.L11.Text = "11";
            // 
            // L12
            // 
            this.L12.AutoSize = true;
            this.L12.Location = new System.Drawing.Point(448, 68);
            this.L12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.L12.Name = "L12";
            this.L12.Size = new System.Drawing.Size(24, 17);
            this.L12.TabIndex = 1;
            this.L12.Text = "12";
            // 
            // L13
            // 
            this.L13.AutoSize = true;
            this.L13.Location = new System.Drawing.Point(448, 100);
            this.L13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.L13.Name = "L13";
            this.L13.Size = new System.Drawing.Size(24, 17);
            this.L13.TabIndex = 1;
            this.L13.Text = "13";
            // 
            // L14
            // 
            this.L14.AutoSize = true;
            this.L14.Location = new System.Drawing.Point(448, 132);
            this.L14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.L14.Name = "L14";
            this.L14.Size = new System.Drawing.Size(24, 17);
            this.L14.TabIndex = 1;
            this.L14.Text = "14";
            // 
            // L15
            // 
            this.L15.AutoSize = true;
            this.L15.Location = new System.Drawing.Point(448, 164);
            this.L15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.L15.Name = "L15";
            this.L15.Size = new System.Drawing.Size(24, 17);
            this.L15.TabIndex = 1;
            this.L15.Text = "15";
            // 
            // L16
            // 
            this.L16.AutoSize = true;
            this.L16.Location = new System.Drawing.Point(448, 196);
            this.L16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.L16.Name = "L16";
            this.L16.Size = new System.Drawing.Size(24, 17);
            this.L16.TabIndex = 1;
            this.L16.Text = "16";
            // 
            // L17
            // 
            this.L17.AutoSize = true;
            this.L17.Location = new System.Drawing.Point(448, 228);
            this.L17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.L17.Name = "L17";
            this.L17.Size = new System.Drawing.Size(24, 17);
            this.L17.TabIndex = 1;
            this.L17.Text = "17";
            // 
            // L18
            // 
            this.L18.AutoSize = true;
            this.L18.Location = new System.Drawing.Point(448, 260);
            this.L18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.L18.Name = "L18";
            this.L18.Size = new System.Drawing.Size(24, 17);
            this.L18.TabIndex = 1;
            this.L18.Text = "18";
            // 
            // L19
            // 
            this.L19.AutoSize = true;
            this.L19.Location = new System.Drawing.Point(448, 292);
            this.L19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.L19.Name = "L19";
            this.L19.Size = new System.Drawing.Size(24, 17);
            this.L19.TabIndex = 1;
            this.L19.Text = "19";
            // 
            // L20
            // 
            this.L20.AutoSize = true;
            this.L20.Location = new System.Drawing.Point(448, 324);
            this.L20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.L20.Name = "L20";
            this.L20.Size = new System.Drawing.Size(24, 17);
            this.L20.TabIndex = 1;
            this.L20.Text = "20";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(333, 352);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 17);
            this.label1.TabIndex = 20;
            // 
            // SimpleLuminControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.L20);
            this.Controls.Add(this.L10);
            this.Controls.Add(this.L19);
            this.Controls.Add(this.L9);
            this.Controls.Add(this.L18);
            this.Controls.Add(this.L8);
            this.Controls.Add(this.L17);
            this.Controls.Add(this.L7);
            this.Controls.Add(this.L16);
            this.Controls.Add(this.L6);
            this.Controls.Add(this.L15);
            this.Controls.Add(this.L5);
            this.Controls.Add(this.L14);
            this.Controls.Add(this.L4);
            this.Controls.Add(this.L13);
            this.Controls.Add(this.L3);
            this.Controls.Add(this.L12);
            this.Controls.Add(this.L2);
            this.Controls.Add(this.L11);
            this.Controls.Add(this.L1);
            this.Controls.Add(this.tbL_20);
            this.Controls.Add(this.tbL_10);
            this.Controls.Add(this.tbL_19);
            this.Controls.Add(this.tbL_9);
            this.Controls.Add(this.tbL_18);
            this.Controls.Add(this.tbL_8);
            this.Controls.Add(this.tbL_17);
            this.Controls.Add(this.tbL_7);
            this.Controls.Add(this.tbL_16);
            this.Controls.Add(this.tbL_6);
            this.Controls.Add(this.tbL_15);
            this.Controls.Add(this.tbL_5);
            this.Controls.Add(this.tbL_14);
            this.Controls.Add(this.tbL_4);
            this.Controls.Add(this.tbL_13);
            this.Controls.Add(this.tbL_3);
            this.Controls.Add(this.tbL_12);
            this.Controls.Add(this.tbL_2);
            this.Controls.Add(this.tbL_11);
            this.Controls.Add(this.tbL_1);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "SimpleLuminControl";
            this.Size = new System.Drawing.Size(848, 379);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox tbL_1;
        private System.Windows.Forms.Label L1;
        private System.Windows.Forms.TextBox tbL_2;
        private System.Windows.Forms.Label L2;
        private System.Windows.Forms.TextBox tbL_3;
        private System.Windows.Forms.Label L3;
        private System.Windows.Forms.TextBox tbL_4;
        private System.Windows.Forms.Label L4;
        private System.Windows.Forms.TextBox tbL_5;
        private System.Windows.Forms.Label L5;
        private System.Windows.Forms.TextBox tbL_6;
        private System.Windows.Forms.Label L6;
        private System.Windows.Forms.TextBox tbL_7;
        private System.Windows.Forms.Label L7;
        private System.Windows.Forms.TextBox tbL_8;
        private System.Windows.Forms.Label L8;
        private System.Windows.Forms.TextBox tbL_9;
        private System.Windows.Forms.Label L9;
        private System.Windows.Forms.TextBox tbL_10;
        private System.Windows.Forms.Label L10;
        private System.Windows.Forms.TextBox tbL_11;
        private System.Windows.Forms.TextBox tbL_12;
        private System.Windows.Forms.TextBox tbL_13;
        private System.Windows.Forms.TextBox tbL_14;
        private System.Windows.Forms.TextBox tbL_15;
        private System.Windows.Forms.TextBox tbL_16;
        private System.Windows.Forms.TextBox tbL_17;
        private System.Windows.Forms.TextBox tbL_18;
        private System.Windows.Forms.TextBox tbL_19;
        private System.Windows.Forms.TextBox tbL_20;
        private System.Windows.Forms.Label L11;
        private System.Windows.Forms.Label L12;
        private System.Windows.Forms.Label L13;
        private System.Windows.Forms.Label L14;
        private System.Windows.Forms.Label L15;
        private System.Windows.Forms.Label L16;
        private System.Windows.Forms.Label L17;
        private System.Windows.Forms.Label L18;
        private System.Windows.Forms.Label L19;
        private System.Windows.Forms.Label L20;
        private System.Windows.Forms.Label label1;
    }
}
