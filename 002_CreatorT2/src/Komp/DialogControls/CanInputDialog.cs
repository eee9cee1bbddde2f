/*
 * Lets the user pick a CAN address in 1..4095 that is not in the caller's list of used addresses.
 * The spinner starts at the lowest free address. ValueChanged skips used addresses in the
 * direction the user moved, and Ok refuses a used address, so GetSelectedCANAdr after
 * DialogResult.OK returns a free one.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CreatorT2.Komp.DialogControls
{
    /// <summary>
    /// Eingabe einer freien CAN-Adresse (1..4095) für eine externe Komponente; bereits genutzte Adressen werden übersprungen
    /// </summary>
    public partial class CanInputDialog : Form
    {
        private const int MIN_CAN_ADR = 1;
        private const int MAX_CAN_ADR = 4095;
        private List<int> usedCanAdr;

        public CanInputDialog(List<int> usedCanAdr)
        {
            InitializeComponent();
            // A null list counts as no addresses in use.
            this.usedCanAdr = usedCanAdr ?? new List<int>();

            Text = CTexte.Dict_CAN_Adresse_eingeben[GlobalVar.Sprache];
            lblHint.Text = CTexte.Dict_Msg_CAN_Adresse_eingeben[GlobalVar.Sprache];
            btnOk.Text = CTexte.Dict_Ok[GlobalVar.Sprache];
            btnCancel.Text = CTexte.Dict_Abbrechen[GlobalVar.Sprache];

            numCanAdr.Minimum = MIN_CAN_ADR;
            numCanAdr.Maximum = MAX_CAN_ADR;
            numCanAdr.Value = GetNextFreeAdr(MIN_CAN_ADR, 1);
        }

        public int GetSelectedCANAdr()
        {
            return (int)numCanAdr.Value;
        }

        /// <summary>
        /// Walks from start in steps of +1 or -1 while inside the range and returns the first free
        /// address; if none is found, it returns the current spinner value, which may itself be
        /// used. Example: used {5, 6}, start 5, step 1 returns 7.
        /// </summary>
        private int GetNextFreeAdr(int start, int step)
        {
            for (int adr = start; adr >= MIN_CAN_ADR && adr <= MAX_CAN_ADR; adr += step)
            {
                if (!usedCanAdr.Contains(adr))
                    return adr;
            }
            return (int)numCanAdr.Value;
        }

        /// <summary>
        /// Last accepted free address; comparing against it tells whether the user moved up or
        /// down.
        /// </summary>
        private int lastValue = MIN_CAN_ADR;

        private void numCanAdr_ValueChanged(object sender, EventArgs e)
        {
            int adr = (int)numCanAdr.Value;
            if (usedCanAdr.Contains(adr))
            {
                // Moving from 4 to 5 with 5 and 6 used searches upward and lands on 7; moving down
                // searches downward instead. If no free address is found, the spinner falls back
                // to lastValue.
                int free = GetNextFreeAdr(adr, adr >= lastValue ? 1 : -1);
                numCanAdr.Value = usedCanAdr.Contains(free) ? lastValue : free;
                return;
            }
            lastValue = adr;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (usedCanAdr.Contains(GetSelectedCANAdr()))
                return;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
