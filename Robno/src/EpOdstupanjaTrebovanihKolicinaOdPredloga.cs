/*
 * Holds the control fields of a form derived from BaznaForma and releases its components container
 * when the form is disposed. The fields only declare the controls. Disposal runs through the
 * override below, which frees the container first and then hands off to the base class.
 */
using BazneKlase;
using evveVel;
using EpControls.Kontrole;

namespace Robno
{
    public partial class EpOdstupanjaTrebovanihKolicinaOdPredloga : BaznaForma
    {
        #region POLJA    
        private EpH_Konsult_MS_Lite konsRadnik_FLT;
        private EpH_PanelPodlogaLite panPeriod_FLT;
        private EpH_Label labtbDatumOd_FLT;
        private EpH_TextBoxGlobal tbDatumOd_FLT;
        private EpH_TextBoxGlobal tbDatumDo_FLT;
        private EpH_Label labtbDatumDo_FLT;
        private EpH_TextBoxGlobal tbSifra_FLT;
        private EpH_TextBoxGlobal tbGlobal_FLT;
        private EpH_Label labtbSifra_FLT;
        private EpH_Label labtbGlobal_FLT;
        private EpH_Label epLabelaBase1;
        private EpCombo cboSort;
        private EpCheckBoxLite chSviStatusi_FLT;
        private EpComboStSt cboST192_FLT;
        private EpH_Konsult_MS_Lite konsDobavljac_FLT;
        private EpH_Konsult_MS_Lite konsRG_FLT;
        private EpComboStSt cboStSt22_FLT;
        private EpCheckBoxLite chSveVrste_FLT;
        private EpH_Konsult_MS_Lite konsOJ_FLT;
        private EpH_Label labcboVrstaOsdtupanja_FLT;
        private EpCombo cboVrstaOsdtupanja_FLT;
        private EpH_PanelPodlogaLite panFilter;
        private EpSplitButton butExportExcel;
        private EpH_Button butPonistiFilter;
        private EpH_Button butIzlaz;
        private EpH_Button butPrimeniFilter;
        private EpCombo cboStSt28_2_FLT;
        private EpH_Konsult_MS_Lite konsAnalitika2_FLT;
        private EpH_Label labcboStSt28_2_FLT;
        /// <summary>
        /// The split container, panels, label, grouping panel and data grid declared from here on
        /// are the controls of the form's grid area, alongside the filter controls above.
        /// </summary>
        private EpH_SplitContainer SPLT;
        private EpH_Panel panLOC_GRP;
        private EpH_Panel pantbUcitani;
        private EpH_Label tbUcitani;
        private EpH_Label labtbUcitani;
        private EpH_LocirajLite LOCIRAJ_DGV;
        private evveVel.MolimSacekajte molimSacekajte1;
        private EpH_DGV_GrupisanjeControlPanel GRUPISANJE;
        private EpH_PanelPodlogaLite panDGV;
        private EpDataGridView DGV;
        #endregion POLJA
        
        /**********************************************************************************************/

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false the call comes from a finalizer, where other managed objects
            // must not be touched. The null check covers a form whose components container was
            // never created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // This runs in both cases and after the local cleanup, so the base form still releases
            // its own resources even when disposing is false.
            base.Dispose(disposing);
        }
    }
}
