using System;
using System.Windows.Forms;

namespace CreatorT2.Belnorex
{
    /// <summary>
    /// Text box that accepts digits only. A value is confirmed on Enter or on Validating. It is
    /// then checked against MinWert..MaxWert and reported through WertChangedEvent.
    /// </summary>
    public class NumBox_II : TextBox
    {
        #region Neue Events

        /// <summary>
        /// NeuerEingabeWert is the value being accepted. BisherigerWert is the value that was
        /// accepted before.
        /// </summary>
        public class WertChangedEventArgs
        {
            public int NeuerEingabeWert;

            public WertChangedEventArgs(Int32 _NeuerEingabeWert, Int32 _BisherigerWert, Boolean _bMandatory)
            {
                this.NeuerEingabeWert = _NeuerEingabeWert;
                this.BisherigerWert   = _BisherigerWert;
                this.bMandatory       = _bMandatory;
            }

            public Int32 BisherigerWert
            {
                get;
                private set;
            }

            public Boolean bMandatory
            {
                get;
                private set;
            }
        }

        /// <summary>
        /// The args are passed by ref, but the raising code never reads newArgs after the call.
        /// Replacing or changing e in a handler has no effect on the box.
        /// </summary>
        public delegate void WertChangedEventHandler(NumBox_II nboxSender, ref WertChangedEventArgs e);

        public virtual event WertChangedEventHandler WertChangedEvent;

        #endregion Event

        #region Properties
        private Int32 propMinWert = 0;
        /// <summary>
        /// No check keeps MinWert &lt;= MaxWert. Both are plain setters.
        /// </summary>
        private Int32 propMaxWert = Int32.MaxValue;
        private Int32 propIstWert = 0;
        private Int32 propEingabeSollwert = 0;

        /// <summary>
        /// Plausibler Minimum-Wert
        /// </summary>
        public Int32 MinWert
        {
            get
            {
                return this.propMinWert;
            }
            set
            {
                this.propMinWert = value;
            }
        }

        /// <summary>
        /// Plausibler Maximum-Wert
        /// </summary>
        public Int32 MaxWert
        {
            get
            {
                return this.propMaxWert;
            }
            set
            {
                this.propMaxWert = value;
            }
        }

        /// <summary>
        /// Inhalt der Property <see cref="WertChangedEventArgs.BisherigerWert"/>
        /// </summary>
        public Int32 IstWert
        {
            get
            {
                return this.propIstWert;
            }
            set
            {
                //alles zugelassen...Applikation kümmert sich um Min-Max
                this.propIstWert = value;
            }
        }

        /// <summary>
        /// Inhalt der Property <see cref="WertChangedEventArgs.NeuerEingabeWert"/>
        /// </summary>
        public Int32 EingabeSollwert
        {
            get
            {
                return this.propEingabeSollwert;
            }
            set
            {
                //kein Min-Max-Check -> Appl. kümmert sich darum
                this.propEingabeSollwert = value;
            }
        }
        #endregion Properties

        #region Construction      

        public NumBox_II()
        {
            this.TextAlign = HorizontalAlignment.Center;
            // IstWert is still 0 here, so a new box always shows "0" until Initialize_POST or
            // ÄndereWert is called.
            this.Text = System.Convert.ToString(this.IstWert);

            this.KeyPress += new KeyPressEventHandler(this.Event_KeyPress);
            this.Validating += new System.ComponentModel.CancelEventHandler(this.Event_Validate);
        }
        #endregion Construction

        #region Methods (öffentliche Methoden)

        /// <summary>
        /// Interface für Programmierer... 
        /// 
        /// Diese Funktion MUß von der Applikation am Ende der SK- bzw. Window-Komponenten-Initialisierung aufgerufen werden, da sonst
        /// die Min- und sonstigen Zuweisungen nicht richtig gesetzt sind...
        /// Das Unterobjekt "NumBox_II" behandelt/verarbeitet alle Daten von dieser Funktion als korrekt.....
        /// 
        /// <see cref="IstWert"/>
        /// </summary>
        public virtual void Initialize_POST()
        {
            // Must run after all properties are set, because the designer assigns them after the
            // constructor. Copies EingabeSollwert without any range check.
            this.Text = System.Convert.ToString(this.EingabeSollwert);
            this.IstWert = this.EingabeSollwert;
        }

