/*
 * Writes the network section of the device printout: addressing, the HTML link, and for CLS_Fusion
 * devices the SMTP and mail settings. Lines use the 50-column padding from DeviceSettings so they
 * align with the other sections, and the email part follows the network part under its own
 * headings.
 */
using CreatorT2.Data;
using System;
using System.Text;

namespace CreatorT2.Print
{
    public static class NetworkSettings
    {
        public static void PrintNetworkSettings(ref StringBuilder strB, ref DeviceConfig dev, int lang)
        {
            strB.AppendLine(Environment.NewLine + "--- " + CTexte.Dict_NetworkSettings[lang] + " ---");
            PrintNetworkConfig(ref strB, ref dev, lang);
            PrintEmailConfig(ref strB, ref dev, lang);
        }

        public static void PrintNetworkConfig(ref StringBuilder strB, ref DeviceConfig dev, int lang)
        {
            // With DHCP only a single active line is written; otherwise IP, subnet mask and
            // gateway are printed as stored.
            if (dev.DHCP)
            {
                strB.AppendLine(DeviceSettings.GetStringWithOffset50("DHCP:")
                            + CTexte.Dict_Aktiv[lang]);
            }
            else
            {
                strB.AppendLine(DeviceSettings.GetStringWithOffset50("IP:")
                                + dev.IPAdress);
                strB.AppendLine(DeviceSettings.GetStringWithOffset50(CTexte.AnlEinstel_Subnet_Maske_dp[lang])
                                + dev.SubnetAdress);
                strB.AppendLine(DeviceSettings.GetStringWithOffset50(CTexte.Dict_Gateway_dp[lang])
                                + dev.GatewayAdress);
            }

            string str = CTexte.AnlEinstel_HTML_Link_URL[lang];

            // A link longer than 38 characters is split. The first 38 characters stay on this
            // line, so it stays within 50 + 38 = 88 characters, and the rest goes on a new line
            // padded to the value column. For example, a 50-character link prints 38 characters
            // here and 12 below. Only short links pass through GetString, and a null HtmlLink
            // throws on Length.
            strB.AppendLine(
                DeviceSettings.GetStringWithOffset50(str)
                + ((dev.HtmlLink.Length <= 38) ? dev.GetString(dev.HtmlLink) : dev.HtmlLink.Substring(0, 38) + Environment.NewLine + DeviceSettings.GetStringWithOffset50("") + dev.HtmlLink.Substring(38)));
        }

        public static void PrintEmailConfig(ref StringBuilder strB, ref DeviceConfig dev, int lang)
        {
            // Devices other than CLS_Fusion get no SMTP or mail lines at all, not even the
            // headings.
            if (dev.DeviceType != TypeDictionary.EDeviceType.CLS_Fusion)
                return;

            strB.AppendLine(Environment.NewLine + "--- SMTP ---");
            // Server and port share one line, written as domain, " : ", then port.
            strB.AppendLine(string.Format("{0}{1} : {2}", DeviceSettings.GetStringWithOffset50("Domain Server:"), dev.GetString(dev.MailSMTPDomain), dev.MailSMTPPort));
            strB.AppendLine(DeviceSettings.GetStringWithOffset50(CTexte.Dict_Benutzer[lang])
                            + dev.GetString(dev.MailSMTPUser));
            // The TLS line appears only when TLS is on; nothing is printed for TLS off.
            if (dev.MailSMTPTLS)
            {
                strB.AppendLine(DeviceSettings.GetStringWithOffset50("Flags:")
                            + "TLS - " + CTexte.Dict_Ja[lang]);
            }

            strB.AppendLine(Environment.NewLine + "--- Mail " + CTexte.Dict_Einstellungen[lang] + " ---");
            strB.AppendLine(DeviceSettings.GetStringWithOffset50(CTexte.Dict_Absender[lang] + ":")
                            + dev.GetString(dev.MailFrom));
            strB.AppendLine(DeviceSettings.GetStringWithOffset50(CTexte.Dict_Empfaenger[lang] + ":")
                            + dev.GetString(dev.MailTo));
            strB.AppendLine(DeviceSettings.GetStringWithOffset50("Cc:")
                            + dev.GetString(dev.MailCc));
            strB.AppendLine(DeviceSettings.GetStringWithOffset50("Bc:")
                            + dev.GetString(dev.MailBc));

            // Each mail flag gets its own line with the yes or no text, based on whether MailFlags
            // contains it. Only the first line carries the Flags label; the rest use an empty
            // padded label so the values stay aligned.
            strB.AppendLine(DeviceSettings.GetStringWithOffset50("Flags:")
                            + CTexte.Dict_Blockierungen[lang] + " - "
                            + (dev.MailFlags.Contains(TypeDictionary.EMailFlags.Block) ? CTexte.Dict_Ja[lang] : CTexte.Dict_Nein[lang]));

            strB.AppendLine(DeviceSettings.GetStringWithOffset50("")
                            + "NA UV/HV - "
                            + (dev.MailFlags.Contains(TypeDictionary.EMailFlags.NA) ? CTexte.Dict_Ja[lang] : CTexte.Dict_Nein[lang]));

            strB.AppendLine(DeviceSettings.GetStringWithOffset50("")
                            + CTexte.Dict_Stoerungen[lang] + " - "
                            + (dev.MailFlags.Contains(TypeDictionary.EMailFlags.Faults) ? CTexte.Dict_Ja[lang] : CTexte.Dict_Nein[lang]));

            strB.AppendLine(DeviceSettings.GetStringWithOffset50("")
                            + CTexte.AnlEinstel_Lüfter_Start[lang] + "/" + CTexte.Dict_Ende[lang] + " BT - "
                            + (dev.MailFlags.Contains(TypeDictionary.EMailFlags.BT) ? CTexte.Dict_Ja[lang] : CTexte.Dict_Nein[lang]));

            strB.AppendLine(DeviceSettings.GetStringWithOffset50("")
                            + CTexte.Dict_Nach_Einem[lang] + " FT - "
                            + (dev.MailFlags.Contains(TypeDictionary.EMailFlags.FT) ? CTexte.Dict_Ja[lang] : CTexte.Dict_Nein[lang]));

            strB.AppendLine(DeviceSettings.GetStringWithOffset50("")
                            + CTexte.Dict_Status[lang] + " " + CTexte.Dict_Aenderungen[lang] + " - "
                            + (dev.MailFlags.Contains(TypeDictionary.EMailFlags.Status) ? CTexte.Dict_Ja[lang] : CTexte.Dict_Nein[lang]));
        }
    }
}
