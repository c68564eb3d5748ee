namespace evveVel
{
    /// <summary>
    /// Browse form of the goods groups (m_RobnaGrupaArtikal): with EpH_DodatniParametri_BWS_MS_RG
    /// only those of the article kinds it names (static items 22), as the picker searches them.
    /// </summary>
    public class EpH_Bws_RG_MS : EpH_BwsBaseForm
    {
        public EpH_Bws_RG_MS()
        {
            pIdLexeme = 232;
            EpH_BwsBaseForm_CustomProcedure += new EpH_BwsBaseForm_CustomProcedureEventHandler(EpH_Bws_RG_MS_EpH_BwsBaseForm_CustomProcedure);
        }

        private void EpH_Bws_RG_MS_EpH_BwsBaseForm_CustomProcedure(object sender, EpH_BwsBaseForm_CustomProcedureEventArgs e)
        {
            e.XTabelaZaKonsult = "m_RobnaGrupaArtikal";
            EpH_DodatniParametri_BWS_MS_RG parametri = DodatniParametri as EpH_DodatniParametri_BWS_MS_RG;
            if (parametri != null)
                e.XMultiFkST = UTabelu0(parametri.XDefaultFk_St_22);
        }
    }
}
