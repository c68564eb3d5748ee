/*
 * Event handlers for two grids on this form: the master-detail grid DGV_IZP_KON and the article
 * grid DGV_IZP_KON_ART_1. Header clicks either toggle a column's collapse/expand box and pick the
 * column for LOCIRAJ_DGV_IZP_KON, or, on the HasDetails check-box column, trigger the
 * expand/collapse button. That button's Click flips its Tag, sets MD_IZP_KON.EXPAND to the
 * opposite value, swaps its image and forces a relayout. Painting is split three ways: RowPrePaint
 * draws header and detail rows, CellPainting colours single cells and draws the button's image
 * into the HasDetails header, and RowPostPaint restyles rows by their TipReda value. Double-clicks
 * on text wider than its column open a modal tooltip form.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BazneKlase;
using BibliotekaKlasa;
using BazneKontroleNew;
using Europos.Controls;
using Europos.Ftp;
using Europos.Windows.Controls;
using Europos.Windows.Controls.HubieDialogs;
using evveVel;
using Europos.System.Windows.Forms;
using Robno.Classes;
using StampeDokumenata_SEOpen;
using System.Xml.Linq;
using Europos.PoslovneKlase;
using Europos.uFR.CardReader;
using SEOpenAPI.Utility;
using SEOpenAPI.RestApi;
using SEOpenAPI.RestApi.Helper;
using SEOpenAPI.RestApi.Model;
using RestSharp;
using System.Drawing.Drawing2D;
using SEOpenAPI;

using Newtonsoft.Json;
using Europos.PoslovneKlase;

namespace Robno
{
    public partial class EpH_eOtpremnica
    {
        /// <summary>
        /// Reacts only to a single left click. Text-box columns go through the collapse-box hit
        /// test and locate setup. The HasDetails check-box column delegates to the expand/collapse
        /// button, so the header click and the button click share one code path.
        /// </summary>
        private void DGV_IZP_KON_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            if (e.Clicks == 1 && e.Button == MouseButtons.Left)
            {
                if (dgv.Columns[e.ColumnIndex] is EpDGV_TextBoxColumn)
                {
                    #region Stavke

                    try
                    {
                        // Paired with OnResizeEnd in the finally block, so the end call still runs
                        // after an exception or after the early return for columns without
                        // programmatic sorting.
                        OnResizeBegin(EventArgs.Empty);

                        Point cp = e.Location;
                        DataGridView.HitTestInfo htInfo = DGV_IZP_KON.HitTest(e.X, e.Y);

                        // Only a hit of type ColumnHeader continues; any other hit type leaves the
                        // try block with no work done.
                        if (htInfo.Type == DataGridViewHitTestType.ColumnHeader)
                        {
                            //--prvi//
                            if (e.Clicks == 1 && e.Button == MouseButtons.Left)
                            {
                                // A 10x10 box at the header's top-left corner, in cell-relative
                                // coordinates. Contains treats the right and bottom edges as
                                // exclusive, so a click at (8,9) hits, while (14,5) or (15,5)
                                // misses.
                                Rectangle rect1 = new Rectangle(4, //define Minus Rectangle
                                                               4,
                                                               10,
                                                               10);
                                // The collapse box is honoured only when the column implements the
                                // header interface and has CollapseExpandBox switched on.
                                if (DGV_IZP_KON.Columns[e.ColumnIndex] is IEpDGV_TextBoxColumnHeader) //if colection type of TextBoxColumnHeader EpH
                                {
                                    if (((IEpDGV_TextBoxColumnHeader)DGV_IZP_KON.Columns[e.ColumnIndex]).CollapseExpandBox) //if on
                                    {
                                        if (rect1.Contains(cp.X, cp.Y)) // show Collapse-Expand container on LIST
                                        {
                                            try
                                            {
                                                // After the grid toggles the column group, the
                                                // begin/end resize pair forces the layout to be
                                                // recomputed. Exceptions are swallowed so a failed
                                                // toggle does not stop the locate setup below.
                                                DGV_IZP_KON.EpH_DGV_ColumnCollapseExpandBoxMouseClick(e);
                                                OnResizeBegin(EventArgs.Empty);
                                                OnResizeEnd(EventArgs.Empty);

                                            }
                                            catch { }
                                        }
                                    }
                                }
                                if (DGV_IZP_KON.Columns[e.ColumnIndex] is EpDGV_TextBoxColumn)
                                {
                                    // The locate control's caption is lexeme 3237, a dash and the
                                    // clicked header text. ColumnForLocate takes the column Name,
                                    // not its header text, so the search targets this column.
                                    LOCIRAJ_DGV_IZP_KON.SetHeaderText(GetTextLekseme(3237) + @"-" + DGV_IZP_KON.Columns[e.ColumnIndex].HeaderText);
                                    LOCIRAJ_DGV_IZP_KON.ColumnForLocate = DGV_IZP_KON.Columns[e.ColumnIndex].Name;
                                }
                            }

                            //--drugi sortiranje---//
                            DataGridViewColumn new_column = DGV_IZP_KON.Columns[e.ColumnIndex];
                            // Only Programmatic columns get a sort string; any other sort mode
                            // returns here, and the finally block still ends the resize.
                            if (new_column.SortMode == DataGridViewColumnSortMode.Programmatic)
                            {
                                string new_sort = null;
                                // Direction flips from the current glyph: None or Ascending gives
                                // DESC, Descending gives ASC. Sort ASC and TipReda ASC are always
                                // appended as tie-breakers. The string holds the direction only,
                                // with no column name in front.
                                switch (new_column.HeaderCell.SortGlyphDirection)
                                {
                                    case System.Windows.Forms.SortOrder.None:
                                    case System.Windows.Forms.SortOrder.Ascending:
                                        new_sort = "DESC, Sort ASC, TipReda ASC";
                                        break;

                                    case System.Windows.Forms.SortOrder.Descending:
                                        new_sort = "ASC, Sort ASC, TipReda ASC";
                                        break;

                                    default:
                                        new_sort = "Sort ASC, TipReda ASC";
                                        break;
                                }
                            }
                            else
                                return;
                        }
                    }
                    catch { }
                    finally
                    {
                        OnResizeEnd(EventArgs.Empty);
                    }

                    #endregion Stavke
                }
                else if (dgv.Columns[e.ColumnIndex] is EpDGV_CheckBoxColumn)
                {
                    // Columns are matched by Name against kIZP_KMD_HasDetails, so a renamed
                    // designer column would no longer trigger the toggle.
                    if (DGV_IZP_KON.Columns[e.ColumnIndex].Name == kIZP_KMD_HasDetails.Name)
                    {
                        BUT_MDC_EXPAND_COLLAPSE_DGV_IZP_KON.PerformClick();
                    }
                }
            }
        }

        private void DGV_IZP_KON_CurrentCellChanged(object sender, EventArgs e)
        {
            if (!SuppressCurrentCellChange)
            {
            }
        }

        /// <summary>
        /// Custom cell painting for DGV_IZP_KON. Header cells (RowIndex &lt; 0) and data cells take
        /// separate branches.
        /// </summary>
        private void DGV_IZP_KON_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            //--set dgv position-----//
            if (dgv.CurrentRow == null)
            {
                // When the grid has rows but no current row, it selects one. A header paint
                // (RowIndex -1) maps to row 0. If this throws, the cell is left to default
                // painting.
                if (dgv.Rows.Count > 0)
                {
                    try
                    {
                        dgv.EpH_SetSpecificRow(e.RowIndex < 0 ? 0 : e.RowIndex, e.ColumnIndex);
                    }
                    catch { return; }
                }
            }

            #region Columns_and_Headers

            if (e.RowIndex < 0)
            {//Zaglavlja----NazivKolone---Zaglavlja
                // Headers are painted dark with an empty multi-header list; only the HasDetails
                // header then gets an image on top.
                dgv.EpH_CustomPaintColumnHeaderDark(e, new EpH_DGV_MultiHeaderList());
                if (dgv.Columns[e.ColumnIndex].Name == kIZP_KMD_HasDetails.Name)
                {
                    string col = kIZP_KMD_HasDetails.Name;
                    // The header shows whichever image the expand/collapse button currently holds,
                    // so it follows the button's plus/minus state on the next repaint.
                    Image img = BUT_MDC_EXPAND_COLLAPSE_DGV_IZP_KON.XButtonImage;
                    try
                    {
                        Color _headerConColor = e.CellStyle.BackColor;

                        if (dgv.Columns[e.ColumnIndex].Name == col)
                        {
                            int row_height = e.CellBounds.Height;
                            int imgHeight = 20;
                            int column_width = e.CellBounds.Width;

                            // Centres a 20x20 image using integer division. For a cell 40 wide and
                            // 24 high, the offsets are (40-20)/2=10 and (24-20)/2=2.
                            var rect = new Rectangle(e.CellBounds.X + (column_width - imgHeight) / 2, e.CellBounds.Y + (row_height - imgHeight) / 2, imgHeight, imgHeight);

                            e.Graphics.DrawImage(img, rect);
                            // Handled stops the default header painting from drawing over the
                            // image.
                            e.Handled = true;
                        }
                    }
                    catch { }
                }
            }
            else
            {//Celije reda

            #endregion Columns_and_Headers

                #region Celije_Reda

                // Row-header cells (ColumnIndex -1) keep default painting.
                if (e.ColumnIndex < 0) return;
                if (!(e.RowIndex < 0))
                {

                    // TipReda is read from the formatted value and cast to the enum, while the two
                    // foreign keys are read from raw Value.
                    EpH_TipRedaMasterDetailComponent TipReda = (EpH_TipRedaMasterDetailComponent)AspExt.AspToInt32(
                    dgv.Rows[e.RowIndex].Cells[kIZP_KMD_TipReda.Name].FormattedValue);
                int fkNazivPodatka = AspExt.AspToInt32(
           dgv.Rows[e.RowIndex].Cells[kIZP_KMD_fk_NazivPodatka.Name].Value);
                int fkNazivZaglavljaPodatka = AspExt.AspToInt32(
           dgv.Rows[e.RowIndex].Cells[kIZP_KMD_fk_NazivZaglavljaPodatka.Name].Value);

                    // The HasDetails cell is fully owner-drawn: a background fill (selection
                    // colour on the current row), then right and bottom grid lines, because the
                    // default border is suppressed.
                    if (dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kIZP_KMD_HasDetails.Name)
                    {
                        //repaint row background>
                        Color _rowConColor = e.CellStyle.BackColor;
                        SolidBrush rowConBack = new SolidBrush(e.RowIndex == dgv.CurrentRow.Index ? e.CellStyle.SelectionBackColor : _rowConColor);
                        e.Graphics.FillRectangle(rowConBack, e.CellBounds);

                        //----draw bottom and right border lines-----//
                        e.Graphics.DrawLine(dgv.GridColor.EpH_PenFromColor(), e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                        e.Graphics.DrawLine(dgv.GridColor.EpH_PenFromColor(), e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom);
                        // MD_IZP_KON draws its glyph only when HasDetails is true; other rows keep
                        // just the background and borders.
                        bool x = AspExt.AspToBoolean(dgv.Rows[e.RowIndex].Cells[kIZP_KMD_HasDetails.Name].Value);
                        if (x)
                        {
                            MD_IZP_KON.OnEpH_PaintHasDetailsColumn(e);
                        }
                        // Set in both cases, so the check box is never drawn by the grid itself.
                        e.Handled = true;
                    }
                    else if (dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kIZP_KMD_NazivPodatka.Name
                        && (fkNazivPodatka == 20512 || fkNazivPodatka == 20528))
                    {
                        dgv.EpH_CellPaintingTextBox(e, kIZP_KMD_NazivPodatka.Name, ControlPaint.LightLight(Color.FromArgb(57, 79, 73)));
                    }
                    else if (dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kIZP_KMD_Podatak.Name
                        && (fkNazivPodatka == 20512 || fkNazivPodatka == 20528))
                    {
                        dgv.EpH_CellPaintingTextBox(e, kIZP_KMD_Podatak.Name, ControlPaint.LightLight(Color.FromArgb(57, 79, 73)));
                    }
                    else if (dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kIZP_KMD_Podatak.Name)
                    {
                        // Podatak cells in other rows get a yellow tint and a crimson tooltip
                        // marker only when the row is ZaglavljeDeoPodatkaDG; every other row type
                        // falls through to default painting.
                        if (TipReda == EpH_TipRedaMasterDetailComponent.ZaglavljeDeoPodatkaDG)
                        {
                            dgv.EpH_TextBoxCellPaintingColoredWithToolTipMarker(e, kIZP_KMD_Podatak.Name, ControlPaint.LightLight(Color.FromArgb(254, 228, 64)), true, Color.Crimson);
                        }
                    }
                }
                #endregion Celije_Reda
            }
        }

        private void DGV_IZP_KON_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Skips the forwarding in the designer, where MD_IZP_KON is not set up for mouse
            // tracking.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            { /* zaustavljanje funkcije za Designtime */ }
            else
            {
                // Header-row moves (RowIndex -1) are not forwarded to the master-detail component.
                if (!(e.RowIndex < 0))
                {
                    MD_IZP_KON.OnEpH_DGV_CellMouseMove(e);
                }
            }
        }

        private void DGV_IZP_KON_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Setting ThrowException to false keeps the grid from raising its default error for
            // bad cell values.
            try { e.ThrowException = false; } catch { }
        }

        private void DGV_IZP_KON_MouseDown(object sender, MouseEventArgs e)
        {
            // Forwarded before anything else, so the master-detail component sees every
            // mouse-down, including ones on headers.
            MD_IZP_KON.OnEpH_DGV_MouseDown(e);
            try
            {
            }
            catch { }
        }

        /// <summary>
        /// Paints whole rows before their cells. Header rows get only a separator line. Detail rows
        /// (ZaglavljeDeoPodatkaDG) are drawn column by column from MD_IZP_KON.DETAIL_COLUMN_LIST.
        /// </summary>
        private void DGV_IZP_KON_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            try
            {
                if (!(e.RowIndex < 0))
                {
                    EpH_TipRedaMasterDetailComponent TipReda = (EpH_TipRedaMasterDetailComponent)AspExt.AspToInt32(
                        DGV_IZP_KON.Rows[e.RowIndex].Cells[kIZP_KMD_TipReda.Name].FormattedValue);

                    // For ZaglavljeReda rows, a grid-coloured line is drawn one pixel above the
                    // row top to separate groups. Handled stays false, so default painting
                    // follows.
                    if (TipReda == EpH_TipRedaMasterDetailComponent.ZaglavljeReda)
                    {
                        //--Repait row pre_------//>
                        #region Red_Zaglavlja_Podatka

                        e.Graphics.DrawLine(DGV_IZP_KON.GridColor.EpH_PenFromColor(), new Point(e.RowBounds.X, e.RowBounds.Y - 1), new Point(e.RowBounds.Right, e.RowBounds.Y - 1));

                        #endregion Red_Zaglavlja_Podatka
                    }
                    else if (TipReda == EpH_TipRedaMasterDetailComponent.ZaglavljeDeoPodatkaDG)
                    {
                        // The fill rectangle is shifted left and widened by the horizontal offset
                        // so it spans the scrolled-off part as well. With RowBounds X=0, Width=800
                        // and offset 120, it becomes X=-120, Width=920.
                        int HorSroll = DGV_IZP_KON.HorizontalScrollingOffset;

                        e.PaintCellsBackground(e.RowBounds, true);//Repait background of row
                        //--------------------=============
                        Rectangle rectD = e.RowBounds;
                        rectD.X -= HorSroll;
                        rectD.Width += HorSroll;
                        Color _RowBackColor = e.InheritedRowStyle.BackColor;
                        SolidBrush rowBack = new SolidBrush(e.RowIndex == DGV_IZP_KON.CurrentRow.Index ? e.InheritedRowStyle.SelectionBackColor : _RowBackColor);
                        e.Graphics.FillRectangle(rowBack, rectD);

                        #region Row_Koloneon_MD_details

                        //--Repait row pre_------//>
                        if (true)
                        {
                            _RowBackColor = ColorTranslator.FromHtml(@"#f1faee");
                            rowBack = new SolidBrush(e.RowIndex == DGV_IZP_KON.CurrentRow.Index ? e.InheritedRowStyle.SelectionBackColor : _RowBackColor);
                            bool first = true;
                            // Only columns listed in DETAIL_COLUMN_LIST are drawn. Since Handled
                            // is set, cells outside the list show only the row fill.
                            foreach (EpMasterDetailDGVColumnData colData in MD_IZP_KON.DETAIL_COLUMN_LIST)//slaganje kolona
                            {
                                // Hidden detail columns are skipped; looking up a name that is not
                                // in Columns throws, and the outer catch swallows it.
                                if (DGV_IZP_KON.Columns[colData.XDetailColumn.Name].Visible == true)
                                {
                                    int columnValueIndex = DGV_IZP_KON.Columns[colData.XDetailColumn.Name].Index;
                                    // With cutOverflow set to true, only the visible part of the
                                    // cell is returned, so a column scrolled fully off screen
                                    // gives an empty rectangle.
                                    Rectangle rect = DGV_IZP_KON.GetCellDisplayRectangle(columnValueIndex,
                                                                               e.RowIndex, true);
                                    // Each detail column uses its own XDetailColumnColor, except
                                    // on the current row, where the selection colour wins.
                                    rowBack = new SolidBrush(e.RowIndex == DGV_IZP_KON.CurrentRow.Index ? e.InheritedRowStyle.SelectionBackColor : colData.XDetailColumnColor);
                                    e.Graphics.FillRectangle(rowBack.Color.EpH_BrushFromColor(), rect);
                                    // Reset font from format value
                                    DGV_IZP_KON.Rows[e.RowIndex].Cells[columnValueIndex].Style.Font = new Font(@"Microsoft Sans Serif", 8.25f, FontStyle.Regular);
                                    // Only border and foreground are painted, because the
                                    // background was just filled by hand.
                                    e.PaintCells(rect, DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentForeground);
                                    if (first)
                                    {
                                        // The first visible detail column gets an extra line on
                                        // its left edge, at rect.X-1, to close the block.
                                        e.Graphics.DrawLine(DGV_IZP_KON.GridColor.EpH_PenFromColor(), new Point(rect.X - 1, rect.Y), new Point(rect.X - 1, rect.Bottom));
                                        first = false;
                                    }

                                    e.Handled = true;
                                }
                            }
                            // Set even when no detail column is visible, so default row painting
                            // is always skipped for these rows.
                            e.Handled = true;
                        }

                        #endregion Row_Koloneon_MD_details
                    }
                }
            }
            catch { }
        }

        private void DGV_IZP_KON_Scroll(object sender, ScrollEventArgs e)
        {
            if (DGV_IZP_KON != null)
            {
                // Vertical scrolls are ignored. For horizontal scrolls, the offset is applied and
                // the whole grid is refreshed, because RowPrePaint computes its rectangles from
                // HorizontalScrollingOffset.
                if (e.ScrollOrientation == ScrollOrientation.VerticalScroll)
                    return;

                if (DGV_IZP_KON.Rows.Count > 0)
                {
                    DGV_IZP_KON.HorizontalScrollingOffset = e.NewValue;
                    DGV_IZP_KON.Refresh();
                }
            }
        }

        /// <summary>
        /// Opens a modal tooltip form only for Podatak cells whose text is wider than the column.
        /// </summary>
        private void DGV_IZP_KON_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (DGV_IZP_KON.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kIZP_KMD_Podatak.Name)
                {
                    DataGridViewCell cell = DGV_IZP_KON.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // Text measuring 230 px in a column 180 px wide opens the form; text measuring
                    // 150 px does not.
                    if (TextRenderer.MeasureText(cell.Value.ToString(), cell.InheritedStyle.Font).Width > cell.OwningColumn.Width)
                    {
                        using (EpH_DataGridViewToolTipForm CTdata = new EpH_DataGridViewToolTipForm(cell))
                            CTdata.ShowDialog(this);
                    }

                }

                try
                {
                }
                catch { }
            }
        }

        private void DGV_IZP_KON_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (DGV_IZP_KON.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kIZP_KMD_NazivZaglavljaPodatka.Name)
            {
                try
                {
                }
                catch { }
            }
        }

        /// <summary>
        /// Restyles a row after it has been painted, so the new style shows on the next repaint of
        /// that row.
        /// </summary>
        private void DGV_IZP_KON_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            try
            {
                DataGridView dataGridView = null;
                if (sender is DataGridView)
                {
                    dataGridView = sender as DataGridView;
                }
                if (dataGridView != null)
                {
                    // The TipReda column is found by DataPropertyName rather than Name, and its
                    // index is used to read the raw cell value.
                    int TipReda = dataGridView.EpH_GetColumnByDataPropertyName(kIZP_KMD_TipReda.DataPropertyName).Index;
                    if (AspExt.AspToInt32(dataGridView.Rows[e.RowIndex].Cells[TipReda].Value) < (int)EpH_TipRedaMasterDetailComponent.ZaglavljeDeoPodatkaDG) // 0 or 1
                    {
                        ///boja reda u zavisnti od vrednosti entiteta
                        dataGridView.Rows[e.RowIndex].DefaultCellStyle.BackColor = ControlPaint.Light(Color.FromArgb(204, 199, 185));
                        // These rows get a light beige background, dark grey text and a bold 8.25
                        // pt font.
                        dataGridView.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.FromArgb(59, 59, 59);
                        dataGridView.Rows[e.RowIndex].DefaultCellStyle.Font = new Font(@"Microsoft Sans Serif", 8.25f, FontStyle.Bold);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Toggles the expand state of the master-detail grid. A null Tag is first set to false, so
        /// the first click makes Tag true, sets EXPAND to false and shows the minus image; the next
        /// click reverses all three.
        /// </summary>
        private void BUT_MDC_EXPAND_COLLAPSE_DGV_IZP_KON_Click(object sender, EventArgs e)
        {
            try
            {
                if (DGV_IZP_KON == null) return;
                // An empty binding source ends the click with nothing changed. Both early returns
                // sit inside try, so the finally still hides the wait indicator.
                if (!(BS_DGV_IZP_KONKRETAN.Count > 0)) return;
                molimSacekajte1.Visible = true;

                if (BUT_MDC_EXPAND_COLLAPSE_DGV_IZP_KON.Tag == null)
                {
                    BUT_MDC_EXPAND_COLLAPSE_DGV_IZP_KON.Tag = false;
                }
                BUT_MDC_EXPAND_COLLAPSE_DGV_IZP_KON.Tag = !AspExt.AspToBoolean(BUT_MDC_EXPAND_COLLAPSE_DGV_IZP_KON.Tag);
                // EXPAND is always the opposite of the Tag; the button image follows the Tag
                // directly.
                MD_IZP_KON.EXPAND = !AspExt.AspToBoolean(BUT_MDC_EXPAND_COLLAPSE_DGV_IZP_KON.Tag);
                BUT_MDC_EXPAND_COLLAPSE_DGV_IZP_KON.XButtonImage = AspExt.AspToBoolean(BUT_MDC_EXPAND_COLLAPSE_DGV_IZP_KON.Tag) ?
                    Properties.Resources.AspMinusRed :
                    Properties.Resources.AspPlusRed;

                // Repaints the button itself; the grid's HasDetails header picks up the new
                // XButtonImage when the grid next paints.
                BUT_MDC_EXPAND_COLLAPSE_DGV_IZP_KON.Invalidate();

                // The begin/end resize pair makes the grid lay out its rows again under the new
                // EXPAND value.
                OnResizeBegin(EventArgs.Empty);
                OnResizeEnd(EventArgs.Empty);
            }
            catch { }
            finally
            {
                molimSacekajte1.Visible = false;
            }
        }

        private void butLOG_DGV_IZP_KON_Click(object sender, EventArgs e) { }

        private void butPDF_IZP_Click(object sender, EventArgs e)
        {
            // The check uses DGV_IZP, not DGV_IZP_KON. With rows present it exports a PDF of type
            // Knjiga_robe; otherwise it shows message 5058.
            if (DGV_IZP.RowCount > 0)
            {
                GetPDF_EF(EpH_TipDokumenta_SEOP.Knjiga_robe);
            }
            else
            {
                PorukaDlg.PrikaziGresku(GetTekstPoruke(5058));
            }
        }

        /// <summary>
        /// Uses the same current-row setup as DGV_IZP_KON. Headers use the MHL_IZP_KON_ART_1
        /// multi-header list. The name, package-type and excise-category columns get a crimson
        /// tooltip mark, hinting that the full text opens on double-click.
        /// </summary>
        private void DGV_IZP_KON_ART_1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            //--set dgv position-----//
            if (dgv.CurrentRow == null)
            {
                if (dgv.Rows.Count > 0)
                {
                    try
                    {
                        dgv.EpH_SetSpecificRow(e.RowIndex < 0 ? 0 : e.RowIndex, e.ColumnIndex);
                    }
                    catch { return; }
                }
            }

            if (e.RowIndex < 0)
            {
                dgv.EpH_CustomPaintColumnHeaderDark(e, MHL_IZP_KON_ART_1);
            }
            else
            {
                if (dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kIZP_ART_naziv_artikla.Name
                    || dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kIZP_ART_tipPakovanja.Name
                    || dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kIZP_ART_akciznaKategorija.Name)
                {
                    dgv.EpH_CustomPaintCellToolTipMark(e, Color.Crimson);
                }
            }
        }

        /// <summary>
        /// Opens the same truncated-text tooltip form, but for the three marked columns of the
        /// article grid.
        /// </summary>
        private void DGV_IZP_KON_ART_1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kIZP_ART_naziv_artikla.Name
                    || dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kIZP_ART_tipPakovanja.Name
                    || dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kIZP_ART_akciznaKategorija.Name)
                {
                    DataGridViewCell cell = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // The form opens only when the measured text width is strictly greater than
                    // the column width; equal widths do not open it.
                    if (TextRenderer.MeasureText(cell.Value.ToString(), cell.InheritedStyle.Font).Width > cell.OwningColumn.Width)
                    {
                        using (EpH_DataGridViewToolTipForm CTdata = new EpH_DataGridViewToolTipForm(cell))
                            CTdata.ShowDialog(this);
                    }
                }
            }
        }
    }
}
