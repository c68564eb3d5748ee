using CrystalDecisions.CrystalReports.Engine;

namespace Robno.RptForme.Reports
{
    /// <summary>
    /// Typed Crystal report rStampaIzvestaja_Komis (layout rStampaIzvestaja_Komis.rpt, embedded in the module).
    /// </summary>
    public class rStampaIzvestaja_Komis : ReportClass
    {
        public rStampaIzvestaja_Komis()
        {
        }

        public override string ResourceName
        {
            get { return "rStampaIzvestaja_Komis.rpt"; }
            set { }
        }
    }
}
