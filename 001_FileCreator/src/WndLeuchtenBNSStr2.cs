/*
 * Form holding numbered text boxes for the destination names of strand 2. The user closing it
 * hides it instead of disposing it. Keystrokes are limited to printable characters, and every text
 * change is checked against the main window's destination regex.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FileCreator.Sprache;
using System.Text.RegularExpressions;


namespace FileCreator
{
	public partial class WndLeuchtenBNSStr2 : System.Windows.Forms.Form
	{
		public WndLeuchtenBNSStr2()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Must run after InitializeComponent so that Find can locate the text boxes.
			changeTextBoxMaxLength();
			initLanguage();
		}

		private void WndLeuchtenBNSStr2_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (e.CloseReason == CloseReason.UserClosing)
			{
				// Cancelling the close and hiding keeps the form and its entered texts alive for
				// reuse.
				e.Cancel=true;
				Hide();
			}
		}

		public void changeLanguage()
		{
			initLanguage();
		}

		// Initialise texts in the selected language
		// called by constructor WndLeuchtenBNSStr2()
		private void initLanguage()
		{
			Text =  CTexte.Dict_Zielorte[GlobalVar.Sprache]+" "+CTexte.Dict_Strang[GlobalVar.Sprache]+" 2";
		}

		private void changeTextBoxMaxLength()
		{
			for (int i = 1; i <= 64; i++)
			{
				Control[] c = pnlLeuchtenScroll.Controls.Find("tBoxZielortL"+Convert.ToString(i), true);
				if (c.Length != 0)
				{
					(c[0] as TextBox).MaxLength = 20;
					(c[0] as TextBox).KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tBoxZielortL1_KeyPress);
				}
			}
		}
		private void tBoxZielortL1_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Control characters such as backspace pass through unfiltered.
			if (e.KeyChar < 0x20)
			{
				return;
			}
			// Rejected here because Convert.ToByte would overflow above 255.
			if (e.KeyChar > 0xFF)
			{
				e.Handled = true;
				return;
			}
			e.Handled = EingabePrüfung.IstNotAscii_0x20bis0x7F(Convert.ToByte(e.KeyChar));
		}

		private void tBox_TextChanged(object sender, EventArgs e)
		{
			TextBox tBox = (TextBox)sender;

			Match match = GlobalVar.WndMain.destRegex.Match(tBox.Text);
			string newStr = "";

			while (match.Success)
			{
				newStr += match.Value;
				match = match.NextMatch();
			}

			try
			{
				// Fewer matched characters means some were not matched. For example, "A#B" with
				// '#' unmatched gives "AB", so the box turns red.
				if (newStr.Length != tBox.Text.Length) tBox.BackColor = System.Drawing.Color.Tomato;
				else tBox.BackColor = System.Drawing.Color.White;
			}
			catch (Exception e1)
			{
				Console.WriteLine(e1.Message);
			}
		}

	}
}
