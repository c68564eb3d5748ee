using System;
using BibliotekaKlasa;

namespace Robno
{
    /// <summary>
    /// What the preparation of a column distribution hands to the distribution and forming of the
    /// consequent documents: the model, the source document, and the unit, partner and document
    /// kinds chosen in the filter (each as its key and "[code] name").
    /// </summary>
    public class EpH_RaspodelaPriprema
    {
        public EpH_CustomPodatak Model { get; set; }
        public long Fk_DokumentIzvor { get; set; }
        public string BrojDokumenta { get; set; } = string.Empty;
        public DateTime DatumDokumenta { get; set; }
        public long Fk_OrgJed { get; set; }
        public string OrgJed { get; set; } = string.Empty;
        public long Fk_Partner { get; set; }
        public string Partner { get; set; } = string.Empty;
        public long Fk_Vsl { get; set; }
        public string Vsl { get; set; } = string.Empty;
        public long Fk_VslPosledicni { get; set; }
        public string VslPosledicni { get; set; } = string.Empty;
    }
}
