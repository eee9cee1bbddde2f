/*
 * Models components that carry a bus address, a target-location string, an eIB assignment and an
 * input-inversion setting. CLSA3, CLSA8 and CDPÜ each also store which input channel is linked, in
 * their own enum: three inputs, eight inputs or three phases. The base class converts those enums
 * to and from a shared channel number, where -1 means all channels chained, 0 means none and 1 to
 * 8 is a single channel; eEingangGP is the type-neutral form of that number. Every instance helper
 * of the base class checks the runtime type and acts only on these three subclasses. For any other
 * subclass the helpers report no link and leave state unchanged. CRIF adds two programmable
 * contacts, each a combination of flag bits, queried by 1-based contact number.
 */
using System;

using static CreatorT2.CKomponente;

namespace CreatorT2
{
    [Serializable]
    public class CKomponente
    {
        /// <summary>
        /// Constructors that take AdrBus store it unchanged. The parameterless constructor uses 0,
        /// and CRIF always passes 1.
        /// </summary>
        public int Adr;
        public string strZielort;
        /// <summary>
        /// Every constructor in this file leaves this false.
        /// </summary>
        public bool activ;
        /// <summary>
        /// The base constructors choose different defaults here, and several subclass constructors
        /// overwrite the value afterwards.
        /// </summary>
        public eIB IB;

        public eInvertEingSignal InvertEingangssignal;

        /// <summary>
        /// Computed rather than stored. It is ON exactly when the subclass's link field holds its
        /// all-channels value, and OFF for a single channel, for no channel, and for any component
        /// type without a link field.
        /// </summary>
        public eVerkettKanäle VerkettKanäle 
        {
            get
            {
                if (this is CLSA3)
                {
                    // Only AlleEingänge counts as chained; IN1 to IN3 and KeinEingang all read as
                    // OFF.
                    if (((CLSA3)this).VerbundenerEingang == eEingangLSA3.AlleEingänge)
                        return eVerkettKanäle.ON;
                    return eVerkettKanäle.OFF;
                }
                else if (this is CLSA8)
                {
                    if (((CLSA8)this).VerbundenerEingang == eEingangLSA8.AlleEingänge)
                        return eVerkettKanäle.ON;
                    return eVerkettKanäle.OFF;
                }
                else if (this is CDPÜ)
                {
                    if (((CDPÜ)this).VerbundenePhase == ePhaseDPÜ.AllePhasen)
                        return eVerkettKanäle.ON;
                    return eVerkettKanäle.OFF;
                }
                else
                    return eVerkettKanäle.OFF;
            }

            // Writing OFF clears the link completely rather than restoring an earlier single
            // channel: an LSA8 linked to IN3 becomes KeinEingang. On types without a link field
            // the assignment is ignored.
            set
            {
                if (this is CLSA3)
                {
                    if (value == eVerkettKanäle.ON)
                        ((CLSA3)this).VerbundenerEingang = eEingangLSA3.AlleEingänge;
                    else
                        ((CLSA3)this).VerbundenerEingang = eEingangLSA3.KeinEingang;
                }
                // These are separate ifs rather than else-if, but at most one branch runs, because
                // the three classes each derive from CKomponente on their own and no object can be
                // two of them.
                if (this is CLSA8)
                {
                    if (value == eVerkettKanäle.ON)
                        ((CLSA8)this).VerbundenerEingang = eEingangLSA8.AlleEingänge;
                    else
                        ((CLSA8)this).VerbundenerEingang = eEingangLSA8.KeinEingang;
                }
                if (this is CDPÜ)
                {
                    if (value == eVerkettKanäle.ON)
                        ((CDPÜ)this).VerbundenePhase = ePhaseDPÜ.AllePhasen;
                    else
                        ((CDPÜ)this).VerbundenePhase = ePhaseDPÜ.KeinePhase;
                }
            }
        }

        public bool aktiv = false;

        // Konstruktoren **********************************

