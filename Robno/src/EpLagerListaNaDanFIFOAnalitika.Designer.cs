namespace Robno
{
    public partial class EpLagerListaNaDanFIFOAnalitika : BazneKlase.BaznaForma
    {
        private evveVel.EpH_SplitContainer SPLT;
        private evveVel.EpH_PanelPodlogaLite panFilter;
        private EpControls.Kontrole.EpSplitButton butExportExcel;
        private evveVel.EpH_TextBoxGlobal tbSifra;
        private evveVel.EpH_TextBoxGlobal tbGlobal;
        private evveVel.EpH_Label epLabelaNew2;
        private evveVel.EpH_Label epLabelaNew3;
        private evveVel.EpH_Label epLabelaBase1;
        private EpControls.Kontrole.EpCombo cboSort;
        private evveVel.EpKonsultPoljeLite konsOJ_FLT;
        private evveVel.EpCheckBoxLite chSviStatusi;
        private EpControls.Kontrole.EpComboStSt cboST192_FLT;
        private evveVel.EpH_Button butPonistiFilter;
        private evveVel.EpKonsultPoljeLite konsDobavljac_FLT;
        private evveVel.EpKonsultPoljeLite konsRG_FLT;
        private evveVel.EpH_Button butIzlaz;
        private evveVel.EpH_Button butPrimeniFilter;
        private EpControls.Kontrole.EpComboStSt cboStSt22_FLT;
        private evveVel.EpCheckBoxLite chSveVrste;
        private evveVel.EpH_Label labcboJezikStampe_FLT;
        private evveVel.EpH_ComboJezici cboJezikStampe_FLT;
        private evveVel.EpCheckBoxLite chkPlanskiFIFO_FLT;
        private evveVel.EpH_TextBoxGlobal tbDatum_FLT;
        private evveVel.EpH_Label labtbDatum_FLT;
        private Europos.Controls.EpTabControl TAB_CTRL;
        private System.Windows.Forms.TabPage TP_GRID;
        private System.Windows.Forms.Panel panGrid;
        private evveVel.EpDataGridView DGV_LAG;
        private evveVel.EpPanelPodlogaLite panDGV_TOTAL;
        private evveVel.EpDataGridView DGV_TOTAL;
        private evveVel.EpH_Panel panLOC_DGV_LAG;
        private evveVel.EpH_LocirajLite LOCIRAJ_DGV_LAG;
        private evveVel.EpH_DGV_GrupisanjeControlPanel GRUPISANJE_DGV_LAG;
        private System.Windows.Forms.TabPage TP_REPORT;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        public evveVel.MolimSacekajte molimSacekajte1;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
