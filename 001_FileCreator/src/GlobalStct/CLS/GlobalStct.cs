/*
 * Builds a two-level tree: each Platz holds Sk entries, and each Sk holds CLineL objects, with the
 * line objects built from the given numbers. Both are structs, so they are copied by value, but
 * their lists are references, so copies still share the same children.
 */
namespace FileCreator.GlobalStct.CLS
{
    using System.Collections.Generic;
    using FileCreator.FileHandling.CLS;

    public class GlobalStct
    {
        ///////////////////////////////////////////////////////////////////////////////////////////////
        // Platz
        ///////////////////////////////////////////////////////////////////////////////////////////////
        public struct Platz
        {
            public int PlatzNr;
            public CLinePlatz LinePlatz;
            public List<Sk> glSk;

            public Platz(int PlatzNr)
            {
                this.PlatzNr = PlatzNr;
                this.LinePlatz = new CLinePlatz(PlatzNr);
                // A Platz made with the parameterless default constructor has a null glSk, so
                // AddSk would throw; use this constructor first.
                glSk = new List<Sk>();
            }

            public void AddSk(int SkNr)
            {
                glSk.Add(new Sk(this, SkNr));
            }
        };

        ///////////////////////////////////////////////////////////////////////////////////////////////
        // Stromkreis
        ///////////////////////////////////////////////////////////////////////////////////////////////
        public struct Sk
        {
            Platz Owner;
            public CLineSk LineSk;
            public List<CLineL> glLineL;

            public Sk(Platz Owner, int SkNr)
            {
                // Owner is a copy of the Platz value, yet it shares glSk with the original because
                // the list is a reference.
                this.Owner = Owner;
                this.LineSk = new CLineSk(SkNr);
                this.glLineL = new List<CLineL>();
            }

            public void AddL(int LNr)
            {
                // Calling AddL on an Sk copy read from glSk still fills the list that every copy
                // shares.
                glLineL.Add(new CLineL(LNr));
            }
        };
    }
}
