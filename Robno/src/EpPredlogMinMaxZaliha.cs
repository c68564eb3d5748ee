/*
 * Declares the child controls of a partial form derived from BaznaForma and overrides Dispose to
 * release its components container. The controls include a split container, a filter panel with
 * action buttons, date and numeric text boxes, two multiselect lists, a data grid with a locator
 * and group-column component, a progress bar and a save-file dialog.
 */
using BazneKlase;
using BazneKontroleNew;
using epKontrole;
using evveVel;
using EpControls.Kontrole;
using System.Windows.Forms;

namespace Robno
{
    public partial class EpPredlogMinMaxZaliha : BaznaForma
    {
        #region ============================ Kontrole ============================

        private SplitContainer SPLT;
        private EpPanelPodlogaLite panFilter;
        private BaznoDugmeNew butPonistiFilter;
        private BaznoDugmeNew butIzlaz;
        private BaznoDugmeNew butPrimeniFilter;
        private EpComboStSt cboStSt22_FLT;
        private EpPanelPodlogaLite panDGV_ART;
        private evveVel.EpDataGridView DGV_ART;
        private evveVel.NamenskeKontrole.EpLocirajCustomLite loc_DGV_ART;
        private BaznoDugmeNewImage butCollapseExpand;
        private EpSplitButton butExportExcel;
        private SaveFileDialog Save1;
        private EpTextBoxGlobal tbNAC_Skupi;
        private epLabelaNew labNAC_Skupi;
        private EpTextBoxGlobal tbBrojDanaPrviUlaz;
        private epLabelaNew labBrojDanaPrviUlaz;
        private EpTextBoxGlobal tbKoeficijent;
        private epLabelaNew labKoeficijent;
        private EpTextBoxGlobal tbDelilacProdaje;
        private epLabelaNew labDelilacProdaje;
        private EpDGV_MultiselectLite RGR_MSL;
        private EpTextBoxGlobal tbDatumDo;
        private epLabelaNew labtbDatumDo;
        private EpTextBoxGlobal tbDatumOd;
        private epLabelaNew labtbDatumOd;
        private evveVel.Kontrole.EpDataGridView.EpDGV_GroupColumnComponent GCC;
        private epLabelaNew labcboStSt22_FLT;
        private EpProgressBar pb_ARTIKLI_Masovno;
        /// <summary>
        /// Unlike the other control fields this one is public, so code outside the form can reach
        /// it.
        /// </summary>
        public evveVel.MolimSacekajte molimSacekajte1;
        private BaznoDugmeNew butUpisiUBazu;
        private EpDGV_MultiselectLite OJ_MSL;
        private EpTextBoxGlobal tbOgranicenaMAX_Kolicina;
        private epLabelaNew labtbOgranicenaMAX_Kolicina;
        private BaznoDugmeNew butSvediNaMAX;
        private BaznoDugmeNew butSvediNaMIN;
        private EpTextBoxGlobal tbMinLimZaProd;
        private epLabelaNew labtbMinLimZaProd;
        private EpCheckBoxLite chkDodatniDatum;
        private EpTextBoxGlobal tbDatumDo_Dodatni;
        private epLabelaNew labtbDatumDo_Dodatni;
        private EpTextBoxGlobal tbDatumOd_Dodatni;
        private epLabelaNew labtbDatumOd_Dodatni;

        #endregion Kontrole

        #region ============================ Dispose ============================

        /// <summary>
        /// Releases the components container only on an explicit Dispose call (disposing true),
        /// then always hands over to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check covers a form whose components container was never created; on the
            // finalizer path managed objects are left alone.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs in every case, so the base form still does its own cleanup when components is
            // null or disposing is false.
            base.Dispose(disposing);
        }

        #endregion Dispose
    }
}