        public CKomponente()
        {
            Adr = 0;
            strZielort = String.Empty;
            IB = eIB.IB1;
            activ = false;
            InvertEingangssignal = eInvertEingSignal.OFF;
            // This goes through the property setter while the runtime type is already the
            // subclass, so a CLSA3, CLSA8 or CDPÜ starts with no link. Their own constructors
            // assign the link field after this returns.
            VerkettKanäle = eVerkettKanäle.OFF;
        }
        public CKomponente(int AdrBus)
        {
            Adr = AdrBus;
            strZielort = String.Empty;
            // This overload defaults to IB2, while the parameterless and strZiel overloads use
            // IB1. CLSA8(AdrBus) and CRIF chain here and then replace it with IB1. CLSA3, CDPÜ and
            // the three-argument CLSA8 keep IB2.
            IB = eIB.IB2;
            activ = false;
            InvertEingangssignal = eInvertEingSignal.OFF;
            VerkettKanäle = eVerkettKanäle.OFF;
        }
        public CKomponente(int AdrBus, string strZiel)
        {
            Adr = AdrBus;
            strZielort = strZiel;
            IB = eIB.IB1;
            activ = false;
            InvertEingangssignal = eInvertEingSignal.OFF;
            VerkettKanäle = eVerkettKanäle.OFF;
        }
        /// <summary>
        /// The only base constructor that lets the caller choose the eIB.
        /// </summary>
        public CKomponente(eIB _IB, int AdrBus, string strZiel)
        {
            Adr = AdrBus;
            strZielort = strZiel;
            IB = _IB;
            activ = false;
            InvertEingangssignal = eInvertEingSignal.OFF;
            VerkettKanäle = eVerkettKanäle.OFF;
        }

        /// <summary>
        /// Defines the shared channel numbering: chained gives -1, no input gives 0, and Eingang_n
        /// gives n. Any eEingangGP value not listed falls back to 0.
        /// </summary>
        public static int ConvertGPEingang2KanalNr(eEingangGP gpEing)
        {
            switch (gpEing)
            {
                case eEingangGP.VerkettAllerEingänge:
                    return -1;
                case eEingangGP.Kein_Eingang:
                    return 0;
                case eEingangGP.Eingang_1:
                    return 1;
                case eEingangGP.Eingang_2:
                    return 2;
                case eEingangGP.Eingang_3:
                    return 3;
                case eEingangGP.Eingang_4:
                    return 4;
                case eEingangGP.Eingang_5:
                    return 5;
                case eEingangGP.Eingang_6:
                    return 6;
                case eEingangGP.Eingang_7:
                    return 7;
                case eEingangGP.Eingang_8:
                    return 8;
                default:
                    return 0;
            }

        }
        /// <summary>
        /// Inverse of ConvertGPEingang2KanalNr for -1 to 8. Any other number, for example 9 or -2,
        /// becomes Kein_Eingang, so converting it there and back yields 0.
        /// </summary>
        public static eEingangGP ConvertKanalNr2GPEingang(int KanalNr)
        {
            switch (KanalNr)
            {
                case -1:
                    return eEingangGP.VerkettAllerEingänge;
                case 0:
                    return eEingangGP.Kein_Eingang;
                case 1:
                    return eEingangGP.Eingang_1;
                case 2:
                    return eEingangGP.Eingang_2;
                case 3:
                    return eEingangGP.Eingang_3;
                case 4:
                    return eEingangGP.Eingang_4;
                case 5:
                    return eEingangGP.Eingang_5;
                case 6:
                    return eEingangGP.Eingang_6;
                case 7:
                    return eEingangGP.Eingang_7;
                case 8:
                    return eEingangGP.Eingang_8;
                default:
                    return eEingangGP.Kein_Eingang;
            }
        }

        /// <summary>
        /// Only three ETyp members are derived from concrete classes. CKomponenteNIL and every
        /// other class, CRIF and CSLÜ included, give KeineKomponente, and RIF and TLS are never
        /// returned here.
        /// </summary>
        public ETyp GetExtKomponenteTyp()
        {
            if (this is CLSA3)
                return ETyp.LSA3;
            else if (this is CLSA8)
                return ETyp.LSA8;
            else if (this is CDPÜ)
                return ETyp.DPÜ;
            else if (this is CKomponenteNIL)
                return ETyp.KeineKomponente;

            return ETyp.KeineKomponente;
        }

