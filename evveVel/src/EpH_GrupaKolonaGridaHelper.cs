using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BibliotekaKlasa;

namespace evveVel
{
    /// <summary>
    /// Forms the column groups of a configured grid.
    /// </summary>
    public static class EpH_GrupaKolonaGridaHelper
    {
        /// <summary>
        /// One group per heading column (NadredjenaKolona): the heading column first, then the
        /// first and last of the columns under it, in grid order. Groups whose columns are not in
        /// the grid are left out.
        /// </summary>
        public static List<EpH_GrupaKolonaGrida> EpH_FormirajGrupeKolonaGrida(EpH_GridKonfiguracija konfiguracija, DataGridViewColumnCollection kolone)
        {
            List<EpH_GrupaKolonaGrida> grupe = new List<EpH_GrupaKolonaGrida>();
            if (konfiguracija == null || kolone == null)
                return grupe;
            foreach (IGrouping<string, EpH_GridKonfiguracijaPodatak> g in konfiguracija.PODACI_MS
                .Where(p => !string.IsNullOrEmpty(p.NadredjenaKolona) && !p.DODATNI_PODATAK)
                .GroupBy(p => p.NadredjenaKolona))
            {
                if (!kolone.Contains(g.Key))
                    continue;
                List<DataGridViewColumn> podredjene = g.Where(p => kolone.Contains(p.COLUMN_NAME))
                    .Select(p => kolone[p.COLUMN_NAME]).OrderBy(k => k.Index).ToList();
                if (podredjene.Count == 0)
                    continue;
                grupe.Add(new EpH_GrupaKolonaGrida(g.First().ID_lex_nadredjena, kolone[g.Key], podredjene.First(), podredjene.Last()));
            }
            return grupe;
        }
    }
}
