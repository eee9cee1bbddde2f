/*
 * Base type holding one read-only name, fixed when constructed.
 */
using System;
using FileCreator.Sprache;

namespace FileCreator
{
    class CParaBase
    {
        public readonly String Name;

        public CParaBase(string Name)
        {
            this.Name = Name;
        }
    }
}
