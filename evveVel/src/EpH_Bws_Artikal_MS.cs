using System.Linq;

namespace evveVel
{
    /// <summary>
    /// Browse form of the articles (m_Artikal): with EpH_DodatniParametri_BWS_MS_Artikal only
    /// those of the article kinds it names (static items 22, as the picker searches them) and of
    /// its goods groups (the Fk_RG column).
    /// </summary>
    public class EpH_Bws_Artikal_MS : EpH_BwsBaseForm
    {
        public EpH_Bws_Artikal_MS()
        {
            pIdLexeme = 238;
            EpH_BwsBaseForm_CustomProcedure += new EpH_BwsBaseForm_CustomProcedureEventHandler(EpH_Bws_Artikal_MS_EpH_BwsBaseForm_CustomProcedure);
            EpH_BwsBaseForm_PostaviRowFilterOnLoad += new EpH_BwsBaseForm_PostaviRowFilterOnLoadEventHandler(EpH_Bws_Artikal_MS_EpH_BwsBaseForm_PostaviRowFilterOnLoad);
        }

        private void EpH_Bws_Artikal_MS_EpH_BwsBaseForm_CustomProcedure(object sender, EpH_BwsBaseForm_CustomProcedureEventArgs e)
        {
            e.XTabelaZaKonsult = "m_Artikal";
            EpH_DodatniParametri_BWS_MS_Artikal parametri = DodatniParametri as EpH_DodatniParametri_BWS_MS_Artikal;
            if (parametri != null)
                e.XMultiFkST = UTabelu0(parametri.XDefaultFk_St_22);
        }

        private void EpH_Bws_Artikal_MS_EpH_BwsBaseForm_PostaviRowFilterOnLoad(object sender, EpH_BwsBaseForm_PostaviRowFilterOnLoadEventArgs e)
        {
            EpH_DodatniParametri_BWS_MS_Artikal parametri = DodatniParametri as EpH_DodatniParametri_BWS_MS_Artikal;
            if (parametri != null)
                e.XRowFilter = UListi("Fk_RG", parametri.XDefaultRobnaGrupa.Select(p => p.ID));
        }
    }
}
