using System.Data;

namespace BibliotekaKlasa
{
    /// <summary>
    /// One item of a code list as the pickers and combo boxes show it: key, code and name, whether
    /// it is the default, up to three extra values and two keys of static items. The item reads
    /// itself from a query row.
    /// </summary>
    public interface IEpH_CustomPodatak
    {
        int ID { get; set; }
        string Sifra { get; set; }
        string Naziv { get; set; }
        bool DaliDefault { get; set; }
        string DodatniPodatak1 { get; set; }
        string DodatniPodatak2 { get; set; }
        string DodatniPodatak3 { get; set; }
        int FkSt_1 { get; set; }
        int FkSt_2 { get; set; }

        void SetCustomPodatak(DataRow dr);
    }
}
