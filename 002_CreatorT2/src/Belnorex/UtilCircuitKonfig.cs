using System.Windows.Forms;

namespace CreatorT2.Belnorex
{
    /// <summary>
    /// Maps link number 1 to 3 onto the matching controls of the owning SettingCircuit.
    /// </summary>
    public class UtilCircuitKonfig
    {

        public UtilCircuitKonfig(SettingCircuit OwnerBelnorexKomponente)
        {
            // The owner is stored as given. A null owner makes every getter throw for numbers 1 to
            // 3.
            this.OwnKompSk = OwnerBelnorexKomponente;
        }

        /// <summary>
        /// Gibt die Check-Box zurück, welche die Verknüpfung xy Ja oder nein -- anwählt...
        /// </summary>
        public CheckBox GetRefCheckBoxLinked(int VerknNr)
        {
            // Only 1, 2 and 3 are mapped. Any other number, including 0, returns null, so callers
            // must check the result.
            switch (VerknNr)
            {
                case 1:
                    return OwnKompSk.checkBoxLink_1;
                case 2:
                    return OwnKompSk.checkBoxLink_2;
                case 3:
                    return OwnKompSk.checkBoxLink_3;
            }

            return null;
        }

        /// <summary>
        /// Gibt die Combolist-Box zurück, an der die Kanalauswahl angezeigt wird...
        /// </summary>
        public ComboBox GetRefComBoxKanal(int VerknNr)
        {
            switch (VerknNr)
            {
                case 1:
                    return OwnKompSk.cBoxVerk1_Kanal;
                case 2:
                    return OwnKompSk.cBoxVerk2_Kanal;
                case 3:
                    return OwnKompSk.cBoxVerk3_Kanal;
            }
            return null;
        }

        /// <summary>
        /// Despite the name, this returns the invert check box of the link, not a combo box.
        /// </summary>
        public CheckBox GetRefComBoxInvert(int VerknNr)
        {
            switch (VerknNr)
            {
                case 1:
                    return OwnKompSk.checkBoxInvert_1;
                case 2:
                    return OwnKompSk.checkBoxInvert_2;
                case 3:
                    return OwnKompSk.checkBoxInvert_3;
            }
            return null;
        }

        /// <summary>
        /// Gibt die Combolist-Box zurück, an der die externe Komponentenauswahl angezeigt wird...
        /// </summary>
        public ComboBox GetRefComBoxExtComp(int VerknNr)
        {
            // Same numbering as the other getters. Numbers outside 1 to 3 return null.
            switch (VerknNr)
            {
                case 1:
                    return OwnKompSk.cBoxVerk1_ExtKomp;
                case 2:
                    return OwnKompSk.cBoxVerk2_ExtKomp;
                case 3:
                    return OwnKompSk.cBoxVerk3_ExtKomp;
            }
            return null;
        }

        /// <summary>
        /// Die Referenz zum Besitzter der hier bearbeiteten Gruppe..., falls kein gültiger Pointer -> NULL zurück
        /// </summary>
        private SettingCircuit OwnKompSk;
    }
}
