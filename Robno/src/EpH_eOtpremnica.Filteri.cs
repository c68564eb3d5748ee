using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BibliotekaKlasa;
using Europos.Windows.Controls.HubieDialogs;
using evveVel;

namespace Robno
{
    public partial class EpH_eOtpremnica
    {
        #region BINDING SOURCES

        // Sources of the outgoing-note (IZO) and incoming (ULO, ULP) grids; the outgoing receipt
        // ones (IZP) stand in Fill_IZP.cs. PonistiSve_* replaces them with empty ones, the Fill_*
        // methods with loaded ones.
        private BindingSource BS_DGV_IZO;
        private BindingSource BS_DGV_IZO_KONKRETAN;
        private BindingSource BS_DGV_IZO_ZGL;
        private BindingSource BS_DGV_IZO_ATT;
        private BindingSource BS_DGV_IZO_FAZ;
        private BindingSource BS_DGV_IZO_ART;
        private BindingSource BS_DGV_IZO_OPM;
        private BindingSource BS_DGV_ULO;
        private BindingSource BS_DGV_ULO_KONKRETAN;
        private BindingSource BS_DGV_ULO_ART;
        private BindingSource BS_DGV_ULP;
        private BindingSource BS_DGV_ULP_KONKRETAN;
        private BindingSource BS_DGV_ULP_ART;

        #endregion

        #region STANJE DETALJA IZO

        /// <summary>
        /// Dispatch method (static item) of the note shown in the details; -1 while a note loads,
        /// 0 when the details are cleared.
        /// </summary>
        private int ID_NACIN_OTPREME = -1;

        /// <summary>
        /// Note type (fk_st_28) of the note shown in the details; 0 when cleared.
        /// </summary>
        private int FK_TIP_OTPREMNICE_IZO_DET_1 = 0;

        /// <summary>
        /// Caption of the recipient filter, taken when the default filter is set.
        /// </summary>
        private string Primaoc_Caption = string.Empty;

        #endregion

        #region FILTERI IZP, ULO, ULP

        /// <summary>
        /// Checks the outgoing receipts filter as ProveriFilter_DGV_IZO checks the notes': date
        /// groups stop at the first failure, multi-selects collect every missing label into one
        /// message.
        /// </summary>
        bool ProveriFilter_DGV_IZP()
        {
            string msg = GetTekstPoruke(4350) + ":\n";
            List<Control> ctrls = new List<Control>();

            if (!ProveriPeriod_FLT(labPeriod_DDO_IZP_FLT, tbDatumOd_DDO_IZP_FLT, tbDatumDo_DDO_IZP_FLT, msg)) return false;
            if (!ProveriPeriod_FLT(labPeriod_SDO_IZP_FLT, tbDatumOd_SDO_IZP_FLT, tbDatumDo_SDO_IZP_FLT, msg)) return false;

            if (MS_STAT_EDI_IZP_FLT.Visible == true && !MS_STAT_EDI_IZP_FLT.EpH_SelectAll && MS_STAT_EDI_IZP_FLT.SELECTED_IDs_DT_0.Rows.Count <= 0)
            {
                msg += MS_STAT_EDI_IZP_FLT.XAssociatedLabel.Text + "\n";
                ctrls.Add(MS_STAT_EDI_IZP_FLT);
            }
            if (MS_OJ_IZP_FLT.Visible == true && !MS_OJ_IZP_FLT.EpH_SelectAll && MS_OJ_IZP_FLT.SELECTED_IDs_DT_0.Rows.Count <= 0)
            {
                msg += MS_OJ_IZP_FLT.XAssociatedLabel.Text + "\n";
                ctrls.Add(MS_OJ_IZP_FLT);
            }
            if (MS_Analitika_IZP_FLT.Visible == true && !MS_Analitika_IZP_FLT.EpH_SelectAll && MS_Analitika_IZP_FLT.SELECTED_IDs_DT_0.Rows.Count <= 0)
            {
                msg += MS_Analitika_IZP_FLT.XAssociatedLabel.Text + "\n";
                ctrls.Add(MS_Analitika_IZP_FLT);
            }

            return ZavrsiProveruFiltera(msg, ctrls);
        }

