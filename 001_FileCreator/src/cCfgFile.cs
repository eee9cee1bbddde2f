/*
 * Loads an INI-style text file into a list of lines, lets callers read, add, change, comment out
 * or delete `Entry=Value` lines under `[Caption]` headers, and writes the list back with `Save`.
 * Every lookup and edit works on the in-memory `lines` list, so nothing reaches disk until `Save`
 * runs. Entry lookups first find the caption's header line and then scan forward until the next
 * header. `getCaption`, `getAllCaptions` and `exportToXml` turn the same lines into a sorted
 * dictionary, a caption list or an XML tree.
 */
using System;
using System.Collections.Generic;

namespace FileCreator
{
    public class CfgFile
    {
        /// <summary>
        /// Holds the file's lines in order; indices returned by the search helpers point into this
        /// list and change whenever a line is inserted or removed.
        /// </summary>
        List<string> lines = new List<string>();

        string FileName = "";

        /// <summary>
        /// Both '#' and ';' start a comment; the first one, '#', is the prefix that `commentValue`
        /// adds.
        /// </summary>
        string CommentCharacters = "#;";
        string regCommentStr = "";

        System.Text.RegularExpressions.Regex regEntry = null;
        System.Text.RegularExpressions.Regex regCaption = null;

        public CfgFile()
        {
            // Optional trailing comment: whitespace, one comment character, then the rest of the
            // line in the `comment` group.
            this.regCommentStr = "(\\s*[" + this.CommentCharacters + "](?<comment>.*))?";

            // For "port = 80 ; note", `entry` is "port " and `value` is " 80 ", which are trimmed
            // later. A value containing '=' or a comment character, or an empty value, does not
            // match.
            this.regEntry = new System.Text.RegularExpressions.Regex(
                 "^[ \\t]*(?<entry>([^=])+)=(?<value>([^=" + this.CommentCharacters + "])+)" +
                 this.regCommentStr + "$");
            // Matches one bracketed name with no ']' inside, optionally followed by a comment, so
            // "[net] ; lan" yields the caption "net".
            this.regCaption = new System.Text.RegularExpressions.Regex(
                 "^[ \\t]*(\\[(?<caption>([^\\]])+)\\]){1}" +
                 this.regCommentStr + "$");
        }
        public CfgFile(string filename)
             : this()
        {
            // A missing file throws instead of starting with an empty list.
            if (!System.IO.File.Exists(filename))
                throw new System.IO.IOException("File " + filename + "  not found");

            this.FileName = filename;

            using (System.IO.StreamReader sr = new System.IO.StreamReader(this.FileName))
            {
                while (!sr.EndOfStream)
                    this.lines.Add(sr.ReadLine().TrimEnd());
            }
        }

        public bool Save()
        {
            // An object built with the parameterless constructor has no path until `fileName` is
            // set, so `Save` reports false.
            if (this.FileName == "")
                return false;

            try
            {
                // The file is overwritten with exactly the current lines.
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(this.FileName))
                {
                    foreach (string line in this.lines)
                        sw.WriteLine(line);
                }
            }
            catch (System.IO.IOException e)
            {
                // Write failures come back as `IOException` naming the path, with the original
                // exception as the inner exception.
                throw new System.IO.IOException("Fehler beim Schreiben der Datei " + fileName, e);
            }
            catch
            {
                // Any other failure is also turned into an `IOException`, but without an inner
                // exception.
                throw new System.IO.IOException("Fehler beim Schreiben der Datei " + fileName);
            }

            return true;
        }

        /// <summary>
        /// Setting this changes the target of later `Save` calls.
        /// </summary>
        public string fileName
        {
            get
            {
                return this.FileName;
            }
            set
            {
                this.FileName = value;
            }
        }

        public string getDirectory()
        {
            return System.IO.Path.GetDirectoryName(this.FileName);
        }

        /// <summary>
        /// Compares each trimmed line exactly with "[Caption]", so a header carrying a trailing
        /// comment is not found here. Returns the first match, or -1.
        /// </summary>
        int SearchCaptionLine(string Caption, bool CaseSensitive)
        {
            if (!CaseSensitive)
                Caption = Caption.ToLower();

            for (int i = 0; i < this.lines.Count; i++)
            {
                string line = this.lines[i].Trim();
                if (line == "")
                    continue;

                if (!CaseSensitive)
                    line = line.ToLower();

                if (line == "[" + Caption + "]")
                    return i;
            }

            return -1;
        }

