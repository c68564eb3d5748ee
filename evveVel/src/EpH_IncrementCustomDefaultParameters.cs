using System;
using System.Data;
using BibliotekaKlasa;

namespace evveVel
{
    /// <summary>
    /// Parameters of a picker's incremental search: the user the search is narrowed to (0 for
    /// none) and the static-item ids it is limited to, as a tabela_0 table.
    /// </summary>
    public class EpH_IncrementCustomDefaultParameters
    {
        public EpH_IncrementCustomDefaultParameters()
        {
            XKorId = Europos.Init.AktivanKorisnik.ID;
            XMultiFkST = Class1.zzGetTabela0();
        }

        public Int32 XKorId { get; set; }

        public DataTable XMultiFkST { get; set; }
    }
}
