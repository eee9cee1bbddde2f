/*
 * Decodes a luminaire configuration byte stream into a local luminaireData and copies settings
 * from one luminaire to another. GetNextDataSet cuts the stream into data sets. The first byte of
 * each set selects the field, and most numeric values sit from index 2 on, stored plus 128. A type
 * set assigns LuminType and calls InitLinkData, and later link sets are routed by the type seen so
 * far: DER types use per-link decoding, the others write into the first link.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace CreatorT2.Controller
{
  static class LuminaireController
  {
    /// <summary>
    /// Collects bytes from index up to a 0x09 byte and returns them without that byte, leaving
    /// index on it so the caller's ++idx skips it. For "K:12" followed by 0x09 at offset 4, it
    /// returns the four bytes and sets index to 4. A 0x0A byte before the separator, or the end of
    /// data, returns an empty array and leaves index unchanged.
    /// </summary>
    private static byte[] GetNextDataSet(ref int index, byte[] data)
    {
      byte[] dataSet = new byte[0];
      int dataLen = data.Length;
      if (index >= dataLen)
        return dataSet;

      List<byte> lData = new List<byte>();
      for (int i = index; i < dataLen; i++)
      {
        if (data[i] == 0x0A)
        {
          return new byte[0];
        }
        else
        {
          if (data[i] == 0x09)
          {
            dataSet = lData.ToArray();
            index = i;
            break;
          }
          lData.Add(data[i]);
        }
      }
      return dataSet;
    }

    public static void processConfigData(byte[] data, TypeDictionary.EDeviceType devType)
    {
      luminaireData lumin = new luminaireData(0, TypeDictionary.ELuminType.L_230V);
      for (int idx = 0; idx < data.Length;)
      {
        byte[] dataSet = GetNextDataSet(ref idx, data);
        // Steps past the separator, or by one byte after an empty result, so the loop always
        // advances.
        ++idx;

        if (dataSet.Length == 0)
          continue;

        try
        {
          switch (dataSet[0])
          {
            case 0x4B: // K:
              // The text after the two-byte prefix is parsed as an integer, e.g. "K:12" gives 12;
              // non-numeric text throws and is reported by the catch below.
              lumin.LuminNr = Convert.ToInt32(Encoding.Default.GetString(dataSet, 2, dataSet.Length - 2));
              break;

            case 0x54: // T:
              // The enum value is stored plus 128, e.g. 0x83 gives 3.
              lumin.LuminType = (TypeDictionary.ELuminType)(dataSet[2] - 128);
              lumin.InitLinkData();
              break;

            case 0x41: // A:
              // Only 0x81 means active; any other byte, including 0x80, gives false.
              lumin.Activ = (dataSet[2] == 0x81);
              break;

            case 0x5A: // Z:
              {
                // CLS_Fusion devices send UTF-8 text; other device types are decoded with the
                // system default code page.
                if(devType == TypeDictionary.EDeviceType.CLS_Fusion)
                  lumin.Destination = Encoding.UTF8.GetString(dataSet, 2, dataSet.Length - 2);
                else
                  lumin.Destination = Encoding.Default.GetString(dataSet, 2, dataSet.Length - 2);
              }
              break;

            case 0x45: // E:
              break;

            case 0x53: // S:
              lumin.SwitchType = (TypeDictionary.ELuminOperationMode)(dataSet[2] - 128);
              break;

            case 0x30: // 0:
              SetComponentLinkDataDER(0, dataSet, ref lumin);
              break;

            case 0x31: // 1:
            case 0x32: // 2
            case 0x33: // 3
            case 0x34: // 4
            case 0x35: // 5
            case 0x36: // 6
            case 0x37: // 7
            case 0x38: // 8
              // Turns the digit character into a number, e.g. '3' (0x33) gives 3. DER types use
              // that number as the link index; other types always write into link 1, which is
              // ComponentLinks[0].
              int linkNr = dataSet[0] - 0x30;
              if (IsLuminaireDER(lumin.LuminType))
                SetComponentLinkDataDER(linkNr, dataSet, ref lumin);
              else
                SetComponentLinkData(1, dataSet, ref lumin);
              break;

            case 0x49: // I:
              {
                lumin.IndividualAddress = Convert.ToInt32(Encoding.Default.GetString(dataSet, 2, dataSet.Length - 2));
                // Addresses of zero or less, or at or above the type's maximum, are reset to 1.
                if ((lumin.IndividualAddress <= 0) || (lumin.IndividualAddress >= TypeDictionary.GetMaxPossibleLuminAdress(lumin.LuminType)))
                  lumin.IndividualAddress = 1;
              }
              break;

            case 0x4E: // N:
              break;

            case 0x4D: // M:
              // Only a six-byte set is decoded. Bytes 3 to 5 hold shut-down time, dimming and
              // shut-down dimming, each minus 128, and L_FusionLED always gets dimming 10.
              if (dataSet.Length == 6)
              {
                lumin.ShutDownTimeDC = dataSet[3] - 128;
                lumin.DimmValueDC = (lumin.LuminType == TypeDictionary.ELuminType.L_FusionLED) ? 10 : dataSet[4] - 128;
                lumin.DimmValueShutDownDC = dataSet[5] - 128;
              }
              break;
          }
        }
        catch (Exception ex)
        {
          // A failing set is reported, and parsing continues with the next set.
          MessageBox.Show(ex.Message, $"{Convert.ToChar(dataSet[0])} luminaireData L: {dataSet.Length}");
        }
      }
    }

    /// <summary>
    /// Writes into ComponentLinks[linkNr], so the index equals the link number, and ignores 0,
    /// negative or out-of-range numbers. Each byte is read only if the set is long enough;
    /// otherwise a default applies: no component, number 0, no channel bits, dimming 10.
    /// </summary>
    public static void SetComponentLinkDataDER(int linkNr, byte[] data, ref luminaireData lumin)
    {
      // Components linkNr > 0
      if (lumin.ComponentLinks.Count <= linkNr) return;
      if (linkNr <= 0) return;

      LinkData link = lumin.ComponentLinks[linkNr];

      link.ExternComponent = (TypeDictionary.EComponentType)((data.Length >= 3) ? data[2] - 128 : 0);
      // Number and channel bits are written only when a component is linked; otherwise those
      // fields keep their earlier values.
      if (link.ExternComponent != TypeDictionary.EComponentType.NONE)
      {
        link.ComponentNumber = (data.Length >= 4) ? data[3] - 128 : 0;

        // Keeps the low seven bits: bits 0-3 are the channel, bit 4 is invert, bit 5 is all
        // channels. For example 0xB3 becomes 0x33, which gives channel 3 with invert and all
        // channels set.
        byte bitArray = (data.Length >= 5) ? (byte)(data[4] & 0x7f) : (byte)0;
        link.SelectedChannel = bitArray & 0x0F;
        link.Invert = ((bitArray & 0x10) == 0x00) ? false : true;
        link.AllChannelsLinked = ((bitArray & 0x20) == 0x00) ? false : true;
      }

      link.DimmLvl = (data.Length >= 6) ? data[5] - 128 : 10;

      switch (lumin.LuminType)
      {
        case TypeDictionary.ELuminType.L_FusionDERChamber:
        case TypeDictionary.ELuminType.L_FusionDERMatrix:
        case TypeDictionary.ELuminType.L_24VDERTFT:
        case TypeDictionary.ELuminType.L_230VDERTFT:
        case TypeDictionary.ELuminType.L_FusionDERTFT:
          // The picture number is byte 6 minus 128, plus 128 when BitFkt8.bit0 is true for byte 7;
          // byte 6 = 0x85 with that flag gives 133.
          link.PictureNumber = (data.Length >= 7) ? data[6] - 128 : 0;
          link.PictureNumber += (data.Length >= 8) ? (BitFkt8.bit0(data[7]) ? 128 : 0) : 0;
          break;

        default: 
          // Other DER types take seven display flags from byte 6 minus 128 and two more from byte
          // 7 minus 128; missing bytes give all flags from 0.
          byte bitArray = (data.Length >= 7) ? (byte)(data[6] - 128) : (byte)0;
          link.DERarrowLeft = BitFkt8.bit0(bitArray);   //BitShift  0x00000001
          link.DERarrowRight = BitFkt8.bit1(bitArray);  //BitShift  0x00000010
          link.DERarrowDown = BitFkt8.bit2(bitArray);   //BitShift  0x00000100
          link.DERarrowUp = BitFkt8.bit6(bitArray);   //BitShift	0x0100000
          link.DERcross = BitFkt8.bit3(bitArray);       //BitShift  0x00001000
          link.DERblinking = BitFkt8.bit4(bitArray);    //BitShift  0x00010000
          link.DERpictogram = BitFkt8.bit5(bitArray);   //BitShift  0x00100000
          bitArray = (data.Length >= 8) ? (byte)(data[7] - 128) : (byte)0;
          link.DERreserve = BitFkt8.bit0(bitArray);     //BitShift  0x00000001
          link.DERflash = BitFkt8.bit1(bitArray);     //BitShift  0x00000010
          break;
      }
    }

    /// <summary>
    /// Takes a 1-based linkNr, so link 1 maps to ComponentLinks[0], and always writes the
    /// component, number and channel bits, with no dimming or picture data.
    /// </summary>
    private static void SetComponentLinkData(int linkNr, byte[] data, ref luminaireData lumin)
    {
      if (lumin.ComponentLinks.Count < linkNr) return;
      if (linkNr <= 0) return;
      LinkData link = lumin.ComponentLinks[linkNr - 1];

      link.ExternComponent = (TypeDictionary.EComponentType)((data.Length >= 3) ? data[2] - 128 : 0);
      link.ComponentNumber = (data.Length >= 4) ? data[3] - 128 : 0;

      byte bitArray = (data.Length >= 5) ? (byte)(data[4] & 0x7f) : (byte)0;
      link.SelectedChannel = bitArray & 0x0F;
      link.Invert = ((bitArray & 0x10) == 0x00) ? false : true;
      link.AllChannelsLinked = ((bitArray & 0x20) == 0x00) ? false : true;
    }

    /// <summary>
    /// Types whose numbered link sets are decoded per link, with DER details, in processConfigData.
    /// </summary>
    private static bool IsLuminaireDER(TypeDictionary.ELuminType luminType)
    {
      switch (luminType)
      {
        case TypeDictionary.ELuminType.L_24VDER:
        case TypeDictionary.ELuminType.L_230VDER:
        case TypeDictionary.ELuminType.L_230VDERTFT:
        case TypeDictionary.ELuminType.L_24VDERTFT:
        case TypeDictionary.ELuminType.L_DERSEV:
        case TypeDictionary.ELuminType.L_24VEINK:
        case TypeDictionary.ELuminType.L_230VEINK:
        case TypeDictionary.ELuminType.L_FusionDERChamber:
        case TypeDictionary.ELuminType.L_FusionDERTFT:
        case TypeDictionary.ELuminType.L_FusionDERMatrix:
          return true;
      }
      return false;
    }

    /// <summary>
    /// Copies settings from fromLumin and keeps toLumin's own LuminNr. With nrInDest the
    /// destination gets the suffix nr + LuminNr - 1, so nr 1 and LuminNr 5 give "Dest 5". With
    /// incrementIndAdr the address shifts by LuminNr - nr, so address 10, nr 1 and LuminNr 5 give
    /// 14.
    /// </summary>
    public static void SetLuminairyData(luminaireData fromLumin, luminaireData toLumin, int nr, bool nrInDest, bool incrementIndAdr)
    {
      toLumin.LuminType = fromLumin.LuminType;

      if (nrInDest)
        toLumin.Destination = String.Format("{0} {1}", fromLumin.Destination, nr + (toLumin.LuminNr) - 1);
      else
        toLumin.Destination = fromLumin.Destination;

      int fromLuminNr = nr;
      toLumin.IndividualAddress = incrementIndAdr ? (fromLumin.IndividualAddress + (toLumin.LuminNr) - fromLuminNr) : fromLumin.IndividualAddress;
      toLumin.SwitchType = fromLumin.SwitchType;

      toLumin.DimmValueDC = fromLumin.DimmValueDC;
      toLumin.DimmValueShutDownDC = fromLumin.DimmValueShutDownDC;
      toLumin.ShutDownTimeDC = fromLumin.ShutDownTimeDC;

      toLumin.energieData.name = fromLumin.energieData.name;
      toLumin.energieData.Current = fromLumin.energieData.Current;

      // For the first group, links depend on the target's switch type: DLswitched copies every
      // link, DL copies only link 0, and any other mode copies none. DER types copy every link,
      // and types in neither list copy no links.
      switch (fromLumin.LuminType)
      {
        case TypeDictionary.ELuminType.L_24V:
        case TypeDictionary.ELuminType.L_FusionLED:
        case TypeDictionary.ELuminType.L_FusionSwitch:
        case TypeDictionary.ELuminType.L_FusionDali:
          if (toLumin.SwitchType == TypeDictionary.ELuminOperationMode.DLswitched)
          {
            for (int i = 0; i < fromLumin.ComponentLinks.Count; ++i)
              toLumin.CopyComponentLink(i, fromLumin.ComponentLinks[i]);
          }
          else if (toLumin.SwitchType == TypeDictionary.ELuminOperationMode.DL)
            toLumin.CopyComponentLink(0, fromLumin.ComponentLinks[0]);
          break;

        case TypeDictionary.ELuminType.L_24VDER:
        case TypeDictionary.ELuminType.L_230VDER:
        case TypeDictionary.ELuminType.L_24VEINK:
        case TypeDictionary.ELuminType.L_230VEINK:
        case TypeDictionary.ELuminType.L_DERSEV:
        case TypeDictionary.ELuminType.L_24VDERTFT:
        case TypeDictionary.ELuminType.L_230VDERTFT:
        case TypeDictionary.ELuminType.L_FusionDERChamber:
        case TypeDictionary.ELuminType.L_FusionDERTFT:
        case TypeDictionary.ELuminType.L_FusionDERMatrix:
          for (int i = 0; i < fromLumin.ComponentLinks.Count; ++i)
            toLumin.CopyComponentLink(i, fromLumin.ComponentLinks[i]);
          break;
      }
    }
  }
}
