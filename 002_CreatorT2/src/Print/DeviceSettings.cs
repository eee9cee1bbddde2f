/*
 * Writes the device settings section of a plain-text printout into a shared StringBuilder as
 * label-value lines, with each label padded to a fixed 50-character column. PrintDeviceSettings
 * fixes the order of the lines. Each Print method either appends its lines or returns early when
 * the device type or an option flag says the setting does not apply. Labels come from CTexte
 * tables indexed by lang, and values come from DeviceConfig. NetworkSettings and TestSettings
 * reuse the padding helper, so every section lines up.
 */
using CreatorT2.Data;
using System;
using System.Text;

namespace CreatorT2.Print
{
    public static class DeviceSettings
    {
        /// <summary>
        /// Width of the label column; values start right after it.
        /// </summary>
        private const int constSpalteWert = 50;

        /// <summary>
        /// Pads str with spaces to 50 characters. For example, an 8-character label gets 42 spaces,
        /// so its value starts at character 51. A label of exactly 50 characters gets no padding. A
        /// longer label makes the count negative and the string constructor throws
        /// ArgumentOutOfRangeException, and a null str throws on Length.
        /// </summary>
        public static string GetStringWithOffset50(string str)
        {
            return str + new string(' ', constSpalteWert - str.Length);
        }

        /// <summary>
        /// Prints each setting in a fixed order under one heading. PrintManualReset also writes the
        /// delay time, and PrintOptions writes its own sub-heading, so the options block always
        /// comes last. PrintBlockingMode and PrintRTGA are not part of this sequence. strB and dev
        /// are passed by ref, but none of these methods reassigns them.
        /// </summary>
        public static void PrintDeviceSettings(ref StringBuilder strB, ref DeviceConfig dev, int lang)
        {
            // The leading NewLine together with AppendLine leaves a blank line before the heading.
            strB.AppendLine(Environment.NewLine + "--- " + CTexte.Dict_Einstellungen[lang] + " ---");
            PrintDeviceNumber(ref strB, ref dev, lang);
            PrintRTGAddress(ref strB, ref dev, lang);
            PrintDeviceName(ref strB, ref dev, lang);
            PrintSerialNumber(ref strB, ref dev, lang);
            PrintCurrentLoop(ref strB, ref dev, lang);
            PrintRemoteSwitch(ref strB, ref dev, lang);
            PrintManualReset(ref strB, ref dev, lang);
            PrintLanguage(ref strB, ref dev, lang);
            PrintCentralDimming(ref strB, ref dev, lang);
            PrintCentralLight(ref strB, ref dev, lang);
            PrintCentralMonitoring(ref strB, ref dev, lang);
            PrintTimezone(ref strB, ref dev, lang);
            PrintNTPServer(ref strB, ref dev, lang);
            PrintOptions(ref strB, ref dev, lang);
        }

        /// <summary>
        /// The address value is written with string.Format's default conversion, directly after the
        /// padded label.
        /// </summary>
        public static void PrintRTGAddress(ref StringBuilder strB, ref DeviceConfig dev, int lang)
        {
            string str = CTexte.Dict_Adresse[lang] + ":";
            strB.AppendLine(string.Format("{0}{1}", GetStringWithOffset50(str), dev.DeviceAdress));
        }

        public static void PrintSerialNumber(ref StringBuilder strB, ref DeviceConfig dev, int lang)
        {
            string str;

            // These four device types get no serial number line; every other type prints one.
            switch (dev.DeviceType)
            {
                case TypeDictionary.EDeviceType.CPS48:
                case TypeDictionary.EDeviceType.CPS48plus:
                case TypeDictionary.EDeviceType.BNS:
                case TypeDictionary.EDeviceType.NEA_ICU:
                    return;
                default:
                    break;
            }

            str = CTexte.Dict_Serialnumber[lang] + ":";
            strB.AppendLine(GetStringWithOffset50(str)
                            + dev.GetString(dev.SerialNumber));
        }

        public static void PrintCentralMonitoring(ref StringBuilder strB, ref DeviceConfig dev, int lang)
        {
            // Only CLS_Fusion devices print this line; the value is CLS-MTB when RTGCLSMTB is set
            // and INOView otherwise.
            if (dev.DeviceType != TypeDictionary.EDeviceType.CLS_Fusion)
                return;

            string str = CTexte.Dict_Ueberwachung[lang] + ":";
            strB.AppendLine(GetStringWithOffset50(str)
                            + ((dev.RTGCLSMTB) ? "CLS-MTB" : "INOView"));
        }

        /// <summary>
        /// Printed first in the section, before the address.
        /// </summary>
        public static void PrintDeviceNumber(ref StringBuilder strB, ref DeviceConfig dev, int lang)
        {
            string str = CTexte.Dict_Anlagennummer[lang] + ":";
            strB.AppendLine(string.Format("{0}{1}", GetStringWithOffset50(str), dev.DeviceNumber));
        }

