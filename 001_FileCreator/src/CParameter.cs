/*
 * Wraps one configuration-file parameter as a name plus two window elements and up to four
 * optional callbacks, which the public methods forward to. Each value callback receives this
 * object through IParaValueFile, so one shared method can serve many parameters and read the
 * elements from it. A null callback turns the matching method into a default: used, no value, no
 * write, no init.
 */
namespace FileCreator
{
    /// <summary>
    /// Ein Parameter der Konfigurationsdatei: verbindet das Fenster-Element (IsUsedElement, Eingabefeld)
    /// mit den Methoden, die den Wert prüfen, aus der Maske holen, in die RAM-Datei schreiben und initialisieren.
    /// </summary>
    internal class CParameter : CParaBase, IParaValueFile
    {
        /// <summary>
        /// The three value delegates get the parameter itself as argument; the init delegate takes
        /// none.
        /// </summary>
        public delegate bool deltypIsParaUsedMethode(IParaValueFile Ip);
        public delegate object deltypGetValueMaskMethode(IParaValueFile Ip);
        public delegate void deltypWriteRamFileMethode(IParaValueFile Ip);
        public delegate void deltypInitMethode();

        private readonly object isUsedElement;
        private readonly object eingabefeld;
        private readonly deltypIsParaUsedMethode IsParaUsedMethode;
        private readonly deltypGetValueMaskMethode GetValueMaskMethode;
        private readonly deltypWriteRamFileMethode WriteRamFileMethode;
        private readonly deltypInitMethode InitMethode;

        /// <summary>
        /// The last argument is not stored anywhere.
        /// </summary>
        public CParameter(string Name, object IsUsedElement, object Eingabefeld,
                          deltypIsParaUsedMethode IsParaUsedMethode, deltypGetValueMaskMethode GetValueMaskMethode,
                          deltypWriteRamFileMethode WriteRamFileMethode, deltypInitMethode InitMethode, object Reserve)
            : base(Name)
        {
            isUsedElement = IsUsedElement;
            eingabefeld = Eingabefeld;
            this.IsParaUsedMethode = IsParaUsedMethode;
            this.GetValueMaskMethode = GetValueMaskMethode;
            this.WriteRamFileMethode = WriteRamFileMethode;
            this.InitMethode = InitMethode;
        }

        public object IsUsedElement { get { return isUsedElement; } }

        public object Eingabefeld { get { return eingabefeld; } }

        // ohne Prüf-Methode wird der Parameter immer verwendet
        public bool bIsParaUsed()
        {
            return IsParaUsedMethode == null || IsParaUsedMethode(this);
        }

        public object GetValueMask()
        {
            // Returns null when no read method was given, so callers must accept a null value.
            return GetValueMaskMethode?.Invoke(this);
        }

        public void WriteValueToRamFile()
        {
            WriteRamFileMethode?.Invoke(this);
        }

        public void InitParaEnv()
        {
            InitMethode?.Invoke();
        }
    }
}
