using System.Windows.Forms;

namespace BibliotekaKlasa
{
    /// <summary>
    /// A group of adjacent grid columns under a common header (the lexeme ID_Lex_Grupe): the first
    /// column, the one after it and the last.
    /// </summary>
    public class EpH_GrupaKolonaGrida
    {
        public EpH_GrupaKolonaGrida(int idLexGrupe, DataGridViewColumn prva, DataGridViewColumn druga, DataGridViewColumn poslednja)
        {
            ID_Lex_Grupe = idLexGrupe;
            PrvaKolona = prva;
            DrugaKolona = druga;
            PoslednjaKolona = poslednja;
        }

        public int ID_Lex_Grupe { get; private set; }
        public DataGridViewColumn PrvaKolona { get; private set; }
        public DataGridViewColumn DrugaKolona { get; private set; }
        public DataGridViewColumn PoslednjaKolona { get; private set; }
    }
}
