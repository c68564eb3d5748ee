/*
 * Handles the outgoing-shipment grid DGV_IZO and its mass-copy workflow. The grid handlers show
 * tooltips and full-text popups, colour cancelled rows, and toggle the marking checkbox, using
 * lastClickTime to ignore the second click of a double click. Copy mode starts in
 * AktivirajCopyHelper_IZO, which builds a helper from the current row and swaps which action
 * buttons are enabled. SacuvajIzborDokumenta_IZO sends the marked rows to a stored procedure and
 * shows a summary grid, and it or PonistiIzborDokumenta_IZO then replaces the helper with a fresh
 * empty one. The remaining handlers collapse the filter panel, open log, attachments and PDF, and
 * configure the master-detail grid DGV_IZO_KON.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Xml.Linq;
using System.Drawing;
using System.ComponentModel;

using BazneKlase;
using BibliotekaKlasa;

using System.Dynamic;
using System.Xml.Schema;

using evveVel;
using Europos.Windows.Controls;
using Europos.Windows.Controls.HubieDialogs;
using System.Collections;


using System.Drawing.Printing;

using Europos;

namespace Robno
{
    public partial class EpH_eOtpremnica : BaznaForma
    {
        /// <summary>
        /// Handles a double click on one of four text columns. It opens a modal popup with the full
        /// cell value, but only when the text is wider than the column and so is cut off on screen.
        /// </summary>
        private void DGV_IZO_CellDoubleClick(Object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                DataGridView dgv = sender as DataGridView;
                if (dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kIZO_AdresaOdredista.Name ||
                    dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kIZO_Naziv_OJ_Otpreme.Name ||
                    dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kIZO_Naziv_Primalac.Name ||
                    dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kIZO_Naziv_Status.Name
                    )
                {
                    DataGridViewCell dgvc = DGV_IZO.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // The text is measured with the cell's inherited font. If it fits within the
                    // column width, no popup opens.
                    if (TextRenderer.MeasureText(dgvc.Value.ToString(), dgvc.InheritedStyle.Font).Width > dgvc.OwningColumn.Width)
                    {
                        // The using block disposes the popup once its modal ShowDialog returns.
                        using (EpH_DataGridViewToolTipForm frmview = new EpH_DataGridViewToolTipForm(dgvc))
                        {
                            frmview.ShowDialog(this);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// While copy mode is active, the helper sets the cell style for each row being formatted.
        /// With no helper, or an inactive one, the grid's own formatting stays.
        /// </summary>
        private void DGV_IZO_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (_copyHelper != null)
            {
                if (_copyHelper.IsActive)
                {
                    _copyHelper.ApplyRowFormatting(e.RowIndex, e.CellStyle);
                }
            }
        }

        /// <summary>
        /// Sets tooltip text when the mouse enters a cell. Header cells, which have row or column
        /// index -1, are skipped.
        /// </summary>
        private void DGV_IZO_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            if (e.ColumnIndex < 0) return;

            //Tooltip text za vrstu saobraćaja
            if (DGV_IZO.Columns[e.ColumnIndex].Name == kIZO_Alfa_Sifra_VSL.Name)
            {
                // The traffic-type code cell shows, as its tooltip, the formatted value of the
                // name column in the same row.
                DGV_IZO.Rows[e.RowIndex].Cells[kIZO_Alfa_Sifra_VSL.Name].ToolTipText = DGV_IZO.Rows[e.RowIndex].Cells[kIZO_Naziv_VSL.Name].FormattedValue.ToString();
            }
            else if (DGV_IZO.Columns[e.ColumnIndex].Name == kIZO_VoznjaZapoceta.Name)
            {
                String tt = "";
                // A value of 1 or 2 selects one of two lexeme texts. Any other value leaves tt
                // empty, and then no tooltip is assigned.
                switch (DGV_IZO.Rows[e.RowIndex].Cells[kIZO_VoznjaZapoceta.Name].FormattedValue.AspToInt32())
                {
                    case 1:
                        tt = GetTextLekseme(20573);
                        break;
                    case 2:
                        tt = GetTextLekseme(20572);
                        break;
                }
                if (!tt.EpH_IsNullOrWhiteSpace())
                {
                    DGV_IZO.Rows[e.RowIndex].Cells[kIZO_Alfa_Sifra_VSL.Name].ToolTipText = tt;
                }
            }
        }

        /// <summary>
        /// Handles a single click, which matters only on the marking checkbox column. The click
        /// toggles the row's mark, either directly on the grid or through the copy helper when copy
        /// mode is active.
        /// </summary>
        private void DGV_IZO_CellClick(Object sender, DataGridViewCellEventArgs e)
        {
            Debug.WriteLine("CellClick - ");
            DateTime currentTime = DateTime.Now;

            // Proverite da li je dvostruki klik kroz provjeru vremenskog razmaka između klikova
            if ((currentTime - lastClickTime).TotalMilliseconds < SystemInformation.DoubleClickTime)
            {
                return;
            }
            // The row-header check comes after the timing check, so a header click returns without
            // updating lastClickTime.
            if (e.RowIndex < 0) return;

            try
            {
                // If the grid has no current row, the clicked row is made current first. If that
                // fails, the click is abandoned.
                if (this.DGV_IZO.CurrentRow == null)
                {
                    if (this.DGV_IZO.Rows.Count > 0)
                        try
                        {
                            this.DGV_IZO.EpH_SetSpecificRow(e.RowIndex < 0 ? 0 : e.RowIndex, e.ColumnIndex);
                        }
                        catch { return; }
                }
                String vCName = DGV_IZO.Columns[e.ColumnIndex].Name;
                String vDataPropertyName = DGV_IZO.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.DataPropertyName;
                // Only the marking column reacts, and only when the click lands on its checkbox
                // area.
                if (e.ColumnIndex == kIZO_Oznaci.Index)
                {
                    // The cell event args carry no mouse position, so the cursor's screen position
                    // is converted to grid client coordinates.
                    Point p = DGV_IZO.PointToClient(Cursor.Position);
                    Rectangle r = DGV_IZO.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                    int height = r.Height;
                    int size = 10;
                    int width = r.Width;
                    // The clickable area is a 10×10 square centred in the cell. For a 60×22 cell
                    // at (100,40), the square starts at (100+25, 40+6) = (125,46), and clicks
                    // outside it do nothing.
                    Rectangle smallRect = new Rectangle(r.X + ((width - size) / 2), r.Y + ((height - size) / 2), size, size);
                    if (smallRect.Contains(p))
                    {
                        try
                        {
                            // The first visible row is saved here and restored after the toggle,
                            // so the scroll position stays where the user left it.
                            int lastFirstColumnIndex = DGV_IZO.FirstDisplayedScrollingRowIndex;

                            // The wanted value is the opposite of what the checkbox currently
                            // shows, including any edit not yet committed.
                            bool zeljenaVrednost = !DGV_IZO.Rows[e.RowIndex].Cells[vCName].EditedFormattedValue.AspToBoolean();

                            // Outside copy mode, the grid extension toggles the row, keyed by the
                            // pk column. In copy mode, the helper records the mark with the wanted
                            // value.
                            if (!_copyHelper.IsActive)
                                this.DGV_IZO.EpH_ToggleCurrent(e.RowIndex, vDataPropertyName, kIZO_pk_id.DataPropertyName);
                            else
                                _copyHelper.OznaciPojedinacno_DGV_IZO(zeljenaVrednost, e.RowIndex, vDataPropertyName);
                            DGV_IZO.FirstDisplayedScrollingRowIndex = lastFirstColumnIndex;
                        }
                        catch { }
                    }
                }
            }
            catch { }

            // Only a click that runs to the end of the method becomes the reference point for the
            // double-click timing.
            lastClickTime = currentTime;
        }



        /// <summary>
        /// Before each row is painted, a cancelled (storno) row gets a lightened rose background.
        /// Any exception is swallowed, so painting always continues.
        /// </summary>
        private void DGV_IZO_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // At design time there are no data rows to inspect, so the handler returns at once.
            if (DesignMode) return;

            try
            {
                DataGridView dgTemp = sender as DataGridView;
                try
                {
                    if (dgTemp.Rows[e.RowIndex].Cells[
                        kIZO_Storniran.Name].FormattedValue.AspToBoolean())
                    {
                        dgTemp.Rows[e.RowIndex].DefaultCellStyle.BackColor = ControlPaint.Light(Color.FromArgb(199, 115, 144));
                    }
                }
                catch { }
            }
            catch { }
        }

        private void DGV_IZO_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }
        #region Masovno kopiranje otpremnica - IZLAZ
        #region Specijalne metode
        /// <summary>
        /// With startCopy true, every visible split button in ACTION_PANEL except the one with
        /// lexeme 19913 is disabled, along with the filter panel. The split buttons in
        /// panActionButtons, except lexeme 10, are enabled. With false, all of these are reversed.
        /// Hidden buttons in ACTION_PANEL are left as they are.
        /// </summary>
        private void SrediObjekteMasovnoKopiranje(bool startCopy) //Enable/Disable
        {

            (from EpH_SplitButton p in ACTION_PANEL.EpH_ActionItems.OfType<EpH_SplitButton>() where p.Visible && p.pIdLexeme != 19913 select p).ToList().ForEach(p => p.Enabled = !startCopy);
            panFilter_IZO.Enabled = !startCopy;
            (from EpH_SplitButton p in panActionButtons.Controls.OfType<EpH_SplitButton>() where p.pIdLexeme != 10 select p).ToList().ForEach(p => p.Enabled = startCopy);

        }

        /// <summary>
        /// Enters copy mode with the current shipment as the source. It returns at once if the
        /// helper already has a source. A current row without a document id (not above 0) shows
        /// error 492 instead.
        /// </summary>
        private void AktivirajCopyHelper_IZO()
        {
            if (_copyHelper.SourceId != null) return;
            if (CURRENT_IZO.Fk_Dokument.AspToInt64() > 0)
            {


                // The same lexeme id, 19913, marks the split button that
                // SrediObjekteMasovnoKopiranje leaves enabled in ACTION_PANEL.
                if (AkcijaDozvoljena(19913))
                {
                    // The helper's label text is lexeme 8703 and a colon, followed by the traffic
                    // number, sender and recipient, each on its own line.
                    string txt = BibliotekaKlasa.Class1.EpH_GetTekstLekseme(8703)
                               + ": " + Environment.NewLine
                               + CURRENT_IZO.VSL_BROJ_TEXT + Environment.NewLine
                               + CURRENT_IZO.POSILJALAC_TEXT + Environment.NewLine
                               + CURRENT_IZO.PRIMALAC_TEXT;
                    _copyHelper = new EpH_CopyDokumentHelper_IZO(BS_DGV_IZO, DGV_IZO, labIzborZaKopiranje_IZO, txt);
                    if (_copyHelper != null)
                    {
                        // The order is: activate the helper, take the source from the current row,
                        // then switch the buttons into copy mode.
                        _copyHelper.Activate();
                        _copyHelper.SetSourceFromCurrent();
                        SrediObjekteMasovnoKopiranje(true);
                    }
                }
            }
            else PorukaDlg.PrikaziGresku(GetTekstPoruke(492));
        }


        /// <summary>
        /// Metoda koja formira listu otpremnice koje će se koristiti za kopiranje tj. formiranje ostalih otpremnica
        /// </summary>
        private void SacuvajIzborDokumenta_IZO()
        {
            // akcija becomes true only after the summary dialog has been shown. It decides whether
            // copy mode is torn down at the end.
            bool akcija = false;
            DataTable dtPom = new DataTable();
            try
            {
                // The preview dialog returns the rows the user chose. If it throws, dtPom stays
                // the empty table created above, and the empty check then reports message 8569.
                dtPom = _copyHelper.ShowPreview(this);
            }
            catch { }
            finally { dtPom.TableName = "tabela_0"; }

            if (dtPom.Rows.Count <= 0)
            {
                Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(GetTekstPoruke(8569));
                return;
            }

            // A selection without a source document cannot be copied, so message 8570 is shown.
            if (_copyHelper.SourceId == null)
            {
                Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(GetTekstPoruke(8570)); return;
            }
            try
            {

                // The question text 8571 has '#' replaced by the source description. Any answer
                // other than Yes leaves copy mode active, with the selection kept.
                if (PorukaDlg.PrikaziDialogPitanjeDaNe(GetTekstPoruke(8571).EpH_ToStringReplaceChar("#", _copyHelper.SourceID_Text)) == DialogResult.Yes)
                {
                    // This starts as a copy of the tabela_0 template. If the projection below
                    // throws, that template copy is what gets sent.
                    DataTable dt_izvornaOtpremnica = BibliotekaKlasa.Class1.zzGetTabela0().Copy();

                    try
                    {
                        // Each preview row's t0_bigint_1 value becomes the fk_otpremnica of a new
                        // tabela_0 row. The resulting table is passed as @dokumenta.
                        dt_izvornaOtpremnica = dtPom.AsEnumerable().OfType<DataRow>().Select(s => BibliotekaKlasa.Class1.EpH_NewRow_Tabela0(new { fk_otpremnica = s["t0_bigint_1"] })).CopyToDataTable();
                    }
                    catch { }
                    finally { dt_izvornaOtpremnica.TableName = "tabela_0"; }


                    string SQLPROC = "sp_PopuniNaOsnovuOtpremniceEOtpremnica";
                    // Company, language and user come from the active session. They are followed
                    // by the list of target shipments and the source shipment id.
                    object[,] vPars ={
                                      {   "@sifra_preduzeca",        Europos.Init.AktivnoPreduzece.Sifra},
                                      {   "@jezik_id",               Europos.Init.AktivanJezik.ID      },
                                      {   "@kor_id",                 Europos.Init.AktivanKorisnik.ID   },
	                                  {   "@dokumenta",              dt_izvornaOtpremnica              },
	                                  {   "@fk_otpremnica",          _copyHelper.SourceId.EpH_ToInt64_ForSQL()       }
                                  };

                    EpH_SQLReturnValue DOK_EKSTRA = new EpH_SQLReturnValue();
                    try
                    {
                        // In head office the procedure runs behind a wait dialog; elsewhere it
                        // goes through the toolbox helper. Exceptions are swallowed, and the
                        // result is examined in the finally block.
                        DOK_EKSTRA = BibliotekaKlasa.EpAplUtilities.EpDaLiSamHeadOffice ? molimSacekajte1.EpH_MolimSacekajte(SQLPROC, vPars, false) :
                            VratiPrekoToolboxHelper(SQLPROC, vPars);
                    }
                    catch { }
                    finally
                    {
                        if (DOK_EKSTRA != null)
                        {
                            // A blank error message together with at least one returned table
                            // leads to the summary dialog. A non-blank message is shown as an
                            // error, and copy mode stays active.
                            if (DOK_EKSTRA.ERROR_MESSAGE.EpH_IsNullOrWhiteSpace())
                            {
                                if (DOK_EKSTRA.DATA_SET.Tables.Count > 0)
                                {
                                    DataTable dtSummaryCopy = DOK_EKSTRA.DATA_SET.Tables[0];

                                    using (EpH_DGV_MessageBox frmSummaryCopy = new EpH_DGV_MessageBox(dtSummaryCopy, GetTextLekseme(20551), GetTextLekseme(4531)))
                                    {
                                        frmSummaryCopy.EpForceDGV_MessageBoxColumnList += summaryCopy_EpForceDGV_MessageBoxColumnList;
                                        frmSummaryCopy.MaximizeBox = true;
                                        frmSummaryCopy.FormBorderStyle = FormBorderStyle.Sizable;
                                        // The summary dialog can be resized and maximised, but not
                                        // made smaller than 639×423.
                                        frmSummaryCopy.MinimumSize = new Size(2 * 319 + 1, 423);

                                        try
                                        {
                                            // The first DataGridView inside the summary dialog
                                            // gets a 23 px header and this form's painting and
                                            // double-click handlers.
                                            IEnumerable<Control> ctrl = frmSummaryCopy.EpH_GetAll_I(typeof(DataGridView));

                                            if (ctrl.Count() > 0)
                                            {
                                                if (ctrl.First() is DataGridView)
                                                {
                                                    ((DataGridView)ctrl.First()).ColumnHeadersHeight = 23;
                                                    ((DataGridView)ctrl.First()).CellPainting += summaryCopy_CellPainting;
                                                    ((DataGridView)ctrl.First()).CellDoubleClick += summaryCopy_CellDoubleClick;
                                                }
                                            }



                                        }
                                        catch { }

                                        frmSummaryCopy.ShowDialog(this);
                                    }
                                    akcija = true;//Došlo je do masovnog kopiranja
                                }
                            }
                            else
                            {
                                Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(DOK_EKSTRA.ERROR_MESSAGE);
                            }
                        }
                        #region Deaktivacija svih SplitButton-a
                        // After a successful copy, SPLT_ULO and current-cell handling are
                        // re-enabled and the helper is deactivated. A fresh empty helper replaces
                        // it, so later SourceId checks still find an object, and the buttons
                        // return to normal.
                        if (akcija)
                        {
                            SPLT_ULO.Enabled = true;
                            this.SuppressCurrentCellChange = false;
                            _copyHelper.Deactivate();
                            _copyHelper = new EpH_CopyDokumentHelper_IZO();
                            SrediObjekteMasovnoKopiranje(false);
                        }
                    }
                    #endregion
                }
            }
            catch { }
        }
        /// <summary>
        /// In the copy summary, a double click on the Opis column opens a popup with the full text,
        /// whatever the text's width.
        /// </summary>
        void summaryCopy_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == dgv.EpH_GetColumnByDataPropertyName("Opis").Name)
                {
                    DataGridViewCell dgvc = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    using (EpH_DataGridViewToolTipForm frmview = new EpH_DataGridViewToolTipForm(dgvc))
                    {
                        frmview.ShowDialog(this);
                    }
                }
            }
        }
        /// <summary>
        /// Paints the summary grid: IsError checkboxes in crimson and a crimson tooltip mark on
        /// Opis cells. Header cells are skipped, and errors are swallowed so the default painting
        /// applies.
        /// </summary>
        private void summaryCopy_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            if (dgv != null)
            {

                try
                {
                    if (e.RowIndex < 0) return;

                    if (dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == dgv.EpH_GetColumnByDataPropertyName("IsError").Name)
                    {
                        dgv.EpH_CheckBoxCellPaintingColored(e, dgv.EpH_GetColumnByDataPropertyName("IsError").Name, Color.Crimson);
                    }
                    else if (dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == dgv.EpH_GetColumnByDataPropertyName("Opis").Name)
                    {
                        dgv.EpH_CustomPaintCellToolTipMark(e, Color.Crimson);
                    }
                }
                catch { }
            }
        }

        private void summaryCopy_EpForceDGV_MessageBoxColumnList(object sender, evveVel.EpForceDGV_MessageBoxColumnEventArgs e)
        {
            EpDGV_TextBoxColumn cl_id = new EpDGV_TextBoxColumn(GetTextLekseme(3173)/*SIFRA*/, 60, true, "rb") { MinimumWidth = 60, Resizable = DataGridViewTriState.True, SortMode = DataGridViewColumnSortMode.Automatic };
            e.FORCE_COLUMNS_LIST.Add(cl_id);
            // Clear empties the list, so the summary shows only the columns added after this line.
            e.FORCE_COLUMNS_LIST.Clear();
            // In order, the summary shows an error checkbox, the document number and the
            // description. All can be resized and sorted automatically.
            EpDGV_CheckBoxColumn clIserError = new EpDGV_CheckBoxColumn(GetTextLekseme(11531)/*GRESKA*/, 40, "IsError") { Resizable = DataGridViewTriState.True, SortMode = DataGridViewColumnSortMode.Automatic };
            e.FORCE_COLUMNS_LIST.Add(clIserError);
            EpDGV_TextBoxColumn clBrojDokumenta = new EpDGV_TextBoxColumn(GetTextLekseme(501)/*DOKUMENT*/, 100, true, "BrojDokumenta") { MinimumWidth = 100, Resizable = DataGridViewTriState.True, SortMode = DataGridViewColumnSortMode.Automatic };
            e.FORCE_COLUMNS_LIST.Add(clBrojDokumenta);
            EpDGV_TextBoxColumn clBrojOjDatum = new EpDGV_TextBoxColumn(GetTextLekseme(28)/*OPIS*/, 120, true, "Opis") { MinimumWidth = 120, Resizable = DataGridViewTriState.True, SortMode = DataGridViewColumnSortMode.Automatic };
            e.FORCE_COLUMNS_LIST.Add(clBrojOjDatum);
            // fk_target is added but hidden, so its value stays in the grid without being shown.
            EpDGV_TextBoxColumn IdTarget = new EpDGV_TextBoxColumn("fk_target", 30, false, "fk_target") { Visible = false, Resizable = DataGridViewTriState.True, SortMode = DataGridViewColumnSortMode.Automatic };
            e.FORCE_COLUMNS_LIST.Add(IdTarget);
        }

        /// <summary>
        /// Cancels copy mode with the same teardown as a successful copy, but SPLT_ULO and
        /// SuppressCurrentCellChange are left untouched.
        /// </summary>
        private void PonistiIzborDokumenta_IZO()
        {
            _copyHelper.Deactivate();
            _copyHelper = new EpH_CopyDokumentHelper_IZO();
            SrediObjekteMasovnoKopiranje(false);

        }
        #endregion

        #endregion
        /// <summary>
        /// Runs only at runtime. It toggles the filter panel and swaps the arrow image: down when
        /// collapsed, up when expanded. The button is then invalidated so the new image is drawn.
        /// </summary>
        private void XBUT_FILTER_COLLAPSE_IZO_Click(object sender, EventArgs e)
        {
            if (LicenseManager.UsageMode == LicenseUsageMode.Runtime)
            {
                if (SPLT_IZO == null) return;
                if (!SPLT_IZO.Panel1Collapsed)
                {
                    SPLT_IZO.Panel1Collapsed = true;
                    XBUT_FILTER_COLLAPSE_IZO.XButtonImage = Properties.Resources.AspDownRed;
                }
                else
                {
                    SPLT_IZO.Panel1Collapsed = false;
                    XBUT_FILTER_COLLAPSE_IZO.XButtonImage = Properties.Resources.AspUpRed;
                }
                XBUT_FILTER_COLLAPSE_IZO.Invalidate();
            }
        }
        private void butLOG_IZO_Click(object sender, EventArgs e)
        {
            GetLog(false);
        }
        private void butAttachment_IZO_Click(object sender, EventArgs e)
        {
            // Attachments open only while the attachments label is visible.
            if (labAttachments.Visible)
                GetAttachments();
        }
        private void butPDF_IZO_Click(object sender, EventArgs e)
        {
            // A PDF needs at least one row in the grid; otherwise message 5058 is shown.
            if (DGV_IZO.RowCount > 0)
                GetPDF_EF(EpH_TipDokumenta_SEOP.IZLAZNA_OTPREMNICA);
            else PorukaDlg.PrikaziGresku(GetTekstPoruke(5058)); //Nema stavki kojoj bi pripadao PDF fajl
        }
        #region Mater Detalj
        /// <summary>
        /// Tells the master-detail component of DGV_IZO_KON which columns hold the row type, the
        /// has-details and expanded flags, and the sort key. The two detail columns get a very
        /// light yellow background.
        /// </summary>
        private void MD_IZO_KON_EpDGV_MasterDetailInit(object sender, EpDGV_MasterDetailComponent_InitializationEventArgs e)
        {
            e.XTipRedaColumn = kIZO_KMD_TipReda;
            e.XHasDetailsColumn = kIZO_KMD_HasDetails;
            e.XIsExpandedColumn = kIZO_KMD_IsExpanded;
            e.XID_MAIN_FILTER_COLUMN = kIZO_KMD_sort;
            e.XMAIN_FILTER_COLUMN = kIZO_KMD_TipReda;
            e.XMASTER_DETAIL_COLUMNS_LIST.Add(new EpMasterDetailDGVColumnData(kIZO_KMD_NazivPodatka, ControlPaint.LightLight(Color.FromArgb(254, 228, 64))));
            e.XMASTER_DETAIL_COLUMNS_LIST.Add(new EpMasterDetailDGVColumnData(kIZO_KMD_Podatak, ControlPaint.LightLight(Color.FromArgb(254, 228, 64))));

        }
        /// <summary>
        /// Handles a left single click on a header of DGV_IZO_KON. On a text column it handles the
        /// collapse/expand box and sets the column used by the locate box. On the HasDetails
        /// checkbox column it expands or collapses all rows.
        /// </summary>
        private void DGV_IZO_KON_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;

            if (e.Clicks == 1 &&
                e.Button == MouseButtons.Left)
            {
                if (dgv.Columns[e.ColumnIndex] is EpDGV_TextBoxColumn)
                {
                    try
                    {
                        // The work runs between OnResizeBegin and an OnResizeEnd in the finally
                        // block, so the end call follows even when an exception is swallowed.
                        this.OnResizeBegin(EventArgs.Empty);
                        Point location = e.Location;
                        DataGridView.HitTestInfo hti = this.DGV_IZO_KON.HitTest(e.X, e.Y);

                        if (hti.Type == DataGridViewHitTestType.ColumnHeader)
                        {
                            if (e.Clicks == 1 &&
                            e.Button == MouseButtons.Left)
                            {
                                // The mouse location is relative to the header cell, so the box is
                                // the 10×10 square starting 4 px from the cell's top-left corner.
                                Rectangle collapseExpandBox = new Rectangle(4, 4, 10, 10);
                                if (this.DGV_IZO_KON.Columns[e.ColumnIndex] is IEpDGV_TextBoxColumnHeader)
                                    if (((IEpDGV_TextBoxColumnHeader)this.DGV_IZO_KON.Columns[e.ColumnIndex]).CollapseExpandBox)
                                    {
                                        if (collapseExpandBox.Contains(location.X, location.Y))
                                        {
                                            try
                                            {
                                                this.DGV_IZO_KON.EpH_DGV_ColumnCollapseExpandBoxMouseClick(e);
                                                this.OnResizeBegin(EventArgs.Empty);
                                                OnResizeEnd(EventArgs.Empty);
                                            }
                                            catch { }
                                        }
                                    }

                                if (this.DGV_IZO_KON.Columns[e.ColumnIndex] is EpDGV_TextBoxColumn)
                                {
                                    // The locate box header becomes lexeme 3237, a dash and the
                                    // column header text, and its search column is set to this
                                    // column's name.
                                    LOCIRAJ_DGV_IZO_KON.SetHeaderText(GetTextLekseme(3237) + "-" + this.DGV_IZO_KON.Columns[e.ColumnIndex].HeaderText);
                                    LOCIRAJ_DGV_IZO_KON.ColumnForLocate = this.DGV_IZO_KON.Columns[e.ColumnIndex].Name;
                                }
                            }


                            DataGridViewColumn dgvc = this.DGV_IZO_KON.Columns[e.ColumnIndex];

                            // For programmatically sorted columns, the order chosen is the
                            // opposite of the current glyph, with Sort and TipReda ascending as
                            // tie-breakers.
                            if (dgvc.SortMode == DataGridViewColumnSortMode.Programmatic)
                            {
                                String sortString = null;

                                switch (dgvc.HeaderCell.SortGlyphDirection)
                                {
                                    case System.Windows.Forms.SortOrder.None:
                                    case System.Windows.Forms.SortOrder.Ascending:
                                        sortString = "DESC, Sort ASC, TipReda ASC";
                                        break;
                                    case System.Windows.Forms.SortOrder.Descending:
                                        sortString = "ASC, Sort ASC, TipReda ASC";
                                        break;
                                    default:
                                        sortString = "Sort ASC, TipReda ASC";
                                        break;
                                }
                            }
                        }
                    }
                    catch
                    {
                        // ignored
                    }
                    finally
                    {
                        OnResizeEnd(EventArgs.Empty);
                    }
                }

                else if (dgv.Columns[e.ColumnIndex] is EpDGV_CheckBoxColumn)
                {
                    // A click on the HasDetails column header triggers the expand/collapse-all
                    // button.
                    if (DGV_IZO_KON.Columns[e.ColumnIndex].Name == kIZO_KMD_HasDetails.Name)
                    {
                        BUT_MDC_EXPAND_COLLAPSE_DGV_IZO_KON.PerformClick();
                    }
                }
            }
        }
        private void DGV_IZO_KON_CurrentCellChanged(object sender, EventArgs e)
        {
            if (!SuppressCurrentCellChange)
            {
            }
        }
        #endregion
    }
}
