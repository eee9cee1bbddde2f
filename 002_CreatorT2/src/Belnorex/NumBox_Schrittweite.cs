using System;
using System.Windows.Forms;

namespace CreatorT2.Belnorex
{
    /// <summary>
    /// NumBox_II that additionally forces the value to a multiple of Schrittweite, truncating
    /// toward zero.
    /// </summary>
    public class NumBox_Schrittweite : NumBox_II
    {
        #region Properties 

        private int propSchrittweite = 1;
        public Int32 Schrittweite
        {
            get
            {
                return this.propSchrittweite;
            }
            set
            {
                this.propSchrittweite = value;
            }
        }

        #endregion Properties

        /// <summary>
        /// This override has its own backing field. The overridden RaiseUserEvent_WertChanged
        /// raises only this one, so handlers added through this type are the ones called.
        /// </summary>
        public override event WertChangedEventHandler WertChangedEvent;

        #region Construction

        public NumBox_Schrittweite()
        {
        }

        #endregion CTor

        #region Methods ( öffentliches Interface )

        /// <summary>
        /// <see cref="NumBox_II.Initialize_POST"/>
        /// </summary>
        public override void Initialize_POST()
        {
            // Rounds before copying. As in the base class, there is no range check.
            if (this.IsSchrittweiteEingehalten() == false)
                this.AbrundenSollwertAufSchrittweite();

            this.IstWert = this.EingabeSollwert;
            this.Text = System.Convert.ToString(this.EingabeSollwert);
        }

        /// 
        /// <see cref="NumBox_II.ÄndereWert(int)"/>
        /// 
        public override void ÄndereWert(Int32 NeuerWert)
        {
            Int32 converted_wert;
            // As in the base class, a rejected value becomes 0, which always passes the step
            // check.
            Boolean bError = this.MasterOfCheckAndDestroy(NeuerWert, out converted_wert);
            this.EingabeSollwert = converted_wert;

            Boolean IsValid = this.IsSchrittweiteEingehalten();
            if (IsValid == false)
                this.AbrundenSollwertAufSchrittweite();
            
            this.IstWert = this.EingabeSollwert;
            this.Text = System.Convert.ToString(this.IstWert);
        }

        #endregion UEserRoutinen

        #region EventSearch... 

        /// 
        /// Diese Methode behandelt die Tastatureingabe des Benutzers. -> ####ÜBERSTEUERT!!!####
        /// 
        /// <see cref="NumBox_II.Event_KeyPress(object, KeyPressEventArgs)"/>
        /// 
        protected override void Event_KeyPress(Object sender, KeyPressEventArgs e)
        {
            // Same filter as the base class. It must be changed here too, since this override
            // replaces the base one.
            if (e.KeyChar > 0xFF)
            {
                e.Handled = true;
                return;
            }

            byte last_char_ascii_code = System.Convert.ToByte(e.KeyChar);

            Boolean bZiffer = this.IsZiffer(last_char_ascii_code);
            Boolean bBackspace = this.IsBackspace(last_char_ascii_code);
            Boolean bReturn = this.IsReturn(last_char_ascii_code);

            //Eingabe zulassen
            e.Handled = false;

            if (bBackspace == true)
                return;

            if (bZiffer == true)
                return;

            if (bReturn == true)
            {
                //Return gedrückt -> Eingabe bestätigen -> Event auslösen 
                this.RaiseUserEvent_WertChanged(false);

                return;
            }

            //nix und jedes andere Zeichen -> abweisen
            e.Handled = true;
        }

        /// <summary>
        /// Behandelt das Verlassen der Text-Box mit der Maus. Das Verlassen mit der Tab- oder Returntaste ist in der Methode
        /// Event_KeyPress(Object, KeyPressEventArgs) behandelt.
        /// Falls beim Verlassen der Text-Box kein Wert eingegeben ist, so wird der letzte bisherige ément der Textbox zugewiesen und dieser Wert wird "als korrekt" behandelt....
        /// <see cref="NumBox_II.Event_FocusLeave(object, EventArgs)"/>
        /// </summary>
        protected override void Event_FocusLeave(Object sender, EventArgs e)
        {
            //Do nothing as DISABLED..
        }

        /// <summary>
        /// <see cref="NumBox_II.Event_Validate(object, System.ComponentModel.CancelEventArgs)"/>
        /// </summary>
        protected override void Event_Validate(Object sender, System.ComponentModel.CancelEventArgs e)
        {
            NumBox_II u8Box = (NumBox_II)sender;

            if (u8Box.Text == string.Empty)
            {
                u8Box.Text = System.Convert.ToString(this.IstWert);
            }

            //Neuer Sollwert...
            RaiseUserEvent_WertChanged(true);
        }

        #endregion EventSearch...

        # region EventRaising...
        
        /// <summary>
        /// <see cref="NumBox_II.RaiseUserEvent_WertChanged(bool)"/>
        /// </summary>
        protected override void RaiseUserEvent_WertChanged(Boolean Mandatory)
        {
            Int32 converted_wert; //IstWert.. 
            Boolean bError = this.MasterOfCheckAndDestroy(Text, out converted_wert);

            if (bError == false)
            {
                this.EingabeSollwert = converted_wert;

                // Rounding happens after the range check. It can drop below MinWert when MinWert
                // is not a multiple, e.g. MinWert 3, step 5, input 4 gives 0. With 0..95 and step
                // 5, "47" gives 45 and the text is rewritten.
                if (this.IsSchrittweiteEingehalten() == false)
                {
                    this.AbrundenSollwertAufSchrittweite();
                    Text = System.Convert.ToString(this.EingabeSollwert);
                }

                //Neuer Eingabewert in den Text stecken?! und das Signal an den anderen User weiterreichen ...
                WertChangedEventArgs newArgs = new WertChangedEventArgs(this.EingabeSollwert, IstWert, Mandatory);

                if (WertChangedEvent != null)
                    WertChangedEvent(this, ref newArgs);

                //Eingabewert so akzeptiert
                this.IstWert = this.EingabeSollwert;

            }
            else
            {
                //Text-Fehler, also behelfe dich und mach mit den tollen Events weiter...
                Int32 wert = FinishMasterOfDesaster(Text);
                // The clamped fallback value is not rounded to the step. For example, MaxWert 97
                // with step 5 leaves 97.
                this.IstWert = this.EingabeSollwert = wert;
                Text = System.Convert.ToString(this.EingabeSollwert);

                WertChangedEventArgs newArgs = new WertChangedEventArgs(this.EingabeSollwert, IstWert, Mandatory);

                //Applikation neuen Wert mitteilen, werden vielleicht Min- / oder Max- Begrenzung bemerken ;-)
                if (WertChangedEvent != null)
                    WertChangedEvent(this, ref newArgs);
            }
        }

        #endregion EventRaising...

        #region Helper - Funtions

        /// <summary>
        /// Zero always counts as valid. A Schrittweite of 0 makes any nonzero value throw
        /// DivideByZeroException.
        /// </summary>
        protected Boolean IsSchrittweiteEingehalten()
        {
            if (this.EingabeSollwert == 0)
                return true;

            if ((this.EingabeSollwert % this.Schrittweite) == 0)
                return true;

            return false;
        }

        public void AbrundenSollwertAufSchrittweite()
        {
            // Integer division truncates toward zero. 47 / 5 = 9 gives 45, and -7 / 5 = -1 gives
            // -5.
            Int32 temp = this.EingabeSollwert / this.Schrittweite;
            this.EingabeSollwert = temp * this.Schrittweite;
        }

        #endregion  Helper._ Funtions
       
    }
}