        /// <summary>
        ///  Setzt ohne jeglichen Min-Max- oder Event-Konsequenzen den Wert der <see cref="Text"/>-Eigenschaft auf den glechen wert als <seealso cref="EingabeSollwert"/> und als <seealso cref="IstWert"/>
        /// </summary>
        /// <param name="NeuerWert">neue Wert >= 0</param>
        public virtual void ÄndereWert(Int32 NeuerWert)
        {
            Int32 converted_wert;
            // A rejected value (negative, below MinWert, above MaxWert) comes back as 0, not
            // MinWert, because the string overload resets the out value to 0. bError is not used.
            Boolean bError = MasterOfCheckAndDestroy(NeuerWert, out converted_wert);
            
            this.EingabeSollwert = converted_wert;
            this.IstWert = this.EingabeSollwert;
            this.Text = System.Convert.ToString(this.IstWert);
        }
        #endregion Methods

        #region EventSearch

        /// <summary>
        /// Diese Methode behandelt die Tastatureingabe des Benutzers.
        /// Falls der Benutzer nicht digitale Zeichen (bis auf Backspace) eingibt -> Events.KeyPressEventArgs.Handled = true, also Eingabe verwerfen.....
        /// </summary>
        protected virtual void Event_KeyPress(Object sender, KeyPressEventArgs e)
        {
            // Convert.ToByte would throw OverflowException for characters above 0xFF, so they are
            // rejected first.
            if (e.KeyChar > 0xFF)
            {
                e.Handled = true;
                return;
            }

            byte last_char_ascii_code = System.Convert.ToByte(e.KeyChar);

            Boolean bZiffer     = this.IsZiffer(last_char_ascii_code);
            Boolean bBackspace  = this.IsBackspace(last_char_ascii_code);
            Boolean bReturn     = this.IsReturn(last_char_ascii_code);

            //Eingabe zulassen
            e.Handled = false;

            if (bBackspace == true)
                return;

            if (bZiffer == true)
                return;

            // Enter is not suppressed (Handled stays false) and confirms the value with Mandatory
            // == false.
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
        /// <see cref="Event_KeyPress(Object, KeyPressEventArgs)"/> behandelt.
        /// Falls beim Verlassen der Text-Box kein Wert eingegeben ist, so wird der letzte bisherige ément der Textbox zugewiesen und dieser Wert wird "als korrekt" behandelt....
        /// </summary>
        protected virtual void Event_FocusLeave(Object sender, EventArgs e)
        {
            NumBox_II u8Box = (NumBox_II)sender;

            if (u8Box.Text == string.Empty)
            {
                u8Box.Text = System.Convert.ToString(this.IstWert);
            }

            RaiseUserEvent_WertChanged(true);
        }

        protected virtual void Event_Validate(Object sender, System.ComponentModel.CancelEventArgs e)
        {
            NumBox_II u8Box = (NumBox_II)sender;

            // An empty box is refilled with the last accepted value, so leaving it empty does not
            // turn into MinWert.
            if (u8Box.Text == string.Empty)
            {
                u8Box.Text = System.Convert.ToString(this.IstWert);
            }

            //Neuer Sollwert...
            RaiseUserEvent_WertChanged(true);
        }

        #endregion EventSearch

        #region EventRaising

        /// <summary>
        /// Event-Erzeugung .... AUSWERTUNG der Textbox..ok? Wert-Ermittlung - User-Event erstellen ...
        /// Falls Text korrigiert werden muß aus Min-/Max- bzw. das Textfeld war leer... 
        /// Wert wird vom Empfänger als korrekt behandelt.... (z.B. Min / Max korrigiert etc...
        /// </summary>
        protected virtual void RaiseUserEvent_WertChanged(Boolean Mandatory)
        {
            //Text muß der sein, welcher letztmalig akzeptiert...
            //deshalb zuerst Text prüfen und Text ggf. berichtigen! -> dann auslesen!!! -> ggf Werte per Event kommunizieren ... wieder empfangen...

            Int32 converted_wert; //IstWert.. 
            // The text is evaluated before anything is raised. A bad entry is corrected in the
            // text first, so handlers and display agree.
            Boolean bError = MasterOfCheckAndDestroy(Text, out converted_wert);

            if (bError == false)
            {
                this.EingabeSollwert = converted_wert;

                //Neuer Eingabewert in den Text stecken?! und das Signal an den anderen User weiterreichen ...
                WertChangedEventArgs newArgs = new WertChangedEventArgs(this.EingabeSollwert, IstWert, Mandatory);

                // IstWert is updated only after the handlers run. During the event, BisherigerWert
                // still holds the previous value.
                WertChangedEvent?.Invoke(this, ref newArgs);

                //Eingabewert so akzeptiert
                this.IstWert = this.EingabeSollwert;
            }
            else
            {
                //Text-Fehler ermittelt, also behelfe dich und mache mit den tollen Events weiter...
                Int32 wert = FinishMasterOfDesaster(Text);
                // In the error path both values are set before raising, so BisherigerWert equals
                // NeuerEingabeWert here.
                this.IstWert = this.EingabeSollwert = wert;
                Text = System.Convert.ToString(EingabeSollwert);

                WertChangedEventArgs newArgs = new WertChangedEventArgs(this.EingabeSollwert, IstWert, Mandatory);

                //Applikation neuen Wert mitteilen, werden vielleicht Min- / oder Max- Begrenzung bemerken ;-)
                WertChangedEvent?.Invoke(this, ref newArgs);
            }


        }
        #endregion

        #region Helper-Functions ... 

        protected Boolean MasterOfCheckAndDestroy(Int32 InpVal, out Int32 converted_number)
        {
            // This default is overwritten with 0 by the string overload before any check.
            converted_number = MinWert;

            String StringVal;
            try
            {
                StringVal = System.Convert.ToString(InpVal);
            }
            catch
            {
                return true;
            }

            Boolean bErrorHelper = MasterOfCheckAndDestroy(StringVal, out converted_number);

            return bErrorHelper;
        }

        /// <summary>
        /// Returns true on rejection. Rejected are non-numeric text, Int32 overflow, negatives, and
        /// values outside MinWert..MaxWert; the out value is then 0. Example with 0..95: "45" gives
        /// false and 45, "120" gives true and 0.
        /// </summary>
        protected Boolean MasterOfCheckAndDestroy(String strInpVal, out Int32 converted_number)
        {
            String StringVal = strInpVal;
            converted_number = 0;
            Int32 helper_number;

            try
            {
                helper_number = System.Convert.ToInt32(StringVal);
            }
            catch
            {
                return true;
            }

            //zu groß, zu klein ....?!?

            if (helper_number < 0)
                return true;

            if (helper_number < MinWert)
                return true;

            if (helper_number > MaxWert)
                return true;
            
            converted_number = helper_number;
            return false;
        }

        /// <summary>
        /// Diese Funktion wird bei einem Fehler im Text-Box-Inhalt aufgerufen und soll ein ggf. mehrdeutige bzw . fehlerhafte Texteingabe in einen zulässigen INt-Wert konvertieren...(falsch eingegebene Anzeige machen....)
        /// #
        /// Nach  notfalls eine Berichtigung vornehmen...  Text auf eins setzen ....
        /// </summary>
        protected Int32 FinishMasterOfDesaster(String strInpVal)
        {
            // Fallback after rejection. Non-numeric text gives MinWert, below-range gives MinWert,
            // above-range gives MaxWert. Example with 0..95: "abc" gives 0, "120" gives 95, "-3"
            // gives 0. A numeric in-range value only arrives here when MinWert < 0; it then keeps
            // EingabeSollwert if that is in range, else MinWert.
            Int32 ret_val;

            try
            {
                ret_val = System.Convert.ToInt32(strInpVal);
            }
            catch
            {
                return MinWert;
            }

            if (ret_val < MinWert)
                return MinWert;
            else if (ret_val > MaxWert)
                    return MaxWert;
            else if ((this.EingabeSollwert >= MinWert) && (this.EingabeSollwert <= MaxWert))
                    return EingabeSollwert;

            return MinWert;
        }

        protected byte ConvertAsciiByteToDecimalByte(byte u8Ascii)
        {
            if ((u8Ascii > (byte)'9') || (u8Ascii < (byte)'0'))
            {
                System.Windows.Forms.MessageBox.Show("Prog.Error: NumBox::ConvertAsciiByteToDecimalByte(..) - #1");
            }

            byte u8Dec = (byte)(u8Ascii - (byte)'0');

            return u8Dec;
        }

        protected Boolean IsZiffer(byte u8AsciiCode)
        {
            if ((u8AsciiCode >= '0') && (u8AsciiCode <= '9'))
                return true;
            else
                return false;
        }

        /// <summary>
        /// 0x08 is the backspace character that KeyPress delivers.
        /// </summary>
        protected Boolean IsBackspace(byte u8AsciiCode)
        {
            if (u8AsciiCode == 0x08)


                return true;
            else
                return false;
        }

        /// <summary>
        /// 0x0D is the carriage return that Enter produces in KeyPress.
        /// </summary>
        protected Boolean IsReturn(byte u8AsciiCode)
        {
            if (u8AsciiCode == (byte)0x000d)
                return true;
            else
                return false;
        }
        #endregion Helper-Functions ... 

    }
}
