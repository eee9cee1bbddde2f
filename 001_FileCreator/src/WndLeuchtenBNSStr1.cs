/*
 * Shows a scrollable grid of 64 numbered text fields for the destinations of strand 1, checks each
 * entry while it is typed, and hides the window instead of closing it when the user closes it. The
 * designer part lays the cells out four per row over sixteen rows inside pnlLeuchtenScroll. Each
 * cell is a number panel plus a panel holding a text box limited to 20 characters, and both panels
 * start disabled. All 64 boxes share the same two handlers: tBoxZielortL1_KeyPress filters single
 * keystrokes before they reach a box, and tBox_TextChanged then checks the whole text against the
 * main window's destination pattern and colours the box. The title comes from the language
 * dictionaries at construction and again on every changeLanguage call, and because closing only
 * hides the form, one instance and its entries survive between showings.
 */
using FileCreator.Sprache;
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace FileCreator
{
    public partial class WndLeuchtenBNSStr1 : Form
    {
        /// <summary>
        /// The Zielort panels and text boxes are public, so code outside this form can reach them.
        /// The number panels and their labels are private and only carry the fixed captions 1 to
        /// 64. Label names do not follow the cell number (label1 shows "8", label37 shows "49"), so
        /// find a cell by its panel or text box name, which always ends in the cell number.
        /// </summary>
        private System.Windows.Forms.Panel pnNrL_1_1;
        private System.Windows.Forms.Label lblNrL_1_1;
        public System.Windows.Forms.Panel pnlZielortL_1_1;
        public System.Windows.Forms.TextBox tBoxZielortL1;
        public System.Windows.Forms.Panel pnlZielortL_1_2;
        public System.Windows.Forms.TextBox tBoxZielortL2;
        private System.Windows.Forms.Panel pnNrL_1_2;
        private System.Windows.Forms.Label lblNrL_1_2;
        public System.Windows.Forms.Panel pnlZielortL_1_3;
        public System.Windows.Forms.TextBox tBoxZielortL3;
        private System.Windows.Forms.Panel pnNrL_1_3;
        private System.Windows.Forms.Label lblNrL_1_3;
        public System.Windows.Forms.Panel pnlZielortL_1_4;
        public System.Windows.Forms.TextBox tBoxZielortL4;
        private System.Windows.Forms.Panel pnNrL_1_4;
        private System.Windows.Forms.Label lblNrL_1_4;
        public System.Windows.Forms.Panel pnlZielortL_1_8;
        public System.Windows.Forms.TextBox tBoxZielortL8;
        private System.Windows.Forms.Panel pnNrL_1_8;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Panel pnlZielortL_1_7;
        public System.Windows.Forms.TextBox tBoxZielortL7;
        private System.Windows.Forms.Panel pnNrL_1_7;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.Panel pnlZielortL_1_6;
        public System.Windows.Forms.TextBox tBoxZielortL6;
        private System.Windows.Forms.Panel pnNrL_1_6;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.Panel pnlZielortL_1_5;
        public System.Windows.Forms.TextBox tBoxZielortL5;
        private System.Windows.Forms.Panel pnNrL_1_5;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.Panel pnlZielortL_1_12;
        public System.Windows.Forms.TextBox tBoxZielortL12;
        private System.Windows.Forms.Panel pnNrL_1_12;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.Panel pnlZielortL_1_11;
        public System.Windows.Forms.TextBox tBoxZielortL11;
        private System.Windows.Forms.Panel pnNrL_1_11;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.Panel pnlZielortL_1_10;
        public System.Windows.Forms.TextBox tBoxZielortL10;
        private System.Windows.Forms.Panel pnNrL_1_10;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.Panel pnlZielortL_1_9;
        public System.Windows.Forms.TextBox tBoxZielortL9;
        private System.Windows.Forms.Panel pnNrL_1_9;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.Panel pnlZielortL_1_16;
        public System.Windows.Forms.TextBox tBoxZielortL16;
        private System.Windows.Forms.Panel pnNrL_1_16;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.Panel pnlZielortL_1_15;
        public System.Windows.Forms.TextBox tBoxZielortL15;
        private System.Windows.Forms.Panel pnNrL_1_15;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.Panel pnlZielortL_1_14;
        public System.Windows.Forms.TextBox tBoxZielortL14;
        private System.Windows.Forms.Panel pnNrL_1_14;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.Panel pnlZielortL_1_13;
        public System.Windows.Forms.TextBox tBoxZielortL13;
        private System.Windows.Forms.Panel pnNrL_1_13;
        private System.Windows.Forms.Label label12;
        public System.Windows.Forms.Panel pnlZielortL_1_20;
        public System.Windows.Forms.TextBox tBoxZielortL20;
        private System.Windows.Forms.Panel pnNrL_1_20;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.Panel pnlZielortL_1_19;
        public System.Windows.Forms.TextBox tBoxZielortL19;
        private System.Windows.Forms.Panel pnNrL_1_19;
        private System.Windows.Forms.Label label14;
        public System.Windows.Forms.Panel pnlZielortL_1_18;
        public System.Windows.Forms.TextBox tBoxZielortL18;
        private System.Windows.Forms.Panel pnNrL_1_18;
        private System.Windows.Forms.Label label15;
        public System.Windows.Forms.Panel pnlZielortL_1_17;
        public System.Windows.Forms.TextBox tBoxZielortL17;
        private System.Windows.Forms.Panel pnNrL_1_17;
        private System.Windows.Forms.Label label16;
        /// <summary>
        /// Docks to fill the client area and scrolls automatically. The number and Zielort panels
        /// of all 64 cells are its direct children, and the text boxes sit one level deeper inside
        /// the Zielort panels. The last row starts at y = 526, well below the 358-pixel client
        /// height, so the lower rows are only reached by scrolling or by enlarging the window up to
        /// its 905 x 608 maximum.
        /// </summary>
        public System.Windows.Forms.Panel pnlLeuchtenScroll;
        public System.Windows.Forms.Panel pnlZielortL_1_40;
        public System.Windows.Forms.TextBox tBoxZielortL40;
        private System.Windows.Forms.Panel pnNrL_1_21;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel pnNrL_1_40;
        private System.Windows.Forms.Label label18;
        public System.Windows.Forms.Panel pnlZielortL_1_21;
        public System.Windows.Forms.TextBox tBoxZielortL21;
        public System.Windows.Forms.Panel pnlZielortL_1_39;
        public System.Windows.Forms.TextBox tBoxZielortL39;
        private System.Windows.Forms.Panel pnNrL_1_22;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel pnNrL_1_39;
        private System.Windows.Forms.Label label20;
        public System.Windows.Forms.Panel pnlZielortL_1_22;
        public System.Windows.Forms.TextBox tBoxZielortL22;
        public System.Windows.Forms.Panel pnlZielortL_1_38;
        public System.Windows.Forms.TextBox tBoxZielortL38;
        private System.Windows.Forms.Panel pnNrL_1_23;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Panel pnNrL_1_38;
        private System.Windows.Forms.Label label22;
        public System.Windows.Forms.Panel pnlZielortL_1_23;
        public System.Windows.Forms.TextBox tBoxZielortL23;
        public System.Windows.Forms.Panel pnlZielortL_1_37;
        public System.Windows.Forms.TextBox tBoxZielortL37;
        private System.Windows.Forms.Panel pnNrL_1_24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Panel pnNrL_1_37;
        private System.Windows.Forms.Label label24;
        public System.Windows.Forms.Panel pnlZielortL_1_24;
        public System.Windows.Forms.TextBox tBoxZielortL24;
        public System.Windows.Forms.Panel pnlZielortL_1_36;
        public System.Windows.Forms.TextBox tBoxZielortL36;
        private System.Windows.Forms.Panel pnNrL_1_25;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Panel pnNrL_1_36;
        private System.Windows.Forms.Label label26;
        public System.Windows.Forms.Panel pnlZielortL_1_25;
        public System.Windows.Forms.TextBox tBoxZielortL25;
        public System.Windows.Forms.Panel pnlZielortL_1_35;
        public System.Windows.Forms.TextBox tBoxZielortL35;
        private System.Windows.Forms.Panel pnNrL_1_26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Panel pnNrL_1_35;
        private System.Windows.Forms.Label label28;
        public System.Windows.Forms.Panel pnlZielortL_1_26;
        public System.Windows.Forms.TextBox tBoxZielortL26;
        public System.Windows.Forms.Panel pnlZielortL_1_34;
        public System.Windows.Forms.TextBox tBoxZielortL34;
        private System.Windows.Forms.Panel pnNrL_1_27;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Panel pnNrL_1_34;
        private System.Windows.Forms.Label label30;
        public System.Windows.Forms.Panel pnlZielortL_1_27;
        public System.Windows.Forms.TextBox tBoxZielortL27;
        public System.Windows.Forms.Panel pnlZielortL_1_33;
        public System.Windows.Forms.TextBox tBoxZielortL33;
        private System.Windows.Forms.Panel pnNrL_1_28;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Panel pnNrL_1_33;
        private System.Windows.Forms.Label label32;
        public System.Windows.Forms.Panel pnlZielortL_1_28;
        public System.Windows.Forms.TextBox tBoxZielortL28;
        public System.Windows.Forms.Panel pnlZielortL_1_32;
        public System.Windows.Forms.TextBox tBoxZielortL32;
        private System.Windows.Forms.Panel pnNrL_1_29;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Panel pnNrL_1_32;
        private System.Windows.Forms.Label label34;
        public System.Windows.Forms.Panel pnlZielortL_1_29;
        public System.Windows.Forms.TextBox tBoxZielortL29;
        public System.Windows.Forms.Panel pnlZielortL_1_31;
        public System.Windows.Forms.TextBox tBoxZielortL31;
        private System.Windows.Forms.Panel pnNrL_1_30;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Panel pnNrL_1_31;
        private System.Windows.Forms.Label label36;
        public System.Windows.Forms.Panel pnlZielortL_1_30;
        public System.Windows.Forms.TextBox tBoxZielortL30;
        private System.Windows.Forms.Panel pnNrL_1_49;
        private System.Windows.Forms.Label label37;
        public System.Windows.Forms.Panel pnlZielortL_1_49;
        public System.Windows.Forms.TextBox tBoxZielortL49;
        private System.Windows.Forms.Panel pnNrL_1_50;
        private System.Windows.Forms.Label label39;
        public System.Windows.Forms.Panel pnlZielortL_1_50;
        public System.Windows.Forms.TextBox tBoxZielortL50;
        private System.Windows.Forms.Panel pnNrL_1_51;
        private System.Windows.Forms.Label label41;
        public System.Windows.Forms.Panel pnlZielortL_1_51;
        public System.Windows.Forms.TextBox tBoxZielortL51;
        private System.Windows.Forms.Panel pnNrL_1_52;
        private System.Windows.Forms.Label label43;
        public System.Windows.Forms.Panel pnlZielortL_1_52;
        public System.Windows.Forms.TextBox tBoxZielortL52;
        public System.Windows.Forms.Panel pnlZielortL_1_64;
        public System.Windows.Forms.TextBox tBoxZielortL64;
        private System.Windows.Forms.Panel pnNrL_1_53;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Panel pnNrL_1_64;
        private System.Windows.Forms.Label label46;
        public System.Windows.Forms.Panel pnlZielortL_1_53;
        public System.Windows.Forms.TextBox tBoxZielortL53;
        public System.Windows.Forms.Panel pnlZielortL_1_63;
        public System.Windows.Forms.TextBox tBoxZielortL63;
        private System.Windows.Forms.Panel pnNrL_1_54;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Panel pnNrL_1_63;
        private System.Windows.Forms.Label label48;
        public System.Windows.Forms.Panel pnlZielortL_1_54;
        public System.Windows.Forms.TextBox tBoxZielortL54;
        public System.Windows.Forms.Panel pnlZielortL_1_62;
        public System.Windows.Forms.TextBox tBoxZielortL62;
        private System.Windows.Forms.Panel pnNrL_1_55;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Panel pnNrL_1_62;
        private System.Windows.Forms.Label label50;
        public System.Windows.Forms.Panel pnlZielortL_1_55;
        public System.Windows.Forms.TextBox tBoxZielortL55;
        public System.Windows.Forms.Panel pnlZielortL_1_61;
        public System.Windows.Forms.TextBox tBoxZielortL61;
        private System.Windows.Forms.Panel pnNrL_1_56;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Panel pnNrL_1_61;
        private System.Windows.Forms.Label label52;
        public System.Windows.Forms.Panel pnlZielortL_1_56;
        public System.Windows.Forms.TextBox tBoxZielortL56;
        public System.Windows.Forms.Panel pnlZielortL_1_60;
        public System.Windows.Forms.TextBox tBoxZielortL60;
        private System.Windows.Forms.Panel pnNrL_1_57;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Panel pnNrL_1_60;
        private System.Windows.Forms.Label label54;
        public System.Windows.Forms.Panel pnlZielortL_1_57;
        public System.Windows.Forms.TextBox tBoxZielortL57;
        public System.Windows.Forms.Panel pnlZielortL_1_59;
        public System.Windows.Forms.TextBox tBoxZielortL59;
        private System.Windows.Forms.Panel pnNrL_1_58;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Panel pnNrL_1_59;
        private System.Windows.Forms.Label label56;
        public System.Windows.Forms.Panel pnlZielortL_1_58;
        public System.Windows.Forms.TextBox tBoxZielortL58;
        public System.Windows.Forms.Panel pnlZielortL_1_48;
        public System.Windows.Forms.TextBox tBoxZielortL48;
        private System.Windows.Forms.Panel pnNrL_1_48;
        private System.Windows.Forms.Label label57;
        public System.Windows.Forms.Panel pnlZielortL_1_47;
        public System.Windows.Forms.TextBox tBoxZielortL47;
        private System.Windows.Forms.Panel pnNrL_1_47;
        private System.Windows.Forms.Label label58;
        public System.Windows.Forms.Panel pnlZielortL_1_46;
        public System.Windows.Forms.TextBox tBoxZielortL46;
        private System.Windows.Forms.Panel pnNrL_1_46;
        private System.Windows.Forms.Label label59;
        public System.Windows.Forms.Panel pnlZielortL_1_45;
        public System.Windows.Forms.TextBox tBoxZielortL45;
        private System.Windows.Forms.Panel pnNrL_1_45;
        private System.Windows.Forms.Label label60;
        public System.Windows.Forms.Panel pnlZielortL_1_44;
        public System.Windows.Forms.TextBox tBoxZielortL44;
        private System.Windows.Forms.Panel pnNrL_1_44;
        private System.Windows.Forms.Label label61;
        public System.Windows.Forms.Panel pnlZielortL_1_43;
        public System.Windows.Forms.TextBox tBoxZielortL43;
        private System.Windows.Forms.Panel pnNrL_1_43;
        private System.Windows.Forms.Label label62;
        public System.Windows.Forms.Panel pnlZielortL_1_42;
        public System.Windows.Forms.TextBox tBoxZielortL42;
        private System.Windows.Forms.Panel pnNrL_1_42;
        private System.Windows.Forms.Label label63;
        public System.Windows.Forms.Panel pnlZielortL_1_41;
        public System.Windows.Forms.TextBox tBoxZielortL41;
        private System.Windows.Forms.Panel pnNrL_1_41;
        private System.Windows.Forms.Label label64;

        /// <summary>
        /// Nothing in the shown code assigns this container, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Order matters here: InitializeComponent creates every control, and the two calls after
        /// it use pnlLeuchtenScroll and this.Text, so they must not move above it.
        /// </summary>
        public WndLeuchtenBNSStr1()
        {
            InitializeComponent();
            changeTextBoxMaxLength();
            // Replaces the fixed designer title with the one for the current language.
            initLanguage();
        }

        /// <summary>
        /// Runs for every close request, but only requests the user starts are intercepted.
        /// </summary>
        private void WndLeuchtenBNSStr1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // verhindert, dass das Fenster geschlossen wird, gibt nur visible false zurück
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // Cancelling and hiding keeps this instance and the text in all 64 boxes, so
                // showing the form again restores the previous entries. Other close reasons, such
                // as application shutdown or Windows logoff, fall through and the form really
                // closes.
                e.Cancel = true;
                this.Hide();
            }
        }

        /// <summary>
        /// Public entry point for refreshing the title after GlobalVar.Sprache has changed. Only
        /// the title depends on the language here, so re-running initLanguage is enough.
        /// </summary>
        public void changeLanguage()
        {
            initLanguage();
        }

        private void initLanguage()
        {
           // Joins two dictionary entries for the current language with a space and appends the
           // literal strand number. If the entries were "Zielorte" and "Strang", the title would
           // read "Zielorte Strang 1". The strand number is fixed to 1 for this form.
           this.Text = CTexte.Dict_Zielorte[GlobalVar.Sprache] + " " + CTexte.Dict_Strang[GlobalVar.Sprache] + " 1";
        }

        /// <summary>
        /// Sets the 20-character input limit once more in code, on top of the same value set by the
        /// designer.
        /// </summary>
        private void changeTextBoxMaxLength()
        {
            // Visits the names tBoxZielortL1 to tBoxZielortL64, which match the designer's text
            // box names.
            for (UInt16 i = 1; i <= 64; i++)
            {
                // The second argument false restricts the name search to the direct children of
                // pnlLeuchtenScroll. The limit is applied only when exactly one control matches,
                // so a missing or duplicated name is skipped without an error.
                Control[] textBoxPool = pnlLeuchtenScroll.Controls.Find("tBoxZielortL" + Convert.ToString(i), false);
                if (textBoxPool.Length == 1)
                {
                    (textBoxPool[0] as TextBox).MaxLength = 20;
                }
            }
        }

        /// <summary>
        /// TextChanged also fires for pasted text and for text set in code, which KeyPress never
        /// sees. That makes this handler the only check that covers every way text can enter a box.
        /// </summary>
        private void tBox_TextChanged(object sender, EventArgs e)
        {
            TextBox tBox = (TextBox)sender;
            // The pattern belongs to the main window. GlobalVar.WndMain must already be assigned
            // whenever any box text changes, including when the text is set in code, because this
            // line runs outside the try block.
            Match match = GlobalVar.WndMain.destRegex.Match(tBox.Text);

            string validateString = "";

            int position = tBox.SelectionStart;
            bool firstFound = false;
            // Appends each match to validateString in turn. Regex matches never overlap, so the
            // combined length equals the text length only when the matches cover every character.
            while (match.Success)
            {
                if (firstFound == true)
                    position = validateString.Length;
                validateString += match.Value;
                match = match.NextMatch();
                firstFound = true;
            }

            try
            {
                // A shorter combined length means at least one character fell outside every match.
                // For example, if the pattern matched runs of letters and digits, the text "AB#C"
                // would yield "AB" and "C", giving length 3 against 4, and the box turns tomato
                // red. An empty box always has length 0 on both sides and turns white. The text
                // itself is never changed: invalid entries stay in the box and are only marked.
                if (validateString.Length != tBox.Text.Length)
                    tBox.BackColor = System.Drawing.Color.Tomato;
                else
                    tBox.BackColor = System.Drawing.Color.White;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Shared by all 64 boxes despite its name. Setting e.Handled to true discards the typed
        /// character before the box inserts it.
        /// </summary>
        private void tBoxZielortL1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters below 0x20, such as Backspace (0x08) and Enter (0x0D), pass
            // through unhandled so editing keys keep working.
            if (e.KeyChar < 0x20)
            {
                return;
            }
            // Characters above 0xFF are rejected at this point because Convert.ToByte would throw
            // an OverflowException for them. For example, '€' (U+20AC) is blocked here, and 'ä'
            // (0xE4) goes on to the byte check.
            if (e.KeyChar > 0xFF)
            {
                e.Handled = true;
                return;
            }
            Byte c = Convert.ToByte(e.KeyChar);
            // Anything from 0x20 to 0xFF is turned into a byte and passed to the EingabePrüfung
            // check, and the character is discarded whenever that check returns true. For example,
            // 'A' is passed as 65.
            e.Handled = EingabePrüfung.IstNotAscii_0x20bis0x7F(Convert.ToByte(e.KeyChar));
        }

        /// <summary>
        /// Called when the form is disposed. The cancel in the FormClosing handler applies only
        /// while the user closes the window, so forms closed for other reasons are still disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
