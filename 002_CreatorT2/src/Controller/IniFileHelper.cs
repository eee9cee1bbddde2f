/*
 * Reads and writes key/value settings in two INI files in a subfolder of AppData, through the
 * IniParser library with UTF-8. A key named "IP" is routed to the IP file and every other key to
 * the configuration file; each call rereads the whole file, and each write saves all of it back.
 * The path helpers create the folder and an empty file on demand, so reads start from an existing
 * file. Typed accessors wrap the generic read and write for recent IPs, folders, destination
 * regexes and language, and CheckIniFile seeds any missing sections and keys with defaults.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

namespace CreatorT2.Controller
{
  public static class IniFileHelper
  {
    /// <summary>
    /// Funktion können bei der Konfigdatei (Konfig.ini) und Datei für zuletzt verwendete IP-Adressen (IP.ini) Write-Befehle ausgeführt werden.
    /// Existierende Einträge werden aktualisiert, neue Einträge hinzugefügt. 
    /// Sind diese in der Form:
    /// "Section": lastSelected
    ///   "Language": <Sprache>
    ///   "Folder": <Pfad>
    ///   "IP": <IP-Adressen>
    /// "Section": Regex
    ///   "destination": <Regex-Destination>
    /// 
    ///Die *.ini Dateien liegen im AppData-Ordner. Somit können in der Dateien neue Einträge auch mit Run-User Umgebung generiert werden!
    /// </summary>
    private const string strIniFilename = "Konfig.ini";
    /// <summary>
    /// Routing looks only at the key name, so a key "IP" in any section is stored in this file.
    /// </summary>
    private const string strIPIniFilename = "IP.ini";

    private const string strSectionLastSelected = "LastSelected";
    private const string strSectionRegex = "Regex";
    private const string strSectionCan = "CAN";
    private const string strSectionExtendedFunction = "ExtendedFunction";

    private const string strLanguage = "Language";
    private const string strIP = "IP";
    private const string strFolder = "Folder";
    private const string strDestination = "destination";
    private const string strDestinationNEA = "destinationNEA";
    private const string strLastFolder = "lastFolder";
    private const string strStyle = "Style";

    /// <summary>
    /// Fallback pattern for destination text: one or more letters, digits, umlauts, ß, space or the
    /// listed punctuation.
    /// </summary>
    private const string strDefaultRegex = "[A-Za-z0-9-_()üÜöÖäÄß?!$\\/%,:.' ]+";
    /// <summary>
    /// Narrower fallback without umlauts, ß, '?', '!', '$' or the apostrophe.
    /// </summary>
    private const string strDefaultRegexNEA = "[A-Za-z0-9-_()\\/%,:. ]+";

    private const ushort maxIPs = 20;

    /// <summary>
    /// Rereads the target file on each call and rewrites it whole. Any exception, such as a locked
    /// file or an unparsable line, yields false instead of propagating.
    /// </summary>
    public static bool IniWriteValue(string Section, string Key, string Value)
    {
      try
      {
        var parser = new IniParser.FileIniDataParser();
        string path = "";
        if (Key == strIP) { path = GetIPIniFilePath(); } else { path = GetIniFilePath(); }

        var data = parser.ReadFile(path, System.Text.Encoding.UTF8);

        data[Section][Key] = Value;

        parser.WriteFile(path, data, System.Text.Encoding.UTF8);
        return true;
      }
      catch
      {
        return false;
      }
    }

    /// <summary>
    /// Checks that the section exists by exact name before using the indexer. An absent section
    /// gives "", and any exception gives string.Empty.
    /// </summary>
    public static string IniReadValue(string Section, string Key)
    {
      try
      {
        var parser = new IniParser.FileIniDataParser();
        string path = "";
        if (Key == strIP) { path = GetIPIniFilePath(); } else { path = GetIniFilePath(); }

        var data = parser.ReadFile(path, System.Text.Encoding.UTF8);
        bool sectionExists = false;

        foreach(var dtSection in data.Sections)
        {
          if(dtSection.SectionName == Section)
          {
            sectionExists = true;
            break;
          }
        }

        return sectionExists ? data[Section][Key] : "";
      }
      catch
      {
        return string.Empty;
      }
    }

    /// <summary>
    /// Adds only missing sections and keys and leaves existing values as they are, then saves.
    /// Defaults: empty folder and IP values, language "2", the two built-in regexes, and Style set
    /// to its own key name. Because there is no try/catch here, parse and I/O errors reach the
    /// caller.
    /// </summary>
    public static void CheckIniFile()
    {
      var parser = new IniParser.FileIniDataParser();
      var data = parser.ReadFile(GetIniFilePath(), System.Text.Encoding.UTF8);

      if (!data.Sections.ContainsSection(strSectionCan)) data.Sections.AddSection(strSectionCan);
      if (!data.Sections[strSectionCan].ContainsKey(strLastFolder)) data.Sections[strSectionCan].AddKey(strLastFolder, "");

      if (!data.Sections.ContainsSection(strSectionLastSelected)) data.Sections.AddSection(strSectionLastSelected);
      if (!data.Sections[strSectionLastSelected].ContainsKey(strFolder)) data.Sections[strSectionLastSelected].AddKey(strFolder, "");
      if (!data.Sections[strSectionLastSelected].ContainsKey(strIP)) data.Sections[strSectionLastSelected].AddKey(strIP, "");
      if (!data.Sections[strSectionLastSelected].ContainsKey(strLanguage)) data.Sections[strSectionLastSelected].AddKey(strLanguage, "2");

      if (!data.Sections.ContainsSection(strSectionRegex)) data.Sections.AddSection(strSectionRegex);
      if (!data.Sections[strSectionRegex].ContainsKey(strDestination)) data.Sections[strSectionRegex].AddKey(strDestination, strDefaultRegex);
      if (!data.Sections[strSectionRegex].ContainsKey(strDestinationNEA)) data.Sections[strSectionRegex].AddKey(strDestinationNEA, strDefaultRegexNEA);

      if (!data.Sections.ContainsSection(strSectionExtendedFunction)) data.Sections.AddSection(strSectionExtendedFunction);
      if (!data.Sections[strSectionExtendedFunction].ContainsKey(strStyle)) data.Sections[strSectionExtendedFunction].AddKey(strStyle, strStyle);

      parser.WriteFile(GetIniFilePath(), data, System.Text.Encoding.UTF8);
    }

    /// <summary>
    /// Returns the folder with a trailing backslash, so file names can be appended directly.
    /// </summary>
    private static string CheckFolderPath()
    {
      var fullPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\INOTEC\";
      if (!Directory.Exists(fullPath)) Directory.CreateDirectory(fullPath);

      return fullPath;
    }

    /// <summary>
    /// Creating an empty file first lets the parser read it as a file with no sections.
    /// </summary>
    private static string GetIniFilePath()
    {

      var path = CheckFolderPath();
      if (!File.Exists(path + strIniFilename)) File.Create(path + strIniFilename).Dispose();

      return path + strIniFilename;
    }


    /// <summary>
    /// Same on-demand creation as GetIniFilePath, for the recent-IP file.
    /// </summary>
    private static string GetIPIniFilePath()
    {
      var path = CheckFolderPath();
      if (!File.Exists(path + strIPIniFilename)) File.Create(path + strIPIniFilename).Dispose();

      return path + strIPIniFilename;
    }

    public static string GetLastIPAdressesAsString()
    {
      return IniReadValue(strSectionLastSelected, strIP);
    }
    /// <summary>
    /// Splits on '|', the same delimiter the list overload of UpdateLastIPAdresses joins with.
    /// "a|b" gives ["a", "b"], and an empty value gives a list with one empty string.
    /// </summary>
    public static List<string> GetLastIPAdressesAsList()
    {
      List<string> ips = new List<string>();

      var iniIP = IniReadValue(strSectionLastSelected, strIP);

      ips = iniIP.Split('|').ToList();

      return ips;
    }

    public static bool UpdateLastIPAdresses(string newIPs)
    {
      return IniWriteValue(strSectionLastSelected, strIP, newIPs);
    }

    /// <summary>
    /// Aggregate with no seed throws InvalidOperationException for an empty list; a single element
    /// is written unchanged.
    /// </summary>
    public static bool UpdateLastIPAdresses(List<string> newIPs)
    {
      string delimeter = "|";
      string ips = newIPs.Aggregate((i, j) => i + delimeter + j);

      return IniWriteValue(strSectionLastSelected, strIP, ips);
    }

    /// <summary>
    /// An empty result falls back to the built-in pattern. That includes the "" returned for a
    /// missing section or after an error.
    /// </summary>
    public static string GetDestinationRegex()
    {
      var regex = IniReadValue(strSectionRegex, strDestination);
      if (regex == "") regex = strDefaultRegex;
      return regex;
    }
    /// <summary>
    /// Same fallback rule as GetDestinationRegex, with the NEA pattern.
    /// </summary>
    public static string GetDestinationRegexNEA()
    {
      var regex = IniReadValue(strSectionRegex, strDestinationNEA);
      if (regex == "") regex = strDefaultRegexNEA;
      return regex;
    }

    public static string GetSelectedFolder()
    {
      return IniReadValue(strSectionLastSelected, strFolder);
    }
    public static bool UpdateSelectedFolder(string path)
    {
      return IniWriteValue(strSectionLastSelected, strFolder, path);
    }

    public static string GetSelectedFolderCAN()
    {
      return IniReadValue(strSectionCan, strLastFolder);
    }
    public static bool UpdateSelectedFolderCAN(string path)
    {
      return IniWriteValue(strSectionCan, strLastFolder, path);
    }

    public static string GetLanguage()
    {
      return IniReadValue(strSectionLastSelected, strLanguage);
    }

    /// <summary>
    /// "Deutsch" maps to 1 and "Englisch" to 2; anything else is parsed as a number. On failure
    /// TryParse sets lng to 0, so "abc" or an empty value gives 0, not the initial 1.
    /// </summary>
    public static int GetLanguageAsInt()
    {
      var lang = IniReadValue(strSectionLastSelected, strLanguage);
      int lng = 1;

      if (lang == "Deutsch")
        lng = 1;
      else if (lang == "Englisch")
        lng = 2;
      else
        int.TryParse(lang, out lng);


      return lng;
    }
    public static bool UpdateLanguage(string newLanguage)
    {
      return IniWriteValue(strSectionLastSelected, strLanguage, newLanguage);
    }

  }
}
