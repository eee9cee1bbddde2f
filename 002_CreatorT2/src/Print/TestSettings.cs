/*
 * Writes the function test and battery duration test sections of the device printout. Each section
 * starts with a blank line and a heading padded to the value column, followed by the active or
 * inactive text. When the test is active, schedule lines follow unless IsOldCPS48 is true. The
 * function test prints either a time and a day interval, or a list of weekdays with a time,
 * depending on whether any weekdays are set.
 */
using CreatorT2.Data;
using System;
using System.Collections.Generic;
using System.Text;

namespace CreatorT2.Print
{
    public static class TestSettings
    {
        /// <summary>
        /// The function test section always comes first; the battery section may be skipped
        /// entirely for some device types.
        /// </summary>
        public static void PrintTestSettings(ref StringBuilder strB, ref DeviceConfig dev, int lang)
        {
            PrintFunctionTest(ref strB, ref dev, lang);
            PrintBatteryTest(ref strB, ref dev, lang);
        }

        public static void PrintFunctionTest(ref StringBuilder strB, ref DeviceConfig config, int lang)
        {
            strB.AppendLine("");
            string str = "--- " + CTexte.Dict_Funktionstest[lang] + " ---";

            // An inactive test writes only the heading with the inactive text.
            if (!config.FtActiv)
            {
                strB.AppendLine(DeviceSettings.GetStringWithOffset50(str)
                + CTexte.Dict_Inaktiv[lang]);
                return;
            }

            strB.AppendLine(DeviceSettings.GetStringWithOffset50(str)
                            + CTexte.Dict_Aktiv[lang]);

            // When IsOldCPS48 is true only the active status is shown, with no schedule lines.
            if (config.IsOldCPS48())
                return;

            string builder = "";

            // An empty weekday list means an interval schedule: the time as two-digit hour and
            // minute, then the interval in days. For example, hour 6 and minute 5 print as 06:05.
            if (config.FtWeekDay.Count == 0)
            {
                strB.AppendLine(DeviceSettings.GetStringWithOffset50(CTexte.AnlEinstel_Uhrzeit[lang] + ":")
                                + string.Format("{0:D2}", config.FtHours)
                                + ":"
                                + string.Format("{0:D2}", config.FtMinutes));

                strB.AppendLine(DeviceSettings.GetStringWithOffset50(CTexte.AnlEinstel_Abstand_Tage[lang] + ":")
                                + config.FtIntervalDays.ToString("D"));
            }
            else
            {
                // Each weekday picks its short name from AnlKonfig_Days_Short in the lang column,
                // with Mo at row 0 through So at row 6.
                foreach (TypeDictionary.EDays day in config.FtWeekDay)
                {
                    switch (day)
                    {
                        case TypeDictionary.EDays.Mo:
                            builder += CTexte.AnlKonfig_Days_Short[0, lang];
                            break;
                        case TypeDictionary.EDays.Di:
                            builder += CTexte.AnlKonfig_Days_Short[1, lang];
                            break;
                        case TypeDictionary.EDays.Mi:
                            builder += CTexte.AnlKonfig_Days_Short[2, lang];
                            break;
                        case TypeDictionary.EDays.Do:
                            builder += CTexte.AnlKonfig_Days_Short[3, lang];
                            break;
                        case TypeDictionary.EDays.Fr:
                            builder += CTexte.AnlKonfig_Days_Short[4, lang];
                            break;
                        case TypeDictionary.EDays.Sa:
                            builder += CTexte.AnlKonfig_Days_Short[5, lang];
                            break;
                        case TypeDictionary.EDays.So:
                            builder += CTexte.AnlKonfig_Days_Short[6, lang];
                            break;
                        default:
                            break;
                    }

                    // A separator follows every entry, including unmatched values that added no
                    // name, so builder always ends with a comma and a space.
                    builder += ", ";
                }

                // Removes that trailing separator; the list is non-empty in this branch, so
                // builder holds at least two characters and Remove cannot fail.
                builder = builder.Remove(builder.Length - 2);

                // The day list and the time share one line under an empty label, for example
                // "<day>, <day> | 06:05".
                strB.AppendLine(DeviceSettings.GetStringWithOffset50("")
                                + builder
                                + " | "
                                + string.Format("{0:D2}", config.FtHours)
                                + ":"
                                + string.Format("{0:D2}", config.FtMinutes));
            }
        }

        public static void PrintBatteryTest(ref StringBuilder strB, ref DeviceConfig dev, int lang)
        {
            string str;

            // These three device types get no battery test section at all, not even the blank
            // line.
            switch (dev.DeviceType)
            {
                case TypeDictionary.EDeviceType.BNF_Device:
                case TypeDictionary.EDeviceType.CPS3i:
                case TypeDictionary.EDeviceType.NEA_Fusion:
                    return;
                default:
                    break;
            }

            strB.AppendLine("");

            str = "--- " + CTexte.Dict_Betriebsdauertest[lang] + " ---";

            // When active, the heading ends with the active text and the schedule follows;
            // otherwise only the heading with the inactive text is written.
            if (dev.BtActiv)
            {
                strB.AppendLine(DeviceSettings.GetStringWithOffset50(str)
                                + CTexte.Dict_Aktiv[lang]);

                // When IsOldCPS48 is true, output stops after the active line, as in the function
                // test.
                if (dev.IsOldCPS48())
                    return;

                str = CTexte.AnlEinstel_Abstand_In_Monaten[lang] + ":";
                // ToString("D") already returns a string, so Convert.ToString passes it through
                // unchanged.
                strB.AppendLine(DeviceSettings.GetStringWithOffset50(str)
                                + Convert.ToString(dev.BtIntervalMonths.ToString("D")));

                str = CTexte.Dict_Betriebsdauertest[lang] + ":";
                // The start prints as day.month / hour:minute with two digits each and no year;
                // for example, day 3, month 11 at 14:30 gives 03.11 / 14:30.
                strB.AppendLine(DeviceSettings.GetStringWithOffset50("")
                                + string.Format("{0:D2}", dev.BtDays)
                                + "."
                                + string.Format("{0:D2}", dev.BtMonth)
                                + " / "
                                + string.Format("{0:D2}", dev.BtHours)
                                + ":"
                                + string.Format("{0:D2}", dev.BtMinutes));
            }
            else
            {
                strB.AppendLine(DeviceSettings.GetStringWithOffset50(str)
                                + CTexte.Dict_Inaktiv[lang]);
            }
        }
    }
}
