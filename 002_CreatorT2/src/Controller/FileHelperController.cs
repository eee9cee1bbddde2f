/*
 * Keeps two local files in the user's AppData folder. The timestamp check resolves the MAC for an
 * IP through ARP and builds an "IP MAC now" byte record. It then loads the timestamp file byte by
 * byte to find where entries end, matches the record's leading bytes against each entry, and
 * compares the stored 19-byte date with the current one against a one-minute window. The luminaire
 * list check compares a downloaded list with the local copy by a timestamp on the second line and,
 * after the user confirms, overwrites the local copy.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace CreatorT2.Controller
{
  public static class FileHelperController
  {
    /// <summary>
    /// Relative to AppData; CheckNewLuminFile appends luminFileName to it.
    /// </summary>
    private const string luminFilePath = @"\INOTEC\Lumin\";
    private const string luminFileName = "CLS_Leuchten.txt";
    /// <summary>
    /// Computed once when the type is initialised; CheckTimeStamp creates its parent folder before
    /// the file is touched.
    /// </summary>
    private static string timestampFilepath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\INOTEC\LaUpTiStFoSoAd";

    /// <summary>
    /// Replaces the caller's array with a new one holding one byte per char, so "AB" gives {65,
    /// 66}; Convert.ToByte throws OverflowException for any char above 255.
    /// </summary>
    public static void StringToByteArray(string line, ref byte[] array)
    {
      var stelle = line.Length;
      array = new byte[stelle];
      int i = 0;
      foreach (var c in line)
      {
        var byteBuf = (byte)c;
        array[i] = Convert.ToByte(line[i]);
        i++;
      }
    }

    /// <summary>
    /// Funktion prüft anhand der Zeitstempel-Datei, ob der letzte Eintrag zu IP und MAC weniger als eine Minute zurückliegt.
    /// Gibt true zurück, wenn kein Eintrag gefunden wurde oder der Eintrag älter als eine Minute ist.
    /// </summary>
    public static async Task<bool> CheckTimeStamp(IPAddress IP)
    {
      // Check if Path exists
      if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\INOTEC"))
        Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\INOTEC");

      // Calculating MAC to IP
      var mac = await Task.Run(() => GetMACfromIP(ref IP));

      // Uses the MAC that the ARP call found on a worker thread. True means that no matching entry
      // exists or that the entry is at least a minute old.
      return await CheckFileForTimestamp(IP, mac, timestampFilepath);

    }

    /// <summary>
    /// Builds the current record, copies the file into an int-per-byte buffer, finds the first
    /// entry whose bytes equal the record's leading bytes, and takes that entry's 19-byte date into
    /// timeStamp.
    /// </summary>
    private static async Task<bool> CheckFileForTimestamp(IPAddress IP, string mac, string filePath)
    {
      var ipMacDateArray = GetIpMacDateAsByte(ref IP, ref mac);
      bool found = false;
      int position = 0;
      // On first use an empty file is created, so the buffer below has length 0, no entry is
      // found, and the result is true.
      if (!File.Exists(timestampFilepath)) File.Create(timestampFilepath).Dispose();
      int[] file = new int[new FileInfo(timestampFilepath).Length];

      // The last 19 bytes of an entry or record are treated as its date text.
      var timeStamp = new byte[19];

      var eintraege = new List<int>();

      await GetTimeStampFileAsArray(file, position, eintraege);

      found = ExistMacInFile(ref eintraege, ref ipMacDateArray, ref timeStamp, ref position, ref file);

      // Not found counts as allowed (true); an entry found within the window gives false.
      return found ? !IsTimeSpanToShort(ref ipMacDateArray, ref timeStamp) : true;
    }

    /// <summary>
    /// Reads one byte per ReadAsync call until the stream or the buffer ends. A counter of bytes
    /// with value 58 resets after every second occurrence, and that byte's offset is added to
    /// eintraege, so each recorded offset closes one entry.
    /// </summary>
    private static async Task GetTimeStampFileAsArray(int[] file, int position, List<int> eintraege)
    {
      int anzahlEintraege = 0;

      if (!File.Exists(timestampFilepath)) File.Create(timestampFilepath).Dispose();

      using (var fs = new FileStream(timestampFilepath, System.IO.FileMode.OpenOrCreate, FileAccess.Read))
      {
        while (position < fs.Length && position < file.Length)
        {
          byte[] tmpBuf = new byte[1];
          await fs.ReadAsync(tmpBuf, 0, 1);
          file[position] = tmpBuf[0];
          if (file[position] == 58) anzahlEintraege++;
          if (file[position] == 58 && anzahlEintraege == 2)
          {
            eintraege.Add(position);
            anzahlEintraege = 0;
          }
          position++;
        }
      }
    }

    /// <summary>
    /// Derives the span to compare from the recorded offsets. Example with eintraege {30, 70}: the
    /// first span is 0..13 (30 - 17). The second starts at 33 (30 + 3) and ends at 13 + 40 = 53, so
    /// file[33..53] is compared with record[0..20]. On the first full match, the 19 bytes after end
    /// become timeStamp. An empty list leaves found false.
    /// </summary>
    private static bool ExistMacInFile(ref List<int> eintraege, ref byte[] ipMacDateArray, ref byte[] timeStamp, ref int position, ref int[] file)
    {
      int start = 0;
      int end = 0;
      bool found = false;

      for (int i = 0; i < eintraege.Count; i++)
      {
        if (i == 0)
          end = eintraege[i] - 17;
        else
        {
          start = eintraege[i - 1] + 3;

          end = (eintraege[i - 1] - 17) + (eintraege[i] - eintraege[i - 1]);
        }

        // A single differing byte rejects this entry and moves on to the next offset.
        for (int j = 0; j <= end - start; j++)
        {
          if (ipMacDateArray[j] == file[j + start])
            found = true;
          else
          {
            found = false;
            break;
          }
        }

        if (found)
        {
          for (int j = 0; j < 19; j++)
          {
            timeStamp[j] = (byte)file[end + 1 + j];
          }
          position = end + 1;

          break;
        }
      }
      return found;
    }

    /// <summary>
    /// Parses the record's last 19 bytes and the stored date with DateTime.Parse in the current
    /// culture. Returns true when the difference is below 600000000 ticks, which is 60 seconds. A
    /// stored time in the future gives a negative difference and so true, and unparsable text
    /// throws FormatException.
    /// </summary>
    private static bool IsTimeSpanToShort(ref byte[] ipMacDateArray, ref byte[] timeStamp)
    {
      var recent = new byte[19];
      Array.Copy(ipMacDateArray, ipMacDateArray.Length - (19), recent, 0, 19);

      DateTime dtCompare = DateTime.Parse(Encoding.UTF8.GetString(recent));
      DateTime dtFile = DateTime.Parse(Encoding.UTF8.GetString(timeStamp));

      var timeDifference = dtCompare.Subtract(dtFile);

      return timeDifference < new TimeSpan(600000000) ? true : false;
    }

    /// <summary>
    /// Fields are separated by single spaces, and DateTime.Now.ToString follows the current
    /// culture, so the record length depends on the machine's date format.
    /// </summary>
    public static byte[] GetIpMacDateAsByte(ref IPAddress IP, ref string mac)
    {
      string entry = string.Format("{0} {1} {2}", IP, mac, DateTime.Now.ToString());

      var stelle = entry.Length;
      byte[] array = new byte[stelle];
      int i = 0;
      foreach (var c in entry)
      {
        byte byteBuf = (byte)c;
        array[i] = Convert.ToByte(entry[i]);
        i++;
      }
      return array;
    }


    /// <summary>
    /// Same byte conversion as GetIpMacDateAsByte, without the MAC field.
    /// </summary>
    public static byte[] GetIpDateAsByte(ref IPAddress IP)
    {
      string entry = string.Format("{0} {1}", IP, DateTime.Now.ToString());

      var stelle = entry.Length;
      byte[] array = new byte[stelle];
      int i = 0;
      foreach (var c in entry)
      {
        byte byteBuf = (byte)c;
        array[i] = Convert.ToByte(entry[i]);
        i++;
      }
      return array;
    }

    /// <summary>
    /// Packs the four IPv4 bytes into an int for SendARP, which fills the six-byte buffer.
    /// BitConverter.ToString renders it as hyphen-separated hex pairs, e.g. "00-1A-2B-3C-4D-5E".
    /// </summary>
    public static string GetMACfromIP(ref IPAddress IP)
    {
      byte[] mac = new byte[6];
      int len = mac.Length;
      NativeMethods.SendARP(BitConverter.ToInt32(IP.GetAddressBytes(), 0), 0, mac, ref len);
      return BitConverter.ToString(mac);
    }


    /// <summary>
    /// Reads the local copy as ASCII and splits both texts on CRLF. Returns silently when the
    /// download has fewer than two lines. When the online copy is not newer it shows a message;
    /// otherwise it asks the user before replacing the local file with the downloaded bytes
    /// unchanged.
    /// </summary>
    public static void CheckNewLuminFile(byte[] downloadedData)
    {
      //Fill up Object
      byte[] onlineArray = downloadedData;
      byte[] localArray;

      string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + luminFilePath;
      if (!Directory.Exists(path)) Directory.CreateDirectory(path);

      string lumin = path + luminFileName;
      if (!File.Exists(lumin)) File.Create(lumin).Dispose();


      using (StreamReader sr = new StreamReader(new FileStream(lumin, System.IO.FileMode.Open)))
      {
        ASCIIEncoding asii = new ASCIIEncoding();
        localArray = asii.GetBytes(sr.ReadToEnd());
      }

      string[] local = Regex.Split(Encoding.ASCII.GetString(localArray), "\r\n");
      string[] online = Regex.Split(Encoding.ASCII.GetString(onlineArray), "\r\n");

      // An empty local file still passes and gives default(DateTime), so any valid online date
      // counts as newer.
      if (online.Length <= 1) return;

      DateTime dateOnline = GetTimeStampFromFile(online);
      DateTime dateLocal = GetTimeStampFromFile(local);

      if (dateOnline <= dateLocal)
      {
        MessageBox.Show($"{CTexte.Dict_MsgBox_Kein_Update_Verfuegbar[GlobalVar.Sprache]}{Environment.NewLine}{dateLocal}", "Update", MessageBoxButtons.OK);
        return;
      }

      DialogResult result = MessageBox.Show($"{CTexte.Dict_MsgBox_Update_CLS_Leuchten_TXT[GlobalVar.Sprache]}{Environment.NewLine}Local:    {dateLocal}{Environment.NewLine}Online: {dateOnline}", "Update", MessageBoxButtons.YesNo);

      if (result == DialogResult.No)
      {
        return;
      }


      // FileMode.Create truncates the existing file, so it ends up holding exactly the downloaded
      // bytes.
      using (var file = new FileStream(lumin, FileMode.Create))
      {
        file.Write(onlineArray, 0, onlineArray.Length);
      }
    }

    public static bool CheckTimeStampInLampFile()
    {
      return false;
    }

    /// <summary>
    /// Takes the text after the first '=' on the second line as twelve digits: year, month, day,
    /// hour, minute. Fewer than two lines gives default(DateTime), a line without '=' throws
    /// IndexOutOfRangeException, and any other layout throws FormatException.
    /// </summary>
    public static DateTime GetTimeStampFromFile(string[] file)
    {
      int i = 1;
      if (file.Length < 2) return new DateTime();

      var line = file[i].Split('=');

      DateTime dt = DateTime.ParseExact(line[1], "yyyyMMddHHmm", CultureInfo.InvariantCulture);
      return dt;
    }

    private static bool CompareFiles(byte[] local, byte[] online)
    {
      for (int i = 0; i < local.Length; i++)
      {
        if (!(local[i] == online[i]))
        {
          return false;
        }
      }
      return true;
    }
  }
}
