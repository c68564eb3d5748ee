using System.Data;
using System.Linq;

namespace BibliotekaKlasa
{
    /// <summary>
    /// The settings of the document kinds, one row a setting: the kind (Fk_VrstaDokument) and the
    /// setting (Tip).
    /// </summary>
    public class EpDok6_KonfiguracijeVSL
    {
        private readonly DataTable konfiguracije;

        public EpDok6_KonfiguracijeVSL(DataTable konfiguracije)
        {
            this.konfiguracije = konfiguracije;
        }

        /// <summary>
        /// True when the document kind has the setting.
        /// </summary>
        public bool GetDaliVSL_Moze(int fkVrstaDokument, Enum_VrstaKonfiguracijeDokumenta tip)
        {
            return konfiguracije.Rows.Cast<DataRow>().Any(r => r["Fk_VrstaDokument"].AspToInt32() == fkVrstaDokument && r["Tip"].AspToInt32() == (int)tip);
        }
    }
}
