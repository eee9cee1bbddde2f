using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary; // Serialisierer

namespace CreatorT2
{
    /// <summary>
    /// Detects unsaved changes by comparing BinaryFormatter bytes of the current config against a
    /// snapshot of the last saved state. The snapshot is either a serialized CAnlNEA clone or the
    /// serialized K2 config string.
    /// </summary>
    public class CCheckerCfgChange
    {
        /// <summary>
        /// Ergebnis des letzten Vergleichs (zweiter letzter Vergl: user speichert).
        /// Wird beim Clonen vom Tab zu Globalem Parameteter übernommen, wenn der 
        /// Wert für komplette K2-Konfig oder Nea-Cfg im globalen struct == false 
        /// ist. Wird auch bei Funktion SetNewVerglKonfig re-initialisiert.
        /// Grund: K2-Config ist immer größer als NEA-Teil, wenn nur der NEA-Teil
        /// geändert wird, bleibt von K2 Cfg IdenÜberprüfung immer "false".
        /// Über FunktionsAufruf SetNewVerglKonfig wird bIs_Identisch im globalen,
        /// structKonfigInfo aber immer zeitnah re-initialisiert. bIdentisch vom 
        /// Checker ist aber unebhängig von globalem Konfig-struct und immer korrekt.
        /// </summary>
        private bool  bIsIdentisch_ErgebnisLetzterVergleich;
        private System.IO.MemoryStream memstrCfgZuletztGespeichert;



        /// <summary>
        /// Leaves the snapshot null until SetNewVerglKonfig or GetAnlKonfigAsMemStr sets one.
        /// </summary>
        public CCheckerCfgChange()
        {
            memstrCfgZuletztGespeichert = null;
        }

        public CCheckerCfgChange(CAnlNEA VerglCfgZurInit)
        {   // NEA-Config-Memstream erstellen um Vergleichs-Memstream zum Zustand der Konfig bei Fileöffnung zu erstellen.
            CAnlNEA KonfCfgClone = VerglCfgZurInit.ErstelleKlon();

            BinaryFormatter formatter = new BinaryFormatter();

            if(memstrCfgZuletztGespeichert != null)
                memstrCfgZuletztGespeichert.Dispose();
            
            memstrCfgZuletztGespeichert = new MemoryStream();

            // Equality is decided on serialized bytes, so a field that serializes differently
            // counts as a change even if its meaning is the same.
            formatter.Serialize(memstrCfgZuletztGespeichert, KonfCfgClone as CAnlNEA);
        }



        public CCheckerCfgChange(DeviceConfig VerglCfgZurInit)
        {   //K2-Config-Memstream erstellen um Vergleichs-Memstream zum Zustand der Konfig bei Fileöffnung zu erstellen.
            // The K2 snapshot is only the string from GetConfigAsString, so comparison sees only
            // what that string contains.
            string myconfig = VerglCfgZurInit.GetConfigAsString();
            BinaryFormatter formatter = new BinaryFormatter();

            if (memstrCfgZuletztGespeichert != null)
                memstrCfgZuletztGespeichert.Dispose();

            memstrCfgZuletztGespeichert = new MemoryStream();

            formatter.Serialize(memstrCfgZuletztGespeichert, myconfig);
        }



        /// <summary>
        /// NEA-Konfiguration ändert sich beim importeiren der Nea-Cfg. Inhalt des CfgToCompare memoryStreams muss
        /// laufend aktualisiert werden. Anfangswert des Vergleichsobject kommt aus Konstruktor (muss wg. der Zeitdifferenz
        /// initial bei Fileöffnung erstellt werden). CfgToCompare muss vom struct MyAktKonfigStatusInfo kommen.
        /// </summary>
        /// <param name="CfgToCompare"></param>
        /// <returns></returns>
        public bool bChkIfSavedCfgChanged(CAnlNEA CfgToCompare, out MemoryStream outCfgStream)
        {  // Zustand der Konfig, die verglichen werden soll in MemStream speichern.
            CAnlNEA KonfCfgClone = CfgToCompare.ErstelleKlon();

            BinaryFormatter formatter = new BinaryFormatter();

            MemoryStream memForComparision = new MemoryStream();
       
            formatter.Serialize(memForComparision, KonfCfgClone as CAnlNEA);

            bool bIsIdentisch = CreatorT2.Classes.Compare.Stream(memstrCfgZuletztGespeichert, memForComparision);

            // The caller owns the fresh stream. Passing it to SetNewVerglKonfig after a save makes
            // it the new snapshot without serializing again.
            outCfgStream = memForComparision;
            bIsIdentisch_ErgebnisLetzterVergleich = bIsIdentisch;
            
            // Returns true when the config differs. The field keeps the non-inverted result for
            // GetLetztesVerglErg.
            return !bIsIdentisch;
        }
         