        /// <summary>
        /// Reads the subclass's link field as a shared channel number. Types without a link field
        /// return 0, and so does CKomponenteNIL, because no branch tests for it even though it
        /// declares its own link fields.
        /// </summary>
        public int GetKanalNrDesVerknKanal()
        {
            if (this is CLSA3)
            {
                switch (((CLSA3)this).VerbundenerEingang)
                {
                    // The same -1/0/n scheme as ConvertGPEingang2KanalNr, so results can be passed
                    // straight to ConvertKanalNr2GPEingang.
                    case eEingangLSA3.AlleEingänge:
                        return -1;
                    case eEingangLSA3.KeinEingang:
                        return 0;
                    case eEingangLSA3.IN1:
                        return 1;
                    case eEingangLSA3.IN2:
                        return 2;
                    case eEingangLSA3.IN3:
                        return 3;
                    default:
                        return 0;
                }
            }

            if (this is CLSA8)
            {
                switch (((CLSA8)this).VerbundenerEingang)
                {
                    case eEingangLSA8.AlleEingänge:
                        return -1;
                    case eEingangLSA8.KeinEingang:
                        return 0;
                    case eEingangLSA8.IN1:
                        return 1;
                    case eEingangLSA8.IN2:
                        return 2;
                    case eEingangLSA8.IN3:
                        return 3;
                    case eEingangLSA8.IN4:
                        return 4;
                    case eEingangLSA8.IN5:
                        return 5;
                    case eEingangLSA8.IN6:
                        return 6;
                    case eEingangLSA8.IN7:
                        return 7;
                    case eEingangLSA8.IN8:
                        return 8;
                    default:
                        return 0;
                }
            }

            if (this is CDPÜ)
            {
                // Phases map like inputs: L1 to L3 become channels 1 to 3, so a CDPÜ never reports
                // more than 3.
                switch (((CDPÜ)this).VerbundenePhase)
                {
                    case ePhaseDPÜ.AllePhasen:
                        return -1;
                    case ePhaseDPÜ.KeinePhase:
                        return 0;
                    case ePhaseDPÜ.L1:
                        return 1;
                    case ePhaseDPÜ.L2:
                        return 2;
                    case ePhaseDPÜ.L3:
                        return 3;
                    default:
                        return 0;
                }
            }

            return 0;
        }
        /// <summary>
        /// Chains both conversions: for example, a CLSA8 on IN6 gives 6 and then Eingang_6.
        /// </summary>
        public eEingangGP GetEingGPDesVerknKanal()
        {
            eEingangGP eV = ConvertKanalNr2GPEingang(GetKanalNrDesVerknKanal());

            return eV;
        }
        /// <summary>
        /// Builds display text for the linked channel. Types without a link field get the empty
        /// string that strEing starts with, because neither block below runs.
        /// </summary>
        public string GetEingStrDesVerknKanal()
        {
            string strEing = String.Empty;

            ETyp TypReferenziert = GetExtKomponenteTyp();

            // LSA types show the bare number: IN5 on an LSA8 becomes 5, then Eingang_5, then "5".
            // Chaining shows the short text for the current GlobalVar.Sprache, and no link shows a
            // dash.
            if (TypReferenziert == ETyp.LSA3 || TypReferenziert==ETyp.LSA8)
            {
                switch (ConvertKanalNr2GPEingang(GetKanalNrDesVerknKanal()))
                {
                    case eEingangGP.Eingang_1:
                        strEing = "1";
                        break;
                    case eEingangGP.Eingang_2:
                        strEing = "2";
                        break;
                    case eEingangGP.Eingang_3:
                        strEing = "3";
                        break;
                    case eEingangGP.Eingang_4:
                        strEing = "4";
                        break;
                    case eEingangGP.Eingang_5:
                        strEing = "5";
                        break;
                    case eEingangGP.Eingang_6:
                        strEing = "6";
                        break;
                    case eEingangGP.Eingang_7:
                        strEing = "7";
                        break;
                    case eEingangGP.Eingang_8:
                        strEing = "8";
                        break;
                    case eEingangGP.VerkettAllerEingänge:
                        strEing = CTexte.Dict_Verkettung_AbkKurz[GlobalVar.Sprache];
                        break;
                    case eEingangGP.Kein_Eingang:
                        strEing = "-";
                        break;
                }
            }
            // CDPÜ reuses the first three general inputs as phases, so L2 becomes 2, then
            // Eingang_2, then "L2".
            if (TypReferenziert == ETyp.DPÜ)
            {
                switch (ConvertKanalNr2GPEingang(GetKanalNrDesVerknKanal()))
                {
                    case eEingangGP.Eingang_1:
                        strEing = "L1";
                        break;
                    case eEingangGP.Eingang_2:
                        strEing = "L2";
                        break;
                    case eEingangGP.Eingang_3:
                        strEing = "L3";
                        break;
                    case eEingangGP.VerkettAllerEingänge:
                        strEing = CTexte.Dict_Verkettung_AbkKurz[GlobalVar.Sprache];
                        break;
                    case eEingangGP.Kein_Eingang:
                        strEing = "-";
                        break;
                }
            }

            return strEing;
        }
        /// <summary>
        /// True for no link and for every type without a link field. A chained link (-1) counts as
        /// linked and gives false.
        /// </summary>
        public bool IsKeinKanalVerkn()
        {
            if (GetKanalNrDesVerknKanal() == 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Same effect as setting VerkettKanäle to ON. Each as-cast yields null for a non-matching
        /// type, so other types stay unchanged.
        /// </summary>
        public void SetVerknKanalAlleEing()
        {
            CLSA3 pCSA3;
            if ((pCSA3 = this as CLSA3) != null)
            {
                pCSA3.VerbundenerEingang = eEingangLSA3.AlleEingänge;
            }
            CLSA8 pCSA8;
            if ((pCSA8 = this as CLSA8) != null)
            {
                pCSA8.VerbundenerEingang = eEingangLSA8.AlleEingänge;
            }
            CDPÜ pCDPÜ;
            if ((pCDPÜ = this as CDPÜ) != null)
            {
                pCDPÜ.VerbundenePhase = ePhaseDPÜ.AllePhasen;
            }
        }
        /// <summary>
        /// Numbers outside the type's range set no link instead of throwing: 5 on an LSA3 gives
        /// KeinEingang, and 4 on a CDPÜ gives KeinePhase. Types without a link field ignore the
        /// call.
        /// </summary>
        public void SetKanalNrDesVerknKanal(int KanalNr)
        {
            CLSA3 pCSA3;
            if ((pCSA3 = this as CLSA3) != null)
            {
                switch (KanalNr)
                {
                    case -1:
                        pCSA3.VerbundenerEingang = eEingangLSA3.AlleEingänge;
                        break;
                    case 0:
                        pCSA3.VerbundenerEingang = eEingangLSA3.KeinEingang;
                        break;
                    case 1:
                        pCSA3.VerbundenerEingang = eEingangLSA3.IN1;
                        break;
                    case 2:
                        pCSA3.VerbundenerEingang = eEingangLSA3.IN2;
                        break;
                    case 3:
                        pCSA3.VerbundenerEingang = eEingangLSA3.IN3;
                        break;
                    default:
                        pCSA3.VerbundenerEingang = eEingangLSA3.KeinEingang;
                        break;
                }

            }
            CLSA8 pCSA8;
            if ((pCSA8 = this as CLSA8) != null)
            {
                switch (KanalNr)
                {
                    case -1:
                        pCSA8.VerbundenerEingang = eEingangLSA8.AlleEingänge;
                        break;
                    case 0:
                        pCSA8.VerbundenerEingang = eEingangLSA8.KeinEingang;
                        break;
                    case 1:
                        pCSA8.VerbundenerEingang = eEingangLSA8.IN1;
                        break;
                    case 2:
                        pCSA8.VerbundenerEingang = eEingangLSA8.IN2;
                        break;
                    case 3:
                        pCSA8.VerbundenerEingang = eEingangLSA8.IN3;
                        break;
                    case 4:
                        pCSA8.VerbundenerEingang = eEingangLSA8.IN4;
                        break;
                    case 5:
                        pCSA8.VerbundenerEingang = eEingangLSA8.IN5;
                        break;
                    case 6:
                        pCSA8.VerbundenerEingang = eEingangLSA8.IN6;
                        break;
                    case 7:
                        pCSA8.VerbundenerEingang = eEingangLSA8.IN7;
                        break;
                    case 8:
                        pCSA8.VerbundenerEingang = eEingangLSA8.IN8;
                        break;
                    default:
                        pCSA8.VerbundenerEingang = eEingangLSA8.KeinEingang;
                        break;
                }

            }
            CDPÜ pCDPÜ;
            if ((pCDPÜ = this as CDPÜ) != null)
            {
                switch (KanalNr)
                {
                    case -1:
                        pCDPÜ.VerbundenePhase = ePhaseDPÜ.AllePhasen;
                        break;
                    case 0:
                        pCDPÜ.VerbundenePhase = ePhaseDPÜ.KeinePhase;
                        break;
                    case 1:
                        pCDPÜ.VerbundenePhase = ePhaseDPÜ.L1;
                        break;
                    case 2:
                        pCDPÜ.VerbundenePhase = ePhaseDPÜ.L2;
                        break;
                    case 3:
                        pCDPÜ.VerbundenePhase = ePhaseDPÜ.L3;
                        break;
                    default:
                        pCDPÜ.VerbundenePhase = ePhaseDPÜ.KeinePhase;
                        break;
                }

            }
        }
        /// <summary>
        /// Enum counterpart of the int overload, with the same results. Eingang_4 to Eingang_8
        /// store no link on an LSA3 or a CDPÜ, because those types have only three channels.
        /// </summary>
        public void SetKanalNrDesVerknKanal(eEingangGP gpEing)
        {
            CLSA3 pCSA3;
            if ((pCSA3 = this as CLSA3) != null)
            {
                switch (gpEing)
                {
                    case eEingangGP.VerkettAllerEingänge:
                        pCSA3.VerbundenerEingang = eEingangLSA3.AlleEingänge;
                        break;
                    case eEingangGP.Kein_Eingang:
                        pCSA3.VerbundenerEingang = eEingangLSA3.KeinEingang;
                        break;
                    case eEingangGP.Eingang_1:
                        pCSA3.VerbundenerEingang = eEingangLSA3.IN1;
                        break;
                    case eEingangGP.Eingang_2:
                        pCSA3.VerbundenerEingang = eEingangLSA3.IN2;
                        break;
                    case eEingangGP.Eingang_3:
                        pCSA3.VerbundenerEingang = eEingangLSA3.IN3;
                        break;
                    default:
                        pCSA3.VerbundenerEingang = eEingangLSA3.KeinEingang;
                        break;
                }

            }
            CLSA8 pCSA8;
            if ((pCSA8 = this as CLSA8) != null)
            {
                switch (gpEing)
                {
                    case eEingangGP.VerkettAllerEingänge:
                        pCSA8.VerbundenerEingang = eEingangLSA8.AlleEingänge;
                        break;
                    case eEingangGP.Kein_Eingang:
                        pCSA8.VerbundenerEingang = eEingangLSA8.KeinEingang;
                        break;
                    case eEingangGP.Eingang_1:
                        pCSA8.VerbundenerEingang = eEingangLSA8.IN1;
                        break;
                    case eEingangGP.Eingang_2:
                        pCSA8.VerbundenerEingang = eEingangLSA8.IN2;
                        break;
                    case eEingangGP.Eingang_3:
                        pCSA8.VerbundenerEingang = eEingangLSA8.IN3;
                        break;
                    case eEingangGP.Eingang_4:
                        pCSA8.VerbundenerEingang = eEingangLSA8.IN4;
                        break;
                    case eEingangGP.Eingang_5:
                        pCSA8.VerbundenerEingang = eEingangLSA8.IN5;
                        break;
                    case eEingangGP.Eingang_6:
                        pCSA8.VerbundenerEingang = eEingangLSA8.IN6;
                        break;
                    case eEingangGP.Eingang_7:
                        pCSA8.VerbundenerEingang = eEingangLSA8.IN7;
                        break;
                    case eEingangGP.Eingang_8:
                        pCSA8.VerbundenerEingang = eEingangLSA8.IN8;
                        break;
                    default:
                        pCSA8.VerbundenerEingang = eEingangLSA8.KeinEingang;
                        break;
                }

            }
            CDPÜ pCDPÜ;
            if ((pCDPÜ = this as CDPÜ) != null)
            {
                switch (gpEing)
                {
                    case eEingangGP.VerkettAllerEingänge:
                        pCDPÜ.VerbundenePhase = ePhaseDPÜ.AllePhasen;
                        break;
                    case eEingangGP.Kein_Eingang:
                        pCDPÜ.VerbundenePhase = ePhaseDPÜ.KeinePhase;
                        break;
                    case eEingangGP.Eingang_1:
                        pCDPÜ.VerbundenePhase = ePhaseDPÜ.L1;
                        break;
                    case eEingangGP.Eingang_2:
                        pCDPÜ.VerbundenePhase = ePhaseDPÜ.L2;
                        break;
                    case eEingangGP.Eingang_3:
                        pCDPÜ.VerbundenePhase = ePhaseDPÜ.L3;
                        break;
                    default:
                        pCDPÜ.VerbundenePhase = ePhaseDPÜ.KeinePhase;
                        break;
                }

            }
        }
        /// <summary>
        /// Writes the inherited field only for the three linkable types. CRIF, CSLÜ and
        /// CKomponenteNIL keep their current setting.
        /// </summary>
        public void SetInvert(bool state)
        {
            if (this is CLSA3)
            {
                CLSA3 pCSA3 = this as CLSA3;
                if (state)
                    pCSA3.InvertEingangssignal = eInvertEingSignal.ON;
                else
                    pCSA3.InvertEingangssignal = eInvertEingSignal.OFF;
            }
            else if (this is CLSA8)
            {
                CLSA8 pCSA8 = this as CLSA8;
                if (state)
                    pCSA8.InvertEingangssignal = eInvertEingSignal.ON;
                else
                    pCSA8.InvertEingangssignal = eInvertEingSignal.OFF;
            }
            else if (this is CDPÜ)
            {
                CDPÜ pCDPÜ = this as CDPÜ;
                if (state)
                    pCDPÜ.InvertEingangssignal = eInvertEingSignal.ON;
                else
                    pCDPÜ.InvertEingangssignal = eInvertEingSignal.OFF;
            }
        }
        /// <summary>
        /// Like SetInvert, this changes Adr only for CLSA3, CLSA8 and CDPÜ; for every other type
        /// the call has no effect.
        /// </summary>
        public void SetComponentNumber(int value)
        {
            if (this is CLSA3)
            {
                CLSA3 pCSA3 = this as CLSA3;
                pCSA3.Adr = value;
            }
            else if (this is CLSA8)
            {
                CLSA8 pCSA8 = this as CLSA8;
                pCSA8.Adr = value;
            }
            else if (this is CDPÜ)
            {
                CDPÜ pCDPÜ = this as CDPÜ;
                pCDPÜ.Adr = value;
            }
        }

        public enum ETyp
        {
            LSA3,
            LSA8,
            DPÜ,
            RIF,
            TLS,
            KeineKomponente
        };
    }

    //*******************************************************
    [Serializable]
    public class CLSA8 : CKomponente
    {
        /// <summary>
        /// The link field the base helpers read and write: AlleEingänge for chained, KeinEingang
        /// for none, and IN1 to IN8 for one input.
        /// </summary>
        public eEingangLSA8 VerbundenerEingang;
        public bool NAUV = false;
        // Konstruktoren **********************************
        public CLSA8(int AdrBus) : base(AdrBus)
        {
            InvertEingangssignal = eInvertEingSignal.OFF;
            VerbundenerEingang = eEingangLSA8.KeinEingang;
            // Overrides the IB2 chosen by the AdrBus base constructor. The three-argument
            // constructor below does not, so it keeps IB2.
            IB = eIB.IB1;
        }
        public CLSA8(
             int AdrBus,
             eEingangLSA8 VerbundenerEingang,
             eInvertEingSignal InvEingSignal
             ) : base(AdrBus)
        {
            // Assigned after the base constructor has cleared the link, so the passed value is
            // what remains.
            this.VerbundenerEingang = VerbundenerEingang;
            InvertEingangssignal = InvEingSignal;
        }
    }
    //*******************************************************
    [Serializable]
    public class CLSA3 : CKomponente
    {
        /// <summary>
        /// IN1 to IN3 correspond to channels 1 to 3. Higher channel numbers have no member here, so
        /// the setters store KeinEingang for them.
        /// </summary>
        public eEingangLSA3 VerbundenerEingang;

        // Konstruktoren **********************************
        public CLSA3(int AdrBus) : base(AdrBus)
        {
            // IB stays at the IB2 set by the AdrBus base constructor.
            VerbundenerEingang = eEingangLSA3.KeinEingang;
            InvertEingangssignal = eInvertEingSignal.OFF;
        }
        public CLSA3(
             int AdrBus,
             eEingangLSA3 VerbundenerEingang,
             eInvertEingSignal InvEingSignal
             ) : base(AdrBus)
        {
            this.VerbundenerEingang = VerbundenerEingang;
            InvertEingangssignal = InvEingSignal;
        }
    }
    //*******************************************************
    [Serializable]
    public class CDPÜ : CKomponente
    {
        /// <summary>
        /// Phase link: AllePhasen for chained, KeinePhase for none, and L1 to L3 for channels 1 to
        /// 3.
        /// </summary>
        public ePhaseDPÜ VerbundenePhase;

        // Konstruktoren **********************************
        public CDPÜ(int AdrBus) : base(AdrBus)
        {
            VerbundenePhase = ePhaseDPÜ.KeinePhase;
            InvertEingangssignal = eInvertEingSignal.OFF;
        }
        public CDPÜ(
             int AdrBus,
             ePhaseDPÜ VerbundenerEingang,
             eInvertEingSignal InvEingSignal
             ) : base(AdrBus)
        {
            VerbundenePhase = VerbundenerEingang;
            InvertEingangssignal = InvEingSignal;
        }
        /// <summary>
        /// Same result as SetComponentNumber on this type, without the type check.
        /// </summary>
        public void SetAdr(int adr)
        {
            Adr = adr;
        }
        /// <summary>
        /// Hides the base SetInvert. Both set the same field the same way, so a call through a
        /// CKomponente reference gives the same result.
        /// </summary>
        public void SetInvert(bool state)
        {
            if (state)
                InvertEingangssignal = eInvertEingSignal.ON;
            else
                InvertEingangssignal = eInvertEingSignal.OFF;
        }
        /// <summary>
        /// verk takes precedence over phase. Without it, only phases 1 to 3 change the link; any
        /// other value, 0 included, leaves VerbundenePhase as it was, so this method cannot clear
        /// the link.
        /// </summary>
        public void SetVerbundenePhase(bool verk, int phase)
        {
            if (verk)
                VerbundenePhase = ePhaseDPÜ.AllePhasen;
            else
            {
                switch (phase)
                {
                    case 1:
                        VerbundenePhase = ePhaseDPÜ.L1;
                        break;
                    case 2:
                        VerbundenePhase = ePhaseDPÜ.L2;
                        break;
                    case 3:
                        VerbundenePhase = ePhaseDPÜ.L3;
                        break;
                }
            }
        }
    }
    //*******************************************************
    [Serializable]
    public class CRIF : CKomponente
    {
        /// <summary>
        /// Flag bits, so one contact can report several conditions at once: 0x11 means Ladestörung
        /// plus Batteriebetr. KeineStörung is 0, the empty combination.
        /// </summary>
        [Flags]
        public enum EProgrKontakt
        {
            KeineStörung        = 0x00,
            Ladestörung         = 0x01,
            Stromkreisstörung   = 0x02,
            Netzausfall_HV      = 0x04,
            Netzausfall_UV      = 0x08,     
            Batteriebetr        = 0x10,
            Störung_ext_Module  = 0x20,      
            Blockiert           = 0x40,      
            Lüftersteuerung     = 0x80
        }

        /// <summary>
        /// One entry per programmable contact, with index 0 holding contact 1. Both constructors
        /// start each entry at KeineStörung.
        /// </summary>
        public EProgrKontakt[] ProgrKontakt;
        /// <summary>
        /// Paired by index with ProgrKontakt; both constructors start each relay as Schließer.
        /// </summary>
        public eRelaisNoNCl[] RelaisNoNCl;
        // Konstruktoren **********************************
        public CRIF() : base(1)
        {
            // base(1) fixed Adr at 1 and chose IB2; this resets IB to IB1.
            IB = eIB.IB1;
            ProgrKontakt = new EProgrKontakt[2];
            ProgrKontakt[0] = EProgrKontakt.KeineStörung;
            ProgrKontakt[1] = EProgrKontakt.KeineStörung;

            RelaisNoNCl = new eRelaisNoNCl[2];
            RelaisNoNCl[0] = eRelaisNoNCl.Schließer;
            RelaisNoNCl[1] = eRelaisNoNCl.Schließer;
            strZielort = string.Empty;
            activ = false;
        }
        /// <summary>
        /// Same setup as the parameterless constructor, except that the target location comes from
        /// strZiel.
        /// </summary>
        public CRIF(string strZiel) : base(1)
        {
            IB = eIB.IB1;
            ProgrKontakt = new EProgrKontakt[2];
            ProgrKontakt[0] = EProgrKontakt.KeineStörung;
            ProgrKontakt[1] = EProgrKontakt.KeineStörung;

            RelaisNoNCl = new eRelaisNoNCl[2];
            RelaisNoNCl[0] = eRelaisNoNCl.Schließer;
            RelaisNoNCl[1] = eRelaisNoNCl.Schließer;
            strZielort = strZiel;
            activ = false;
        }

        /// <summary>
        /// Tests for equality instead of testing a bit, because KeineStörung is 0 and an AND test
        /// against 0 would always match; any set bit makes this false. NrProgKontakt is 1-based:
        /// above 2 gives false, and 0 or below indexes the array negatively and throws.
        /// </summary>
        public bool IsKeineStörungSet(int NrProgKontakt)
        {
            if (NrProgKontakt > 2)
                return false;

            if (ProgrKontakt[NrProgKontakt - 1] == EProgrKontakt.KeineStörung)
                return true;
            else
                return false;
        }

        /// <summary>
        /// True whenever bit 0x01 is present, whatever other bits are set. With contact 1 at 0x11
        /// this returns true, and so does IsBatteriebetrSet(1).
        /// </summary>
        public bool IsLadestörungSet(int NrProgKontakt)
        {
            if (NrProgKontakt > 2)
                return false;

            if ((ProgrKontakt[NrProgKontakt - 1] & EProgrKontakt.Ladestörung) == EProgrKontakt.Ladestörung)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Same 1-based range rule and bit test as IsLadestörungSet, for bit 0x02.
        /// </summary>
        public bool IsStromkreisstörungSet(int NrProgKontakt)
        {
            if (NrProgKontakt > 2)
                return false;

            if ((ProgrKontakt[NrProgKontakt - 1] & EProgrKontakt.Stromkreisstörung) == EProgrKontakt.Stromkreisstörung)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Same contract, testing bit 0x04.
        /// </summary>
        public bool IsNetzausfall_HVSet(int NrProgKontakt)
        {
            if (NrProgKontakt > 2)
                return false;

            if ((ProgrKontakt[NrProgKontakt - 1] & EProgrKontakt.Netzausfall_HV) == EProgrKontakt.Netzausfall_HV)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Same contract, testing bit 0x08.
        /// </summary>
        public bool IsNetzausfall_UVSet(int NrProgKontakt)
        {
            if (NrProgKontakt > 2)
                return false;

            if ((ProgrKontakt[NrProgKontakt - 1] & EProgrKontakt.Netzausfall_UV) == EProgrKontakt.Netzausfall_UV)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Same contract, testing bit 0x10.
        /// </summary>
        public bool IsBatteriebetrSet(int NrProgKontakt)
        {
            if (NrProgKontakt > 2)
                return false;

            if ((ProgrKontakt[NrProgKontakt - 1] & EProgrKontakt.Batteriebetr) == EProgrKontakt.Batteriebetr)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Same contract, testing bit 0x20.
        /// </summary>
        public bool IsStörung_ext_ModuleSet(int NrProgKontakt)
        {
            if (NrProgKontakt > 2)
                return false;

            if ((ProgrKontakt[NrProgKontakt - 1] & EProgrKontakt.Störung_ext_Module) == EProgrKontakt.Störung_ext_Module)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Same contract, testing bit 0x40.
        /// </summary>
        public bool IsBlockiertSet(int NrProgKontakt)
        {
            if (NrProgKontakt > 2)
                return false;

            if ((ProgrKontakt[NrProgKontakt - 1] & EProgrKontakt.Blockiert) == EProgrKontakt.Blockiert)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Same contract, testing bit 0x80, the highest defined bit.
        /// </summary>
        public bool IsLüftersteuerungSet(int NrProgKontakt)
        {
            if (NrProgKontakt > 2)
                return false;

            if ((ProgrKontakt[NrProgKontakt - 1] & EProgrKontakt.Lüftersteuerung) == EProgrKontakt.Lüftersteuerung)
                return true;
            else
                return false;
        }

    }
    //*******************************************************
    [Serializable]
    public class CSLÜ : CKomponente
    {
        // Konstruktoren **********************************
        public CSLÜ()
        {
            // This chains to the parameterless base constructor, so Adr is 0, and the IB1 set
            // there is replaced by IB2 here.
            strZielort = String.Empty;
            IB = eIB.IB2;
        }
    }
    //*******************************************************
    [Serializable]
    public class CKomponenteNIL : CKomponente
    {
        /// <summary>
        /// These fields are separate from the CLSA3, CLSA8 and CDPÜ link fields. The base helpers
        /// never test for CKomponenteNIL, so these values do not change what
        /// GetKanalNrDesVerknKanal or VerkettKanäle report.
        /// </summary>
        public ePhaseDPÜ VerbundenePhase;
        public eEingangGP VerbundenerEingang;

        public CKomponenteNIL()
        {
            VerbundenePhase = ePhaseDPÜ.KeinePhase;
            VerbundenerEingang = eEingangGP.Kein_Eingang;
        }
    }
}
