using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;

namespace FileCreator
{
    [Serializable()]
    public class Info_8G
    {
        public Encoding AsciiEncoder;

        /// <summary>
        /// Left out of serialization. A deserialized instance therefore has no line buffer until
        /// one is assigned again.
        /// </summary>
        [NonSerialized()]
        public _Line_8G Line_8G;

        public Info_8G()
        {
            AsciiEncoder = Encoding.ASCII;

            Line_8G = new _Line_8G();
            // 131 bytes, all zero from new. GetChar returns '\0' for any index from 131 on.
            Line_8G.arru8Set = new byte[131];
            Line_8G.arru8Set.Initialize();
        }

        public string GetStrVersionDateTime()
        {
            return GetVersionsString() + " - " + GetDateTimeStr();
        }

        /// <summary>
        /// Decodes the whole buffer on every call. ASCII decoding turns bytes above 0x7F into '?'.
        /// A negative index throws.
        /// </summary>
        public char GetChar(int Ind)
        {
            char[] charZeichen = AsciiEncoder.GetChars(Line_8G.arru8Set);
            if (Ind > charZeichen.Length - 1) return '\0';
            return charZeichen[Ind];
        }

        // Eine eingebettete Ressource laden, deren Namen im Textformat angegeben ist
        // Die Ressource wird als Stream geladen

        // liest die Versionsnummer aus der version.txt im Ressourcen-Ordner aus; Rückgabe einen String
        private string GetVersionsString()
        {
            string name = "FileCreator.version.txt";
            string strFile = "";
            string str = "";

            using (System.IO.Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(name))
            {
                if (stream != null)
                {
                    using (System.IO.StreamReader sr = new System.IO.StreamReader(stream))    // liest einen Stream
                    {
                        strFile = sr.ReadToEnd();
                    }

                    // The resource text needs at least three '-' separated parts, and the last
                    // character of the third is dropped. "2-5-b7\n" gives "2.5 - b7". A missing
                    // resource gives "".
                    string[] delimiter = strFile.Split('-');
                    string bits_1 = delimiter[2].Remove(delimiter[2].Length-1, 1);

                    str = delimiter[0] + "." + delimiter[1] + " - " + bits_1;
                }
            }
            return str;
        }

        // liest die heutige Systemzeit aus; Rückgabe einen String
        private string GetDateTimeStr()
        {
            DateTime dtAktuelleZeit = DateTime.Now;   // die aktuelle Zeit wird in "dtAktuelleZeit" geladen

            // "d" is the short date pattern of the current culture, so the text differs between
            // machines.
            string now = dtAktuelleZeit.ToString("d"); //Datum bekommen

            return now;
        }


        // Klassen-Rümpfe ( R E G I O N )
        //======================================================================

        public class _stct8G
        {
            public char[] charZeichen;

            public _stct8G()
            {

            }
        }

        [StructLayout(LayoutKind.Explicit)]
        public class _Line_8G
        {
            [FieldOffset(0)]
            public Byte[] arru8Set;        // Input/Output-Datenarray

            /// <summary>
            /// Offsets 0 and 8 keep the two references apart even when a reference is 8 bytes wide.
            /// </summary>
            [FieldOffset(8)]
            public _stct8G stct8G;

            public _Line_8G()
            {

            }
        }
    }
}
