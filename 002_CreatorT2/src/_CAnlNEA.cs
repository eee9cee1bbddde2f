/*
 * Holds the configuration of one NEA installation: three line slots, 99 luminaire places per line,
 * one RIF slot, and bus-address arrays for LSA8, LSA3 and DPUE components. Both constructors fill
 * every slot, so lookups find an object rather than null. Lines start as CLineExtern of type none,
 * luminaires as Unbelegt, and components as CKomponenteNIL with IB1. Line numbers, luminaire
 * numbers and bus addresses passed in are 1-based and become array or list indices by subtracting
 * one. The activate methods switch the active component type via the three flags and rewrite
 * existing luminaire links to the newly active type.
 */
using System;
using System.Collections.Generic;

namespace CreatorT2
{
    /// <summary>
    /// Required because the whole object graph is written with a binary formatter; every type
    /// reachable from these fields must be serializable as well.
    /// </summary>
    [Serializable]
    public class CAnlNEA
    {
        public Info_8G Info8G;
        public CGerätNEA Gerät;
        /// <summary>
        /// Always three entries; the entry at index i belongs to line slot i + 1.
        /// </summary>
        public CLine[] Line;
        public CKomponente RIF;
        /// <summary>
        /// LSA8 has three slots (bus addresses 1 to 3), while LSA3 and DPUE each have eight
        /// (addresses 1 to 8), as sized in the constructors.
        /// </summary>
        public CKomponente[] LSA8;
        public CKomponente[] LSA3;
        public CKomponente[] DPUE;
        /// <summary>
        /// One list per line, each with 99 entries; entry k was created with number k + 1, so
        /// luminaire number LNr sits at index LNr - 1.
        /// </summary>
        public List<CNEAteilnehmer>[] Leuchten;

        /// <summary>
        /// LSA8 is the active component type on a new object; the activate methods below change
        /// which flag is set.
        /// </summary>
        public bool LSA3activ = false;
        public bool LSA8activ = true;
        public bool DPUEactiv = false;
        public bool changeComp = false;

        /// <summary>
        /// Builds a fully populated empty installation so that every later index access finds an
        /// object.
        /// </summary>
        public CAnlNEA()
        {
            this.Info8G = new Info_8G();
            Gerät = new CGerätNEA();
            Line = new CLine[3];
            Leuchten = new List<CNEAteilnehmer>[3];

            for (int i = 0; i <= 2; i++)
            {
                // The slot number passed is i + 1, matching the 1-based numbers used by the public
                // methods.
                Line[i] = new CLineExtern(i + 1, CLine.eLineTyp.none);

                List<CNEAteilnehmer> NewList = new List<CNEAteilnehmer>();

                // Luminaire numbers run from 1 to 99; getAktivLamps and the conversion methods
                // rely on exactly 99 entries per list.
                for (int j = 1; j <= 99; j++)
                {
                    CNEAteilnehmer newNEAteilnehmer = new CNEAteilnehmer(j);
                    newNEAteilnehmer.Ltyp = CNEAteilnehmer.eTyp.Unbelegt;
                    NewList.Add(newNEAteilnehmer);
                }
                Leuchten[i] = NewList;
            }

            //LSAs initialisieren
            RIF = new CRIF();

            LSA8 = new CKomponente[3];
            LSA3 = new CKomponente[8];
            DPUE = new CKomponente[8];
            // Runs 1 to 3 and writes to i - 1, so the same address-to-index rule as
            // LSA8BelegungNeu applies.
            for (int i = 1; i <= 3; i++)
            {
                LSA8[i - 1] = new CKomponenteNIL();
                LSA8[i - 1].IB = eIB.IB1;
            }

            // One loop fills both eight-slot arrays, LSA3 and DPUE.
            for (int i = 0; i < 8; i++)
            {
                LSA3[i] = new CKomponenteNIL();
                LSA3[i].IB = eIB.IB1;
                DPUE[i] = new CKomponenteNIL();
                DPUE[i].IB = eIB.IB1;
            }
        }

