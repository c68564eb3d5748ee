/*
 * Looks up the requisition linked to one terminal header and wraps it as a
 * PredPrijemaDokumentTrebovanja. The header id is fixed at construction and is the only input
 * besides the active company and language. GetTrebovanjeDobavljac returns null when the query
 * finds no row or fails.
 */
using System.Data;
using EpControls.Data;

namespace Robno
{
    /// <summary>
    /// A terminal header imported as a pre-receipt without control against the requisition.
    /// </summary>
    public class ImportPretprijemBezKontrolePodatak
    {
        private readonly long IdZaglavlja;

        public ImportPretprijemBezKontrolePodatak(long xIdZaglavlja)
        {
            IdZaglavlja = xIdZaglavlja;
        }

        /// <summary>
        /// The supplier's requisition the terminal header belongs to; null when it has none.
        /// </summary>
        public PredPrijemaDokumentTrebovanja GetTrebovanjeDobavljac()
        {
            PredPrijemaDokumentTrebovanja trebovanje = null;
            try
            {
                DataSet ds = epDataObjects.KreirajDatasetPodaci("sp_VratiTrebovanjeZaglavljaRFTerminal", new object[,]
                    {
                        { "@sifra_preduzeca", Europos.Init.AktivnoPreduzece.Sifra },
                        { "@jezik_id", Europos.Init.AktivanJezik.ID },
                        { "@fk_Zaglavlje", IdZaglavlja }
                    });
                // Only the first row of the first table is used, and any further rows are ignored.
                // A result with no tables or no rows leaves the value null.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    DataRow r = ds.Tables[0].Rows[0];
                    // The eighth argument is always an empty string and is not read from the row.
                    trebovanje = new PredPrijemaDokumentTrebovanja(
                        BibliotekaKlasa.AspExt.AspToInt64(r["Fk_Dokument"]),
                        BibliotekaKlasa.AspExt.AspToInt64(r["BrojTrebovanja"]),
                        r["AlfaSifraTrebovanje"].ToString(),
                        BibliotekaKlasa.AspExt.AspToInt32(r["Fk_OrgJed"]),
                        BibliotekaKlasa.AspExt.AspToInt32(r["FK_Dobavljac"]),
                        BibliotekaKlasa.AspExt.AspToInt32(r["Sifra_OrgJed"]),
                        r["Naziv_OrgJed"].ToString(),
                        string.Empty,
                        BibliotekaKlasa.AspExt.AspToInt32(r["SifraDobavljaca"]),
                        r["NazivDobavljaca"].ToString());
                }
            }
            catch
            {
                // Any exception, whether from the query or from reading or converting a column,
                // gives null instead of propagating.
                trebovanje = null;
            }
            return trebovanje;
        }
    }
}
