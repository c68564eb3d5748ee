using CrystalDecisions.CrystalReports.Engine;

namespace Robno.RptForme.Reports
{
    /// <summary>
    /// Typed Crystal report rStampaIzvestaja_KomisAnalit (layout rStampaIzvestaja_KomisAnalit.rpt, embedded in the module).
    /// </summary>
    public class rStampaIzvestaja_KomisAnalit : ReportClass
    {
        public rStampaIzvestaja_KomisAnalit()
        {
        }

        public override string ResourceName
        {
            get { return "rStampaIzvestaja_KomisAnalit.rpt"; }
            set { }
        }
    }
}
