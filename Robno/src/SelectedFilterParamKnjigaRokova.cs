/*
 * Pairs an integer index with a name string, both readable and writable inside the assembly.
 */
using System;

namespace Robno
{
    class SelectedFilterParamKnjigaRokova
    {
        int indeks;
        String nazivFilter;

        /// <summary>
        /// No range check: any int, including negative values, is stored as given.
        /// </summary>
        internal int Index { get => indeks; set => indeks = value; }
        internal string Naziv { get => nazivFilter; set => nazivFilter = value; }
    }
}