        /// <summary>
        /// Sets up the same state as the parameterless constructor, step for step; any change to
        /// the initialisation has to be made in both constructors.
        /// </summary>
        public CAnlNEA(bool Konstr_Select)
        {
            this.Info8G = new Info_8G();
            Gerät = new CGerätNEA();
            Line = new CLine[3];
            Leuchten = new List<CNEAteilnehmer>[3];
            for (int i = 0; i <= 2; i++)
            {
                Line[i] = new CLineExtern(i + 1, CLine.eLineTyp.none);

                List<CNEAteilnehmer> NewList = new List<CNEAteilnehmer>();

                for (int j = 1; j <= 99; j++)
                {
                    CNEAteilnehmer newNEAteilnehmer = new CNEAteilnehmer(j);
                    newNEAteilnehmer.Ltyp = CNEAteilnehmer.eTyp.Unbelegt;
                    NewList.Add(newNEAteilnehmer);
                }
                Leuchten[i] = NewList;
            }

            //LSAs initialisieren
            RIF = new CRIF();

            LSA8 = new CKomponente[3];
            LSA3 = new CKomponente[8];
            DPUE = new CKomponente[8];
            for (int i = 1; i <= 3; i++)
            {
                LSA8[i - 1] = new CKomponenteNIL();
                LSA8[i - 1].IB = eIB.IB1;
            }
            for (int i = 0; i < 8; i++)
            {
                LSA3[i] = new CKomponenteNIL();
                LSA3[i].IB = eIB.IB1;
                DPUE[i] = new CKomponenteNIL();
                DPUE[i].IB = eIB.IB1;
            }
        }
        /// <summary>
        /// MemberwiseClone gives a shallow copy: the arrays, lists, luminaires and components are
        /// shared with the original, so changing a luminaire through the copy also changes the
        /// original.
        /// </summary>
        public CAnlNEA ErstelleKlon()
        {
            CAnlNEA AnlNEA = (CAnlNEA)MemberwiseClone();
            return AnlNEA;
        }
        /// <summary>
        /// Diese Funktion fügt den über LineNr und LNr angegebenen Leuchtender Liste der aktiven Leuchten hinzu. 
        /// </summary>
        /// <param name="LineNr"></param>
        /// <param name="LNr"></param>
        /// <returns>true, wenn der Leuchtenplatz für eine NEA-Leuchte vorher unbelegt war.</returns>
        public bool addLamp(int LineNr, int LNr)
        {
            // LineNr must be 1 to 3 and LNr 1 to 99, otherwise the array or list access throws;
            // for example, addLamp(2, 5) works on Leuchten[1][4].
            var Leuchte = Leuchten[LineNr - 1][LNr - 1];
            // Only an Unbelegt place is switched to TeilnehmerNEA; a place that already holds an
            // NEA luminaire or NEAskue stays as it is and false is returned.
            if (Leuchte.Ltyp == CNEAteilnehmer.eTyp.Unbelegt)
            {
                Leuchten[LineNr - 1][LNr - 1].Ltyp = CNEAteilnehmer.eTyp.TeilnehmerNEA;
                return true;
            }
            return false;
        }
        /// <summary>
        /// Diese Funktion entfernt die über LineNr und LNr angegebenen Leuchte von der Liste der aktiven Leuchten. 
        /// </summary>
        /// <param name="LineNr"></param>
        /// <param name="LNr"></param>
        /// <returns>true, wenn an dem Leuchtenplatz eine NEA-Leuchte vorhanden war.</returns>
        public bool deleteLamp(int LineNr, int LNr)
        {
            // Only TeilnehmerNEA is reset to Unbelegt; an NEAskue place is left unchanged and
            // reported with false.
            var Leuchte = Leuchten[LineNr - 1][LNr - 1];
            if (Leuchte.Ltyp == CNEAteilnehmer.eTyp.TeilnehmerNEA)
            {
                Leuchten[LineNr - 1][LNr - 1].Ltyp = CNEAteilnehmer.eTyp.Unbelegt;
                return true;
            }
            return false;
        }
        /// <summary>
        /// Liest die Belegung einer Leuchte anhand der übergebenen Leuchtenadresse
        /// </summary>
        /// <param name="LineNr">Linie</param>
        /// <param name="LNr">Leuchte</param>
        /// <returns></returns>
        public bool isLampLoaded(int LineNr, int LNr)
        {
            var Leuchte = Leuchten[LineNr - 1][LNr - 1];
            // True only for TeilnehmerNEA, so a place holding NEAskue counts as not loaded here.
            if (Leuchte.Ltyp == CNEAteilnehmer.eTyp.TeilnehmerNEA) return true;
            return false;
        }
        /// <summary>
        /// Liest die Belegung einer Leuchte anhand der übergebenen Leuchtenadresse.
        /// </summary>
        /// <param name="LineNr"></param>
        /// <param name="LNr"></param>
        /// <returns></returns>
        public bool isNeaSkueLoaded(int LineNr, int LNr)
        {
            var Leuchte = Leuchten[LineNr - 1][LNr - 1];
            if (Leuchte.Ltyp == CNEAteilnehmer.eTyp.NEAskue) return true;
            return false;
        }

