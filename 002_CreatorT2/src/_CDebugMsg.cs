using System;
using System.Windows.Forms;

namespace CreatorT2
{
    /// <summary>
    /// Zeigt Debug-Meldungen an.
    ///  <remarks>
    ///   DEBUG-CONDITIONAL: Aufrufe werden nur im DEBUG-Build ausgeführt.
	///  </remarks>
    /// </summary>
    internal static class CDebugMsg
    {
        /// <summary>
        /// Argument expressions are dropped with the call outside DEBUG builds, so arguments must
        /// not carry needed side effects.
        /// </summary>
        [System.Diagnostics.Conditional("DEBUG")]
    
        public static void ZeigeMeldung(string strMeldung)
        {
            MessageBox.Show(Environment.NewLine + Environment.NewLine + strMeldung + Environment.NewLine + Environment.NewLine);
        }


    }
}
