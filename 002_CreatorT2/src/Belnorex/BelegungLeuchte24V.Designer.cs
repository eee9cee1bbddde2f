using CreatorT2.Komp;

namespace CreatorT2.Belnorex
{
    partial class BelegungLeuchte24V
    {
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timTestAusgabeMausXY_Abs = new System.Windows.Forms.Timer(this.components);
            this.btnL_1 = new System.Windows.Forms.Button();
            this.btnL_2 = new System.Windows.Forms.Button();
            this.btnL_4 = new System.Windows.Forms.Button();
            this.cboxL_1 = new System.Windows.Forms.ComboBox();
            this.btnL_3 = new System.Windows.Forms.Button();
            this.cboxL_2 = new System.Windows.Forms.ComboBox();
            this.btnL_5 = new System.Windows.Forms.Button();
            this.cboxL_5 = new System.Windows.Forms.ComboBox();
            this.cboxL_4 = new System.Windows.Forms.ComboBox();
            this.cboxL_3 = new System.Windows.Forms.ComboBox();
            this.btnL_6 = new System.Windows.Forms.Button();
            this.btnL_7 = new System.Windows.Forms.Button();
            this.btnL_9 = new System.Windows.Forms.Button();
            this.cboxL_6 = new System.Windows.Forms.ComboBox();
            this.btnL_8 = new System.Windows.Forms.Button();
            this.cboxL_7 = new System.Windows.Forms.ComboBox();
            this.btnL_10 = new System.Windows.Forms.Button();
            this.cboxL_10 = new System.Windows.Forms.ComboBox();
            this.cboxL_9 = new System.Windows.Forms.ComboBox();
            this.cboxL_8 = new System.Windows.Forms.ComboBox();
            this.btnL_11 = new System.Windows.Forms.Button();
            this.btnL_12 = new System.Windows.Forms.Button();
            this.btnL_14 = new System.Windows.Forms.Button();
            this.cboxL_11 = new System.Windows.Forms.ComboBox();
            this.btnL_13 = new System.Windows.Forms.Button();
            this.cboxL_12 = new System.Windows.Forms.ComboBox();
            this.btnL_15 = new System.Windows.Forms.Button();
            this.cboxL_15 = new System.Windows.Forms.ComboBox();
            this.cboxL_14 = new System.Windows.Forms.ComboBox();
            this.cboxL_13 = new System.Windows.Forms.ComboBox();
            this.btnL_16 = new System.Windows.Forms.Button();
            this.btnL_17 = new System.Windows.Forms.Button();
            this.btnL_19 = new System.Windows.Forms.Button();
            this.cboxL_16 = new System.Windows.Forms.ComboBox();
            this.btnL_18 = new System.Windows.Forms.Button();
            this.cboxL_17 = new System.Windows.Forms.ComboBox();
            this.btnL_20 = new System.Windows.Forms.Button();
            this.cboxL_20 = new System.Windows.Forms.ComboBox();
            this.cboxL_19 = new System.Windows.Forms.ComboBox();
            this.cboxL_18 = new System.Windows.Forms.ComboBox();
            this.lblClipBart = new System.Windows.Forms.Label();
            this.picBoxLampe = new System.Windows.Forms.PictureBox();
            this.lblTest2 = new System.Windows.Forms.Label();
            this.lblTest1 = new System.Windows.Forms.Label();
            this.lblX_Abs = new System.Windows.Forms.Label();
            this.lblY_Abs = new System.Windows.Forms.Label();
            this.cBactiv_1 = new System.Windows.Forms.CheckBox();
            this.cBactiv_2 = new System.Windows.Forms.CheckBox();
            this.cBactiv_3 = new System.Windows.Forms.CheckBox();
            this.cBactiv_4 = new System.Windows.Forms.CheckBox();
            this.cBactiv_5 = new System.Windows.Forms.CheckBox();
            this.cBactiv_6 = new System.Windows.Forms.CheckBox();
            this.cBactiv_7 = new System.Windows.Forms.CheckBox();
            this.cBactiv_8 = new System.Windows.Forms.CheckBox();
            this.cBactiv_9 = new System.Windows.Forms.CheckBox();
            this.cBactiv_10 = new System.Windows.Forms.CheckBox();
            this.cBactiv_11 = new System.Windows.Forms.CheckBox();
            this.cBactiv_12 = new System.Windows.Forms.CheckBox();
            this.cBactiv_13 = new System.Windows.Forms.CheckBox();
            this.cBactiv_14 = new System.Windows.Forms.CheckBox();
            this.cBactiv_15 = new System.Windows.Forms.CheckBox();
            this.cBactiv_16 = new System.Windows.Forms.CheckBox();
            this.cBactiv_17 = new System.Windows.Forms.CheckBox();
            this.cBactiv_18 = new System.Windows.Forms.CheckBox();
            this.cBactiv_19 = new System.Windows.Forms.CheckBox();
            this.cBactiv_20 = new System.Windows.Forms.CheckBox();
            this.lblActiv1 = new System.Windows.Forms.Label();
            this.lblActiv2 = new System.Windows.Forms.Label();
            this.btnLuminaieres = new System.Windows.Forms.Button();
            this.panelLumins = new System.Windows.Forms.Panel();
            this.btnCode = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxLampe)).BeginInit();
            this.panelLumins.SuspendLayout();
            this.SuspendLayout();
            // 
            // timTestAusgabeMausXY_Abs
            // 
            this.timTestAusgabeMausXY_Abs.Interval = 300;
            this.timTestAusgabeMausXY_Abs.Tick += new System.EventHandler(this.TimTestAusgabeMausXY_Abs_Tick);
            // 
            // btnL_1
            // 
            this.btnL_1.Enabled = false;
            this.btnL_1.Location = new System.Drawing.Point(107, 26);
            this.btnL_1.Name = "btnL_1";
            this.btnL_1.Size = new System.Drawing.Size(30, 22);
            this.btnL_1.TabIndex = 210;
            this.btnL_1.Text = "1";
            this.btnL_1.UseVisualStyleBackColor = true;
            this.btnL_1.Click += new System.EventHandler(this.BtnL_Click);
            this.btnL_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            // 
            // btnL_2
            // 
            this.btnL_2.Enabled = false;
            this.btnL_2.Location = new System.Drawing.Point(107, 48);
            this.btnL_2.Name = "btnL_2";
            this.btnL_2.Size = new System.Drawing.Size(30, 22);
            this.btnL_2.TabIndex = 212;
            this.btnL_2.Text = "2";
            this.btnL_2.UseVisualStyleBackColor = true;
            this.btnL_2.Click += new System.EventHandler(this.BtnL_Click);
            this.btnL_2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            // 
            // btnL_4
            // 
            this.btnL_4.Enabled = false;
            this.btnL_4.Location = new System.Drawing.Point(107, 92);
            this.btnL_4.Name = "btnL_4";
            this.btnL_4.Size = new System.Drawing.Size(30, 22);
            this.btnL_4.TabIndex = 216;
            this.btnL_4.Text = "4";
            this.btnL_4.UseVisualStyleBackColor = true;
            this.btnL_4.Click += new System.EventHandler(this.BtnL_Click);
            this.btnL_4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            // 
            // cboxL_1
            // 
            this.cboxL_1.AllowDrop = true;
            this.cboxL_1.BackColor = System.Drawing.SystemColors.Window;
            this.cboxL_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cboxL_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxL_1.DropDownWidth = 125;
            this.cboxL_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboxL_1.FormattingEnabled = true;
            this.cboxL_1.IntegralHeight = false;
            this.cboxL_1.Location = new System.Drawing.Point(5, 27);
            this.cboxL_1.Name = "cboxL_1";
            this.cboxL_1.Size = new System.Drawing.Size(100, 20);
            this.cboxL_1.TabIndex = 209;
            this.cboxL_1.Tag = "1";
            this.cboxL_1.SelectedIndexChanged += new System.EventHandler(this.CboxL_SelectedIndexChanged);
            this.cboxL_1.DragDrop += new System.Windows.Forms.DragEventHandler(this.CboxL_DragDrop);
            this.cboxL_1.DragEnter += new System.Windows.Forms.DragEventHandler(this.CboxL_DragEnter);
            this.cboxL_1.DragOver += new System.Windows.Forms.DragEventHandler(this.CboxL_DragOver);
            this.cboxL_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            this.cboxL_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CboxL_MouseDown);
            // 
            // btnL_3
            // 
            this.btnL_3.Enabled = false;
            this.btnL_3.Location = new System.Drawing.Point(107, 70);
            this.btnL_3.Name = "btnL_3";
            this.btnL_3.Size = new System.Drawing.Size(30, 22);
            this.btnL_3.TabIndex = 214;
            this.btnL_3.Text = "3";
            this.btnL_3.UseVisualStyleBackColor = true;
            this.btnL_3.Click += new System.EventHandler(this.BtnL_Click);
            this.btnL_3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            // 
            // cboxL_2
            // 
            this.cboxL_2.AllowDrop = true;
            this.cboxL_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cboxL_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxL_2.DropDownWidth = 125;
            this.cboxL_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboxL_2.FormattingEnabled = true;
            this.cboxL_2.IntegralHeight = false;
            this.cboxL_2.Location = new System.Drawing.Point(5, 49);
            this.cboxL_2.Name = "cboxL_2";
            this.cboxL_2.Size = new System.Drawing.Size(100, 20);
            this.cboxL_2.TabIndex = 211;
            this.cboxL_2.Tag = "2";
            this.cboxL_2.SelectedIndexChanged += new System.EventHandler(this.CboxL_SelectedIndexChanged);
            this.cboxL_2.DragDrop += new System.Windows.Forms.DragEventHandler(this.CboxL_DragDrop);
            this.cboxL_2.DragEnter += new System.Windows.Forms.DragEventHandler(this.CboxL_DragEnter);
            this.cboxL_2.DragOver += new System.Windows.Forms.DragEventHandler(this.CboxL_DragOver);
            this.cboxL_2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            this.cboxL_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CboxL_MouseDown);
            // 
            // btnL_5
            // 
            this.btnL_5.Enabled = false;
            this.btnL_5.Location = new System.Drawing.Point(107, 114);
            this.btnL_5.Name = "btnL_5";
            this.btnL_5.Size = new System.Drawing.Size(30, 22);
            this.btnL_5.TabIndex = 218;
            this.btnL_5.Text = "5";
            this.btnL_5.UseVisualStyleBackColor = true;
            this.btnL_5.Click += new System.EventHandler(this.BtnL_Click);
            this.btnL_5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            // 
            // cboxL_5
            // 
            this.cboxL_5.AllowDrop = true;
            this.cboxL_5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cboxL_5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxL_5.DropDownWidth = 125;
            this.cboxL_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboxL_5.FormattingEnabled = true;
            this.cboxL_5.IntegralHeight = false;
            this.cboxL_5.Location = new System.Drawing.Point(5, 115);
            this.cboxL_5.Name = "cboxL_5";
            this.cboxL_5.Size = new System.Drawing.Size(100, 20);
            this.cboxL_5.TabIndex = 217;
            this.cboxL_5.Tag = "5";
            this.cboxL_5.SelectedIndexChanged += new System.EventHandler(this.CboxL_SelectedIndexChanged);
            this.cboxL_5.DragDrop += new System.Windows.Forms.DragEventHandler(this.CboxL_DragDrop);
            this.cboxL_5.DragEnter += new System.Windows.Forms.DragEventHandler(this.CboxL_DragEnter);
            this.cboxL_5.DragOver += new System.Windows.Forms.DragEventHandler(this.CboxL_DragOver);
            this.cboxL_5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            this.cboxL_5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CboxL_MouseDown);
            // 
            // cboxL_4
            // 
            this.cboxL_4.AllowDrop = true;
            this.cboxL_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cboxL_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxL_4.DropDownWidth = 125;
            this.cboxL_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboxL_4.FormattingEnabled = true;
            this.cboxL_4.IntegralHeight = false;
            this.cboxL_4.Location = new System.Drawing.Point(5, 93);
            this.cboxL_4.Name = "cboxL_4";
            this.cboxL_4.Size = new System.Drawing.Size(100, 20);
            this.cboxL_4.TabIndex = 215;
            this.cboxL_4.Tag = "4";
            this.cboxL_4.SelectedIndexChanged += new System.EventHandler(this.CboxL_SelectedIndexChanged);
            this.cboxL_4.DragDrop += new System.Windows.Forms.DragEventHandler(this.CboxL_DragDrop);
            this.cboxL_4.DragEnter += new System.Windows.Forms.DragEventHandler(this.CboxL_DragEnter);
            this.cboxL_4.DragOver += new System.Windows.Forms.DragEventHandler(this.CboxL_DragOver);
            this.cboxL_4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            this.cboxL_4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CboxL_MouseDown);
            // 
            // cboxL_3
            // 
            this.cboxL_3.AllowDrop = true;
            this.cboxL_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cboxL_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxL_3.DropDownWidth = 125;
            this.cboxL_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboxL_3.FormattingEnabled = true;
            this.cboxL_3.IntegralHeight = false;
            this.cboxL_3.Location = new System.Drawing.Point(5, 71);
            this.cboxL_3.Name = "cboxL_3";
            this.cboxL_3.Size = new System.Drawing.Size(100, 20);
            this.cboxL_3.TabIndex = 213;
            this.cboxL_3.Tag = "3";
            this.cboxL_3.SelectedIndexChanged += new System.EventHandler(this.CboxL_SelectedIndexChanged);
            this.cboxL_3.DragDrop += new System.Windows.Forms.DragEventHandler(this.CboxL_DragDrop);
            this.cboxL_3.DragEnter += new System.Windows.Forms.DragEventHandler(this.CboxL_DragEnter);
            this.cboxL_3.DragOver += new System.Windows.Forms.DragEventHandler(this.CboxL_DragOver);
            this.cboxL_3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            this.cboxL_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CboxL_MouseDown);
            // 
            // btnL_6
            // 
            this.btnL_6.Enabled = false;
            this.btnL_6.Location = new System.Drawing.Point(180, 26);
            this.btnL_6.Name = "btnL_6";
            this.btnL_6.Size = new System.Drawing.Size(30, 22);
            this.btnL_6.TabIndex = 220;
            this.btnL_6.Text = "6";
            this.btnL_6.UseVisualStyleBackColor = true;
            this.btnL_6.Click += new System.EventHandler(this.BtnL_Click);
            this.btnL_6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            // 
            // btnL_7
            // 
            this.btnL_7.Enabled = false;
            this.btnL_7.Location = new System.Drawing.Point(180, 48);
            this.btnL_7.Name = "btnL_7";
            this.btnL_7.Size = new System.Drawing.Size(30, 22);
            this.btnL_7.TabIndex = 222;
            this.btnL_7.Text = "7";
            this.btnL_7.UseVisualStyleBackColor = true;
            this.btnL_7.Click += new System.EventHandler(this.BtnL_Click);
            this.btnL_7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            // 
            // btnL_9
            // 
            this.btnL_9.Enabled = false;
            this.btnL_9.Location = new System.Drawing.Point(180, 92);
            this.btnL_9.Name = "btnL_9";
            this.btnL_9.Size = new System.Drawing.Size(30, 22);
            this.btnL_9.TabIndex = 226;
            this.btnL_9.Text = "9";
            this.btnL_9.UseVisualStyleBackColor = true;
            this.btnL_9.Click += new System.EventHandler(this.BtnL_Click);
            this.btnL_9.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            // 
            // cboxL_6
            // 
            this.cboxL_6.AllowDrop = true;
            this.cboxL_6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cboxL_6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxL_6.DropDownWidth = 125;
            this.cboxL_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboxL_6.FormattingEnabled = true;
            this.cboxL_6.IntegralHeight = false;
            this.cboxL_6.Location = new System.Drawing.Point(210, 27);
            this.cboxL_6.Name = "cboxL_6";
            this.cboxL_6.Size = new System.Drawing.Size(100, 20);
            this.cboxL_6.TabIndex = 219;
            this.cboxL_6.SelectedIndexChanged += new System.EventHandler(this.CboxL_SelectedIndexChanged);
            this.cboxL_6.DragDrop += new System.Windows.Forms.DragEventHandler(this.CboxL_DragDrop);
            this.cboxL_6.DragEnter += new System.Windows.Forms.DragEventHandler(this.CboxL_DragEnter);
            this.cboxL_6.DragOver += new System.Windows.Forms.DragEventHandler(this.CboxL_DragOver);
            this.cboxL_6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            this.cboxL_6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CboxL_MouseDown);
            // 
            // btnL_8
            // 
            this.btnL_8.Enabled = false;
            this.btnL_8.Location = new System.Drawing.Point(180, 70);
            this.btnL_8.Name = "btnL_8";
            this.btnL_8.Size = new System.Drawing.Size(30, 22);
            this.btnL_8.TabIndex = 224;
            this.btnL_8.Text = "8";
            this.btnL_8.UseVisualStyleBackColor = true;
            this.btnL_8.Click += new System.EventHandler(this.BtnL_Click);
            this.btnL_8.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            // 
            // cboxL_7
            // 
            this.cboxL_7.AllowDrop = true;
            this.cboxL_7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cboxL_7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxL_7.DropDownWidth = 125;
            this.cboxL_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboxL_7.FormattingEnabled = true;
            this.cboxL_7.IntegralHeight = false;
            this.cboxL_7.Location = new System.Drawing.Point(210, 49);
            this.cboxL_7.Name = "cboxL_7";
            this.cboxL_7.Size = new System.Drawing.Size(100, 20);
            this.cboxL_7.TabIndex = 221;
            this.cboxL_7.SelectedIndexChanged += new System.EventHandler(this.CboxL_SelectedIndexChanged);
            this.cboxL_7.DragDrop += new System.Windows.Forms.DragEventHandler(this.CboxL_DragDrop);
            this.cboxL_7.DragEnter += new System.Windows.Forms.DragEventHandler(this.CboxL_DragEnter);
            this.cboxL_7.DragOver += new System.Windows.Forms.DragEventHandler(this.CboxL_DragOver);
            this.cboxL_7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            this.cboxL_7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CboxL_MouseDown);
            // 
            // btnL_10
            // 
            this.btnL_10.Enabled = false;
            this.btnL_10.Location = new System.Drawing.Point(180, 114);
            this.btnL_10.Name = "btnL_10";
            this.btnL_10.Size = new System.Drawing.Size(30, 22);
            this.btnL_10.TabIndex = 228;
            this.btnL_10.Text = "10";
            this.btnL_10.UseVisualStyleBackColor = true;
            this.btnL_10.Click += new System.EventHandler(this.BtnL_Click);
            this.btnL_10.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            // 
            // cboxL_10
            // 
            this.cboxL_10.AllowDrop = true;
            this.cboxL_10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cboxL_10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxL_10.DropDownWidth = 125;
            this.cboxL_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboxL_10.FormattingEnabled = true;
            this.cboxL_10.IntegralHeight = false;
            this.cboxL_10.Location = new System.Drawing.Point(210, 115);
            this.cboxL_10.Name = "cboxL_10";
            this.cboxL_10.Size = new System.Drawing.Size(100, 20);
            this.cboxL_10.TabIndex = 227;
            this.cboxL_10.SelectedIndexChanged += new System.EventHandler(this.CboxL_SelectedIndexChanged);
            this.cboxL_10.DragDrop += new System.Windows.Forms.DragEventHandler(this.CboxL_DragDrop);
            this.cboxL_10.DragEnter += new System.Windows.Forms.DragEventHandler(this.CboxL_DragEnter);
            this.cboxL_10.DragOver += new System.Windows.Forms.DragEventHandler(this.CboxL_DragOver);
            this.cboxL_10.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            this.cboxL_10.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CboxL_MouseDown);
            // 
            // cboxL_9
            // 
            this.cboxL_9.AllowDrop = true;
            this.cboxL_9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cboxL_9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxL_9.DropDownWidth = 125;
            this.cboxL_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboxL_9.FormattingEnabled = true;
            this.cboxL_9.IntegralHeight = false;
            this.cboxL_9.Location = new System.Drawing.Point(210, 93);
            this.cboxL_9.Name = "cboxL_9";
            this.cboxL_9.Size = new System.Drawing.Size(100, 20);
            this.cboxL_9.TabIndex = 225;
            this.cboxL_9.SelectedIndexChanged += new System.EventHandler(this.CboxL_SelectedIndexChanged);
            this.cboxL_9.DragDrop += new System.Windows.Forms.DragEventHandler(this.CboxL_DragDrop);
            this.cboxL_9.DragEnter += new System.Windows.Forms.DragEventHandler(this.CboxL_DragEnter);
            this.cboxL_9.DragOver += new System.Windows.Forms.DragEventHandler(this.CboxL_DragOver);
            this.cboxL_9.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            this.cboxL_9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CboxL_MouseDown);
            // 
            // cboxL_8
            // 
            this.cboxL_8.AllowDrop = true;
            this.cboxL_8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cboxL_8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxL_8.DropDownWidth = 125;
            this.cboxL_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboxL_8.FormattingEnabled = true;
            this.cboxL_8.IntegralHeight = false;
            this.cboxL_8.Location = new System.Drawing.Point(210, 71);
            this.cboxL_8.Name = "cboxL_8";
            this.cboxL_8.Size = new System.Drawing.Size(100, 20);
            this.cboxL_8.TabIndex = 223;
            this.cboxL_8.SelectedIndexChanged += new System.EventHandler(this.CboxL_SelectedIndexChanged);
            this.cboxL_8.DragDrop += new System.Windows.Forms.DragEventHandler(this.CboxL_DragDrop);
            this.cboxL_8.DragEnter += new System.Windows.Forms.DragEventHandler(this.CboxL_DragEnter);
            this.cboxL_8.DragOver += new System.Windows.Forms.DragEventHandler(this.CboxL_DragOver);
            this.cboxL_8.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            this.cboxL_8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CboxL_MouseDown);
            // 
            // btnL_11
            // 
            this.btnL_11.Enabled = false;
            this.btnL_11.Location = new System.Drawing.Point(424, 26);
            this.btnL_11.Name = "btnL_11";
            this.btnL_11.Size = new System.Drawing.Size(30, 22);
            this.btnL_11.TabIndex = 230;
            this.btnL_11.Text = "11";
            this.btnL_11.UseVisualStyleBackColor = true;
            this.btnL_11.Click += new System.EventHandler(this.BtnL_Click);
            this.btnL_11.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            // 
            // btnL_12
            // 
            this.btnL_12.Enabled = false;
            this.btnL_12.Location = new System.Drawing.Point(424, 48);
            this.btnL_12.Name = "btnL_12";
            this.btnL_12.Size = new System.Drawing.Size(30, 22);
            this.btnL_12.TabIndex = 232;
            this.btnL_12.Text = "12";
            this.btnL_12.UseVisualStyleBackColor = true;
            this.btnL_12.Click += new System.EventHandler(this.BtnL_Click);
            this.btnL_12.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            // 
            // btnL_14
            // 
            this.btnL_14.Enabled = false;
            this.btnL_14.Location = new System.Drawing.Point(424, 92);
            this.btnL_14.Name = "btnL_14";
            this.btnL_14.Size = new System.Drawing.Size(30, 22);
            this.btnL_14.TabIndex = 236;
            this.btnL_14.Text = "14";
            this.btnL_14.UseVisualStyleBackColor = true;
            this.btnL_14.Click += new System.EventHandler(this.BtnL_Click);
            this.btnL_14.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            // 
            // cboxL_11
            // 
            this.cboxL_11.AllowDrop = true;
            this.cboxL_11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cboxL_11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxL_11.DropDownWidth = 125;
            this.cboxL_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboxL_11.FormattingEnabled = true;
            this.cboxL_11.IntegralHeight = false;
            this.cboxL_11.Location = new System.Drawing.Point(323, 27);
            this.cboxL_11.Name = "cboxL_11";
            this.cboxL_11.Size = new System.Drawing.Size(100, 20);
            this.cboxL_11.TabIndex = 229;
            this.cboxL_11.SelectedIndexChanged += new System.EventHandler(this.CboxL_SelectedIndexChanged);
            this.cboxL_11.DragDrop += new System.Windows.Forms.DragEventHandler(this.CboxL_DragDrop);
            this.cboxL_11.DragEnter += new System.Windows.Forms.DragEventHandler(this.CboxL_DragEnter);
            this.cboxL_11.DragOver += new System.Windows.Forms.DragEventHandler(this.CboxL_DragOver);
            this.cboxL_11.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            this.cboxL_11.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CboxL_MouseDown);
            // 
            // btnL_13
            // 
            this.btnL_13.Enabled = false;
            this.btnL_13.Location = new System.Drawing.Point(424, 70);
            this.btnL_13.Name = "btnL_13";
            this.btnL_13.Size = new System.Drawing.Size(30, 22);
            this.btnL_13.TabIndex = 234;
            this.btnL_13.Text = "13";
            this.btnL_13.UseVisualStyleBackColor = true;
            this.btnL_13.Click += new System.EventHandler(this.BtnL_Click);
            this.btnL_13.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            // 
            // cboxL_12
            // 
            this.cboxL_12.AllowDrop = true;
            this.cboxL_12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cboxL_12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxL_12.DropDownWidth = 125;
            this.cboxL_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboxL_12.FormattingEnabled = true;
            this.cboxL_12.IntegralHeight = false;
            this.cboxL_12.Items.AddRange(new object[] {
            "Unbelegt",
            "CP  4x2A",
            "CP  2x4A",
            "CP  1x6A",
            "CP-US 24V 4x3A",
            "CP  24V  2x3A",
            "CP-US 24V 2x3A"});
            this.cboxL_12.Location = new System.Drawing.Point(323, 49);
            this.cboxL_12.Name = "cboxL_12";
            this.cboxL_12.Size = new System.Drawing.Size(100, 20);
            this.cboxL_12.TabIndex = 231;
            this.cboxL_12.SelectedIndexChanged += new System.EventHandler(this.CboxL_SelectedIndexChanged);
            this.cboxL_12.DragDrop += new System.Windows.Forms.DragEventHandler(this.CboxL_DragDrop);
            this.cboxL_12.DragEnter += new System.Windows.Forms.DragEventHandler(this.CboxL_DragEnter);
            this.cboxL_12.DragOver += new System.Windows.Forms.DragEventHandler(this.CboxL_DragOver);
            this.cboxL_12.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            this.cboxL_12.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CboxL_MouseDown);
            // 
            // btnL_15
            // 
            this.btnL_15.Enabled = false;
            this.btnL_15.Location = new System.Drawing.Point(424, 114);
            this.btnL_15.Name = "btnL_15";
            this.btnL_15.Size = new System.Drawing.Size(30, 22);
            this.btnL_15.TabIndex = 238;
            this.btnL_15.Text = "15";
            this.btnL_15.UseVisualStyleBackColor = true;
            this.btnL_15.Click += new System.EventHandler(this.BtnL_Click);
            this.btnL_15.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            // 
            // cboxL_15
            // 
            this.cboxL_15.AllowDrop = true;
            this.cboxL_15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cboxL_15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxL_15.DropDownWidth = 125;
            this.cboxL_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboxL_15.FormattingEnabled = true;
            this.cboxL_15.IntegralHeight = false;
            this.cboxL_15.Location = new System.Drawing.Point(323, 115);
            this.cboxL_15.Name = "cboxL_15";
            this.cboxL_15.Size = new System.Drawing.Size(100, 20);
            this.cboxL_15.TabIndex = 237;
            this.cboxL_15.SelectedIndexChanged += new System.EventHandler(this.CboxL_SelectedIndexChanged);
            this.cboxL_15.DragDrop += new System.Windows.Forms.DragEventHandler(this.CboxL_DragDrop);
            this.cboxL_15.DragEnter += new System.Windows.Forms.DragEventHandler(this.CboxL_DragEnter);
            this.cboxL_15.DragOver += new System.Windows.Forms.DragEventHandler(this.CboxL_DragOver);
            this.cboxL_15.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            this.cboxL_15.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CboxL_MouseDown);
            // 
            // cboxL_14
            // 
            this.cboxL_14.AllowDrop = true;
            this.cboxL_14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cboxL_14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxL_14.DropDownWidth = 125;
            this.cboxL_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboxL_14.FormattingEnabled = true;
            this.cboxL_14.IntegralHeight = false;
            this.cboxL_14.Location = new System.Drawing.Point(323, 93);
            this.cboxL_14.Name = "cboxL_14";
            this.cboxL_14.Size = new System.Drawing.Size(100, 20);
            this.cboxL_14.TabIndex = 235;
            this.cboxL_14.SelectedIndexChanged += new System.EventHandler(this.CboxL_SelectedIndexChanged);
            this.cboxL_14.DragDrop += new System.Windows.Forms.DragEventHandler(this.CboxL_DragDrop);
            this.cboxL_14.DragEnter += new System.Windows.Forms.DragEventHandler(this.CboxL_DragEnter);
            this.cboxL_14.DragOver += new System.Windows.Forms.DragEventHandler(this.CboxL_DragOver);
            this.cboxL_14.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            this.cboxL_14.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CboxL_MouseDown);
            // 
            // cboxL_13
            // 
            this.cboxL_13.AllowDrop = true;
            this.cboxL_13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cboxL_13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxL_13.DropDownWidth = 125;
            this.cboxL_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboxL_13.FormattingEnabled = true;
            this.cboxL_13.IntegralHeight = false;
            this.cboxL_13.Location = new System.Drawing.Point(323, 71);
            this.cboxL_13.Name = "cboxL_13";
            this.cboxL_13.Size = new System.Drawing.Size(100, 20);
            this.cboxL_13.TabIndex = 233;
            this.cboxL_13.SelectedIndexChanged += new System.EventHandler(this.CboxL_SelectedIndexChanged);
            this.cboxL_13.DragDrop += new System.Windows.Forms.DragEventHandler(this.CboxL_DragDrop);
            this.cboxL_13.DragEnter += new System.Windows.Forms.DragEventHandler(this.CboxL_DragEnter);
            this.cboxL_13.DragOver += new System.Windows.Forms.DragEventHandler(this.CboxL_DragOver);
            this.cboxL_13.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            this.cboxL_13.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CboxL_MouseDown);
            // 
            // btnL_16
            // 
            this.btnL_16.Enabled = false;
            this.btnL_16.Location = new System.Drawing.Point(497, 26);
            this.btnL_16.Name = "btnL_16";
            this.btnL_16.Size = new System.Drawing.Size(30, 22);
            this.btnL_16.TabIndex = 240;
            this.btnL_16.Text = "16";
            this.btnL_16.UseVisualStyleBackColor = true;
            this.btnL_16.Click += new System.EventHandler(this.BtnL_Click);
            this.btnL_16.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            // 
            // btnL_17
            // 
            this.btnL_17.Enabled = false;
            this.btnL_17.Location = new System.Drawing.Point(497, 48);
            this.btnL_17.Name = "btnL_17";
            this.btnL_17.Size = new System.Drawing.Size(30, 22);
            this.btnL_17.TabIndex = 242;
            this.btnL_17.Text = "17";
            this.btnL_17.UseVisualStyleBackColor = true;
            this.btnL_17.Click += new System.EventHandler(this.BtnL_Click);
            this.btnL_17.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            // 
            // btnL_19
            // 
            this.btnL_19.Enabled = false;
            this.btnL_19.Location = new System.Drawing.Point(497, 92);
            this.btnL_19.Name = "btnL_19";
            this.btnL_19.Size = new System.Drawing.Size(30, 22);
            this.btnL_19.TabIndex = 246;
            this.btnL_19.Text = "19";
            this.btnL_19.UseVisualStyleBackColor = true;
            this.btnL_19.Click += new System.EventHandler(this.BtnL_Click);
            this.btnL_19.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            // 
            // cboxL_16
            // 
            this.cboxL_16.AllowDrop = true;
            this.cboxL_16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cboxL_16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxL_16.DropDownWidth = 125;
            this.cboxL_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboxL_16.FormattingEnabled = true;
            this.cboxL_16.IntegralHeight = false;
            this.cboxL_16.Location = new System.Drawing.Point(527, 27);
            this.cboxL_16.Name = "cboxL_16";
            this.cboxL_16.Size = new System.Drawing.Size(100, 20);
            this.cboxL_16.TabIndex = 239;
            this.cboxL_16.SelectedIndexChanged += new System.EventHandler(this.CboxL_SelectedIndexChanged);
            this.cboxL_16.DragDrop += new System.Windows.Forms.DragEventHandler(this.CboxL_DragDrop);
            this.cboxL_16.DragEnter += new System.Windows.Forms.DragEventHandler(this.CboxL_DragEnter);
            this.cboxL_16.DragOver += new System.Windows.Forms.DragEventHandler(this.CboxL_DragOver);
            this.cboxL_16.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            this.cboxL_16.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CboxL_MouseDown);
            // 
            // btnL_18
            // 
            this.btnL_18.Enabled = false;
            this.btnL_18.Location = new System.Drawing.Point(497, 70);
            this.btnL_18.Name = "btnL_18";
            this.btnL_18.Size = new System.Drawing.Size(30, 22);
            this.btnL_18.TabIndex = 244;
            this.btnL_18.Text = "18";
            this.btnL_18.UseVisualStyleBackColor = true;
            this.btnL_18.Click += new System.EventHandler(this.BtnL_Click);
            this.btnL_18.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            // 
            // cboxL_17
            // 
            this.cboxL_17.AllowDrop = true;
            this.cboxL_17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cboxL_17.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxL_17.DropDownWidth = 125;
            this.cboxL_17.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboxL_17.FormattingEnabled = true;
            this.cboxL_17.IntegralHeight = false;
            this.cboxL_17.Location = new System.Drawing.Point(527, 49);
            this.cboxL_17.Name = "cboxL_17";
            this.cboxL_17.Size = new System.Drawing.Size(100, 20);
            this.cboxL_17.TabIndex = 241;
            this.cboxL_17.SelectedIndexChanged += new System.EventHandler(this.CboxL_SelectedIndexChanged);
            this.cboxL_17.DragDrop += new System.Windows.Forms.DragEventHandler(this.CboxL_DragDrop);
            this.cboxL_17.DragEnter += new System.Windows.Forms.DragEventHandler(this.CboxL_DragEnter);
            this.cboxL_17.DragOver += new System.Windows.Forms.DragEventHandler(this.CboxL_DragOver);
            this.cboxL_17.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            this.cboxL_17.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CboxL_MouseDown);
            // 
            // btnL_20
            // 
            this.btnL_20.Enabled = false;
            this.btnL_20.Location = new System.Drawing.Point(497, 114);
            this.btnL_20.Name = "btnL_20";
            this.btnL_20.Size = new System.Drawing.Size(30, 22);
            this.btnL_20.TabIndex = 248;
            this.btnL_20.Text = "20";
            this.btnL_20.UseVisualStyleBackColor = true;
            this.btnL_20.Click += new System.EventHandler(this.BtnL_Click);
            this.btnL_20.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            // 
            // cboxL_20
            // 
            this.cboxL_20.AllowDrop = true;
            this.cboxL_20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cboxL_20.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxL_20.DropDownWidth = 125;
            this.cboxL_20.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboxL_20.FormattingEnabled = true;
            this.cboxL_20.IntegralHeight = false;
            this.cboxL_20.Location = new System.Drawing.Point(527, 115);
            this.cboxL_20.Name = "cboxL_20";
            this.cboxL_20.Size = new System.Drawing.Size(100, 20);
            this.cboxL_20.TabIndex = 247;
            this.cboxL_20.SelectedIndexChanged += new System.EventHandler(this.CboxL_SelectedIndexChanged);
            this.cboxL_20.DragDrop += new System.Windows.Forms.DragEventHandler(this.CboxL_DragDrop);
            this.cboxL_20.DragEnter += new System.Windows.Forms.DragEventHandler(this.CboxL_DragEnter);
            this.cboxL_20.DragOver += new System.Windows.Forms.DragEventHandler(this.CboxL_DragOver);
            this.cboxL_20.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            this.cboxL_20.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CboxL_MouseDown);
            // 
            // cboxL_19
            // 
            this.cboxL_19.AllowDrop = true;
            this.cboxL_19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cboxL_19.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxL_19.DropDownWidth = 125;
            this.cboxL_19.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboxL_19.FormattingEnabled = true;
            this.cboxL_19.IntegralHeight = false;
            this.cboxL_19.Location = new System.Drawing.Point(527, 93);
            this.cboxL_19.Name = "cboxL_19";
            this.cboxL_19.Size = new System.Drawing.Size(100, 20);
            this.cboxL_19.TabIndex = 245;
            this.cboxL_19.SelectedIndexChanged += new System.EventHandler(this.CboxL_SelectedIndexChanged);
            this.cboxL_19.DragDrop += new System.Windows.Forms.DragEventHandler(this.CboxL_DragDrop);
            this.cboxL_19.DragEnter += new System.Windows.Forms.DragEventHandler(this.CboxL_DragEnter);
            this.cboxL_19.DragOver += new System.Windows.Forms.DragEventHandler(this.CboxL_DragOver);
            this.cboxL_19.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            this.cboxL_19.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CboxL_MouseDown);
            // 
            // cboxL_18
            // 
            this.cboxL_18.AllowDrop = true;
            this.cboxL_18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cboxL_18.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxL_18.DropDownWidth = 125;
            this.cboxL_18.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboxL_18.FormattingEnabled = true;
            this.cboxL_18.IntegralHeight = false;
            this.cboxL_18.Location = new System.Drawing.Point(527, 71);
            this.cboxL_18.Name = "cboxL_18";
            this.cboxL_18.Size = new System.Drawing.Size(100, 20);
            this.cboxL_18.TabIndex = 243;
            this.cboxL_18.SelectedIndexChanged += new System.EventHandler(this.CboxL_SelectedIndexChanged);
            this.cboxL_18.DragDrop += new System.Windows.Forms.DragEventHandler(this.CboxL_DragDrop);
            this.cboxL_18.DragEnter += new System.Windows.Forms.DragEventHandler(this.CboxL_DragEnter);
            this.cboxL_18.DragOver += new System.Windows.Forms.DragEventHandler(this.CboxL_DragOver);
            this.cboxL_18.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            this.cboxL_18.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CboxL_MouseDown);
            // 
            // lblClipBart
            // 
            this.lblClipBart.AutoSize = true;
            this.lblClipBart.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClipBart.Location = new System.Drawing.Point(323, 138);
            this.lblClipBart.Name = "lblClipBart";
            this.lblClipBart.Size = new System.Drawing.Size(11, 12);
            this.lblClipBart.TabIndex = 249;
            this.lblClipBart.Text = "0";
            this.lblClipBart.Visible = false;
            // 
            // picBoxLampe
            // 
            this.picBoxLampe.BackColor = System.Drawing.Color.Transparent;
            this.picBoxLampe.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picBoxLampe.Image = global::CreatorT2.Properties.Resources.glühbirne;
            this.picBoxLampe.Location = new System.Drawing.Point(305, 134);
            this.picBoxLampe.Margin = new System.Windows.Forms.Padding(0);
            this.picBoxLampe.Name = "picBoxLampe";
            this.picBoxLampe.Size = new System.Drawing.Size(17, 21);
            this.picBoxLampe.TabIndex = 250;
            this.picBoxLampe.TabStop = false;
            this.picBoxLampe.Visible = false;
            // 
            // lblTest2
            // 
            this.lblTest2.AutoSize = true;
            this.lblTest2.Location = new System.Drawing.Point(78, 138);
            this.lblTest2.Name = "lblTest2";
            this.lblTest2.Size = new System.Drawing.Size(44, 13);
            this.lblTest2.TabIndex = 251;
            this.lblTest2.Text = "lblTest2";
            this.lblTest2.Visible = false;
            // 
            // lblTest1
            // 
            this.lblTest1.AutoSize = true;
            this.lblTest1.Location = new System.Drawing.Point(11, 138);
            this.lblTest1.Name = "lblTest1";
            this.lblTest1.Size = new System.Drawing.Size(44, 13);
            this.lblTest1.TabIndex = 252;
            this.lblTest1.Text = "lblTest1";
            this.lblTest1.Visible = false;
            // 
            // lblX_Abs
            // 
            this.lblX_Abs.AutoSize = true;
            this.lblX_Abs.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblX_Abs.Location = new System.Drawing.Point(534, 137);
            this.lblX_Abs.Name = "lblX_Abs";
            this.lblX_Abs.Size = new System.Drawing.Size(34, 12);
            this.lblX_Abs.TabIndex = 253;
            this.lblX_Abs.Text = "X-Abs:";
            this.lblX_Abs.Visible = false;
            // 
            // lblY_Abs
            // 
            this.lblY_Abs.AutoSize = true;
            this.lblY_Abs.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblY_Abs.Location = new System.Drawing.Point(589, 137);
            this.lblY_Abs.Name = "lblY_Abs";
            this.lblY_Abs.Size = new System.Drawing.Size(33, 12);
            this.lblY_Abs.TabIndex = 254;
            this.lblY_Abs.Text = "Y-Abs:";
            this.lblY_Abs.Visible = false;
            // 
            // cBactiv_1
            // 
            this.cBactiv_1.AutoSize = true;
            this.cBactiv_1.Location = new System.Drawing.Point(141, 31);
            this.cBactiv_1.Name = "cBactiv_1";
            this.cBactiv_1.Size = new System.Drawing.Size(15, 14);
            this.cBactiv_1.TabIndex = 255;
            this.cBactiv_1.UseVisualStyleBackColor = true;
            this.cBactiv_1.CheckedChanged += new System.EventHandler(this.CBoxActiv_checkedChanged);
            this.cBactiv_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            // 
            // cBactiv_2
            // 
            this.cBactiv_2.AutoSize = true;
            this.cBactiv_2.Location = new System.Drawing.Point(141, 53);
            this.cBactiv_2.Name = "cBactiv_2";
            this.cBactiv_2.Size = new System.Drawing.Size(15, 14);
            this.cBactiv_2.TabIndex = 256;
            this.cBactiv_2.UseVisualStyleBackColor = true;
            this.cBactiv_2.CheckedChanged += new System.EventHandler(this.CBoxActiv_checkedChanged);
            this.cBactiv_2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            // 
            // cBactiv_3
            // 
            this.cBactiv_3.AutoSize = true;
            this.cBactiv_3.Location = new System.Drawing.Point(141, 75);
            this.cBactiv_3.Name = "cBactiv_3";
            this.cBactiv_3.Size = new System.Drawing.Size(15, 14);
            this.cBactiv_3.TabIndex = 257;
            this.cBactiv_3.UseVisualStyleBackColor = true;
            this.cBactiv_3.CheckedChanged += new System.EventHandler(this.CBoxActiv_checkedChanged);
            this.cBactiv_3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            // 
            // cBactiv_4
            // 
            this.cBactiv_4.AutoSize = true;
            this.cBactiv_4.Location = new System.Drawing.Point(141, 97);
            this.cBactiv_4.Name = "cBactiv_4";
            this.cBactiv_4.Size = new System.Drawing.Size(15, 14);
            this.cBactiv_4.TabIndex = 258;
            this.cBactiv_4.UseVisualStyleBackColor = true;
            this.cBactiv_4.CheckedChanged += new System.EventHandler(this.CBoxActiv_checkedChanged);
            this.cBactiv_4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            // 
            // cBactiv_5
            // 
            this.cBactiv_5.AutoSize = true;
            this.cBactiv_5.Location = new System.Drawing.Point(141, 119);
            this.cBactiv_5.Name = "cBactiv_5";
            this.cBactiv_5.Size = new System.Drawing.Size(15, 14);
            this.cBactiv_5.TabIndex = 259;
            this.cBactiv_5.UseVisualStyleBackColor = true;
            this.cBactiv_5.CheckedChanged += new System.EventHandler(this.CBoxActiv_checkedChanged);
            this.cBactiv_5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            // 
            // cBactiv_6
            // 
            this.cBactiv_6.AutoSize = true;
            this.cBactiv_6.Location = new System.Drawing.Point(163, 31);
            this.cBactiv_6.Name = "cBactiv_6";
            this.cBactiv_6.Size = new System.Drawing.Size(15, 14);
            this.cBactiv_6.TabIndex = 260;
            this.cBactiv_6.UseVisualStyleBackColor = true;
            this.cBactiv_6.CheckedChanged += new System.EventHandler(this.CBoxActiv_checkedChanged);
            this.cBactiv_6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            // 
            // cBactiv_7
            // 
            this.cBactiv_7.AutoSize = true;
            this.cBactiv_7.Location = new System.Drawing.Point(163, 53);
            this.cBactiv_7.Name = "cBactiv_7";
            this.cBactiv_7.Size = new System.Drawing.Size(15, 14);
            this.cBactiv_7.TabIndex = 261;
            this.cBactiv_7.UseVisualStyleBackColor = true;
            this.cBactiv_7.CheckedChanged += new System.EventHandler(this.CBoxActiv_checkedChanged);
            this.cBactiv_7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            // 
            // cBactiv_8
            // 
            this.cBactiv_8.AutoSize = true;
            this.cBactiv_8.Location = new System.Drawing.Point(163, 75);
            this.cBactiv_8.Name = "cBactiv_8";
            this.cBactiv_8.Size = new System.Drawing.Size(15, 14);
            this.cBactiv_8.TabIndex = 262;
            this.cBactiv_8.UseVisualStyleBackColor = true;
            this.cBactiv_8.CheckedChanged += new System.EventHandler(this.CBoxActiv_checkedChanged);
            this.cBactiv_8.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            // 
            // cBactiv_9
            // 
            this.cBactiv_9.AutoSize = true;
            this.cBactiv_9.Location = new System.Drawing.Point(163, 97);
            this.cBactiv_9.Name = "cBactiv_9";
            this.cBactiv_9.Size = new System.Drawing.Size(15, 14);
            this.cBactiv_9.TabIndex = 263;
            this.cBactiv_9.UseVisualStyleBackColor = true;
            this.cBactiv_9.CheckedChanged += new System.EventHandler(this.CBoxActiv_checkedChanged);
            this.cBactiv_9.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            // 
            // cBactiv_10
            // 
            this.cBactiv_10.AutoSize = true;
            this.cBactiv_10.Location = new System.Drawing.Point(163, 119);
            this.cBactiv_10.Name = "cBactiv_10";
            this.cBactiv_10.Size = new System.Drawing.Size(15, 14);
            this.cBactiv_10.TabIndex = 264;
            this.cBactiv_10.UseVisualStyleBackColor = true;
            this.cBactiv_10.CheckedChanged += new System.EventHandler(this.CBoxActiv_checkedChanged);
            this.cBactiv_10.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            // 
            // cBactiv_11
            // 
            this.cBactiv_11.AutoSize = true;
            this.cBactiv_11.Location = new System.Drawing.Point(458, 31);
            this.cBactiv_11.Name = "cBactiv_11";
            this.cBactiv_11.Size = new System.Drawing.Size(15, 14);
            this.cBactiv_11.TabIndex = 265;
            this.cBactiv_11.UseVisualStyleBackColor = true;
            this.cBactiv_11.CheckedChanged += new System.EventHandler(this.CBoxActiv_checkedChanged);
            this.cBactiv_11.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            // 
            // cBactiv_12
            // 
            this.cBactiv_12.AutoSize = true;
            this.cBactiv_12.Location = new System.Drawing.Point(458, 53);
            this.cBactiv_12.Name = "cBactiv_12";
            this.cBactiv_12.Size = new System.Drawing.Size(15, 14);
            this.cBactiv_12.TabIndex = 266;
            this.cBactiv_12.UseVisualStyleBackColor = true;
            this.cBactiv_12.CheckedChanged += new System.EventHandler(this.CBoxActiv_checkedChanged);
            this.cBactiv_12.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            // 
            // cBactiv_13
            // 
            this.cBactiv_13.AutoSize = true;
            this.cBactiv_13.Location = new System.Drawing.Point(458, 75);
            this.cBactiv_13.Name = "cBactiv_13";
            this.cBactiv_13.Size = new System.Drawing.Size(15, 14);
            this.cBactiv_13.TabIndex = 267;
            this.cBactiv_13.UseVisualStyleBackColor = true;
            this.cBactiv_13.CheckedChanged += new System.EventHandler(this.CBoxActiv_checkedChanged);
            this.cBactiv_13.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            // 
            // cBactiv_14
            // 
            this.cBactiv_14.AutoSize = true;
            this.cBactiv_14.Location = new System.Drawing.Point(458, 97);
            this.cBactiv_14.Name = "cBactiv_14";
            this.cBactiv_14.Size = new System.Drawing.Size(15, 14);
            this.cBactiv_14.TabIndex = 268;
            this.cBactiv_14.UseVisualStyleBackColor = true;
            this.cBactiv_14.CheckedChanged += new System.EventHandler(this.CBoxActiv_checkedChanged);
            this.cBactiv_14.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            // 
            // cBactiv_15
            // 
            this.cBactiv_15.AutoSize = true;
            this.cBactiv_15.Location = new System.Drawing.Point(458, 119);
            this.cBactiv_15.Name = "cBactiv_15";
            this.cBactiv_15.Size = new System.Drawing.Size(15, 14);
            this.cBactiv_15.TabIndex = 269;
            this.cBactiv_15.UseVisualStyleBackColor = true;
            this.cBactiv_15.CheckedChanged += new System.EventHandler(this.CBoxActiv_checkedChanged);
            this.cBactiv_15.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            // 
            // cBactiv_16
            // 
            this.cBactiv_16.AutoSize = true;
            this.cBactiv_16.Location = new System.Drawing.Point(480, 31);
            this.cBactiv_16.Name = "cBactiv_16";
            this.cBactiv_16.Size = new System.Drawing.Size(15, 14);
            this.cBactiv_16.TabIndex = 270;
            this.cBactiv_16.UseVisualStyleBackColor = true;
            this.cBactiv_16.CheckedChanged += new System.EventHandler(this.CBoxActiv_checkedChanged);
            this.cBactiv_16.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            // 
            // cBactiv_17
            // 
            this.cBactiv_17.AutoSize = true;
            this.cBactiv_17.Location = new System.Drawing.Point(480, 53);
            this.cBactiv_17.Name = "cBactiv_17";
            this.cBactiv_17.Size = new System.Drawing.Size(15, 14);
            this.cBactiv_17.TabIndex = 271;
            this.cBactiv_17.UseVisualStyleBackColor = true;
            this.cBactiv_17.CheckedChanged += new System.EventHandler(this.CBoxActiv_checkedChanged);
            this.cBactiv_17.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            // 
            // cBactiv_18
            // 
            this.cBactiv_18.AutoSize = true;
            this.cBactiv_18.Location = new System.Drawing.Point(480, 75);
            this.cBactiv_18.Name = "cBactiv_18";
            this.cBactiv_18.Size = new System.Drawing.Size(15, 14);
            this.cBactiv_18.TabIndex = 272;
            this.cBactiv_18.UseVisualStyleBackColor = true;
            this.cBactiv_18.CheckedChanged += new System.EventHandler(this.CBoxActiv_checkedChanged);
            this.cBactiv_18.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            // 
            // cBactiv_19
            // 
            this.cBactiv_19.AutoSize = true;
            this.cBactiv_19.Location = new System.Drawing.Point(480, 97);
            this.cBactiv_19.Name = "cBactiv_19";
            this.cBactiv_19.Size = new System.Drawing.Size(15, 14);
            this.cBactiv_19.TabIndex = 273;
            this.cBactiv_19.UseVisualStyleBackColor = true;
            this.cBactiv_19.CheckedChanged += new System.EventHandler(this.CBoxActiv_checkedChanged);
            this.cBactiv_19.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            // 
            // cBactiv_20
            // 
            this.cBactiv_20.AutoSize = true;
            this.cBactiv_20.Location = new System.Drawing.Point(480, 119);
            this.cBactiv_20.Name = "cBactiv_20";
            this.cBactiv_20.Size = new System.Drawing.Size(15, 14);
            this.cBactiv_20.TabIndex = 274;
            this.cBactiv_20.UseVisualStyleBackColor = true;
            this.cBactiv_20.CheckedChanged += new System.EventHandler(this.CBoxActiv_checkedChanged);
            this.cBactiv_20.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Component_KeyUp);
            // 
            // lblActiv1
            // 
            this.lblActiv1.Location = new System.Drawing.Point(122, 7);
            this.lblActiv1.Name = "lblActiv1";
            this.lblActiv1.Size = new System.Drawing.Size(72, 13);
            this.lblActiv1.TabIndex = 275;
            this.lblActiv1.Text = "Activ";
            this.lblActiv1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblActiv2
            // 
            this.lblActiv2.Location = new System.Drawing.Point(439, 5);
            this.lblActiv2.Name = "lblActiv2";
            this.lblActiv2.Size = new System.Drawing.Size(72, 16);
            this.lblActiv2.TabIndex = 276;
            this.lblActiv2.Text = "Activ";
            this.lblActiv2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnLuminaieres
            // 
            this.btnLuminaieres.Location = new System.Drawing.Point(251, 2);
            this.btnLuminaieres.Name = "btnLuminaieres";
            this.btnLuminaieres.Size = new System.Drawing.Size(131, 22);
            this.btnLuminaieres.TabIndex = 277;
            this.btnLuminaieres.Text = "Teilbereich anmelden";
            this.btnLuminaieres.UseVisualStyleBackColor = true;
            this.btnLuminaieres.Visible = false;
            this.btnLuminaieres.Click += new System.EventHandler(this.BtnLuminaieres_Click);
            // 
            // panelLumins
            // 
            this.panelLumins.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelLumins.Controls.Add(this.btnCode);
            this.panelLumins.Controls.Add(this.btnLuminaieres);
            this.panelLumins.Controls.Add(this.lblActiv2);
            this.panelLumins.Controls.Add(this.lblActiv1);
            this.panelLumins.Controls.Add(this.cBactiv_20);
            this.panelLumins.Controls.Add(this.cBactiv_19);
            this.panelLumins.Controls.Add(this.cBactiv_18);
            this.panelLumins.Controls.Add(this.cBactiv_17);
            this.panelLumins.Controls.Add(this.cBactiv_16);
            this.panelLumins.Controls.Add(this.cBactiv_15);
            this.panelLumins.Controls.Add(this.cBactiv_14);
            this.panelLumins.Controls.Add(this.cBactiv_13);
            this.panelLumins.Controls.Add(this.cBactiv_12);
            this.panelLumins.Controls.Add(this.cBactiv_11);
            this.panelLumins.Controls.Add(this.cBactiv_10);
            this.panelLumins.Controls.Add(this.cBactiv_9);
            this.panelLumins.Controls.Add(this.cBactiv_8);
            this.panelLumins.Controls.Add(this.cBactiv_7);
            this.panelLumins.Controls.Add(this.cBactiv_6);
            this.panelLumins.Controls.Add(this.cBactiv_5);
            this.panelLumins.Controls.Add(this.cBactiv_4);
            this.panelLumins.Controls.Add(this.cBactiv_3);
            this.panelLumins.Controls.Add(this.cBactiv_2);
            this.panelLumins.Controls.Add(this.cBactiv_1);
            this.panelLumins.Controls.Add(this.lblY_Abs);
            this.panelLumins.Controls.Add(this.lblX_Abs);
            this.panelLumins.Controls.Add(this.lblTest1);
            this.panelLumins.Controls.Add(this.lblTest2);
            this.panelLumins.Controls.Add(this.picBoxLampe);
            this.panelLumins.Controls.Add(this.lblClipBart);
            this.panelLumins.Controls.Add(this.cboxL_18);
            this.panelLumins.Controls.Add(this.cboxL_19);
            this.panelLumins.Controls.Add(this.cboxL_20);
            this.panelLumins.Controls.Add(this.btnL_20);
            this.panelLumins.Controls.Add(this.cboxL_17);
            this.panelLumins.Controls.Add(this.btnL_18);
            this.panelLumins.Controls.Add(this.cboxL_16);
            this.panelLumins.Controls.Add(this.btnL_19);
            this.panelLumins.Controls.Add(this.btnL_17);
            this.panelLumins.Controls.Add(this.btnL_16);
            this.panelLumins.Controls.Add(this.cboxL_13);
            this.panelLumins.Controls.Add(this.cboxL_14);
            this.panelLumins.Controls.Add(this.cboxL_15);
            this.panelLumins.Controls.Add(this.btnL_15);
            this.panelLumins.Controls.Add(this.cboxL_12);
            this.panelLumins.Controls.Add(this.btnL_13);
            this.panelLumins.Controls.Add(this.cboxL_11);
            this.panelLumins.Controls.Add(this.btnL_14);
            this.panelLumins.Controls.Add(this.btnL_12);
            this.panelLumins.Controls.Add(this.btnL_11);
            this.panelLumins.Controls.Add(this.cboxL_8);
            this.panelLumins.Controls.Add(this.cboxL_9);
            this.panelLumins.Controls.Add(this.cboxL_10);
            this.panelLumins.Controls.Add(this.btnL_10);
            this.panelLumins.Controls.Add(this.cboxL_7);
            this.panelLumins.Controls.Add(this.btnL_8);
            this.panelLumins.Controls.Add(this.cboxL_6);
            this.panelLumins.Controls.Add(this.btnL_9);
            this.panelLumins.Controls.Add(this.btnL_7);
            this.panelLumins.Controls.Add(this.btnL_6);
            this.panelLumins.Controls.Add(this.cboxL_3);
            this.panelLumins.Controls.Add(this.cboxL_4);
            this.panelLumins.Controls.Add(this.cboxL_5);
            this.panelLumins.Controls.Add(this.btnL_5);
            this.panelLumins.Controls.Add(this.cboxL_2);
            this.panelLumins.Controls.Add(this.btnL_3);
            this.panelLumins.Controls.Add(this.cboxL_1);
            this.panelLumins.Controls.Add(this.btnL_4);
            this.panelLumins.Controls.Add(this.btnL_2);
            this.panelLumins.Controls.Add(this.btnL_1);
            this.panelLumins.Location = new System.Drawing.Point(1, -2);
            this.panelLumins.MinimumSize = new System.Drawing.Size(637, 160);
            this.panelLumins.Name = "panelLumins";
            this.panelLumins.Size = new System.Drawing.Size(637, 160);
            this.panelLumins.TabIndex = 0;
            // 
            // btnCode
            // 
            this.btnCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCode.Location = new System.Drawing.Point(4, 2);
            this.btnCode.Name = "btnCode";
            this.btnCode.Size = new System.Drawing.Size(102, 23);
            this.btnCode.TabIndex = 278;
            this.btnCode.Text = "Schnelleingabe";
            this.btnCode.UseVisualStyleBackColor = true;
            this.btnCode.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // BelegungLeuchte24V
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.panelLumins);
            this.MaximumSize = new System.Drawing.Size(640, 155);
            this.Name = "BelegungLeuchte24V";
            this.Size = new System.Drawing.Size(640, 155);
            this.Load += new System.EventHandler(this.BelegungLeuchte24V_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picBoxLampe)).EndInit();
            this.panelLumins.ResumeLayout(false);
            this.panelLumins.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Timer timTestAusgabeMausXY_Abs;
        public System.Windows.Forms.Button btnL_1;
        public System.Windows.Forms.Button btnL_2;
        public System.Windows.Forms.Button btnL_4;
        public System.Windows.Forms.ComboBox cboxL_1;
        public System.Windows.Forms.Button btnL_3;
        public System.Windows.Forms.ComboBox cboxL_2;
        public System.Windows.Forms.Button btnL_5;
        public System.Windows.Forms.ComboBox cboxL_5;
        public System.Windows.Forms.ComboBox cboxL_4;
        public System.Windows.Forms.ComboBox cboxL_3;
        public System.Windows.Forms.Button btnL_6;
        public System.Windows.Forms.Button btnL_7;
        public System.Windows.Forms.Button btnL_9;
        public System.Windows.Forms.ComboBox cboxL_6;
        public System.Windows.Forms.Button btnL_8;
        public System.Windows.Forms.ComboBox cboxL_7;
        public System.Windows.Forms.Button btnL_10;
        public System.Windows.Forms.ComboBox cboxL_10;
        public System.Windows.Forms.ComboBox cboxL_9;
        public System.Windows.Forms.ComboBox cboxL_8;
        public System.Windows.Forms.Button btnL_11;
        public System.Windows.Forms.Button btnL_12;
        public System.Windows.Forms.Button btnL_14;
        public System.Windows.Forms.ComboBox cboxL_11;
        public System.Windows.Forms.Button btnL_13;
        public System.Windows.Forms.ComboBox cboxL_12;
        public System.Windows.Forms.Button btnL_15;
        public System.Windows.Forms.ComboBox cboxL_15;
        public System.Windows.Forms.ComboBox cboxL_14;
        public System.Windows.Forms.ComboBox cboxL_13;
        public System.Windows.Forms.Button btnL_16;
        public System.Windows.Forms.Button btnL_17;
        public System.Windows.Forms.Button btnL_19;
        public System.Windows.Forms.ComboBox cboxL_16;
        public System.Windows.Forms.Button btnL_18;
        public System.Windows.Forms.ComboBox cboxL_17;
        public System.Windows.Forms.Button btnL_20;
        public System.Windows.Forms.ComboBox cboxL_20;
        public System.Windows.Forms.ComboBox cboxL_19;
        public System.Windows.Forms.ComboBox cboxL_18;
        public System.Windows.Forms.Label lblClipBart;
        private System.Windows.Forms.PictureBox picBoxLampe;
        private System.Windows.Forms.Label lblTest2;
        private System.Windows.Forms.Label lblTest1;
        private System.Windows.Forms.Label lblX_Abs;
        private System.Windows.Forms.Label lblY_Abs;
        private System.Windows.Forms.CheckBox cBactiv_1;
        private System.Windows.Forms.CheckBox cBactiv_2;
        private System.Windows.Forms.CheckBox cBactiv_3;
        private System.Windows.Forms.CheckBox cBactiv_4;
        private System.Windows.Forms.CheckBox cBactiv_5;
        private System.Windows.Forms.CheckBox cBactiv_6;
        private System.Windows.Forms.CheckBox cBactiv_7;
        private System.Windows.Forms.CheckBox cBactiv_8;
        private System.Windows.Forms.CheckBox cBactiv_9;
        private System.Windows.Forms.CheckBox cBactiv_10;
        private System.Windows.Forms.CheckBox cBactiv_11;
        private System.Windows.Forms.CheckBox cBactiv_12;
        private System.Windows.Forms.CheckBox cBactiv_13;
        private System.Windows.Forms.CheckBox cBactiv_14;
        private System.Windows.Forms.CheckBox cBactiv_15;
        private System.Windows.Forms.CheckBox cBactiv_16;
        private System.Windows.Forms.CheckBox cBactiv_17;
        private System.Windows.Forms.CheckBox cBactiv_18;
        private System.Windows.Forms.CheckBox cBactiv_19;
        private System.Windows.Forms.CheckBox cBactiv_20;
        private System.Windows.Forms.Label lblActiv1;
        private System.Windows.Forms.Label lblActiv2;
        private System.Windows.Forms.Button btnLuminaieres;
        private System.Windows.Forms.Panel panelLumins;
        private System.Windows.Forms.Button btnCode;
    }
}
