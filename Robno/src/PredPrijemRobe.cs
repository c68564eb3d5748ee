using System;
using System.Data;
using EpControls.Data;

namespace Robno
{
    /// <summary>
    /// Pre-receipt of goods: the receipt document kind of an organisational unit, and the busy
    /// mark of a pre-receipt document while a receipt is formed from it.
    /// </summary>
    public static class PredPrijemRobe
    {
        /// <summary>
        /// Alphanumeric code of the receipt document kind (VSL) that the organisational unit
        /// receives goods on; empty when the unit has none or the read fails.
        /// </summary>
        public static string VratiVslPrijemRobe(int Fk_OrgJed)
        {
            string vsl = string.Empty;
            try
            {
                DataSet ds = epDataObjects.KreirajDatasetPodaci("sp_VratiVslPrijemRobe", new object[,]
                    {
                        { "@sifra_preduzeca", Europos.Init.AktivnoPreduzece.Sifra },
                        { "@fk_OrgJed", Fk_OrgJed }
                    });
                vsl = ds.Tables[0].Rows[0][0].ToString().Trim();
            }
            catch
            {
                vsl = string.Empty;
            }
            return vsl;
        }

        /// <summary>
        /// Marks the pre-receipt document busy (Zauzet 1) or free (0). True when the mark could not
        /// be written.
        /// </summary>
        public static bool ZauzetostDokumentaPredprijema(int Fk_DokumentRFTerminal, int Zauzet)
        {
            string greska = epDataObjects.AzurirajPodatakBezGreske("sp_AzurirajZauzetostDokumentaRFTerminal", new object[,]
                {
                    { "@sifra_preduzeca", Europos.Init.AktivnoPreduzece.Sifra },
                    { "@fk_DokumentRFTerminal", Fk_DokumentRFTerminal },
                    { "@Zauzet", Zauzet },
                    { "@kor_id", Europos.Init.AktivanKorisnik.ID }
                });
            return greska.Length > 0;
        }
    }
}
