namespace Robno
{
    /// <summary>
    /// What a pre-receipt header is made from: the requisition (0 when there is none), the
    /// receiving organisational unit and the supplier.
    /// </summary>
    public class PredPrijemaDokumentTrebovanja
    {
        public long FK_TREBOVANJA { get; private set; }
        public long BROJ_TREBOVANJA { get; private set; }
        public string ALFASIFRA_TREBOVANJA { get; private set; }
        public int FK_ORGJEDINICA { get; private set; }
        public int FK_PARTNER { get; private set; }
        public int SIFRA_ORGJEDINICA { get; private set; }
        public string NAZIV_ORGJEDINICA { get; private set; }
        /// <summary>
        /// Kind of the organisational unit (as the objects list keeps it).
        /// </summary>
        public string FK_VRSTA__ORGJEDINICA { get; private set; }
        public int SIFRA_PARTNER { get; private set; }
        public string NAZIV_PARTNER { get; private set; }

        public PredPrijemaDokumentTrebovanja(long xFkTrebovanja, long xBrojTrebovanja, string xAlfaSifraTrebovanja,
            int xFkOrgJedinica, int xFkPartner, int xSifraOrgJedinica, string xNazivOrgJedinica,
            string xFkVrstaOrgJedinica, int xSifraPartner, string xNazivPartner)
        {
            FK_TREBOVANJA = xFkTrebovanja;
            BROJ_TREBOVANJA = xBrojTrebovanja;
            ALFASIFRA_TREBOVANJA = xAlfaSifraTrebovanja ?? string.Empty;
            FK_ORGJEDINICA = xFkOrgJedinica;
            FK_PARTNER = xFkPartner;
            SIFRA_ORGJEDINICA = xSifraOrgJedinica;
            NAZIV_ORGJEDINICA = xNazivOrgJedinica ?? string.Empty;
            FK_VRSTA__ORGJEDINICA = xFkVrstaOrgJedinica ?? string.Empty;
            SIFRA_PARTNER = xSifraPartner;
            NAZIV_PARTNER = xNazivPartner ?? string.Empty;
        }
    }
}
