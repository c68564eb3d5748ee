/*
 * Sets lexeme 2283 and, each time the base form raises CustomProcedure, names tr_depo as the table
 * to consult.
 */
namespace evveVel
{
    /// <summary>
    /// Browse form of the depots (tr_depo).
    /// </summary>
    public class BwsDepo : EpH_BwsBaseForm
    {
        public BwsDepo()
        {
            pIdLexeme = 2283;
            EpH_BwsBaseForm_CustomProcedure += new EpH_BwsBaseForm_CustomProcedureEventHandler(BwsDepo_EpH_BwsBaseForm_CustomProcedure);
        }

        private void BwsDepo_EpH_BwsBaseForm_CustomProcedure(object sender, EpH_BwsBaseForm_CustomProcedureEventArgs e)
        {
            e.XTabelaZaKonsult = "tr_depo";
        }
    }
}
