/*
 * Two separate helpers. CurrentUserSecurity captures the current Windows identity once and decides
 * whether it holds a file-system right on a file or directory. It reads the ACL as SIDs and lets
 * explicit deny win over explicit allow, which wins over inherited rules. CUtility keeps the
 * global path and file name shown in the main window's status strip and creates the SYVIVO folders
 * under Documents and AppData. It also redirects the working path to CONF_RD on a qualifying
 * removable drive and builds time-stamped temp file names.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Security.Principal;
using System.Security.AccessControl;



namespace CreatorT2
{
  public class CurrentUserSecurity
  {
    /// <summary>
    /// The identity's SID is compared with each rule directly, while the principal answers
    /// membership for rules granted to groups.
    /// </summary>
    private WindowsIdentity _currentUser;
    private WindowsPrincipal _currentPrincipal;

    public CurrentUserSecurity()
    {
      this._currentUser = WindowsIdentity.GetCurrent();
      this._currentPrincipal = new WindowsPrincipal(WindowsIdentity.GetCurrent());
    }

    /// <summary>
    /// Rules are requested both explicit and inherited and typed as SecurityIdentifier, which the
    /// cast in HasFileOrDirectoryAccess depends on.
    /// </summary>
    public bool HasAccess(DirectoryInfo directory, FileSystemRights right)
    {
      // Get the collection of authorization rules that apply to the directory.
      AuthorizationRuleCollection acl = directory.GetAccessControl().GetAccessRules(true, true, typeof(System.Security.Principal.SecurityIdentifier));
      return HasFileOrDirectoryAccess(right, acl);
    }

    public bool HasAccess(FileInfo file, FileSystemRights right)
    {
      // Get the collection of authorization rules that apply to the file.
      AuthorizationRuleCollection acl = file.GetAccessControl().GetAccessRules(true, true, typeof(System.Security.Principal.SecurityIdentifier));
      return HasFileOrDirectoryAccess(right, acl);
    }

    /// <summary>
    /// A rule counts only if it names the user or one of the user's groups and covers every bit of
    /// the requested right; asking for Read | Write, a rule granting only Read is ignored.
    /// </summary>
    private bool HasFileOrDirectoryAccess(FileSystemRights right,
                                                  AuthorizationRuleCollection acl)
    {
      bool allow = false;
      bool inheritedAllow = false;
      bool inheritedDeny = false;

      for (int i = 0; i < acl.Count; i++)
      {
        var currentRule = (FileSystemAccessRule)acl[i];
        // If the current rule applies to the current user.
        if (_currentUser.User.Equals(currentRule.IdentityReference) ||
            _currentPrincipal.IsInRole((SecurityIdentifier)currentRule.IdentityReference))
        {
          if (currentRule.AccessControlType.Equals(AccessControlType.Deny))
          {
            if ((currentRule.FileSystemRights & right) == right)
            {
              if (currentRule.IsInherited)
              {
                inheritedDeny = true;
              }
              else
              { // Non inherited "deny" takes overall precedence.
                // An explicit deny returns false at once, even when an explicit allow appeared
                // earlier in the list.
                return false;
              }
            }
          }
          else if (currentRule.AccessControlType
                                          .Equals(AccessControlType.Allow))
          {
            if ((currentRule.FileSystemRights & right) == right)
            {
              if (currentRule.IsInherited)
              {
                inheritedAllow = true;
              }
              else
              {
                allow = true;
              }
            }
          }
        }
      }

      if (allow)
      { // Non inherited "allow" takes precedence over inherited rules.
        return true;
      }
      // Without an explicit allow, an inherited allow wins only when no inherited deny matched;
      // with no matching rule at all the result is false.
      return inheritedAllow && !inheritedDeny;
    }
  }

  public static class CUtility
  {
    /// <summary>
    /// Pfad und Dateinamen ausgeben
    /// </summary>
    public static void SetAndShowPathNameCfgFile(string strPath, bool bChangePath, string strDatei, bool bChangeDatei)
    {
      if (bChangePath)
        GlobalVar.strPathVonDatei = strPath;
      if (bChangeDatei)
        GlobalVar.strDateiname = strDatei;
      // The status strip shows the file name when one is set, otherwise the folder path.
      if (GlobalVar.strDateiname != string.Empty)
      {
        GlobalVar.WndMain.toolStripDateiname.Text = GlobalVar.strDateiname;
      }
      else
      {
        GlobalVar.WndMain.toolStripDateiname.Text = GlobalVar.strPathVonDatei;
      }
    }

    /// <summary>
    /// lege directory an, wenn nicht vorhanden.
    /// </summary>
    public static void InitUndErzeugePfade()
    {
      // Creates Documents\SYVIVO and its CONF_RD and TXT subfolders when missing, then clears the
      // current file name.
      string myFilenfolder = "\\SYVIVO\\CONF_RD";
      if (!System.IO.Directory.Exists(System.Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\SYVIVO"))
        System.IO.Directory.CreateDirectory(System.Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\SYVIVO");
      if (!System.IO.Directory.Exists(System.Environment.GetFolderPath(Environment.SpecialFolder.Personal) + myFilenfolder))
        System.IO.Directory.CreateDirectory(System.Environment.GetFolderPath(Environment.SpecialFolder.Personal) + myFilenfolder);
      if (!System.IO.Directory.Exists(System.Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\SYVIVO\\TXT"))
        System.IO.Directory.CreateDirectory(System.Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\SYVIVO\\TXT");

      GlobalVar.strDateiname = string.Empty;
    }

    public static bool ChkIfStickAndConfigDir()
    {
      string strSearchCONF = "CONF_RD";

      System.IO.DriveInfo[] drives = System.IO.DriveInfo.GetDrives();

      foreach (System.IO.DriveInfo driveLine in drives)
      {

        // Only the drive whose root letter equals the first character of the current path is
        // examined, comparing the chars case-sensitively.
        if (driveLine.Name[0] == GlobalVar.strPathVonDatei[0])    // Alle aktuellen Laufwerke anhand des aktuellen Pfadname abfragen
        {

          // A drive qualifies by the label "INOSTICK", or by being removable, formatted FAT or
          // FAT16, and larger than 150,000,000 but smaller than 5,368,709,120 bytes (5 GiB).
          if (driveLine.VolumeLabel.ToUpper() == "INOSTICK" ||
            (driveLine.DriveType == System.IO.DriveType.Removable && driveLine.TotalSize > 150000000 && driveLine.TotalSize < 5368709120 &&
            (driveLine.DriveFormat.ToUpper() == "FAT" || driveLine.DriveFormat.ToUpper() == "FAT16")))
          {
            // "E:\CONF_RD" leaves "CONF_RD", so the loop ends and false is returned; "E:\Daten" or
            // "E:\CONF_RD\sub" lead to E:\CONF_RD being created if needed, stored as the path, and
            // true.
            string strSubStringfromPathOfFile = GlobalVar.strPathVonDatei.Substring(3); // erste 3 Zeichen wegstreichen - Laufwerksbuchstabe, Doppelpunkt, Backslash
            if (strSubStringfromPathOfFile == strSearchCONF)
            {
              break;
            }
            else   // CONF_RD fehlt => Pfad und Name automatisch einsetzen
            {
              if (!System.IO.Directory.Exists(driveLine.Name + strSearchCONF))
              {
                System.IO.Directory.CreateDirectory(driveLine.Name + strSearchCONF);
                GlobalVar.strPathVonDatei = driveLine.Name + strSearchCONF;
                return true;
              }
              else   // Verzeichnis existiert schon
              {
                GlobalVar.strPathVonDatei = driveLine.Name + strSearchCONF;
                return true;
              }


            }
          }
        }

      }
      // False means no qualifying drive holds the path, or the path already is the CONF_RD folder
      // at its root.
      return false;
    }

    #region Hilfsfunktionen


    /// <summary>
    /// legt im AppData-Verzeichnis ein ...\\SYVIVO\\temp an, sofern dies noch nicht existiert
    /// </summary>
    /// <returns>...\AppData\Roaming\SYVIVO\temp</returns>
    public static string GetPathSubDir_Temp()
    {
      // Ensures roaming AppData\SYVIVO\temp exists and returns it without a trailing backslash.
      string pathremoteHost = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
      string pathDirTemp = pathremoteHost + "\\SYVIVO\\temp";
      if (!Directory.Exists(pathDirTemp)) Directory.CreateDirectory(pathDirTemp);
      return pathDirTemp;
    }

    /// <summary>
    /// ...\Roaming\SYVIVO\temp\creat_9.51.57_[Ticks].txt
    /// </summary>
    /// <returns>"pfad" + [..]-"+Stunde,Minute,Sekunde_ZeitAct[long Casting]"+".txt"</returns>
    public static string GetUniqueTxtFileName_PathSubDir_Temp()
    {
      //Cast von long auf String im Filenamen
      string pathLocation = GetPathSubDir_Temp() + "\\creat_" + DateTime.Now.Hour + "." + DateTime.Now.Minute + "." + DateTime.Now.Second
          + "_" + DateTime.Now.Ticks + ".txt";
      // Hour, minute and second are unpadded, e.g. creat_9.5.7_ followed by the ticks; the Ticks
      // value separates names built within the same second.
      return pathLocation;
    }

    #endregion Hilfsfunktionen


  }
}
