/*
 * Appends a battery section to a print text, one label and value line per battery setting, for
 * devices whose PrintBatteryThings allows it; lang selects the entry in each CTexte text array.
 */
using System;
using System.Text;

namespace CreatorT2.Print
{
    public static class BatterySettings
    {
        public static void PrintBatterySettings(ref StringBuilder strB, ref DeviceConfig dev, int lang)
        {
            // Without battery data nothing is appended, not even the heading.
            if (!dev.PrintBatteryThings())
                return;

            strB.AppendLine(Environment.NewLine + "--- " + CTexte.Dict_Batterie[lang] + " ---");

            // Labels are padded through GetStringWithOffset50 so the values line up; CLS_Fusion
            // devices take the capacity from BattCapacity, all others from BattCapacityOLD.
            strB.AppendLine(DeviceSettings.GetStringWithOffset50(CTexte.AnlEinstel_Kapazität_Ah[lang] + ":")
                            + ((dev.DeviceType == TypeDictionary.EDeviceType.CLS_Fusion) ? TypeDictionary.GetBatteryCapacityFromValue(dev.BattCapacity) : dev.GetString(dev.BattCapacityOLD)));

            // Only LiFePo is printed by its type name; every other battery type prints the
            // localized text Dict_Batterietyp_Blei.
            strB.AppendLine(DeviceSettings.GetStringWithOffset50(CTexte.Dict_Batterietyp[lang] + ":")
                            + ((dev.BattType == TypeDictionary.EBatteryType.LiFePo) ? TypeDictionary.GetBatteryTypeAsString(dev.BattType) : CTexte.Dict_Batterietyp_Blei[lang]));

            strB.AppendLine(DeviceSettings.GetStringWithOffset50(CTexte.Dict_Zielort[lang] + ":")
                            + dev.GetString(dev.BatDestination));

            strB.AppendLine(DeviceSettings.GetStringWithOffset50(CTexte.AnlEinstel_Anzahl_Ladeteile[lang] + ":")
                            + dev.NumberOfChargers);

            strB.AppendLine(DeviceSettings.GetStringWithOffset50(CTexte.AnlEinstel_Umschaltzeit[lang] + ":")
                            + dev.SwitchOverTime);

            strB.AppendLine(DeviceSettings.GetStringWithOffset50(CTexte.Dict_Batteriemanagmentsystem[lang] + ":")
                            + TypeDictionary.GetBatteryMonitoringTypeAsString(dev.BatteryMonitoring));

            strB.AppendLine(DeviceSettings.GetStringWithOffset50(CTexte.Dict_Shunt[lang] + ":")
                            + TypeDictionary.GetShuntAsString(dev.ShuntType));
        }
    }
}