        /// <summary>
        /// Checks the incoming notes filter (dates, statuses, org units, senders).
        /// </summary>
        bool ProveriFilter_DGV_ULO()
        {
            string msg = GetTekstPoruke(4350) + ":\n";
            List<Control> ctrls = new List<Control>();

            if (!ProveriPeriod_FLT(labPeriod_DDO_ULO_FLT, tbDatumOd_DDO_ULO_FLT, tbDatumDo_DDO_ULO_FLT, msg)) return false;
            if (!ProveriPeriod_FLT(labPeriod_SDO_ULO_FLT, tbDatumOd_SDO_ULO_FLT, tbDatumDo_SDO_ULO_FLT, msg)) return false;

            if (MS_STAT_EDI_ULO_FLT.Visible == true && !MS_STAT_EDI_ULO_FLT.EpH_SelectAll && MS_STAT_EDI_ULO_FLT.SELECTED_IDs_DT_0.Rows.Count <= 0)
            {
                msg += MS_STAT_EDI_ULO_FLT.XAssociatedLabel.Text + "\n";
                ctrls.Add(MS_STAT_EDI_ULO_FLT);
            }
            if (MS_OJ_ULO_FLT.Visible == true && !MS_OJ_ULO_FLT.EpH_SelectAll && MS_OJ_ULO_FLT.SELECTED_IDs_DT_0.Rows.Count <= 0)
            {
                msg += MS_OJ_ULO_FLT.XAssociatedLabel.Text + "\n";
                ctrls.Add(MS_OJ_ULO_FLT);
            }
            if (MS_Analitika_ULO_FLT.Visible == true && !MS_Analitika_ULO_FLT.EpH_SelectAll && MS_Analitika_ULO_FLT.SELECTED_IDs_DT_0.Rows.Count <= 0)
            {
                msg += MS_Analitika_ULO_FLT.XAssociatedLabel.Text + "\n";
                ctrls.Add(MS_Analitika_ULO_FLT);
            }

            return ZavrsiProveruFiltera(msg, ctrls);
        }

        /// <summary>
        /// Checks the incoming receipts filter (dates, statuses, sending types, org units,
        /// senders).
        /// </summary>
        bool ProveriFilter_DGV_ULP()
        {
            string msg = GetTekstPoruke(4350) + ":\n";
            List<Control> ctrls = new List<Control>();

            if (!ProveriPeriod_FLT(labPeriod_DDO_ULP_FLT, tbDatumOd_DDO_ULP_FLT, tbDatumDo_DDO_ULP_FLT, msg)) return false;
            if (!ProveriPeriod_FLT(labPeriod_SDO_ULP_FLT, tbDatumOd_SDO_ULP_FLT, tbDatumDo_SDO_ULP_FLT, msg)) return false;

            if (MS_STAT_EDI_ULP_FLT.Visible == true && !MS_STAT_EDI_ULP_FLT.EpH_SelectAll && MS_STAT_EDI_ULP_FLT.SELECTED_IDs_DT_0.Rows.Count <= 0)
            {
                msg += MS_STAT_EDI_ULP_FLT.XAssociatedLabel.Text + "\n";
                ctrls.Add(MS_STAT_EDI_ULP_FLT);
            }
            if (MS_VSL_EDI_ULP_FLT.Visible == true && !MS_VSL_EDI_ULP_FLT.EpH_SelectAll && MS_VSL_EDI_ULP_FLT.SELECTED_IDs_DT_0.Rows.Count <= 0)
            {
                msg += MS_VSL_EDI_ULP_FLT.XAssociatedLabel.Text + "\n";
                ctrls.Add(MS_VSL_EDI_ULP_FLT);
            }
            if (MS_OJ_ULP_FLT.Visible == true && !MS_OJ_ULP_FLT.EpH_SelectAll && MS_OJ_ULP_FLT.SELECTED_IDs_DT_0.Rows.Count <= 0)
            {
                msg += MS_OJ_ULP_FLT.XAssociatedLabel.Text + "\n";
                ctrls.Add(MS_OJ_ULP_FLT);
            }
            if (MS_Analitika_ULP_FLT.Visible == true && !MS_Analitika_ULP_FLT.EpH_SelectAll && MS_Analitika_ULP_FLT.SELECTED_IDs_DT_0.Rows.Count <= 0)
            {
                msg += MS_Analitika_ULP_FLT.XAssociatedLabel.Text + "\n";
                ctrls.Add(MS_Analitika_ULP_FLT);
            }

            return ZavrsiProveruFiltera(msg, ctrls);
        }

