/*
 * Shows a device's summed current draw, estimated battery operating time and power in labels, and
 * prints a schematic page. CalculateAll is the entry point. It sums the per-place values of the
 * passed configuration, then uses the globally selected device's battery capacity and type to
 * colour the current, compute the operating time through BerechnungBetriebsdauer and show the
 * current limit. ChangeLanguage swaps the caption texts separately from the calculation. The print
 * button builds fresh print objects on each click and previews a document whose pages are drawn by
 * a lazily created SchematicClass.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace CreatorT2.Komp
{
    public partial class DevicePowerCalculation : UserControl
    {
        public DevicePowerCalculation()
        {
            InitializeComponent();
        }

        #region Public methods

        public void CalculateAll(DeviceConfig newConfig)
        {
            // Places are fetched 1-based, from 1 through PlaceCount inclusive, so a count of zero
            // leaves the total at 0.
            myConfig = newConfig;

            int placesCount = myConfig.PlaceCount;
            float totalCurrent = 0;

            for (int i = 1; i <= placesCount; i++)
            {
                PlaceData currentPlace = myConfig.GetPlace(i);
                totalCurrent = totalCurrent + currentPlace.GetCurrentForThisPlace();
            }

            // Per-place values are divided by 1000 before being shown next to the A unit label;
            // the same scaled value feeds the limit check and the runtime calculation.
            lblCurrentDevice.Text = (totalCurrent / 1000).ToString();

            if (CheckCurrentIsValid(totalCurrent / 1000))
                lblCurrentDevice.ForeColor = Color.Green;
            else
                lblCurrentDevice.ForeColor = Color.Red;

            // Capacity and load limit come from the global device configuration, not from
            // newConfig, so both must describe the same device for the figures to agree.
            int batteryNennKapaz = GlobalVar.DeviceKonfiguration.GetCapacityFromSelectedDevice();
            double maxLaststrom = GlobalVar.DeviceKonfiguration.GetMaxCurrentForDevice();

            // Correction is switched off here, so the formula runs with a factor of exactly 1.
            lblOperationTime.Text = this.BerechnungBetriebsdauer(batteryNennKapaz, totalCurrent / 1000, maxLaststrom, false, false).ToString();
            // Power is the scaled current times a fixed 24, e.g. 0.5 A gives 12, shown next to the
            // W label.
            lblPowerDevice.Text = (totalCurrent / 1000 * 24).ToString();
            // F1 gives one decimal in the current culture, e.g. "( Max 7.4 A )".
            labelMaxCurrent.Text = string.Format("( Max {0:F1} A )", GetMaxCurrentForSelectedDevice());
        }

        public void ChangeLanguage(int newLang)
        {
            // lang indexes every CTexte dictionary, so the same value must be a valid key for all
            // five lookups.
            lang = newLang;

            labelCurrentConsumption.Text = CTexte.Dict_Stromaufnahme[lang];
            labelOperationTime.Text = CTexte.Dict_Betriebsdauer[lang];
            labelPowerConsumption.Text = CTexte.Dict_Leistung[lang];

            groupBox1.Text = CTexte.Dict_GeraeteBetriebsdaten[lang];
            buttonPrint.Text = CTexte.Main_Form_Mn_Drucken[lang];
        }

        #endregion

        #region Helpers (private methods)

        private float GetMaxCurrentForSelectedDevice()
        {
            // Unlisted capacities return 0, which makes CheckCurrentIsValid fail for any positive
            // current on a CLS_Fusion device.
            switch (GlobalVar.DeviceKonfiguration.BattCapacity)
            {
                case TypeDictionary.EBatteryCapacity.Cap_7Ah:
                    return 3f;

                case TypeDictionary.EBatteryCapacity.Cap_10Ah:
                    return 7.9f;

                case TypeDictionary.EBatteryCapacity.Cap_12Ah:
                    return 7.4f;

                case TypeDictionary.EBatteryCapacity.Cap_24Ah:
                    return 7f;

                case TypeDictionary.EBatteryCapacity.Cap_20AhPower:
                    return 14f;

                case TypeDictionary.EBatteryCapacity.Cap_24AhPower:
                    return 15.5f;

                case TypeDictionary.EBatteryCapacity.Cap_48AhPower:
                    return 13.4f;

                default:
                    return 0;
            }
        }

        private bool CheckCurrentIsValid(float current)
        {
            // Only CLS_Fusion devices are limited; every other device type counts as valid
            // whatever the current.
            if (GlobalVar.DeviceKonfiguration.DeviceType != TypeDictionary.EDeviceType.CLS_Fusion)
                return true;

            return (GetMaxCurrentForSelectedDevice() >= current);
        }

        /// <summary>
        /// Berechnung der Betriebsdauer für das gewünschte Gerät.
        /// Als Parameter ist der mittlere Strombedarf einzugeben, der verwendete Batterietyp
        /// (Kapazität) und eventuell deren Überbrückungs-Verhalten.
        /// </summary>
        /// <param name="BatNennKapaz"> Nennkapazität der Batterie </param>
        /// <param name="Laststrom"> Gesamtstromaufnahme in A </param>
        /// <param name="MaxLaststrom"> Maximaler Laststrom in A </param>
        /// <param name="KorrelierungAktiv"> Korrektur des Batterieverhaltens aktiv </param>
        /// <param name="Korrel_stark"> wenn richtig: starkes Batt.-Verhalten</param>
        /// <returns></returns>
        public Int32 BerechnungBetriebsdauer(Int32 BatNennKapaz, Double Laststrom, Double MaxLaststrom, Boolean KorrelierungAktiv, Boolean Korrel_stark)
        {
            if (BatNennKapaz == 0) { return 0; }

            Double d_BatNennKapaz = BatNennKapaz;

            // Ratio of load current to capacity drives both the correction factor and the formula,
            // e.g. 0.6 A on a capacity of 12 gives 0.05.
            Double battConstantCA = Laststrom / d_BatNennKapaz;

            Double korrFaktor = 0.99;
            if (true == KorrelierungAktiv)
            {
                if (false == Korrel_stark)
                    korrFaktor = this.GetKorrFactorWeak(battConstantCA);
                else
                    korrFaktor = this.GetKorrFactorStrong(battConstantCA);
            }
            else korrFaktor = 1;

            // With factor 1 and ratio 0.05: ln 0.05 = -2.996, minus 1.5755 gives -4.571, times
            // -2.041 gives 9.330; the next line then yields 4.4 * e^5.710 ≈ 1328. A larger ratio
            // gives a smaller result.
            Double exponent = -korrFaktor * 2.041 * (Math.Log(battConstantCA, Math.Exp(1)) - 1.5755);
            Double erg = 4.4 * Math.Exp(0.612 * exponent);

            // A zero load current makes the logarithm negative infinity and the result infinite;
            // returning 0 here keeps that value away from the Int32 conversion.
            if (Double.IsInfinity(erg)) return 0;

            return Convert.ToInt32(Math.Round(erg, 0));
        }

        private double GetKorrFactorWeak(double battConstantCA)
        {
            // Thresholds are tested in ascending order and the first match wins; a ratio of 0.2
            // gives 1, and 0.9 or more keeps the default 1.025.
            double factor = 1.025;

            if (battConstantCA < 0.01) factor = 0.95;
            else if (battConstantCA < 0.05) factor = 0.97;
            else if (battConstantCA < 0.1) factor = 0.985;
            else if (battConstantCA < 0.25) factor = 1;
            else if (battConstantCA < 0.33) factor = 1.005;
            else if (battConstantCA < 0.4) factor = 1.01;
            else if (battConstantCA < 0.5) factor = 1.015;
            else if (battConstantCA < 0.9) factor = 1.02;

            return factor;
        }

        private double GetKorrFactorStrong(double battConstantCA)
        {
            // Same first-match scheme with finer steps; e.g. 0.3 gives 1.02, and 0.9 or more keeps
            // 1.09.
            double factor = 1.09;

            if (battConstantCA < 0.01) factor = 0.90;
            else if (battConstantCA < 0.05) factor = 0.95;
            else if (battConstantCA < 0.1) factor = 0.99;
            else if (battConstantCA < 0.18) factor = 1;
            else if (battConstantCA < 0.25) factor = 1.01;
            else if (battConstantCA < 0.33) factor = 1.02;
            else if (battConstantCA < 0.4) factor = 1.03;
            else if (battConstantCA < 0.5) factor = 1.04;
            else if (battConstantCA < 0.6) factor = 1.05;
            else if (battConstantCA < 0.7) factor = 1.06;
            else if (battConstantCA < 0.8) factor = 1.07;
            else if (battConstantCA < 0.9) factor = 1.08;

            return factor;
        }
        #endregion

        #region Events

        private void buttonPrint_Click(object sender, EventArgs e)
        {
            // Dialogs and document are recreated on every click, so no printer choice carries over
            // between clicks.
            InitPrintDependicies();

            try
            {
                // Resetting both counters before the dialog makes each run start at page 1; with
                // pageCount at 1 it produces a single page.
                innePageCount = 1;
                pageCount = 1;

                if (printDialog.ShowDialog() == DialogResult.OK)
                {
                    // Replaces the document made by InitPrintDependicies so it carries the chosen
                    // printer settings and the page handler.
                    printDoc = new System.Drawing.Printing.PrintDocument();
                    printDoc.PrinterSettings = (printDialog.PrinterSettings);
                    printDoc.PrintPage += new PrintPageEventHandler(this.PrintDoc_PrintPageSchematic);
                    printDoc.DocumentName = "Schematic";
                    printPreviewDialog.Document = printDoc;
                    printPreviewDialog.ShowDialog();
                }
            }
            catch
            {
                // Any exception thrown inside the try block ends in this generic message.
                MessageBox.Show("Print Error.");
            }
        }

        private void InitPrintDependicies()
        {
            printPreviewDialog = new PrintPreviewDialog();
            printDoc = new System.Drawing.Printing.PrintDocument();
            printDialog = new System.Windows.Forms.PrintDialog();

            printPreviewDialog.WindowState = FormWindowState.Maximized;
            printPreviewDialog.Location = new System.Drawing.Point(10, 10);
        }

        private void PrintDoc_PrintPageSchematic(object sender, PrintPageEventArgs e)
        {
            // The schematic drawer is created on the first page and reused for later pages and
            // later print runs.
            if (this.sClass == null)
                this.sClass = new SchematicClass();

            switch (innePageCount)
            {
                case 1:
                    this.sClass.DrawSchematic(e.Graphics);
                    break;

                default:
                    this.sClass.DrawSchematicPageX(innePageCount, 0, 10, e.Graphics);
                    break;
            }

            // HasMorePages asks for another page; innePageCount advances only while it is below
            // pageCount.
            if (innePageCount < pageCount)
            {
                e.HasMorePages = true;
                innePageCount++;
            }
            // After the last page the counter returns to 1, so a second run over the same
            // document, such as printing from the preview, starts again at the first page.
            if (!e.HasMorePages)
            {
                innePageCount = 1;
            }
        }
        #endregion
    }
}
