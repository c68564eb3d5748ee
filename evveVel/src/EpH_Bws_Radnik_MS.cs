/*
 * Lists workers. Its one handler, attached in the constructor, names m_Radnik as the table to read
 * and leaves the procedure and the static-item table at their defaults.
 */
namespace evveVel
{
    /// <summary>
    /// Browse form of the workers (m_Radnik).
    /// </summary>
    public class EpH_Bws_Radnik_MS : EpH_BwsBaseForm
    {
        public EpH_Bws_Radnik_MS()
        {
            pIdLexeme = 162;
            EpH_BwsBaseForm_CustomProcedure += new EpH_BwsBaseForm_CustomProcedureEventHandler(EpH_Bws_Radnik_MS_EpH_BwsBaseForm_CustomProcedure);
        }

        private void EpH_Bws_Radnik_MS_EpH_BwsBaseForm_CustomProcedure(object sender, EpH_BwsBaseForm_CustomProcedureEventArgs e)
        {
            e.XTabelaZaKonsult = "m_Radnik";
        }
    }
}