        public static void PrintDeviceName(ref StringBuilder strB, ref DeviceConfig dev, int lang)
        {
            // The device name line shows the Destination value.
            string str = CTexte.Dict_Zielort[lang] + ":";
            strB.AppendLine(GetStringWithOffset50(str)
                            + dev.GetString(dev.Destination));
        }

        public static void PrintLanguage(ref StringBuilder strB, ref DeviceConfig dev, int lang)
        {
            string str = CTexte.Dict_Sprache[lang] + ":";
            // The value is the name of the device's configured language from Lng, while the label
            // uses the printout language lang; the two can differ.
            strB.AppendLine(GetStringWithOffset50(str)
                            + Lng.GetLngStringSprache(dev.Language));
        }

        public static void PrintBlockingMode(ref StringBuilder strB, ref DeviceConfig dev, int lang)
        {
            string str = CTexte.Dict_Blockierung[lang] + ":";

            // Only DL and DL_NL produce a line; any other blocking type prints nothing, not even
            // the label.
            switch (dev.BlockType)
            {
                case TypeDictionary.EBlockingType.DL:
                    strB.AppendLine(GetStringWithOffset50(str)
                                    + CTexte.Dict_Dauerlicht[lang]);
                    break;
                case TypeDictionary.EBlockingType.DL_NL:
                    strB.AppendLine(GetStringWithOffset50(str)
                                    + CTexte.Dict_Dauerlicht_und_Notlicht[lang]);
                    break;
            }
        }

        public static void PrintRemoteSwitch(ref StringBuilder strB, ref DeviceConfig dev, int lang)
        {
            // The label joins the loop monitoring text and the remote switch text with a space;
            // the value is the active or inactive text depending on RemoteSwitch.
            string str = CTexte.Dict_Schleifenüberwachung[lang]
                                    + " "
                                    + CTexte.Dict_Fernschalter[lang]
                                    + ":";

            strB.AppendLine(GetStringWithOffset50(str)
                            + ((dev.RemoteSwitch) ? CTexte.Dict_Aktiv[lang] : CTexte.Dict_Inaktiv[lang]));
        }

        public static void PrintCurrentLoop(ref StringBuilder strB, ref DeviceConfig dev, int lang)
        {
            // Same form as the remote switch line, but the current loop text is in the label and
            // the value depends on CurrentLoop.
            string str = CTexte.Dict_Schleifenüberwachung[lang]
                                    + " "
                                    + CTexte.Dict_Stromschleife[lang]
                                    + ":";

            strB.AppendLine(GetStringWithOffset50(str)
                            + ((dev.CurrentLoop) ? CTexte.Dict_Aktiv[lang] : CTexte.Dict_Inaktiv[lang]));
        }

        public static void PrintManualReset(ref StringBuilder strB, ref DeviceConfig dev, int lang)
        {
            string str = CTexte.AnlEinstel_Handrückschaltung_EIN[lang] + ":";

            strB.AppendLine(GetStringWithOffset50(str)
                            + ((dev.ManualReset) ? CTexte.Dict_Aktiv[lang] : CTexte.Dict_Inaktiv[lang]));

            // The delay time always follows, whether manual reset is active or not.
            PrintDelayTime(ref strB, ref dev, lang);
        }
        public static void PrintDelayTime(ref StringBuilder strB, ref DeviceConfig dev, int lang)
        {
            string str = CTexte.Dict_Nachlaufzeit[lang] + ":";

            // Format "D" writes the integer with no padding, so 5 prints as 5.
            strB.AppendLine(GetStringWithOffset50(str)
                            + dev.MainsReturnDelay.ToString("D"));
        }

        public static void PrintCentralLight(ref StringBuilder strB, ref DeviceConfig dev, int lang)
        {
            // Central light, central dimming, timezone and NTP server lines appear only for
            // CLS_Fusion devices.
            if (dev.DeviceType != TypeDictionary.EDeviceType.CLS_Fusion)
                return;

            string str = CTexte.Dict_Zentrales_Licht[lang] + ":";
            strB.AppendLine(GetStringWithOffset50(str)
                            + ((dev.CentralLightOn) ? CTexte.Dict_Aktiv[lang] : CTexte.Dict_Inaktiv[lang]));
        }

        public static void PrintCentralDimming(ref StringBuilder strB, ref DeviceConfig dev, int lang)
        {
            if (dev.DeviceType != TypeDictionary.EDeviceType.CLS_Fusion)
                return;

            string str = CTexte.Dict_Zentrales_Dimmen[lang] + ":";
            strB.AppendLine(GetStringWithOffset50(str)
                            + ((dev.CentralDimming) ? CTexte.Dict_Aktiv[lang] : CTexte.Dict_Inaktiv[lang]));
        }

