using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;

namespace Selector {
    public static class cIniFile {
        //declare the variables and structures
        public static String path;

        [DllImport("kernel32")]//External-Methode oder im C# für Externe funktionen
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);
        /**
         * Initialisierung: übergeben wird der gesamte Pfad zur INI Datei
         * */
        public static void IniFile(String PathFile) {
            path = PathFile;
        }
        /**
         * Eintrag soll geschrieben werden
         * **/
        public static void IniWriteValue(string Section, string Key, string Value) {
            WritePrivateProfileString(Section, Key, Value, path);
        }
        /**
         * Eintrag soll gelesen werden
         * */
        public static string IniReadValue(string Section, string Key) {
            StringBuilder temp = new StringBuilder(255);
            GetPrivateProfileString(Section, Key, "", temp, 255, path);
            return temp.ToString();
        }

    }//END class iniFile

    //################################################################################
    /// <summary>
    /// Class for reading and writing generic configuration files. This class view's the configuration
    /// as a collection of phrases, delimited by brackets. Comments may be made with hash or semi-colons
    /// </summary>
    public class CfgFile {

        // Regular expressen
        private Regex regEntry;
        private Regex regCaption;

        // List of all lines in the file
        private List<string> lines = new List<string>();
        // Name of the file that was read
        private string FileName = "";
        private string CommentCharacters = "#;";
        private string regCommentStr = "";

        /// <summary>
        /// Constructor for the CfgFile
        /// </summary>
        public CfgFile() {
            regCommentStr = @"(\s*[" + CommentCharacters + @"](?<comment>.*))?";
            regEntry = new Regex(@"^[ \t]*(?<entry>([^=])+)=(?<value>([^=" + CommentCharacters + "])+)" + regCommentStr + "$");
            regCaption = new Regex(@"^[ \t]*(\[(?<caption>([^\]])+)\]){1}" + regCommentStr + "$");
        }

        /// <summary>
        /// Constructor for the CfgFile
        /// </summary>
        /// <param name="filename">The file to read</param>
        ///         
        public CfgFile(string filename)
            : this() {
            if (File.Exists(filename) == false)
                throw new IOException("File " + filename + "  not found");

            FileName = filename;
            using (StreamReader streamReader = new StreamReader(FileName)) {
                while (!streamReader.EndOfStream)
                    lines.Add(streamReader.ReadLine().TrimEnd());
            }
        }

        /// <summary>
        /// Save file to current location
        /// </summary>
        /// <returns>False if no filename is found</returns>
        public bool Save() {
            if (FileName == "")
                return false;

            try {
                using (StreamWriter streamWriter = new StreamWriter(FileName)) {
                    foreach (string line in lines)
                        streamWriter.WriteLine(line);
                }
            } catch (IOException exception) {
                throw new IOException("Fehler beim Schreiben der Datei " + fileName, exception);
            } catch {
                throw new IOException("Fehler beim Schreiben der Datei " + fileName);
            }

            return true;
        }

        /// <summary>
        /// Name of the file
        /// </summary>
        public string fileName {
            get {
                return FileName;
            }
            set {
                FileName = value;
            }
        }

        /// <summary>
        /// Directory of the file
        /// </summary>
        public string getDirectory() {
            return Path.GetDirectoryName(FileName);
        }


        /// <summary>
        /// Sucht die Zeile mit der angegebenen Überschrift im Dokument und gibt ihren Index zurück, -1 wenn nicht gefunden
        /// </summary>
        /// <param name="Caption">Überschrift der gesuchten Abschnitts</param>
        /// <param name="CaseSensitive">Suche mit Groß-/Kleinschreibung umgehen (true == nein)</param>
        private int SearchCaptionLine(string Caption, bool CaseSensitive) {
            if (CaseSensitive == false)
                Caption = Caption.ToLower();

            for (int i = 0; i < lines.Count; ++i) {
                string line = lines[i].Trim();
                if (line == "") continue;

                if (CaseSensitive == false)
                    line = line.ToLower();

                if (line == "[" + Caption + "]")
                    return i;
            }

            return -1;
        }

        /// <summary>
        /// Sucht die Zeile mit der angegebenen CaptionZeile und Value im Dokument und gibt ihren Index zurück, -1 wenn nicht gefunden
        /// </summary>
        /// <param name="Caption">Überschrift der gesuchten Abschnitts</param>
        /// <param name="Entry">Wertename des gesuchten Eintrags</param>
        /// <param name="CaseSensitive">Suche mit Groß-/Kleinschreibung umgehen (true == nein)</param>
        private int SearchEntryLine(string Caption, string Entry, bool CaseSensitive) {
            Caption = Caption.ToLower();
            if (CaseSensitive == false)
                Entry = Entry.ToLower();

            int sectStart = SearchCaptionLine(Caption, false);
            if (sectStart < 0)
                return -1;

            for (int i = sectStart + 1; i < lines.Count; ++i) {
                string line = lines[i].Trim();
                if (line == "") continue;

                if (CaseSensitive == false)
                    line = line.ToLower();

                if (line.StartsWith("["))
                    return -1;

                if (Regex.IsMatch(line, @"^[ \t]*[" + CommentCharacters + "]") == true)
                    continue;

                if (line.StartsWith(Entry) && (line.Length == Entry.Length || line.Substring(Entry.Length).TrimStart().StartsWith("=")))
                    return i;
            }

            return -1;
        }

        /// <summary>
        /// Kommentiert eine angegebene Zeile im UVV-File aus
        /// </summary>
        /// <param name="Caption">Überschrift des gesuchten Abschnitts</param>
        /// <param name="Entry">Wertename des gesuchten Eintrags</param>
        /// <param name="CaseSensitive">Suche mit Groß-/Kleinschreibung umgehen (true == nein)</param>
        public bool commentValue(string Caption, string Entry, bool CaseSensitive) {
            int l = SearchEntryLine(Caption, Entry, CaseSensitive);
            if (l < 0)
                return false;

            lines[l] = CommentCharacters[0] + lines[l];

            return true;
        }


        /// <summary>
        /// Löscht eine angegebene Zeile im UVV-File aus
        /// </summary>
        /// <param name="Caption">Überschrift des gesuchten Abschnitts</param>
        /// <param name="Entry">Wertename des gesuchten Eintrags</param>
        ///  <param name="CaseSensitive">Suche mit Groß-/Kleinschreibung umgehen (true == nein)</param>
        public bool deleteValue(string Caption, string Entry, bool CaseSensitive) {
            int l = SearchEntryLine(Caption, Entry, CaseSensitive);
            if (l < 0)
                return false;

            lines.RemoveAt(l);

            return true;
        }


        /// <summary>
        /// Gibt den Wert in der angegebenen Zeile des UVV-Files zurück
        /// </summary>
        /// <param name="Caption">Überschrift des gesuchten Abschnitts</param>
        /// <param name="Entry">Wertename des gesuchten Eintrags</param>
        /// <param name="CaseSensitive">Suche mit Groß-/Kleinschreibung umgehen (true == nein)</param>
        public string getValue(string Caption, string Entry, bool CaseSensitive) {
            int l = SearchEntryLine(Caption, Entry, CaseSensitive);
            if (l < 0) return "";

            int pos = lines[l].IndexOf("=");
            if (pos < 0) return "";

            return lines[l].Substring(pos + 1).Split(CommentCharacters.ToCharArray())[0].Trim();
        }


        /// <summary>
        /// Schreibt den Wert in die angegebene Zeile des UVV-Files, erzeugt sie wenn nötig
        /// </summary>
        /// <param name="Caption">Überschrift des gesuchten Abschnitts</param>
        /// <param name="Entry">Wertename des gesuchten Eintrags</param>
        /// <param name="Value">Abzuspeichernde Wert</param>
        /// <param name="CaseSensitive">Suche mit Groß-/Kleinschreibung umgehen (true == nein)</param>
        public bool setValue(string Caption, string Entry, string Value, bool CaseSensitive) {
            Caption = Caption.ToLower();
            if (CaseSensitive == false)
                Entry = Entry.ToLower();

            int comment = -1;
            int sectStart = SearchCaptionLine(Caption, false);
            if (sectStart < 0) {
                lines.Add("[" + Caption + "]");
                lines.Add(Entry + "=" + Value);
                return true;
            }

            int line = SearchEntryLine(Caption, Entry, CaseSensitive);
            for (int i = sectStart + 1; i < lines.Count; ++i) {
                string sLine = lines[i].Trim();

                if (CaseSensitive == false)
                    sLine = sLine.ToLower();

                if (sLine == "")
                    continue;
                if (sLine.StartsWith("[")) {
                    lines.Insert(i, Entry + "=" + Value);
                    return true;
                }

                // Auskommentierter Eintrag?
                if ((line < 0) && (Regex.IsMatch(sLine, @"^[ \t]*[" + CommentCharacters + "]") == true)) {
                    string t = sLine.Substring(1).Trim();
                    if (t.StartsWith(Entry) && (t.Length == Entry.Length || t.Substring(Entry.Length).TrimStart().StartsWith("="))) {
                        int pos = t.IndexOf("=");
                        if ((pos > 0) && (Value == t.Substring(pos + 1).Trim())) {
                            // Gleicher Wert nur auskommentiert
                            lines[i] = t;
                            return true;
                        }

                        comment = i;
                    }
                    continue;
                }

                if (sLine.StartsWith(Entry) && (sLine.Length == Entry.Length || sLine.Substring(Entry.Length).TrimStart().StartsWith("="))) {
                    lines[i] = Entry + "=" + Value;
                    return true;
                }
            }

            if (comment > 0)
                lines.Insert(comment + 1, Entry + "=" + Value);
            else
                lines.Insert(sectStart + 1, Entry + "=" + Value);

            return true;
        }


        /// <summary>
        /// Gibt eine Liste aller Werte in der angegebenen Sektion inkl. Graubereich (var. Reihenfolge)
        /// </summary>
        /// <param name="Caption">Der Name der Überschrift</param>
        public SortedList<string, string> getCaption(string Caption) {
            SortedList<string, string> captionValues = new SortedList<string, string>();
            bool found = false;

            for (int i = 0; i < lines.Count; ++i) {
                string line = lines[i].Trim();
                if (line == "") continue;

                if (!found) {
                    if (line.ToLower() != "[" + Caption.ToLower() + "]") continue;
                    found = true;
                    continue;
                }

                if (line.StartsWith("["))
                    break;

                if (Regex.IsMatch(line, @"^[ \t]*[" + CommentCharacters + "]") == true)
                    continue;

                int pos = line.IndexOf("=");
                if (pos < 0) {
                    captionValues[line] = "";
                    continue;
                }

                captionValues[line.Substring(0, pos).Trim()] = line.Substring(pos + 1).Split(CommentCharacters.ToCharArray())[0].Trim();
            }

            return captionValues;
        }

        /// <summary>
        /// Gibt eine Liste aller vorhandenen Captions in der Datei zurück
        /// </summary>
        public List<string> getAllCaptions() {
            List<string> captionValues = new List<string>();

            for (int i = 0; i < lines.Count; ++i) {
                string line = lines[i];
                Match cap = regCaption.Match(line);
                if (cap.Success) {
                    captionValues.Add(cap.Groups["caption"].Value.Trim());
                }
            }
            return captionValues;
        }

        /// <summary>
        /// Export der geparsten Datei in ein XML-Dokument
        /// </summary>
        public System.Xml.XmlDocument exportToXml() {
            System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();

            System.Xml.XmlElement root = xmlDoc.CreateElement(System.IO.Path.GetFileNameWithoutExtension(this.fileName));
            xmlDoc.AppendChild(root);

            System.Xml.XmlElement lastCaptionElem = null;
            for (int i = 0; i < lines.Count; ++i) {
                Match entry = regEntry.Match(lines[i]);
                Match caption = regCaption.Match(lines[i]);

                if (caption.Success) {
                    lastCaptionElem = xmlDoc.CreateElement(System.Xml.XmlConvert.EncodeName(caption.Groups["caption"].Value.Trim()));
                    root.AppendChild(lastCaptionElem);
                } else if (entry.Success) {
                    System.Xml.XmlElement entryElem = xmlDoc.CreateElement(System.Xml.XmlConvert.EncodeName(entry.Groups["entry"].Value.Trim()));
                    entryElem.InnerText = entry.Groups["value"].Value.Trim();
                    if (lastCaptionElem == null) {
                        root.AppendChild(entryElem);
                    } else {
                        lastCaptionElem.AppendChild(entryElem);
                    }
                }
            }
            return xmlDoc;
        }
    }//END class CfgFile 

} // end of namespace Selector
