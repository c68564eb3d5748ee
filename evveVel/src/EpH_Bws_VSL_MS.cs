using System.Linq;

namespace evveVel
{
    /// <summary>
    /// Browse form of the document kinds (s_VrstaDokument): with EpH_DodatniParametri_BWS_MS_VSL
    /// only those of the stock holder kinds (static items 28, the Fk_ST_28 column) and document
    /// types (static items 42, Fk_ST_42) it names, unless it selects all of them.
    /// </summary>
    public class EpH_Bws_VSL_MS : EpH_BwsBaseForm
    {
        public EpH_Bws_VSL_MS()
        {
            pIdLexeme = 9599;
            EpH_BwsBaseForm_CustomProcedure += new EpH_BwsBaseForm_CustomProcedureEventHandler(EpH_Bws_VSL_MS_EpH_BwsBaseForm_CustomProcedure);
            EpH_BwsBaseForm_PostaviRowFilterOnLoad += new EpH_BwsBaseForm_PostaviRowFilterOnLoadEventHandler(EpH_Bws_VSL_MS_EpH_BwsBaseForm_PostaviRowFilterOnLoad);
        }

        private void EpH_Bws_VSL_MS_EpH_BwsBaseForm_CustomProcedure(object sender, EpH_BwsBaseForm_CustomProcedureEventArgs e)
        {
            e.XTabelaZaKonsult = "s_VrstaDokument";
        }

        private void EpH_Bws_VSL_MS_EpH_BwsBaseForm_PostaviRowFilterOnLoad(object sender, EpH_BwsBaseForm_PostaviRowFilterOnLoadEventArgs e)
        {
            EpH_DodatniParametri_BWS_MS_VSL parametri = DodatniParametri as EpH_DodatniParametri_BWS_MS_VSL;
            if (parametri != null)
                e.XRowFilter = string.Join(" AND ", new[] { parametri.XSelectAllNosiocZaliha ? "" : UListi("Fk_ST_28", parametri.XDefaultFk_St_28), parametri.XSelectAllTipoviDokumenata ? "" : UListi("Fk_ST_42", parametri.XDefaultFk_St_42) }.Where(f => f.Length > 0));
        }
    }
}
