using System;
using System.Data;
using EpControls.Data;

namespace Robno
{
    /// <summary>
    /// Items of a pre-receipt with their costing (prices of the receipt document kind VSL), for a
    /// pre-receipt without a requisition or without control against it. Opened on a copy of the
    /// pre-receipt's header and the items already costed by the caller.
    /// </summary>
    public class frmPredprijemRobePregledStavkeKalkulacija : frmPredprijemRobePregledStavke
    {
        private string Vsl;

        public frmPredprijemRobePregledStavkeKalkulacija(int xIdPredprijem, DataTable xZaglavlje, string xVrstaOJ,
            DataTable xDobavljaciMP, DataTable xDobavljaciVP, int xSifraDobavljaca, long xIdTrebovanje, int xIdObjekat,
            string xNazivDobavljaca, string xVsl, DataTable xStavke, string xVslTrebovanja, bool xDaliIzmena,
            string xNazivObjekta, int xIdDobavljaca, bool xUnosDatumaIstekaRoka, PredprijemrobeMode xMode)
            : base(xIdPredprijem, xIdTrebovanje,
                  xNazivObjekta + "   [" + xSifraDobavljaca.ToString("0") + "]  " + xNazivDobavljaca + "   " + xVsl,
                  xUnosDatumaIstekaRoka, xMode)
        {
            Vsl = xVsl;
            this.Name = "frmPredprijemRobePregledStavkeKalkulacija";
            this.Text = "Pregled stavki - kalkulacija";
            Stavke = xStavke;
            butRucniUnos.Enabled = xDaliIzmena;
        }

        protected override DataTable VratiStavke()
        {
            return epDataObjects.KreirajDatasetPodaci("sp_PagePredprijemDokumentStavkeKalkulacija", new object[,]
                {
                    { "@sifra_preduzeca", Europos.Init.AktivnoPreduzece.Sifra },
                    { "@jezik_id", Europos.Init.AktivanJezik.ID },
                    { "@fk_DokumentRFTerminal", IdPredprijem },
                    { "@fk_poslovnagodina", Europos.Init.AktivnaGodina.ID },
                    { "@vsl", Vsl }
                }).Tables[0].Copy();
        }

        /// <summary>
        /// As the list without costing, with the price of the article costed on the receipt's
        /// document kind (DaliKalkulacija).
        /// </summary>
        public int MassInsert(string Ean, string RedniBroj, string KolicinaOtpremnica, string KolicinaPrimljeno, bool DaliSabiranje, int Fk_Artikal, bool DaliKalkulacija, DateTime DatumIstekaRoka)
        {
            return UpisStavke(Ean, RedniBroj, KolicinaOtpremnica, KolicinaPrimljeno, DaliSabiranje, Fk_Artikal, DaliKalkulacija, DatumIstekaRoka);
        }
    }
}
