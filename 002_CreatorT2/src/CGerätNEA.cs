/*
 * Serializable settings for one NEA ICU device, held as public fields with defaults: address,
 * system number, language, automatic function test and duration test schedules, blocking mode,
 * password and network settings; only setFTDay contains logic.
 */
using System;
using System.Collections.Generic;
using System.Net;

namespace CreatorT2
{
    /// <summary>
    /// Geräteeinstellungen der NEA ICU (Gerätezeile der Konfigurationsdatei)
    /// </summary>
    [Serializable]
    public class CGerätNEA
    {
        public int Adr = 1;
        public int AnlNr = 1;
        public string Zielort = string.Empty;
        public string DeviceNummer = string.Empty;
        public string HtmlLink = string.Empty;
        public eSprache Sprache = eSprache.Deutsch;

        // Funktionstest
        public bool bAutomFTaktiv;
        public int FT_Std;
        public int FT_Min;
        public List<int> FT_Days = new List<int>();   // Werte CAnlNEA_Ger.eDayOfTheWeek

        // Betriebsdauertest
        public bool AutomBTaktiv;
        /// <summary>
        /// By default the duration test runs every 12 months, dated on day 1 of month 1.
        /// </summary>
        public int BT_AbstandMonate = 12;
        public int BT_DatumMonat = 1;
        public int BT_DatumTag = 1;
        public int BT_Std;
        public int BT_Min;

        public bool bFS_SLaktiv;
        public bool SL_SLaktiv;
        public bool bHandrückschaltung;
        public int NachlaufNl_min;
        public eBlockiertArten BlockiertArt = eBlockiertArten.DL;

        public bool passwordActiv;
        public string password = string.Empty;

        // Netzwerk
        public bool bDHCPaktiv = true;
        public IPAddress IP = IPAddress.Parse("0.0.0.0");
        public IPAddress SubnetMaske = IPAddress.Parse("0.0.0.0");
        public IPAddress IPGateway = IPAddress.Parse("0.0.0.0");

        /// <summary>
        /// Turns one weekday value on or off in FT_Days; the Contains check keeps the list free of
        /// duplicates, and removing a day that is absent changes nothing.
        /// </summary>
        public void setFTDay(int day, bool aktiv)
        {
            if (aktiv)
            {
                if (!FT_Days.Contains(day))
                    FT_Days.Add(day);
            }
            else
                FT_Days.Remove(day);
        }
    }
}
