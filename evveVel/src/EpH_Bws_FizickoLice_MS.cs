namespace evveVel
{
    /// <summary>
    /// Browse form of the natural persons (m_fizickolice): with EpH_DodatniParametri_BWS_MS_FizickoLice
    /// only those of the kinds it names (static items 3), as the picker searches them.
    /// </summary>
    public class EpH_Bws_FizickoLice_MS : EpH_BwsBaseForm
    {
        public EpH_Bws_FizickoLice_MS()
        {
            pIdLexeme = 1524;
            EpH_BwsBaseForm_CustomProcedure += new EpH_BwsBaseForm_CustomProcedureEventHandler(EpH_Bws_FizickoLice_MS_EpH_BwsBaseForm_CustomProcedure);
        }

        private void EpH_Bws_FizickoLice_MS_EpH_BwsBaseForm_CustomProcedure(object sender, EpH_BwsBaseForm_CustomProcedureEventArgs e)
        {
            e.XTabelaZaKonsult = "m_fizickolice";
            EpH_DodatniParametri_BWS_MS_FizickoLice parametri = DodatniParametri as EpH_DodatniParametri_BWS_MS_FizickoLice;
            if (parametri != null)
                e.XMultiFkST = UTabelu0(parametri.XDefaultFk_St_3);
        }
    }
}
