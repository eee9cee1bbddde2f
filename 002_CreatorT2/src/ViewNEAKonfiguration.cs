/*
 * Binds one CAnlNEA configuration to two tabs: the external-component parameter control and the
 * line/participant assignment. The constructor wires events from both child controls to handlers
 * that write every change back into anlNEA and then refresh the assignment's component combo
 * boxes. InitLines fills the line combo boxes and the tree view from the configuration. While code
 * itself sets combo values, the initLines flag makes cBoxLine_SelectedIndexChanged return early,
 * so loading or relabelling never rewrites a line.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CreatorT2.Komp;

namespace CreatorT2
{
    /// <summary>
    /// MDI-Ansicht der NEA (ICU): Parameter (externe Komponenten) und Konfiguration (Lines und Teilnehmer)
    /// </summary>
    public partial class ViewNEAKonfiguration : Form
    {
        private CAnlNEA anlNEA;
        private List<ComboBox> lineComboBoxes;
        /// <summary>
        /// Index i matches combo item i ("-", "BAUD 300", "BAUD 1200", "RTG passiv"). RTGaktiv has
        /// no entry, so for such a line IndexOf gives -1 and Math.Max in InitLines shows item 0.
        /// </summary>
        private CLine.eLineTyp[] lineTypen = { CLine.eLineTyp.none, CLine.eLineTyp.baud300, CLine.eLineTyp.baud1200, CLine.eLineTyp.RTGpassiv };
        /// <summary>
        /// True only while InitLines or ChangeLanguage change combo boxes; the selection handler
        /// then ignores the event.
        /// </summary>
        private bool initLines = false;
        /// <summary>
        /// Text of the visualisation tree node as it was added, so ChangeLanguage can find and
        /// replace it under its old label.
        /// </summary>
        private string strVisualisierung;

        public ViewNEAKonfiguration(CAnlNEA anl)
        {
            InitializeComponent();
            anlNEA = anl;
            // List position + 1 is the line number, both in InitLines and in the selection
            // handler.
            lineComboBoxes = new List<ComboBox> { cBoxLine1, cBoxLine2, cBoxLine3 };

            neaKonfig1._updateLSA8 += NeaKonfig1__updateLSA8;
            neaKonfig1._updateLSA3 += NeaKonfig1__updateLSA3;
            neaKonfig1._updateDPUE += NeaKonfig1__updateDPUE;
            neaKonfig1._changeKomp += NeaKonfig1__changeKomp;

            nea300assignment.setKonfig(anl);
            nea300assignment.nea300BAUDLeuchten._lampStateChanged += Nea300BAUDLeuchten__lampStateChanged;
            nea300assignment.nea300BAUDLeuchten._rtgAdressChanged += Nea300BAUDLeuchten__rtgAdressChanged;
            // Shows the stored device address; later edits come back through
            // Nea300BAUDLeuchten__rtgAdressChanged.
            nea300assignment.nea300BAUDLeuchten.setRTGadress(anl.Gerät.Adr);

            // Runs before InitLines, so strVisualisierung is still null and the tree relabel step
            // in ChangeLanguage is skipped; InitLines then adds the node in the current language.
            ChangeLanguage();
            InitLines();
        }

        /// <summary>
        /// Lines und Teilnehmer aus der Konfiguration in die Ansicht übernehmen
        /// </summary>
        private void InitLines()
        {
            initLines = true;
            strVisualisierung = CTexte.Dict_Visualisierung[GlobalVar.Sprache];
            nea300assignment.addLineToTreeView(strVisualisierung);
            for (int lineNr = 1; lineNr <= 3; lineNr++)
            {
                // Example: GetLineEinschubBelTyp returns baud1200, which is index 2, so the box
                // shows "BAUD 1200".
                lineComboBoxes[lineNr - 1].SelectedIndex = Math.Max(0, Array.IndexOf(lineTypen, anlNEA.GetLineEinschubBelTyp(lineNr)));
                // A free line still gets its combo value but no tree node and no participants.
                if (!anlNEA.IsLineBelegt(lineNr))
                    continue;

                nea300assignment.addLineToTreeView("Line " + lineNr);
                // Scans all 99 participant numbers of the line.
                for (int lNr = 1; lNr <= 99; lNr++)
                {
                    if (anlNEA.isLampLoaded(lineNr, lNr))
                        nea300assignment.addLamp(lineNr.ToString(), lNr, CTexte.Dict_Teilnehmer[GlobalVar.Sprache]);
                    else if (anlNEA.isNeaSkueLoaded(lineNr, lNr))
                    {
                        nea300assignment.addLamp(lineNr.ToString(), lNr, "NEA_SKUE");
                        // Together with the loop step this skips three numbers: an NEA_SKUE at 10
                        // moves the next check to 14, so 11 to 13 are not listed.
                        lNr += 3;
                    }
                }
            }
            // Cleared only after all three lines, so later user selections reach the handler
            // again.
            initLines = false;
        }

        private void cBoxLine_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (initLines) return;

            int lineNr = lineComboBoxes.IndexOf((ComboBox)sender) + 1;
            bool warBelegt = anlNEA.IsLineBelegt(lineNr);
            // Occupancy is read before and after the new type is applied, so the tree changes only
            // on a switch between free and occupied; moving between two occupied types keeps the
            // node.
            anlNEA.LineBelegungNeu(lineNr, lineTypen[((ComboBox)sender).SelectedIndex]);

            if (!warBelegt && anlNEA.IsLineBelegt(lineNr))
                nea300assignment.addLineToTreeView("Line " + lineNr);
            else if (warBelegt && !anlNEA.IsLineBelegt(lineNr))
                nea300assignment.deleteLineFromTreeView("Line " + lineNr);
        }

        private void Nea300BAUDLeuchten__lampStateChanged(int lNumber, bool newState, string cBoxText)
        {
            string[] lineText = nea300assignment.getSelectedParentText().Split(' ');
            if (lineText[0] != "Line") return;

            int lineNr = Convert.ToInt32(lineText[1]);
            // The tree gets the lamp only when anlNEA.addLamp reports success; removal needs the
            // lamp to be loaded in the configuration.
            if (newState && anlNEA.addLamp(lineNr, lNumber))
                nea300assignment.addLamp(lineText[1], lNumber, cBoxText);
            else if (!newState && anlNEA.isLampLoaded(lineNr, lNumber))
                nea300assignment.deleteLamp(lineText[1], lNumber, cBoxText);
        }

        private void Nea300BAUDLeuchten__rtgAdressChanged(int adress)
        {
            anlNEA.Gerät.Adr = adress;
        }

        private void NeaKonfig1__updateLSA8(int numberOfLSA8)
        {
            // Keeps bus addresses 1..numberOfLSA8 occupied and clears the rest. Example: 2 creates
            // addresses 1 and 2 if missing and marks them active, deletes 3, and leaves existing
            // entries with their settings.
            for (int busAdr = 1; busAdr <= 3; busAdr++)
            {
                if (busAdr > numberOfLSA8)
                    anlNEA.LSA8BelegungLöschen(busAdr);
                else if (!anlNEA.IsLSA8belegt(busAdr))
                {
                    anlNEA.LSA8BelegungNeu(busAdr);
                    // The LSA8 array is zero-based, so bus address n is entry n - 1.
                    anlNEA.LSA8[busAdr - 1].activ = true;
                }
            }
            // Rebuilds the external-component choices so participant boxes reflect the new set.
            nea300assignment.neaTeilnehmer.InitAllComboxExtKomponente();
        }

        private void NeaKonfig1__updateLSA3(int numberOfLSA3)
        {
            // Same rule as for LSA8, over eight bus addresses; a count of 0 clears all of them.
            for (int busAdr = 1; busAdr <= 8; busAdr++)
            {
                if (busAdr > numberOfLSA3)
                    anlNEA.LSA3BelegungLöschen(busAdr);
                else if (!anlNEA.IsLSA3belegt(busAdr))
                {
                    anlNEA.LSA3BelegungNeu(busAdr);
                    anlNEA.LSA3[busAdr - 1].activ = true;
                }
            }
            nea300assignment.neaTeilnehmer.InitAllComboxExtKomponente();
        }

        private void NeaKonfig1__updateDPUE(int numberOfDPUE)
        {
            // Same rule again for the eight DPUE bus addresses.
            for (int busAdr = 1; busAdr <= 8; busAdr++)
            {
                if (busAdr > numberOfDPUE)
                    anlNEA.DPUEBelegungLöschen(busAdr);
                else if (!anlNEA.IsDPUEbelegt(busAdr))
                {
                    anlNEA.DPUEBelegungNeu(busAdr);
                    anlNEA.DPUE[busAdr - 1].activ = true;
                }
            }
            nea300assignment.neaTeilnehmer.InitAllComboxExtKomponente();
        }

        private void NeaKonfig1__changeKomp(int value)
        {
            nea300assignment.neaTeilnehmer.InitAllComboxExtKomponente();
        }

        public void setParameterTAB()
        {
            tabControl.SelectedTab = tabPageParameter;
        }

        public void setKonfigTAB()
        {
            tabControl.SelectedTab = tabPageKonfig;
        }

        public void ChangeLanguage()
        {
            tabPageParameter.Text = CTexte.Dict_Anlagenparameter[GlobalVar.Sprache];
            tabPageKonfig.Text = CTexte.Dict_Konfiguration[GlobalVar.Sprache];
            // Guards against a selection event raised while item 0 is replaced, which would
            // otherwise rewrite the line.
            initLines = true;
            foreach (ComboBox cBox in lineComboBoxes)
                cBox.Items[0] = CTexte.AnlKonfig_CBox_TypenSk[0, GlobalVar.Sprache];
            initLines = false;
            neaKonfig1.ChangeLanguage();
            nea300assignment.changeLanguage();
            // Skipped before the first InitLines (null) and when the language text is unchanged;
            // otherwise the node is removed by its old label and added again with the new one.
            if (strVisualisierung != null && strVisualisierung != CTexte.Dict_Visualisierung[GlobalVar.Sprache])
            {
                nea300assignment.deleteLineFromTreeView(strVisualisierung);
                strVisualisierung = CTexte.Dict_Visualisierung[GlobalVar.Sprache];
                nea300assignment.addLineToTreeView(strVisualisierung);
            }
        }
    }
}