        /// <summary>
        /// One date group of a filter, checked only while its period label is visible: each
        /// visible date must be set, and when both are shown the range must be in order. On a
        /// failure it shows the message, focuses the field and returns false.
        /// </summary>
        private bool ProveriPeriod_FLT(Control labPeriod, EpH_TextBoxGlobal tbOd, EpH_TextBoxGlobal tbDo, string msg)
        {
            if (labPeriod.Visible != true) return true;

            if (tbOd.Visible == true && !tbOd.DT.HasValue)
            {
                PorukaDlg.PrikaziGresku(msg + GetTextLekseme(30));
                tbOd.Select();
                tbOd.Focus();
                return false;
            }
            if (tbDo.Visible == true && !tbDo.DT.HasValue)
            {
                PorukaDlg.PrikaziGresku(msg + GetTextLekseme(31));
                tbDo.Select();
                tbDo.Focus();
                return false;
            }
            if (tbOd.Visible == true && tbDo.Visible == true)
            {
                string s = KontrolaDatuma(tbOd.DT, tbDo.DT);
                if (!s.EpH_IsNullOrWhiteSpace())
                {
                    PorukaDlg.PrikaziGresku(s);
                    tbOd.Select();
                    tbOd.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Ends a filter check: with any multi-select missing it shows the collected message,
        /// focuses the first of them and returns false.
        /// </summary>
        private bool ZavrsiProveruFiltera(string msg, List<Control> ctrls)
        {
            if (ctrls.Count == 0) return true;

            PorukaDlg.PrikaziGresku(msg);
            try
            {
                ctrls[0].Select();
                ctrls[0].Focus();
            }
            catch { }
            return false;
        }

        /// <summary>
        /// An empty result means the period is valid. A missing Od or Do, or Od later than Do,
        /// gives message 621.
        /// </summary>
        public string KontrolaDatuma(DateTime? datumOD, DateTime? datumDO)
        {
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                return "";
            }
            if (!datumOD.HasValue || !datumDO.HasValue || DateTime.Compare(datumOD.Value, datumDO.Value) > 0)
            {
                return GetTekstPoruke(621);
            }
            return "";
        }

        #endregion

        #region DUGMAD FILTERA I IZMENE

        /// <summary>
        /// Loads the list of the open tab by its filter.
        /// </summary>
        private void butPrimeniFilter_Click(object sender, EventArgs e)
        {
            switch (TAB_CTRL_MAIN.SelectedTab.Name)
            {
                case "TP_IZLAZNE_OTP": Fill_DGV_IZO(false); break;
                case "TP_IZLAZNE_PRI": Fill_DGV_IZP(false); break;
                case "TP_ULAZNE_OTP": Fill_DGV_ULO(false); break;
                case "TP_ULAZNE_PRI": Fill_DGV_ULP(false); break;
            }
        }

        /// <summary>
        /// Outgoing notes: a note's details, open in view mode, go to edit mode, where transport
        /// and hazardous-goods rows can be added and edited (their sub-modes wait in Zapamti).
        /// </summary>
        private void butIzmena_Click(object sender, EventArgs e)
        {
            if (TAB_CTRL_MAIN.SelectedTab.Name != "TP_IZLAZNE_OTP") return;
            if (TAB_CTRL_IZO.SelectedTab == TP_DETALJI_IZO && TekuciModForme == ModForme.Pregled)
            {
                TekuciModForme = ModForme.Izmena;
                FAZ_IZO_DET_3_MOD = OPM_IZO_DET_5_MOD = ModForme.Zapamti;
            }
        }

        /// <summary>
        /// Outgoing notes: while notes are chosen for copying, keeps the choice; on a note's
        /// details in edit mode, saves them and goes back to view mode (the transport and
        /// hazardous-goods rows to none, where they show and the tab can be left).
        /// </summary>
        private void butSacuvaj_Click(object sender, EventArgs e)
        {
            if (TAB_CTRL_MAIN.SelectedTab.Name != "TP_IZLAZNE_OTP") return;
            if (_copyHelper.IsActive) SacuvajIzborDokumenta_IZO();
            else if (TekuciModForme == ModForme.Izmena && SacuvajUnetePodatke_IZO())
            {
                TekuciModForme = ModForme.Pregled;
                FAZ_IZO_DET_3_MOD = OPM_IZO_DET_5_MOD = ModForme.none;
            }
        }

        /// <summary>
        /// Outgoing notes: while notes are chosen for copying, drops the choice; on a note's
        /// details in edit mode, reads the note again in view mode; in view mode, goes back to the
        /// list (the tab change is refused in any mode but none).
        /// </summary>
        private void butPonisti_Click(object sender, EventArgs e)
        {
            if (TAB_CTRL_MAIN.SelectedTab.Name != "TP_IZLAZNE_OTP") return;
            if (_copyHelper.IsActive) PonistiIzborDokumenta_IZO();
            else if (TekuciModForme == ModForme.Izmena)
            {
                FAZ_IZO_DET_3_MOD = OPM_IZO_DET_5_MOD = ModForme.none;
                Fill_IZO_Konkretan();
                TekuciModForme = ModForme.Pregled;
            }
            else if (TekuciModForme == ModForme.Pregled)
            {
                TekuciModForme = ModForme.none;
                TAB_CTRL_IZO.SelectedTab = TP_TABELA_IZO;
            }
        }

        private void butIzlaz_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region DETALJI I OZNAKE ULO, ULP

        /// <summary>
        /// The details page of the incoming notes reads the selected note each time it is entered.
        /// </summary>
        private void TAB_CTRL_ULO_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPageIndex == 1) Fill_ULO_Konkretan();
        }