        /// <summary>
        /// Counts the TeilnehmerNEA places on line placeNumber (1 to 3); the result ranges from 0
        /// to 99 and excludes NEAskue places.
        /// </summary>
        public int getAktivLamps(int placeNumber)
        {
            int Count = 0;
            for (int i = 0; i < 99; i++)
            {
                if (Leuchten[placeNumber - 1][i].Ltyp == CNEAteilnehmer.eTyp.TeilnehmerNEA) Count += 1;
            }
            return Count;
        }

        public CLine.eLineTyp GetLineEinschubBelTyp(int PlatzNr)
        {
            // Unlike IsLineBelegt, this does no null check; a null slot throws.
            return Line[PlatzNr - 1].GetBelegungsTyp();
        }

        public void LineBelegungNeu(int PlatzNr, CLine.eLineTyp lineTyp)
        {
            // Replaces the whole line object, not just its type, and passes PlatzNr so that the
            // object's number matches its index.
            Line[PlatzNr - 1] = new CLineExtern(PlatzNr, lineTyp);
        }

        public bool IsLineBelegt(int PlatzNr)
        {
            // The null checks come first so that a missing array or slot gives false instead of an
            // exception; a PlatzNr outside 1 to 3 still throws.
            if (Line == null || Line[PlatzNr - 1] == null) return false;

            CLine.eLineTyp LineBelegt = GetLineEinschubBelTyp(PlatzNr);

            if (LineBelegt == CLine.eLineTyp.none) return false;

            return true;
        }



        /// <summary>
        /// For the four supported types, an empty slot yields a fresh CKomponenteNIL; TLS,
        /// KeineKomponente and any other value yield null, so callers must handle both.
        /// </summary>
        public CKomponente GetRefExtKomp(CKomponente.ETyp eExtKompTyp, int BusAdr)
        {
            switch (eExtKompTyp)
            {
                case CKomponente.ETyp.LSA8:
                    return this.GetRefLSA8(BusAdr);
                case CKomponente.ETyp.LSA3:
                    return this.GetRefLSA3(BusAdr);
                case CKomponente.ETyp.DPÜ:
                    return this.GetRefDPUE(BusAdr);
                case CKomponente.ETyp.RIF:
                    return this.GetRefRIF();
                case CKomponente.ETyp.TLS:
                    break;
                case CKomponente.ETyp.KeineKomponente:
                    break;
                default:
                    break;
            }
            return null;
        }

