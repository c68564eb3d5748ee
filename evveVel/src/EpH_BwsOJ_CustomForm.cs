namespace evveVel
{
    /// <summary>
    /// Browse form of an analytics picker before its kind is chosen: the organisational units as
    /// EpH_BwsOJ_MS lists them, or the rows of the procedure that
    /// EpH_DodatniParametri_BWS_MS_UniverzalniParametri names (with the same parameters).
    /// </summary>
    public class EpH_BwsOJ_CustomForm : EpH_BwsOJ_MS
    {
        public EpH_BwsOJ_CustomForm()
        {
            pIdLexeme = 104;
            EpH_BwsBaseForm_CustomProcedure += new EpH_BwsBaseForm_CustomProcedureEventHandler(EpH_BwsOJ_CustomForm_EpH_BwsBaseForm_CustomProcedure);
        }

        private void EpH_BwsOJ_CustomForm_EpH_BwsBaseForm_CustomProcedure(object sender, EpH_BwsBaseForm_CustomProcedureEventArgs e)
        {
            EpH_DodatniParametri_BWS_MS_UniverzalniParametri parametri = DodatniParametri as EpH_DodatniParametri_BWS_MS_UniverzalniParametri;
            if (parametri != null && parametri.XNazivProcedureBWS.Length > 0)
                e.XProcedura = parametri.XNazivProcedureBWS;
        }
    }
}
