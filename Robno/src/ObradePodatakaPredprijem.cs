using EpControls.Data;

namespace Robno
{
    /// <summary>
    /// Work on the documents a pre-receipt is made from.
    /// </summary>
    public static class ObradePodatakaPredprijem
    {
        /// <summary>
        /// Frees the requisition header that a pre-receipt held while its header was entered.
        /// </summary>
        public static void OslobodiZaglavljeDokumenta(long Fk_Dokument)
        {
            epDataObjects.AzurirajPodatakBezGreske("sp_OslobodiZaglavljeDokumenta", new object[,]
                {
                    { "@sifra_preduzeca", Europos.Init.AktivnoPreduzece.Sifra },
                    { "@fk_Dokument", Fk_Dokument },
                    { "@kor_id", Europos.Init.AktivanKorisnik.ID }
                });
        }
    }
}
