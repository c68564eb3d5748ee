using BazneKlase;

namespace Robno
{
    public partial class EpPotrosnjaSirovinaPoArtiklu : BaznaForma
    {
        private evveVel.EpH_SplitContainer SPLT;
        public EpControls.Kontrole.EpSplitButton butStampa;
        public evveVel.EpH_Button butIzlaz;
        private evveVel.EpH_Button butOsveziPrikaz;
        private Europos.Controls.EpTabControl TAB_CTRL;
        private System.Windows.Forms.TabPage TP_GRID;
        private System.Windows.Forms.Panel panGrid;
        private evveVel.EpDataGridView DGV;
        private evveVel.EpH_PanelPodlogaLite panDGV_TOTAL;
        private evveVel.EpDataGridView DGV_TOTAL;
        private evveVel.EpH_Panel panLOC_DGV;
        private evveVel.EpH_LocirajLite LOCIRAJ_DGV;
        private evveVel.EpH_DGV_GrupisanjeControlPanel GRUPISANJE_DGV;
        private System.Windows.Forms.TabPage TP_REPORT;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private evveVel.EpH_PanelPodlogaLite panFilter;
        private evveVel.EpH_PanelPodlogaLite panPeriod;
        private evveVel.EpH_Label labtbDatumOd;
        private evveVel.EpH_TextBoxGlobal tbDatumOd;
        private evveVel.EpH_TextBoxGlobal tbDatumDo;
        private evveVel.EpH_Label labtbDatumDo;
        private evveVel.EpH_PanelPodlogaLite panTipKonta_FLT;
        private evveVel.EpH_PanelPodlogaLite panModel_FLT;
        private evveVel.EpRadioButtonLite rbZbirno_FLT;
        private evveVel.EpRadioButtonLite rbAnaiticki_FLT;
        public evveVel.MolimSacekajte molimSacekajte1;
        private evveVel.EpKonsultPoljeLite konsOJ_FLT;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
