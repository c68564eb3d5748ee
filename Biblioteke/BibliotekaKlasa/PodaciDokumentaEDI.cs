using System;

namespace BibliotekaKlasa
{
    /// <summary>
    /// An EDI document as the e-delivery note services know it: the program's document and its
    /// header in the exchange, the external ID, the static items of its kind and status, whether it
    /// is cancelled, the EDI connection it goes over, and its date.
    /// </summary>
    public class PodaciDokumentaEDI
    {
        public long? fk_dokument { get; set; }
        public long? fk_header { get; set; }
        public string IDext { get; set; } = string.Empty;
        public int fk_st_666 { get; set; }
        public int fk_st_667 { get; set; }
        public int fk_st_706 { get; set; }
        public int fk_st_707 { get; set; }
        public StornoStatus storno { get; set; }
        public int fk_Konekcija { get; set; }
        public DateTime? datum_dok { get; set; }
    }
}
