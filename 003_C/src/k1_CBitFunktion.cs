/*
 * Tests single bits of a byte: each bitN method returns true when bit N is set. For example,
 * bit5(0x24) masks 0x20 and returns true, while bit1(0x24) masks 0x02 and returns false.
 */
namespace Selector {
	/// <summary>
	/// Zusammenfassung für CBitFunktion.
	/// </summary>
	public class BitFunktion{
		/// <summary>
		/// Only the lowest bit counts, so every odd byte returns true.
		/// </summary>
		public static bool bit0 (byte Datenbyte) {
			if ((Datenbyte & 0x01) != 0x01)
				return false;

			return true;
		}

		public static bool bit1 (byte Datenbyte) {
			if ((Datenbyte & 0x02) != 0x02)
				return false;

			return true;
		}

		public static bool bit2 (byte Datenbyte) {
			if ((Datenbyte & 0x04) != 0x04)
				return false;

			return true;
		}

		public static bool bit3 (byte Datenbyte) {
			if ((Datenbyte & 0x08) != 0x08)
				return false;

			return true;
		}

		public static bool bit4 (byte Datenbyte) {
			if ((Datenbyte & 0x10) != 0x10)
				return false;

			return true;
		}

		public static bool bit5 (byte Datenbyte) {
			if ((Datenbyte & 0x20) != 0x20)
				return false;

			return true;
		}

		public static bool bit6 (byte Datenbyte) {
			if ((Datenbyte & 0x40) != 0x40)
				return false;

			return true;
		}

		/// <summary>
		/// Tests the highest bit, which is set for every byte of 0x80 or more.
		/// </summary>
		public static bool bit7 (byte Datenbyte) {
			if ((Datenbyte & 0x80) != 0x80)
				return false;

			return true;
		}
	}//end class CBitFunktion
}