        public void activateLSA8()
        {
            // Works out the previously active type from the flags in the order LSA3, LSA8, then
            // DPUE as the fallback; if LSA3activ and LSA8activ were both true, LSA3 wins.
            string etype = "";
            if (LSA3activ != false)
                etype = "LSA3";
            else if (LSA8activ != false)
                etype = "LSA8";
            else
                etype = "DPUE";
            // The flags are set before the links are converted; the conversion methods do not read
            // the flags, so this order does not affect them.
            LSA8activ = true;
            LSA3activ = false;
            DPUEactiv = false;

            // If LSA8 was already active, nothing is converted; otherwise LSA3 or DPUE links are
            // rewritten to LSA8.
            if (etype == "LSA3")
                lsa3ToLsa8();
            else if (etype == "DPUE")
                dpueToLsa8();

        }
        public void activateLSA3()
        {
            // Determines the previous type in the same order as activateLSA8.
            string etype = "";
            if (LSA3activ != false)
                etype = "LSA3";
            else if (LSA8activ != false)
                etype = "LSA8";
            else
                etype = "DPUE";
            LSA8activ = false;
            LSA3activ = true;
            DPUEactiv = false;

            // Rewrites LSA8 or DPUE links to LSA3; nothing happens if LSA3 was already active.
            if (etype == "LSA8")
                lsa8ToLsa3();
            else if (etype == "DPUE")
                dpueToLsa3();

        }
        public void activateDPUE()
        {
            // Determines the previous type in the same order as activateLSA8.
            string etype = "";
            if (LSA3activ != false)
                etype = "LSA3";
            else if (LSA8activ != false)
                etype = "LSA8";
            else
                etype = "DPUE";
            LSA8activ = false;
            LSA3activ = false;
            DPUEactiv = true;

            // Rewrites LSA3 or LSA8 links to DPUE; nothing happens if DPUE was already active.
            if (etype == "LSA3")
                lsa3ToDpue();
            else if (etype == "LSA8")
                lsa8ToDpue();

        }
        /// <summary>
        /// Walks all 3 × 99 luminaires and replaces each CLSA3 found in the first two links with a
        /// new CLSA8 that has the same address, inversion flag and target text. Other component
        /// types are left untouched, and the LSA3 and LSA8 arrays are not changed.
        /// </summary>
        private void lsa3ToLsa8()
        {
            for (int o = 0; o <= 2; o++)
            {
                int k = 0;
                while (k < 99)
                {
                    CNEAteilnehmer a = Leuchten[o][k];
                    // A link entry can be null, so it is checked first; verknListe must have at
                    // least two entries because index 1 is read, and later entries are not
                    // examined.
                    if (a.verknListe[0] != null)
                    {
                        if (a.verknListe[0].Komponente is CLSA3 aSnd)
                        {
                            CLSA8 aNew = new CLSA8(aSnd.Adr);
                            aNew.InvertEingangssignal = aSnd.InvertEingangssignal;
                            aNew.strZielort = aSnd.strZielort;
                            // The input is carried over by its numeric enum value; for example,
                            // LSA3 input value 2 becomes LSA8 input value 2.
                            aNew.VerbundenerEingang = (eEingangLSA8)(aSnd.VerbundenerEingang);
                            a.verknListe[0].Komponente = aNew;
                        }
                    }
                    if (a.verknListe[1] != null)
                    {
                        if (a.verknListe[1].Komponente is CLSA3 bSnd)
                        {
                            CLSA8 bNew = new CLSA8(bSnd.Adr);
                            bNew.InvertEingangssignal = bSnd.InvertEingangssignal;
                            bNew.strZielort = bSnd.strZielort;
                            bNew.VerbundenerEingang = (eEingangLSA8)(bSnd.VerbundenerEingang);
                            a.verknListe[1].Komponente = bNew;
                        }
                    }

                    k++;
                }
            }
        }
        /// <summary>
        /// Same walk as lsa3ToLsa8, but each CLSA3 link becomes a CDPÜ, and the LSA3 input is
        /// carried over as the DPÜ phase with the same numeric value.
        /// </summary>
        private void lsa3ToDpue()
        {
            for (int o = 0; o <= 2; o++)
            {
                int k = 0;
                while (k < 99)
                {
                    CNEAteilnehmer a = Leuchten[o][k];
                    if (a.verknListe[0] != null)
                    {
                        if (a.verknListe[0].Komponente is CLSA3)
                        {
                            CLSA3 aSnd = (CLSA3)(a.verknListe[0].Komponente);
                            CDPÜ aNew = new CDPÜ(aSnd.Adr);
                            aNew.InvertEingangssignal = aSnd.InvertEingangssignal;
                            aNew.strZielort = aSnd.strZielort;
                            aNew.VerbundenePhase = (ePhaseDPÜ)(aSnd.VerbundenerEingang);
                            a.verknListe[0].Komponente = aNew;
                        }
                    }
                    if (a.verknListe[1] != null)
                    {
                        if (a.verknListe[1].Komponente is CLSA3)
                        {
                            CLSA3 bSnd = (CLSA3)(a.verknListe[1].Komponente);
                            CDPÜ bNew = new CDPÜ(bSnd.Adr);
                            bNew.InvertEingangssignal = bSnd.InvertEingangssignal;
                            bNew.strZielort = bSnd.strZielort;
                            bNew.VerbundenePhase = (ePhaseDPÜ)(bSnd.VerbundenerEingang);
                            a.verknListe[1].Komponente = bNew;
                        }
                    }
                    k++;
                }
            }
        }
        /// <summary>
        /// Replaces CLSA8 links with CLSA3 and carries the input over by its numeric value; the
        /// result is an eEingangLSA3 value with that number even if LSA3 defines no such member.
        /// </summary>
        private void lsa8ToLsa3()
        {
            for (int o = 0; o <= 2; o++)
            {
                int k = 0;
                while (k < 99)
                {
                    CNEAteilnehmer a = Leuchten[o][k];
                    if (a.verknListe[0] != null)
                    {
                        if (a.verknListe[0].Komponente is CLSA8 aSnd)
                        {
                            CLSA3 aNew = new CLSA3(aSnd.Adr);
                            aNew.InvertEingangssignal = aSnd.InvertEingangssignal;
                            aNew.strZielort = aSnd.strZielort;
                            aNew.VerbundenerEingang = (eEingangLSA3)(aSnd.VerbundenerEingang);
                            a.verknListe[0].Komponente = aNew;
                        }
                    }
                    if (a.verknListe[1] != null)
                    {
                        if (a.verknListe[1].Komponente is CLSA8 bSnd)
                        {
                            CLSA3 bNew = new CLSA3(bSnd.Adr);
                            bNew.InvertEingangssignal = bSnd.InvertEingangssignal;
                            bNew.strZielort = bSnd.strZielort;
                            bNew.VerbundenerEingang = (eEingangLSA3)(bSnd.VerbundenerEingang);
                            a.verknListe[1].Komponente = bNew;
                        }
                    }
                    k++;
                }
            }
        }
        /// <summary>
        /// Replaces CLSA8 links with CDPÜ, turning the LSA8 input number into a phase value with
        /// the same number.
        /// </summary>
        private void lsa8ToDpue()
        {
            for (int o = 0; o <= 2; o++)
            {
                int k = 0;
                while (k < 99)
                {
                    CNEAteilnehmer a = Leuchten[o][k];
                    if (a.verknListe[0] != null)
                    {
                        if (a.verknListe[0].Komponente is CLSA8 aSnd)
                        {
                            CDPÜ aNew = new CDPÜ(aSnd.Adr);
                            aNew.InvertEingangssignal = aSnd.InvertEingangssignal;
                            aNew.strZielort = aSnd.strZielort;
                            aNew.VerbundenePhase = (ePhaseDPÜ)(aSnd.VerbundenerEingang);
                            a.verknListe[0].Komponente = aNew;
                        }
                    }
                    if (a.verknListe[1] != null)
                    {
                        if (a.verknListe[1].Komponente is CLSA8 bSnd)
                        {
                            CDPÜ bNew = new CDPÜ(bSnd.Adr);
                            bNew.InvertEingangssignal = bSnd.InvertEingangssignal;
                            bNew.strZielort = bSnd.strZielort;
                            bNew.VerbundenePhase = (ePhaseDPÜ)(bSnd.VerbundenerEingang);
                            a.verknListe[1].Komponente = bNew;
                        }
                    }
                    k++;
                }
            }
        }
        /// <summary>
        /// Replaces CDPÜ links with CLSA3, turning the phase number into an LSA3 input number.
        /// </summary>
        private void dpueToLsa3()
        {
            for (int o = 0; o <= 2; o++)
            {
                int k = 0;
                while (k < 99)
                {
                    CNEAteilnehmer a = Leuchten[o][k];
                    if (a.verknListe[0] != null)
                    {
                        if (a.verknListe[0].Komponente is CDPÜ aSnd)
                        {
                            CLSA3 aNew = new CLSA3(aSnd.Adr);
                            aNew.InvertEingangssignal = aSnd.InvertEingangssignal;
                            aNew.strZielort = aSnd.strZielort;
                            aNew.VerbundenerEingang = (eEingangLSA3)(aSnd.VerbundenePhase);
                            a.verknListe[0].Komponente = aNew;
                        }
                    }
                    if (a.verknListe[1] != null)
                    {
                        if (a.verknListe[1].Komponente is CDPÜ bSnd)
                        {
                            CLSA3 bNew = new CLSA3(bSnd.Adr);
                            bNew.InvertEingangssignal = bSnd.InvertEingangssignal;
                            bNew.strZielort = bSnd.strZielort;
                            bNew.VerbundenerEingang = (eEingangLSA3)(bSnd.VerbundenePhase);
                            a.verknListe[1].Komponente = bNew;
                        }
                    }
                    k++;
                }
            }
        }
        /// <summary>
        /// Replaces CDPÜ links with CLSA8, turning the phase number into an LSA8 input number.
        /// </summary>
        private void dpueToLsa8()
        {
            for (int o = 0; o <= 2; o++)
            {
                int k = 0;
                while (k < 99)
                {
                    CNEAteilnehmer a = Leuchten[o][k];
                    if (a.verknListe[0] != null)
                    {
                        if (a.verknListe[0].Komponente is CDPÜ aSnd)
                        {
                            CLSA8 aNew = new CLSA8(aSnd.Adr);
                            aNew.InvertEingangssignal = aSnd.InvertEingangssignal;
                            aNew.strZielort = aSnd.strZielort;
                            aNew.VerbundenerEingang = (eEingangLSA8)(aSnd.VerbundenePhase);
                            a.verknListe[0].Komponente = aNew;
                        }
                    }
                    if (a.verknListe[1] != null)
                    {
                        if (a.verknListe[1].Komponente is CDPÜ bSnd)
                        {
                            CLSA8 bNew = new CLSA8(bSnd.Adr);
                            bNew.InvertEingangssignal = bSnd.InvertEingangssignal;
                            bNew.strZielort = bSnd.strZielort;
                            bNew.VerbundenerEingang = (eEingangLSA8)(bSnd.VerbundenePhase);
                            a.verknListe[1].Komponente = bNew;
                        }
                    }
                    k++;
                }
            }
        }










