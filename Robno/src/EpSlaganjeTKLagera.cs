/*
 * Declares the controls of a form derived from BaznaForma and overrides its Dispose. The controls
 * include a split container, several buttons, a tab control with two pages, two grids, a Crystal
 * Reports viewer, two date text boxes, a multi-select picker, a check box and three radio buttons.
 */
using EpControls;
using EpControls.Kontrole;
using evveVel;
using BazneKlase;

using System.Data.Common;
using System.Windows.Forms;


using BibliotekaKlasa;

using CrystalDecisions.Windows.Forms;



namespace Robno
{
    public partial class EpSlaganjeTKLagera: BaznaForma
    {

        
        
        private EpH_SplitContainer SPLT;
        /// <summary>
        /// These buttons and molimSacekajte1 are public, so other classes can reach them directly.
        /// </summary>
        public EpSplitButton butStampa;
        public EpH_Button butIzlaz;
        private EpH_Button butOsveziPrikaz;

        private Europos.Controls.EpTabControl TAB_CTRL;
        private System.Windows.Forms.TabPage TP_GRID;
        private Panel panGrid;
        private EpDataGridView DGV;
        private EpH_PanelPodlogaLite panDGV_TOTAL;
        private EpDataGridView DGV_TOTAL;        

        private EpH_Panel panLOC_DGV;
        private EpH_LocirajLite LOCIRAJ_DGV;
        private EpH_DGV_GrupisanjeControlPanel GRUPISANJE_DGV;
        private System.Windows.Forms.TabPage TP_REPORT;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private EpH_PanelPodlogaLite panFilter;        
        private EpH_PanelPodlogaLite panPeriod;
        private EpH_Label labtbDatumOd;
        private EpH_TextBoxGlobal tbDatumOd;        
        private EpH_TextBoxGlobal tbDatumDo;
        private EpH_Label labtbDatumDo;
        
        public evveVel.MolimSacekajte molimSacekajte1;
        private EpH_PanelPodlogaLite panTipKonta_FLT;
        private EpH_AutoCompletePickerMS_BWS konsOJ_FLT;
        private CheckBox cbPazar;
        private EpH_Button but_Obrada;
        private EpH_PanelPodlogaLite panRazlika_FLT;
        /// <summary>
        /// Radio buttons in the same container allow only one checked choice, so their parent
        /// control decides which of these exclude each other.
        /// </summary>
        private EpRadioButtonLite rbOK;
        private EpRadioButtonLite rbNisuOK;
        private EpRadioButtonLite rbSve;

    

        #region Dispose
        /// <summary>
        /// Frees the components container only when disposing is true and it is not null, then
        /// always calls the base method.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion // Dispose

        
 

    }
}
