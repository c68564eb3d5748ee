namespace Robno
{
    public partial class EpSugerisanaProdaja : evveVel.epFormaNew
    {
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

        private evveVel.EpPanelPodlogaLite pan_DGV_SPR;
        private evveVel.EpDataGridView DGV_SPR;
        private evveVel.NamenskeKontrole.EpLocirajCustomLite loc_DGV_SPR;
        private evveVel.epLabelaNew labtbBroj;
        private System.Windows.Forms.TabPage TP_PRP_OJ;
        private System.Windows.Forms.TabPage TP_PRP_AN;
        private EpControls.Kontrole.EpComboStSt cboStSt681USL;
        private evveVel.epLabelaNew labtbPoruka;
        private evveVel.EpTextBoxGlobal tbPoruka;
        private evveVel.epLabelaNew labtbDatumOd;
        private evveVel.EpTextBoxGlobal tbDatumOd;
        private evveVel.epLabelaNew labtbDatumDo;
        private evveVel.EpTextBoxGlobal tbDatumDo;
        private evveVel.EpCheckBox chkKontrolaZaliha;
        private evveVel.EpPanelPodlogaLite Pan_ID;
        private System.Windows.Forms.TableLayoutPanel TLP_ID;
        private evveVel.epLabelaNew lab_chkID_PO;
        private evveVel.epLabelaNew lab_chkID_UT;
        private evveVel.epLabelaNew lab_chkID_SR;
        private evveVel.epLabelaNew lab_chkID_CE;
        private evveVel.epLabelaNew lab_chkID_PE;
        private evveVel.epLabelaNew lab_chkID_SU;
        private evveVel.epLabelaNew lab_chkID_NE;
        private evveVel.epLabelaNew lab_chkID_SVI;
        private evveVel.EpCheckBoxLite chkID_SVI;
        private evveVel.EpCheckBoxLite chkID_NE;
        private evveVel.EpCheckBoxLite chkID_SU;
        private evveVel.EpCheckBoxLite chkID_PE;
        private evveVel.EpCheckBoxLite chkID_CE;
        private evveVel.EpCheckBoxLite chkID_SR;
        private evveVel.EpCheckBoxLite chkID_PO;
        private evveVel.EpCheckBoxLite chkID_UT;
        private evveVel.EpTextBoxGlobal tbBroj;
        private evveVel.EpPanelPodlogaLite panDGV_OJ;
        private evveVel.EpDataGridView DGV_OJ;
        private evveVel.epGridNew DG_Pomocni_OJ;
        private evveVel.EpKonsultPoljeLite konsOJ;
        private evveVel.EpKonsultPoljeLite konsAnalitika_681_USL_A;
        private evveVel.EpPanelPodlogaLite panDGV_USL;
        private evveVel.EpDataGridView DGV_USL;
        private evveVel.epGridNew DG_Pomocni_USL;
        private EpControls.Kontrole.EpComboStSt cboStSt22USL_A;
        private evveVel.epLabelaNew labcboStSt22USL_A;
        private evveVel.epLabelaNew labcboStSt681USL;
        private System.Windows.Forms.TabPage TP_PRP_AI;
        private evveVel.epGridNew DG_Pomocni_PON;
        private evveVel.epLabelaNew labtbVremeDO;
        private evveVel.EpTextBoxGlobal tbVremeDO;
        private evveVel.epLabelaNew labtbVremeOD;
        private evveVel.EpTextBoxGlobal tbVremeOD;
        private EpControls.Kontrole.EpComboStSt cboNacinPrimene;
        private evveVel.epLabelaNew labcboNacinPrimene;
        private evveVel.NamenskeKontrole.EpInsUpdUserLite TS_RADNIK_UNEO_IZMENIO;
        private evveVel.epLabelaNew labtbNaziv;
        private evveVel.EpTextBoxGlobal tbNaziv;
        private evveVel.EpCheckBox chkDaliVaziZaSveOJ;
        private Europos.Controls.EpTabControl TAB_CTRL_USL;
        private System.Windows.Forms.TabPage TP_USL_ANL;
        private System.Windows.Forms.TabPage TP_USL_IZU;
        private evveVel.EpTextBoxGlobal tbKolicinaUslov_USL_A;
        private evveVel.epLabelaNew labKolicinaUslov_USL_A;
        private evveVel.epLabelaNew labcboStSt22USL_I;
        private EpControls.Kontrole.EpComboStSt cboStSt22USL_I;
        private evveVel.EpKonsultPoljeLite konsArtikalUSL_I;
        private System.Windows.Forms.Panel panePodaciUSL_I;
        private System.Windows.Forms.Panel panPodaciUSL_A;
        private evveVel.EpPanelPodlogaLite panSugProd_OJ;
        private evveVel.EpPanelPodlogaLite panSugProd_USL;
        private Europos.Controls.EpTabControl TAB_CTRL_PON;
        private System.Windows.Forms.TabPage TP_PON_ANL;
        private System.Windows.Forms.TabPage TP_PON_IZU;
        private evveVel.EpPanelPodlogaLite panSugProd_PON;
        private evveVel.EpPanelPodlogaLite panDGV_PON;
        private evveVel.EpDataGridView DGV_PON;
        private System.Windows.Forms.Panel panePodaciPON_I;
        private evveVel.epLabelaNew labcboStSt22PON_I;
        private evveVel.EpKonsultPoljeLite konsArtikalPON_I;
        private EpControls.Kontrole.EpComboStSt cboStSt22PON_I;
        private System.Windows.Forms.Panel panPodaciPON_A;
        private evveVel.epLabelaNew labcboStSt681PON;
        private EpControls.Kontrole.EpComboStSt cboStSt681PON;
        private evveVel.EpTextBoxGlobal tbKolicinaUslov_PON_A;
        private evveVel.epLabelaNew labKolicinaUslov_PON_A;
        private evveVel.EpKonsultPoljeLite konsAnalitika_681_PON_A;
        private EpControls.Kontrole.EpComboStSt cboStSt22PON_A;
        private evveVel.epLabelaNew labcboStSt22PON_A;
        private evveVel.epLabelaNew labcboStSt682PON;
        private EpControls.Kontrole.EpComboStSt cboStSt682PON;
        public evveVel.MolimSacekajte molimSacekajte1;
    }
}