        public void RIFBelegungNeu()
        {
            // Always creates a fresh CRIF, so any settings of a previous RIF are dropped.
            RIF = new CRIF();
        }

        public void RIFBelegungLöschen()
        {
            // Unlike the bus-address arrays, the RIF slot is set to null here; IsRIFbelegt then
            // gives false, because an `is` test on null is false.
            RIF = null;
        }

        public bool IsRIFbelegt()
        {
            if (RIF is CRIF) return true;
            return false;
        }

        public CKomponente GetRefRIF()
        {
            // Returns a new CKomponenteNIL on every call when no RIF is set; it is not stored in
            // RIF.
            if (IsRIFbelegt()) return RIF;
            return new CKomponenteNIL();
        }
        public void LSA8BelegungNeu(int BusAdr)
        {
            // BusAdr must be 1 to 3; an existing LSA8 at that address is replaced and its settings
            // are lost.
            LSA8[BusAdr - 1] = new CLSA8(BusAdr);
        }

        public void LSA8BelegungLöschen(int BusAdr)
        {
            // The slot goes back to CKomponenteNIL rather than null, as at construction, so the
            // `is CLSA8` checks and counts keep working.
            LSA8[BusAdr - 1] = new CKomponenteNIL();
        }

        public int GetAnzBelegteLSA8()
        {
            // Counts only slots holding CLSA8; for example, after LSA8BelegungNeu(1) and
            // LSA8BelegungNeu(3) the result is 2.
            int Anz = 0;
            foreach (CKomponente item in LSA8)
            {
                if (item is CLSA8) Anz++;
            }
            return Anz;
        }

