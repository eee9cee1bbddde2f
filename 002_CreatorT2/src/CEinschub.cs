/*
 * Models what occupies a 19-inch slot position. There is a base insert type, one subclass per
 * concrete insert variant, and separate subclasses for empty and covered positions. The base class
 * checks the runtime subclass to report height units, circuit count, the matching eBelegungTyp
 * value and a circuit looked up by its 1-based number. Adding a subclass therefore means extending
 * each of these type checks. Subclasses that carry circuits hold a fixed-length CStromkreis array
 * whose length equals the count the base constructor writes into AnzSk.
 */
using System;


namespace CreatorT2
{
    //*******************************************************
    [Serializable]
    public class CEinschub
        //Einer 19"-Einschubposition kann entweder direkt eine Komponente (Zielort) zugeordnet werden,
        //oder einer der optional verfügbaren Einschübe wird verwendet:
        //Jedes Objekt vom Typ Einschub hat desshalb eine Zielort Zuordnung
    {
        // Variable Deklaration ****************************
        public string Zielort;
        /// <summary>
        /// Number of circuits this insert carries. The base constructor sets it from the runtime
        /// subclass; empty, covered and plain base objects get 0.
        /// </summary>
        public int AnzSk;
        // Property Deklaration **********
        public int TE
        {
            get
            {
                // Only the 24 V insert spans two height units. Every other subclass reports 1,
                // including empty and covered ones.
                if (this is CEinschub_CP24V2x3A)
                    return 2;
                else
                    return 1;
            }
        }

        // Konstruktoren **********************************
        public CEinschub()
        {
            Zielort = String.Empty;
            AnzSk = 0;
            // While this base constructor runs, the object's runtime type is already the subclass,
            // so these checks see it. Each count equals the length of that subclass's Stromkreis
            // array, for example 4 for the 4x2A insert.
            if (this is CEinschub_CP230V4x2A) AnzSk = 4;
            if (this is CEinschub_CP230V2x4A) AnzSk = 2;
            if (this is CEinschub_CP230V1x6A) AnzSk = 1;
            if (this is CEinschub_CP24V2x3A) AnzSk = 2;
        }
        // Static Methoden ********************************
        public static int GetTE(eBelegungTyp BelegungTyp)
        {
            // An unoccupied type counts 0 units and the 24 V type counts 2. Verdeckt, Unknown and
            // all remaining members count 1.
            if (BelegungTyp == eBelegungTyp.Unbelegt)
                return 0;
            else if (BelegungTyp == eBelegungTyp.CP24V2x3A)
                return 2;
            else
                return 1;
        }

        /// <summary>
        /// Upper bound for the units that can occupy a slot. On IB1 or IB2, slots below 16 allow 2
        /// and slot 16 and above allow 1; any other eIB value allows 1. Example: IB2 slot 15 gives
        /// 2, IB1 slot 16 gives 1.
        /// </summary>
        public static int GetMaxBelegungTE(eIB IB, int PlatzNr)
        {
            if (IB == eIB.IB1)
            {
                if (PlatzNr < 16)
                    return 2;       //Max 2TE belegt, kann aber auch eine höher sein, falls der vorige Platz nur eine TE besetzt.
                else
                    return 1;
            }
            else if (IB == eIB.IB2)
            {
                if (PlatzNr < 16)
                    return 2;       //Max 2TE belegt, kann aber auch eine höher sein, falls der vorige Platz nur eine TE besetzt.
                else
                    return 1;
            }
            else
                return 1;
        }

        /// <summary>
        /// Member order fixes the underlying integers, from CP4x2A = 0 up to Unknown = 12.
        /// Inserting or reordering members shifts every later value wherever these are handled as
        /// numbers.
        /// </summary>
        public enum eBelegungTyp
        {
            CP4x2A = 0,
            CP2x4A,
            CP1x6A,
            CP24V2x3A,
            CPUS24V4x3A,
            CPUS24V2x3A,
            CP230VDER,
            CPFusionIntern,
            CPFusionExtern,
            CP230vderExtern,
            Verdeckt,
            Unbelegt,
            Unknown
        };

        /// <summary>
        /// Maps the runtime subclass back to an enum member. Only six members come out of this
        /// method, and a plain CEinschub instance yields Unknown.
        /// </summary>
        public eBelegungTyp GetEinschubTyp()
        {
            if (this is CEinschub_CP230V4x2A)
                return eBelegungTyp.CP4x2A;
            else if (this is CEinschub_CP230V2x4A)
                return eBelegungTyp.CP2x4A;
            else if (this is CEinschub_CP230V1x6A)
                return eBelegungTyp.CP1x6A;
            else if (this is CEinschub_CP24V2x3A)
                return eBelegungTyp.CP24V2x3A;
            else if (this is CEinschub_Unbelegt)
                return eBelegungTyp.Unbelegt;
            else if (this is CEinschub_Verdeckt)
                return eBelegungTyp.Verdeckt;

            return eBelegungTyp.Unknown;
        }

        /// <summary>
        /// SkNr is 1-based: for the 4x2A insert, SkNr 3 returns Stromkreis[2]. Numbers above the
        /// circuit count, and inserts without circuits, give null, as does a slot the default
        /// constructor left null. An SkNr of 0 or below reaches the array with a negative index and
        /// throws.
        /// </summary>
        public CStromkreis GetRefSk(int SkNr)
        {
            if (this is CEinschub_CP230V4x2A)
            {
                if (SkNr > 4)
                    return null;
                return ((CEinschub_CP230V4x2A)this).Stromkreis[SkNr - 1];
            }
            else if (this is CEinschub_CP230V2x4A)
            {
                if (SkNr > 2)
                    return null;
                return ((CEinschub_CP230V2x4A)this).Stromkreis[SkNr - 1];
            }
            else if (this is CEinschub_CP230V1x6A)
            {
                if (SkNr > 1)
                    return null;
                return ((CEinschub_CP230V1x6A)this).Stromkreis[SkNr - 1];
            }
            else if (this is CEinschub_CP24V2x3A)
            {
                if (SkNr > 2)
                    return null;
                return ((CEinschub_CP24V2x3A)this).Stromkreis[SkNr - 1];
            }
            else if (this is CEinschub_Unbelegt)
                return null;
            else if (this is CEinschub_Verdeckt)
                return null;

            return null;
        }
    }

