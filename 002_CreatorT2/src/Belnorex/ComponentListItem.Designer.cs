namespace CreatorT2.Belnorex
{
    partial class ComponentListItem
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelComponentType = new System.Windows.Forms.Label();
            this.btn_DeleteKonfig = new System.Windows.Forms.Button();
            this.labelDirection = new System.Windows.Forms.Label();
            this.radioButtonIB1 = new System.Windows.Forms.RadioButton();
            this.radioButtonIB2 = new System.Windows.Forms.RadioButton();
            this.radioButtonIB3 = new System.Windows.Forms.RadioButton();
            this.textBoxDestination = new System.Windows.Forms.TextBox();
            this.textBoxCAN = new System.Windows.Forms.TextBox();
            this.labelCAN = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelComponentType
            // 
            this.labelComponentType.AutoSize = true;
            this.labelComponentType.Font = new System.Drawing.Font("MS Reference Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelComponentType.Location = new System.Drawing.Point(4, 3);
            this.labelComponentType.Name = "labelComponentType";
            this.labelComponentType.Size = new System.Drawing.Size(36, 12);
            this.labelComponentType.TabIndex = 0;
            this.labelComponentType.Text = "LSA 8";
            this.labelComponentType.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ComponentListItem_MouseDown);
            // 
            // btn_DeleteKonfig
            // 
            this.btn_DeleteKonfig.BackColor = System.Drawing.SystemColors.Control;
            this.btn_DeleteKonfig.BackgroundImage = global::CreatorT2.Properties.Resources.Edit_Garbage_black_24;
            this.btn_DeleteKonfig.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_DeleteKonfig.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_DeleteKonfig.Location = new System.Drawing.Point(372, 4);
            this.btn_DeleteKonfig.Name = "btn_DeleteKonfig";
            this.btn_DeleteKonfig.Size = new System.Drawing.Size(29, 26);
            this.btn_DeleteKonfig.TabIndex = 1;
            this.btn_DeleteKonfig.UseVisualStyleBackColor = false;
            this.btn_DeleteKonfig.Visible = false;
            this.btn_DeleteKonfig.Click += new System.EventHandler(this.buttonDeleteKonfig_Click);
            // 
            // labelDirection
            // 
            this.labelDirection.AutoSize = true;
            this.labelDirection.Location = new System.Drawing.Point(298, 11);
            this.labelDirection.Name = "labelDirection";
            this.labelDirection.Size = new System.Drawing.Size(58, 13);
            this.labelDirection.TabIndex = 2;
            this.labelDirection.Text = "Empfänger";
            this.labelDirection.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ComponentListItem_MouseDown);
            // 
            // radioButtonIB1
            // 
            this.radioButtonIB1.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonIB1.BackColor = System.Drawing.SystemColors.Control;
            this.radioButtonIB1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.radioButtonIB1.Location = new System.Drawing.Point(180, 5);
            this.radioButtonIB1.Name = "radioButtonIB1";
            this.radioButtonIB1.Size = new System.Drawing.Size(33, 24);
            this.radioButtonIB1.TabIndex = 3;
            this.radioButtonIB1.TabStop = true;
            this.radioButtonIB1.Text = "IB1";
            this.radioButtonIB1.UseVisualStyleBackColor = false;
            this.radioButtonIB1.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            this.radioButtonIB1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ComponentListItem_MouseDown);
            // 
            // radioButtonIB2
            // 
            this.radioButtonIB2.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonIB2.BackColor = System.Drawing.SystemColors.Control;
            this.radioButtonIB2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.radioButtonIB2.Location = new System.Drawing.Point(220, 5);
            this.radioButtonIB2.Name = "radioButtonIB2";
            this.radioButtonIB2.Size = new System.Drawing.Size(33, 24);
            this.radioButtonIB2.TabIndex = 3;
            this.radioButtonIB2.TabStop = true;
            this.radioButtonIB2.Text = "IB2";
            this.radioButtonIB2.UseVisualStyleBackColor = false;
            this.radioButtonIB2.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            this.radioButtonIB2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ComponentListItem_MouseDown);
            // 
            // radioButtonIB3
            // 
            this.radioButtonIB3.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonIB3.BackColor = System.Drawing.SystemColors.Control;
            this.radioButtonIB3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.radioButtonIB3.Location = new System.Drawing.Point(259, 5);
            this.radioButtonIB3.Name = "radioButtonIB3";
            this.radioButtonIB3.Size = new System.Drawing.Size(33, 24);
            this.radioButtonIB3.TabIndex = 3;
            this.radioButtonIB3.TabStop = true;
            this.radioButtonIB3.Text = "IB3";
            this.radioButtonIB3.UseVisualStyleBackColor = false;
            this.radioButtonIB3.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            this.radioButtonIB3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ComponentListItem_MouseDown);
            // 
            // textBoxDestination
            // 
            this.textBoxDestination.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxDestination.Font = new System.Drawing.Font("MS Reference Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxDestination.Location = new System.Drawing.Point(6, 18);
            this.textBoxDestination.Name = "textBoxDestination";
            this.textBoxDestination.Size = new System.Drawing.Size(169, 11);
            this.textBoxDestination.TabIndex = 4;
            this.textBoxDestination.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxDestination.TextChanged += new System.EventHandler(this.textBoxDestination_TextChanged);
            this.textBoxDestination.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ComponentListItem_MouseDown);
            // 
            // textBoxCAN
            // 
            this.textBoxCAN.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxCAN.Font = new System.Drawing.Font("MS Reference Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxCAN.Location = new System.Drawing.Point(113, 3);
            this.textBoxCAN.MaxLength = 4;
            this.textBoxCAN.Name = "textBoxCAN";
            this.textBoxCAN.Size = new System.Drawing.Size(61, 11);
            this.textBoxCAN.TabIndex = 5;
            this.textBoxCAN.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxCAN.TextChanged += new System.EventHandler(this.textBoxCAN_TextChanged);
            this.textBoxCAN.VisibleChanged += new System.EventHandler(this.textBoxCAN_VisibleChanged);
            this.textBoxCAN.Leave += new System.EventHandler(this.textBoxCAN_Leave);
            this.textBoxCAN.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ComponentListItem_MouseDown);
            // 
            // labelCAN
            // 
            this.labelCAN.AutoSize = true;
            this.labelCAN.Font = new System.Drawing.Font("MS Reference Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCAN.Location = new System.Drawing.Point(77, 3);
            this.labelCAN.Name = "labelCAN";
            this.labelCAN.Size = new System.Drawing.Size(29, 12);
            this.labelCAN.TabIndex = 6;
            this.labelCAN.Text = "CAN";
            this.labelCAN.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ComponentListItem_MouseDown);
            // 
            // ComponentListItem
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Controls.Add(this.labelCAN);
            this.Controls.Add(this.textBoxCAN);
            this.Controls.Add(this.textBoxDestination);
            this.Controls.Add(this.radioButtonIB3);
            this.Controls.Add(this.radioButtonIB2);
            this.Controls.Add(this.radioButtonIB1);
            this.Controls.Add(this.labelDirection);
            this.Controls.Add(this.btn_DeleteKonfig);
            this.Controls.Add(this.labelComponentType);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MinimumSize = new System.Drawing.Size(410, 35);
            this.Name = "ComponentListItem";
            this.Size = new System.Drawing.Size(410, 35);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ComponentListItem_MouseClick);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ComponentListItem_MouseUp);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelComponentType;
        private System.Windows.Forms.Button btn_DeleteKonfig;
        private System.Windows.Forms.Label labelDirection;
        private System.Windows.Forms.RadioButton radioButtonIB1;
        private System.Windows.Forms.RadioButton radioButtonIB2;
        private System.Windows.Forms.RadioButton radioButtonIB3;
        private System.Windows.Forms.TextBox textBoxDestination;
        private System.Windows.Forms.TextBox textBoxCAN;
        private System.Windows.Forms.Label labelCAN;
    }
}