        public bool IsLSA8belegt(int BusAdr)
        {
            if (LSA8[BusAdr - 1] is CLSA8) return true;
            return false;
        }

        public CKomponente GetRefLSA8(int BusAdr)
        {
            // An empty slot gives a fresh CKomponenteNIL, never the stored one.
            if (IsLSA8belegt(BusAdr)) return LSA8[BusAdr - 1];
            return new CKomponenteNIL();
        }

        public void LSA3BelegungNeu(int BusAdr)
        {
            // BusAdr must be 1 to 8; an existing LSA3 at that address is replaced.
            LSA3[BusAdr - 1] = new CLSA3(BusAdr);
        }

        public void LSA3BelegungLöschen(int BusAdr)
        {
            // Resets the slot to CKomponenteNIL, as at construction.
            LSA3[BusAdr - 1] = new CKomponenteNIL();
        }

        public int GetAnzBelegteLSA3()
        {
            // Counts slots holding CLSA3; the result is 0 to 8.
            int Anz = 0;
            foreach (CKomponente item in LSA3)
            {
                if (item is CLSA3) Anz++;
            }
            return Anz;
        }

        public bool IsLSA3belegt(int BusAdr)
        {
            if (LSA3[BusAdr - 1] is CLSA3) return true;
            return false;
        }

