/*
 * Holds this form's child controls as fields, along with a component container that is released
 * when the form built on BazneKlase.BaznaForma is disposed.
 */
using System.Windows.Forms;
using Newtonsoft.Json;
using EpControls;
using evveVel;

namespace Robno
{
    public partial class EpIzmenaRokaTrajanjaPretprijema : BazneKlase.BaznaForma
    {
        private evveVel.EpH_SplitContainer SPLT;
        public evveVel.EpH_PanelPodlogaLite panFilter;
        private evveVel.EpH_Label labNaslov;
        public evveVel.EpH_SplitButton butFunkcije_FLT;
        public evveVel.EpH_Button butIzlaz_FLT;
        private evveVel.EpH_PanelPodlogaLite panDGV;
        public evveVel.EpDataGridView DGV;
        public evveVel.EpH_Panel panLOC_GRP;
        public evveVel.EpH_FormUtilControlPanel GRUPISANJE;
        public evveVel.EpH_LocirajLite LOCIRAJ_DGV;
        public evveVel.EpH_Panel pantbUcitani;
        public evveVel.EpH_Label tbUcitani;
        public evveVel.EpH_Label labtbUcitani;
        public evveVel.MolimSacekajte molimSacekajte1;
        public evveVel.EpH_SplitButton butPrimeniFilter_PRO;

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
            // Only an explicit Dispose call (disposing true) releases the container, because on
            // the finalizer path other managed objects may already be finalized; the null check
            // covers a form that never created a container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in both cases so the base form always frees its own resources after the
            // container.
            base.Dispose(disposing);
        }
    }
}
