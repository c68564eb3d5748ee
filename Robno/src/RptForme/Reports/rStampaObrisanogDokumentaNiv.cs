using CrystalDecisions.CrystalReports.Engine;

namespace Robno.RptForme.Reports
{
    /// <summary>
    /// Typed Crystal report rStampaObrisanogDokumentaNiv (layout rStampaObrisanogDokumentaNiv.rpt, embedded in the module).
    /// </summary>
    public class rStampaObrisanogDokumentaNiv : ReportClass
    {
        public rStampaObrisanogDokumentaNiv()
        {
        }

        public override string ResourceName
        {
            get { return "rStampaObrisanogDokumentaNiv.rpt"; }
            set { }
        }
    }
}
