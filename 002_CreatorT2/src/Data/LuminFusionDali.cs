using System;
using System.Collections.Generic;

namespace CreatorT2.Data
{
    /// <summary>
    /// Subclass of LuminData holding data for LUMIN Fusion DALI
    /// </summary>
    [Serializable]
    public class LuminFusionDali : LuminData
    {
        /// <summary>
        /// Individuelle OrdN
        /// </summary>
        public int IndividuelAddress { get; set; }

        /// <summary>
        /// See links
        /// </summary>
        public List<LinkData24v> Links { get; set; }

        /// <summary>
        /// Brightness value in 24Vdc
        /// </summary>
        public int DimmLvlDC { get; set; }

        /// <summary>
        /// Timeout, after which the lumianire changes its operation mode
        /// </summary>
        public int PowerSavingModeAfter { get; set; }

        /// <summary>
        /// Brightness value in Ominium power saving mode
        /// </summary>
        public int DimmLvlDCPowerSavingMode { get; set; }

        /// <summary>
        /// OperationMode Luminaire (emergency or maintained)
        /// </summary>
        public string OperationMode { get; set; }

        /// <summary>
        /// Constructor for LUMIN Fusion DALI
        /// </summary>
        /// <param name="index">Index of luminare (en: 1)</param>
        /// <param name="dest">Destination of luminare (en: 1)</param>
        public LuminFusionDali(int index, string dest) : base(index, dest, TypeDictionary.ELuminType.L_FusionDali)
        {
            IndividuelAddress = 0;
            Links = new List<LinkData24v>();
            // OperationMode starts as an empty string rather than null, so it can be compared or
            // displayed without a null check.
            OperationMode = "";
            // DimmLvlDC starts at 100. It is the only non-zero numeric default in this class,
            // while the power-saving timeout and the power-saving level both start at 0.
            DimmLvlDC = 100;
            PowerSavingModeAfter = 0;
            DimmLvlDCPowerSavingMode = 0;
        }

    }
}