        /// <summary>
        /// K2-Konfiguration ändert sich durch ImportE-K2-Cfg aus Datei. Inhalt des CfgToCompare memoryStreams muss
        /// laufend aktualisiert werden. Anfangswert des Vergleichsobject kommt aus Konstruktor (muss wg. der Zeitdifferenz
        /// organisiert werden). CfgToCompare muss vom struct MyAktKonfigStatusInfo kommen.
        /// </summary>
        /// <param name="CfgToCompare"></param>
        /// <returns></returns>
        public bool bChkIfSavedCfgChanged(DeviceConfig CfgToCompare, out MemoryStream outCfgStream)
        {
            // Zustand der Konfig, die verglichen werden soll in MemStream speichern.
            string myconfig = CfgToCompare.GetConfigAsString();

            BinaryFormatter formatter = new BinaryFormatter();

            MemoryStream myMemStream = new MemoryStream();
      
            formatter.Serialize(myMemStream, myconfig);

            bool bIsIdentisch = CreatorT2.Classes.Compare.Stream(memstrCfgZuletztGespeichert, myMemStream);

            outCfgStream = myMemStream;
            bIsIdentisch_ErgebnisLetzterVergleich = bIsIdentisch;

            return !bIsIdentisch;
        }
        


        /// <summary>
        /// Takes ownership of NewCfg and disposes the previous snapshot, so no caller may keep
        /// using the old stream.
        /// </summary>
        public void SetNewVerglKonfig(MemoryStream NewCfg)
        {  // ggf. Inhalt des alten memstreams, des letzen Vergleichs, im Heap löschen.
            if (memstrCfgZuletztGespeichert != null)
                memstrCfgZuletztGespeichert.Dispose();
            
            memstrCfgZuletztGespeichert = NewCfg;
        }

        public void SetNewVerglKonfig(DeviceConfig conf)
        {   //K2-Config-Memstream erstellen um Vergleichs-Memstream zum Zustand der Konfig bei Fileöffnung zu erstellen.
            string myconfig = conf.GetConfigAsString();
            BinaryFormatter formatter = new BinaryFormatter();

            if (memstrCfgZuletztGespeichert != null)
                memstrCfgZuletztGespeichert.Dispose();

            memstrCfgZuletztGespeichert = new MemoryStream();

            formatter.Serialize(memstrCfgZuletztGespeichert, myconfig);
        }



        /// <summary>
        /// The NEA config wins when both globals are set. If neither is set, the returned stream is
        /// empty.
        /// </summary>
        public MemoryStream GetAnlKonfigAsMemStr()
        {   // FileSave: Dat übernimmt nur das Ergebnis.
            MemoryStream EingabeMemStr = new MemoryStream();
            BinaryFormatter formatter = new BinaryFormatter();

            // wenn KonfigInfo enthält das eine Konfig geladen ist, wird nur dann die Config serialisiert.
            if (GlobalVar.AnlNEA != null)
            {
                //Kommt von der NEA
                CAnlNEA KonfCfgClone = GlobalVar.AnlNEA.ErstelleKlon();
                // The NEA branch leaves the snapshot untouched, so the caller has to update it via
                // SetNewVerglKonfig.
                formatter.Serialize(EingabeMemStr, KonfCfgClone);
            }
            
            else if (GlobalVar.DeviceKonfiguration != null)  // keine Konfig geladen/gezeichnet.
            {
                //Kommt vom K2

                string myconfig = GlobalVar.DeviceKonfiguration.GetConfigAsString();

                // The K2 branch also replaces the snapshot, so after this call K2 comparisons run
                // against the state being saved.
                if(memstrCfgZuletztGespeichert != null) memstrCfgZuletztGespeichert.Dispose();
                memstrCfgZuletztGespeichert = new MemoryStream();
                formatter.Serialize(memstrCfgZuletztGespeichert, myconfig);

                formatter.Serialize(EingabeMemStr, myconfig);
            }

             return EingabeMemStr;  //Achtung: ggf. ist eingegebener Memory-Stream für den Aufrufer noch leer!
        }



        /// <summary>
        /// GlobalVar.AnlNEA must be non-null. It is dereferenced without a check.
        /// </summary>
        public MemoryStream GetNeaAnlKonfigAsMemStr()
        {   // Achtung: Mindestens einen Tab mit NEA-Teil (neuer Dateiname) erwartet.
            // wichtig, da Filename am Anfang als Vergl.CFG ausgelesen werden muss.

            //genereigen Konstruktor verwenden, EingabeMemStr wird in der Funktion im Heap erstellt.
            CAnlNEA KonfCfgClone = GlobalVar.AnlNEA.ErstelleKlon();

            MemoryStream EingabeMemStr = new MemoryStream();
            BinaryFormatter formatter = new BinaryFormatter();

            formatter.Serialize(EingabeMemStr, KonfCfgClone);

            return EingabeMemStr;
        }



        /// <summary>
        /// Serializes a DeviceConfig copy, not the string form used for the K2 snapshot, so this
        /// stream cannot be compared with that snapshot.
        /// </summary>
        public MemoryStream GetDeviceKonfigAsMemStr()
        {   // FileSave: Dat übernimmt nur das Ergebnis.

            //genereigen Konstruktor verwenden, EingabeMemStr wird in der Funktion im Heap erstellt.
            DeviceConfig KonfCfgClone = GlobalVar.DeviceKonfiguration.CopyCfg();

            MemoryStream EingabeMemStr = new MemoryStream();
            BinaryFormatter formatter = new BinaryFormatter();

            formatter.Serialize(EingabeMemStr, KonfCfgClone);
            return EingabeMemStr;
        }
        


        /// <summary>
        /// True means unchanged, which is the opposite sense to the return of
        /// bChkIfSavedCfgChanged. It is false before any comparison.
        /// </summary>
        public bool GetLetztesVerglErg()
        {
            return bIsIdentisch_ErgebnisLetzterVergleich;
        }
    }
}
