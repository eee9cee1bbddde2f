/*
 * A 230 V lumin adds nothing to LuminData; it only fixes the lumin type to L_230V.
 */
using System;

namespace CreatorT2.Data
{
    [Serializable]
    public class Lumin230V : LuminData
    {
        public Lumin230V(int index, string dest) : base(index, dest, TypeDictionary.ELuminType.L_230V)
        {
        }
    }
}
