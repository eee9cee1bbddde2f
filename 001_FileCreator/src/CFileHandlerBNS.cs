/*
 * Builds a BNS configuration from the current parameter set and turns it into bytes, either into a
 * .CFG file chosen by the user or into a returned array. SaveParaInRam settles the target path in
 * GlobalVar. makeKonfigAndPara then rebuilds GlobalVar.cBNS_Konfig and GlobalVar.cBNS_Para and has
 * each used parameter write itself, walking ReihenfolgePara in order. getDataAsByteArray
 * concatenates the line buffers held in cBNS_Konfig.aL, and CLineEnde.WrChecksum is applied to the
 * finished array before it is written or returned.
 */
using FileCreator.FileHandling.BNS;
using FileCreator.GlobalStct.BNS;
using FileCreator.KonfigLineEncoder.BNS;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace FileCreator
{
  internal class CFileHandlerBNS
  {

    public CFileHandlerBNS()
    {

    }

    /// <summary>
    /// Returns false only when the user cancels the dialog, which also clears strDateiname;
    /// otherwise it rebuilds the configuration, writes it to disk and returns true.
    /// </summary>
    public bool SaveParaInRam(bool bShowSaveFileDialog)
    {
      SaveFileDialog saveFileDialog = new SaveFileDialog();

      if (bShowSaveFileDialog || GlobalVar.strDateiname == string.Empty)
      {
        // der Dialog SaveAs wird nur dann angezeigt, wenn er beim Funktionsaufruf übergeben wird ODER wenn noch gar keine Datei in GlobalVar.strDateiname eingetragen ist
        saveFileDialog.InitialDirectory = GlobalVar.strPathVonDatei;
        saveFileDialog.Filter = "Konfiguration (*.CFG)|*.CFG";
        saveFileDialog.FilterIndex = 1;

        // Repeats until a name passes IsPathFileNameOk (result 0) and, when ChkIfStickAndConfigDir
        // is true, until the chosen file does not already exist.
        while (true)
        {
          if (saveFileDialog.ShowDialog() != DialogResult.OK)
          {
            GlobalVar.strDateiname = string.Empty;
            GlobalVar.WndMain.toolStripDateiname.Text = GlobalVar.strPathVonDatei;
            return false;
          }

          if (EingabePrüfung.IsPathFileNameOk(saveFileDialog.FileName) == 0)
          {
            // Only the file part is upper-cased, so C:\cfg\test.cfg becomes C:\cfg\TEST.CFG.
            saveFileDialog.FileName = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(saveFileDialog.FileName), System.IO.Path.GetFileName(saveFileDialog.FileName).ToUpper()); // damit braucht man sich keine Gedanken um die Anzeige im Titel machen

            GlobalVar.strPathVonDatei = System.IO.Path.GetDirectoryName(saveFileDialog.FileName);
            GlobalVar.strDateiname = System.IO.Path.GetFileName(saveFileDialog.FileName);

            // When this check is true, the dialog's directory and name are reloaded from
            // GlobalVar, so an existing file sends the loop back to the dialog instead of being
            // overwritten.
            if(CUtility.ChkIfStickAndConfigDir())
            {
              saveFileDialog.InitialDirectory = GlobalVar.strPathVonDatei;
              saveFileDialog.FileName = System.IO.Path.Combine(GlobalVar.strPathVonDatei, GlobalVar.strDateiname);
              GlobalVar.WndMain.toolStripDateiname.Text = GlobalVar.strPathVonDatei;

              if (File.Exists(saveFileDialog.FileName)) // prüfen ob Datei schon existiert
                continue;
            }
            break;
          }
          else
          {
            System.Windows.Forms.MessageBox.Show(Environment.NewLine + Environment.NewLine + "Sonderzeichen und Leerzeichen sind nicht erlaubt!" + Environment.NewLine + "max. 8 Zeichen zzgl. Namenserweiterung  (*.txt)" + Environment.NewLine + Environment.NewLine, "Hinweis", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            saveFileDialog.FileName = "";  // von windows im save dialog vorgegebenen Namen löschen
          }
        }
      }

      GlobalVar.WndMain.toolStripDateiname.Text = GlobalVar.strDateiname;

      makeKonfigAndPara();
      // With the dialog requested, its FileName is used; otherwise the path is rebuilt from the
      // stored directory and name.
      WriteKonfigBNSToTxtFile((bShowSaveFileDialog ? saveFileDialog.FileName : System.IO.Path.Combine(GlobalVar.strPathVonDatei, GlobalVar.strDateiname)));
      return true;

    }

    /// <summary>
    /// NewLinePlatz and NewLineSk run before the parameters of their place or circuit are written,
    /// because CKonfigBNS tracks the line being filled through its pointers.
    /// </summary>
    private void makeKonfigAndPara()
    {
      GlobalVar.cBNS_Konfig = new FileCreator.CKonfigBNS();
      GlobalVar.cBNS_Para = new FileCreator.CParaBNS(GlobalVar.cBNS_Konfig);

      // Writes only the leading run of keys that start with "Gerät.", so device parameters must
      // come first in ReihenfolgePara.
      for (int iIndex = 0; GlobalVar.cBNS_Para.ReihenfolgePara[iIndex].StartsWith("Gerät."); iIndex++)
        ((CParameter)GlobalVar.cBNS_Para.htParameter[GlobalVar.cBNS_Para.ReihenfolgePara[iIndex]]).WriteValueToRamFile();

      // Places 1 and 2 are handled in turn; a place whose Kennung parameter is unused is skipped
      // together with all of its circuits.
      for (int iPlatzNr = 1; iPlatzNr <= 2; iPlatzNr++)
      {
        int PointerPlatzNr = GlobalVar.cBNS_Para.ReihenfolgePara.IndexOf("Platz.Kennung." + iPlatzNr.ToString());
        if (((CParameter)(GlobalVar.cBNS_Para.htParameter[GlobalVar.cBNS_Para.ReihenfolgePara[PointerPlatzNr]])).bIsParaUsed() == false)
          continue; // Platz nicht aktiv

        int iIndex = PointerPlatzNr + 1;
        GlobalVar.cBNS_Konfig.NewLinePlatz(iPlatzNr); // erstelle LinePlatz-Zeile
        while (GlobalVar.cBNS_Para.ReihenfolgePara[iIndex].StartsWith("Platz."))
        {
          ((CParameter)(GlobalVar.cBNS_Para.htParameter[GlobalVar.cBNS_Para.ReihenfolgePara[iIndex]])).WriteValueToRamFile();
          iIndex++;
        }

        for (int iSkNr = 1; iSkNr <= 64; iSkNr++)
        {
          PointerPlatzNr = GlobalVar.cBNS_Para.ReihenfolgePara.IndexOf("Stromkreis.Kennung." + iPlatzNr.ToString() + "." + iSkNr.ToString());
          if (((CParameter)(GlobalVar.cBNS_Para.htParameter[GlobalVar.cBNS_Para.ReihenfolgePara[PointerPlatzNr]])).bIsParaUsed() == false)
            continue; // SK nicht aktiv

          iIndex = PointerPlatzNr + 1;
          GlobalVar.cBNS_Konfig.NewLineSk(iSkNr); // erstelle LineSk-Zeile
          // Continues while the key is a "Stromkreis." key ending in the circuit number, e.g.
          // ending in 3 for iSkNr 3.
          while (GlobalVar.cBNS_Para.ReihenfolgePara[iIndex].StartsWith("Stromkreis.") &&
                  GlobalVar.cBNS_Para.ReihenfolgePara[iIndex].EndsWith(iSkNr.ToString()) )
          {
            ((CParameter)(GlobalVar.cBNS_Para.htParameter[GlobalVar.cBNS_Para.ReihenfolgePara[iIndex]])).WriteValueToRamFile();
            iIndex++;
          }
        }
      }
    }

    private void WriteKonfigBNSToTxtFile(string Dateiname)
    {
      // WrChecksum takes the array by ref, so it may change or replace it before the bytes are
      // written.
      byte[] bData = getDataAsByteArray().ToArray();
      CLineEnde aLineEnde = new CLineEnde();
      aLineEnde.WrChecksum(ref bData);

      File.WriteAllBytes(Dateiname, bData);
    }

    /// <summary>
    /// Does the same serialization as the file save, with no dialog or file access.
    /// </summary>
    public byte[] WriteKonfigBNSToArray()
    {
      makeKonfigAndPara();
      byte[] bData = getDataAsByteArray().ToArray();
      CLineEnde aLineEnde = new CLineEnde();
      aLineEnde.WrChecksum(ref bData);
      return bData;
    }

    /// <summary>
    /// Output order is the header, the device line, then each place line directly followed by its
    /// circuit lines, and finally the end line taken from the last element of aL.
    /// </summary>
    private List<byte> getDataAsByteArray()
    {
      List<byte> bData = new List<byte>();
      bData.AddRange((GlobalVar.cBNS_Konfig.aL[0] as CKonfFileHeader).aL); // LineHeader
      bData.AddRange((GlobalVar.cBNS_Konfig.aL[1] as CLineGerät).aL); // LineGerät

      int iPlatzCount = (GlobalVar.cBNS_Konfig.aL[2] as List<GlobalStct.BNS.GlobalStct.Platz>).Count;
      for (int iPlatzIndex = 0; iPlatzIndex < iPlatzCount; iPlatzIndex++)
      {
        bData.AddRange((GlobalVar.cBNS_Konfig.aL[2] as List<GlobalStct.BNS.GlobalStct.Platz>)[iPlatzIndex].LinePlatz.aL);
        int iSkCount = (GlobalVar.cBNS_Konfig.aL[2] as List<GlobalStct.BNS.GlobalStct.Platz>)[iPlatzIndex].glSk.Count;
        for (int iSkIndex = 0; iSkIndex < iSkCount; iSkIndex++)
        {
          bData.AddRange((GlobalVar.cBNS_Konfig.aL[2] as List<GlobalStct.BNS.GlobalStct.Platz>)[iPlatzIndex].glSk[iSkIndex].LineSk.aL);
        }
      }

      bData.AddRange((GlobalVar.cBNS_Konfig.aL[GlobalVar.cBNS_Konfig.aL.Count - 1] as CLineEnde).aL); // LineChecksum und LineEnde

      return bData;
    }
  }
}
