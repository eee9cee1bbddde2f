using System;
using System.Collections.Generic;

namespace CreatorT2.Data
{
    /// <summary>
    /// SubClass of LuminData containing LuminFusion Switch Data
    /// </summary>
    [Serializable]
    public class LuminFusionSwitch : LuminData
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
        /// Timeout, after which the luminaire shuts down
        /// </summary>
        public int ShutdownInDCAfter { get; set; }

        /// <summary>
        /// OperationMode Luminaire (emergency or maintained)
        /// </summary>
        public string OperationMode { get; set; }

        /// <summary>
        /// Constructor for LUMIN Fusion Switch
        /// </summary>
        /// <param name="index">Index of luminare (en: 1)</param>
        /// <param name="dest">Destination of luminare (en: 1)</param>
        public LuminFusionSwitch(int index, string dest) : base(index, dest, TypeDictionary.ELuminType.L_FusionSwitch)
        {
            // This class mirrors LuminFusionLED field for field. The L_FusionSwitch type passed to
            // the base constructor is what distinguishes them.
            IndividuelAddress = 0;
            Links = new List<LinkData24v>();
            // OperationMode starts empty rather than null, and ShutdownInDCAfter starts at 0.
            OperationMode = "";
            ShutdownInDCAfter = 0;
        }
    }
}
