/*
 * Manages up to twenty numbered destination text boxes and their labels, finding each one by name
 * at run time. initWindow sets from the place type how many are shown and how long their text may
 * be; callers then enable and fill boxes by number or put the cursor in one. When the user edits a
 * focused box, its number is parsed from its name, the text is checked and the box colored, and
 * _luminDestinationChanged reports the number and text.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static CreatorT2.TypeDictionary;

namespace CreatorT2.Komp
{
    public partial class SimpleLuminControl : UserControl
    {
        /// <summary>
        /// Receives the box number, parsed from the control name, and the box's current text.
        /// </summary>
        public delegate void LuminDestinationChanged(int lNumber, string str);

        public event LuminDestinationChanged _luminDestinationChanged;

        public SimpleLuminControl()
        {
            InitializeComponent();
        }

        public void initWindow(TypeDictionary.EPlaceType pType)
        {
            int numberOfLuminal = 20;
            int destinationLength = 32;

            // The listed 8x place types show boxes 1 to 15 with at most 20 characters; every other
            // type keeps all 20 boxes and 32 characters.
            switch (pType)
            {
                case EPlaceType.ABT1T_8x_XY_RT2:
                case EPlaceType.ABT2T_8x_XY_RT2:
                case EPlaceType.ABT3T_8x_XY_RT2:
                case EPlaceType.ABT1T_8x_XY_12mm_RT2:
                case EPlaceType.ABT2T_8x_XY_12mm_RT2:
                case EPlaceType.ABT3T_8x_XY_12mm_RT2:                
                case EPlaceType.ABT4T_8x_XY_RT2:
                case EPlaceType.ABT4T_8x_XY_12mm_RT2:
                    numberOfLuminal = 15;
                    destinationLength = 20;
                    break;
            }

            for (int i = 1; i <= 20; i++)
            {
                // Hidden boxes above the count still get the new MaxLength.
                if(i <= numberOfLuminal)
                    changeVisibleStateForAllElementsPerNumber(i, true, destinationLength);
                else
                    changeVisibleStateForAllElementsPerNumber(i, false, destinationLength);
            }

           
        }

        public void changeEnableStateForAllElementsPerNumber(int number, bool state,string newText)
        {
            // Control name lookup ignores case, so "tbl_" finds the designer's "tbL_" boxes.
            string name = "tbl_" + number.ToString();
            Control[] cs = this.Controls.Find(name, true);
            if (cs.Length != 0)
            {
                // Focus moves away first, so the text set below reaches the TextChanged handler
                // while unfocused and raises no event and no recoloring.
                label1.Focus();

                (cs[0] as TextBox).Enabled = state;
                (cs[0] as TextBox).Text = newText;
            }
         
        }

        public void SelectLuminTextBox(int lNr)
        {
            string name = "tbl_" + lNr.ToString();
            Control[] cs = this.Controls.Find(name, true);
            if (cs.Length != 0)
            {
                TextBox tb = cs[0] as TextBox;
                tb.Focus();

                if (tb.Text.Length > 0)
                    tb.Select(tb.Text.Length, 0);
                else
                {
                    // An empty box gets one space; because the box is now focused, this raises
                    // _luminDestinationChanged with " ".
                    tb.Text = " ";
                    tb.Select();
                }
                
            }
        }

        private void changeVisibleStateForAllElementsPerNumber(int number, bool state, int maxLength)
        {
            string name = "tbl_" + number.ToString();
            Control[] cs = this.Controls.Find(name, true);
            if (cs.Length != 0)
            {
                (cs[0] as TextBox).Visible = state;
                (cs[0] as TextBox).MaxLength = maxLength;
            }

            name = "L" + number.ToString();
            cs = this.Controls.Find(name, true);
            if (cs.Length != 0)
                (cs[0] as Label).Visible = state;

        }

        /// <summary>
        /// Changes only the length limit; visibility is left as it is.
        /// </summary>
        private void changeDestinationLength(int number, int maxLength)
        {
            string name = "tbl_" + number.ToString();
            Control[] cs = this.Controls.Find(name, true);
            if (cs.Length != 0)
                (cs[0] as TextBox).MaxLength = maxLength;
        }

        private void tboxZielort_TextChanged(object sender, EventArgs e)
        {
            // Only user edits are handled; text set by code on an unfocused box is ignored.
            if (!((Control)sender).Focused)
                return;

            TextBox tb = sender as TextBox;

            // "tbL_7" splits into "tbL" and "7", giving 7; a name without an underscore ends the
            // handler.
            string[] delimiters = tb.Name.Split('_');
            int LNumber = 0;
            if (delimiters.Length > 1)
                LNumber = Convert.ToInt16(delimiters[1]);
            else
                return;


            TextBox t = sender as TextBox;
            string text = (sender as TextBox).Text;
            bool useRegexValueforCommDestination = false;
            useRegexValueforCommDestination = CUtil.checkTextWithRegEx(GlobalVar.WndMain.destRegex, text);
            bool useRegexValueforOPCDestination = false;

            // The length limit is 20 for the Standard controller and 32 otherwise.
            if (GlobalVar.DeviceKonfiguration.Controller == EControllerType.Standard)
                useRegexValueforOPCDestination = CUtil.checkTextLength(text, 20, false);
            else
                useRegexValueforOPCDestination = CUtil.checkTextLength(text, 32, false);
            

            // Tomato marks the text when either check returns true; otherwise the default back
            // color comes back.
            if (useRegexValueforOPCDestination || useRegexValueforCommDestination)
                t.BackColor = System.Drawing.Color.Tomato;
            else
                t.BackColor = System.Drawing.Color.Empty;

            // A subscriber must be attached before the user types, since Invoke is called on the
            // event directly.
            _luminDestinationChanged.Invoke(LNumber, tb.Text);
        }
    }
}
