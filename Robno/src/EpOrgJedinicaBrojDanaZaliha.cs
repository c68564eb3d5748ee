/*
 * Declares the control fields and the disposal step for one part of a form class derived from
 * epFormaNew. The controls are only declared here and are not created or configured, so each field
 * stays null until some code assigns it. The fields fall into a grid-and-filter set, a set tied to
 * the TP_BDZ_IZU tab page, and a report set for TP_REPORT whose fields are mostly public. Dispose
 * releases the components container and then hands off to the base class.
 */
using System.Data.OleDb;
using System.Windows.Forms;
using Baza.Robno;
using BibliotekaKlasa;
using DaoKlase;
using Dokumenta;
using EuroPos;
using epKontrole;
using evveVel;
using Europos;
using Europos.Controls;
using Europos.PoslovneKlase;
using KontoView;
using krL = Kalkulacije.Robna;
using Microsoft.Office.Interop.Excel;
using RChart;
using Stampa;
using static Baza.Robno.BrojDanaZalihaART_IZU;
using static Europos.PoslovneKlase.PBrojDanaZalihaART_IZU;
namespace Robno
    {
        public partial class EpOrgJedinicaBrojDanaZaliha : epFormaNew
            {
                #region Components...
                /// <summary>
                /// Each field holds one control reference. As a private member of a partial class,
                /// it can be reached from every part of the class but not from outside it.
                /// </summary>
                private EpH_PanelPodlogaLite pan_DGV_BDZ;
                private EpH_LocirajLite LOCIRAJ;
                private EpH_Panel panUtil;
                private EpH_FormUtilControlPanel GRUPISANJE;
                private EpDataGridView DGV_BDZ;
                private EpH_SplitButton butFunkcije;
                private evveVel.MolimSacekajte molimSacekajte1;
                private EpH_ComboStSt cboFk_St_22;
                private EpH_Label labcboFk_St_22;
                private EpH_Konsult_MS_Lite konsAnalitika;
                private EpH_SplitContainer SPLT;
                private EpH_PanelPodlogaLite panFilter;
                private EpH_ToolStripUserDetails STATUS_USER;
                private EpH_TextPanel ST_UNEO;
                private EpH_TextPanel ST_IZMENIO;
                private EpH_PanelPodlogaLite panDGV_OJ;
                private EpDataGridView DGV_OJ;
                private EpH_Panel epH_Panel1;
                private EpH_LocirajLite LOCIRAJ_DGV_OJ;
                /// <summary>
                /// The TP_BDZ_IZU controls reuse the names of the first set with an _IZU suffix,
                /// which keeps the two grids, locate boxes and combos apart.
                /// </summary>
                private TabPage TP_BDZ_IZU;
                private epGridNew DG_Pomocni_BDZ_IZU;
                private EpH_PanelPodlogaLite panBDZ_IZU;
                private EpH_Panel panBDZ_IZU_UNOS;
                private EpH_PanelPodlogaLite panDGV_BDZ_IZU;
                private EpDataGridView DGV_BDZ_IZU;
                private EpH_Panel epH_Panel2;
                private EpH_LocirajLite LOCIRAJ_DGV_BDZ_IZU;
                private EpH_Konsult_MS_Lite konsArtikal_IZU;
                private EpH_ComboStSt cboFk_St_22_IZU;
                private EpH_Label labcboFk_St_22_IZU;
                private EpTabControl TAB_VRSTA;
                private EpH_Label labtbBrojDanaZaliha;
                private EpH_TextBoxGlobal tbBrojDanaZaliha;
                private TabPage TP_REPORT;

                /// <summary>
                /// From here on, most report controls are public, so any code holding the form can
                /// read or replace them. GRUPISANJE_RPT, TAB_CTRL_RPT and the three TPR_ tab pages
                /// stay private.
                /// </summary>
                public EpH_SplitContainer SPLT_RPT;
                public EpH_PanelPodlogaLite panFilter_RPT;
                public EpH_Label labMS_Artikal_RPT;
                public EpH_CheckedListBoxMS MS_ST_22_RPT;
                public EpH_Label labMS_ST_22_RPT;
                public EpH_Label labMS_OJ_RPT;
                public EpH_AutoCompletePickerMS_BWS MS_Artikal_RPT;
                public EpH_AutoCompletePickerMS_BWS MS_OJ_RPT;
                public EpH_PanelPodlogaLite panDGV_RPT;
                public EpDataGridView DGV_RPT;
                public EpH_Panel panLOC_GRP_RPT;
                private EpH_FormUtilControlPanel GRUPISANJE_RPT;
                public EpH_Panel pantbUcitani_RPT;
                public EpH_Label tbUcitani_RPT;
                public EpH_Label labtbUcitani_RPT;
                public EpH_LocirajLite LOCIRAJ_DGV_RPT;
                private EpTabControl TAB_CTRL_RPT;
                public EpH_Label labMS_RG_RPT;
                public EpH_AutoCompletePickerMS_BWS MS_RG_RPT;
                private TabPage TPR_KATEGORIJE;
                private TabPage TPR_ART_IZU;
                private TabPage TPR_ART_DOP;
                public EpH_Button butPrimeniFilter_RPT;


                #endregion

                /// <summary>
                /// Clean up any resources being used.
                /// </summary>
                /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
                protected override void Dispose(bool disposing)
                    {
                        // Managed objects are released only when disposing is true. When disposing
                        // is false, components is left alone. The null check covers a form where
                        // no container was ever created.
                        if (disposing && (components != null))
                            {
                                components.Dispose();
                            }
                        // The base call runs in both cases, after the container is handled, so
                        // epFormaNew can release its own resources.
                        base.Dispose(disposing);
                    }


	}
}
