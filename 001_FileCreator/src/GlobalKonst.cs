/*
 * Holds shared enums and constants: the eAnlage and eLineTyp codes, display and control-unit
 * variants, control characters, ASCII codes for digits and letters, a mask pair for parameter
 * bytes and three count limits. Nothing here holds state. Every member is a compile-time value,
 * and each enum number comes either from its declaration position or from an explicit assignment.
 */
using System;

namespace FileCreator
{

	/// <summary>
	/// Values run 0 to 6, then 8, then 10 to 16, and finally 100. A member added after ELS would
	/// take 7, and one added after CPS_FUSION would take 17.
	/// </summary>
	public enum eAnlage {

		UNDEF_NULL = 0,	CPS220_64,		CPS220_US,	
		CLS,		CPS,			CPS_US,		
		ELS,		NEA_Strang = 8,
		CPS220_48_1 = 10, BNS, CPS220_48_1_US, CLS2Sk, ICU_NEA, DER, CPS_FUSION,
		KEIN_TYP_SELECTED = 100,
		/// <summary>
		/// These aliases share the numbers 13, 1 and 10 with earlier members. ToString on such a
		/// value may return either name, and parsing either name gives the same value.
		/// </summary>
		CLS_2sk_ = CLS2Sk, CPS64 = CPS220_64, CPS48_1 = CPS220_48_1	// Namen, unter denen der Selector (003) die Anlagen führt
					
	};

	
	/// <summary>
	/// LineGerät to LineBCS count up from 1 to 11 by position, so inserting a member among them
	/// shifts every later one. LineEnde is pinned at 20, and LineERROR follows as 21.
	/// </summary>
	public enum eLineTyp{ 

		LineHeader = 0,
		LineGerät,					
		LinePlatz,					
		LineSk,						
		LineL,						
		LineRIF,						
		LineSLÜ,						
		LineLSA8,					
		LineLSA3,	
		LineDPÜ,	
		LineTLS,
		LineBCS,													
		LineEnde = 20,
		LineERROR
	};

	public enum eCPS64SteuerteilDisplay {

		UNDEF								= 0,
		Matrix4x20,
		TFT
	
	};

	public enum eCPS48_1_Steuerteil {

		UNDEF								= 0,
		Standard,
		TFT,
		/// <summary>
		/// Same value as TFT (2): an alias, not a third variant.
		/// </summary>
		CDV48_1_ext = TFT	// Name im Selector (003)
	
	};

	public static class GlobalKonst
	{

		//Konstanten
		public const byte STX = 0x02;
		/// <summary>
		/// LF and TAB have the same values as EOL and EOSET in the BNS line classes.
		/// </summary>
		public const byte LF = 0x0A;
		public const byte TAB = 0x09;
		public const byte CR = 0x0D;
		public const byte SO = 0x0E;//Hinter Datenwort, sind wichtig für Bytesimulation
		public const byte SI = 0x0F;
		public const byte DLE = 0x10;
		public const byte ETB = 0x17;
		public const byte FS = 0x1C;

		//String Konstanten

		public const string SPRACHE_DEUTSCH = "Deutsch";
		public const string SPRACHE_ENGLISCH = "Englisch";

		public const string KONFIG_FEHLERTEXT_FILENAME = "\\SYVIVO\\error.txt";

		//ASCII Zeichen
		public const byte ASC_CHAR_0 = 48;
		/// <summary>
		/// Digit codes are consecutive, so b - ASC_CHAR_0 gives a digit's value; for example 55 -
		/// 48 = 7.
		/// </summary>
		public const byte ASC_CHAR_1 = 49;
		public const byte ASC_CHAR_2 = 50;
		public const byte ASC_CHAR_3 = 51;
		public const byte ASC_CHAR_4 = 52;
		public const byte ASC_CHAR_5 = 53;
		public const byte ASC_CHAR_6 = 54;
		public const byte ASC_CHAR_7 = 55;
		public const byte ASC_CHAR_8 = 56;
		public const byte ASC_CHAR_9 = 57;

		public const byte ASC_CHAR_A = 65;
		public const byte ASC_CHAR_B = 66;
		public const byte ASC_CHAR_C = 67;
		public const byte ASC_CHAR_D = 68;
		public const byte ASC_CHAR_E = 69;
		public const byte ASC_CHAR_F = 70;
		public const byte ASC_CHAR_G = 71;	
		public const byte ASC_CHAR_H = 72;
		public const byte ASC_CHAR_I = 73;
		public const byte ASC_CHAR_J = 74;
		public const byte ASC_CHAR_K = 75;
		public const byte ASC_CHAR_L = 76;
		public const byte ASC_CHAR_M = 77;
		public const byte ASC_CHAR_N = 78;
		public const byte ASC_CHAR_O = 79;
		public const byte ASC_CHAR_P = 80;
		public const byte ASC_CHAR_Q = 81;
		public const byte ASC_CHAR_R = 82;
		public const byte ASC_CHAR_S = 83;
		public const byte ASC_CHAR_T = 84;
		public const byte ASC_CHAR_U = 85;
		public const byte ASC_CHAR_V = 86;
		public const byte ASC_CHAR_W = 87;
		public const byte ASC_CHAR_X = 88;
		public const byte ASC_CHAR_Y = 89;
		public const byte ASC_CHAR_Z = 90;
		public const byte ASC_CHAR__ = 95;

		public const byte ASC_CHAR_a = 97;
		public const byte ASC_CHAR_b = 98;
		public const byte ASC_CHAR_c = 99;	
		public const byte ASC_CHAR_d = 100;
		public const byte ASC_CHAR_e = 101;
		public const byte ASC_CHAR_f = 102;
		public const byte ASC_CHAR_g = 103;
		public const byte ASC_CHAR_h = 104;
		public const byte ASC_CHAR_i = 105;
		public const byte ASC_CHAR_j = 106;
		public const byte ASC_CHAR_k = 107;
		public const byte ASC_CHAR_l = 108;
		public const byte ASC_CHAR_m = 109;
		public const byte ASC_CHAR_n = 110;
		public const byte ASC_CHAR_o = 111;
		public const byte ASC_CHAR_p = 112;
		public const byte ASC_CHAR_q = 113;
		public const byte ASC_CHAR_r = 114;
		public const byte ASC_CHAR_s = 115;
		public const byte ASC_CHAR_t = 116;
		public const byte ASC_CHAR_u = 117;
		public const byte ASC_CHAR_v = 118;
		public const byte ASC_CHAR_w = 119;
		public const byte ASC_CHAR_x = 120;
		public const byte ASC_CHAR_y = 121;
		public const byte ASC_CHAR_z = 122;

		public const byte PARASET_MASK_BYTE		= 0x80;//binär 1000000 entspricht dezimal 128
		/// <summary>
		/// The two masks split a byte. OR with 0x80 sets the top flag bit, as EMPTY_MASK does in
		/// the line classes, and AND with 0x7F recovers a data value from 0 to 127.
		/// </summary>
		public const byte PARASET_DATA_MASK_BYTE= 0x7F;//binär 1111111 entspricht dezimal 127

		public const int LSA3_MAXANZAHL = 8;
		public const int LSA8_MAXANZAHL = 3;//kompakt Neu
		public const int DPÜ_MAXANZAHL = 31;
	}
}