        public static void PrintTimezone(ref StringBuilder strB, ref DeviceConfig dev, int lang)
        {
            if (dev.DeviceType != TypeDictionary.EDeviceType.CLS_Fusion)
                return;

            string str = CTexte.Dict_Timezone[lang] + ":";
            // Timezone and NTP server are appended as stored, without passing through GetString.
            strB.AppendLine(GetStringWithOffset50(str)
                            + dev.Timezone);

        }

        public static void PrintNTPServer(ref StringBuilder strB, ref DeviceConfig dev, int lang)
        {
            if (dev.DeviceType != TypeDictionary.EDeviceType.CLS_Fusion)
                return;

            // This label is fixed text rather than a CTexte entry, so it reads the same in every
            // language.
            string str = "NTP-Server:";
            strB.AppendLine(GetStringWithOffset50(str)
                            + dev.NTPServer);
        }

        public static void PrintOptions(ref StringBuilder strB, ref DeviceConfig dev, int lang)
        {
            // The options heading is untranslated and is written even when no option flag is set,
            // which then leaves an empty sub-section.
            strB.AppendLine(Environment.NewLine + "--- Options ---");

            // Each option writes one line with the Dict_Ja text only when its flag is set, in the
            // order called here.
            PrintOptionSubStation(ref strB, ref dev, lang);
            PrintOptionModbus(ref strB, ref dev, lang);
            PrintOptionPasswordBackend(ref strB, ref dev, lang);
            PrintOptionWithoutSLUE(ref strB, ref dev, lang);
            PrintOptionPrinter(ref strB, ref dev, lang);
            PrintOptionDisk(ref strB, ref dev, lang);
        }
        public static void PrintOptionSubStation(ref StringBuilder strB, ref DeviceConfig dev, int lang)
        {
            if (!dev.Substation)
                return;

            string str = CTexte.Dict_Unterstation[lang] + ":";
            strB.AppendLine(GetStringWithOffset50(str) + CTexte.Dict_Ja[lang]);
        }
        public static void PrintOptionPasswordBackend(ref StringBuilder strB, ref DeviceConfig dev, int lang)
        {
            if (!dev.PWBackendWeb)
                return;

            string str = CTexte.Dict_PasswortBackend[lang] + ":";
            strB.AppendLine(GetStringWithOffset50(str) + CTexte.Dict_Ja[lang]);
        }

        public static void PrintOptionModbus(ref StringBuilder strB, ref DeviceConfig dev, int lang)
        {
            if (!dev.Modbus)
                return;

            string str = CTexte.Dict_Modbus[lang] + ":";

            // Other device types print only the yes text. CLS_Fusion adds the ignore-address
            // setting, for example "<yes> | <ignore-address text> - <no>" when ModbusAdrIgnore is
            // false.
            if (dev.DeviceType != TypeDictionary.EDeviceType.CLS_Fusion)
            {
                strB.AppendLine(GetStringWithOffset50(str) + CTexte.Dict_Ja[lang]);
                return;
            }

            strB.AppendLine(GetStringWithOffset50(str)
                            + CTexte.Dict_Ja[lang]
                            + " | "
                            + CTexte.Dict_ModbusIgnoreAddress[lang]
                            + " - "
                            + (dev.ModbusAdrIgnore ? CTexte.Dict_Ja[lang] : CTexte.Dict_Nein[lang]));
        }

        /// <summary>
        /// Prints RTG-A with the yes text only when the RTGA flag is set.
        /// </summary>
        public static void PrintRTGA(ref StringBuilder strB, ref DeviceConfig dev, int lang)
        {
            if (!dev.RTGA)
                return;

            strB.AppendLine(GetStringWithOffset50("RTG-A:")
                + CTexte.Dict_Ja[lang]);
        }

        public static void PrintOptionWithoutSLUE(ref StringBuilder strB, ref DeviceConfig dev, int lang)
        {
            // The line depends on SLUEShuntTest, while its label comes from Dict_WithoutSLUE.
            if (!dev.SLUEShuntTest)
                return;

            string str = CTexte.Dict_WithoutSLUE[lang] + ":";
            strB.AppendLine(GetStringWithOffset50(str) + CTexte.Dict_Ja[lang]);
        }

        public static void PrintOptionPrinter(ref StringBuilder strB, ref DeviceConfig dev, int lang)
        {
            if (!dev.EventPrinter)
                return;

            string str = CTexte.Dict_EventPrinter[lang] + ":";
            strB.AppendLine(GetStringWithOffset50(str) + CTexte.Dict_Ja[lang]);
        }

        public static void PrintOptionDisk(ref StringBuilder strB, ref DeviceConfig dev, int lang)
        {
            if (!dev.DiskDrive)
                return;

            string str = CTexte.Dict_DiskDrive[lang] + ":";
            strB.AppendLine(GetStringWithOffset50(str) + CTexte.Dict_Ja[lang]);
        }
    }
}
