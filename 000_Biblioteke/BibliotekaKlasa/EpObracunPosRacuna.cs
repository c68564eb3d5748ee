using System;

namespace BibliotekaKlasa
{
    /// <summary>
    /// One settlement of POS receipts: its number and dates, the holder (organisational unit) and
    /// the three workers it is made for, notes, and whether it is locked. A new settlement is
    /// empty: numbers 0, texts empty, dates DateTime.MinValue.
    /// </summary>
    public class EpObracunPosRacuna
    {
        public long Pk_Id { get; set; }
        public Guid Pk_Guid { get; set; }
        public long Broj { get; set; }
        public DateTime Datum_Obracuna { get; set; } = DateTime.MinValue;
        public DateTime Datum_Valute { get; set; } = DateTime.MinValue;
        public DateTime Datum_Realizacije { get; set; } = DateTime.MinValue;
        public DateTime DatumPrometa_Od { get; set; } = DateTime.MinValue;
        public DateTime DatumPrometa_Do { get; set; } = DateTime.MinValue;

        public int Fk_Pk_Id_Nosioca { get; set; }
        public int Sifra_Nosioca { get; set; }
        public string Naziv_Nosioca { get; set; } = string.Empty;

        public int Fk_Radnik1 { get; set; }
        public int Sifra_Radnik1 { get; set; }
        public string Naziv_Radnik1 { get; set; } = string.Empty;
        public int Fk_Radnik2 { get; set; }
        public int Sifra_Radnik2 { get; set; }
        public string Naziv_Radnik2 { get; set; } = string.Empty;
        public int Fk_Radnik3 { get; set; }
        public int Sifra_Radnik3 { get; set; }
        public string Naziv_Radnik3 { get; set; } = string.Empty;

        public string Napomena { get; set; } = string.Empty;
        public string Komentar { get; set; } = string.Empty;
        /// <summary>
        /// 1 once the settlement is locked; below 1 it can still be changed.
        /// </summary>
        public int Zakljucan { get; set; }
    }
}
