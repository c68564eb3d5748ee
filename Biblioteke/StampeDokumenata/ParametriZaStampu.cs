namespace StampeDokumenata
{
    /// <summary>
    /// What a document print needs: the document, the company and user it is printed for, the
    /// print model and how many copies.
    /// </summary>
    public class ParametriZaStampu
    {
        public long Fk_Dokument { get; set; }
        public string DatumDokumenta { get; set; }
        public int PoslovnaGodina { get; set; }
        public int Fk_poslovnaGodina { get; set; }
        /// <summary>
        /// When set, the print reads the document's model from the database if NazivModelaStampe is
        /// not given.
        /// </summary>
        public bool GledamBazuZaModele { get; set; }
        public string NazivModelaStampe { get; set; }
        public int idModelaStampe { get; set; }
        public int idPrvogNosioca { get; set; }
        public int BrojKopija { get; set; }
        /// <summary>
        /// When set, every bar code of the items is printed.
        /// </summary>
        public bool DaliSviBarkodovi { get; set; }
        /// <summary>
        /// When set, the document is an invoice.
        /// </summary>
        public bool xJeFaktura { get; set; }
        /// <summary>
        /// When set, a failed print throws; otherwise it prints nothing.
        /// </summary>
        public bool BaciGresku { get; set; }
        public int SifraPreduzeca { get; set; }
        public string NazivPreduzeca { get; set; }
        public string AdresaPreduzeca { get; set; }
        public string MestoPreduzeca { get; set; }
        public string PIBPreduzeca { get; set; }
        public string Ziro_Racun { get; set; }
        public int JezikID { get; set; }
        public int Kor_id { get; set; }
        public string UserName { get; set; }
        public int Sort { get; set; }
        /// <summary>
        /// The connection the document is read over; empty for the program's own.
        /// </summary>
        public string connectionString { get; set; }
    }
}
