using BazneKlase;
using evveVel;

namespace Robno
{
    public partial class EpPregledOtkljucanihDokumenata_CentralnaEvidencija : EpH_ReportFormaBase
    {
        /// <summary>
        /// Configured code columns: of articles (configuration item 870) and of goods groups
        /// (regional template, item 947), and the default article kind (item 1642).
        /// </summary>
        private string DEF_FK_ST_870 = BazneFunkcije.GetStaticneStavkeKonfiguracijaPodatakString(870);
        private string DEF_FK_ST_947 = BazneFunkcije.GetStaticneStavkeKonfiguracijaPodatakString(947);
        private int DEF_FK_ST_22 = BazneFunkcije.GetStaticneStavkeKonfiguracijaPodatakInt(1642);
    }
}
