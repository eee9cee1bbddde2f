/*
 * Models the slots of a rack and the circuits inside an insert. A slot (internal on IB1, external
 * on IB2) holds a CEinschub and a state, and a 24V circuit holds one CSchaltungsart object that
 * describes how it is switched. The guarded switching types CgeschJoker and CgeschDL carry three
 * 1-based link slots, and each link is a CVerknüpfung wrapping one bus component with its address,
 * channel, chaining and inversion settings. Callers first choose a switching type with
 * SetNewSchaltungsart, which for the values it handles replaces the whole object and so empties
 * every link. They then fill links with SetNewExtKomponente, and only after that adjust channel,
 * chaining or inversion of an occupied link. Info_8G builds a version string from an embedded
 * resource, and CStylus applies the window style depending on whether a configuration file exists.
 */
using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace CreatorT2
{
    //-------------------------------------------------------------
    // Virt. Unterklasse CPlatzIntern
    //-------------------------------------------------------------

    [Serializable]
    public class CPlatzIntern : CPlatz
    {
        /// <summary>
        /// Creates an internal slot with no insert, in a state the caller chooses. IB is set to IB1
        /// by every CPlatzIntern constructor, which is what sets these slots apart from
        /// CPlatzExtern.
        /// </summary>
        public CPlatzIntern(int PlatzNr, eZustandPlatz inZustandPlatz) : base(PlatzNr)
        {
            IB = eIB.IB1;
            Nr = PlatzNr;
            Einschub = null;
            ZustandPlatz = inZustandPlatz;
        }

        //Konstruktor um Einschub zu belegen:
        public CPlatzIntern(int PlatzNr, CEinschub EinschubTyp) : base(PlatzNr)
        {
            // Occupying the slot with a given insert marks it Belegt, whatever kind of insert it
            // is. The insert is stored by reference.
            IB = eIB.IB1;
            Nr = PlatzNr;
            Einschub = EinschubTyp;
            ZustandPlatz = eZustandPlatz.Belegt;
        }

        //Konstruktor um Einschub zu belegen:
        public CPlatzIntern(int PlatzNr, CEinschub.eBelegungTyp BelegungsTyp) : base(PlatzNr)
        {
            IB = eIB.IB1;
            Nr = PlatzNr;

            // The occupancy kind decides both the insert object and the state. Unbelegt gets a
            // placeholder insert and Frei. Verdeckt gets a placeholder insert and does not assign
            // ZustandPlatz here. Unknown and any other value assign only Frei and do not assign
            // Einschub in this constructor.
            switch (BelegungsTyp)
            {
                case CEinschub.eBelegungTyp.Unbelegt:
                    // CEinschub_Unbelegt() hat eigenen Konstruktior der "Unbelegten" Einschub anlegt:
                    Einschub = new CEinschub_Unbelegt();
                    ZustandPlatz = eZustandPlatz.Frei;
                    break;

                case CEinschub.eBelegungTyp.Verdeckt:
                    // CEinschub_Verdeckt() hat eigenen Konstruktior der "Verdeckte" Einschub anlegt:
                    Einschub = new CEinschub_Verdeckt();
                    break;

                case CEinschub.eBelegungTyp.Unknown:
                    //  wird im Hauptfenster aktualisert als "Unbekannt" anzeigen
                    ZustandPlatz = eZustandPlatz.Frei;
                    break;

                default:
                    //  wird im Hauptfenster aktualisert als "Unbekannt" anzeigen
                    ZustandPlatz = eZustandPlatz.Frei;
                    break;
            }
        }
    }

    //-------------------------------------------------------------
    // Virt. Unterklasse CPlatzExtern
    //-------------------------------------------------------------

    [Serializable]
    public class CPlatzExtern : CPlatz
    {
        public CPlatzExtern(int PlatzNr, eZustandPlatz inZustandPlatz) : base(PlatzNr)
        {
            // External slots are set to IB2 by every CPlatzExtern constructor. Otherwise this
            // mirrors the empty-slot constructor of CPlatzIntern.
            IB = eIB.IB2;
            Nr = PlatzNr;
            Einschub = null;
            ZustandPlatz = inZustandPlatz;
        }

        //Konstruktor um Einschub zu belegen:
        public CPlatzExtern(int PlatzNr, CEinschub EinschubExtBGT) : base(PlatzNr)
        {
            // The given insert is stored by reference, and the slot counts as Belegt regardless of
            // its kind.
            Einschub = EinschubExtBGT;
            IB = eIB.IB2;
            Nr = PlatzNr;
            ZustandPlatz = eZustandPlatz.Belegt;
        }

        //Konstruktor um Einschub zu belegen:
        public CPlatzExtern(int PlatzNr, CEinschub.eBelegungTyp BelegungsTyp) : base(PlatzNr)
        {
            IB = eIB.IB2;
            Nr = PlatzNr;

            // Uses the same occupancy-to-state mapping as the matching CPlatzIntern constructor,
            // differing only in the IB value.
            switch (BelegungsTyp)
            {
                case CEinschub.eBelegungTyp.Unbelegt:
                    // CEinschub_Unbelegt() hat eigenen Konstruktior der "Unbelegten" Einschub anlegt:
                    Einschub = new CEinschub_Unbelegt();
                    ZustandPlatz = eZustandPlatz.Frei;
                    break;

                case CEinschub.eBelegungTyp.Verdeckt:
                    // CEinschub_Verdeckt() hat eigenen Konstruktior der "Verdeckte" Einschub anlegt:
                    Einschub = new CEinschub_Verdeckt();
                    break;

                case CEinschub.eBelegungTyp.Unknown:
                    //  wird im Hauptfenster aktualisert als "Unbekannt" anzeigen
                    ZustandPlatz = eZustandPlatz.Frei;
                    break;

                default:
                    //  wird im Hauptfenster aktualisert als "Unbekannt" anzeigen
                    ZustandPlatz = eZustandPlatz.Frei;
                    break;
            }
        }
    }

    
    //-------------------------------------------------------------
    // "CStromkreis" (UHR etc.) Basisklasse für Unterklassen "CCP24V" und "CCP24V_USalt"
    //-------------------------------------------------------------
    [Serializable]
    public class CStromkreis
    {
        public string Zielort;
        public string HtmlLink;
        public CEinschub OwnerEinschub;
        public int MAX_ANZ_LEUCHTEN;  //Max. Anzahl Leuchten bei diesem Typ von Stromkreis
        public int SkNr;

        //Konstruktoren:
        public CStromkreis(int SkNr) //Konstruktor
        {
            // Without an owner insert, the circuit allows no lights (MAX_ANZ_LEUCHTEN is 0) and
            // starts with empty target and link text.
            MAX_ANZ_LEUCHTEN = 0;
            OwnerEinschub = null;
            Zielort = string.Empty;
            HtmlLink = string.Empty;
            this.SkNr = SkNr;
        }

        /// <summary>
        /// Binds the circuit to the insert that owns it and fixes how many lights it may carry. For
        /// example, passing 3 stores MAX_ANZ_LEUCHTEN = 3.
        /// </summary>
        public CStromkreis(CEinschub _OwnerEinschub, int _AnzLeuchtenDiesesSk, int SkNr) //Konstruktor
        {
            OwnerEinschub = _OwnerEinschub;
            MAX_ANZ_LEUCHTEN = _AnzLeuchtenDiesesSk;
            Zielort = string.Empty;
            HtmlLink = string.Empty;
            this.SkNr = SkNr;
        }

        // Schaltart ndern:
        // gesetzten praktisch aufs "Papier"
        // werden die verknpften Komponenten zugewiesen;
        // am EINSCHUB-Objekt werden die nderungen vorgenommen
        public virtual void SetNewSchaltungsart(CSchaltungsart.eSchaltungsart_CP230V SchaltArt)
        {
        }

        /// <summary>
        /// The empty base bodies make every setter a no-op for circuit types that do not override
        /// them, so callers can invoke them on any CStromkreis without a type check. In the shown
        /// code, only CCP24V and CCP24V_USalt override them.
        /// </summary>
        public virtual void SetNewSchaltungsart(CSchaltungsart.eSchaltungsart_CP24V SchaltArt)
        {
        }

        // berwachungstyp ndern:
        public virtual void SetNewÜberwachung(eÜberwachung_CP230V Überwach)
        {
        }

        // Timer1der 24V Stromkreise ndern:
        public void SetTimer1(bool bOnOff)
        {
            // Timer1 lives on the two 24V classes, not on the base, so the value is written
            // through a type check and any other circuit type ignores the call. The two classes
            // are separate subclasses of CStromkreis, so at most one of the checks matches.
            if (this is CCP24V)
                ((CCP24V)this).Timer1 = bOnOff;

            if (this is CCP24V_USalt)
                ((CCP24V_USalt)this).Timer1 = bOnOff;
        }

        // Timer2 der 24V Stromkreise ndern:
        public void SetTimer2(bool bOnOff)
        {
            // Uses the same type dispatch as SetTimer1, for the second timer flag.
            if (this is CCP24V)
                ((CCP24V)this).Timer2 = bOnOff;

            if (this is CCP24V_USalt)
                ((CCP24V_USalt)this).Timer2 = bOnOff;
        }

        // externe Komponente einer Verknpfung ndern:
        public virtual void SetNewExtKomponente(int VerknNr, CKomponente.ETyp ExtKomp, int AdrKomp)
        {
        }

        // Verkettung_Kanaele einer Komponente in Verknpfung ndern:
        public virtual void SetNewVerkettungKanäle(int VerknNr, eVerkettKanäle Verkettung)
        {
        }

        // Kanal der Komponente in Verknpfung ndern:
        public virtual void SetNewKanal(int VerknNr, int KanalNr)
        {
        }

        // Invert des Eingangssignals in Verkn lschen:
        public virtual void SetNewInvert(int VerknNr, eInvertEingSignal Invert)
        {
        }
        
        /// <summary>
        /// Returns the circuit's own switching object, so changes made through the result act on
        /// the circuit directly. Circuits of any other type yield null, which callers must test
        /// for.
        /// </summary>
        public CSchaltungsart GetRefSchaltungsart()
        {
            if (this is CCP24V)
                return (this as CCP24V).Schaltungsart;

            else if (this is CCP24V_USalt)
                return (this as CCP24V_USalt).Schaltungsart;

            else
                return null;
        }
    }

    //-------------------------------------------------------------
    // Unterklasse "CCP24V"
    //-------------------------------------------------------------
    [Serializable]
    public class CCP24V : CStromkreis
    {       
        /// <summary>
        /// Null after the CCP24V constructor until SetNewSchaltungsart or a subclass's
        /// InitAufDefaultwerte assigns it.
        /// </summary>
        public CSchaltungsart Schaltungsart;
        /// <summary>
        /// Written through SetTimer1 and SetTimer2 on the base class.
        /// </summary>
        public bool Timer1;
        public bool Timer2;

        //Konstruktoren:
        public CCP24V(CEinschub _OwnerEinschub, int _AnzLeuchtenDiesesSk, int SkNr) : base(_OwnerEinschub, _AnzLeuchtenDiesesSk, SkNr) //Konstruktor
        {

        }

        /// <summary>
        /// Diese Methode hat immer (itelweise: "abher") die Gültigkeit, die mit Joker 230V anfng!
        /// </summary>
        /// <param name="SchaltArt"></param>
        public override void SetNewSchaltungsart(CSchaltungsart.eSchaltungsart_CP230V SchaltArt)
        {
            // A 24V circuit accepts 230V choices but maps them onto 24V-typed objects. Joker and
            // AndereSchaltungsartOderUndefiniert yield a CJoker typed SchaltArt_CP24V, and
            // GeschJoker yields a CgeschJoker of the same type. BL, DL and GeschDL match no
            // branch, so the current Schaltungsart stays. Each new object starts with all three
            // links empty, so any earlier links are dropped.
            if (SchaltArt == CSchaltungsart.eSchaltungsart_CP230V.Joker)
                Schaltungsart = new CJoker(CSchaltungsart.eSchaltartTypenSk.SchaltArt_CP24V);

            if (SchaltArt == CSchaltungsart.eSchaltungsart_CP230V.GeschJoker) 
                Schaltungsart = new CgeschJoker(CSchaltungsart.eSchaltartTypenSk.SchaltArt_CP24V);
            
            if (SchaltArt == CSchaltungsart.eSchaltungsart_CP230V.AndereSchaltungsartOderUndefiniert)
                Schaltungsart = new CJoker(CSchaltungsart.eSchaltartTypenSk.SchaltArt_CP24V);
        }

        public override void SetNewSchaltungsart(CSchaltungsart.eSchaltungsart_CP24V SchaltArt)
        {
            // Each of the three named 24V values replaces Schaltungsart with a fresh object of
            // type SchaltArt_CP24V with no links. Joker and AndereSchaltungsartOderUndefiniert
            // both give a CJoker.
            if (SchaltArt == CSchaltungsart.eSchaltungsart_CP24V.Joker)
                Schaltungsart = new CJoker(CSchaltungsart.eSchaltartTypenSk.SchaltArt_CP24V);

            if (SchaltArt == CSchaltungsart.eSchaltungsart_CP24V.GeschJoker)
                Schaltungsart = new CgeschJoker(CSchaltungsart.eSchaltartTypenSk.SchaltArt_CP24V);

            if (SchaltArt == CSchaltungsart.eSchaltungsart_CP24V.AndereSchaltungsartOderUndefiniert)
                Schaltungsart = new CJoker(CSchaltungsart.eSchaltartTypenSk.SchaltArt_CP24V);
        }

        /// <summary>
        /// VerknNr is 1-based (1 to 3) and maps to array index VerknNr - 1; for example, VerknNr 2
        /// writes slot [1]. KeineKomponente empties the slot. Any other type builds a new link with
        /// a fresh component at AdrKomp, which discards the old link's channel, chaining and
        /// inversion settings. Switching types other than CgeschJoker and CgeschDL are left
        /// untouched.
        /// </summary>
        public override void SetNewExtKomponente(int VerknNr, CKomponente.ETyp ExtKomp, int AdrKomp)
        {                        
            if(this.Schaltungsart is CgeschJoker)
            {
                if(ExtKomp != CKomponente.ETyp.KeineKomponente)
                    ((CgeschJoker)Schaltungsart).Verknüpfung[VerknNr -1] = new CVerknüpfung(ExtKomp, AdrKomp);
                else
                    ((CgeschJoker)Schaltungsart).Verknüpfung[VerknNr - 1] = null;
            }

            if(this.Schaltungsart is CgeschDL)
            {
                if (ExtKomp != CKomponente.ETyp.KeineKomponente)
                    ((CgeschDL)Schaltungsart).Verknüpfung[VerknNr - 1] = new CVerknüpfung(ExtKomp, AdrKomp);
                else
                    ((CgeschDL)Schaltungsart).Verknüpfung[VerknNr - 1] = null;
            }
        }

        // Verkettung_Kanaele einer Komponente in Verknpfung ndern:
        public override void SetNewVerkettungKanäle(int VerknNr, eVerkettKanäle Verkettung)
        {
            // Requires that slot VerknNr already holds a link with a component, as set by
            // SetNewExtKomponente. An empty slot makes the member access throw a
            // NullReferenceException.
            if (this.Schaltungsart is CgeschJoker)
            {
                ((CgeschJoker)Schaltungsart).Verknüpfung[VerknNr-1].Komponente.VerkettKanäle = Verkettung;
            }

            if (this.Schaltungsart is CgeschDL)
            {
                ((CgeschDL)Schaltungsart).Verknüpfung[VerknNr-1].Komponente.VerkettKanäle = Verkettung;
            }
        }

        // Kanal der Komponente in Verknpfung ndern:
        public override void SetNewKanal(int VerknNr, int KanalNr)
        {
            // Hands the channel number to the component in slot VerknNr - 1 through
            // SetKanalNrDesVerknKanal. Like the other link setters, it needs an occupied slot and
            // does nothing for switching types without guarded links.
            if(this.Schaltungsart is CgeschJoker)
            {
                ((CgeschJoker)Schaltungsart).Verknüpfung[VerknNr-1].Komponente.SetKanalNrDesVerknKanal(KanalNr);
            }

            if (this.Schaltungsart is CgeschDL)
            {
                ((CgeschDL)Schaltungsart).Verknüpfung[VerknNr-1].Komponente.SetKanalNrDesVerknKanal(KanalNr);
            }
        }

        // Invert des Eingangssignals in Verkn lschen:
        public override void SetNewInvert(int VerknNr, eInvertEingSignal Invert)
        {
            // Sets whether the component's input signal is inverted. It follows the same 1-based
            // slot rule and needs the same occupied slot as SetNewVerkettungKanäle.
            if (this.Schaltungsart is CgeschJoker)
            {
                ((CgeschJoker)Schaltungsart).Verknüpfung[VerknNr-1].Komponente.InvertEingangssignal = Invert;
            }

            if (this.Schaltungsart is CgeschDL)
            {
                ((CgeschDL)Schaltungsart).Verknüpfung[VerknNr-1].Komponente.InvertEingangssignal = Invert;
            }            
        }
    }
    
    //-------------------------------------------------------------
    // Unterklasse "CSk24V3A"
    //-------------------------------------------------------------
    // sind dann erstmal als 24V Stromkreis einzustellen (als ist INIT)
    // und kann spter ber Projektierung auch wieder in einen 230V
    // Stromkreis umgestellt werden.
    //--------------------------------------------------------------------

    [Serializable]
    public class CSk24V3A : CCP24V
    {
        //Konstruktoren:
        public CSk24V3A(CEinschub _OwnerEinschub, int _AnzLeuchtenDiesesSk, int SkNr) : base(_OwnerEinschub, _AnzLeuchtenDiesesSk, SkNr)
        {
            // Runs right after the CCP24V constructor, so a new CSk24V3A starts with a 24V Joker
            // instead of a null Schaltungsart.
            InitAufDefaultwerte();
        }

        public void InitAufDefaultwerte()
        {

            // The constructed CSchaltungsart is discarded. The call is used only for its side
            // effect: it writes a new CJoker of type SchaltArt_CP24V into the Schaltungsart field
            // through the ref parameter.
            new CSchaltungsart(ref Schaltungsart, CSchaltungsart.eSchaltungsart_CP24V.Joker);
        }
    }
    //-------------------------------------------------------------
    // Unterklasse "CCP24V_USalt"
    //-------------------------------------------------------------
    [Serializable]
    public class CCP24V_USalt : CStromkreis
    {
        /// <summary>
        /// Plays the same role as CCP24V.Schaltungsart. The two classes are separate subclasses of
        /// CStromkreis, so code handling both must check for each type, as the base class does.
        /// </summary>
        public CSchaltungsart Schaltungsart;
        public bool Timer1;
        public bool Timer2;

        //Konstruktoren:
        public CCP24V_USalt(CEinschub _OwnerEinschub, int _AnzLeuchtenDiesesSk, int SkNr) : base(_OwnerEinschub, _AnzLeuchtenDiesesSk, SkNr)//Konstruktor
        {

        }

        /// <summary>
        /// Diese Methode hat immer (itelweise: "abher") die Gültigkeit, die mit Joker 230V anfng!
        /// </summary>
        /// <param name="SchaltArt"></param>
        public override void SetNewSchaltungsart(CSchaltungsart.eSchaltungsart_CP230V SchaltArt)
        {
            // Maps the 230V choices onto switching objects for this circuit. BL, DL and GeschDL
            // match no branch and leave Schaltungsart unchanged.
            if (SchaltArt == CSchaltungsart.eSchaltungsart_CP230V.Joker)
                Schaltungsart = new CJoker(CSchaltungsart.eSchaltartTypenSk.SchaltArt_CP24V);

            if (SchaltArt == CSchaltungsart.eSchaltungsart_CP230V.GeschJoker)
                Schaltungsart = new CgeschJoker(CSchaltungsart.eSchaltartTypenSk.SchaltArt_CP24V);

            if (SchaltArt == CSchaltungsart.eSchaltungsart_CP230V.AndereSchaltungsartOderUndefiniert)
                Schaltungsart = new CJoker();
        }

        public override void SetNewSchaltungsart(CSchaltungsart.eSchaltungsart_CP24V SchaltArt)
        {
            // Each named 24V value creates a fresh object of type SchaltArt_CP24V with all links
            // empty.
            if (SchaltArt == CSchaltungsart.eSchaltungsart_CP24V.Joker)
                Schaltungsart = new CJoker(CSchaltungsart.eSchaltartTypenSk.SchaltArt_CP24V);

            if (SchaltArt == CSchaltungsart.eSchaltungsart_CP24V.GeschJoker)
                Schaltungsart = new CgeschJoker(CSchaltungsart.eSchaltartTypenSk.SchaltArt_CP24V);

            if (SchaltArt == CSchaltungsart.eSchaltungsart_CP24V.AndereSchaltungsartOderUndefiniert)
                Schaltungsart = new CJoker(CSchaltungsart.eSchaltartTypenSk.SchaltArt_CP24V);
        }

        /// <summary>
        /// Follows the same 1-based slot rule as CCP24V.SetNewExtKomponente, written as one
        /// conditional expression. KeineKomponente stores null, and any other type stores a new
        /// link to a component at AdrKomp.
        /// </summary>
        public override void SetNewExtKomponente(int VerknNr, CKomponente.ETyp ExtKomp, int AdrKomp)
        {
            if (this.Schaltungsart is CgeschJoker)
            {
                    ((CgeschJoker)Schaltungsart).Verknüpfung[VerknNr - 1] = ExtKomp != CKomponente.ETyp.KeineKomponente ? new CVerknüpfung(ExtKomp, AdrKomp) : null;
            }

            if (this.Schaltungsart is CgeschDL)
            {
                    ((CgeschDL)Schaltungsart).Verknüpfung[VerknNr - 1] = ExtKomp != CKomponente.ETyp.KeineKomponente ? new CVerknüpfung(ExtKomp, AdrKomp) : null;
            }
        }

        // Verkettung_Kanaele einer Komponente in Verknpfung ndern:
        public override void SetNewVerkettungKanäle(int VerknNr, eVerkettKanäle Verkettung)
        {
            // Needs a link with a component in slot VerknNr - 1; an empty slot throws a
            // NullReferenceException.
            if (this.Schaltungsart is CgeschJoker)
            {
                ((CgeschJoker)Schaltungsart).Verknüpfung[VerknNr - 1].Komponente.VerkettKanäle = Verkettung;
            }

            if (this.Schaltungsart is CgeschDL)
            {
                ((CgeschDL)Schaltungsart).Verknüpfung[VerknNr - 1].Komponente.VerkettKanäle = Verkettung;
            }
        }

        // Kanal der Komponente in Verknpfung ndern:
        public override void SetNewKanal(int VerknNr, int KanalNr)
        {
            // Passes the channel number to the component of the 1-based slot. Switching types
            // without guarded links are ignored.
            if (this.Schaltungsart is CgeschJoker)
            {
                ((CgeschJoker)Schaltungsart).Verknüpfung[VerknNr - 1].Komponente.SetKanalNrDesVerknKanal(KanalNr);
            }

            if (this.Schaltungsart is CgeschDL)
            {
                ((CgeschDL)Schaltungsart).Verknüpfung[VerknNr - 1].Komponente.SetKanalNrDesVerknKanal(KanalNr);
            }
        }

        // Invert des Eingangssignals in Verkn lschen:
        public override void SetNewInvert(int VerknNr, eInvertEingSignal Invert)
        {
            // Sets the inversion for the component in the given slot, with the same preconditions
            // as the channel setter.
            if (this.Schaltungsart is CgeschJoker)
            {
                ((CgeschJoker)Schaltungsart).Verknüpfung[VerknNr - 1].Komponente.InvertEingangssignal = Invert;
            }

            if (this.Schaltungsart is CgeschDL)
            {
                ((CgeschDL)Schaltungsart).Verknüpfung[VerknNr - 1].Komponente.InvertEingangssignal = Invert;
            }
        }
    }

    //-------------------------------------------------------------
    // Unterklasse "CSk24V_US_3A"
    //-------------------------------------------------------------
    // sind dann erstmal als 24V Stromkreis einzustellen (als ist INIT)
    // und kann spter ber Projektierung auch wieder in einen 230V
    // Stromkreis umgestellt werden.
    //--------------------------------------------------------------------

    [Serializable]
    public class CSk24V_US_3A : CCP24V_USalt
    {
        //Konstruktoren:
        public CSk24V_US_3A(CEinschub _OwnerEinschub, int _AnzLeuchtenDiesesSk, int SkNr) : base(_OwnerEinschub, _AnzLeuchtenDiesesSk, SkNr)
        {
            // Gives the new circuit a 24V Joker as its switching type straight after construction.
            InitAufDefaultwerte();
        }

        public void InitAufDefaultwerte()
        {

            // Only the ref side effect matters: Schaltungsart receives a CJoker of type
            // SchaltArt_CP24V, and the temporary object itself is discarded.
            new CSchaltungsart(ref Schaltungsart, CSchaltungsart.eSchaltungsart_CP24V.Joker);
        }
    }


    //-------------------------------------------------------------
    // Virt. OberKlasse CSchaltungsart
    //-------------------------------------------------------------
    [Serializable]
    public class CSchaltungsart
    {
        /// <summary>
        /// The numbers are explicit so that the 24V enum reuses 1, 4 and 6 for the same meanings.
        /// An int cast between the two enums therefore keeps Joker, GeschJoker and
        /// AndereSchaltungsartOderUndefiniert.
        /// </summary>
        public enum eSchaltungsart_CP230V
        {
            Joker = 1,
            BL = 2,
            DL = 3,
            GeschJoker = 4,
            GeschDL = 5,
            AndereSchaltungsartOderUndefiniert = 6
        }

        /// <summary>
        /// Lists only the switching types a 24V circuit supports, numbered like their 230V
        /// counterparts.
        /// </summary>
        public enum eSchaltungsart_CP24V
        {
            Joker = 1,
            GeschJoker = 4,
            AndereSchaltungsartOderUndefiniert = 6
        }

        /// <summary>
        /// Tells which voltage family a switching object belongs to; it is read back through
        /// GetSchaltartTypSk.
        /// </summary>
        public enum eSchaltartTypenSk
        {
            SchaltArt_CP230V,
            SchaltArt_CP24V,
            UnknownOrUndefined
        }

        /// <summary>
        /// Set to SchaltArt_CP230V by the parameterless constructor, which every subclass
        /// constructor here runs first. Only the typed CJoker and CgeschJoker constructors
        /// overwrite it.
        /// </summary>
        public eSchaltartTypenSk SchaltArtTyp;

        //virtueller Konstruktor:
        public CSchaltungsart()
        {
            SchaltArtTyp = eSchaltartTypenSk.SchaltArt_CP230V;
        }

        //statischen Konstruktor:
        // (Die Konstruktoren erstellen ein neues Objekt, der uns unbekannte Typ der
        // Schaltungsart wird als Braun mit weier Schrift angezeigt)

        public CSchaltungsart(ref CSchaltungsart OwnerThisReferenz, eSchaltungsart_CP230V SchaltArt)
        {
            // Acts as a factory: the object under construction is not the result, and the chosen
            // subclass instance is written into the caller's variable through OwnerThisReferenz.
            // Joker and GeschJoker are typed SchaltArt_CP230V explicitly. BL, DL and GeschDL keep
            // that default type. AndereSchaltungsartOderUndefiniert or any unnamed value gives a
            // parameterless CJoker.
            switch (SchaltArt)
            {
                case eSchaltungsart_CP230V.Joker:
                    OwnerThisReferenz = new CJoker(eSchaltartTypenSk.SchaltArt_CP230V);
                    break;

                case eSchaltungsart_CP230V.GeschJoker:
                    OwnerThisReferenz = new CgeschJoker(eSchaltartTypenSk.SchaltArt_CP230V);
                    break;

                case eSchaltungsart_CP230V.BL:
                    OwnerThisReferenz = new CBL();
                    break;

                case eSchaltungsart_CP230V.DL:
                    OwnerThisReferenz = new CDL();
                    break;

                case eSchaltungsart_CP230V.GeschDL:
                    OwnerThisReferenz = new CgeschDL();
                    break;

                default:
                    OwnerThisReferenz = new CJoker();
                    break;
            }
        }

        public CSchaltungsart(ref CSchaltungsart OwnerThisReferenz, eSchaltungsart_CP24V SchaltArt)
        {
            // The 24V version of the factory, where every value produces an object typed
            // SchaltArt_CP24V. GeschJoker gives a CgeschJoker and everything else a CJoker.
            switch (SchaltArt)
            {
                case eSchaltungsart_CP24V.Joker:
                    OwnerThisReferenz = new CJoker(eSchaltartTypenSk.SchaltArt_CP24V);
                    break;

                case eSchaltungsart_CP24V.GeschJoker:
                    OwnerThisReferenz = new CgeschJoker(eSchaltartTypenSk.SchaltArt_CP24V);
                    break;

                default:
                    OwnerThisReferenz = new CJoker(eSchaltartTypenSk.SchaltArt_CP24V);
                    break;
            }
        }

        /// <summary>
        /// Empty in the base, so only types that override it react. In the shown code, only
        /// CgeschJoker does.
        /// </summary>
        public virtual void SetVerknüpfung(CVerknüpfung inVerknüpfung, eNrVerknüpfung NrDerVerkn)
        {

        }

        /// <summary>
        /// Returns the two known families as they are and maps any other stored value to
        /// UnknownOrUndefined.
        /// </summary>
        public eSchaltartTypenSk GetSchaltartTypSk()
        {
            if (this.SchaltArtTyp == eSchaltartTypenSk.SchaltArt_CP230V)
                return eSchaltartTypenSk.SchaltArt_CP230V;

            else if (this.SchaltArtTyp == eSchaltartTypenSk.SchaltArt_CP24V)
                return eSchaltartTypenSk.SchaltArt_CP24V;

            else
                return eSchaltartTypenSk.UnknownOrUndefined;
        }
            

        /// <summary>
        /// Derives the enum from the runtime class, not from a stored field. A plain CSchaltungsart
        /// or any unlisted subclass yields AndereSchaltungsartOderUndefiniert.
        /// </summary>
        public eSchaltungsart_CP230V GetEnumSchaltungsart_CP230V()
        {
            if (this is CgeschJoker)
                return eSchaltungsart_CP230V.GeschJoker;

            else if (this is CgeschDL)
                return eSchaltungsart_CP230V.GeschDL;

            else if (this is CBL)
                return eSchaltungsart_CP230V.BL;

            else if (this is CDL)
                return eSchaltungsart_CP230V.DL;

            else if (this is CJoker)
                return eSchaltungsart_CP230V.Joker;
            else
                return eSchaltungsart_CP230V.AndereSchaltungsartOderUndefiniert;
        }

        /// <summary>
        /// The 24V view of the same check. CBL, CDL and CgeschDL have no 24V counterpart and come
        /// back as AndereSchaltungsartOderUndefiniert.
        /// </summary>
        public eSchaltungsart_CP24V GetEnumSchaltungsart_CP24V()
        {
            if (this is CgeschJoker)
                return eSchaltungsart_CP24V.GeschJoker;

            else if (this is CJoker)
                return eSchaltungsart_CP24V.Joker;
            else
                return eSchaltungsart_CP24V.AndereSchaltungsartOderUndefiniert;
        }

        /// <summary>
        /// Returns true as soon as any of the three slots of a CgeschJoker or CgeschDL is occupied.
        /// All other switching types report false, because their own arrays are separate fields
        /// that this check does not read.
        /// </summary>
        public bool IsVerknüpfungVorhanden()
        {
            if (this is CgeschJoker)
            {
                CgeschJoker EigZielRef = (CgeschJoker)this;
                if (EigZielRef.Verknüpfung[0] != null || EigZielRef.Verknüpfung[1] != null || EigZielRef.Verknüpfung[2] != null)
                    return true;
            }

            if (this is CgeschDL)
            {
                CgeschDL EigZielRef = (CgeschDL)this;
                if (EigZielRef.Verknüpfung[0] != null || EigZielRef.Verknüpfung[1] != null || EigZielRef.Verknüpfung[2] != null)
                    return true;
            }

            return false;
        }
        /// <summary>
        /// Hier wird geprft ob die Geschltzte Verknpfung tatschlich existiert.
        /// Wenn existiert wird True zurck gegeben, andernfalls 
        /// </summary>
        /// <param name="VerknNr"></param>
        /// <returns></returns>
        public bool IsVerknüpfungVorhanden(int VerknNr)
        {
            // VerknNr is 1-based. A value above the array length of 3 returns false instead of
            // throwing, and values 1 to 3 test slot VerknNr - 1; for example, 3 tests index 2.
            // Only the two guarded types are examined; anything else gives false.
            if (this is CgeschJoker)
            {
                CgeschJoker EigZielRef = (CgeschJoker)this;

                if (EigZielRef.Verknüpfung.Length < VerknNr)
                    return false;

                else if (EigZielRef.Verknüpfung[VerknNr - 1] == null) // Array von 0 bis 2, daher "Verkn - 1" 
                    return false;

                else return true;
            }
            else if (this is CgeschDL)
            {
                CgeschDL EigZielRef = (CgeschDL)this;

                if (EigZielRef.Verknüpfung.Length < VerknNr)
                    return false;

                else if (EigZielRef.Verknüpfung[VerknNr - 1] == null) // Array von 0 bis 2, daher "Verkn - 1" 
                    return false;

                else return true;
            }
            else return false;
        }

        /// <summary>
        /// Hier wird die Referenz auf die Verknpfung zurck gegeben
        /// </summary>
        /// <param name="VerknNr"></param>
        /// <returns></returns>
        public CVerknüpfung GetRefVerknüpfung(int VerknNr)
        {
            // Returns the stored link object itself. It returns null when the slot is empty, when
            // the number is above 3, or when the type has no guarded links, so callers test
            // IsVerknüpfungVorhanden first.
            if (this is CgeschJoker)
            {
                CgeschJoker EigZielRef = (CgeschJoker)this;

                if (EigZielRef.Verknüpfung.Length < VerknNr)
                    return null;

                else return EigZielRef.Verknüpfung[VerknNr - 1];
            }
            else if (this is CgeschDL)
            {
                CgeschDL EigZielRef = (CgeschDL)this;

                if (EigZielRef.Verknüpfung.Length < VerknNr)
                    return null;

                else return EigZielRef.Verknüpfung[VerknNr - 1];
            }
            else return null; // darf nicht passieren, da vor Aufruf geprft!
        }

        /// <summary>
        /// Named slot numbers for SetVerknüpfung. Erste to Dritte correspond to array indices 0 to
        /// 2 and to VerknNr 1 to 3 in the int-based methods.
        /// </summary>
        public enum eNrVerknüpfung
        {
            Erste,
            Zweite,
            Dritte
        }
    }

    //-------------------------------------------------------------
    // Unterklasse "CgeschJoker"
    //-------------------------------------------------------------
    [Serializable]
    public class CgeschJoker : CSchaltungsart
    {
        /// <summary>
        /// Every CgeschJoker constructor creates exactly three slots, with null meaning an empty
        /// slot. Index i corresponds to VerknNr i + 1.
        /// </summary>
        public CVerknüpfung[] Verknüpfung;

        //Konstruktoren:
        public CgeschJoker()
        {
            // This constructor leaves SchaltArtTyp at the base default SchaltArt_CP230V.
            Verknüpfung = new CVerknüpfung[3];
            Verknüpfung[0] = null;
            Verknüpfung[1] = null;
            Verknüpfung[2] = null;
        }

        public CgeschJoker(eSchaltartTypenSk NewSchaltArtTyp)
        {
            // Any value other than SchaltArt_CP230V, including UnknownOrUndefined, is stored as
            // SchaltArt_CP24V.
            if (NewSchaltArtTyp == eSchaltartTypenSk.SchaltArt_CP230V)
                SchaltArtTyp = eSchaltartTypenSk.SchaltArt_CP230V;
            else
                SchaltArtTyp = eSchaltartTypenSk.SchaltArt_CP24V;

            Verknüpfung = new CVerknüpfung[3];
            Verknüpfung[0] = null;
            Verknüpfung[1] = null;
            Verknüpfung[2] = null;
        }

        public CgeschJoker(CVerknüpfung Verknüpfung_1)
        {
            // The constructors taking one to three links fill the slots from the front, store the
            // passed links by reference and keep the default type SchaltArt_CP230V.
            Verknüpfung = new CVerknüpfung[3];
            Verknüpfung[0] = Verknüpfung_1;
            Verknüpfung[1] = null;
            Verknüpfung[2] = null;
        }

        public CgeschJoker(CVerknüpfung Verknüpfung_1, CVerknüpfung Verknüpfung_2)
        {
            Verknüpfung = new CVerknüpfung[3];
            Verknüpfung[0] = Verknüpfung_1;
            Verknüpfung[1] = Verknüpfung_2;
            Verknüpfung[2] = null;
        }

        public CgeschJoker(CVerknüpfung Verknüpfung_1, CVerknüpfung Verknüpfung_2, CVerknüpfung Verknüpfung_3)
        {
            Verknüpfung = new CVerknüpfung[3];
            Verknüpfung[0] = Verknüpfung_1;
            Verknüpfung[1] = Verknüpfung_2;
            Verknüpfung[2] = Verknüpfung_3;
        }

        /// <summary>
        /// Diese Methode versorgt die "Slots" der Verknpfung mit den angegebenen Elektroniken.
        /// </summary>
        /// <param name="inVerknüpfung"></param>
        /// <param name="NrDerVerkn"></param>
        public override void SetVerknüpfung(CVerknüpfung inVerknüpfung, eNrVerknüpfung NrDerVerkn)
        {
            // Writes the link into the slot named by NrDerVerkn; passing null empties that slot.
            // The three checks are independent, but a named value matches only one.
            if(NrDerVerkn == eNrVerknüpfung.Erste)
                Verknüpfung[0] = inVerknüpfung;
            if(NrDerVerkn == eNrVerknüpfung.Zweite)
                Verknüpfung[1] = inVerknüpfung;
            if (NrDerVerkn == eNrVerknüpfung.Dritte)
                Verknüpfung[2] = inVerknüpfung;
        }
            
    }
    //-------------------------------------------------------------
    // Unterklasse "CgeschDL"
    //-------------------------------------------------------------
    [Serializable]
    public class CgeschDL : CSchaltungsart
    {
        /// <summary>
        /// Has the same three-slot layout as CgeschJoker but only a parameterless constructor, so
        /// its type stays SchaltArt_CP230V.
        /// </summary>
        public CVerknüpfung[] Verknüpfung;

        //Konstruktoren:
        public CgeschDL()
        {
            Verknüpfung = new CVerknüpfung[3];
            Verknüpfung[0] = null;
            Verknüpfung[1] = null;
            Verknüpfung[2] = null;
        }
    }
    //-------------------------------------------------------------
    // Unterklasse "CJoker"
    //-------------------------------------------------------------
    [Serializable]
    public class CJoker : CSchaltungsart
    {
        /// <summary>
        /// This array is separate from the guarded types' arrays. The base class link queries test
        /// only CgeschJoker and CgeschDL.
        /// </summary>
        public CVerknüpfung[] Verknüpfung;

        //Konstruktoren:
        public CJoker() // Der leere Standardkonstruktor darf NUR fr die Erstellung von "Muster/Vorlage-LS/NIL" verwendet werden!!!
        {
            Verknüpfung = new CVerknüpfung[3];
            Verknüpfung[0] = null;
            Verknüpfung[1] = null;
            Verknüpfung[2] = null;
        }

        public CJoker(eSchaltartTypenSk NewSchaltArtTyp)
        {
            // As in CgeschJoker, every value other than SchaltArt_CP230V becomes SchaltArt_CP24V.
            if (NewSchaltArtTyp == eSchaltartTypenSk.SchaltArt_CP230V)
                SchaltArtTyp = eSchaltartTypenSk.SchaltArt_CP230V;
            else
                SchaltArtTyp = eSchaltartTypenSk.SchaltArt_CP24V;

            Verknüpfung = new CVerknüpfung[3];
            Verknüpfung[0] = null;
            Verknüpfung[1] = null;
            Verknüpfung[2] = null;
        }
    }

    //-------------------------------------------------------------
    // Unterklasse "CBL"
    //-------------------------------------------------------------
    [Serializable]
    public class CBL : CSchaltungsart
    {
        public CVerknüpfung[] Verknüpfung;

        //Konstruktoren:
        public CBL() // Der leere Standardkonstruktor darf NUR fr die Erstellung von "Muster/Vorlage-LS/NIL" verwendet werden!!!
        {
            // All three slots start empty, and the type remains the base default SchaltArt_CP230V.
            Verknüpfung = new CVerknüpfung[3];
            Verknüpfung[0] = null;
            Verknüpfung[1] = null;
            Verknüpfung[2] = null;
        }
    }
    //-------------------------------------------------------------
    // Unterklasse "CDL"
    //-------------------------------------------------------------
    [Serializable]
    public class CDL : CSchaltungsart
    {
        public CVerknüpfung[] Verknüpfung;

        //Konstruktoren:
        public CDL() // Der leere Standardkonstruktor darf NUR fr die Erstellung von "Muster/Vorlage-LS/NIL" verwendet werden!!!
        {
            // All three slots start empty, and the type remains the base default SchaltArt_CP230V.
            Verknüpfung = new CVerknüpfung[3];
            Verknüpfung[0] = null;
            Verknüpfung[1] = null;
            Verknüpfung[2] = null;
        }
    }

    //-------------------------------------------------------------
    // Klasse "CVerknüpfung" (Bestandteil der CStromkreis_Flags)
    //-------------------------------------------------------------
    [Serializable]
    public class CVerknüpfung
    {
        /// <summary>
        /// Null means the link has no component. Instances of this class are what the switching
        /// types store in their slot arrays.
        /// </summary>
        public CKomponente Komponente;

        public CVerknüpfung()
        {
            Komponente = null;
        }

        public CVerknüpfung(CKomponente KomponenteDerVerkn)
        {
            // Wraps an existing component by reference.
            Komponente = KomponenteDerVerkn;
        }

        public CVerknüpfung(CKomponente.ETyp KomponentenTyp, int AdrBusKomp)
        {
            // Builds a fresh component at bus address AdrBusKomp with no input or phase chosen and
            // inversion OFF. For example, LSA8 with address 5 gives a CLSA8 at 5 with KeinEingang.
            // KeineKomponente and any type not listed leave Komponente null.
            switch (KomponentenTyp)
            {
                case CKomponente.ETyp.KeineKomponente:
                    Komponente = null;
                    break;

                case CKomponente.ETyp.LSA3:
                    Komponente = new CLSA3(AdrBusKomp, eEingangLSA3.KeinEingang, eInvertEingSignal.OFF);
                    break;

                case CKomponente.ETyp.LSA8:
                    Komponente = new CLSA8(AdrBusKomp, eEingangLSA8.KeinEingang, eInvertEingSignal.OFF);
                    break;

                case CKomponente.ETyp.DPÜ:
                    Komponente = new CDPÜ(AdrBusKomp, ePhaseDPÜ.KeinePhase, eInvertEingSignal.OFF);
                    break;
            }
        }

        public CKomponente GetRefKomponente()
        {
            return Komponente;
        }

        /// <summary>
        /// Reads the type from the component's class. Null or an unlisted class yields
        /// KeineKomponente.
        /// </summary>
        public CKomponente.ETyp GetKompTyp()
        {
            if (Komponente is CLSA3)
                return CKomponente.ETyp.LSA3;
            
            else if (Komponente is CLSA8)
                return CKomponente.ETyp.LSA8;
            
            else if (Komponente is CDPÜ)
                return CKomponente.ETyp.DPÜ;
            else
                return CKomponente.ETyp.KeineKomponente;
        }

        /// <summary>
        /// A link counts as present only when it holds an LSA3, LSA8 or DPÜ component. Null, the
        /// CKomponenteNIL placeholder and other classes count as absent.
        /// </summary>
        public bool IsVerknKompVorhanden()
        {
            if (Komponente == null)
                return false;

            else if (Komponente is CKomponenteNIL)
                return false;

            else if (GetKompTyp() == CKomponente.ETyp.KeineKomponente)
                return false;
            else
                return true;
        }
    }

    //-------------------------------------------------------------
    // Klasse "Info_8G"
    //-------------------------------------------------------------
    /// <summary>
    /// c#Port der CTW Class, um Telegramme zusammen zu packen und das Info8GSet zu errechnen
    /// </summary>
    [Serializable]
    public class Info_8G
    {
        #region union "StructAndLine8G"
        /// <summary>
        /// The explicit layout places arru8Set and stct8G at the same offset 0.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public class _Line_8G
        {
            [FieldOffset(0)]
            public byte[] arru8Set;

            [FieldOffset(0)]
            public _stct8G stct8G;
        }
        /// <summary>
        /// Marked NonSerialized, so it is not written when an Info_8G is serialized. After
        /// deserialization it is null, because the constructor does not run then.
        /// </summary>
        [NonSerialized] public _Line_8G Line_8G;
        #endregion

        /// <summary>
        /// Set to ASCII by the constructor.
        /// </summary>
        public Encoding AsciiEncoder;

        #region Konstruktoren
        /// <summary>
        /// initialisiert das Objekt und erstellt ein leeres Telegramm etc.
        /// </summary>
        public Info_8G()
        {
            // Initialisiert die Decoder per default als ASCII
            AsciiEncoder = Encoding.ASCII;

            // The buffer is 131 bytes long and starts zeroed, like every new byte array.
            Line_8G = new _Line_8G();
            Line_8G.arru8Set = new byte[131];
            Line_8G.arru8Set.Initialize();
        }
        #endregion

        /// <summary>
        /// Liest die Versionsnummer und das BuildDatum aus der Ressource aus und
        /// gibt ein String zurck.
        /// Kann auch bei bereits gesetzter Version im Datensatz verwendet werden, um ggf aus der Ressource die Versionsnummer zu
        /// erfahren und zurckzugeben
        /// </summary>
        /// <returns></returns>
        public string GetStrVersionDateTime()
        {
            // Delegates to the resource reader, so the result does not depend on any data held by
            // this object.
            return GetVersionsString();
        }

        public class _stct8G
        {
            public char[] charZeichen;
        }

        /// <summary>
        /// Liest das Textfile aus der Ressource aus und gibt die Version zurck.
        /// entwickelt fr die Referenz innerhalb der Creator2-Anwendungs-Objekte
        ///
        /// Versions-Datei sieht folgendermaen aus (in C-Syntax):
        /// "MajorVersion.MinorVersion.BuildNr2020-12-13T22:36:10"
        ///
        /// Z.B.: "0.55.2020-12-13T22:36:10"
        /// </summary>
        /// <returns></returns>

        private string GetVersionsString()
        {
            // Stays empty when the resource cannot be found.
            var result = "";

            // A manifest resource name is the default namespace plus the file name, so the file
            // must be embedded under this exact name or the stream is null.
            const string strResourceVersionDateiname = "CreatorT2.version.txt";
            var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(strResourceVersionDateiname);
            try
            {
                if (stream != null)
                {
                    string text;
                    using (var reader = new StreamReader(stream))
                    {
                        text = reader.ReadToEnd();
                    }

                    var strAryResResource = text.Split('-');
                    result = strAryResResource[0] + '.' + strAryResResource[1];
                }
            }

            finally
            {
                // Runs even when reading or splitting throws, so the resource stream is released
                // on every path.
                if (stream != null) ((IDisposable)stream).Dispose();
            }
            return result;
        }
    }

    /// <summary>
    /// Applies the window style. When the configuration file exists, it writes into the main
    /// window, so Work must run only after GlobalVar.WndMain has been created.
    /// </summary>
    public class CStylus
    {
        /// <summary>
        /// A relative path appended to the user's roaming application data folder. It starts with a
        /// backslash because it is concatenated directly onto the folder path.
        /// </summary>
        private static string strIniDateiname = "\\SYVIVO\\Konfig.ini";
        public enum eStyle { Normal = 0, InoAnthracite = 1};
        Color colorInoAnthrazit;
        public PictureBox picbox;
        public Label lbl;
        public MdiClient MDIclient = null;

        public void Work()
        {
            // The colour is built on each call to Work and is used here only for the button panel.
            colorInoAnthrazit = Color.FromArgb(62, 62, 64);

            // Combines the application data folder with the relative ini path. Only the file's
            // existence is checked; its content is not read here.
            String strAppConfigFilename = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + strIniDateiname;
            // Both branches set the same style. The file's existence only decides whether the
            // button panel is recoloured, the picture box is shown and the timer is started.
            if(! File.Exists(strAppConfigFilename))
            {
                GlobalVar.Style = eStyle.InoAnthracite;
            }
            else
            {
                // >> Neues Design aktivieren <<
                GlobalVar.Style = CStylus.eStyle.InoAnthracite;

                // Panel für Buttons
                GlobalVar.WndMain.pnlLeftBtnBar.BackColor = colorInoAnthrazit;

                GlobalVar.WndMain.picBoxInoTon.Visible = true;

                // Because the timer starts only in this branch, the cyclic update runs only when
                // the configuration file exists.
                GlobalVar.WndMain.timZyklAktualBelegAnl.Start();
            }          
        }
    }
}
