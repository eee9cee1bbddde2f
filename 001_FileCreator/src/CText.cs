/*
 * Holds shared display strings for circuit-type and monitoring options; the fields are public and
 * not readonly, so any code can reassign them and every later reader sees the new text.
 */
using System.Windows.Forms;
using FileCreator;

namespace FileCreator
{
    public static class CText
    {
        public static string strkSchaltungsart_Joker = "Joker";
        public static string strkSchaltungsart_geschJoker = "gesch. Joker";
        public static string strkSchaltungsart_BL = "BL";
        public static string strkSchaltungsart_DL = "DL";
        public static string strkSchaltungsart_geschDL = "gesch. DL";
        public static string strkÜberwachung_Keine = "Keine Überwachung";
        public static string strkÜberwachung_Stromkreis = "Stromkreis";
        public static string strkÜberwachung_Einzel = "Einzel";
    }
}
