namespace Robno
{
    public partial class EpH_InterneReklamacije_ReklamacijeDetalji : BazneKlase.BaznaForma
    {
        private evveVel.EpH_SplitContainer SPLT_MAIN;
        private evveVel.EpH_TableLayoutPanel TLP_AKCIJE;
        private evveVel.EpH_PanelPodlogaLite panAKCIJE;
        private evveVel.EpH_ActionItemsPanelLite ACTION_PANEL;
        private evveVel.EpH_SplitButton butPrimeniFilter;
        private evveVel.EpH_SplitButton butFunkcije;
        private evveVel.EpH_SplitButton but_DET_TP;
        private evveVel.EpH_SplitButton but_AZU_TR;
        private evveVel.EpH_SplitButton but_ODG_TR;
        public evveVel.EpH_Panel panActionButtons;
        public evveVel.EpH_SplitButton butIzlaz;
        private BibliotekaKlasa.EpH_MolimSacekajte_BGW MolimSacekajte_BGW;
        private Europos.Controls.EpH_TabControl TAB_CTRL;
        private System.Windows.Forms.TabPage TP_DETALJI;
        private evveVel.EpH_SplitContainer SPLT_DETALJI;
        public evveVel.EpH_PanelPodlogaLite panDGV_DET_REKL;
        public evveVel.EpDataGridView DGV_DET_REKL;
        private evveVel.EpH_SplitContainer SPLT_REKL_DATA;
        public evveVel.EpH_PanelPodlogaLite panDGV_STV_REKL;
        public evveVel.EpDataGridView DGV_STV_REKL;
        private evveVel.EpPanelPodlogaLite panUtil_STV_REKL;
        private evveVel.EpH_TableLayoutPanel GRUPISANJE_STV_REKL;
        public evveVel.EpH_Panel pantbUcitani_STV_REKL;
        public evveVel.EpH_Label tbUcitani_STV_REKL;
        public evveVel.EpH_Label labtbUcitani_STV_REKL;
        public evveVel.EpH_LocirajLite LOCIRAJ_DGV_STV_REKL;
        public evveVel.EpH_PanelPodlogaLite panDGV_REKL_ODG;
        public evveVel.EpDataGridView DGV_REKL_ODG;
        private evveVel.EpH_SplitButton but_POSL_DOK_TR;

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
