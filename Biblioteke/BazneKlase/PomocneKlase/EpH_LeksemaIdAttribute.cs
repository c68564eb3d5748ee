using System;

namespace BazneKlase.PomocneKlase
{
    /// <summary>
    /// Marks a field (an enum member) with the number of the lexeme that names it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class EpH_LeksemaIdAttribute : Attribute
    {
        public EpH_LeksemaIdAttribute(int idLekseme)
        {
            IdLekseme = idLekseme;
        }

        public int IdLekseme { get; private set; }
    }
}
