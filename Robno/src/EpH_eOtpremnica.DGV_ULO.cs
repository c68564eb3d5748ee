/*
 * Event handlers for two grids on the form. In DGV_ULO_KON each row's kULO_KMD_TipReda value picks
 * how the row is drawn: header rows get a separator line, ShowDetails rows are painted cell by
 * cell from MD_ULO_KON.DETAIL_COLUMN_LIST, and rows with a type below 2 are styled bold, while
 * mouse events go to MD_ULO_KON and the expand/collapse button flips MD_ULO_KON.EXPAND. In
 * DGV_ULO_KON_ART_1 the kULO_ART_isReadonly cell of each row controls its colors, blocks editing
 * in that row and blanks its vraceno value. Clicks on the Oznaci checkbox are debounced through
 * the shared lastClickTime field. Enter or Tab on the quantity columns first runs Validacija, then
 * moves the current cell in a fixed order between pristigla_kolicina, kolicina and the next row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Web;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using BibliotekaKlasa;
using evveVel;
using Europos.Windows.Controls.HubieDialogs;

namespace Robno
{
    public partial class EpH_eOtpremnica : BazneKlase.BaznaForma
    {
        #region Events
        /// <summary>
        /// Forwards mouse moves over data rows to MD_ULO_KON; the LicenseManager.UsageMode check
        /// keeps this from running inside the designer, and column header moves (row -1) are
        /// dropped.
        /// </summary>
        private void DGV_ULO_KON_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (LicenseManager.UsageMode == LicenseUsageMode.Runtime)
            {
                if (e.RowIndex >= 0)
                {
                    MD_ULO_KON.OnEpH_DGV_CellMouseMove(e);
                }
            }
        }
        /// <summary>
        /// Turns off the exception for every grid data error, so a value the grid cannot format or
        /// parse does not stop the form.
        /// </summary>
        private void DGV_ULO_KON_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
                e.ThrowException = false;
            }
            catch { }
        }
        /// <summary>
        /// Unlike CellMouseMove, every mouse-down is forwarded, including clicks on headers and
        /// empty grid area.
        /// </summary>
        private void DGV_ULO_KON_MouseDown(object sender, MouseEventArgs e)
        {
            MD_ULO_KON.OnEpH_DGV_MouseDown(e);
        }
        /// <summary>
        /// Reads the row type and paints the row to match. Header rows only get an extra line, and
        /// default painting then continues. ShowDetails rows are painted entirely here and marked
        /// Handled, so the grid draws nothing of its own for them.
        /// </summary>
        private void DGV_ULO_KON_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    // The formatted text of the type cell goes through AspToInt32 and is cast to
                    // the enum; a value matching neither member falls through both branches and
                    // the row is painted normally.
                    EpH_TipRedaMasterDetailComponent _Tip = (EpH_TipRedaMasterDetailComponent)AspExt.AspToInt32(DGV_ULO_KON.Rows[e.RowIndex].Cells[kULO_KMD_TipReda.Name].FormattedValue);
                    if (_Tip == EpH_TipRedaMasterDetailComponent.Header)
                    {
                        // Drawn one pixel above the row so the line sits on the boundary with the
                        // previous row and separates header groups.
                        e.Graphics.DrawLine(EpH_ColorExtensions.EpH_PenFromColor(DGV_ULO_KON.GridColor), new Point(e.RowBounds.X, e.RowBounds.Y - 1), new Point(e.RowBounds.Right, e.RowBounds.Y - 1));
                    }
                    else if (_Tip == EpH_TipRedaMasterDetailComponent.ShowDetails)
                    {
                        // RowBounds starts at the visible left edge, so the fill rectangle is
                        // moved left by the scroll offset and widened by the same amount. For
                        // example, with offset 40 and bounds X 0, width 500, the result is X -40,
                        // width 540, and the right edge stays at 500.
                        int _Offset = DGV_ULO_KON.HorizontalScrollingOffset;
                        e.PaintCellsBackground(e.RowBounds, true);
                        Rectangle _Rect = e.RowBounds;
                        _Rect.X = _Rect.X - _Offset;
                        _Rect.Width = _Rect.Width + _Offset;
                        Color _Temp = e.InheritedRowStyle.BackColor;
                        // The current row gets the selection color so the custom fill still shows
                        // which row is selected.
                        SolidBrush _Brush = new SolidBrush(e.RowIndex == DGV_ULO_KON.CurrentRow.Index ? e.InheritedRowStyle.SelectionBackColor : _Temp);
                        e.Graphics.FillRectangle(_Brush, _Rect);

                        _Temp = System.Drawing.ColorTranslator.FromHtml("#f1faee");

                        _Brush = new SolidBrush(e.RowIndex == DGV_ULO_KON.CurrentRow.Index ? e.InheritedRowStyle.SelectionBackColor : _Temp);

                        // Only the leftmost visible detail column gets a left border, drawn once
                        // this flag is cleared.
                        bool FirstCell = true;
                        // Only columns listed in MD_ULO_KON.DETAIL_COLUMN_LIST are painted, and
                        // hidden ones are skipped. GetCellDisplayRectangle with cutOverflow true
                        // returns only the visible part, so cells scrolled partly out of view are
                        // clipped.
                        foreach (EpMasterDetailDGVColumnData Column in MD_ULO_KON.DETAIL_COLUMN_LIST)
                        {
                            if (DGV_ULO_KON.Columns[Column.XDetailColumn.Name].Visible)
                            {
                                int _ColumnIndex = DGV_ULO_KON.Columns[Column.XDetailColumn.Name].Index;
                                Rectangle _RectDetail = DGV_ULO_KON.GetCellDisplayRectangle(_ColumnIndex, e.RowIndex, true);

                                if (e.RowIndex == DGV_ULO_KON.CurrentRow.Index)
                                {
                                    _Brush = new SolidBrush(e.InheritedRowStyle.SelectionBackColor);
                                }
                                else
                                {
                                    // Rows that are not current use the color configured on each
                                    // detail column, so the detail columns can differ from one
                                    // another.
                                    _Brush = new SolidBrush(Column.XDetailColumnColor);
                                }

                                e.Graphics.FillRectangle(_Brush.Color.EpH_BrushFromColor(), _RectDetail);

                                // The cell's own style font is set to regular weight before its
                                // content is drawn, so detail cells do not pick up a bold font
                                // from the row's default style.
                                DGV_ULO_KON.Rows[e.RowIndex].Cells[_ColumnIndex].Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);

                                // Only content and border are painted, so the custom background
                                // filled above is not overwritten by the grid's own background.
                                e.PaintCells(_RectDetail, DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.Border);

                                //draw left border for first cell only
                                if (FirstCell)
                                {
                                    // The border is drawn one pixel left of the cell rectangle, on
                                    // the edge shared with the previous column.
                                    e.Graphics.DrawLine(DGV_ULO_KON.GridColor.EpH_PenFromColor(), new Point(_RectDetail.X - 1, _RectDetail.Y), new Point(_RectDetail.X - 1, _RectDetail.Bottom));
                                    FirstCell = false;
                                }

                                e.Handled = true;
                            }
                        }
                        // Set again after the loop so the row counts as handled even when no
                        // detail column is visible.
                        e.Handled = true;
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Vertical scrolling needs no extra work. On horizontal scrolls the offset is applied and
        /// the grid is refreshed, so RowPrePaint can redraw the ShowDetails rows with the new
        /// offset. An empty grid is skipped.
        /// </summary>
        private void DGV_ULO_KON_Scroll(object sender, ScrollEventArgs e)
        {
            if (DGV_ULO_KON != null)
            {
                if (e.ScrollOrientation == ScrollOrientation.VerticalScroll)
                {
                    return;
                }
                if (DGV_ULO_KON.Rows.Count > 0)
                {
                    DGV_ULO_KON.HorizontalScrollingOffset = e.NewValue;
                    DGV_ULO_KON.Refresh();
                }
            }
        }
        /// <summary>
        /// Double-clicking a kULO_KMD_Podatak cell opens the full text in a modal
        /// EpH_DataGridViewToolTipForm, but only when the text is wider than its column. For
        /// example, text measuring 180 px in a 150 px column opens the dialog, while 120 px does
        /// nothing.
        /// </summary>
        private void DGV_ULO_KON_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (DGV_ULO_KON.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kULO_KMD_Podatak.Name)
                {
                    DataGridViewCell cell = DGV_ULO_KON.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    if (TextRenderer.MeasureText(cell.Value.ToString(), cell.InheritedStyle.Font).Width > cell.OwningColumn.Width)
                    {
                        using (EpH_DataGridViewToolTipForm dlg = new EpH_DataGridViewToolTipForm(cell))
                            dlg.ShowDialog(this);
                    }
                }
            }
        }
        private void DGV_ULO_KON_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Header cells (index -1) have no row to look up.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            if (DGV_ULO_KON.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kULO_KMD_NazivZaglavljaPodatka.Name)
            {
                try
                {
                }
                catch { }
            }
        }
        /// <summary>
        /// Finds the row type column by its data property name rather than by column name. Rows
        /// with a type below 2 (for example 0 or 1) get a light background, dark text and a bold
        /// font, while 2 and above keep the grid's defaults. Errors are swallowed so painting
        /// continues.
        /// </summary>
        private void DGV_ULO_KON_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            try
            {
                DataGridView dgv = null;
                if (sender is DataGridView)
                {
                    dgv = sender as DataGridView;
                }

                if (dgv != null)
                {
                    int _Index = dgv.EpH_GetColumnByDataPropertyName(kULO_KMD_TipReda.DataPropertyName).Index;

                    if (AspExt.AspToInt32(dgv.Rows[e.RowIndex].Cells[_Index].Value) < 2)
                    {
                        // These values go into the row's DefaultCellStyle, so they stay on the row
                        // and affect later paints, not just this one.
                        dgv.Rows[e.RowIndex].DefaultCellStyle.BackColor = ControlPaint.Light(Color.FromArgb(204, 199, 185));
                        dgv.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.FromArgb(59, 59, 59);
                        dgv.Rows[e.RowIndex].DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Toggles expand and collapse for MD_ULO_KON while the wait indicator molimSacekajte1 is
        /// shown; the finally block hides it again even if an exception is swallowed.
        /// </summary>
        private void BUT_MDC_EXPAND_COLLAPSE_DGV_ULO_KON_Click(object sender, EventArgs e)
        {
            try
            {
                if (DGV_ULO_KON == null)
                {
                    return;
                }

                // When BS_DGV_ULO_KONKRETAN is empty the method returns before the Tag is flipped,
                // so the button state does not change.
                if (!(BS_DGV_ULO_KONKRETAN.Count > 0))
                {
                    return;
                }
                molimSacekajte1.Visible = true;
                // The button Tag holds the toggle state, and a null Tag counts as false. On the
                // first click the Tag goes from null to true, EXPAND becomes false and the minus
                // image is shown; the next click sets the Tag to false, EXPAND to true and shows
                // the plus image.
                if (BUT_MDC_EXPAND_COLLAPSE_DGV_ULO_KON.Tag == null) { BUT_MDC_EXPAND_COLLAPSE_DGV_ULO_KON.Tag = false; }
                BUT_MDC_EXPAND_COLLAPSE_DGV_ULO_KON.Tag = !AspExt.AspToBoolean(BUT_MDC_EXPAND_COLLAPSE_DGV_ULO_KON.Tag);
                MD_ULO_KON.EXPAND = !AspExt.AspToBoolean(BUT_MDC_EXPAND_COLLAPSE_DGV_ULO_KON.Tag);
                BUT_MDC_EXPAND_COLLAPSE_DGV_ULO_KON.XButtonImage = AspExt.AspToBoolean(BUT_MDC_EXPAND_COLLAPSE_DGV_ULO_KON.Tag) ? Robno.Properties.Resources.AspMinusRed : Robno.Properties.Resources.AspPlusRed;
                BUT_MDC_EXPAND_COLLAPSE_DGV_ULO_KON.Invalidate();
                // Raising the resize begin and end events makes the form run its resize handling
                // again, so the layout adjusts to the new expand state.
                OnResizeBegin(EventArgs.Empty);
                OnResizeEnd(EventArgs.Empty);
            }
            catch { }
            finally
            {
                molimSacekajte1.Visible = false;
            }
        }
        private void butLOG_DGV_ULO_KON_Click(object sender, EventArgs e)
        {
        }
        #region DGV_ULO_KON_ART_1 - Artikli u eOTM
        /// <summary>
        /// Custom painting for DGV_ULO_KON_ART_1. If no row is current but rows exist, one is
        /// selected first (row 0 when painting a header), and a failure there leaves the cell to
        /// default painting. After that there are three cases: the column header row, the row
        /// header column, and data cells.
        /// </summary>
        private void DGV_ULO_KON_ART_1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;

            if (dgv.CurrentRow == null)
            {
                if (dgv.Rows.Count > 0)
                {
                    try
                    {
                        dgv.EpH_SetSpecificRow(e.RowIndex < 0 ? 0 : e.RowIndex, e.ColumnIndex);
                    }
                    catch
                    {
                        return;
                    }
                }
            }

            if (e.RowIndex < 0)
            {
                // Header cells are painted dark using MHL_ULO_KON_ART_1.
                dgv.EpH_CustomPaintColumnHeaderDark(e, MHL_ULO_KON_ART_1);
            }

            else if (e.ColumnIndex < 0)
            //ColumnIndex == -1 (row headers - otkaži red i slično)
            {
                // Color.Empty is passed for editable rows, so the #F4FDAF tint appears only on
                // readonly rows.
                Color _Color = Color.Empty;
                if (AspExt.AspToBoolean(dgv.Rows[e.RowIndex].Cells[kULO_ART_isReadonly.Name].FormattedValue))
                {
                    _Color = System.Drawing.ColorTranslator.FromHtml("#F4FDAF");
                }
                dgv.EpH_CustomPaintRowHeaderColumn(e, _Color);
            }
            else
            {
                // The readonly flag decides each quantity cell's color: readonly rows use
                // 220,235,255 (the same color RowPostPaint gives them), and editable rows use a
                // color per column.
                bool __isReadonly = AspExt.AspToBoolean(dgv.Rows[e.RowIndex].Cells[kULO_ART_isReadonly.Name].FormattedValue);
                if (dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kULO_ART_naziv_artikla.Name
                    || dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kULO_ART_tipPakovanja.Name
                    || dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kULO_ART_akciznaKategorija.Name)
                {
                    // Marks the three long-text columns in Crimson; these are the same columns
                    // whose full text CellDoubleClick can show.
                    dgv.EpH_CustomPaintCellToolTipMark(e, Color.Crimson);
                }
                //da li je skenovano
                if (dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kULO_ART_Oznaci.Name)
                {
                    // Draws the AspOkRed image in the Oznaci checkbox cell based on its value.
                    dgv.EpH_CheckBoxCellPaintingImage(e, kULO_ART_Oznaci.Name, Robno.Properties.Resources.AspOkRed);
                }

                //kolicina
                if (dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kULO_ART_pristigla_kolicina.Name
                    || dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kULO_ART_primljeno.Name)
                {
                    dgv.EpH_TextBoxCellPaintingColored(e,
                        dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name,
                        __isReadonly ? Color.FromArgb(220, 235, 255) : ControlPaint.Light(Color.FromArgb(132, 169, 140)), __isReadonly);
                }

                if (dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kULO_ART_kolicina.Name)
                {
                    dgv.EpH_TextBoxCellPaintingColored(e,
                        dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name,
                        __isReadonly ? Color.FromArgb(220, 235, 255) : ControlPaint.Light(Color.FromArgb(254, 228, 64)), __isReadonly);
                }

                //vraceno
                if (dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kULO_ART_vraceno.Name)
                {
                    dgv.EpH_TextBoxCellPaintingColored(e,
                        dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name,
                        __isReadonly ? Color.FromArgb(220, 235, 255) : System.Drawing.ColorTranslator.FromHtml("#F48FB1"), __isReadonly);
                }
            }
        }
        /// <summary>
        /// Same truncation check as DGV_ULO_KON: the dialog opens only when the text of a name,
        /// package type or excise category cell is wider than its column.
        /// </summary>
        private void DGV_ULO_KON_ART_1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;

            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kULO_ART_naziv_artikla.Name
                    || dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kULO_ART_tipPakovanja.Name
                    || dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kULO_ART_akciznaKategorija.Name)
                {
                    DataGridViewCell _cell = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    if (TextRenderer.MeasureText(_cell.Value.ToString(), _cell.InheritedStyle.Font).Width > _cell.OwningColumn.Width)
                    {
                        using (EpH_DataGridViewToolTipForm dlg = new EpH_DataGridViewToolTipForm(_cell))
                            dlg.ShowDialog(this);
                    }
                }
            }
        }

        /// <summary>
        /// Clicks that arrive within the system double-click time of the last handled click are
        /// ignored. lastClickTime is updated only for handled clicks, so with a 500 ms limit,
        /// clicks at 0, 300 and 600 ms handle the first and third, since 600 is compared with 0,
        /// not 300.
        /// </summary>
        private void DGV_ULO_KON_ART_1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            System.Diagnostics.Debug.WriteLine("CellClick - ");
            DateTime now = DateTime.Now;
            if ((now - lastClickTime).TotalMilliseconds < SystemInformation.DoubleClickTime)
            {
                // Ignore click because of auto repeat
            }
            else
            {
                if (e.RowIndex < 0)
                {
                    return;
                }
                try
                {
                    if (DGV_ULO_KON_ART_1.CurrentRow == null)
                    {
                        if (DGV_ULO_KON_ART_1.Rows.Count > 0)
                        {
                            try
                            {
                                DGV_ULO_KON_ART_1.EpH_SetSpecificRow(e.RowIndex < 0 ? 0 : e.RowIndex, e.ColumnIndex);
                            }
                            catch
                            {
                                return;
                            }
                        }
                    }
                    // The column name reads the edited value, and the data property name is what
                    // EpH_ToggleCurrent works with.
                    string dgvColumnName = DGV_ULO_KON_ART_1.Columns[e.ColumnIndex].Name;
                    string dataPropertyName = DGV_ULO_KON_ART_1.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.DataPropertyName;

                    #region kWUL_Oznaci
                    // The Oznaci value is toggled only when the click lands inside a 10x10 box
                    // centered in the cell. For example, a cell at X 100, Y 40, width 60, height
                    // 22 gives a box from (125,46) covering 10 pixels each way.
                    if (e.ColumnIndex == kULO_ART_Oznaci.Index)
                    {
                        // Cursor.Position is in screen coordinates, so it is converted to the
                        // grid's client space, where GetCellDisplayRectangle works.
                        Point clientPoint = DGV_ULO_KON_ART_1.PointToClient(Cursor.Position);
                        Rectangle _Rect = DGV_ULO_KON_ART_1.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                        int _Height = _Rect.Height;
                        int _Size = 10;
                        int _Width = _Rect.Width;
                        Rectangle rect = new Rectangle(_Rect.X + (_Width - _Size) / 2, _Rect.Y + (_Height - _Size) / 2, _Size, _Size);
                        if (rect.Contains(clientPoint))
                        {
                            try
                            {
                                // The first displayed row is saved and restored around the toggle,
                                // so the grid does not scroll away from the row that was clicked.
                                int _ScrollingRowIndex = DGV_ULO_KON_ART_1.FirstDisplayedScrollingRowIndex;
                                bool _CurrentValue = !AspExt.AspToBoolean(DGV_ULO_KON_ART_1.Rows[e.RowIndex].Cells[dgvColumnName].EditedFormattedValue);
                                // The toggle is given the row, the clicked column's data property
                                // name and the pk_id property name.
                                DGV_ULO_KON_ART_1.EpH_ToggleCurrent(e.RowIndex, dataPropertyName, kULO_ART_pk_id.DataPropertyName);
                                DGV_ULO_KON_ART_1.FirstDisplayedScrollingRowIndex = _ScrollingRowIndex;
                            }
                            catch { }
                        }
                    }
                    #endregion
                }
                catch
                {
                }

                lastClickTime = now;
            }
        }

        /// <summary>
        /// When editing of a pristigla_kolicina or primljeno cell ends, the binding source commits
        /// the value to the bound row. These are literal data property names, matched in Validacija
        /// as well, so both places must change if the bindings are renamed.
        /// </summary>
        private void DGV_ULO_KON_ART_1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            var column = DGV_ULO_KON_ART_1.Columns[e.ColumnIndex];
            string dataPropertyName = column.DataPropertyName;

            if (dataPropertyName == "pristigla_kolicina" || dataPropertyName == "primljeno")
            {
                BS_DGV_ULO_ART.EndEdit();
            }
        }
        private void DGV_ULO_KON_ART_1_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
        }
        /// <summary>
        /// Readonly rows get the 220,235,255 background in their DefaultCellStyle; this matches the
        /// color CellPainting uses for their quantity cells.
        /// </summary>
        private void DGV_ULO_KON_ART_1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (this.DesignMode)
            {
                return;
            }

            try
            {
                DataGridView dgv = sender as DataGridView;
                if (AspExt.AspToBoolean(dgv.Rows[e.RowIndex].Cells[kULO_ART_isReadonly.Name].FormattedValue))
                {
                    dgv.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(220, 235, 255);
                }
            }
            catch { }
        }
        /// <summary>
        /// Blanks vraceno in readonly rows by clearing the text and setting the text color to the
        /// background color. Otherwise, the current cell is highlighted in bold with a light green
        /// background, but only when it is a selected, editable EpDGV_TextBoxColumn cell.
        /// </summary>
        private void DGV_ULO_KON_ART_1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (this.DesignMode)
            {
                return;
            }

            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }

            if (AspExt.AspToBoolean(DGV_ULO_KON_ART_1.Rows[e.RowIndex].Cells[kULO_ART_isReadonly.Name].Value) && DGV_ULO_KON_ART_1.Columns[e.ColumnIndex].DataPropertyName == kULO_ART_vraceno.DataPropertyName)
            {
                e.Value = "";
                e.CellStyle.ForeColor = e.CellStyle.BackColor;
                // FormattingApplied stops the grid from formatting the cleared value again.
                e.FormattingApplied = true;
            }
            else
            {
                if (DGV_ULO_KON_ART_1.CurrentCell != null)
                {
                    if (DGV_ULO_KON_ART_1.CurrentCell.RowIndex == e.RowIndex && DGV_ULO_KON_ART_1.CurrentCell.ColumnIndex == e.ColumnIndex)
                    {
                        if (DGV_ULO_KON_ART_1.CurrentCell.OwningColumn is EpDGV_TextBoxColumn)
                        {
                            if (DGV_ULO_KON_ART_1.CurrentCell.Selected && !DGV_ULO_KON_ART_1.CurrentCell.ReadOnly)
                            {
                                e.CellStyle.Font = new Font(e.CellStyle.Font.FontFamily, e.CellStyle.Font.Size, FontStyle.Bold);
                                e.CellStyle.BackColor = ControlPaint.LightLight(Color.LightGreen);
                                e.CellStyle.ForeColor = Color.Black;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Cancels every edit in a row whose isReadonly value is true, whatever the column's own
        /// ReadOnly setting is.
        /// </summary>
        private void DGV_ULO_KON_ART_1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;

            bool _isReadonly = AspExt.AspToBoolean(dgv.Rows[e.RowIndex].Cells[kULO_ART_isReadonly.Name].Value);
            if (_isReadonly)
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Handles Enter, Return and Tab on an editable current cell. The cell is validated first,
        /// and only a valid value lets the cursor move, following the order below.
        /// </summary>
        private void DGV_ULO_KON_ART_1_EpProcessCmdKey(object sender, EpDatagridViewCmdKeyEventArgs e)
        {
            if (this.DesignMode)
            {
                return;
            }

            try
            {
                DataGridView dgv = sender as DataGridView;
                if (e.KeyData == Keys.Return || e.KeyData == Keys.Enter || e.KeyData == Keys.Tab)
                {
                    if (dgv.CurrentRow != null)
                    {
                        if (dgv.CurrentCell != null)
                        {
                            if (!dgv.CurrentCell.ReadOnly)
                            {
                                if (!Validacija(dgv, dgv.CurrentCell))
                                {
                                    // The chained assignment sets both the cell Tag and
                                    // SuppressKeyDown to true, so the key is swallowed and the
                                    // cursor stays on the invalid cell.
                                    dgv.CurrentCell.Tag = e.SuppressKeyDown = true;
                                    return;
                                }

                                if (!e.SuppressKeyDown)
                                {
                                    // Columns from pristigla_kolicina up to, but not including,
                                    // primljeno send the cursor to kolicina in the same row. If
                                    // that fails, it goes to pristigla_kolicina of the next row,
                                    // or of the same row when it is the last one.
                                    int firstCellIndex = kULO_ART_pristigla_kolicina.Index;
                                    int lastCellIndex = kULO_ART_primljeno.Index;

                                    if (dgv.CurrentCell.ColumnIndex >= firstCellIndex && dgv.CurrentCell.ColumnIndex < lastCellIndex)
                                    {
                                        try
                                        {
                                            // First throws when no column has the kolicina data
                                            // property name; the catch clears SuppressKeyDown so
                                            // the next-row fallback runs.
                                            dgv.CurrentCell = dgv.CurrentRow.Cells.OfType<DataGridViewCell>().Where(cell => cell.OwningColumn.DataPropertyName == kULO_ART_kolicina.DataPropertyName).First();
                                            e.SuppressKeyDown = true;
                                        }
                                        catch
                                        {
                                            e.SuppressKeyDown = false;
                                        }

                                        if (!e.SuppressKeyDown)
                                        {
                                            // For example, in a 5-row grid, row 4 has no next row,
                                            // so the cursor stays on row 4.
                                            int nextRowIndex = dgv.CurrentCell.RowIndex + 1;
                                            if (nextRowIndex > (dgv.RowCount - 1))
                                            {
                                                nextRowIndex = dgv.CurrentCell.RowIndex;
                                            }

                                            try
                                            {
                                                dgv.CurrentCell = dgv.Rows[nextRowIndex].Cells.OfType<DataGridViewCell>().Where(cell => cell.OwningColumn.DataPropertyName == kULO_ART_pristigla_kolicina.DataPropertyName).First();
                                                e.SuppressKeyDown = true;
                                            }
                                            catch
                                            {
                                                e.SuppressKeyDown = false;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // From primljeno the cursor goes to pristigla_kolicina of
                                        // the next row, wrapping after the last row. For example,
                                        // with 5 rows, row 4 moves to row 0.
                                        if (dgv.CurrentCell.ColumnIndex == lastCellIndex)
                                        {
                                            int nextRowIndex = dgv.CurrentCell.RowIndex + 1;
                                            if (nextRowIndex > (dgv.RowCount - 1))
                                            {
                                                nextRowIndex = 0;
                                            }
                                            try
                                            {
                                                dgv.CurrentCell = dgv.Rows[nextRowIndex].Cells.OfType<DataGridViewCell>().Where(cell => cell.OwningColumn.DataPropertyName == kULO_ART_pristigla_kolicina.DataPropertyName).First();
                                                e.SuppressKeyDown = true;
                                            }
                                            catch
                                            {
                                                e.SuppressKeyDown = false;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in key handling is shown to the user as its message text.
                PorukaDlg.PrikaziGresku(ex.Message);
            }
        }

        /// <summary>
        /// validacija svake promjene eksplicitno svakog polja u ćeliji
        /// </summary>
        private bool Validacija(DataGridView DGV, DataGridViewCell cell)
        {
            // A cell with no edited value passes. Only pristigla_kolicina and primljeno are
            // checked, by EpH_DGV_ValidateCellOnly on DGV_ULO_KON_ART_1 with BS_DGV_ULO_ART and
            // ValidacijaElementColor, and every other column passes.
            if (cell.EditedFormattedValue != null)
            {
                string DataPropertyName = cell.OwningColumn.DataPropertyName;
                decimal kolicina_pristiglo = AspExt.AspToDecimal(DGV.Rows[cell.RowIndex].Cells[kULO_ART_pristigla_kolicina.Name].Value);
                decimal kolicina = AspExt.AspToDecimal(DGV.Rows[cell.RowIndex].Cells[kULO_ART_primljeno.Name].Value);

                switch (DataPropertyName)
                {
                    case "pristigla_kolicina":
                    case "primljeno":
                        return DGV_ULO_KON_ART_1.EpH_DGV_ValidateCellOnly(cell, BS_DGV_ULO_ART, ValidacijaElementColor);
                }
                return true;
            }
            else return true;
        }
        #endregion
        #endregion
    }
}
