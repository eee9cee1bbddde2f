/// 
/// Die Number-Box ist speziell mit den Ein- Ausgabedaten auf die Anzeige-/Konfigurationswerte,
/// welche für die Konfiguration der SK benötigt werden, ausgelegt.
/// 

using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CreatorT2.Belnorex
{
    /// <summary>
    /// A text box holding one integer in two copies: IstWert, the accepted value, and
    /// EingabeSollwert, the value being entered. Keystrokes are filtered to digits, backspace and,
    /// in Return mode, Return. Each text change either adopts the value at once or, when
    /// WertÜbernahmeNachReturn is true, only on Return. WertChangedEvent subscribers can veto
    /// adoption.
    /// </summary>
    public  class NumBox : TextBox
    {
              
        #region Properties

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
        
        public Int32 IstWert
        {
            get
            {
                return this.propIstWert;
            }
            set
            {
                // A MaxWert of 0, the default, turns clamping off. Otherwise, with MinWert 0 and
                // MaxWert 95, 120 is stored as 95 and -3 as 0. Changing the limits later does not
                // re-clamp a stored value.
                if (MaxWert == 0)
                    this.propIstWert = value;
                else if (value < this.MinWert)
                    this.propIstWert = this.MinWert;
                else if (value > MaxWert)
                    this.propIstWert = this.MaxWert;
                else
                    this.propIstWert = value;
            }
        }

        public Int32 EingabeSollwert
        {
            get
            {
                return this.propEingabeSollwert;
            }
            set
            {
                // Clamped like IstWert; the text handlers compare the stored value with what they
                // assigned to detect that a limit was applied.
                if (MaxWert == 0)
                {
                    this.propEingabeSollwert = value;
                }
                else if (value < this.MinWert)
                    this.propEingabeSollwert = this.MinWert;
                else if (value > MaxWert)
                    this.propEingabeSollwert = this.MaxWert;
                else
                    this.propEingabeSollwert = value;
            }
        }

        /// <summary>
        /// Steuert ob bei jedem Tastendruck der neue Wert auch als Eingabe-Soll-Wert zu übernehmen ist.
        /// Falls hier ein true eingestellt ist, dann werden nur die Zahlen aus der Text-Box extrahiert und falls das einen gültigen Wert je nach eingestellte Min / Max-Werte ergibt,
        /// so wird dieser zum Eingabesollwert festgesetzt.
        /// </summary>
        public Boolean WertÜbernahmeNachReturn
        {
            get
            {
                return this.propWertübernNachRet;
            }
            set
            {
                this.propWertübernNachRet = value;
            }
        }

        #endregion

        #region Construction



        public NumBox()
        {
            // MaxWert is still 0 here, so nothing is clamped and both values start at 0.
            this.IstWert = this.MinWert;
            this.EingabeSollwert = this.IstWert;

            this.TextAlign = HorizontalAlignment.Center;
            this.Text = System.Convert.ToString(this.IstWert);

            // The handlers are attached only after the initial Text assignment, so that assignment
            // does not run Event_ZahlenTextChanged.
            this.KeyPress += new KeyPressEventHandler(this.Event_KeyPress);
            this.TextChanged += new EventHandler(this.Event_ZahlenTextChanged);
            this.Leave += new EventHandler(this.Event_FocusLeave);
        }
        #endregion Construction

        #region UserEvents

        public event WertChangedEventHandler WertChangedEvent;

        /// <summary>
        /// The setters are private, so a handler cannot set bCancel on the object it receives. To
        /// veto, it assigns a new instance with _bCancel true to the ref parameter, which
        /// RaiseUserEvent_WertChanged reads afterwards.
        /// </summary>
        public class WertChangedEventArgs
        {
            public WertChangedEventArgs(Int32 _NeuerEingabeWert, Int32 _BisherigerWert, Boolean _bBegrenzt, Boolean _bCancel)
            {
                this.NeuerEingabeWert = _NeuerEingabeWert;
                this.BisherigerWert = _BisherigerWert;
                this.bBegrenzt = _bBegrenzt;
                this.bCancel = _bCancel;
            }

            public Int32 NeuerEingabeWert
            {
                get;
                private set;
            }
            public Int32 BisherigerWert
            {
                get;
                private set;
            }

            public Boolean bBegrenzt
            {
                get;
                private set;
            }
            public Boolean bCancel
            {
                get;
                private set;
            }
        }

        public delegate void WertChangedEventHandler(NumBox nboxSender, ref WertChangedEventArgs e);

        #endregion UserEvents

        #region Initialisierung
        /// 
        /// Diese Funktion ist von der Applikation am Ende der SK-Initialisierung aufzurufen, da sonst ggf.
        /// falsche Wert (z.B. min Wert) zurückgeliefert werden kann.
        /// Die Textrepräsentation der Box soll mit dem Sollwert übereinstimmen...
        /// 
        public void Initialize_POST()
        {
            // Assigning Text fires Event_ZahlenTextChanged, which clamps the value. In Return mode
            // that pass only clamps unless the last key was Return, and the explicit call below
            // then raises WertChangedEvent as if Return had been pressed.
            this.Text = System.Convert.ToString(this.EingabeSollwert);

            if (this.WertÜbernahmeNachReturn)
            {
                //Returntasten-Sollwerteingabe -> mache wie es die Returntaste will
                this.VerarbeitungMitRetAbschluß(0x0d);
            }
            
        }

        #endregion

        #region Eigene Properties
        private Int32 propMinWert = 0;
        private Int32 propMaxWert;
        private Int32 propIstWert;
        private Int32 propEingabeSollwert;
        private Boolean propWertübernNachRet;

        /// <summary>
        /// Set while Event_ZahlenTextChanged runs, so the TextChanged fired by its own Text
        /// assignments returns at once instead of recursing.
        /// </summary>
        private Boolean bSperreReEntryAktiv = false;
        /// <summary>
        /// Last key code seen by Event_KeyPress, handed on to the TextChanged path because
        /// TextChanged carries no key information.
        /// </summary>
        private byte GlobParaÜbergabeLastInchar;
        #endregion eigene Properties

        #region Event-Handler
        private void Event_KeyPress(Object sender, KeyPressEventArgs e)
        {
            // Characters above 0xFF are dropped before Convert.ToByte, which would throw for them.
            if (e.KeyChar > 0xFF)
            {
                e.Handled = true;
                return;
            }

            byte last_char_ascii_code = System.Convert.ToByte(e.KeyChar);

            Boolean bZiffer     = this.IsZiffer(last_char_ascii_code);
            Boolean bBackspace  = this.IsBackspace(last_char_ascii_code);
            Boolean bReturn     = this.IsReturn(last_char_ascii_code);

            GlobParaÜbergabeLastInchar = last_char_ascii_code;
            e.Handled = false;

            if (bBackspace == true)
                return;

            if (bZiffer == true)
                return;

            if(this.WertÜbernahmeNachReturn == true)
                if (bReturn == true)
                {
                    // Return does not change the text, so TextChanged is raised by hand; the
                    // handler then sees the stored 0x0d and commits the entry.
                    this.OnTextChanged(new EventArgs());
                    return;
                }

            // Anything else is discarded, including Return when values are adopted immediately.
            e.Handled = true;
        }
        
        protected void Event_ZahlenTextChanged(Object sender, EventArgs e)
        {
            NumBox u8Box = (NumBox)sender;


            if(this.bSperreReEntryAktiv == true)
                return;

            this.bSperreReEntryAktiv = true;
            // An empty box is left as is; Event_FocusLeave restores the accepted value when focus
            // leaves.
            if (this.Text == string.Empty)
            {
                this.bSperreReEntryAktiv = false;
                return;
            }
                

            //Nullen am Anfang eliminieren
            if (this.Text.Length > 1)
            {
                // Strips one leading zero per pass. The re-entry flag suppresses the TextChanged
                // this assignment fires, so "007" shows "07" and is parsed as 7.
                if (this.Text[0] == '0')
                {
                    string newText = this.Text.Remove(0, 1);
                    this.Text = newText;
                }
            }

            Int32 IntWert;

            if (this.WertÜbernahmeNachReturn == true)
            {
                this.VerarbeitungMitRetAbschluß(this.GlobParaÜbergabeLastInchar);
                this.bSperreReEntryAktiv = false;
            }
            else
            {
                try
                {
                    // Text that does not parse, such as a number beyond the Int32 range, falls
                    // back to MinWert and is rewritten.
                    IntWert = System.Convert.ToInt32(this.Text);
                }
                catch
                {
                    IntWert = this.MinWert;
                    this.Text = System.Convert.ToString(IntWert);
                }


                this.EingabeSollwert = IntWert;

                // A difference means the setter clamped the value. With MinWert 0 and MaxWert 95,
                // typing "120" stores 95, sets the text to "95" and raises the event with
                // bBegrenzt true. A veto puts IstWert back into the text.
                if (this.EingabeSollwert != IntWert)
                {
                    //Begrenzung wurde durch Event-Init-Funktion "EingabeSollWert" vorgenommen
                    this.Text = System.Convert.ToString(this.EingabeSollwert);

                    bool bUnzulässig = RaiseUserEvent_WertChanged(true);

                    if (bUnzulässig == true)
                    {
                        this.Text = System.Convert.ToString(this.IstWert);
                        this.bSperreReEntryAktiv = false;
                    }
                    else
                    {
                        this.IstWert = this.EingabeSollwert;
                        this.bSperreReEntryAktiv = false;
                    }
                }
                else
                {
                    // Within range, the event fires only when the entry differs from the accepted
                    // value, so retyping the current number raises nothing.
                    if (this.EingabeSollwert != this.IstWert)
                    {
                        Boolean bNotOk = RaiseUserEvent_WertChanged(false);

                        if (bNotOk == true)
                        {
                            this.Text = System.Convert.ToString(this.IstWert);
                            this.bSperreReEntryAktiv = false;
                            return;
                        }

                        this.IstWert = this.EingabeSollwert;
                        this.bSperreReEntryAktiv = false;
                    }
                    else
                    {
                        this.bSperreReEntryAktiv = false;
                    }
                    this.bSperreReEntryAktiv = false;
                }
            }
            
        }

        /// <summary>
        /// In Return mode, each ordinary keystroke only stores the clamped entry and corrects the
        /// text. Only the Return code raises WertChangedEvent, and it commits the EingabeSollwert
        /// stored by earlier keystrokes rather than the value just parsed.
        /// </summary>
        private void VerarbeitungMitRetAbschluß(byte u8LastChar)
        {
            Int32 IntWert;
            try
            {
                IntWert = System.Convert.ToInt32(this.Text);
            }
            catch
            {
                IntWert = this.MinWert;
                this.Text = System.Convert.ToString(IntWert);
            }


            if (u8LastChar == 0x0d)
            {
                Boolean bNotOk = this.RaiseUserEvent_WertChanged(false);

                if (bNotOk == true)
                {
                    // On a veto the text shows the accepted value again, while EingabeSollwert
                    // keeps the rejected entry.
                    this.Text = System.Convert.ToString(this.IstWert);
                }
                else
                    this.IstWert = this.EingabeSollwert;
            }
            else
            {
                this.EingabeSollwert = IntWert;

                if (this.EingabeSollwert != IntWert)
                {
                    //Begrenzung wurde durch Event_INIt-Funktion "EingabeSollWert" vorgenommen
                    this.Text = System.Convert.ToString(this.EingabeSollwert);
                }
            }
        }

        private void Event_FocusLeave(Object sender, EventArgs e)
        {
            NumBox u8Box = (NumBox)sender;

            // An emptied box gets the accepted value back on leaving.
            if (u8Box.Text == string.Empty)
            {
                u8Box.Text = System.Convert.ToString(this.IstWert);
            }

            // An entry typed but not confirmed with Return is offered to subscribers on leaving,
            // and is adopted as IstWert unless vetoed.
            if (this.WertÜbernahmeNachReturn == true)
            {
                //Returntasten-Sollwerteingabe -> nach dem Leave auf den wahren Wert setzen
                if (this.IstWert != this.EingabeSollwert)
                    this.RaiseUserEvent_WertChanged(false);
            }

        }

        /// <summary>
        /// Eventund Anwenderprogrammschnittselle...
        /// das Outputargument wird erst interpretiert und dann von der NumBox so oder so übernommen...., dieser Wert wird weggeschreiben und dem aktuellen IstWert zugewiesen..
        /// </summary>
        protected virtual Boolean RaiseUserEvent_WertChanged(Boolean bBegrenzt)
        {
            // Returns true only when a subscriber vetoed. With no subscribers nothing can veto, so
            // EingabeSollwert always becomes IstWert.
            Boolean bCancel = false;
            WertChangedEventArgs e = new WertChangedEventArgs(this.EingabeSollwert, this.IstWert, bBegrenzt, bCancel);

            WertChangedEvent?.Invoke(this, ref e);

            //Neuen Wert von außen verarbeiten...
            if (e.bCancel == false)
            {
                this.IstWert = this.EingabeSollwert;
                return false;
            }
            else return true;

            
        }
        #endregion Event-Handler

        //Für die Applikation, welche So nix von den fremden Variablen wissen will -> löst die Events AUS !!!
        public void ÄndereWert(Int32 NeuerWert)
        {
            // The setters clamp, but Text receives the unclamped NeuerWert, and the TextChanged
            // this fires corrects it. With MaxWert 95, ÄndereWert(120) shows "120", then "95", and
            // raises the event with bBegrenzt true. In immediate mode, an in-range value raises
            // nothing because it already equals IstWert.
            this.EingabeSollwert = NeuerWert;
            this.IstWert = this.EingabeSollwert;
            this.Text = System.Convert.ToString(NeuerWert);
        }


        #region Helper-Functions
        private byte ConvertAsciiByteToDecimalByte(byte u8Ascii)
        {
            // A non-digit only shows a message box; the subtraction still runs, giving 7 for '7'
            // and wrapping around for bytes below '0'.
            if ((u8Ascii > (byte)'9') || (u8Ascii < (byte)'0'))
            {
                System.Windows.Forms.MessageBox.Show("Prog.Error: NumBox::ConvertAsciiByteToDecimalByte(..) - #1");
            }

            byte u8Dec = (byte)(u8Ascii - (byte)'0');

            return u8Dec;
        }

        private Boolean IsZiffer(byte u8AsciiCode)
        {
            if ((u8AsciiCode >= '0') && (u8AsciiCode <= '9'))
                return true;
            else
                return false;
        }

        private Boolean IsBackspace(byte u8AsciiCode)
        {
            if (u8AsciiCode == 0x08)
                return true;
            else
                return false;
        }

        private Boolean IsReturn(byte u8AsciiCode)
        {
            if (u8AsciiCode == (byte)0x000d)
                return true;
            else
                return false;
        }
        #endregion Helper-Functions

    }
}
