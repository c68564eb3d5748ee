namespace evveVel
{
    /// <summary>
    /// Browse form of the organisational units (m_OrgJedinica): with EpH_DodatniParametri_BWS_MS_OJ
    /// only the units of the kinds it names (codes, the VrstaOJ column) and, where it asks, the
    /// user's.
    /// </summary>
    public class EpH_BwsOJ_MS : EpH_BwsBaseForm
    {
        public EpH_BwsOJ_MS()
        {
            pIdLexeme = 2714;
            EpH_BwsBaseForm_CustomProcedure += new EpH_BwsBaseForm_CustomProcedureEventHandler(EpH_BwsOJ_MS_EpH_BwsBaseForm_CustomProcedure);
            EpH_BwsBaseForm_PostaviRowFilterOnLoad += new EpH_BwsBaseForm_PostaviRowFilterOnLoadEventHandler(EpH_BwsOJ_MS_EpH_BwsBaseForm_PostaviRowFilterOnLoad);
        }

        private void EpH_BwsOJ_MS_EpH_BwsBaseForm_CustomProcedure(object sender, EpH_BwsBaseForm_CustomProcedureEventArgs e)
        {
            e.XTabelaZaKonsult = "m_OrgJedinica";
        }

        private void EpH_BwsOJ_MS_EpH_BwsBaseForm_PostaviRowFilterOnLoad(object sender, EpH_BwsBaseForm_PostaviRowFilterOnLoadEventArgs e)
        {
            EpH_DodatniParametri_BWS_MS_OJ parametri = DodatniParametri as EpH_DodatniParametri_BWS_MS_OJ;
            if (parametri != null)
                e.XRowFilter = UListi("VrstaOJ", parametri.XDefaultVrsteOJ);
        }
    }
}
