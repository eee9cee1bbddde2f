/*
 * Shows one circuit's settings window: twenty luminaire rows, each with labels, an active
 * checkbox, a circuit-type combo box and two switch-input combo boxes, titled with the circuit
 * number given to the constructor. The constructor builds the designer controls, stores that
 * number and fills every text and combo box from CTexte lookups indexed by GlobalVar.Sprache, and
 * changeLanguage runs the same fill again. A doEvents flag is false while the texts are being
 * rebuilt and true otherwise. Static helpers turn a combo box's SelectedIndex into circuit-type
 * and input-channel tests. A close by the user only hides the form.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using FileCreator.Sprache;
using FileCreator;


namespace FileCreator
{
    public partial class WndLeuchtenCLS : Form
    {
        /// <summary>
        /// False from construction until the first text setup ends, and again while changeLanguage
        /// rebuilds the texts. checkDoEvents reports this value.
        /// </summary>
        private bool doEvents = false;
        /// <summary>
        /// Circuit number passed to the constructor. It is written once and used only at the end of
        /// the window title.
        /// </summary>
        private int SkNr = 0;
        
        /// <summary>
        /// Starts null, and nothing in this file assigns it.
        /// </summary>
        private IContainer components = null;

        
        /// <summary>
        /// Order matters here. InitializeComponent must create the labels and combo boxes before
        /// initLanguage writes to them. SkNr must be stored before initLanguage so the title has
        /// the right number.
        /// </summary>
        public WndLeuchtenCLS(  int SkNr )
        {
            InitializeComponent();

            this.SkNr = SkNr;

            initLanguage();

            // The flag is raised only after all labels and combo boxes are filled. Selection
            // changes made during setup therefore happen while it is still false.
            doEvents = true;

        }

        /// <summary>
        /// Call this after GlobalVar.Sprache has changed. It reruns the full text and combo-box
        /// fill with doEvents lowered, so the Items.Clear and SelectedIndex writes in initControls
        /// run while the flag is false.
        /// </summary>
        public void changeLanguage()
        {
            doEvents = false;

            initLanguage();

            doEvents = true;
        }

        /// <summary>
        /// Returns the current doEvents value: false during setup or a language change, true
        /// otherwise.
        /// </summary>
        private bool checkDoEvents()
        {
            return doEvents;

        }

        /// <summary>
        /// Every lookup is indexed by GlobalVar.Sprache, so that value must be valid for each
        /// CTexte table used below. The rows are numbered 1 to 20 here and in the loops of
        /// initControls, so adding a row means extending both.
        /// </summary>
        private void initLanguage()
        {
            // The title is built from two looked-up words and the circuit number, separated by
            // spaces. For SkNr 3 it reads "<Leuchten text> <Stromkreis text> 3".
            this.Text = CTexte.Dict_Leuchten[GlobalVar.Sprache] + " " + CTexte.Dict_Stromkreis[GlobalVar.Sprache] + " " + SkNr;

            // All twenty dimming-value labels get the same text; only the row suffix in the
            // control name differs.
            lblDimmL_1.Text = CTexte.Dict_Dimmwert[GlobalVar.Sprache];
            lblDimmL_2.Text = CTexte.Dict_Dimmwert[GlobalVar.Sprache];
            lblDimmL_3.Text = CTexte.Dict_Dimmwert[GlobalVar.Sprache];
            lblDimmL_4.Text = CTexte.Dict_Dimmwert[GlobalVar.Sprache];
            lblDimmL_5.Text = CTexte.Dict_Dimmwert[GlobalVar.Sprache];
            lblDimmL_6.Text = CTexte.Dict_Dimmwert[GlobalVar.Sprache];
            lblDimmL_7.Text = CTexte.Dict_Dimmwert[GlobalVar.Sprache];
            lblDimmL_8.Text = CTexte.Dict_Dimmwert[GlobalVar.Sprache];
            lblDimmL_9.Text = CTexte.Dict_Dimmwert[GlobalVar.Sprache];
            lblDimmL_10.Text = CTexte.Dict_Dimmwert[GlobalVar.Sprache];
            lblDimmL_11.Text = CTexte.Dict_Dimmwert[GlobalVar.Sprache];
            lblDimmL_12.Text = CTexte.Dict_Dimmwert[GlobalVar.Sprache];
            lblDimmL_13.Text = CTexte.Dict_Dimmwert[GlobalVar.Sprache];
            lblDimmL_14.Text = CTexte.Dict_Dimmwert[GlobalVar.Sprache];
            lblDimmL_15.Text = CTexte.Dict_Dimmwert[GlobalVar.Sprache];
            lblDimmL_16.Text = CTexte.Dict_Dimmwert[GlobalVar.Sprache];
            lblDimmL_17.Text = CTexte.Dict_Dimmwert[GlobalVar.Sprache];
            lblDimmL_18.Text = CTexte.Dict_Dimmwert[GlobalVar.Sprache];
            lblDimmL_19.Text = CTexte.Dict_Dimmwert[GlobalVar.Sprache];
            lblDimmL_20.Text = CTexte.Dict_Dimmwert[GlobalVar.Sprache];

            // Individual-address labels for rows 1 to 20, all set to one shared text.
            lblIndivAdrL_1.Text = CTexte.Dict_Indiv_Adresse[GlobalVar.Sprache];
            lblIndivAdrL_2.Text = CTexte.Dict_Indiv_Adresse[GlobalVar.Sprache];
            lblIndivAdrL_3.Text = CTexte.Dict_Indiv_Adresse[GlobalVar.Sprache];
            lblIndivAdrL_4.Text = CTexte.Dict_Indiv_Adresse[GlobalVar.Sprache];
            lblIndivAdrL_5.Text = CTexte.Dict_Indiv_Adresse[GlobalVar.Sprache];
            lblIndivAdrL_6.Text = CTexte.Dict_Indiv_Adresse[GlobalVar.Sprache];
            lblIndivAdrL_7.Text = CTexte.Dict_Indiv_Adresse[GlobalVar.Sprache];
            lblIndivAdrL_8.Text = CTexte.Dict_Indiv_Adresse[GlobalVar.Sprache];
            lblIndivAdrL_9.Text = CTexte.Dict_Indiv_Adresse[GlobalVar.Sprache];
            lblIndivAdrL_10.Text = CTexte.Dict_Indiv_Adresse[GlobalVar.Sprache];
            lblIndivAdrL_11.Text = CTexte.Dict_Indiv_Adresse[GlobalVar.Sprache];
            lblIndivAdrL_12.Text = CTexte.Dict_Indiv_Adresse[GlobalVar.Sprache];
            lblIndivAdrL_13.Text = CTexte.Dict_Indiv_Adresse[GlobalVar.Sprache];
            lblIndivAdrL_14.Text = CTexte.Dict_Indiv_Adresse[GlobalVar.Sprache];
            lblIndivAdrL_15.Text = CTexte.Dict_Indiv_Adresse[GlobalVar.Sprache];
            lblIndivAdrL_16.Text = CTexte.Dict_Indiv_Adresse[GlobalVar.Sprache];
            lblIndivAdrL_17.Text = CTexte.Dict_Indiv_Adresse[GlobalVar.Sprache];
            lblIndivAdrL_18.Text = CTexte.Dict_Indiv_Adresse[GlobalVar.Sprache];
            lblIndivAdrL_19.Text = CTexte.Dict_Indiv_Adresse[GlobalVar.Sprache];
            lblIndivAdrL_20.Text = CTexte.Dict_Indiv_Adresse[GlobalVar.Sprache];

            // Invert labels for rows 1 to 20, all set to one shared text.
            lblInvertL_1.Text = CTexte.Dict_Invert[GlobalVar.Sprache];
            lblInvertL_2.Text = CTexte.Dict_Invert[GlobalVar.Sprache];
            lblInvertL_3.Text = CTexte.Dict_Invert[GlobalVar.Sprache];
            lblInvertL_4.Text = CTexte.Dict_Invert[GlobalVar.Sprache];
            lblInvertL_5.Text = CTexte.Dict_Invert[GlobalVar.Sprache];
            lblInvertL_6.Text = CTexte.Dict_Invert[GlobalVar.Sprache];
            lblInvertL_7.Text = CTexte.Dict_Invert[GlobalVar.Sprache];
            lblInvertL_8.Text = CTexte.Dict_Invert[GlobalVar.Sprache];
            lblInvertL_9.Text = CTexte.Dict_Invert[GlobalVar.Sprache];
            lblInvertL_10.Text = CTexte.Dict_Invert[GlobalVar.Sprache];
            lblInvertL_11.Text = CTexte.Dict_Invert[GlobalVar.Sprache];
            lblInvertL_12.Text = CTexte.Dict_Invert[GlobalVar.Sprache];
            lblInvertL_13.Text = CTexte.Dict_Invert[GlobalVar.Sprache];
            lblInvertL_14.Text = CTexte.Dict_Invert[GlobalVar.Sprache];
            lblInvertL_15.Text = CTexte.Dict_Invert[GlobalVar.Sprache];
            lblInvertL_16.Text = CTexte.Dict_Invert[GlobalVar.Sprache];
            lblInvertL_17.Text = CTexte.Dict_Invert[GlobalVar.Sprache];
            lblInvertL_18.Text = CTexte.Dict_Invert[GlobalVar.Sprache];
            lblInvertL_19.Text = CTexte.Dict_Invert[GlobalVar.Sprache];
            lblInvertL_20.Text = CTexte.Dict_Invert[GlobalVar.Sprache];

            // Luminaire caption for each of the twenty rows.
            lblLeuchte_1.Text = CTexte.Dict_Leuchte[GlobalVar.Sprache];
            lblLeuchte_2.Text = CTexte.Dict_Leuchte[GlobalVar.Sprache];
            lblLeuchte_3.Text = CTexte.Dict_Leuchte[GlobalVar.Sprache];
            lblLeuchte_4.Text = CTexte.Dict_Leuchte[GlobalVar.Sprache];
            lblLeuchte_5.Text = CTexte.Dict_Leuchte[GlobalVar.Sprache];
            lblLeuchte_6.Text = CTexte.Dict_Leuchte[GlobalVar.Sprache];
            lblLeuchte_7.Text = CTexte.Dict_Leuchte[GlobalVar.Sprache];
            lblLeuchte_8.Text = CTexte.Dict_Leuchte[GlobalVar.Sprache];
            lblLeuchte_9.Text = CTexte.Dict_Leuchte[GlobalVar.Sprache];
            lblLeuchte_10.Text = CTexte.Dict_Leuchte[GlobalVar.Sprache];
            lblLeuchte_11.Text = CTexte.Dict_Leuchte[GlobalVar.Sprache];
            lblLeuchte_12.Text = CTexte.Dict_Leuchte[GlobalVar.Sprache];
            lblLeuchte_13.Text = CTexte.Dict_Leuchte[GlobalVar.Sprache];
            lblLeuchte_14.Text = CTexte.Dict_Leuchte[GlobalVar.Sprache];
            lblLeuchte_15.Text = CTexte.Dict_Leuchte[GlobalVar.Sprache];
            lblLeuchte_16.Text = CTexte.Dict_Leuchte[GlobalVar.Sprache];
            lblLeuchte_17.Text = CTexte.Dict_Leuchte[GlobalVar.Sprache];
            lblLeuchte_18.Text = CTexte.Dict_Leuchte[GlobalVar.Sprache];
            lblLeuchte_19.Text = CTexte.Dict_Leuchte[GlobalVar.Sprache];
            lblLeuchte_20.Text = CTexte.Dict_Leuchte[GlobalVar.Sprache];

            // Nominal-current labels for rows 1 to 20, all set to one shared text.
            lblLeuchtenstrom_1.Text = CTexte.Dict_Nennstrom[GlobalVar.Sprache];
            lblLeuchtenstrom_2.Text = CTexte.Dict_Nennstrom[GlobalVar.Sprache];
            lblLeuchtenstrom_3.Text = CTexte.Dict_Nennstrom[GlobalVar.Sprache];
            lblLeuchtenstrom_4.Text = CTexte.Dict_Nennstrom[GlobalVar.Sprache];
            lblLeuchtenstrom_5.Text = CTexte.Dict_Nennstrom[GlobalVar.Sprache];
            lblLeuchtenstrom_6.Text = CTexte.Dict_Nennstrom[GlobalVar.Sprache];
            lblLeuchtenstrom_7.Text = CTexte.Dict_Nennstrom[GlobalVar.Sprache];
            lblLeuchtenstrom_8.Text = CTexte.Dict_Nennstrom[GlobalVar.Sprache];
            lblLeuchtenstrom_9.Text = CTexte.Dict_Nennstrom[GlobalVar.Sprache];
            lblLeuchtenstrom_10.Text = CTexte.Dict_Nennstrom[GlobalVar.Sprache];
            lblLeuchtenstrom_11.Text = CTexte.Dict_Nennstrom[GlobalVar.Sprache];
            lblLeuchtenstrom_12.Text = CTexte.Dict_Nennstrom[GlobalVar.Sprache];
            lblLeuchtenstrom_13.Text = CTexte.Dict_Nennstrom[GlobalVar.Sprache];
            lblLeuchtenstrom_14.Text = CTexte.Dict_Nennstrom[GlobalVar.Sprache];
            lblLeuchtenstrom_15.Text = CTexte.Dict_Nennstrom[GlobalVar.Sprache];
            lblLeuchtenstrom_16.Text = CTexte.Dict_Nennstrom[GlobalVar.Sprache];
            lblLeuchtenstrom_17.Text = CTexte.Dict_Nennstrom[GlobalVar.Sprache];
            lblLeuchtenstrom_18.Text = CTexte.Dict_Nennstrom[GlobalVar.Sprache];
            lblLeuchtenstrom_19.Text = CTexte.Dict_Nennstrom[GlobalVar.Sprache];
            lblLeuchtenstrom_20.Text = CTexte.Dict_Nennstrom[GlobalVar.Sprache];

            // Circuit-type labels; the matching combo boxes are refilled in initControls.
            lblSchaltungsartL_1.Text = CTexte.Dict_Schaltungsart[GlobalVar.Sprache];
            lblSchaltungsartL_2.Text = CTexte.Dict_Schaltungsart[GlobalVar.Sprache];
            lblSchaltungsartL_3.Text = CTexte.Dict_Schaltungsart[GlobalVar.Sprache];
            lblSchaltungsartL_4.Text = CTexte.Dict_Schaltungsart[GlobalVar.Sprache];
            lblSchaltungsartL_5.Text = CTexte.Dict_Schaltungsart[GlobalVar.Sprache];
            lblSchaltungsartL_6.Text = CTexte.Dict_Schaltungsart[GlobalVar.Sprache];
            lblSchaltungsartL_7.Text = CTexte.Dict_Schaltungsart[GlobalVar.Sprache];
            lblSchaltungsartL_8.Text = CTexte.Dict_Schaltungsart[GlobalVar.Sprache];
            lblSchaltungsartL_9.Text = CTexte.Dict_Schaltungsart[GlobalVar.Sprache];
            lblSchaltungsartL_10.Text = CTexte.Dict_Schaltungsart[GlobalVar.Sprache];
            lblSchaltungsartL_11.Text = CTexte.Dict_Schaltungsart[GlobalVar.Sprache];
            lblSchaltungsartL_12.Text = CTexte.Dict_Schaltungsart[GlobalVar.Sprache];
            lblSchaltungsartL_13.Text = CTexte.Dict_Schaltungsart[GlobalVar.Sprache];
            lblSchaltungsartL_14.Text = CTexte.Dict_Schaltungsart[GlobalVar.Sprache];
            lblSchaltungsartL_15.Text = CTexte.Dict_Schaltungsart[GlobalVar.Sprache];
            lblSchaltungsartL_16.Text = CTexte.Dict_Schaltungsart[GlobalVar.Sprache];
            lblSchaltungsartL_17.Text = CTexte.Dict_Schaltungsart[GlobalVar.Sprache];
            lblSchaltungsartL_18.Text = CTexte.Dict_Schaltungsart[GlobalVar.Sprache];
            lblSchaltungsartL_19.Text = CTexte.Dict_Schaltungsart[GlobalVar.Sprache];
            lblSchaltungsartL_20.Text = CTexte.Dict_Schaltungsart[GlobalVar.Sprache];

            // Switch-input labels; the two matching combo boxes per row are refilled in
            // initControls.
            lblSchalteingangL_1.Text = CTexte.Dict_Schaltungseingang[GlobalVar.Sprache];
            lblSchalteingangL_2.Text = CTexte.Dict_Schaltungseingang[GlobalVar.Sprache];
            lblSchalteingangL_3.Text = CTexte.Dict_Schaltungseingang[GlobalVar.Sprache];
            lblSchalteingangL_4.Text = CTexte.Dict_Schaltungseingang[GlobalVar.Sprache];
            lblSchalteingangL_5.Text = CTexte.Dict_Schaltungseingang[GlobalVar.Sprache];
            lblSchalteingangL_6.Text = CTexte.Dict_Schaltungseingang[GlobalVar.Sprache];
            lblSchalteingangL_7.Text = CTexte.Dict_Schaltungseingang[GlobalVar.Sprache];
            lblSchalteingangL_8.Text = CTexte.Dict_Schaltungseingang[GlobalVar.Sprache];
            lblSchalteingangL_9.Text = CTexte.Dict_Schaltungseingang[GlobalVar.Sprache];
            lblSchalteingangL_10.Text = CTexte.Dict_Schaltungseingang[GlobalVar.Sprache];
            lblSchalteingangL_11.Text = CTexte.Dict_Schaltungseingang[GlobalVar.Sprache];
            lblSchalteingangL_12.Text = CTexte.Dict_Schaltungseingang[GlobalVar.Sprache];
            lblSchalteingangL_13.Text = CTexte.Dict_Schaltungseingang[GlobalVar.Sprache];
            lblSchalteingangL_14.Text = CTexte.Dict_Schaltungseingang[GlobalVar.Sprache];
            lblSchalteingangL_15.Text = CTexte.Dict_Schaltungseingang[GlobalVar.Sprache];
            lblSchalteingangL_16.Text = CTexte.Dict_Schaltungseingang[GlobalVar.Sprache];
            lblSchalteingangL_17.Text = CTexte.Dict_Schaltungseingang[GlobalVar.Sprache];
            lblSchalteingangL_18.Text = CTexte.Dict_Schaltungseingang[GlobalVar.Sprache];
            lblSchalteingangL_19.Text = CTexte.Dict_Schaltungseingang[GlobalVar.Sprache];
            lblSchalteingangL_20.Text = CTexte.Dict_Schaltungseingang[GlobalVar.Sprache];

            // Target-location labels for rows 1 to 20, all set to one shared text.
            lblZielortL_1.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            lblZielortL_2.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            lblZielortL_3.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            lblZielortL_4.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            lblZielortL_5.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            lblZielortL_6.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            lblZielortL_7.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            lblZielortL_8.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            lblZielortL_9.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            lblZielortL_10.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            lblZielortL_11.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            lblZielortL_12.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            lblZielortL_13.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            lblZielortL_14.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            lblZielortL_15.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            lblZielortL_16.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            lblZielortL_17.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            lblZielortL_18.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            lblZielortL_19.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            lblZielortL_20.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];

            // Each row's active checkbox gets the same caption. Only its Text is set here; its
            // checked state is left as it is.
            chkBoxL1.Text   = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            chkBoxL2.Text   = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            chkBoxL3.Text   = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            chkBoxL4.Text   = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            chkBoxL5.Text   = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            chkBoxL6.Text   = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            chkBoxL7.Text   = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            chkBoxL8.Text   = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            chkBoxL9.Text   = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            chkBoxL10.Text  = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            chkBoxL11.Text  = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            chkBoxL12.Text  = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            chkBoxL13.Text = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            chkBoxL14.Text = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            chkBoxL15.Text = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            chkBoxL16.Text = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            chkBoxL17.Text = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            chkBoxL18.Text = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            chkBoxL19.Text = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            chkBoxL20.Text = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            

            // Runs last, while doEvents is still false, so the combo-box rebuild counts as part of
            // the language setup.
            initControls();

        }

        /// <summary>
        /// Rebuilds three combo boxes per row in three passes of 1 to 20. Each box is found by a
        /// string name, which must match the control's Name exactly as spelled here. The found
        /// control is cast to ComboBox, so the name must refer to a combo box.
        /// </summary>
        private void initControls()
        {
            for (int i = 1; i <= 20; i++)
            {
                Control c;
                CUtilSearchFkt.SucheControl(this, "comBoxSchaltugsartL_" + i.ToString(), out c);

                ComboBox cb = (ComboBox)c;
                // The selection is saved before Clear and restored after the four items are
                // re-added. A language change therefore keeps the user's choice. Here index is not
                // clamped, so an unselected box (-1) stays unselected.
                int index = cb.SelectedIndex;

                cb.Items.Clear();

                // The four entries fill positions 0 to 3, the positions tested by IsBL, IsDL,
                // IsgDL and IsDimmbetrieb. Changing this order changes what those helpers report.
                cb.Items.Add(CTexte.WndL24V_Led_CBox_Schaltungsart[0, GlobalVar.Sprache]);
                cb.Items.Add(CTexte.WndL24V_Led_CBox_Schaltungsart[1, GlobalVar.Sprache]);
                cb.Items.Add(CTexte.WndL24V_Led_CBox_Schaltungsart[2, GlobalVar.Sprache]);
                cb.Items.Add(CTexte.WndL24V_Led_CBox_Schaltungsart[3, GlobalVar.Sprache]);
                cb.SelectedIndex = index;
            }
         
            for (int i = 1; i <= 20; i++)
            {
                Control c;
                CUtilSearchFkt.SucheControl(this, "comBoxSchalteingang1L_" + i.ToString(), out c);

                ComboBox cb = (ComboBox)c;
                // Unlike the circuit-type box, the first input is clamped. An unselected box (-1)
                // becomes index 0, the first LSA input.
                int index = cb.SelectedIndex;
                if (index < 0) index = 0;

                cb.Items.Clear();

                // Item text is "LSA " plus the looked-up word plus the number. Positions 0 to 3
                // correspond to LSA inputs 1 to 4.
                cb.Items.Add("LSA " + CTexte.Dict_Eingang[GlobalVar.Sprache] + " 1");
                cb.Items.Add("LSA " + CTexte.Dict_Eingang[GlobalVar.Sprache] + " 2");
                cb.Items.Add("LSA " + CTexte.Dict_Eingang[GlobalVar.Sprache] + " 3");
                cb.Items.Add("LSA " + CTexte.Dict_Eingang[GlobalVar.Sprache] + " 4");
                cb.SelectedIndex = index;

            }

            for (int i = 1; i <= 20; i++)
            {
                Control c;
                CUtilSearchFkt.SucheControl(this, "comBoxSchalteingang2L_" + i.ToString(), out c);

                ComboBox cb = (ComboBox)c;
                // An unset second-input box also falls back to 0, but here position 0 is the
                // no-input entry added first.
                int index = cb.SelectedIndex;
                if (index < 0) index = 0;

                cb.Items.Clear();
                // This leading no-input entry shifts the LSA inputs to positions 1 to 4. The
                // channel helpers subtract one for second-input boxes for this reason.
                cb.Items.Add(CTexte.Dict_KeinEingang[GlobalVar.Sprache]);
                cb.Items.Add("LSA " + CTexte.Dict_Eingang[GlobalVar.Sprache] + " 1");
                cb.Items.Add("LSA " + CTexte.Dict_Eingang[GlobalVar.Sprache] + " 2");
                cb.Items.Add("LSA " + CTexte.Dict_Eingang[GlobalVar.Sprache] + " 3");
                cb.Items.Add("LSA " + CTexte.Dict_Eingang[GlobalVar.Sprache] + " 4");

                cb.SelectedIndex = index;
            }
        }

        
       

     

        /// <summary>
        /// True only when position 0 of the circuit-type list is selected. The four type tests
        /// cover positions 0 to 3, and all return false when nothing is selected (-1).
        /// </summary>
        public static bool IsBL(ComboBox comBox )
        {
            if (comBox.SelectedIndex == 0)
                return true;
            return false;
        }

        /// <summary>
        /// True only for position 1 of the circuit-type list.
        /// </summary>
        public static bool IsDL(ComboBox comBox)
        {
            if (comBox.SelectedIndex == 1)
                return true;
            return false;
        }

            /// <summary>
            /// True only for position 2 of the circuit-type list.
            /// </summary>
            public static bool IsgDL(ComboBox comBox)
        {
            if (comBox.SelectedIndex == 2)
                return true;
            return false;
        }

        /// <summary>
        /// True only for position 3, the last of the four circuit-type entries.
        /// </summary>
        public static bool IsDimmbetrieb(ComboBox comBox)
        {
            if (comBox.SelectedIndex == 3)
                return true;
            return false;
        }

     

        /// <summary>
        /// chNr is 0-based. The box counts as a second-input list when its Name contains "L2", and
        /// one is then subtracted from its SelectedIndex. For such a name with index 3, iChannel is
        /// 2, so chNr 2 matches. Without "L2", index 3 matches chNr 3.
        /// </summary>
        public static bool CheckLSAChannel(ComboBox comBox, int chNr)
        {

            int iSchalteingangNr = comBox.Name.Contains("L2") ? 2 : 1;

            int iChannel = comBox.SelectedIndex;
            if (iSchalteingangNr == 2)
                iChannel--;

            if (iChannel == chNr)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// A name containing "2L_", as in the comBoxSchalteingang2L_ names built in initControls,
        /// marks a second-input box, so its index is lowered by one. Example:
        /// comBoxSchalteingang2L_7 with index 1 gives 0, meaning LSA input 1, and returns true.
        /// That box's no-input entry gives -1, so all four channel tests return false.
        /// </summary>
        public static bool IsInternLSAKanal1(ComboBox comBox)
        {
            int iSchalteingangNr = comBox.Name.Contains("2L_") ? 2 : 1;

            int iChannel = comBox.SelectedIndex;
            if (iSchalteingangNr == 2)
                iChannel--;

            if (iChannel == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same adjustment as channel 1. True when the adjusted index is 1: position 1 in a
        /// first-input box, or position 2 in a second-input box.
        /// </summary>
        public static bool IsInternLSAKanal2(ComboBox comBox)
        {
            int iSchalteingangNr = comBox.Name.Contains("2L_") ? 2 : 1;

            int iChannel = comBox.SelectedIndex;
            if (iSchalteingangNr == 2)
                iChannel--;

            if (iChannel == 1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// True when the adjusted index is 2: position 2 in a first-input box, or position 3 in a
        /// second-input box.
        /// </summary>
        public static bool IsInternLSAKanal3(ComboBox comBox)
        {
            int iSchalteingangNr = comBox.Name.Contains("2L_") ? 2 : 1;

            int iChannel = comBox.SelectedIndex;
            if (iSchalteingangNr == 2)
                iChannel--;

            if (iChannel == 2)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// True when the adjusted index is 3: position 3 in a first-input box, or position 4, the
        /// last entry, in a second-input box.
        /// </summary>
        public static bool IsInternLSAKanal4(ComboBox comBox)
        {
            int iSchalteingangNr = comBox.Name.Contains("2L_") ? 2 : 1;

            int iChannel = comBox.SelectedIndex;
            if (iSchalteingangNr == 2)
                iChannel--;

            if (iChannel == 3)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Checks position 0 without reading the name. Position 0 is the no-input entry only in
        /// second-input boxes; in a first-input box it is LSA input 1. The result therefore means
        /// "no input" only for second-input boxes.
        /// </summary>
        public static bool IsInternLSAKeinKanal(ComboBox comBox)
        {

            if (comBox.SelectedIndex == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Compares the selected position with the position of an item whose text is exactly "ON".
        /// If the box has no such item and nothing is selected, both values are -1 and the method
        /// returns true.
        /// </summary>
        public static bool IsInvertVerkn(ComboBox comBox)
        {

            if (comBox.FindStringExact("ON") == comBox.SelectedIndex)
            {
                return true;
            }
            return false;
        }

      

      
        /// <summary>
        /// Other close reasons, such as application exit, are not cancelled and close the form
        /// normally.
        /// </summary>
        private void WndLeuchteCLS_FormClosing(object sender, FormClosingEventArgs e)
        {
            //prevents the form from being closed when the user clicks the red X
            if (e.CloseReason == CloseReason.UserClosing) //only when the user closes the form...
            {
                e.Cancel = true; //cancel the closing process
                // Hiding keeps this instance and all its row selections. Showing the same object
                // again restores what the user entered.
                this.Hide();
            }
        }

        /// <summary>
        /// Keeps the row panel's height tied to the window height.
        /// </summary>
        private void WndLeuchtenCLS_Resize(object sender, EventArgs e)
        {
            // The panel is always 52 pixels shorter than the form; a form 600 pixels high gives a
            // 548-pixel panel.
            pnlLeuchten.Height = this.Height - 52;
        }
    }
}
