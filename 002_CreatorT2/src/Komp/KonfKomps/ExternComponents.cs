/*
 * Lets the user pick a kind of external component for a device configuration and edit one settings
 * control per component in a grid. The constructor builds the RIF panel and the quantity control,
 * then SetNewConfig stores the config and calls InitializeView, which shows the buttons that fit
 * the device type and clicks a default one. ButtonList_clicked sets selectedComponentType and
 * maxComponentCount, rebuilds the grid with InitTableLayoutPanel1 and loads the stored values with
 * activateExternComponentKonfig. Edits in a grid control come back through events whose handlers
 * map the 1-based component number to a 0-based LinkData index in the config.
 */
using CreatorT2.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CreatorT2.Komp.KonfKomps {
    public partial class ExternComponents : UserControl {
        /// <summary>
        /// Component type that the grid controls and the event handlers read and write in the
        /// config; set by a button click or a TLS type change.
        /// </summary>
        private TypeDictionary.EComponentType selectedComponentType;
        /// <summary>
        /// Number of grid controls InitTableLayoutPanel1 builds, and the highest component number
        /// activateExternComponentKonfig loads, so it must be set before either is called.
        /// </summary>
        private int maxComponentCount;
        private RIFNEW rif = null;
        private QuantityComponent quantity = null;
        private bool centralDimming = false;
        /// <summary>
        /// True only while the constructor runs, so the quantity events are subscribed once even
        /// though later SetNewConfig calls run InitializeView again.
        /// </summary>
        private bool firstStart = true;
        private DeviceConfig myConfig = null;
        private int lang = 1;
        /// <summary>
        /// True for TLS5, where a TLS time entered for one component is shown on every displayed
        /// control.
        /// </summary>
        private bool linkAllComponents = false;

        /// <summary>
        /// rif and quantity must exist before SetNewConfig, because it passes the config to both.
        /// </summary>
        public ExternComponents(DeviceConfig config) {
            InitializeComponent();
            this.rif = new RIFNEW(config);
            this.quantity = new QuantityComponent(config);
            // Only the quantity control lives in the left panel; the RIF panel is added to
            // contentPanel2 when its button is clicked.
            this.contentPanel.Controls.Add(this.quantity);
            this.SetNewConfig(config);
            this.firstStart = false;
        }

        /// <summary>
        /// Can be called again with another config; both child controls get it before the view is
        /// rebuilt.
        /// </summary>
        public void SetNewConfig(DeviceConfig config) {
            this.myConfig = config;
            this.rif.SetConfig(this.myConfig);
            this.quantity.SetConfig(this.myConfig);
            this.InitializeView();
        }

        public void InitializeView() {

            // All buttons are hidden first, so only those switched on for the device type below
            // are shown.
            btnDPUE.Visible = false;
            btnLSA3.Visible = false;
            btnLSA8.Visible = false;
            btnRIF.Visible = false;
            btnTLS.Visible = false;

            if (firstStart == true) {
                quantity._tlsTypeChanged += Tls__tlsTypeChanged;
                quantity._numberChanged += new QuantityComponent.NumberChanged(componentQuantityChanged);
            }

            // In each branch the grid is first cleared through InitTableLayoutPanel1, then a
            // PerformClick selects a default button, which sets the real count and rebuilds the
            // grid. For CLS_Fusion, checkForCentralDimming then selects LSA8 or LSA3 depending on
            // central dimming.
            switch (myConfig.DeviceType) {
                case TypeDictionary.EDeviceType.CLS_Fusion:
                    btnDPUE.Visible = true;
                    btnLSA3.Visible = true;
                    btnLSA3.Enabled = !myConfig.CentralDimming;
                    btnLSA8.Visible = true;
                    btnRIF.Visible = true;
                    InitTableLayoutPanel1(TypeDictionary.EComponentType.EMPTY);
                    maxComponentCount = 0;
                    btnLSA3.PerformClick();
                    this.checkForCentralDimming(myConfig.CentralDimming);
                    break;

                case TypeDictionary.EDeviceType.CPS48:
                case TypeDictionary.EDeviceType.CPS48_US:
                    btnDPUE.Visible = true;
                    btnLSA8.Visible = true;
                    btnRIF.Visible = true;
                    btnTLS.Visible = true;
                    InitTableLayoutPanel1(TypeDictionary.EComponentType.EMPTY);
                    // CPS48 variants default to DPUE and are the only device types that show the
                    // TLS button.
                    btnDPUE.PerformClick();
                    break;

                case TypeDictionary.EDeviceType.CPSMIX:
                case TypeDictionary.EDeviceType.CPSDER:
                case TypeDictionary.EDeviceType.CPS48_1:
                case TypeDictionary.EDeviceType.CPS48_1_US:
                case TypeDictionary.EDeviceType.CPS64:
                case TypeDictionary.EDeviceType.CPS64_US:
                case TypeDictionary.EDeviceType.CPS_Fusion:
                case TypeDictionary.EDeviceType.CPS_Fusion_US:
                case TypeDictionary.EDeviceType.NEA_Fusion:
                    btnDPUE.Visible = true;
                    btnLSA3.Visible = true;
                    btnLSA8.Visible = true;
                    btnRIF.Visible = true;
                    InitTableLayoutPanel1(TypeDictionary.EComponentType.EMPTY);
                    maxComponentCount = 0;
                    btnLSA3.PerformClick();
                    break;

                default:
                    // For any other device type the buttons stay hidden and the grid stays empty.
                    MessageBox.Show("ExternComponents.cs >>> " + myConfig.DeviceType.ToString() + " <<< nicht implementiert!");
                    break;
            }
            // Reapplies the current language to the child controls and to the grid controls just
            // created.
            this.ChangeLanguage(lang);

        }

        /// <summary>
        /// Raised by the quantity control. TLS5 allows one component with linked times, and plain
        /// TLS allows up to three with separate times. The grid is rebuilt for that type, the
        /// config switches its TLS entries, and the stored values are loaded.
        /// </summary>
        private void Tls__tlsTypeChanged(bool isTLS5) {
            if (isTLS5) {
                this.maxComponentCount = 1;
                this.linkAllComponents = true;
            } else {
                this.maxComponentCount = 3;
                this.linkAllComponents = false;
            }

            TypeDictionary.EComponentType EXTcomponent =isTLS5?TypeDictionary.EComponentType.TLS5: TypeDictionary.EComponentType.TLS;

            this.selectedComponentType = EXTcomponent;
            this.InitTableLayoutPanel1(EXTcomponent);
            this.myConfig.ChangeTLS(EXTcomponent);
            this.activateExternComponentKonfig();
        }

        private void Activ__checkChanged(bool state) {
            this.myConfig.GetRIF().Activ = state;
        }

        /// <summary>
        /// The highlight color marks the selected button, so this repeats the RIF click only when
        /// RIF is already selected.
        /// </summary>
        public void ClickActivComponentBtn() {
            if (this.btnRIF.BackColor == Color.CornflowerBlue) {
                this.btnRIF.PerformClick();
            }
        }

        /// <summary>
        /// Forwards the language to the RIF panel, the quantity control and every grid control;
        /// other controls in the grid are skipped.
        /// </summary>
        public void ChangeLanguage(int newLang) {
            this.lang = newLang;
            this.rif.ChangeLanguage(this.lang);
            this.quantity.ChangeLanguage(this.lang);

            for (int i = 0; i < this.tableLayoutPanel1.Controls.Count; i++) {
                if (tableLayoutPanel1.Controls[i] is ExternComponentKonfig) {
                    (tableLayoutPanel1.Controls[i] as ExternComponentKonfig).ChangeLanguage();
                }
            }
        }

        /// <summary>
        /// Stores the flag, then clicks LSA8 when dimming is on (which then allows one LSA8) and
        /// LSA3 otherwise.
        /// </summary>
        public void checkForCentralDimming(bool dimming) {
            this.centralDimming = dimming;
            this.quantity.Visible = !this.centralDimming;
            if (this.centralDimming) {
                this.btnLSA8.PerformClick();
            } else {
                this.btnLSA3.PerformClick();
            }
        }

        private Color btnBackColor = Color.Transparent;
        /// <summary>
        /// ClickActivComponentBtn compares against this color to tell which button is selected.
        /// </summary>
        private Color btnSelectedColor = Color.CornflowerBlue;

        /// <summary>
        /// Enables the grid controls numbered up to number and disables the rest. N is parsed from
        /// the name "compConfig_N"; for example, with three controls and number 2, compConfig_3 is
        /// disabled. A name that fails to parse is logged and that control is left as it is. The
        /// config then activates that many components of the selected type.
        /// </summary>
        private void componentQuantityChanged(int number) {
            for (int i = 0; i < this.tableLayoutPanel1.Controls.Count; i++) {
                if (tableLayoutPanel1.Controls[i] is ExternComponentKonfig) {
                    try {
                        int componentNumber = Convert.ToInt16(tableLayoutPanel1.Controls[i].Name.Split('_')[1]);
                        if (componentNumber > number) {
                            tableLayoutPanel1.Controls[i].Enabled = false;
                        } else {
                            tableLayoutPanel1.Controls[i].Enabled = true;
                        }
                    } catch (Exception e) {
                        Console.WriteLine(e.Message);
                    }
                }
            }
            this.myConfig.ActivateExternComponents(this.selectedComponentType, number);
        }

        #region Button Click Event

        private void ButtonList_clicked(object sender, EventArgs e) {
            // The designer puts only the five buttons in this panel, so the cast in foreach holds.
            foreach (Button button in this.buttonTableLayoutPanel.Controls) {
                button.BackColor = this.btnBackColor;
            }

            var s = sender as Button;
            s.BackColor = this.btnSelectedColor;

            // Restores grid and quantity visibility, which an earlier RIF click hides.
            this.tableLayoutPanel1.Visible = true;
            this.quantity.Visible = true;
            switch (s.Name) {
                case "btnLSA3":
                    this.selectedComponentType = TypeDictionary.EComponentType.LSA3;
                    this.maxComponentCount = 8;
                    break;

                case "btnLSA8":
                    this.selectedComponentType = TypeDictionary.EComponentType.LSA8;
                    this.maxComponentCount = this.centralDimming ? 1 : 3;
                    break;

                case "btnDPUE":
                    this.selectedComponentType = TypeDictionary.EComponentType.DPUE;
                    this.maxComponentCount = 31;
                    break;

                // RIF shows its own panel instead of the grid, so the rebuild at the end is
                // skipped.
                case "btnRIF":
                    this.selectedComponentType = TypeDictionary.EComponentType.RIF;
                    this.contentPanel2.Controls.Add(this.rif);
                    this.maxComponentCount = 1;
                    this.tableLayoutPanel1.Visible = false;
                    this.quantity.Visible = false;
                    break;

                case "btnTLS":
                    // The type comes from the first stored TLS entry, or plain TLS if none exists;
                    // for example, a stored TLS5 gives a count of 1, and plain TLS gives 3.
                    this.selectedComponentType = this.myConfig.tlsList.Count > 0 ? this.myConfig.tlsList[0].ExternComponent : TypeDictionary.EComponentType.TLS;
                    this.maxComponentCount = this.selectedComponentType == TypeDictionary.EComponentType.TLS ? 3 : 1;
                    break;

                default:
                    // An unknown button name returns before the quantity control or the grid are
                    // touched.
                    MessageBox.Show(s.Name + " not implemented!");
                    return;
            }

            // The quantity control is told the type even for RIF, where it is hidden.
            this.quantity.SetComponentType(this.selectedComponentType);

            if (this.tableLayoutPanel1.Visible) {
                this.InitTableLayoutPanel1(this.selectedComponentType);
                this.activateExternComponentKonfig();
            }
        }

        /// <summary>
        /// Walks the grid controls in order, keeping a 0-based LinkData index that advances once
        /// per settings control; for example, compConfig_2 reads index 1. Each control within
        /// maxComponentCount is enabled by its data's Activ flag. Active controls also get
        /// destination, NAUV and TLS time.
        /// </summary>
        private void activateExternComponentKonfig() {
            int selectedControls = 0;
            int activeControls = 0;
            TypeDictionary.EComponentType externComp = TypeDictionary.EComponentType.EMPTY;

            for (int i = 0; i < this.tableLayoutPanel1.Controls.Count; i++) {
                if (tableLayoutPanel1.Controls[i] is ExternComponentKonfig) {
                    try {
                        int componentNumber = Convert.ToInt16(tableLayoutPanel1.Controls[i].Name.Split('_')[1]);
                        // Controls numbered above the limit are not loaded, but the index still
                        // advances for them.
                        if (componentNumber <= this.maxComponentCount) {
                            LinkData data = this.myConfig.GetLinkData(selectedControls, this.selectedComponentType);
                            // With no stored data, the control keeps its built state, and the
                            // index advances so later controls stay aligned.
                            if (data == null) {
                                selectedControls++;
                                continue;
                            }
                            externComp = data.ExternComponent;
                            tableLayoutPanel1.Controls[i].Enabled = data.Activ;

                            if (data.Activ == true) {
                                activeControls++;
                            }


                            // DPUE controls show a CAN state instead of an IB value, which matches
                            // InitTableLayoutPanel1 wiring no IB event for DPUE.
                            if (this.selectedComponentType != TypeDictionary.EComponentType.DPUE) {
                                (tableLayoutPanel1.Controls[i] as ExternComponentKonfig).SetIB(data.IB);
                            } else {
                                if (data.Activ == true) {
                                    (tableLayoutPanel1.Controls[i] as ExternComponentKonfig).SetCAN(data.CAN);
                                }
                            }

                            if (data.Activ == true) {
                                (tableLayoutPanel1.Controls[i] as ExternComponentKonfig).SetDestination(data.Destination);
                                (tableLayoutPanel1.Controls[i] as ExternComponentKonfig).SetNAUV(data.NAUV);
                                (tableLayoutPanel1.Controls[i] as ExternComponentKonfig).SetTlsInitTime(data.TlsTime);
                            }
                        }
                        // An exception before this line leaves the index unadvanced for that
                        // control.
                        selectedControls++;

                    } catch (Exception e) {
                        Console.WriteLine(e.Message);
                    }
                }
            }
        }

        #endregion Button Click Event

        /// <summary>
        /// Clears the grid and creates maxComponentCount settings controls numbered from 1. Each is
        /// named "compConfig_N", which the other methods parse. Controls fill each column top to
        /// bottom, with 11 rows per column, matching the designer's 11 rows and 3 columns. For
        /// example, 31 DPUE controls fill columns 0 and 1 and rows 0 to 8 of column 2. A count of 0
        /// leaves the grid empty.
        /// </summary>
        private void InitTableLayoutPanel1(TypeDictionary.EComponentType cType) {
            int columnNumber = 0;
            int rowNumber = 0;

            this.tableLayoutPanel1.Controls.Clear();
            this.tableLayoutPanel1.Visible = true;
            int width = 0;
            for (int i = 0; i < this.maxComponentCount; i++) {
                ExternComponentKonfig ctrl = new ExternComponentKonfig(i + 1, cType, myConfig);
                ctrl.Name = "compConfig_" + (i + 1);

                width = ctrl.Width;
                ctrl._destinationChanged += new ExternComponentKonfig.DestinationChanged(tmp__destinationChanged);
                ctrl._nauvChanged += new ExternComponentKonfig.NAUVChanged(tmp__nauvChanged);
                ctrl._tlsTimeChanged += tmp__tlsTimeChanged;
                ctrl._canStateChanged += Tmp__canStateChanged;

                // DPUE controls get no IB handler; their IB is not edited per control.
                if (cType != TypeDictionary.EComponentType.DPUE) {
                    ctrl._ibChanged += new ExternComponentKonfig.IBChanged(tmp__ibChanged);
                }  
                this.tableLayoutPanel1.Controls.Add(ctrl, columnNumber, rowNumber);

                rowNumber++;
                // After row 10, placement moves to the top of the next column.
                if (rowNumber >= 11) {
                    columnNumber++;
                    rowNumber = 0;
                }
            }
        }

        /// <summary>
        /// Like the other per-control handlers, maps the 1-based compNr to index compNr - 1 in the
        /// selected type's link data and ignores a missing entry.
        /// </summary>
        private void Tmp__canStateChanged(int compNr, bool state) {
            LinkData data = this.myConfig.GetLinkData(compNr - 1, this.selectedComponentType);
            if (data != null) data.CAN = state;
        }

        /// <summary>
        /// The config stores the time, passing the link flag. When times are linked, the stored
        /// time of the changed component is read back, or the entered time is used if it has no
        /// data. That time is then pushed to every displayed control within the limit, so they all
        /// show the same value.
        /// </summary>
        private void tmp__tlsTimeChanged(int compNr, int time) {
            this.myConfig.SetTLSTime(compNr, time, this.linkAllComponents);

            if (this.linkAllComponents) {
                LinkData data = this.myConfig.GetLinkData(compNr - 1, this.selectedComponentType);
                int tlsTimeMem = data != null ? data.TlsTime : time;
                int selectedControls = 0;

                for (int i = 0; i < this.tableLayoutPanel1.Controls.Count; i++) {
                    if (this.tableLayoutPanel1.Controls[i] is ExternComponentKonfig) {
                        try {
                            int componentNumber = Convert.ToInt16(tableLayoutPanel1.Controls[i].Name.Split('_')[1]);
                            if (componentNumber <= this.maxComponentCount) {
                                data = this.myConfig.GetLinkData(selectedControls, this.selectedComponentType);
                                (tableLayoutPanel1.Controls[i] as ExternComponentKonfig).SetTlsInitTime(tlsTimeMem);
                            }
                            selectedControls++;
                        } catch (Exception e) {
                            Console.WriteLine(e.Message);
                        }
                    }
                }
            }
        }

        private void tmp__nauvChanged(int compNr, bool state) {
            LinkData data = this.myConfig.GetLinkData(compNr - 1, this.selectedComponentType);
            if (data != null) data.NAUV = state;
        }

        private void tmp__ibChanged(int compNr, int ib) {
            LinkData data = this.myConfig.GetLinkData(compNr - 1, this.selectedComponentType);
            if (data != null) data.IB = ib;
        }

        private void tmp__destinationChanged(int compNr, string str) {
            LinkData data = this.myConfig.GetLinkData(compNr - 1, this.selectedComponentType);
            if (data != null) data.Destination = str;
        }

        /// <summary>
        /// Writes the same IB to all 31 DPUE link entries. DPUE_IB3 is set only when that value is
        /// 3.
        /// </summary>
        private void dpue__IBChanged(int number) {
            for (int i = 0; i < 31; i++) {
                LinkData data = this.myConfig.GetLinkData(i, TypeDictionary.EComponentType.DPUE);
                data.IB = number;
            }
            if (number == 3) {
                this.myConfig.DPUE_IB3 = true;
            } else {
                this.myConfig.DPUE_IB3 = false;
            }
        }
    }
}
