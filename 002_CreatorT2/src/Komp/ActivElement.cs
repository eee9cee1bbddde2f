/*
 * A user control holding one monitored check box. SetActivState sets it from code, ChangeLanguage
 * swaps its caption from CTexte by language index, and user clicks raise _checkChanged with the
 * new state.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace CreatorT2.Komp
{
    public partial class ActivElement : UserControl
    {
        #region EventHandlers
        public event CheckChanged _checkChanged;
        public delegate void CheckChanged(bool state);
        #endregion

        public ActivElement()
        {
            InitializeComponent();
        }

        public void SetActivState(bool state)
        {
            cBoxActiv.Checked = state;
        }

        #region UI
        #region UI draw
        public void ChangeLanguage(int index)
        {
            cBoxActiv.Text = CTexte.Dict_Ueberwacht[index];
        }
        #endregion
        #region events from UI
        private void cBoxActiv_CheckedChanged(object sender, EventArgs e)
        {
            // Changes made in code, such as through SetActivState, leave the box unfocused and so
            // raise no event.
            if (!(sender as Control).Focused) return;

            this._checkChanged?.Invoke((sender as CheckBox).Checked);
        }
        #endregion
        #endregion
    }
}
