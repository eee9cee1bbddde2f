/*
 * Loads an INI-style text file into an in-memory list of lines, with [caption] headers followed by
 * entry=value lines, and edits that list in place. Lookups find a caption header first and then
 * scan forward until the next header, so each entry belongs to the nearest caption above it.
 * Caption names are compared case-insensitively, and each public method takes a flag for whether
 * entry names are. Edits change only the list until Save writes every line back to the current
 * file name.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using System.IO;


namespace CreatorT2
{
    public class CfgFile
    {

        // Vars
		private List<String> lines = new List<String>();
        private String FileName = "";

        /// <summary>
        /// Both characters start a comment; the first one, '#', is the prefix that commentValue
        /// adds.
        /// </summary>
        private String CommentCharacters = "#;";
        private String regCommentStr = "";
        private Regex regEntry = null;
        private Regex regCaption = null;
		
        // Methods
        public CfgFile()
        {
            // Optional trailing comment: whitespace, then a comment character, with the rest of
            // the line captured as "comment"; both regexes below reuse it.
            regCommentStr = "(\\s*[" + CommentCharacters + "](?<comment>.*))?";
            // Entry is one or more non-'=' characters, and value is one or more characters that
            // are neither '=' nor a comment character, so "a=b=c" or an empty value does not
            // match.
            regEntry = new Regex("^[ \\t]*(?<entry>([^=])+)=(?<value>([^=" + CommentCharacters + "])+)" + regCommentStr + "$");
            // Caption is the text inside the first pair of brackets, which may not contain ']'; a
            // trailing comment after the bracket is still allowed.
            regCaption = new Regex("^[ \\t]*(\\[(?<caption>([^\\]])+)\\]){1}" + regCommentStr + "$");
        }

		/// <summary>
		/// The parameterless constructor runs first so the regexes exist; it leaves FileName empty,
		/// so Save returns false until fileName is set.
		/// </summary>
		public CfgFile(String filename):this()
		{
            // A missing file throws instead of yielding an empty configuration.
            if (!File.Exists(filename))
                throw (new System.IO.IOException("File " + filename + "  not found"));
			FileName = filename;
			using (StreamReader reader = new StreamReader(FileName)) {
				while(!reader.EndOfStream)
					lines.Add(reader.ReadLine().TrimEnd());
			}
		}
        
        /// <summary>
        /// Speichern auf disk
        /// </summary>
        /// <returns>True if success</returns>
        public bool Save()
        {
            // With no file name there is nowhere to write, so the in-memory lines are kept and
            // false is returned.
            if (FileName == "")
                return false;

            try
            {
                using (StreamWriter writer = new StreamWriter(FileName))
                {
                    foreach (var line in lines)
                        writer.WriteLine(line);
                }
            }
            catch (System.IO.IOException e)
            {
                // Any write failure is rethrown as IOException naming the file, wrapping the
                // original error when it was already an IOException.
                throw new System.IO.IOException("Fehler beim Schreiben der Datei " + fileName, e);
            }
            catch
            {
                throw new System.IO.IOException("Fehler beim Schreiben der Datei " + fileName);
            }
            return true;
        }

        public string fileName
        {
            get { return FileName; }
            set { FileName = value; }
        }

        /// <summary>
        /// Directory Name
        /// </summary>
        /// <returns></returns>
        public string getDirectory()
        {
            return Path.GetDirectoryName(FileName);
        }

        #region private Methods

        /// <summary>
        /// suche Captionnamen im Text
        /// </summary>
        /// <param name="Caption"></param>
        /// <returns>Zeilennr der Captiondefinition</returns>
        private int SearchCaptionLine(String Caption, bool CaseSensitive)
        {

            if(!CaseSensitive)
                Caption = Caption.ToLower();
            for (int i = 0; i < lines.Count; i++)
            {
                String line = lines[i].Trim();
                if (line == "")
                    continue;
                if(!CaseSensitive)
                    line = line.ToLower();
                if (line == ("[" + Caption + "]"))
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Returns the first uncommented line under the caption whose text is the entry name,
        /// optionally followed by whitespace and '='; it stops with -1 at the next header, or when
        /// the caption is missing.
        /// </summary>
        private int SearchEntryLine(String Caption, String Entry, bool CaseSensitive)
        {
            //caption nur case insensitive verwenden
            Caption = Caption.ToLower();
            if(!CaseSensitive)
                Entry = Entry.ToLower();
            
            int icaptionLine = SearchCaptionLine(Caption,false);
            if (icaptionLine < 0)
                return -1;  // Caption fehlt
            for (int i = icaptionLine + 1; i < lines.Count; i++)
            {
                String line = lines[i].Trim();
                if (line == "")
                    continue;
                if(!CaseSensitive)
                    line = line.ToLower();
                if(line.StartsWith("["))
                    return -1;  // Entry fehlt, wir sind entry bereich ohne Entry zu finden
                if (Regex.IsMatch(line, @"^[ \t]*[" + CommentCharacters + "]"))  // skip comments
                    continue;
                // For Entry "port", "port = 80" and a bare "port" match, but "portal=1" does not,
                // because the remaining text must be empty or start with '='.
                if (line.StartsWith(Entry) && (line.Length == Entry.Length || line.Substring(Entry.Length).TrimStart().StartsWith("=")))
                    return i;
            }
            return -1;
        }

        #endregion private Methods

        #region comment

        /// <summary>
        /// Entry auskommentieren
        /// </summary>
        /// <param name="Caption"></param>
        /// <param name="Entry"></param>
        /// <param name="CaseSensitive"></param>
        /// <returns></returns>
        public bool commentValue(String Caption, String Entry, bool CaseSensitive)
        {
            // Only the first matching line is commented out; a duplicate entry below it stays
            // active.
            int index = SearchEntryLine(Caption, Entry,CaseSensitive);

            if (index < 0)
                return false;

            // Prefixing '#' makes SearchEntryLine skip this line from now on, and setValue can
            // later reactivate it.
            lines[index] = CommentCharacters[0] + lines[index];
            return true;
        }

        #endregion comment

        #region delete

        /// <summary>
        /// lösche Entry von disk
        /// </summary>
        /// <param name="Caption"></param>
        /// <param name="Entry"></param>
        /// <returns>true wenn gelöscht</returns>
        public bool deleteValue(String Caption, String Entry, bool CaseSensitive)
        {
            int index = SearchEntryLine(Caption, Entry, CaseSensitive);

            if (index < 0)
                return false;

            // Removes the whole line, including any inline comment; other lines shift up by one.
            lines.RemoveAt(index);
            return true;
        }


        #endregion delete

        #region get

        /// <summary>
        /// Hole Entry
        /// </summary>
        /// <param name="Caption"></param>
        /// <param name="Entry"></param>
        /// <returns>return first occurrence of entry</returns>
        public String getValue(String Caption, String Entry, bool CaseSensitive)
        {
            int index = SearchEntryLine(Caption, Entry, CaseSensitive);
            // A missing caption, missing entry or bare entry without '=' all give "", so an empty
            // value cannot be told apart from an absent one.
            if (index < 0)
                return "";

            int posEntry = lines[index].IndexOf("=");
            if (posEntry < 0)
                return "";
            // Cuts at the first '#' or ';' after the '=', so "port = 80 # web" yields "80", and a
            // value containing either character is truncated.
            return lines[index].Substring(posEntry + 1).Split(CommentCharacters.ToCharArray())[0].Trim();
        }

        #endregion get

        #region set

         /// <summary>
        /// Value Schreiben
        /// </summary>
         /// <param name="CaseSensitive">a Section is always case insensitive, for Entry we can choose, true means key is case sensitive</param>
        /// <param name="Caption"></param>
        /// <param name="Entry"></param>
        /// <param name="Value"></param>
        /// <returns></returns>
        public bool setValue(String Caption, String Entry, String Value, bool CaseSensitive)
        {

            // The caption is lowered before use, so a caption created here is written in lower
            // case; the entry name is lowered too unless CaseSensitive is set.
            Caption = Caption.ToLower();
            if (!CaseSensitive)
                Entry = Entry.ToLower();
            int commentLine = -1;
            int iCaptionLine = SearchCaptionLine(Caption, false);
            // Unknown caption: a new header and the entry are appended at the end of the file.
            if (iCaptionLine < 0)
            {
                // erst Caption erzeugen
                lines.Add("[" + Caption + "]");
                // und Entry schreiben
                lines.Add(Entry + "=" + Value);
                return true;
            }
            // suche ob Entry schon vorhanden
            int iEntryLine = SearchEntryLine(Caption, Entry, CaseSensitive);

            // Walks the caption's section once. It replaces the entry line in place, reactivates
            // an identical commented entry, or inserts before the next header, whichever it
            // reaches first.
            for (int i = iCaptionLine + 1; i < lines.Count; i++)    // Entry ab Caption suchen
            {
                String line = lines[i].Trim();
                if(!CaseSensitive)
                    line = line.ToLower();
                if (line == "")
                    continue;
                // Reaching the next header means the active entry is not in this section, so the
                // new line is inserted just above that header.
                if (line.StartsWith("["))
                {
                    lines.Insert(i, Entry + "=" + Value);
                    return true;
                }
                // Suche ob Entry mit # auskommentiert ist, falls dieser nicht exisitert
                // um clientwerte zu synchronisieren
                if (iEntryLine < 0)
                {
                    // Suche nach kommentierten Entries v. client
                    if (Regex.IsMatch(line, @"^[ \t]*[" + CommentCharacters + "]"))  // wenn Zeile mit # startet, dann auskommentiert
                    {
                        // Drops only the single leading comment character. The line may already be
                        // lower-cased above, so a reactivated line can differ in case from the
                        // file.
                        String uncommentline = line.Substring(1).Trim();
                        if (uncommentline.StartsWith(Entry) && (uncommentline.Length == Entry.Length || uncommentline.Substring(Entry.Length).TrimStart().StartsWith("=")))
                        {
                            int posEntry1 = uncommentline.IndexOf("=");
                            if (posEntry1 > 0)  // muss > 0 sein, da 1. stelle muss Entry sein
                            {
                                // Example: section holds "#host = a", and setValue(.., "host",
                                // "a", false) turns that line into "host = a"; with "b" instead,
                                // the line is only remembered in commentLine.
                                if (Value == uncommentline.Substring(posEntry1 + 1).Trim())
                                {
                                    // wert identisch nur auskommentiert -> dann aktivieren, i.e. # entfernen
                                    lines[i] = uncommentline;
                                    return true;
                                }
                            }
                            commentLine = i; // Merker für meine auskommentiert Zeile
                        }
                        // Commented lines are not checked as active entries while the entry is
                        // missing.
                        continue;
                    }
                }
                if (line.StartsWith(Entry) && (line.Length == Entry.Length || line.Substring(Entry.Length).TrimStart().StartsWith("=")))
                {
                    // einfach neuen Wert in diese Entry Zeile einfügen
                    lines[i] = Entry + "=" + Value;
                    return true;
                }

            } // for
            // Reached only when the section runs to the end of the file; the new entry goes after
            // the remembered commented line, otherwise directly under the header.
            if (commentLine > 0) // einfach meine Zeile mit #+neuem Wert ergänzen
                lines.Insert(commentLine + 1, Entry + "=" + Value);
            else    // bzw. neuen Entry direkt nach der Caption einfügen
                lines.Insert(iCaptionLine + 1, Entry + "=" + Value);
            return true;

        }


        /// <summary>
        /// Alle Entries im Caption holen
        /// </summary>
        /// <param name="Caption">Captionname im Inputfile einzelt</param>
        /// <returns>List mit den Entries des Captions</returns>
        public SortedList<String, String> getCaption(String Caption)
        {
            // SortedList keeps keys ordered, and a duplicate entry name overwrites the earlier
            // value, so the last occurrence wins.
            SortedList<String, String> list = new SortedList<String, String>();
            bool isInCaption = false;
            for (int i = 0; i < lines.Count; i++)
            {
                String line = lines[i].Trim();
                if (line == "")
                    continue;
                if (!isInCaption)
                {
                    // Finds the first header that equals "[Caption]" ignoring case; lines before
                    // it are skipped.
                    if (line.ToLower() != ("[" + Caption + "]").ToLower())
                        continue;
                    else
                        isInCaption = true;
                }
                else
                {
                    if (line.StartsWith("["))  // next Caption detected
                        break;
                    if (Regex.IsMatch(line, @"^[ \t]*[" + CommentCharacters + "]"))
                        continue;
                    int posEntry = line.IndexOf("=");
                    // A line without '=' is stored with the whole trimmed line as key and "" as
                    // value.
                    if (posEntry<0)
                        list[line] = "";
                    else
                        list[line.Substring(0, posEntry).Trim()] = line.Substring(posEntry + 1).Split(CommentCharacters.ToCharArray())[0].Trim();
                }
            }
            return list;
        }


        /// <summary>
        /// alle Caption-Schlüsselworte holen
        /// </summary>
        /// <returns></returns>
        public List<String> getAllCaptions()
        {
            List<String> list = new List<String>();

            for (int i = 0; i < lines.Count; i++)
            {
                // Uses the caption regex on the untrimmed line, so indented headers and headers
                // with trailing comments are listed, in file order and including duplicates.
                Match m = regCaption.Match(lines[i]);
                if (m.Success)
                    list.Add(m.Groups["caption"].Value.Trim());
            }
            return list;
        }

        /// <summary>
        /// Export as XML
        /// </summary>
        /// <returns></returns>
        public XmlDocument exportToXml()
        {
            XmlDocument xMem = new XmlDocument();
            // The root element is named after the file name without its extension, so the document
            // depends on fileName being set.
            XmlElement root = xMem.CreateElement(Path.GetFileNameWithoutExtension(fileName));
            xMem.AppendChild(root);
            XmlElement curCaption = null;

            for (int i = 0; i < lines.Count; i++)
            {
                Match mEntry = regEntry.Match(lines[i]);
                // Headers are checked first; a line matching neither regex, such as a comment or
                // "a=b=c", is left out of the XML.
                Match mHeader = regCaption.Match(lines[i]);
                if (mHeader.Success)
                {
                    // EncodeName escapes characters that are not valid in XML names, so a caption
                    // such as "my section" still forms an element name.
                    curCaption = xMem.CreateElement(XmlConvert.EncodeName(mHeader.Groups["caption"].Value.Trim()));
                    root.AppendChild(curCaption);
                }
                else if (mEntry.Success)
                {
                    XmlElement Entry = xMem.CreateElement(XmlConvert.EncodeName(mEntry.Groups["entry"].Value.Trim()));
                    Entry.InnerText = mEntry.Groups["value"].Value.Trim();

                    // Entries above the first header are attached directly to the root element.
                    if (curCaption == null)
                        root.AppendChild(Entry);
                    else
                        curCaption.AppendChild(Entry);
                }
            }
            return xMem;
        }


        #endregion setget

    }
}
