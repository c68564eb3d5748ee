namespace Robno
{
    public partial class EpUporedniPregledPrebacaja : BazneKlase.BaznaForma
    {
        private evveVel.EpPanelPodlogaLite panDGV_Izlaz;
        private evveVel.EpDataGridView DGV_Izlaz;
        private evveVel.EpPanelPodlogaLite panDGV_Ulaz;
        private evveVel.EpDataGridView DGV_Ulaz;
        private BazneKontroleNew.BaznoDugmeNew butKreirajDokObr;
        private System.Windows.Forms.SplitContainer SPLT_MAIN;
        private evveVel.EpPanelPodlogaLite panFunkcije;
        private System.Windows.Forms.SplitContainer SPLT_DATA;
        private BazneKontroleNew.BaznoDugmeNew butIzlaz;
        public evveVel.MolimSacekajte molimSacekajte1;
        private evveVel.EpKonsultPoljeLite konsOJ_FLT;
        private BazneKontroleNew.BaznoDugmeNew butPrimeniFilter;
        private EpControls.Kontrole.EpCombo cboStSt22_FLT;
        private evveVel.EpPanelPodlogaLite panPeriod;
        private evveVel.epLabelaNew labtbDatumOd;
        private evveVel.EpTextBoxGlobal tbDatumOd;
        private evveVel.EpTextBoxGlobal tbDatumDo;
        private evveVel.epLabelaNew labtbDatumDo;
        private System.Windows.Forms.SplitContainer SPLT_IZLAZ;
        private BazneKontroleNew.BaznoDugmeNewImage butCollapseExpand_Izlaz;
        private BazneKontroleNew.BaznoDugmeNewImage butCollapseExpand_Ulaz;
        private evveVel.EpPanelPodlogaLite panDGV_IzlazSTV;
        private evveVel.EpDataGridView DGV_Izlaz_STV;
        private System.Windows.Forms.SplitContainer SPLT_ULAZ;
        private evveVel.EpPanelPodlogaLite panDGV_UlazSTV;
        private evveVel.EpDataGridView DGV_Ulaz_STV;
        private evveVel.EpCheckBoxLite chkFBFilter;
        private Europos.Controls.EpTabControl TAB_CTRL;
        private System.Windows.Forms.TabPage TP_PREB;
        private System.Windows.Forms.TabPage TP_BRIS;
        private evveVel.EpH_SplitContainer SPLT_MAIN_B;
        private evveVel.EpPanelPodlogaLite panFunkcije_B;
        private EpControls.Kontrole.EpCombo cboStSt22_B;
        private evveVel.EpPanelPodlogaLite panPeriod_B;
        private evveVel.epLabelaNew labtbDatumOd_B;
        private evveVel.EpTextBoxGlobal tbDatumOd_B;
        private evveVel.EpTextBoxGlobal tbDatumDo_B;
        private evveVel.epLabelaNew labtbDatumDo_B;
        private evveVel.EpKonsultPoljeLite konsOJ_B;
        private BazneKontroleNew.BaznoDugmeNew butbutPrimeniFilter_B;
        private BazneKontroleNew.BaznoDugmeNew butIzlaz_B;
        private BazneKontroleNew.BaznoDugmeNew butKreirajDokObr_B;
        private evveVel.EpH_SplitContainer SPLT_DOK_B;
        private evveVel.EpPanelPodlogaLite panDGV_KAL_B;
        private evveVel.EpDataGridView DGV_KAL_B;
        private evveVel.EpPanelPodlogaLite panDGV_ZDOK_B;
        private evveVel.EpDataGridView DGV_ZDOK_B;
        public evveVel.EpH_Label labcboStSt22_B;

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
