/*
 * A WinForms user control holding twenty numbered check boxes, each paired with a button of the
 * same number, and pairs are matched only by the number after the underscore in the control names.
 * Ticking a box enables its button and unticking disables it. Shift-ticking one box and then
 * another also ticks every box in between. Lookups by number go through Controls.Find, so renaming
 * a control breaks its pairing.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace CreatorT2.Belnorex
{
	public class BelegungLeuchte230V : UserControl
	{
		public enum eSprache
		{
			Deutsch = 1,
			Englisch = 2
		}

		public CheckBox chkBoxL_20;
		public CheckBox chkBoxL_10;
		public CheckBox chkBoxL_19;
		public CheckBox chkBoxL_18;
		public CheckBox chkBoxL_9;
		public CheckBox chkBoxL_17;
		public CheckBox chkBoxL_16;
		public CheckBox chkBoxL_8;
		public Button btnL_20;
		public Button btnL_19;
		public CheckBox chkBoxL_7;
		public Button btnL_18;
		public Button btnL_17;
		public CheckBox chkBoxL_6;
		public Button btnL_16;
		public Button btnL_15;
		public Button btnL_10;
		public Button btnL_14;
		public Button btnL_13;
		public Button btnL_9;
		public Button btnL_12;
		public Button btnL_11;
		public CheckBox chkBoxL_11;
		public Button btnL_8;
		public CheckBox chkBoxL_15;
		public CheckBox chkBoxL_12;
		public Button btnL_7;
		public CheckBox chkBoxL_14;
		public Button btnL_6;
		public CheckBox chkBoxL_13;
		public Button btnL_5;
		public Button btnL_4;
		public Button btnL_3;
		public Button btnL_2;
		public Button btnL_1;
		public CheckBox chkBoxL_1;
		public CheckBox chkBoxL_5;
		public CheckBox chkBoxL_2;
		public CheckBox chkBoxL_4;
		public CheckBox chkBoxL_3;

		private int StromkreisNr = 1;

		public int SkNr
		{
			get
			{
				return StromkreisNr;
			}
			set
			{
				StromkreisNr = value;
			}
		}

		private int PropertySprache;

		/// <summary>
		/// Any stored value other than 1, including the initial 0, reads as Englisch.
		/// </summary>
		public BelegungLeuchte230V.eSprache Sprache
		{
			get
			{
				if (PropertySprache != 1)
					return BelegungLeuchte230V.eSprache.Englisch;
				return BelegungLeuchte230V.eSprache.Deutsch;
			}
			set
			{
				PropertySprache = (int)value;
			}
		}

		/// <summary>
		/// Returns the raw stored number, so it is 0 until Sprache is set, while Sprache already
		/// reads Englisch.
		/// </summary>
		public int LngSet
		{
			get
			{
				return PropertySprache;
			}
		}

		public BelegungLeuchte230V()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Holds the number of the first Shift-ticked box while a range is pending; -1 means no
		/// range is pending.
		/// </summary>
		private int shiftPressed = -1;

		public int GetLNrButtonLeuchte(Button btnLeuchte)
		{
			string text = btnLeuchte.Name;
			// Parses the text after the first underscore, so "btnL_17" gives 17. Without an
			// underscore the whole name is parsed, and Convert.ToInt32 throws.
			string s = btnLeuchte.Name.Substring(text.IndexOf('_') + 1);
			return Convert.ToInt32(s);
		}

		public int GetLNrCheckBoxLBelegung(CheckBox cboxLBel)
		{
			string text = cboxLBel.Name;
			string s = cboxLBel.Name.Substring(text.IndexOf('_') + 1);
			return Convert.ToInt32(s);
		}

		public Button GetRefBtnLeuchte(int LNr)
		{
			// Searches nested controls too. If nothing matches, indexing the empty array throws
			// after the message box.
			Control[] array = Controls.Find("btnL_" + LNr.ToString(), true);
			if (array.Length == 0)
			{
				MessageBox.Show("Error: GetRefBtnLTyp() - #1: arrctrlFounded 0Stck");
			}
			return (Button)(object)array[0];
		}

		public CheckBox GetRefChkBoxLeuchte(int LNr)
		{
			Control[] array = Controls.Find("chkBoxL_" + LNr.ToString(), true);
			if (array.Length == 0)
			{
				MessageBox.Show("Error: GetRefChkBoxLeuchte() - #1: arrctrlFounded 0Stck");
			}
			return (CheckBox)(object)array[0];
		}

		public bool IsLBelegt(int LNr)
		{
			CheckBox refChkBoxLeuchte = GetRefChkBoxLeuchte(LNr);
			if (refChkBoxLeuchte.Checked)
				return true;
			return false;
		}

		private void chkBoxL_CheckedChanged(object sender, EventArgs e)
		{
			if (!(sender is CheckBox))
			{
				return;
			}
			// Only changes made while the box has focus get past this check. This keeps the range
			// fill below from re-entering the handler.
			if (sender is CheckBox && !(sender as CheckBox).Focused)
			{
				return;
			}
			CheckBox checkBox = (CheckBox)sender;
			int getLNrCheckBoxLBelegung = GetLNrCheckBoxLBelegung(checkBox);
			Button getRefBtnLeuchte = GetRefBtnLeuchte(getLNrCheckBoxLBelegung);
			if (checkBox.Checked)
			{
				getRefBtnLeuchte.Enabled = true;
			}
			else
			{
				getRefBtnLeuchte.Enabled = false;
			}
			if ((ModifierKeys & Keys.Shift) == Keys.Shift)
			{
				int num = 0;
				int num2 = 0;
				// The first Shift-tick only records its number.
				if (shiftPressed == -1)
				{
					shiftPressed = getLNrCheckBoxLBelegung;
					return;
				}
				if (shiftPressed < getLNrCheckBoxLBelegung)
				{
					num = shiftPressed;
					num2 = getLNrCheckBoxLBelegung;
				}
				else
				{
					num = getLNrCheckBoxLBelegung;
					num2 = shiftPressed;
				}
				string str = "chkBoxL_";
				// The upper end is excluded because it was already ticked by its own click.
				// Example: Shift-tick 3, then 7; the loop sets 3 to 6.
				for (int i = num; i < num2; i++)
				{
					CheckBox checkBox2 = (CheckBox)Controls.Find(str + i, false)[0];
					checkBox2.Checked = true;
					getRefBtnLeuchte = GetRefBtnLeuchte(i);
					getRefBtnLeuchte.Enabled = true;
				}
				shiftPressed = -1;
				return;
			}
			else
			{
				// A tick without Shift cancels any pending range.
				shiftPressed = -1;
			}
		}

		private void btnL_Click(object sender, EventArgs e)
		{
		}

		private void InitLngTexte()
		{
		}

		/// <summary>
		/// Buttons start disabled, every box shares chkBoxL_CheckedChanged, and every button shares
		/// btnL_Click.
		/// </summary>
		private void InitializeComponent()
		{
			chkBoxL_20 = new CheckBox();
			chkBoxL_10 = new CheckBox();
			chkBoxL_19 = new CheckBox();
			chkBoxL_18 = new CheckBox();
			chkBoxL_9 = new CheckBox();
			chkBoxL_17 = new CheckBox();
			chkBoxL_16 = new CheckBox();
			chkBoxL_8 = new CheckBox();
			btnL_20 = new Button();
			btnL_19 = new Button();
			chkBoxL_7 = new CheckBox();
			btnL_18 = new Button();
			btnL_17 = new Button();
			chkBoxL_6 = new CheckBox();
			btnL_16 = new Button();
			btnL_15 = new Button();
			btnL_10 = new Button();
			btnL_14 = new Button();
			btnL_13 = new Button();
			btnL_9 = new Button();
			btnL_12 = new Button();
			btnL_11 = new Button();
			chkBoxL_11 = new CheckBox();
			btnL_8 = new Button();
			chkBoxL_15 = new CheckBox();
			chkBoxL_12 = new CheckBox();
			btnL_7 = new Button();
			chkBoxL_14 = new CheckBox();
			btnL_6 = new Button();
			chkBoxL_13 = new CheckBox();
			btnL_5 = new Button();
			btnL_4 = new Button();
			btnL_3 = new Button();
			btnL_2 = new Button();
			btnL_1 = new Button();
			chkBoxL_1 = new CheckBox();
			chkBoxL_5 = new CheckBox();
			chkBoxL_2 = new CheckBox();
			chkBoxL_4 = new CheckBox();
			chkBoxL_3 = new CheckBox();
			SuspendLayout();
			// chkBoxL_20
			chkBoxL_20.AutoSize = true;
			chkBoxL_20.Location = new Point(194, 88);
			chkBoxL_20.Name = "chkBoxL_20";
			chkBoxL_20.Size = new Size(15, 14);
			chkBoxL_20.TabIndex = 130;
			chkBoxL_20.UseVisualStyleBackColor = true;
			chkBoxL_20.CheckedChanged += chkBoxL_CheckedChanged;
			// chkBoxL_10
			chkBoxL_10.AutoSize = true;
			chkBoxL_10.Location = new Point(96, 88);
			chkBoxL_10.Name = "chkBoxL_10";
			chkBoxL_10.Size = new Size(15, 14);
			chkBoxL_10.TabIndex = 110;
			chkBoxL_10.UseVisualStyleBackColor = true;
			chkBoxL_10.CheckedChanged += chkBoxL_CheckedChanged;
			// chkBoxL_19
			chkBoxL_19.AutoSize = true;
			chkBoxL_19.Location = new Point(194, 69);
			chkBoxL_19.Name = "chkBoxL_19";
			chkBoxL_19.Size = new Size(15, 14);
			chkBoxL_19.TabIndex = 129;
			chkBoxL_19.UseVisualStyleBackColor = true;
			chkBoxL_19.CheckedChanged += chkBoxL_CheckedChanged;
			// chkBoxL_18
			chkBoxL_18.AutoSize = true;
			chkBoxL_18.Location = new Point(194, 51);
			chkBoxL_18.Name = "chkBoxL_18";
			chkBoxL_18.Size = new Size(15, 14);
			chkBoxL_18.TabIndex = 128;
			chkBoxL_18.UseVisualStyleBackColor = true;
			chkBoxL_18.CheckedChanged += chkBoxL_CheckedChanged;
			// chkBoxL_9
			chkBoxL_9.AutoSize = true;
			chkBoxL_9.Location = new Point(96, 69);
			chkBoxL_9.Name = "chkBoxL_9";
			chkBoxL_9.Size = new Size(15, 14);
			chkBoxL_9.TabIndex = 109;
			chkBoxL_9.UseVisualStyleBackColor = true;
			chkBoxL_9.CheckedChanged += chkBoxL_CheckedChanged;
			// chkBoxL_17
			chkBoxL_17.AutoSize = true;
			chkBoxL_17.Location = new Point(194, 33);
			chkBoxL_17.Name = "chkBoxL_17";
			chkBoxL_17.Size = new Size(15, 14);
			chkBoxL_17.TabIndex = 127;
			chkBoxL_17.UseVisualStyleBackColor = true;
			chkBoxL_17.CheckedChanged += chkBoxL_CheckedChanged;
			// chkBoxL_16
			chkBoxL_16.AutoSize = true;
			chkBoxL_16.Location = new Point(194, 16);
			chkBoxL_16.Name = "chkBoxL_16";
			chkBoxL_16.Size = new Size(15, 14);
			chkBoxL_16.TabIndex = 126;
			chkBoxL_16.UseVisualStyleBackColor = true;
			chkBoxL_16.CheckedChanged += chkBoxL_CheckedChanged;
			// chkBoxL_8
			chkBoxL_8.AutoSize = true;
			chkBoxL_8.Location = new Point(96, 51);
			chkBoxL_8.Name = "chkBoxL_8";
			chkBoxL_8.Size = new Size(15, 14);
			chkBoxL_8.TabIndex = 108;
			chkBoxL_8.UseVisualStyleBackColor = true;
			chkBoxL_8.CheckedChanged += chkBoxL_CheckedChanged;
			// btnL_20
			btnL_20.Enabled = false;
			btnL_20.Location = new Point(160, 86);
			btnL_20.Name = "btnL_20";
			btnL_20.Size = new Size(30, 20);
			btnL_20.TabIndex = 125;
			btnL_20.Text = "20";
			btnL_20.UseVisualStyleBackColor = true;
			btnL_20.Click += btnL_Click;
			// btnL_19
			btnL_19.Enabled = false;
			btnL_19.Location = new Point(160, 67);
			btnL_19.Name = "btnL_19";
			btnL_19.Size = new Size(30, 20);
			btnL_19.TabIndex = 124;
			btnL_19.Text = "19";
			btnL_19.UseVisualStyleBackColor = true;
			btnL_19.Click += btnL_Click;
			// chkBoxL_7
			chkBoxL_7.AutoSize = true;
			chkBoxL_7.Location = new Point(96, 33);
			chkBoxL_7.Name = "chkBoxL_7";
			chkBoxL_7.Size = new Size(15, 14);
			chkBoxL_7.TabIndex = 107;
			chkBoxL_7.UseVisualStyleBackColor = true;
			chkBoxL_7.CheckedChanged += chkBoxL_CheckedChanged;
			// btnL_18
			btnL_18.Enabled = false;
			btnL_18.Location = new Point(160, 48);
			btnL_18.Name = "btnL_18";
			btnL_18.Size = new Size(30, 20);
			btnL_18.TabIndex = 123;
			btnL_18.Text = "18";
			btnL_18.UseVisualStyleBackColor = true;
			btnL_18.Click += btnL_Click;
			// btnL_17
			btnL_17.Enabled = false;
			btnL_17.Location = new Point(160, 29);
			btnL_17.Name = "btnL_17";
			btnL_17.Size = new Size(30, 20);
			btnL_17.TabIndex = 122;
			btnL_17.Text = "17";
			btnL_17.UseVisualStyleBackColor = true;
			btnL_17.Click += btnL_Click;
			// chkBoxL_6
			chkBoxL_6.AutoSize = true;
			chkBoxL_6.Location = new Point(96, 16);
			chkBoxL_6.Name = "chkBoxL_6";
			chkBoxL_6.Size = new Size(15, 14);
			chkBoxL_6.TabIndex = 106;
			chkBoxL_6.UseVisualStyleBackColor = true;
			chkBoxL_6.CheckedChanged += chkBoxL_CheckedChanged;
			// btnL_16
			btnL_16.Enabled = false;
			btnL_16.Location = new Point(160, 10);
			btnL_16.Name = "btnL_16";
			btnL_16.Size = new Size(30, 20);
			btnL_16.TabIndex = 121;
			btnL_16.Text = "16";
			btnL_16.UseVisualStyleBackColor = true;
			btnL_16.Click += btnL_Click;
			// btnL_15
			btnL_15.Enabled = false;
			btnL_15.Location = new Point(130, 86);
			btnL_15.Name = "btnL_15";
			btnL_15.Size = new Size(30, 20);
			btnL_15.TabIndex = 120;
			btnL_15.Text = "15";
			btnL_15.UseVisualStyleBackColor = true;
			btnL_15.Click += btnL_Click;
			// btnL_10
			btnL_10.Enabled = false;
			btnL_10.Location = new Point(62, 86);
			btnL_10.Name = "btnL_10";
			btnL_10.Size = new Size(30, 20);
			btnL_10.TabIndex = 105;
			btnL_10.Text = "10";
			btnL_10.UseVisualStyleBackColor = true;
			btnL_10.Click += btnL_Click;
			// btnL_14
			btnL_14.Enabled = false;
			btnL_14.Location = new Point(130, 67);
			btnL_14.Name = "btnL_14";
			btnL_14.Size = new Size(30, 20);
			btnL_14.TabIndex = 119;
			btnL_14.Text = "14";
			btnL_14.UseVisualStyleBackColor = true;
			btnL_14.Click += btnL_Click;
			// btnL_13
			btnL_13.Enabled = false;
			btnL_13.Location = new Point(130, 48);
			btnL_13.Name = "btnL_13";
			btnL_13.Size = new Size(30, 20);
			btnL_13.TabIndex = 118;
			btnL_13.Text = "13";
			btnL_13.UseVisualStyleBackColor = true;
			btnL_13.Click += btnL_Click;
			// btnL_9
			btnL_9.Enabled = false;
			btnL_9.Location = new Point(62, 67);
			btnL_9.Name = "btnL_9";
			btnL_9.Size = new Size(30, 20);
			btnL_9.TabIndex = 104;
			btnL_9.Text = "9";
			btnL_9.UseVisualStyleBackColor = true;
			btnL_9.Click += btnL_Click;
			// btnL_12
			btnL_12.Enabled = false;
			btnL_12.Location = new Point(130, 29);
			btnL_12.Name = "btnL_12";
			btnL_12.Size = new Size(30, 20);
			btnL_12.TabIndex = 117;
			btnL_12.Text = "12";
			btnL_12.UseVisualStyleBackColor = true;
			btnL_12.Click += btnL_Click;
			// btnL_11
			btnL_11.Enabled = false;
			btnL_11.Location = new Point(130, 10);
			btnL_11.Name = "btnL_11";
			btnL_11.Size = new Size(30, 20);
			btnL_11.TabIndex = 116;
			btnL_11.Text = "11";
			btnL_11.UseVisualStyleBackColor = true;
			btnL_11.Click += btnL_Click;
			// chkBoxL_11
			chkBoxL_11.AutoSize = true;
			chkBoxL_11.Location = new Point(114, 16);
			chkBoxL_11.Name = "chkBoxL_11";
			chkBoxL_11.Size = new Size(15, 14);
			chkBoxL_11.TabIndex = 111;
			chkBoxL_11.UseVisualStyleBackColor = true;
			chkBoxL_11.CheckedChanged += chkBoxL_CheckedChanged;
			// btnL_8
			btnL_8.Enabled = false;
			btnL_8.Location = new Point(62, 48);
			btnL_8.Name = "btnL_8";
			btnL_8.Size = new Size(30, 20);
			btnL_8.TabIndex = 103;
			btnL_8.Text = "8";
			btnL_8.UseVisualStyleBackColor = true;
			btnL_8.Click += btnL_Click;
			// chkBoxL_15
			chkBoxL_15.AutoSize = true;
			chkBoxL_15.Location = new Point(114, 88);
			chkBoxL_15.Name = "chkBoxL_15";
			chkBoxL_15.Size = new Size(15, 14);
			chkBoxL_15.TabIndex = 115;
			chkBoxL_15.UseVisualStyleBackColor = true;
			chkBoxL_15.CheckedChanged += chkBoxL_CheckedChanged;
			// chkBoxL_12
			chkBoxL_12.AutoSize = true;
			chkBoxL_12.Location = new Point(114, 33);
			chkBoxL_12.Name = "chkBoxL_12";
			chkBoxL_12.Size = new Size(15, 14);
			chkBoxL_12.TabIndex = 112;
			chkBoxL_12.UseVisualStyleBackColor = true;
			chkBoxL_12.CheckedChanged += chkBoxL_CheckedChanged;
			// btnL_7
			btnL_7.Enabled = false;
			btnL_7.Location = new Point(62, 29);
			btnL_7.Name = "btnL_7";
			btnL_7.Size = new Size(30, 20);
			btnL_7.TabIndex = 102;
			btnL_7.Text = "7";
			btnL_7.UseVisualStyleBackColor = true;
			btnL_7.Click += btnL_Click;
			// chkBoxL_14
			chkBoxL_14.AutoSize = true;
			chkBoxL_14.Location = new Point(114, 69);
			chkBoxL_14.Name = "chkBoxL_14";
			chkBoxL_14.Size = new Size(15, 14);
			chkBoxL_14.TabIndex = 114;
			chkBoxL_14.UseVisualStyleBackColor = true;
			chkBoxL_14.CheckedChanged += chkBoxL_CheckedChanged;
			// btnL_6
			btnL_6.Enabled = false;
			btnL_6.Location = new Point(62, 10);
			btnL_6.Name = "btnL_6";
			btnL_6.Size = new Size(30, 20);
			btnL_6.TabIndex = 101;
			btnL_6.Text = "6";
			btnL_6.UseVisualStyleBackColor = true;
			btnL_6.Click += btnL_Click;
			// chkBoxL_13
			chkBoxL_13.AutoSize = true;
			chkBoxL_13.Location = new Point(114, 51);
			chkBoxL_13.Name = "chkBoxL_13";
			chkBoxL_13.Size = new Size(15, 14);
			chkBoxL_13.TabIndex = 113;
			chkBoxL_13.UseVisualStyleBackColor = true;
			chkBoxL_13.CheckedChanged += chkBoxL_CheckedChanged;
			// btnL_5
			btnL_5.Enabled = false;
			btnL_5.Location = new Point(32, 86);
			btnL_5.Name = "btnL_5";
			btnL_5.Size = new Size(30, 20);
			btnL_5.TabIndex = 100;
			btnL_5.Text = "5";
			btnL_5.UseVisualStyleBackColor = true;
			btnL_5.Click += btnL_Click;
			// btnL_4
			btnL_4.Enabled = false;
			btnL_4.Location = new Point(32, 67);
			btnL_4.Name = "btnL_4";
			btnL_4.Size = new Size(30, 20);
			btnL_4.TabIndex = 99;
			btnL_4.Text = "4";
			btnL_4.UseVisualStyleBackColor = true;
			btnL_4.Click += btnL_Click;
			// btnL_3
			btnL_3.Enabled = false;
			btnL_3.Location = new Point(32, 48);
			btnL_3.Name = "btnL_3";
			btnL_3.Size = new Size(30, 20);
			btnL_3.TabIndex = 98;
			btnL_3.Text = "3";
			btnL_3.UseVisualStyleBackColor = true;
			btnL_3.Click += btnL_Click;
			// btnL_2
			btnL_2.Enabled = false;
			btnL_2.Location = new Point(32, 29);
			btnL_2.Name = "btnL_2";
			btnL_2.Size = new Size(30, 20);
			btnL_2.TabIndex = 97;
			btnL_2.Text = "2";
			btnL_2.UseVisualStyleBackColor = true;
			btnL_2.Click += btnL_Click;
			// btnL_1
			btnL_1.Enabled = false;
			btnL_1.Location = new Point(32, 10);
			btnL_1.Name = "btnL_1";
			btnL_1.Size = new Size(30, 20);
			btnL_1.TabIndex = 96;
			btnL_1.Text = "1";
			btnL_1.UseVisualStyleBackColor = true;
			btnL_1.Click += btnL_Click;
			// chkBoxL_1
			chkBoxL_1.AutoSize = true;
			chkBoxL_1.Location = new Point(16, 16);
			chkBoxL_1.Name = "chkBoxL_1";
			chkBoxL_1.Size = new Size(15, 14);
			chkBoxL_1.TabIndex = 91;
			chkBoxL_1.UseVisualStyleBackColor = true;
			chkBoxL_1.CheckedChanged += chkBoxL_CheckedChanged;
			// chkBoxL_5
			chkBoxL_5.AutoSize = true;
			chkBoxL_5.Location = new Point(16, 88);
			chkBoxL_5.Name = "chkBoxL_5";
			chkBoxL_5.Size = new Size(15, 14);
			chkBoxL_5.TabIndex = 95;
			chkBoxL_5.UseVisualStyleBackColor = true;
			chkBoxL_5.CheckedChanged += chkBoxL_CheckedChanged;
			// chkBoxL_2
			chkBoxL_2.AutoSize = true;
			chkBoxL_2.Location = new Point(16, 33);
			chkBoxL_2.Name = "chkBoxL_2";
			chkBoxL_2.Size = new Size(15, 14);
			chkBoxL_2.TabIndex = 92;
			chkBoxL_2.UseVisualStyleBackColor = true;
			chkBoxL_2.CheckedChanged += chkBoxL_CheckedChanged;
			// chkBoxL_4
			chkBoxL_4.AutoSize = true;
			chkBoxL_4.Location = new Point(16, 69);
			chkBoxL_4.Name = "chkBoxL_4";
			chkBoxL_4.Size = new Size(15, 14);
			chkBoxL_4.TabIndex = 94;
			chkBoxL_4.UseVisualStyleBackColor = true;
			chkBoxL_4.CheckedChanged += chkBoxL_CheckedChanged;
			// chkBoxL_3
			chkBoxL_3.AutoSize = true;
			chkBoxL_3.Location = new Point(16, 51);
			chkBoxL_3.Name = "chkBoxL_3";
			chkBoxL_3.Size = new Size(15, 14);
			chkBoxL_3.TabIndex = 93;
			chkBoxL_3.UseVisualStyleBackColor = true;
			chkBoxL_3.CheckedChanged += chkBoxL_CheckedChanged;
			// BelegungLeuchte230V
			AutoScaleDimensions = new SizeF(96f, 96f);
			AutoScaleMode = AutoScaleMode.Dpi;
			AutoSize = true;
			Controls.Add(chkBoxL_20);
			Controls.Add(chkBoxL_10);
			Controls.Add(chkBoxL_19);
			Controls.Add(chkBoxL_18);
			Controls.Add(chkBoxL_9);
			Controls.Add(chkBoxL_17);
			Controls.Add(chkBoxL_16);
			Controls.Add(chkBoxL_8);
			Controls.Add(btnL_20);
			Controls.Add(btnL_19);
			Controls.Add(chkBoxL_7);
			Controls.Add(btnL_18);
			Controls.Add(btnL_17);
			Controls.Add(chkBoxL_6);
			Controls.Add(btnL_16);
			Controls.Add(btnL_15);
			Controls.Add(btnL_10);
			Controls.Add(btnL_14);
			Controls.Add(btnL_13);
			Controls.Add(btnL_9);
			Controls.Add(btnL_12);
			Controls.Add(btnL_11);
			Controls.Add(chkBoxL_11);
			Controls.Add(btnL_8);
			Controls.Add(chkBoxL_15);
			Controls.Add(chkBoxL_12);
			Controls.Add(btnL_7);
			Controls.Add(chkBoxL_14);
			Controls.Add(btnL_6);
			Controls.Add(chkBoxL_13);
			Controls.Add(btnL_5);
			Controls.Add(btnL_4);
			Controls.Add(btnL_3);
			Controls.Add(btnL_2);
			Controls.Add(btnL_1);
			Controls.Add(chkBoxL_1);
			Controls.Add(chkBoxL_5);
			Controls.Add(chkBoxL_2);
			Controls.Add(chkBoxL_4);
			Controls.Add(chkBoxL_3);
			Name = "BelegungLeuchte230V";
			Size = new Size(228, 120);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