        public CKomponente GetRefLSA3(int BusAdr)
        {
            // An empty slot gives a fresh CKomponenteNIL.
            if (IsLSA3belegt(BusAdr)) return LSA3[BusAdr - 1];
            return new CKomponenteNIL();
        }
        public void DPUEBelegungNeu(int BusAdr)
        {
            // BusAdr must be 1 to 8; an existing DPÜ at that address is replaced.
            DPUE[BusAdr - 1] = new CDPÜ(BusAdr);
        }

        public void DPUEBelegungLöschen(int BusAdr)
        {
            // Resets the slot to CKomponenteNIL, as at construction.
            DPUE[BusAdr - 1] = new CKomponenteNIL();
        }

        public int GetAnzBelegteDPUE()
        {
            // Counts slots holding CDPÜ; the result is 0 to 8.
            int Anz = 0;
            foreach (CKomponente item in DPUE)
            {
                if (item is CDPÜ) Anz++;
            }
            return Anz;
        }

        public bool IsDPUEbelegt(int BusAdr)
        {
            if (DPUE[BusAdr - 1] is CDPÜ) return true;
            return false;
        }

        public CKomponente GetRefDPUE(int BusAdr)
        {
            // An empty slot gives a fresh CKomponenteNIL.
            if (IsDPUEbelegt(BusAdr)) return DPUE[BusAdr - 1];
            return new CKomponenteNIL();
        }
    }
}
