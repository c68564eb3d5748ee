namespace Robno
{
    public partial class EpDopunaZaliha_MP_Objekta : BazneKlase.BaznaForma
    {
        private evveVel.EpH_SplitContainer SPLT;
        private evveVel.EpH_PanelPodlogaLite panFilter_FLT;
        private evveVel.EpH_Label labMS_OJ_FLT;
        private evveVel.EpH_AutoCompletePickerMS_BWS konsOJ_FLT;
        private evveVel.EpH_TextBoxGlobal tbDatum_FLT;
        private evveVel.EpH_Label labtbDatum_FLT;
        private evveVel.EpH_SplitButton butFunkcije_FLT;
        private evveVel.EpH_Button butOsveziPrikaz_FLT;
        private evveVel.EpH_Button butIzlaz_FLT;
        private evveVel.EpH_PanelPodlogaLite panDGV;
        private evveVel.EpDataGridView DGV;
        private evveVel.EpH_Panel panLOC_GRP;
        private evveVel.EpH_LocirajLite LOCIRAJ_DGV;
        private evveVel.EpH_Panel panProcenat_Popusta_RWF;
        private evveVel.EpH_Label tbUcitani;
        private evveVel.EpH_Label labtbUcitani;
        public evveVel.EpH_Label labkonsRG_FLT;
        public evveVel.EpH_Label labMS_ST_22_FLT;
        public evveVel.EpH_CheckedListBoxMS MS_ST_22_FLT;
        public evveVel.EpH_Label labkonsDobavljac_FLT;
        public evveVel.EpH_AutoCompletePickerMS_BWS konsRG_FLT;
        public evveVel.EpH_AutoCompletePickerMS_BWS konsDobavljac_FLT;
        private evveVel.EpH_CheckedListBoxMS MS_MODEL_PREDLOGA_FLT;
        public evveVel.EpH_Label labMS_MODEL_PREDLOGA_FLT;
        private evveVel.EpH_AutoCompletePickerMS_BWS konsVrstaAtributa_FLT;
        private evveVel.EpCheckBoxLite chkAnalitika_MS_FLT;
        private evveVel.EpH_CheckedListBoxMS MS_Analitika_FLT;
        private evveVel.EpH_TextBoxGlobal tbAnalitika_MS_FLT;
        private evveVel.EpH_AutoCompletePickerMS_BWS konsAnalitika_MS_FLT;
        private evveVel.MolimSacekajte molimSacekajte1;
        public evveVel.EpH_AutoCompletePickerMS_BWS konsProizvodjac_FLT;
        public evveVel.EpH_Label labkonsProizvodjac_FLT;
        public evveVel.EpH_TextBoxGlobal tbSifra_FLT;
        public evveVel.EpH_Label labtbSifra_FLT;
        public evveVel.EpH_TextBoxGlobal tbGlobal_FLT;
        public evveVel.EpH_Label labtbGlobal_FLT;
        public evveVel.EpH_CheckedListBoxMS MS_Sort_FLT;
        public evveVel.EpH_Label labMS_Sort_FLT;
        private evveVel.EpH_CheckedListBoxMS MS_MODEL_IZESTAJA_FLT;
        public evveVel.EpH_Label labMS_MODEL_IZESTAJA_FLT;
        public evveVel.EpH_Label labkonsVrstaAtributa_FLT;
        private evveVel.EpH_DGV_GrupisanjeControlPanel GRUPISANJE_DGV;
        private evveVel.EpCheckBoxLite chkTretirajNegativneZaliheKaoNulu;
        private evveVel.EpCheckBoxLite chIzostaviStavkeBezPredloga;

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
