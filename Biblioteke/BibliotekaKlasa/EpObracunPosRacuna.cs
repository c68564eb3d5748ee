using System;
using System.Data;

namespace BibliotekaKlasa
{
    /// <summary>
    /// A settlement of POS receipts (obračun POS računa): its number and dates, the stock holder it
    /// is made for, up to three workers, notes, and whether it is locked. An empty settlement has
    /// Pk_Id 0 and dates at DateTime.MinValue ("no date").
    /// </summary>
    public class EpObracunPosRacuna
    {
        public long Pk_Id { get; set; }
        public Guid Pk_Guid { get; set; }
        public long Broj { get; set; }
        public DateTime Datum_Obracuna { get; set; }
        public DateTime Datum_Valute { get; set; }
        public DateTime Datum_Realizacije { get; set; }
        public DateTime DatumPrometa_Od { get; set; }
        public DateTime DatumPrometa_Do { get; set; }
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
        /// Above 0 when the settlement is locked.
        /// </summary>
        public int Zakljucan { get; set; }

        public EpObracunPosRacuna() { }

        /// <summary>
        /// Reads a settlement from a row of the settlements list (columns named as the
        /// properties); a column that is missing or empty leaves its property at the default.
        /// </summary>
        public EpObracunPosRacuna(DataRow r)
        {
            Pk_Id = AspExt.AspToInt64(Vrednost(r, "Pk_Id"));
            Guid g;
            Pk_Guid = Guid.TryParse(Convert.ToString(Vrednost(r, "Pk_Guid")), out g) ? g : Guid.Empty;
            Broj = AspExt.AspToInt64(Vrednost(r, "Broj"));
            Datum_Obracuna = Datum(r, "Datum_Obracuna");
            Datum_Valute = Datum(r, "Datum_Valute");
            Datum_Realizacije = Datum(r, "Datum_Realizacije");
            DatumPrometa_Od = Datum(r, "DatumPrometa_Od");
            DatumPrometa_Do = Datum(r, "DatumPrometa_Do");
            Fk_Pk_Id_Nosioca = AspExt.AspToInt32(Vrednost(r, "Fk_Pk_Id_Nosioca"));
            Sifra_Nosioca = AspExt.AspToInt32(Vrednost(r, "Sifra_Nosioca"));
            Naziv_Nosioca = Convert.ToString(Vrednost(r, "Naziv_Nosioca"));
            Fk_Radnik1 = AspExt.AspToInt32(Vrednost(r, "Fk_Radnik1"));
            Sifra_Radnik1 = AspExt.AspToInt32(Vrednost(r, "Sifra_Radnik1"));
            Naziv_Radnik1 = Convert.ToString(Vrednost(r, "Naziv_Radnik1"));
            Fk_Radnik2 = AspExt.AspToInt32(Vrednost(r, "Fk_Radnik2"));
            Sifra_Radnik2 = AspExt.AspToInt32(Vrednost(r, "Sifra_Radnik2"));
            Naziv_Radnik2 = Convert.ToString(Vrednost(r, "Naziv_Radnik2"));
            Fk_Radnik3 = AspExt.AspToInt32(Vrednost(r, "Fk_Radnik3"));
            Sifra_Radnik3 = AspExt.AspToInt32(Vrednost(r, "Sifra_Radnik3"));
            Naziv_Radnik3 = Convert.ToString(Vrednost(r, "Naziv_Radnik3"));
            Napomena = Convert.ToString(Vrednost(r, "Napomena"));
            Komentar = Convert.ToString(Vrednost(r, "Komentar"));
            Zakljucan = AspExt.AspToInt32(Vrednost(r, "Zakljucan"));
        }

        private static object Vrednost(DataRow r, string kolona)
        {
            return r.Table.Columns.Contains(kolona) ? r[kolona] : DBNull.Value;
        }

        private static DateTime Datum(DataRow r, string kolona)
        {
            return AspExt.AspToDateTime(Vrednost(r, kolona));
        }

        /// <summary>
        /// "#number - date (from - to) [code] holder", as the screen's headers show the settlement.
        /// </summary>
        public override string ToString()
        {
            return "#" + Broj.ToString("0") + " - " + Datum_Obracuna.ToString("dd.MM.yyyy")
                + " (" + DatumPrometa_Od.ToString("dd.MM.yyyy") + " - " + DatumPrometa_Do.ToString("dd.MM.yyyy") + ")"
                + (Fk_Pk_Id_Nosioca < 1 ? "" : " [" + Sifra_Nosioca.ToString("0") + "] " + Naziv_Nosioca);
        }
    }
}
