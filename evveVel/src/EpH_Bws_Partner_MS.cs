/*
 * Lists business partners. The handler attached in the constructor only names m_Partner as the
 * table to read, so the procedure and the static-item limit keep the event arguments' defaults.
 */
namespace evveVel
{
    /// <summary>
    /// Browse form of the business partners (m_Partner).
    /// </summary>
    public class EpH_Bws_Partner_MS : EpH_BwsBaseForm
    {
        public EpH_Bws_Partner_MS()
        {
            pIdLexeme = 1428;
            EpH_BwsBaseForm_CustomProcedure += new EpH_BwsBaseForm_CustomProcedureEventHandler(EpH_Bws_Partner_MS_EpH_BwsBaseForm_CustomProcedure);
        }

        private void EpH_Bws_Partner_MS_EpH_BwsBaseForm_CustomProcedure(object sender, EpH_BwsBaseForm_CustomProcedureEventArgs e)
        {
            e.XTabelaZaKonsult = "m_Partner";
        }
    }
}
