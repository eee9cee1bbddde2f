/*
 * Reads the device type and the controller type from the raw bytes of a configuration file.
 * GetDeviceTypeFromFile takes the controller from CFileHandlerLoad, finds the byte after the "TG"
 * marker through getDeviceByte and maps it to TypeDictionary.EDeviceType.
 */
using System;
using CreatorT2;

namespace Selector
{
    public static class CKonfFileAccess
    {
        // Anlagentyp und Steuerteil aus der Konfigurationsdatei ("TG"- und "9G"-Datensatz)
        public static TypeDictionary.EDeviceType GetDeviceTypeFromFile(byte[] content, out TypeDictionary.EControllerType ctrl)
        {
            ctrl = new CFileHandlerLoad().GetControllerTypeFromFile(content);

            // When no "TG" record is found, getDeviceByte gives 0 and type becomes -128.
            int type = getDeviceByte(content) - 128;    //don´t show first bit
            // BNS and NEA are mapped by hand. Any other number is cast only if EDeviceType defines
            // it; otherwise the result is Unknown.
            switch ((eAnlageAll)type)
            {
                case eAnlageAll.BNS:
                    return TypeDictionary.EDeviceType.BNS_MTB;
                case eAnlageAll.NEA:
                    return TypeDictionary.EDeviceType.NEA_Metering_SEP;
            }
            if (Enum.IsDefined(typeof(TypeDictionary.EDeviceType), type))
            {
                return (TypeDictionary.EDeviceType)type;
            }
            return TypeDictionary.EDeviceType.Unknown;
        }

        // Datenbyte des Datensatz Anlagentyp "TG"
        public static byte getDeviceByte(byte[] content)
        {
            // Stopping two bytes before the end keeps content[ii + 2] in range. The first "TG"
            // pair wins, and content shorter than 3 bytes gives 0.
            for (int ii = 0; ii < content.Length - 2; ii++)
            {
                if ((content[ii] == (byte)'T') && (content[ii + 1] == (byte)'G'))
                {
                    return content[ii + 2];
                }
            }
            return 0;
        }
    }
}