        /// <summary>
        /// The caption is always matched case-insensitively; only the entry honours
        /// `CaseSensitive`. The entry must be followed by optional whitespace and then '=' or end
        /// of line, so "port" matches "Port = 80" and "port" but not "portal=1".
        /// </summary>
        int SearchEntryLine(string Caption, string Entry, bool CaseSensitive)
        {
            Caption = Caption.ToLower();

            if (!CaseSensitive)
                Entry = Entry.ToLower();

            int capidx = SearchCaptionLine(Caption, false);
            if (capidx < 0)
                return -1;

            for (int i = capidx + 1; i < this.lines.Count; i++)
            {
                string line = this.lines[i].Trim();
                if (line == "")
                    continue;

                if (!CaseSensitive)
                    line = line.ToLower();

                // Reaching the next header ends the section without a match. Commented lines are
                // skipped, so "#port=80" never counts as an entry.
                if (line.StartsWith("["))
                    return -1;
                else if (System.Text.RegularExpressions.Regex.IsMatch(
                     line, "^[ \\t]*[" + this.CommentCharacters + "]"))
                    continue;
                else if (System.Text.RegularExpressions.Regex.IsMatch(
                     line, "^" + System.Text.RegularExpressions.Regex.Escape(Entry) + "\\s*(=|$)"))
                    return i;
            }
            return -1;
        }

        public bool commentValue(string Caption, string Entry, bool CaseSensitive)
        {
            int i = SearchEntryLine(Caption, Entry, CaseSensitive);
            if (i < 0)
                return false;
            else
            {
                // "port=80" becomes "#port=80", and later searches and `getValue` skip it.
                this.lines[i] = this.CommentCharacters[0].ToString() + this.lines[i];
                return true;
            }
        }

        public bool deleteValue(string Caption, string Entry, bool CaseSensitive)
        {
            int i = SearchEntryLine(Caption, Entry, CaseSensitive);
            if (i < 0)
                return false;
            else
            {
                this.lines.RemoveAt(i);
                return true;
            }
        }

        public string getValue(string Caption, string Entry, bool CaseSensitive)
        {
            int i = SearchEntryLine(Caption, Entry, CaseSensitive);
            if (i < 0)
                return "";

            // The value is the text after the first '=', cut at the first '#' or ';' and trimmed.
            // A missing entry and an empty value both yield "".
            int j = this.lines[i].IndexOf("=");
            if (j < 0)
                return "";
            else
                return (this.lines[i].Substring(j + 1).Split(this.CommentCharacters.ToCharArray())[0].Trim());
        }

        public bool setValue(string Caption, string Entry, string Value, bool CaseSensitive)
        {
            // A new header is written in lower case, and the entry too when `CaseSensitive` is
            // false.
            Caption = Caption.ToLower();

            if (!CaseSensitive)
                Entry = Entry.ToLower();

            int commentidx = -1;

            int capidx = SearchCaptionLine(Caption, false);
            if (capidx < 0)
            {
                // If the caption does not exist, the header and the entry are appended at the end
                // of the file.
                this.lines.Add("[" + Caption + "]");
                this.lines.Add(Entry + "=" + Value);
                return true;
            }

            // The search only decides whether commented-out copies are considered: they are only
            // when no active entry exists in the section.
            int entidx = SearchEntryLine(Caption, Entry, CaseSensitive);

            for (int i = capidx + 1; i < this.lines.Count; i++)
            {
                string line = this.lines[i].Trim();

                if (!CaseSensitive)
                    line = line.ToLower();

                if (line == "")
                    continue;
                else if (line.StartsWith("["))
                {
                    // When a later header is reached first, the new line is placed just above it,
                    // at the end of this section.
                    this.lines.Insert(i, Entry + "=" + Value);
                    return true;
                }
                else if (entidx < 0
                  && System.Text.RegularExpressions.Regex.IsMatch(
                       line, "^[ \\t]*[" + this.CommentCharacters + "]"))
                {
                    // Removes one comment character, so "#port=80" is tested as "port=80".
                    string subLine = line.Substring(1).Trim();

                    if (System.Text.RegularExpressions.Regex.IsMatch(
                         subLine, "^" + System.Text.RegularExpressions.Regex.Escape(Entry) + "\\s*(=|$)"))
                    {
                        int ieq = subLine.IndexOf("=");
                        if (ieq > 0)
                        {
                            // do not comment out if the values match
                            if (Value == subLine.Substring(ieq + 1).Trim())
                            {
                                // The line is restored without its comment character; with
                                // `CaseSensitive` false it is the lowercased text.
                                this.lines[i] = subLine;
                                return true;
                            }
                        }
                        // Remembers the last commented copy whose value differs, so the new line
                        // can follow it.
                        commentidx = i;
                    }
                }
                else if (System.Text.RegularExpressions.Regex.IsMatch(
                     line, "^" + System.Text.RegularExpressions.Regex.Escape(Entry) + "\\s*(=|$)"))
                {
                    // The whole line is rewritten, so a trailing comment and the original spacing
                    // are dropped.
                    this.lines[i] = Entry + "=" + Value;
                    return true;
                }
            }

            // This is reached only when the section runs to the end of the file. For example,
            // "#port=80" at index 5 with value 81 gives "port=81" at index 6; with no commented
            // copy, the line goes right after the header.
            if (commentidx > 0)
                this.lines.Insert(commentidx + 1, Entry + "=" + Value);
            else
                this.lines.Insert(capidx + 1, Entry + "=" + Value);

            return true;
        }

