/*
 * Plain mutable record with no logic: each property is an auto-property that callers set and read,
 * and nothing here checks values or keeps them consistent.
 */
using System;

namespace Robno
{
    public class ArtikalIstekRoka
    {
        public int Id { get; set; }
        public int RedniBroj { get; set; }
        public string SifraArtikla { get; set; }
        public string NazivArtikla { get; set; }
        public DateTime DatumVaznostiDo { get; set; }
        public decimal PctPopusta { get; set; }
        public int BrojKomada { get; set; }
        public bool DaLiEtiketaOdstampana { get; set; }
        public string BarkodGenerisan { get; set; }
        /// <summary>
        /// DateTime properties are not nullable, so one that is never set holds DateTime.MinValue
        /// instead of null.
        /// </summary>
        public DateTime D_Ins { get; set; }
        public string KorisnikUneo { get; set; }
        public DateTime D_Upd { get; set; }
        public string KorisnikIzmenio { get; set; }
        public int K_Stampao { get; set; }
        public DateTime D_Stampe { get; set; }
        public string KorisnikStampao { get; set; }
    }
}
