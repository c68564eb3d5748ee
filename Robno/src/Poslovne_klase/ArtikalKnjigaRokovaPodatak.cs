using System;

namespace Robno.Poslovne_klase
{
    /// <summary>
    /// One entry of the expiry book: an article received on a document into an organisational
    /// unit, with its barcode, serial number, lot, quantity and expiry date.
    /// </summary>
    public class ArtikalKnjigaRokovaPodatak
    {
        public int Fk_OrgJed { get; private set; }
        public string Ean { get; private set; }
        public int Fk_Artikal { get; private set; }
        public string SerijskiBroj { get; private set; }
        public string Lot { get; private set; }
        public decimal Kolicina { get; private set; }
        public DateTime RokTrajanja { get; private set; }
        /// <summary>
        /// Key of an existing entry; -1 for a new one.
        /// </summary>
        public long Pk_Id { get; private set; }
        public long Fk_Dokument { get; private set; }

        public ArtikalKnjigaRokovaPodatak(int xFk_OrgJed, string xEan, int xFk_Artikal, string xSerijskiBroj, string xLot,
            decimal xKolicina, DateTime xRokTrajanja, long xPk_Id, long xFk_Dokument)
        {
            Fk_OrgJed = xFk_OrgJed;
            Ean = xEan ?? string.Empty;
            Fk_Artikal = xFk_Artikal;
            SerijskiBroj = xSerijskiBroj ?? string.Empty;
            Lot = xLot ?? string.Empty;
            Kolicina = xKolicina;
            RokTrajanja = xRokTrajanja;
            Pk_Id = xPk_Id;
            Fk_Dokument = xFk_Dokument;
        }
    }
}