        /// <summary>
        /// Scans from the first header that matches case-insensitively up to the next header. Keys
        /// keep their case, a line without '=' becomes a key with "", and a repeated key keeps its
        /// last value.
        /// </summary>
        public System.Collections.Generic.SortedList<string, string> getCaption(string Caption)
        {
            System.Collections.Generic.SortedList<string, string> ret
              = new System.Collections.Generic.SortedList<string, string>();

            bool bCaptionFound = false;

            foreach (string rawLine in this.lines)
            {
                string line = rawLine.Trim();
                if (line == "") continue;
                else if (!bCaptionFound)
                {
                    if (line.ToLower() == "[" + Caption.ToLower() + "]")
                        bCaptionFound = true;
                }
                else
                {
                    if (line.StartsWith("["))
                        break;
                    else if (System.Text.RegularExpressions.Regex.IsMatch(
                         line, "^[ \\t]*[" + this.CommentCharacters + "]"))
                        continue;
                    else
                    {
                        int ieq = line.IndexOf("=");
                        if (ieq < 0)
                            ret[line] = "";
                        else
                            ret[line.Substring(0, ieq).Trim()]
                              = line.Substring(ieq + 1).Split(this.CommentCharacters.ToCharArray())[0].Trim();
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Uses the caption regex on the raw lines, so headers with trailing comments are included,
        /// and a repeated header appears once per occurrence.
        /// </summary>
        public System.Collections.Generic.List<string> getAllCaptions()
        {
            System.Collections.Generic.List<string> ret
              = new System.Collections.Generic.List<string>();

            for (int i = 0; i < this.lines.Count; i++)
            {
                string line = this.lines[i];
                System.Text.RegularExpressions.Match m = this.regCaption.Match(this.lines[i]);

                if (m.Success)
                    ret.Add(m.Groups["caption"].Value.Trim());
            }

            return ret;
        }

        /// <summary>
        /// The root element is named after the file name without extension, and captions become
        /// child elements in file order.
        /// </summary>
        public System.Xml.XmlDocument exportToXml()
        {
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();

            System.Xml.XmlElement root =
              doc.CreateElement(System.IO.Path.GetFileNameWithoutExtension(this.fileName));

            doc.AppendChild(root);
            System.Xml.XmlElement current = null;
            for (int i = 0; i < this.lines.Count; i++)
            {
                System.Text.RegularExpressions.Match m = this.regEntry.Match(this.lines[i]);
                System.Text.RegularExpressions.Match c = this.regCaption.Match(this.lines[i]);

                if (c.Success)
                {
                    // `EncodeName` escapes characters that are not valid in XML names, for example
                    // "my key" becomes "my_x0020_key".
                    current = doc.CreateElement(System.Xml.XmlConvert.EncodeName(c.Groups["caption"].Value.Trim()));
                    root.AppendChild(current);
                }
                else if (m.Success)
                {
                    System.Xml.XmlElement entry = doc.CreateElement(System.Xml.XmlConvert.EncodeName(m.Groups["entry"].Value.Trim()));
                    entry.InnerText = m.Groups["value"].Value.Trim();
                    // Entries that appear before any header are attached directly to the root.
                    if (current == null)
                        root.AppendChild(entry);
                    else
                        current.AppendChild(entry);
                }
            }
            return doc;
        }
    }
}
