using System;
using System.Data;

namespace BibliotekaKlasa
{
    /// <summary>
    /// A plain code list item: key, code, name and the extra values a picker carries. It shows its
    /// name.
    /// </summary>
    [Serializable]
    public class EpH_CustomPodatak : IEpH_CustomPodatak
    {
        public int ID { get; set; }
        public string Sifra { get; set; } = string.Empty;
        public string Naziv { get; set; } = string.Empty;
        public bool DaliDefault { get; set; }
        public string DodatniPodatak1 { get; set; } = string.Empty;
        public string DodatniPodatak2 { get; set; } = string.Empty;
        public string DodatniPodatak3 { get; set; } = string.Empty;
        public int FkSt_1 { get; set; }
        public int FkSt_2 { get; set; }

        /// <summary>
        /// Reads the item from the row's columns of the same names; a column the row lacks leaves
        /// its value as it was.
        /// </summary>
        public void SetCustomPodatak(DataRow dr)
        {
            DataColumnCollection kolone = dr.Table.Columns;
            if (kolone.Contains("ID")) ID = dr["ID"].AspToInt32();
            if (kolone.Contains("Sifra")) Sifra = dr["Sifra"].ToString();
            if (kolone.Contains("Naziv")) Naziv = dr["Naziv"].ToString();
            if (kolone.Contains("DaliDefault")) DaliDefault = dr["DaliDefault"].AspToBoolean();
            if (kolone.Contains("DodatniPodatak1")) DodatniPodatak1 = dr["DodatniPodatak1"].ToString();
            if (kolone.Contains("DodatniPodatak2")) DodatniPodatak2 = dr["DodatniPodatak2"].ToString();
            if (kolone.Contains("DodatniPodatak3")) DodatniPodatak3 = dr["DodatniPodatak3"].ToString();
            if (kolone.Contains("FkSt_1")) FkSt_1 = dr["FkSt_1"].AspToInt32();
            if (kolone.Contains("FkSt_2")) FkSt_2 = dr["FkSt_2"].AspToInt32();
        }

        public override string ToString()
        {
            return Naziv;
        }
    }
}
