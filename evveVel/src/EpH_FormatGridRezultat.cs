using System.Collections.Generic;
using BibliotekaKlasa;

namespace evveVel
{
    /// <summary>
    /// What formatting a grid from its configuration produced: the first and last editable
    /// column (-1 when none), the column groups and the header rows drawn over them.
    /// </summary>
    public class EpH_FormatGridRezultat
    {
        public int PrvaEditabilnaKolonaIndex { get; set; } = -1;

        public int PoslednjaEditabilnaKolonaIndex { get; set; } = -1;

        public List<EpH_GrupaKolonaGrida> GrupeKolona { get; set; } = new List<EpH_GrupaKolonaGrida>();

        public EpH_DGV_MultiHeaderList MultiHeader { get; set; }
    }
}