    //*******************************************************
    [Serializable]
    public class CEinschub_Unbelegt : CEinschub
    {
    }
    //*******************************************************
    [Serializable]
    public class CEinschub_Verdeckt : CEinschub
    {
    }
    //*******************************************************
    [Serializable]
    public class CEinschub_CP230V4x2A : CEinschub
    {
        public CStromkreis[] Stromkreis;

        public CEinschub_CP230V4x2A()
        {
            // The fixed length of 4 matches AnzSk. The default constructor leaves every circuit
            // null until one is assigned.
            Stromkreis = new CStromkreis[4];

            Stromkreis[0] = null;
            Stromkreis[1] = null;
            Stromkreis[2] = null;
            Stromkreis[3] = null;
        }
        public CEinschub_CP230V4x2A(CStromkreis Sk1,
                                    CStromkreis Sk2,
                                    CStromkreis Sk3,
                                    CStromkreis Sk4)
        {
            // Sk1 to Sk4 go in order to indices 0 to 3, so Sk1 is circuit number 1 for GetRefSk.
            Stromkreis = new CStromkreis[4];

            Stromkreis[0] = Sk1;
            Stromkreis[1] = Sk2;
            Stromkreis[2] = Sk3;
            Stromkreis[3] = Sk4;
        }
    }
    //*******************************************************
    [Serializable]
    public class CEinschub_CP230V2x4A : CEinschub
    {
        public CStromkreis[] Stromkreis;

        public CEinschub_CP230V2x4A()
        {
            // Two circuits, matching the AnzSk of 2 the base constructor sets for this type.
            Stromkreis = new CStromkreis[2];

            Stromkreis[0] = null;
            Stromkreis[1] = null;
        }
        public CEinschub_CP230V2x4A(CStromkreis Sk1,
                                    CStromkreis Sk2)
        {
            Stromkreis = new CStromkreis[2];

            Stromkreis[0] = Sk1;
            Stromkreis[1] = Sk2;
        }
    }
    //*******************************************************
    [Serializable]
    public class CEinschub_CP230V1x6A : CEinschub
    {
        public CStromkreis[] Stromkreis;

        public CEinschub_CP230V1x6A()
        {
            // Single-circuit insert: index 0 is circuit number 1, and any higher number gives null
            // in GetRefSk.
            Stromkreis = new CStromkreis[1];

            Stromkreis[0] = null;
        }
        public CEinschub_CP230V1x6A(CStromkreis Sk1)
        {
            Stromkreis = new CStromkreis[1];

            Stromkreis[0] = Sk1;
        }
    }
    //********************************************************
    [Serializable]
    public class CEinschub_CP24V2x3A : CEinschub
    {
        public CStromkreis[] Stromkreis;

        public CEinschub_CP24V2x3A()
        {
            // Same circuit count as the 2x4A insert, but this type occupies 2 height units in both
            // TE and GetTE.
            Stromkreis = new CStromkreis[2];

            Stromkreis[0] = null;
            Stromkreis[1] = null;
        }
        public CEinschub_CP24V2x3A(CStromkreis Sk1,
                                    CStromkreis Sk2)
        {
            Stromkreis = new CStromkreis[2];

            Stromkreis[0] = Sk1;
            Stromkreis[1] = Sk2;
        }
    }
}
