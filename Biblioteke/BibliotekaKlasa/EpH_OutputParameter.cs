using System.Data;

namespace BibliotekaKlasa
{
    /// <summary>
    /// An output parameter of a stored procedure; Vrednost holds what the procedure returned.
    /// </summary>
    public class EpH_OutputParameter
    {
        public EpH_OutputParameter(string naziv, SqlDbType tip, int velicina)
        {
            Naziv = naziv;
            Tip = tip;
            Velicina = velicina;
        }

        public string Naziv { get; private set; }
        public SqlDbType Tip { get; private set; }
        public int Velicina { get; private set; }
        public object Vrednost { get; set; }
    }
}
