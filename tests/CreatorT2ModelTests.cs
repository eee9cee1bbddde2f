/*
 * Tests that CreatorT2 configurations survive the trip to bytes and back, and that saving from the
 * main window writes the expected files. NewCps64 builds one CPS configuration that several tests
 * use. The configuration tests serialize it, reopen the bytes through the DeviceConfig path
 * constructor and compare field by field, then re-serialize to prove the bytes are stable. Other
 * tests patch single record bytes with WithByte to drive type detection and place validation.
 * Tests that need the current configuration or a MainForm set GlobalVar statics and clear them in
 * finally blocks so later tests start without them.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using CreatorT2;
using Newtonsoft.Json.Linq;
using Xunit;
using TD = CreatorT2.TypeDictionary;

namespace Konfigurator.Tests
{
    // the CreatorT2 device and NEA (ICU) model. The code builds paths with '\', which on Linux is a
    // file-name character: Path.Combine(dir, @"a\b") names the file where it lands on Linux and on Windows alike.
    public class CreatorT2ModelTests
    {
        // CPS 220/64 (TFT): CP 24V 2x2,5A on place 1 (takes place 2 too), CP US 24V 4x3A on place 4, one place on IB2
        private static DeviceConfig NewCps64()
        {
            DeviceConfig cfg = new DeviceConfig(TD.EDeviceType.CPS220_64);
            cfg.Controller = TD.EControllerType.TFT;
            cfg.Destination = "Halle 1";
            cfg.DeviceAdress = 3;
            PlaceData p1 = cfg.GetPlace(1);
            p1.PlaceType = TD.EPlaceType.CP_24V2x25;
            p1.Destination = "Platz1";
            p1.GetCircuit(1).Destination = "SK1";
            p1.GetCircuit(1).AddLuminaire(1, TD.ELuminType.L_24V);
            p1.GetCircuit(1).AddLuminaire(2, TD.ELuminType.L_24V);
            p1.GetCircuit(1).GetLuminaire(2).Destination = "Flur";
            p1.GetCircuit(2).AddLuminaire(5, TD.ELuminType.L_24VDER);
            cfg.GetPlace(2).PlaceType = TD.EPlaceType.Belegt;
            cfg.GetPlace(4).PlaceType = TD.EPlaceType.CP_US_24V4x3;
            cfg.GetPlace(4).GetCircuit(4).Destination = "SK4";
            cfg.GetPlace(4).GetCircuit(4).AddLuminaire(20, TD.ELuminType.L_24V);
            // Place 17 is the first place on IB2, which the round trip reads back as BusNr 2 and
            // the JSON lists as index 1 on bus 2.
            cfg.GetPlace(17).PlaceType = TD.EPlaceType.CP_US_24V2x25;
            cfg.GetPlace(17).GetCircuit(2).AddLuminaire(3, TD.ELuminType.L_24V);
            return cfg;
        }

        [Fact]
        public void Cps64ConfigWrittenToBytesOpensWithTheSameValues()
        {
            string dir = TestEnv.Dir;
            string path = Path.Combine(dir, "CPS64.CFG");
            // The same byte list is written to disk and handed to the reader, so the reader's
            // result can be compared with it directly.
            byte[] bytes = NewCps64().GetConfigByteList(false).ToArray();
            File.WriteAllBytes(path, bytes);

            // wie Selector.WndStartUp.ProcessFile -> OpenDeviceConfiguration
            TD.EDeviceType type = Selector.CKonfFileAccess.GetDeviceTypeFromFile(bytes, out TD.EControllerType ctrl);
            DeviceConfig back = new DeviceConfig(path, bytes, type);

            // A configuration created as CPS220_64 is read back as CPS64, and the reader also
            // reports the controller through its out parameter.
            Assert.Equal(TD.EDeviceType.CPS64, back.DeviceType);
            Assert.Equal(TD.EControllerType.TFT, back.Controller);
            Assert.Equal(TD.EControllerType.TFT, ctrl);
            Assert.Equal(("Halle 1", 3), (back.Destination, back.DeviceAdress));
            Assert.Equal((TD.EPlaceType.CP_24V2x25, "Platz1"), (back.GetPlace(1).PlaceType, back.GetPlace(1).Destination));
            Assert.Equal(TD.EPlaceType.Belegt, back.GetPlace(2).PlaceType);
            // Place 3 was never set, so it must come back EMPTY rather than being taken over by a
            // neighbour.
            Assert.Equal(TD.EPlaceType.EMPTY, back.GetPlace(3).PlaceType);
            Assert.Equal("SK1", back.GetPlace(1).GetCircuit(1).Destination);
            Assert.Equal(2, back.GetPlace(1).GetCircuit(1).GetLuminaireListCount());
            Assert.Equal("Flur", back.GetPlace(1).GetCircuit(1).GetLuminaire(2).Destination);
            Assert.Equal(TD.ELuminType.L_24VDER, back.GetPlace(1).GetCircuit(2).GetLuminaire(5).LuminType);
            Assert.Equal((TD.EPlaceType.CP_US_24V4x3, "SK4"), (back.GetPlace(4).PlaceType, back.GetPlace(4).GetCircuit(4).Destination));
            Assert.NotNull(back.GetPlace(4).GetCircuit(4).GetLuminaire(20));
            Assert.Equal((TD.EPlaceType.CP_US_24V2x25, 2), (back.GetPlace(17).PlaceType, back.GetPlace(17).BusNr));
            Assert.NotNull(back.GetPlace(17).GetCircuit(2).GetLuminaire(3));
            // Re-serializing the loaded configuration must give the identical bytes, which proves
            // that nothing was lost or reordered on load.
            Assert.Equal(bytes, back.GetConfigByteList(false).ToArray());
        }

        [Fact]
        public void Cps48LuminaireDestinationLongerThan20IsSavedAsItsFirst20Characters()
        {
            string dir = TestEnv.Dir;
            string path = Path.Combine(dir, "CPS48L.CFG");
            DeviceConfig cfg = new DeviceConfig(TD.EDeviceType.CPS48) { Controller = TD.EControllerType.Standard };
            cfg.GetPlace(1).PlaceType = TD.EPlaceType.SU_SKU_1x6A;
            cfg.GetPlace(1).GetCircuit(1).AddLuminaire(1, TD.ELuminType.L_230V);
            cfg.GetPlace(1).GetCircuit(1).GetLuminaire(1).Destination = "Treppenhaus Nord OG12 Ost";
            byte[] bytes;
            try
            {
                // Set only while the bytes are built, and cleared in finally so that a failing
                // serialization does not leave the configuration behind for other tests.
                GlobalVar.DeviceKonfiguration = cfg;    // die geöffnete Anlage, wie beim Speichern
                bytes = cfg.GetConfigByteList(false).ToArray();
            }
            finally
            {
                GlobalVar.DeviceKonfiguration = null;
            }
            DeviceConfig back = new DeviceConfig(path, bytes, TD.EDeviceType.CPS48);
            // The 25-character destination is cut to 20: "Treppenhaus" (11) plus space (12),
            // "Nord" (16), space (17) and "OG1" (20).
            Assert.Equal("Treppenhaus Nord OG1", back.GetPlace(1).GetCircuit(1).GetLuminaire(1).Destination);
        }

        [Fact]
        public void NeaConfigFileOpensAndSavesByteForByte()
        {
            string dir = TestEnv.Dir;
            CAnlNEA anl = new CAnlNEA();
            anl.Gerät.Adr = 5;
            anl.Gerät.Zielort = "ICU Keller";
            anl.Gerät.Sprache = eSprache.Englisch;
            anl.Gerät.bAutomFTaktiv = true; anl.Gerät.FT_Std = 3; anl.Gerät.FT_Min = 15;
            anl.Gerät.setFTDay((int)CAnlNEA_Ger.eDayOfTheWeek.Fr, true);
            anl.Gerät.BlockiertArt = eBlockiertArten.DLundNL;
            anl.Gerät.bDHCPaktiv = false;
            anl.Gerät.passwordActiv = true; anl.Gerät.password = "47";
            anl.LineBelegungNeu(1, CLine.eLineTyp.baud300);
            anl.Line[0].Zielort = "Line eins";
            anl.LineBelegungNeu(3, CLine.eLineTyp.RTGpassiv);
            // Leuchten is indexed from 0, so [0][6] is the seventh participant of the first group,
            // hence the name L7.
            CNEAteilnehmer l7 = anl.Leuchten[0][6];
            l7.Ltyp = CNEAteilnehmer.eTyp.TeilnehmerNEA; l7.Zielort = "L7"; l7.sArt = CNEAteilnehmer.eSchaltungsArt.gDL;
            // Two link slots are activated before slots 0 and 1 are set.
            l7.aktiviereVerkn(2);
            l7.setVerkn(0, new CLSA8(2) { VerbundenerEingang = eEingangLSA8.IN3, InvertEingangssignal = eInvertEingSignal.ON });
            l7.setVerkn(1, new CLSA8(1) { VerbundenerEingang = eEingangLSA8.AlleEingänge });
            anl.LSA8BelegungNeu(1);
            anl.LSA8BelegungNeu(2);
            anl.Leuchten[2][98].Ltyp = CNEAteilnehmer.eTyp.TeilnehmerNEA;
            anl.Leuchten[2][98].sArt = CNEAteilnehmer.eSchaltungsArt.BL;
            // These bytes are the reference for both the load assertions and the byte-for-byte
            // check after saving.
            byte[] bytes = new CFileHandler(anl).WrNeaKonf2List().ToArray();
            string path = Path.Combine(Directory.CreateDirectory(Path.Combine(dir, "nea")).FullName, "NEA.CFG");
            File.WriteAllBytes(path, bytes);

            // geöffnet wie Selector.WndStartUp.OpenNEA, gespeichert über Datei > Speichern
            GlobalVar.AnlNEA = null;
            // A MainForm is needed both for restoring RIF and LSA8 after the load and for the
            // Datei > Speichern handler.
            MainForm main = new MainForm();
            try
            {
                // The loader fills GlobalVar.AnlNEA through the ref argument, which was set to
                // null just before so that a leftover object cannot pass the assertions.
                Assert.True(new CFileHandlerLoad().ProcessNewKonfigFile(path, File.ReadAllBytes(path), ref GlobalVar.AnlNEA));
                main.RestauriereRIFandLSA8forNEA();
                CAnlNEA back = GlobalVar.AnlNEA;
                Assert.Equal(("ICU Keller", 5, eSprache.Englisch), (back.Gerät.Zielort, back.Gerät.Adr, back.Gerät.Sprache));
                Assert.Equal((true, "47"), (back.Gerät.passwordActiv, back.Gerät.password));
                Assert.Equal((CLine.eLineTyp.baud300, "Line eins"), (back.Line[0].myTyp, back.Line[0].Zielort));
                Assert.Equal((CLine.eLineTyp.none, CLine.eLineTyp.RTGpassiv), (back.Line[1].myTyp, back.Line[2].myTyp));
                Assert.Equal(("L7", CNEAteilnehmer.eSchaltungsArt.gDL), (back.Leuchten[0][6].Zielort, back.Leuchten[0][6].sArt));
                Assert.Equal(eEingangLSA8.IN3, ((CLSA8)back.Leuchten[0][6].verknListe[0].Komponente).VerbundenerEingang);
                Assert.Equal(CNEAteilnehmer.eTyp.TeilnehmerNEA, back.Leuchten[2][98].Ltyp);

                // Deleting first ensures the file read afterwards was written by the save handler
                // and is not the file from above.
                File.Delete(path);      // Datei > Speichern writes it again
                main.MenuDateiSpeichern_Click(null, EventArgs.Empty);
                Assert.Equal(bytes, File.ReadAllBytes(path));
            }
            finally
            {
                // Closes the windows the NEA view opened and clears the statics so later tests
                // start without a visualisation or NEA.
                GlobalVar.Visu?.CloseAndDestroyAllWnds();
                GlobalVar.Visu = null;
                GlobalVar.AnlNEA = null;
                main.Dispose();
            }
        }

        [Fact]
        public void SavingADeviceConfigWritesItsJson()
        {
            string dir = TestEnv.Dir;
            // The save handler writes into this folder, so it must exist before the click.
            Directory.CreateDirectory(Path.Combine(dir, "a", "json"));
            DeviceConfig cfg = NewCps64();
            MainForm main = new MainForm();
            try
            {
                // Datei > Speichern einer geöffneten Anlage: .CFG und daneben .json
                GlobalVar.AnlNEA = null;
                GlobalVar.DeviceKonfiguration = cfg;
                // The folder and file name tell the save handler where the .CFG goes; the .json is
                // written beside it with the same base name.
                GlobalVar.strPathVonDatei = Path.Combine(dir, "a", "json");
                GlobalVar.strDateiname = "CPS64.CFG";
                main.MenuDateiSpeichern_Click(null, EventArgs.Empty);
            }
            finally
            {
                main.Dispose();
                GlobalVar.DeviceKonfiguration = null;
            }
            // Checked after the finally block, once the handler has returned and the globals are
            // cleared.
            Assert.Equal(cfg.GetConfigByteList(false).ToArray(), File.ReadAllBytes(Path.Combine(dir, "a", "json", "CPS64.CFG")));
            JObject json = JObject.Parse(File.ReadAllText(Path.Combine(dir, "a", "json", "CPS64.json")));
            Assert.Equal(("CPS 220/64", "TFT", "Halle 1", 3), ((string)json["DeviceType"], (string)json["Controllertype"], (string)json["Destination"], (int)json["RTGAddress"]));
            // Empty place 3 is left out, and place 17 shows as index 1 on bus 2, so indexes count
            // within each bus.
            Assert.Equal(new[] { "1/1", "2/1", "4/1", "1/2" }, json["PlaceList"].Select(p => p["Index"] + "/" + p["Bus"]));
            Assert.Equal("SK1", (string)json.SelectToken("PlaceList[0].CircuitList[0].Destination"));
            Assert.Equal("Flur", (string)json.SelectToken("PlaceList[0].CircuitList[0].LuminList[1].Destination"));
        }

        // copy of a configuration file with the data byte after the first record id `id` (e.g. "TG") replaced
        private static byte[] WithByte(byte[] file, string id, int value)
        {
            // A clone keeps the source unchanged, so one file can be patched several ways in a
            // row.
            byte[] copy = (byte[])file.Clone();
            // Code page 28591 is ISO-8859-1, which maps each byte to exactly one char, so the
            // string index of the first match equals the byte offset; the byte written is the one
            // right after the id.
            copy[Encoding.GetEncoding(28591).GetString(file).IndexOf(id) + id.Length] = (byte)value;
            return copy;
        }

        [Fact]
        public void DeviceAndControllerBytesNameTheTypeAndAnUnknownByteFallsBackToCps64()
        {
            string dir = TestEnv.Dir;
            byte[] file = NewCps64().GetConfigByteList(false).ToArray();
            CFileHandlerLoad load = new CFileHandlerLoad();   // wie DeviceController.CallT2Handler nach dem Download
            // The device type is read from the byte after the TG record id and the controller from
            // the byte after 9G.
            Assert.Equal((TD.EDeviceType.CPS64, TD.EControllerType.TFT), (load.GetDeviceTypeFromFileNEW(file), load.GetControllerTypeFromFile(file)));
            Assert.Equal(TD.EDeviceType.NEA_ICU, load.GetDeviceTypeFromFileNEW(WithByte(file, "TG", 0x80 + 14)));
            Assert.Equal(TD.EDeviceType.CLS_Fusion, load.GetDeviceTypeFromFileNEW(WithByte(file, "TG", 0x80 + 18)));
            // A device byte with no matching type gives CPS64 rather than an error.
            Assert.Equal(TD.EDeviceType.CPS64, load.GetDeviceTypeFromFileNEW(WithByte(file, "TG", 0x80 + 21)));
            Assert.Equal(TD.EControllerType.Hutschiene, load.GetControllerTypeFromFile(WithByte(file, "9G", 0x80 + 4)));
            Assert.Equal(TD.EControllerType.Standard, load.GetControllerTypeFromFile(WithByte(file, "9G", 0x80 + 2)));
        }

        [Fact]
        public void PlaceLineTheDeviceCannotTakeLoadsEmptyAndAFusionPlaceMakesACpsMix()
        {
            string dir = TestEnv.Dir;
            string path = Path.Combine(dir, "MIX.CFG");
            byte[] file = NewCps64().GetConfigByteList(false).ToArray();
            // Platz 4 als CP 2x3A (CPS 48.1) bzw. als Fusion-Einschub CF 4x1A
            DeviceConfig wrong = new DeviceConfig(path, WithByte(file, "KP04\tTP", 0x80 + (int)TD.EPlaceType.CP_2x3), TD.EDeviceType.CPS64);
            DeviceConfig mix = new DeviceConfig(path, WithByte(file, "KP04\tTP", 0x80 + (int)TD.EPlaceType.CF_4x1A), TD.EDeviceType.CPS64);

            // A place type the device cannot take loads as EMPTY on that place while the device
            // type stays CPS64.
            Assert.Equal((TD.EDeviceType.CPS64, TD.EPlaceType.EMPTY), (wrong.DeviceType, wrong.GetPlace(4).PlaceType));
            // The bad place must not disturb the places and luminaires read before it.
            Assert.Equal(TD.EPlaceType.CP_24V2x25, wrong.GetPlace(1).PlaceType);
            Assert.Equal("Flur", wrong.GetPlace(1).GetCircuit(1).GetLuminaire(2).Destination);
            // A Fusion place type on a CPS64 turns the loaded device into CPSMIX and keeps the
            // place, and place 17 is still read.
            Assert.Equal((TD.EDeviceType.CPSMIX, TD.EPlaceType.CF_4x1A), (mix.DeviceType, mix.GetPlace(4).PlaceType));
            Assert.Equal(TD.EPlaceType.CP_US_24V2x25, mix.GetPlace(17).PlaceType);
        }

        /// <summary>
        /// The euro sign has no ISO-8859-1 code, so the file name is refused with code 5.
        /// </summary>
        [Fact]
        public void SaveAsFileNameWithACharacterBeyondLatin1IsRefused()
        {
            // die Prüfung von Speichern unter: 5 = Sonderzeichen
            Assert.Equal(5, EingabePrüfung.IsPathFileNameOk(Path.Combine(TestEnv.Dir, "A€.CFG")));
        }

        [Fact]
        public void CfgChangeCheckerTellsAChangedFromAnUnchangedConfig()
        {
            string dir = TestEnv.Dir;
            CAnlNEA anl = new CAnlNEA();
            anl.LineBelegungNeu(1, CLine.eLineTyp.baud300);
            anl.Leuchten[0][0].Ltyp = CNEAteilnehmer.eTyp.TeilnehmerNEA;
            // Each checker is built from the state it is later compared against, so an untouched
            // configuration must report no change.
            CCheckerCfgChange neaChecker = new CCheckerCfgChange(anl);
            Assert.False(neaChecker.bChkIfSavedCfgChanged(anl, out _));
            // A single dimming value change must be enough to be reported.
            anl.Leuchten[0][0].Dimmwert = 30;
            Assert.True(neaChecker.bChkIfSavedCfgChanged(anl, out _));

            DeviceConfig cfg = NewCps64();
            CCheckerCfgChange devChecker = new CCheckerCfgChange(cfg);
            Assert.False(devChecker.bChkIfSavedCfgChanged(cfg, out _));
            // For device configurations a luminaire's destination text alone counts as a change.
            cfg.GetPlace(1).GetCircuit(1).GetLuminaire(2).Destination = "Treppe";
            Assert.True(devChecker.bChkIfSavedCfgChanged(cfg, out _));
        }
    }
}
