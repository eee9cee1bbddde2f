/*
 * A user control showing 99 numbered lamps. Each lamp has a checkbox, a button and a type combo
 * box, and the control links them to the lamp data of one line. The constructor finds the controls
 * by their numbered names and keeps them in three lists, where list index = lamp number − 1.
 * Checkbox, button and combo handlers read the lamp number back from the sender's name and raise
 * events to the host. Choosing NEA_SKUE in a combo claims a block of following lamps in
 * GlobalVar.AnlNEA.Leuchten for the line set by setLineStr. Flag fields stop programmatic changes
 * from raising events or re-entering the handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CreatorT2;
using CreatorT2.Belnorex;

namespace CreatorT2.Komp
{
    public partial class NEA300BAUDLeuchten : UserControl
    {
        /// <summary>
        /// Every lamp n (1 to 99) has a checkbox chkBoxL_n, a button btnL_n and a combo box cBox_n.
        /// The code finds these only by name, as direct children of pnlLamps, and reads n back by
        /// splitting the name at '_'.
        /// </summary>
        public CheckBox chkBoxL_20;
        public CheckBox chkBoxL_10;
        public CheckBox chkBoxL_19;
        public CheckBox chkBoxL_18;
        public CheckBox chkBoxL_9;
        public CheckBox chkBoxL_17;
        public CheckBox chkBoxL_16;
        public CheckBox chkBoxL_8;
        public Button btnL_20;
        public Button btnL_19;
        public CheckBox chkBoxL_7;
        public Button btnL_18;
        public Button btnL_17;
        public CheckBox chkBoxL_6;
        public Button btnL_16;
        public Button btnL_15;
        public Button btnL_10;
        public Button btnL_14;
        public Button btnL_13;
        public Button btnL_9;
        public Button btnL_12;
        public Button btnL_11;
        public CheckBox chkBoxL_11;
        public Button btnL_8;
        public CheckBox chkBoxL_15;
        public CheckBox chkBoxL_12;
        public Button btnL_7;
        public CheckBox chkBoxL_14;
        public Button btnL_6;
        public CheckBox chkBoxL_13;
        public Button btnL_5;
        public Button btnL_4;
        public Button btnL_3;
        public Button btnL_2;
        public Button btnL_1;
        public CheckBox chkBoxL_1;
        public CheckBox chkBoxL_5;
        public CheckBox chkBoxL_2;
        public CheckBox chkBoxL_4;
        public CheckBox chkBoxL_3;
        public CheckBox chkBoxL_80;
        public CheckBox chkBoxL_70;
        public CheckBox chkBoxL_79;
        public CheckBox chkBoxL_78;
        public CheckBox chkBoxL_69;
        public CheckBox chkBoxL_77;
        public CheckBox chkBoxL_76;
        public CheckBox chkBoxL_68;
        public Button btnL_80;
        public Button btnL_79;
        public CheckBox chkBoxL_67;
        public Button btnL_78;
        public Button btnL_77;
        public CheckBox chkBoxL_66;
        public Button btnL_76;
        public Button btnL_75;
        public Button btnL_70;
        public Button btnL_74;
        public Button btnL_73;
        public Button btnL_69;
        public Button btnL_72;
        public Button btnL_71;
        public CheckBox chkBoxL_71;
        public Button btnL_68;
        public CheckBox chkBoxL_75;
        public CheckBox chkBoxL_72;
        public Button btnL_67;
        public CheckBox chkBoxL_74;
        public Button btnL_66;
        public CheckBox chkBoxL_73;
        public Button btnL_65;
        public Button btnL_64;
        public Button btnL_63;
        public Button btnL_62;
        public Button btnL_61;
        public CheckBox chkBoxL_61;
        public CheckBox chkBoxL_65;
        public CheckBox chkBoxL_62;
        public CheckBox chkBoxL_64;
        public CheckBox chkBoxL_63;
        public CheckBox chkBoxL_40;
        public CheckBox chkBoxL_30;
        public CheckBox chkBoxL_39;
        public CheckBox chkBoxL_38;
        public CheckBox chkBoxL_29;
        public CheckBox chkBoxL_37;
        public CheckBox chkBoxL_36;
        public CheckBox chkBoxL_28;
        public Button btnL_40;
        public Button btnL_39;
        public CheckBox chkBoxL_27;
        public Button btnL_38;
        public Button btnL_37;
        public CheckBox chkBoxL_26;
        public Button btnL_36;
        public Button btnL_35;
        public Button btnL_30;
        public Button btnL_34;
        public Button btnL_33;
        public Button btnL_29;
        public Button btnL_32;
        public Button btnL_31;
        public CheckBox chkBoxL_31;
        public Button btnL_28;
        public CheckBox chkBoxL_35;
        public CheckBox chkBoxL_32;
        public Button btnL_27;
        public CheckBox chkBoxL_34;
        public Button btnL_26;
        public CheckBox chkBoxL_33;
        public Button btnL_25;
        public Button btnL_24;
        public Button btnL_23;
        public Button btnL_22;
        public Button btnL_21;
        public CheckBox chkBoxL_21;
        public CheckBox chkBoxL_25;
        public CheckBox chkBoxL_22;
        public CheckBox chkBoxL_24;
        public CheckBox chkBoxL_23;
        public CheckBox chkBoxL_60;
        public CheckBox chkBoxL_90;
        public CheckBox chkBoxL_99;
        public CheckBox chkBoxL_98;
        public CheckBox chkBoxL_89;
        public CheckBox chkBoxL_97;
        public CheckBox chkBoxL_96;
        public CheckBox chkBoxL_88;
        public Button btnL_60;
        public Button btnL_99;
        public CheckBox chkBoxL_87;
        public Button btnL_98;
        public Button btnL_97;
        public CheckBox chkBoxL_86;
        public Button btnL_96;
        public Button btnL_95;
        public Button btnL_90;
        public Button btnL_94;
        public Button btnL_93;
        public Button btnL_89;
        public Button btnL_92;
        public Button btnL_91;
        public CheckBox chkBoxL_91;
        public Button btnL_88;
        public CheckBox chkBoxL_95;
        public CheckBox chkBoxL_92;
        public Button btnL_87;
        public CheckBox chkBoxL_94;
        public Button btnL_86;
        public CheckBox chkBoxL_93;
        public Button btnL_85;
        public Button btnL_84;
        public Button btnL_83;
        public Button btnL_82;
        public Button btnL_81;
        public CheckBox chkBoxL_81;
        public CheckBox chkBoxL_85;
        public CheckBox chkBoxL_82;
        public CheckBox chkBoxL_84;
        public CheckBox chkBoxL_83;
        public CheckBox chkBoxL_50;
        public CheckBox chkBoxL_59;
        public CheckBox chkBoxL_58;
        public CheckBox chkBoxL_49;
        public CheckBox chkBoxL_57;
        public CheckBox chkBoxL_56;
        public CheckBox chkBoxL_48;
        public Button btnL_59;
        public CheckBox chkBoxL_47;
        public Button btnL_58;
        public Button btnL_57;
        public CheckBox chkBoxL_46;
        public Button btnL_56;
        public Button btnL_55;
        public Button btnL_50;
        public Button btnL_54;
        public Button btnL_53;
        public Button btnL_49;
        public Button btnL_52;
        public Button btnL_51;
        public CheckBox chkBoxL_51;
        public Button btnL_48;
        public CheckBox chkBoxL_55;
        public CheckBox chkBoxL_52;
        public Button btnL_47;
        public CheckBox chkBoxL_54;
        public Button btnL_46;
        public CheckBox chkBoxL_53;
        public Button btnL_45;
        public Button btnL_44;
        public Button btnL_43;
        public Button btnL_42;
        public Button btnL_41;
        public CheckBox chkBoxL_41;
        public CheckBox chkBoxL_45;
        public CheckBox chkBoxL_42;
        public CheckBox chkBoxL_44;
        public CheckBox chkBoxL_43;
        private Button btnAlleLeuchtenOn;
        private Button btnAlleLeuchtenOff;
        private Label lblAllLamps;
        /// <summary>
        /// Each combo holds two entries. Index 0 is the localized participant text and index 1 is
        /// "NEA_SKUE". The handlers test SelectedIndex against these two values.
        /// </summary>
        private ComboBox cBox_1;
        private ComboBox cBox_2;
        private ComboBox cBox_3;
        private ComboBox cBox_4;
        private ComboBox cBox_5;
        private ComboBox cBox_6;
        private ComboBox cBox_7;
        private ComboBox cBox_8;
        private ComboBox cBox_9;
        private ComboBox cBox_10;
        private ComboBox cBox_15;
        private ComboBox cBox_14;
        private ComboBox cBox_13;
        private ComboBox cBox_12;
        private ComboBox cBox_11;
        private ComboBox cBox_20;
        private ComboBox cBox_19;
        private ComboBox cBox_18;
        private ComboBox cBox_17;
        private ComboBox cBox_16;
        private ComboBox cBox_25;
        private ComboBox cBox_24;
        private ComboBox cBox_23;
        private ComboBox cBox_22;
        private ComboBox cBox_21;
        private ComboBox cBox_50;
        private ComboBox cBox_49;
        private ComboBox cBox_48;
        private ComboBox cBox_47;
        private ComboBox cBox_46;
        private ComboBox cBox_45;
        private ComboBox cBox_44;
        private ComboBox cBox_43;
        private ComboBox cBox_42;
        private ComboBox cBox_41;
        private ComboBox cBox_40;
        private ComboBox cBox_39;
        private ComboBox cBox_38;
        private ComboBox cBox_37;
        private ComboBox cBox_36;
        private ComboBox cBox_35;
        private ComboBox cBox_34;
        private ComboBox cBox_33;
        private ComboBox cBox_32;
        private ComboBox cBox_31;
        private ComboBox cBox_30;
        private ComboBox cBox_29;
        private ComboBox cBox_28;
        private ComboBox cBox_27;
        private ComboBox cBox_26;
        private ComboBox cBox_75;
        private ComboBox cBox_74;
        private ComboBox cBox_73;
        private ComboBox cBox_72;
        private ComboBox cBox_71;
        private ComboBox cBox_70;
        private ComboBox cBox_69;
        private ComboBox cBox_68;
        private ComboBox cBox_67;
        private ComboBox cBox_66;
        private ComboBox cBox_65;
        private ComboBox cBox_64;
        private ComboBox cBox_63;
        private ComboBox cBox_62;
        private ComboBox cBox_61;
        private ComboBox cBox_60;
        private ComboBox cBox_59;
        private ComboBox cBox_58;
        private ComboBox cBox_57;
        private ComboBox cBox_56;
        private ComboBox cBox_55;
        private ComboBox cBox_54;
        private ComboBox cBox_53;
        private ComboBox cBox_52;
        private ComboBox cBox_51;
        private ComboBox cBox_99;
        private ComboBox cBox_98;
        private ComboBox cBox_97;
        private ComboBox cBox_96;
        private ComboBox cBox_95;
        private ComboBox cBox_94;
        private ComboBox cBox_93;
        private ComboBox cBox_92;
        private ComboBox cBox_91;
        private ComboBox cBox_90;
        private ComboBox cBox_89;
        private ComboBox cBox_88;
        private ComboBox cBox_87;
        private ComboBox cBox_86;
        private ComboBox cBox_85;
        private ComboBox cBox_84;
        private ComboBox cBox_83;
        private ComboBox cBox_82;
        private ComboBox cBox_81;
        private ComboBox cBox_80;
        private ComboBox cBox_79;
        private ComboBox cBox_78;
        private ComboBox cBox_77;
        private ComboBox cBox_76;
        private Label lblLineType;
        private Panel pnlAllLampsOnOff;
        private Panel pnlLamps;
        private Panel pnlVisualisation;
        private RadioButton radBtn2400BAUD;
        private Label lblAdresse;
        public NumBox_II nboxAdresse;
        private Button btnTeilbereich;

        /// <summary>
        /// Receives the one-based lamp number parsed from the clicked button's name.
        /// </summary>
        public delegate void ButtonClickHandler(int lNumber);
        public event ButtonClickHandler _buttonClicked;

        /// <summary>
        /// Receives the one-based lamp number, the new checked state and the current text of that
        /// lamp's combo box.
        /// </summary>
        public delegate void LampStateChangedHandler(int lNumber, bool newState, string cBoxText);
        public event LampStateChangedHandler _lampStateChanged;

        /// <summary>
        /// Raised at the end of cBoxLampTypeChanged with a zero-based index (lamp number − 1), not
        /// the lamp number.
        /// </summary>
        public delegate void SetLampNameHandler(int lNumber, string cBoxText);
        public event SetLampNameHandler _lampNameChanged;

        /// <summary>
        /// Receives nboxAdresse's text converted to an integer, only for edits that did not come
        /// from setRTGadress.
        /// </summary>
        public delegate void RTGadressChangedHandler(int adress);
        public event RTGadressChangedHandler _rtgAdressChanged;

        /// <summary>
        /// Receives the line number, the one-based number of the first lamp of the changed block,
        /// and the new node text.
        /// </summary>
        public delegate void ChangeTreeNodename(int lineNr, int lampNr, string newName);
        public event ChangeTreeNodename _changeTreetNodeName;


        /// <summary>
        /// Filled in lamp order by the Init*List methods, so entry k belongs to lamp k + 1 as long
        /// as all 99 names are found.
        /// </summary>
        List<CheckBox> checkBox_array = new List<CheckBox>();
        List<ComboBox> comboBox_array = new List<ComboBox>();
        List<Button> button_array = new List<Button>();

        /// <summary>
        /// Re-entrancy guard. cBoxLampTypeChanged sets other combos' SelectedIndex itself, and this
        /// flag makes those nested calls return at once.
        /// </summary>
        private bool changeComboBoxState = true;

        /// <summary>
        /// While true, InitComboBoxEntrys selects index 0 instead of restoring the previous
        /// selection. It is true through the constructor and during changeLanguage.
        /// </summary>
        private bool initializsing = true;
        /// <summary>
        /// While true, nboxAdresse_TextChanged does not raise _rtgAdressChanged. It starts true so
        /// changes during construction are ignored, and setRTGadress sets it around its own write.
        /// </summary>
        private bool changeRTGadress = true;

        /// <summary>
        /// The one-based line number taken from setLineStr. It stays 0 until a string with a second
        /// token arrives. The NEA_SKUE branch of cBoxLampTypeChanged indexes Leuchten[lineNr - 1],
        /// so it needs a line to be set first.
        /// </summary>
        private int lineNr = 0;
        /// <summary>
        /// Callers set this true to make cBoxLampTypeChanged ignore selection changes entirely.
        /// </summary>
        public bool lineChange = false;

        private IContainer components = null;

        public NEA300BAUDLeuchten()
        {
            InitializeComponent();

            // The three lists must be built before any handler or the all-on/off buttons use them
            // by index.
            InitCheckBoxList();
            InitComboBoxList();
            InitButtonList();
            InitLanguage();



            // Both guards are cleared only after setup, so changes made while building the control
            // raise no events.
            initializsing = false;
            changeRTGadress = false;
        }

        private void InitLanguage()
        {
            InitComboBoxEntrys();

            lblAllLamps.Text = CTexte.Dict_Alle_Leuchten[GlobalVar.Sprache];
            btnTeilbereich.Text = CTexte.Dict_Teilbereich[GlobalVar.Sprache];
            lblAdresse.Text = "RTG " + CTexte.Dict_Adresse[GlobalVar.Sprache];
        }

        /// <summary>
        /// Rebuilds the two entries of every combo in pnlLamps. Clearing the items loses the
        /// selection, so the old index is saved first and restored afterwards, or reset to 0 while
        /// initializsing is true. Every combo is enabled again here.
        /// </summary>
        private void InitComboBoxEntrys()
        {
            foreach (Control c in pnlLamps.Controls)
            {
                if (c is ComboBox)
                {
                    ComboBox cBox = c as ComboBox;
                    cBox.Enabled = true;
                    int index = cBox.SelectedIndex;

                    cBox.Items.Clear();

                    cBox.Items.Add(CTexte.Dict_Teilnehmer[GlobalVar.Sprache]);
                    cBox.Items.Add("NEA_SKUE");

                    if (initializsing) cBox.SelectedIndex = 0;
                    else cBox.SelectedIndex = index;
                }
            }
        }

        /// <summary>
        /// Walks indices 0 to 98, which assumes each list holds all 99 lamps. Each checkbox is set
        /// to the state, and its button is enabled only when the lamp is on.
        /// </summary>
        private void changeAllButtonCheckboxStates(bool state)
        {
            for (int i = 0; i < 99; i++)
            {
                checkBox_array[i].Checked = state;
                button_array[i].Enabled = state;
            }
        }

        private void checkBox_CheckChanged(object sender, EventArgs e)
        {
            CheckBox cBox = (CheckBox)sender;
            string[] str = cBox.Name.Split('_'); //chkBoxL_1

            // Laufvariable 1...99
            int i = System.Convert.ToInt16(str[1]);

            // A lamp's button can be used only while its checkbox is checked. For example,
            // chkBoxL_7 gives i = 7, which maps to button_array[6], which is btnL_7.
            button_array[(i - 1)].Enabled = cBox.Checked;

            _lampStateChanged?.Invoke(System.Convert.ToInt32(str[1]), cBox.Checked, comboBox_array[(i - 1)].Text);
        }

        private void btnAlleLeuchtenOn_Click(object sender, EventArgs e)
        {
            changeAllButtonCheckboxStates(true);
        }

        private void btnAlleLeuchtenOff_Click(object sender, EventArgs e)
        {
            changeAllButtonCheckboxStates(false);
        }

        private void btnLampClicked(object sender, EventArgs e)
        {
            Button b = (Button)sender;

            string[] str = b.Name.Split('_'); //btnL_1

            // The number comes from the button name, so btnL_12 reports 12.
            _buttonClicked(System.Convert.ToInt32(str[1]));
        }

        /// <summary>
        /// lamp and cBox are control names, such as "chkBoxL_3" and "cBox_3". Find returns an empty
        /// array for a name that does not exist, in which case nothing changes. The combo is forced
        /// to the participant entry and locked.
        /// </summary>
        public void setLampState(string lamp, string cBox, bool state, CNEAteilnehmer.eTyp type)
        {
            Control[] c = this.pnlLamps.Controls.Find(lamp, false);

            foreach (CheckBox c2 in c)
            {
                c2.Checked = state;
                c2.Enabled = true;
            }


            Control[] c3 = this.pnlLamps.Controls.Find(cBox, false);

            foreach (ComboBox c4 in c3)
            {
                c4.SelectedIndex = 0;
                c4.Enabled = false;
            }

        }

        /// <summary>
        /// Marks lamp number lamp and the three lamps after it as an NEA_SKUE block (on) or frees
        /// the followers (off).
        /// </summary>
        public void setNeaSkueState(int lamp, bool state)
        {
            Console.WriteLine("Lamp: " + lamp + " State: " + state.ToString());
            string lampname = "chkBoxL_" + lamp;
            string cBoxName = "cBox_" + lamp;

            Control[] lamps = this.pnlLamps.Controls.Find(lampname, false);
            Control[] combos = this.pnlLamps.Controls.Find(cBoxName, false);

            foreach(CheckBox C in lamps) C.Checked = state;
            // This if has no braces and governs only the foreach below. So the lamp's own combo is
            // set to NEA_SKUE and locked only when state is true; when state is false, the combo
            // keeps its selection and enabled state.
            if(state)

            foreach (ComboBox C in combos)
            {
                C.SelectedIndex = 1;
                C.Enabled = false;
            }



            // The three following lamps, for example lamp 5 → 6, 7 and 8. Near the end, lamp 98
            // touches only 99, because Find returns empty arrays for "chkBoxL_100" and
            // "chkBoxL_101".
            for (int i = lamp + 1; i < lamp + 4; i++)
            {
                //hier kommen die weitern leuchten NEA skue
                //sperren für benutzer und checked wenn skue aktiviert ist
                lampname = "chkBoxL_" + i;
                cBoxName = "cBox_" + i;

                lamps = this.pnlLamps.Controls.Find(lampname, false);
                combos = this.pnlLamps.Controls.Find(cBoxName, false);

                foreach (CheckBox C in lamps)
                {
                    C.Checked = state;
                    // Follower checkboxes are locked while the block is active and unlocked again
                    // when state is false. Their combos are changed only when state is true.
                    C.Enabled = !state;
                }
                if (state)
                {
                    foreach (ComboBox C in combos)
                    {
                        C.SelectedIndex = 1;
                        C.Enabled = false;
                    }
                }
            }


        }

        public void setLineStr(string str)
        {
            lblLineType.Text = str;

            string[] strArr = str.Split(' ');

            if (strArr.Length > 1) lineNr = System.Convert.ToInt16(strArr[1]);
        }

        /// <summary>
        /// Shows either the lamp panels or the visualisation panel, never both.
        /// </summary>
        public void hideLamps()
        {
            pnlAllLampsOnOff.Visible = false;
            pnlLamps.Visible = false;
            pnlVisualisation.Visible = true;
        }

        public void showLamps()
        {
            pnlAllLampsOnOff.Visible = true;
            pnlLamps.Visible = true;
            pnlVisualisation.Visible = false;
        }

        /// <summary>
        /// Writing the text would normally be treated as a user edit. Raising changeRTGadress
        /// around the write makes nboxAdresse_TextChanged return early, so an address pushed in
        /// from outside is not reported back through _rtgAdressChanged.
        /// </summary>
        public void setRTGadress(int value)
        {
            changeRTGadress = true;
            nboxAdresse.Text = value.ToString();
            changeRTGadress = false;
        }

        private void cBoxLampTypeChanged(object sender, EventArgs e)
        {
            if (lineChange) return;

            // Nested calls from the SelectedIndex writes below land here and stop. Only the
            // outermost change updates the block.
            if (!changeComboBoxState) return;
            changeComboBoxState = false;

            ComboBox cBox = sender as ComboBox;


            string[] str = cBox.Name.Split('_');

            // Laufvariable 1...99
            int i = System.Convert.ToInt16(str[1]);
            // The block runs from lamp i up to but excluding end. For i = 10, end = 13 and j =
            // 9..11 covers lamps 10 to 12. For i = 98, end is clamped to 99 and i is moved to 96,
            // so j = 95..98 covers lamps 96 to 99 and the tree event reports lamp 96.
            int end = i + 3;
            if (end > 99)
            {
                end = 99;
                i = 96;
            }

            if (cBox.SelectedIndex == 1) //NEAskue
            {
                for (int j = i - 1; j < end; j++)
                {
                    comboBox_array[j].SelectedIndex = 1;
                    comboBox_array[j].Enabled = false;

                    checkBox_array[j].Checked = true;
                    // The first lamp of the block stays user-checkable; only the followers are
                    // locked.
                    if (j != i - 1) checkBox_array[j].Enabled = false;

                    // Each lamp of the block is stored as NEA_SKUE in the line's lamp table,
                    // indexed by zero-based line and lamp.
                    GlobalVar.AnlNEA.Leuchten[lineNr - 1][j].Ltyp = CNEAteilnehmer.eTyp.NEAskue;

                }
                comboBox_array[i - 1].Enabled = false;

                // Renames the tree entry for the block's first lamp.
                _changeTreetNodeName(lineNr, i, "NEA_SKUE");
            }
            else if (cBox.SelectedIndex == 0) // Teilnehmer
            {
                // Walks the block backwards and frees only the lamps still marked NEA_SKUE. The
                // sender itself already has index 0, so it is skipped unless the end clamp moved
                // i.
                for (int j = end - 1; j >= (i - 1); j--)
                {
                    if (comboBox_array[j].SelectedIndex == 1)
                    {
                        checkBox_array[j].Checked = false;
                        comboBox_array[j].SelectedIndex = 0;
                        checkBox_array[j].Enabled = true;
                        // A freed combo is left disabled after being reset to the participant
                        // entry.
                        comboBox_array[j].Enabled = false;
                        GlobalVar.AnlNEA.Leuchten[lineNr - 1][j].Ltyp = CNEAteilnehmer.eTyp.Unbelegt;
                    }
                }

                // The type of the first lamp and the tree name are updated only once a line number
                // is known.
                if (lineNr > 0)
                {
                    GlobalVar.AnlNEA.Leuchten[lineNr - 1][i - 1].Ltyp = CNEAteilnehmer.eTyp.TeilnehmerNEA;

                    _changeTreetNodeName(lineNr, i, CTexte.Dict_Teilnehmer[GlobalVar.Sprache]);
                }
            }
            // Reports the zero-based index of the block's first lamp along with its combo's
            // current text.
            _lampNameChanged?.Invoke(i - 1, comboBox_array[(i - 1)].Text);

            // The guard is reset only here, at the end of the outermost call.
            changeComboBoxState = true;
        }


        private void InitCheckBoxList()
        {
            // Searches names 1 to 99 in order. A name that is not found is skipped, which would
            // shift every later entry down by one.
            for (int i = 1; i <= 99; i++)
            {
                string lampname = "chkBoxL_" + i;

                Control[] c = this.pnlLamps.Controls.Find(lampname, false);

                foreach (CheckBox c2 in c)
                {
                   
                    checkBox_array.Add(c2);

                }
            }
        }

        private void InitComboBoxList()
        {
            for (int i = 1; i <= 99; i++)
            {
                string lampname = "cBox_" + i;

                Control[] c = this.pnlLamps.Controls.Find(lampname, false);

                foreach (ComboBox c2 in c)
                {
                    
                    comboBox_array.Add(c2);
                    // The Simple style shows the item list permanently instead of as a drop-down.
                    c2.DropDownStyle = ComboBoxStyle.Simple;

                }
            }
        }

        private void InitButtonList()
        {
            for (int i = 1; i <= 99; i++)
            {
                string lampname = "btnL_" + i;

                Control[] c = this.pnlLamps.Controls.Find(lampname, false);

                foreach (Button c2 in c)
                {
                    
                    button_array.Add(c2);

                }
            }
        }

        private void nboxAdresse_TextChanged(object sender, EventArgs e)
        {
            // Ignores text set by setRTGadress and during construction.
            if (changeRTGadress) return;

            // Text that is not a whole number makes Convert.ToInt32 throw here.
            _rtgAdressChanged(System.Convert.ToInt32(((NumBox_II)sender).Text));
        }

        private void btnTeilbereich_Click(object sender, EventArgs e)
        {
            // Opens a modal dialog for the current line number and blocks until it is closed.
            LampSubregionSetterNEA lvs = new LampSubregionSetterNEA((int)lineNr);
            lvs.ShowDialog();
        }

        /// <summary>
        /// lNumber is a zero-based list index, so lamp 1 is addLamp(0).
        /// </summary>
        public void addLamp(int lNumber)
        {
            checkBox_array[lNumber].Checked = true;
        }

        public void changeLanguage()
        {
            // With initializsing set, InitComboBoxEntrys resets every combo to index 0 instead of
            // restoring its selection.
            initializsing = true;
            InitLanguage();
            initializsing = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
