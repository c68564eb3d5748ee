using System.Data;
using EpControls.Data;

namespace Robno.Poslovne_klase
{
    /// <summary>
    /// Ban of trade with a partner on a document kind.
    /// </summary>
    public static class PartnerZabranaProdaje
    {
        /// <summary>
        /// True, after telling the user, when trade with the partner is banned on the date for the
        /// document kind.
        /// </summary>
        public static bool DaLiPartnerZabranjenaProdaja(string Fk_Partner, string DatumVazenja, string Fk_VrstaDokument, string NazivPartnera)
        {
            bool zabranjeno = false;
            string razlog = string.Empty;
            try
            {
                DataSet ds = epDataObjects.KreirajDatasetPodaci("sp_ProveraZabraneProdajePartnera", new object[,]
                    {
                        { "@sifra_preduzeca", Europos.Init.AktivnoPreduzece.Sifra },
                        { "@jezik_id", Europos.Init.AktivanJezik.ID },
                        { "@fk_Partner", Fk_Partner },
                        { "@DatumVazenja", DatumVazenja },
                        { "@fk_VrstaDokument", Fk_VrstaDokument }
                    });
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    zabranjeno = true;
                    razlog = ds.Tables[0].Rows[0][0].ToString();
                }
            }
            catch
            {
                zabranjeno = false;
            }
            if (zabranjeno)
            {
                Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku("Zabrana prometa sa partnerom:\n" + NazivPartnera + "\n" + razlog);
            }
            return zabranjeno;
        }
    }
}
