using System;
using System.Data;
using BibliotekaKlasa;

namespace evveVel
{
    /// <summary>
    /// Asks the browse form's kind what it lists: the procedure (the pickers' search procedure
    /// unless the kind names another), the table it reads and the static items it is limited to
    /// (tabela_0 of ids).
    /// </summary>
    public class EpH_BwsBaseForm_CustomProcedureEventArgs : EventArgs
    {
        public string XProcedura { get; set; } = "sp_VratiIncrement";

        public string XTabelaZaKonsult { get; set; } = "";

        public DataTable XMultiFkST { get; set; } = Class1.zzGetTabela0();
    }
}
