/*
 * Tests single bits of a byte: bitN masks the byte with 1 shifted left by N and returns true when
 * that bit is set, for N from 0 to 7. Example: 0xA0 gives true only for bit5 and bit7.
 */
namespace FileCreator
{
    public class BitFunktion
    {
        public static bool bit0(byte Datenbyte)
        {
            return (((Datenbyte & 0x01) == 0x01));
        }

        public static bool bit1(byte Datenbyte)
        {
            return (((Datenbyte & 0x02) == 0x02));
        }

        public static bool bit2(byte Datenbyte)
        {
            return (((Datenbyte & 0x04) == 0x04));
        }

        public static bool bit3(byte Datenbyte)
        {
            return (((Datenbyte & 0x08) == 0x08));
        }

        public static bool bit4(byte Datenbyte)
        {
            return (((Datenbyte & 0x10) == 0x10));
        }

        public static bool bit5(byte Datenbyte)
        {
            return (((Datenbyte & 0x20) == 0x20));
        }

        public static bool bit6(byte Datenbyte)
        {
            return (((Datenbyte & 0x40) == 0x40));
        }

        public static bool bit7(byte Datenbyte)
        {
            return (((Datenbyte & 0x80) == 0x80));
        }
    }
}