        /// <summary>
        /// The details page of the incoming receipts reads the selected receipt each time it is
        /// entered.
        /// </summary>
        private void TAB_CTRL_ULP_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPageIndex == 1) Fill_ULP_Konkretan();
        }

        /// <summary>
        /// The details page of the outgoing receipts reads the selected receipt each time it is
        /// entered.
        /// </summary>
        private void TAB_CTRL_IZP_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPageIndex == 1) Fill_IZP_Konkretan();
        }

        /// <summary>
        /// The incoming notes' and receipts' details and the outgoing receipts' are joined as the
        /// outgoing notes' (MD_IZO_KON): a group's box or a double click on it shows the rows of its
        /// sort under it.
        /// </summary>
        private void MD_ULO_ULP_KON_EpDGV_MasterDetailInit(object sender, EpDGV_MasterDetailComponent_InitializationEventArgs e)
        {
            e.XTipRedaColumn = e.XMAIN_FILTER_COLUMN = e.XDGV.EpH_GetColumnByDataPropertyName("TipReda");
            e.XHasDetailsColumn = e.XDGV.EpH_GetColumnByDataPropertyName("HasDetails");
            e.XIsExpandedColumn = e.XDGV.EpH_GetColumnByDataPropertyName("IsExpanded");
            e.XID_MAIN_FILTER_COLUMN = e.XDGV.EpH_GetColumnByDataPropertyName("sort");
            foreach (string kolona in new[] { "NazivPodatka", "Podatak" })
            {
                e.XMASTER_DETAIL_COLUMNS_LIST.Add(new EpMasterDetailDGVColumnData(e.XDGV.EpH_GetColumnByDataPropertyName(kolona), ControlPaint.LightLight(System.Drawing.Color.FromArgb(254, 228, 64))));
            }
        }

        /// <summary>
        /// A click on an incoming note's mark flips it in the row's data, which the mass actions
        /// read (the column itself is read-only).
        /// </summary>
        private void DGV_ULO_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == kULO_Oznaci.Index)
            {
                DGV_ULO.EpH_ToggleCurrent(e.RowIndex, kULO_Oznaci.DataPropertyName, kULO_FK_Header.DataPropertyName);
            }
        }

        /// <summary>
        /// The same for an incoming receipt's mark, which the receipts' mass actions read.
        /// </summary>
        private void DGV_ULP_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == kULP_Oznaci.Index)
            {
                DGV_ULP.EpH_ToggleCurrent(e.RowIndex, kULP_Oznaci.DataPropertyName, kULP_FK_Header.DataPropertyName);
            }
        }

        /// <summary>
        /// The same for an outgoing receipt's mark, which the receipts' mass send reads.
        /// </summary>
        private void DGV_IZP_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == kIZP_Oznaci.Index)
            {
                DGV_IZP.EpH_ToggleCurrent(e.RowIndex, kIZP_Oznaci.DataPropertyName, kIZP_FK_Header.DataPropertyName);
            }
        }

        #endregion

        #region PONISTAVANJE ULO, ULP

        /// <summary>
        /// With samoKonkretan true, the incoming notes list and its count are kept and only the
        /// chosen note's grids are cleared; with false, everything is cleared.
        /// </summary>
        private void PonistiSve_ULO(bool samoKonkretan)
        {
            SuppressCurrentCellChange = true;

            if (samoKonkretan == false)
            {
                BS_DGV_ULO = new BindingSource();
                DGV_ULO.DataSource = null;
                tbUcitani_DGV_ULO.Text = "";
            }

            BS_DGV_ULO_KONKRETAN = new BindingSource();
            DGV_ULO_KON.DataSource = null;

            tbUcitani_DGV_ULO_KON_ART_1.Text = "";
            BS_DGV_ULO_ART = new BindingSource();
            DGV_ULO_KON_ART_1.DataSource = null;

            SuppressCurrentCellChange = false;
        }

        /// <summary>
        /// With samoKonkretan true, the incoming receipts list and its count are kept and only the
        /// chosen receipt's grids are cleared; with false, everything is cleared.
        /// </summary>
        private void PonistiSve_ULP(bool samoKonkretan)
        {
            SuppressCurrentCellChange = true;

            if (samoKonkretan == false)
            {
                BS_DGV_ULP = new BindingSource();
                DGV_ULP.DataSource = null;
                tbUcitani_DGV_ULP.Text = "";
            }

            BS_DGV_ULP_KONKRETAN = new BindingSource();
            DGV_ULP_KON.DataSource = null;

            tbUcitani_DGV_ULP_KON_ART_1.Text = "";
            BS_DGV_ULP_ART = new BindingSource();
            DGV_ULP_KON_ART_1.DataSource = null;

            SuppressCurrentCellChange = false;
        }

        #endregion
    }
}
