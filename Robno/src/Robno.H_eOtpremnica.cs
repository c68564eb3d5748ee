/*
 * Event handlers for a partial form class that draw and drive two grids and a combo box.
 * DGV_IZO_KON mixes rows whose kIZO_KMD_TipReda cell marks them MAster or Detalj. CellPainting,
 * RowPrePaint and RowPostPaint split the drawing of those rows between them, while mouse events
 * and the expand button are passed on to MD_IZO_KON. DGV_FAZ_IZO_DET_3 marks six text columns, and
 * both grids open EpH_DataGridViewToolTipForm on double click when a cell's text is wider than its
 * column. The cboNacinOtpreme_IZO_DET_3 handlers share ID_NACIN_OTPREME and _oldSelectedIndex with
 * the rows in BS_DGV_IZO_FAZ, and finish by calling PopuniPrevoznika_IZO_DET_3, which fills blank
 * _IZO_DET_3 text boxes from the _IZO_DET_2 ones.
 */
#region Using
using Europos;
using LicenceZavrsna;
using BibliotekaKlasa;
using BazneKontrole;
using RControls.UI;
using Robno.PopUp;
using RControls;
using RDataAccess;
using DtOps;
using BazneKontroleNew;
using System.Data;
using System.Windows.Forms;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using BazneKlase;
using BibliotekaZaStampe;
using CrystalDecisions.CrystalReports.Engine;
using Europos.Excel;
using Europos.Kontroleri;
using EpMeni;
using Europos.Windows.Controls.HubieDialogs;
using Microsoft.Win32;
using EpControls;
using EuroPos.Kalkulacija.Kontroler;
using Europos.PoslovneKlase;
using epKontrole;
using System.Linq;
using evveVel;
#endregion
using System.Resources;
using AxSHDocVw;
using Robno.PopUp.SortiranjeMerdz;
using DataGridViewPrintCeller;
using Europos.uFR.CardReader;
using RControls.UI.uFRC;
using Europos.Windows.Controls.RDataValidator;
using Robno.Properties;
using System.ComponentModel;
using System.Xml.Linq;
using Europos.Kontroleri.MasterDetailComponent;
using Europos.Windows.Controls.CustomControls;
using Newtonsoft.Json;
using RestSharp;

namespace Robno
{
    public partial class EpH_eOtpremnica
    {

        #region Custom STAVKE UKRCANJA CRTANJE

        #region DGV_IZO_KON_CellPainting
        /// <summary>
        /// Paints the header and body cells of DGV_IZO_KON by hand. Cells it does not match keep
        /// the grid's default painting, because e.Handled stays false for them.
        /// </summary>
        void DGV_IZO_KON_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView dataGridView = sender as DataGridView;
            // The body branch below reads CurrentRow.Index, so when no current row exists the code
            // first tries to select one. If that selection throws, the cell is left to default
            // painting and nothing else is drawn.
            if (dataGridView.CurrentRow == null)
            {
                if (dataGridView.Rows.Count > 0)
                {
                    try
                    {
                        // Header cells arrive with RowIndex -1, so the index is clamped to 0 and
                        // the first row is selected instead.
                        dataGridView.EpH_SetSpecificRow(e.RowIndex < 0 ? 0 : e.RowIndex, e.ColumnIndex);
                    }
                    catch
                    {
                        return;
                    }
                }
            }
            // RowIndex below zero means the column header row. It is drawn dark with an empty
            // multi-header list, and the kIZO_KMD_HasDetails header then gets the expand button's
            // current image drawn over it.
            if (e.RowIndex < 0)
            {
                dataGridView.EpH_CustomPaintColumnHeaderDark(e, new EpH_DGV_MultiHeaderList());
                if (dataGridView.Columns[e.ColumnIndex].Name == kIZO_KMD_HasDetails.Name)
                {
                    string cellColumnName = kIZO_KMD_HasDetails.Name;
                    Image cellImageControl = BUT_MDC_EXPAND_COLLAPSE_DGV_IZO_KON.XButtonImage;
                    try
                    {
                        Color colorBackGround = e.CellStyle.BackColor;
                        if (dataGridView.Columns[e.ColumnIndex].Name == cellColumnName)
                        {
                            var cellbounds_height = e.CellBounds.Height;
                            var imgHeight = 20;
                            var cellbounds_width = e.CellBounds.Width;
                            // Centres a 20x20 square in the cell using integer division. For
                            // example, a cell 60 wide and 24 high at (100, 0) gives X = 100 + (60
                            // - 20) / 2 = 120 and Y = 0 + (24 - 20) / 2 = 2.
                            Rectangle rectangleImageControlBorders = new Rectangle(e.CellBounds.X + (cellbounds_width - imgHeight) / 2, e.CellBounds.Y + (cellbounds_height - imgHeight) / 2, imgHeight, imgHeight);
                            e.Graphics.DrawImage(cellImageControl, rectangleImageControlBorders);
                            // Marking the cell handled stops the grid from painting over the
                            // image. If drawing throws, the catch leaves the header as
                            // EpH_CustomPaintColumnHeaderDark drew it.
                            e.Handled = true;
                        }
                    }
                    catch
                    {
                    }
                }
            }
            else
            {
                // Row header cells (ColumnIndex -1) are not custom painted.
                if (e.ColumnIndex < 0)
                {
                    return;
                }
                if (e.RowIndex >= 0)
                {
                    // The row type is taken from the formatted value of the TipReda cell and cast
                    // to the enum. The two fk_ values are taken from the raw cell values;
                    // fk_NazivZaglavljaOznake is read here but not consulted by any branch below.
                    EpH_TipRedaMasterDetailComponent TABELA_TIP_REDA = (EpH_TipRedaMasterDetailComponent)AspExt.AspToInt32(dataGridView.Rows[e.RowIndex].Cells[kIZO_KMD_TipReda.Name].FormattedValue);
                    int fk_NazivOznakePodatka = AspExt.AspToInt32(dataGridView.Rows[e.RowIndex].Cells[kIZO_KMD_fk_NazivPodatka.Name].Value);
                    int fk_NazivZaglavljaOznake = AspExt.AspToInt32(dataGridView.Rows[e.RowIndex].Cells[kIZO_KMD_fk_NazivZaglavljaPodatka.Name].Value);
                    // For the HasDetails column the whole cell is drawn here: the background uses
                    // the selection colour on the current row, then the bottom and right grid
                    // lines, then the details marker from MD_IZO_KON, but only when the cell's
                    // value converts to true. Marking the cell handled keeps the raw value from
                    // being drawn.
                    if (dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kIZO_KMD_HasDetails.Name)
                    {
                        Color colorBackGround = e.CellStyle.BackColor;
                        SolidBrush backgroundColorBrush = new SolidBrush((e.RowIndex == dataGridView.CurrentRow.Index) ? e.CellStyle.SelectionBackColor : colorBackGround);
                        e.Graphics.FillRectangle(backgroundColorBrush, e.CellBounds);
                        e.Graphics.DrawLine(dataGridView.GridColor.EpH_PenFromColor(), e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                        e.Graphics.DrawLine(dataGridView.GridColor.EpH_PenFromColor(), e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom);
                        bool hasDetails = AspExt.AspToBoolean(dataGridView.Rows[e.RowIndex].Cells[kIZO_KMD_HasDetails.Name].Value);
                        if (hasDetails)
                        {
                            MD_IZO_KON.OnEpH_PaintHasDetailsColumn(e);
                        }
                        e.Handled = true;
                    }
                    /// Naziv
                    else if (dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kIZO_KMD_NazivPodatka.Name &&
                        (
                            fk_NazivOznakePodatka == 20512 ||
                            fk_NazivOznakePodatka == 20528
                        ))
                    {
                        // Rows whose fk_NazivPodatka is 20512 or 20528 get their name and value
                        // cells drawn as text boxes on a very light tint of RGB(57, 79, 73). This
                        // branch comes before the general Podatak branch, so these rows never
                        // receive the yellow tint.
                        dataGridView.EpH_CellPaintingTextBox(e, kIZO_KMD_NazivPodatka.Name, ControlPaint.LightLight(Color.FromArgb(57, 79, 73)));
                    }
                    else if (dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kIZO_KMD_Podatak.Name &&
                        (
                            fk_NazivOznakePodatka == 20512 ||
                            fk_NazivOznakePodatka == 20528
                        ))
                    {
                        dataGridView.EpH_CellPaintingTextBox(e, kIZO_KMD_Podatak.Name, ControlPaint.LightLight(Color.FromArgb(57, 79, 73)));
                    }
                    else if (dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kIZO_KMD_Podatak.Name)
                    {
                        Color colorBackGround = ControlPaint.LightLight(Color.FromArgb(254, 228, 64));
                        switch (TABELA_TIP_REDA)
                        {
                            case EpH_TipRedaMasterDetailComponent.Detalj:
                                dataGridView.EpH_TextBoxCellPaintingColoredWithToolTipMarker(e, kIZO_KMD_Podatak.Name, colorBackGround, true, Color.Crimson);
                                break;
                        }
                    }
                }
            }
        }
        #endregion

        #region DGV_IZO_KON_MOUSE_MOVE
        /// <summary>
        /// Outside run time, for example in the designer, nothing is done. At run time, moves over
        /// body rows are passed on to MD_IZO_KON, while moves over the header row (RowIndex -1) are
        /// dropped.
        /// </summary>
        void DGV_IZO_KON_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (LicenseManager.UsageMode != LicenseUsageMode.Runtime)
            {

            }
            else if (e.RowIndex >= 0)
            {
                MD_IZO_KON.OnEpH_DGV_CellMouseMove(e);
            }
        }
        #endregion

        #region DGV_IZO_KON_DataError
        /// <summary>
        /// Clearing ThrowException stops the grid from rethrowing the conversion or formatting
        /// exception after this handler returns, so the bad value is simply left as it is.
        /// </summary>
        void DGV_IZO_KON_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
                e.ThrowException = false;
            }
            catch
            {

            }
        }
        #endregion

        #region DGV_IZO_KON_MouseDown
        void DGV_IZO_KON_MouseDown(object sender, MouseEventArgs e)
        {
            // Every mouse press on the grid is passed on to MD_IZO_KON without filtering by row or
            // column.
            MD_IZO_KON.OnEpH_DGV_MouseDown(e);
            try
            { }
            catch { }
        }
        #endregion

        #region DGV_IZO_KON_RowPrePaint
        /// <summary>
        /// Runs before cells are painted. MAster rows get a separator line, and Detalj rows are
        /// drawn completely here, which makes the per-cell painting of their default cells
        /// unnecessary. Any exception ends the row's custom drawing silently.
        /// </summary>
        void DGV_IZO_KON_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    EpH_TipRedaMasterDetailComponent TABELA_TIP_REDA = (EpH_TipRedaMasterDetailComponent)AspExt.AspToInt32(DGV_IZO_KON.Rows[e.RowIndex].Cells[kIZO_KMD_TipReda.Name].FormattedValue);

                    #region LINIJA SVAKOG PARENTa

                    if (TABELA_TIP_REDA == EpH_TipRedaMasterDetailComponent.MAster)
                    {
                        // The line is drawn at RowBounds.Y - 1, on the last pixel row of the row
                        // above, so each master row starts with a visible separator.
                        e.Graphics.DrawLine(DGV_IZO_KON.GridColor.EpH_PenFromColor(), new Point(e.RowBounds.X, e.RowBounds.Y - 1), new Point(e.RowBounds.Right, e.RowBounds.Y - 1));
                    }

                    #endregion

                    #region CRTANJE DETALJA

                    if (TABELA_TIP_REDA == EpH_TipRedaMasterDetailComponent.Detalj)
                    {
                        // RowBounds do not include the part of the row that is scrolled off to the
                        // left. Moving X left by the scroll offset and widening by the same amount
                        // keeps the right edge in place. For example, an offset of 150 with X = 0
                        // and width 800 becomes X = -150 and width 950, and the right edge stays
                        // at 800.
                        int HorizontalOffset = DGV_IZO_KON.HorizontalScrollingOffset;
                        e.PaintCellsBackground(e.RowBounds, true);
                        Rectangle rowBounds = e.RowBounds;

                        rowBounds.X -= HorizontalOffset;
                        rowBounds.Width += HorizontalOffset;

                        Color colorBackGround = e.InheritedRowStyle.BackColor;
                        SolidBrush backgroundColorBrush = new SolidBrush((e.RowIndex == DGV_IZO_KON.CurrentRow.Index) ? e.InheritedRowStyle.SelectionBackColor : colorBackGround);
                        e.Graphics.FillRectangle(backgroundColorBrush, rowBounds);
                        colorBackGround = ColorTranslator.FromHtml("#f1faee");
                        backgroundColorBrush = new SolidBrush((e.RowIndex == DGV_IZO_KON.CurrentRow.Index) ? e.InheritedRowStyle.SelectionBackColor : colorBackGround);
                        bool rubColumnBorder = true;
                        // Each visible detail column listed by MD_IZO_KON is filled in its own
                        // XDetailColumnColor, or in the selection colour on the current row. Its
                        // border and text are then painted over that fill.
                        foreach (EpMasterDetailDGVColumnData mdData in MD_IZO_KON.DETAIL_COLUMN_LIST)
                        {
                            if (DGV_IZO_KON.Columns[mdData.XDetailColumn.Name].Visible)
                            {
                                int index = DGV_IZO_KON.Columns[mdData.XDetailColumn.Name].Index;
                                // With cutOverflow set to true, only the visible part of the cell
                                // is returned. A cell that is scrolled out of view gives an empty
                                // rectangle, so nothing is drawn for it.
                                Rectangle displayRectangle = DGV_IZO_KON.GetCellDisplayRectangle(index, e.RowIndex, true);
                                backgroundColorBrush = new SolidBrush((e.RowIndex == DGV_IZO_KON.CurrentRow.Index) ? e.InheritedRowStyle.SelectionBackColor : mdData.XDetailColumnColor);
                                e.Graphics.FillRectangle(backgroundColorBrush.Color.EpH_BrushFromColor(), displayRectangle);
                                // A font set in the cell's own Style takes precedence over the
                                // row's DefaultCellStyle. So these detail cells stay regular
                                // weight even when RowPostPaint has set a bold row font.
                                DGV_IZO_KON.Rows[e.RowIndex].Cells[index].Style.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular);
                                // Only the border and foreground are painted, so the colour fill
                                // drawn just before is kept.
                                e.PaintCells(displayRectangle, DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentForeground);
                                // The rubColumnBorder flag limits the extra vertical line to the
                                // first visible detail column, one pixel to the left of it.
                                if (rubColumnBorder)
                                {
                                    e.Graphics.DrawLine(DGV_IZO_KON.GridColor.EpH_PenFromColor(), new Point(displayRectangle.X - 1, displayRectangle.Y), new Point(displayRectangle.X - 1, displayRectangle.Bottom));
                                    rubColumnBorder = false;
                                }
                                e.Handled = true;
                            }
                        }
                        // The row is marked handled even when no detail column is visible, so the
                        // grid never paints a Detalj row in its default way.
                        e.Handled = true;
                    }
                    #endregion
                }
            }
            catch
            {
            }
        }
        #endregion

        #region DGV_IZO_KON_Scroll

        /// <summary>
        /// Only horizontal scrolling is handled, and only while rows exist. The new offset is
        /// copied into HorizontalScrollingOffset and the whole grid is refreshed, so that
        /// RowPrePaint redraws Detalj rows with the shifted bounds.
        /// </summary>
        void DGV_IZO_KON_Scroll(object sender, ScrollEventArgs e)
        {

            if (DGV_IZO_KON != null)
            {
                if (e.ScrollOrientation == ScrollOrientation.VerticalScroll)
                {
                    return;
                }
                if (DGV_IZO_KON.Rows.Count > 0)
                {
                    DGV_IZO_KON.HorizontalScrollingOffset =
                        e.NewValue;
                    DGV_IZO_KON.Refresh();
                }
            }
        }

        #endregion

        #region DGV_IZO_KON_CellDoubleClick
        void DGV_IZO_KON_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (DGV_IZO_KON.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kIZO_KMD_Podatak.Name)
                {
                    DataGridViewCell cell = DGV_IZO_KON.Rows[e.RowIndex].Cells[e.ColumnIndex];

                    // The text is measured in the cell's inherited font and compared with the
                    // column width. The pop-up opens only when the text would be cut off, and it
                    // is shown modally over this form and disposed when it closes.
                    if (TextRenderer.MeasureText(cell.Value.ToString(), cell.InheritedStyle.Font).Width > cell.OwningColumn.Width)
                    {
                        using (EpH_DataGridViewToolTipForm RtextBox = new EpH_DataGridViewToolTipForm(cell))
                        {
                            RtextBox.ShowDialog(this);
                        }
                    }
                }
                try
                { }
                catch { }
            }
        }
        #endregion

        #region DGV_FAZ_IZO_KON_CellFormatting
        void DGV_IZO_KON_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (DGV_IZO_KON.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kIZO_KMD_NazivZaglavljaPodatka.Name)
            {
                try
                {
                }
                catch { }
            }
        }
        #endregion

        #region DGV_IZO_KON_RowPostPaint
        /// <summary>
        /// Runs after each row is painted. It finds the row-type column by its DataPropertyName
        /// rather than by its Name. Rows whose type value is below 2 get a light beige-grey
        /// background, dark grey text and a bold font in their DefaultCellStyle. The style is set
        /// after painting, so it shows up the next time the row is drawn.
        /// </summary>
        void DGV_IZO_KON_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            try
            {
                DataGridView DGV = null;
                if (sender is DataGridView)
                {
                    DGV = sender as DataGridView;
                }
                if (DGV != null)
                {
                    int DGV_TIP_REDA = DGV.EpH_GetColumnByDataPropertyName(kIZO_KMD_TipReda.DataPropertyName).Index;
                    if (AspExt.AspToInt32(DGV.Rows[e.RowIndex].Cells[DGV_TIP_REDA].Value) < 2)
                    {
                        DGV.Rows[e.RowIndex].DefaultCellStyle.BackColor = ControlPaint.Light(Color.FromArgb(204, 199, 185));
                        DGV.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.FromArgb(59, 59, 59);
                        DGV.Rows[e.RowIndex].DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
                    }
                }
            }
            catch { }
        }
        #endregion

        #endregion

        #region Custom MD BUTTON EXPAND


        #region BUT_MDC_EXPAND_COLLAPSE_DGV_IZO_KON_Click
        /// <summary>
        /// Toggles expansion of all rows in DGV_IZO_KON. It does nothing when the grid is missing
        /// or BS_DGV_IZO_KONKRETAN is empty. The finally block hides molimSacekajte1 on every exit,
        /// including the early returns.
        /// </summary>
        void BUT_MDC_EXPAND_COLLAPSE_DGV_IZO_KON_Click(object sender, EventArgs e)
        {
            try
            {
                if (DGV_IZO_KON == null)
                {
                    return;
                }
                if (BS_DGV_IZO_KONKRETAN.Count <= 0)
                {
                    return;
                }
                molimSacekajte1.Visible = true;
                // A null Tag counts as false. The first click therefore turns Tag true, sets
                // EXPAND to false and shows the minus image. The second click sets Tag back to
                // false, sets EXPAND to true and shows the plus image. EXPAND always receives the
                // opposite of Tag.
                if (BUT_MDC_EXPAND_COLLAPSE_DGV_IZO_KON.Tag == null)
                {
                    BUT_MDC_EXPAND_COLLAPSE_DGV_IZO_KON.Tag = false;
                }
                BUT_MDC_EXPAND_COLLAPSE_DGV_IZO_KON.Tag = !AspExt.AspToBoolean(BUT_MDC_EXPAND_COLLAPSE_DGV_IZO_KON.Tag);
                MD_IZO_KON.EXPAND = !AspExt.AspToBoolean(BUT_MDC_EXPAND_COLLAPSE_DGV_IZO_KON.Tag);
                BUT_MDC_EXPAND_COLLAPSE_DGV_IZO_KON.XButtonImage = AspExt.AspToBoolean(BUT_MDC_EXPAND_COLLAPSE_DGV_IZO_KON.Tag) ? Resources.AspMinusRed : Resources.AspPlusRed;
                // The button is invalidated so that its new image is painted; the header cell over
                // kIZO_KMD_HasDetails reads the same image on its next paint.
                BUT_MDC_EXPAND_COLLAPSE_DGV_IZO_KON.Invalidate();
                // Raising ResizeBegin and then ResizeEnd runs the form's resize handling without
                // an actual resize, so layout that depends on the expanded state is recomputed.
                OnResizeBegin(System.EventArgs.Empty);
                OnResizeEnd(System.EventArgs.Empty);
            }
            catch
            {

            }
            finally
            {
                molimSacekajte1.Visible = false;
            }
        }
        #endregion

        #region butLOG_DGV_IZO_KON_Click
        void butLOG_DGV_IZO_KON_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #endregion

        #region Custom IZO_DET_3
        #region DGV_FAZ_IZO_KON_CellPainting

        /// <summary>
        /// Paints DGV_FAZ_IZO_DET_3 with the same current-row recovery as DGV_IZO_KON. Headers are
        /// drawn dark using the MHL_FAZ_IZO_DET_3 multi-header list. The six name, address, city
        /// and driver columns get a crimson tooltip marker, which matches the columns that open a
        /// pop-up on double click.
        /// </summary>
        void DGV_FAZ_IZO_DET_3_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView dataGridView = sender as DataGridView;
            if (dataGridView.CurrentRow == null)
            {
                if (dataGridView.Rows.Count > 0)
                {
                    try
                    {
                        dataGridView.EpH_SetSpecificRow
                            (e.RowIndex < 0 ? 0 : e.RowIndex, e.ColumnIndex);
                    }
                    catch
                    {
                        return;
                    }
                }
            }
            if (e.RowIndex < 0)
            {
                dataGridView.EpH_CustomPaintColumnHeaderDark(e, MHL_FAZ_IZO_DET_3);
            }
            else
            {
                if (
                     dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kIZO_FAZ_NazivMestoUtovara.Name ||
                     dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kIZO_FAZ_NazivMestoIsporuke.Name ||
                     dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kIZO_FAZ_NazivPrevoznika.Name ||
                     dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kIZO_FAZ_AdresaPrevoznika.Name ||
                     dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kIZO_FAZ_GradPrevoznika.Name ||
                     dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kIZO_FAZ_ImePrezimeVozaca.Name
                    )
                {
                    dataGridView.EpH_CustomPaintCellToolTipMark(e, Color.Crimson);
                }
            }
        }
        #endregion

        #region DGV_FAZ_IZO_DET_3_CellDoubleClick
        void DGV_FAZ_IZO_DET_3_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dataGridView = sender as DataGridView;
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kIZO_FAZ_NazivMestoUtovara.Name ||
                    dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kIZO_FAZ_NazivMestoIsporuke.Name ||
                    dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kIZO_FAZ_NazivPrevoznika.Name ||
                    dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kIZO_FAZ_AdresaPrevoznika.Name ||
                    dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kIZO_FAZ_GradPrevoznika.Name ||
                    dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kIZO_FAZ_ImePrezimeVozaca.Name)
                {
                    DataGridViewCell cell = dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // The text is measured in the cell's inherited font. The full-text pop-up
                    // opens only when the text is wider than the column.
                    if (TextRenderer.MeasureText(cell.Value.ToString(), cell.InheritedStyle.Font).Width > cell.OwningColumn.Width)
                    {
                        using (EpH_DataGridViewToolTipForm RtextBox = new EpH_DataGridViewToolTipForm(cell))
                        {
                            RtextBox.ShowDialog(this);
                        }
                    }
                }
            }
        }
        #endregion

        #region chkRobaTreceStrane_IZO_DET_1_CheckedChanged

        private void chkRobaTreceStrane_IZO_DET_1_CheckedChanged(object sender, EventArgs e)
        {

        }
        #endregion

        #region butPronadjiPosiljalac_IZO_DET_2_EpContextStripMenuItemClick

        /// <summary>
        /// Reads the EpH_CustomPodatak attached to the clicked menu item, if any. At run time, tags
        /// with ID 1428 or 142 each show a fixed message box, and any other ID or a missing tag
        /// does nothing. The error dialog after the switch is shown only when dialogText holds
        /// non-blank text.
        /// </summary>
        private void butPronadjiPosiljalac_IZO_DET_2_EpContextStripMenuItemClick(object sender, EpH_ContextStripMenuItemClickEventArgs e)
        {
            EpH_CustomPodatak tagged = null;
            if (e.XMenuItem != null)
            {
                if (e.XMenuItem.CUSTOM_PODATAK != null)
                {
                    tagged = e.XMenuItem.CUSTOM_PODATAK;
                }
            }
            string dialogText = "";

            /// Execute rutine
            if (LicenseManager.UsageMode == LicenseUsageMode.Runtime)
            {
                if (tagged != null)
                {
                    switch (tagged.ID)
                    {
                        case 1428:
                            {
                                MessageBox.Show("BWS partner");
                                break;
                            }
                        case 142:
                            {
                                MessageBox.Show("BWS OJ");
                                break;
                            }
                    }
                }
            }
            if (!dialogText.EpH_IsNullOrWhiteSpace())
            {
                PorukaDlg.PrikaziGresku(dialogText);
            }
        }
        #endregion

        #region butPronadjiPosiljalac_IZO_DET_2_EpSplitButtonToolStripMenuItemAdd

        private void butPronadjiPosiljalac_IZO_DET_2_EpSplitButtonToolStripMenuItemAdd(object sender, EpH_SplitButtonToolStripMenuItemEventArgs e)
        {

        }
        #endregion

        #region butPronadjiPrimaoc_IZO_DET_2_EpContextStripMenuItemClick

        /// <summary>
        /// Uses the same dispatch on the clicked item's CUSTOM_PODATAK.ID as the
        /// butPronadjiPosiljalac_IZO_DET_2 menu handler, with the same fixed messages for 1428 and
        /// 142.
        /// </summary>
        private void butPronadjiPrimaoc_IZO_DET_2_EpContextStripMenuItemClick(object sender, EpH_ContextStripMenuItemClickEventArgs e)
        {
            EpH_CustomPodatak tagged = null;
            if (e.XMenuItem != null)
            {
                if (e.XMenuItem.CUSTOM_PODATAK != null)
                {
                    tagged = e.XMenuItem.CUSTOM_PODATAK;
                }
            }
            string dialogText = "";

            /// Execute rutine
            if (LicenseManager.UsageMode == LicenseUsageMode.Runtime)
            {
                if (tagged != null)
                {
                    switch (tagged.ID)
                    {
                        case 1428:
                            {
                                MessageBox.Show("BWS partner");
                                break;
                            }
                        case 142:
                            {
                                MessageBox.Show("BWS OJ");
                                break;
                            }
                    }
                }
            }
            if (!dialogText.EpH_IsNullOrWhiteSpace())
            {
                PorukaDlg.PrikaziGresku(dialogText);
            }
        }
        #endregion

        #region butPronadjiPrimaoc_IZO_DET_2_EpSplitButtonToolStripMenuItemAdd

        private void butPronadjiPrimaoc_IZO_DET_2_EpSplitButtonToolStripMenuItemAdd(object sender, EpH_SplitButtonToolStripMenuItemEventArgs e)
        {

        }
        #endregion

        #region butPronadjiPrevoznika_Click

        /// <summary>
        /// Ignored in the designer and in PREGLED mode. When VratiPodatkePrevoznikaEOtpremnica
        /// reports success, the current BS_DGV_IZO_FAZ row is passed to PopuniKontrole_NacinOtpreme
        /// and then EndEdit commits the pending edit on the binding source. A current item that is
        /// not a DataRowView is passed as null.
        /// </summary>
        private void butPronadjiPrevoznika_Click(object sender, EventArgs e)
        {
            if (LicenseManager.UsageMode != LicenseUsageMode.Runtime)
            {
                return;
            }
            if (base.TekuciModForme == BaznaForma.ModForme.PREGLED)
            {
                return;
            }
            if (VratiPodatkePrevoznikaEOtpremnica())
            {
                DataRowView selRow = BS_DGV_IZO_FAZ.Current as DataRowView;
                PopuniKontrole_NacinOtpreme(selRow);
                BS_DGV_IZO_FAZ.EndEdit();
            }
        }

        #endregion

        #region cboNacinOtpreme_IZO_DET_3_SelectedIndexChanged

        private void cboNacinOtpreme_IZO_DET_3_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            // An index of -1, which means the selection was cleared, leaves _oldSelectedIndex
            // holding the last real choice.
            if (cb.SelectedIndex < 0)
            {
                return;
            }
            _oldSelectedIndex = cb.SelectedIndex;
        }
        #endregion

        #region cboNacinOtpreme_IZO_DET_3_SelectionChangeCommitted

        private void cboNacinOtpreme_IZO_DET_3_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted is raised for user selections and not for programmatic
            // ones. So the SetSelectedItem call used when a change is refused does not run this
            // validation again.
            ComboNacinOpremeValidate(sender);
        }

        #endregion

        /// <summary>
        /// Acts only in POPRAVKA mode and only when BS_DGV_IZO_FAZ has a data source. With no rows,
        /// the new choice is accepted at once. With rows and a different ID, the user is asked
        /// before the rows are discarded. With rows and the same ID, nothing changes. In every case
        /// it ends with PopuniPrevoznika_IZO_DET_3.
        /// </summary>
        void ComboNacinOpremeValidate(object sender)
        {
            if (base.TekuciModForme == BaznaForma.ModForme.POPRAVKA)
            {
                if (BS_DGV_IZO_FAZ.DataSource != null)
                {
                    int newId = cboNacinOtpreme_IZO_DET_3.SelektovanaStavkaPodaci.Fk_stat_Stavke;
                    string newVal = cboNacinOtpreme_IZO_DET_3.SelektovanaStavkaPodaci.Naziv_Stavke;
                    int newInd = cboNacinOtpreme_IZO_DET_3.SelectedIndex;
                    object newValue = cboNacinOtpreme_IZO_DET_3.SelectedValue;
                    // With no rows there is nothing to lose. The controls are cleared, the new ID
                    // is adopted, the panel layout is set up for it, and the add-new click is
                    // simulated to start a row.
                    if (BS_DGV_IZO_FAZ.Count == 0)
                    {
                        AnulirajKontrole_NacinOtpreme();
                        ID_NACIN_OTPREME = newId;
                        _oldSelectedIndex = newInd;
                        Sredi_TLP_NacinOtpreme_IZO_DET_3(ID_NACIN_OTPREME);
                        butDodajNovi_IZO_DET_3_Click(butDodajNovi_IZO_DET_3, EventArgs.Empty);
                    }
                    else if (BS_DGV_IZO_FAZ.Count > 0 && !ID_NACIN_OTPREME.Equals(newId))
                    {
                        if (
                            PorukaDlg.PrikaziDialogPitanjeDaNe(GetTekstPoruke(8550)) ==
                            DialogResult.Yes
                            )
                        {
                            // SuppressCurrentCellChange is held true while the rows are rebuilt
                            // and set back to false at the end of this branch.
                            SuppressCurrentCellChange = true;
                            AnulirajKontrole_NacinOtpreme();
                            // The existing rows are removed before ID_NACIN_OTPREME changes.
                            // Sredi_TLP_NacinOtpreme_IZO_DET_3 and InsertRowLocal then work from
                            // the new ID on an empty table.
                            DTM_IZO_FAZ_DET_3.Clear();
                            ID_NACIN_OTPREME = newId;
                            _oldSelectedIndex = newInd;
                            Sredi_TLP_NacinOtpreme_IZO_DET_3(ID_NACIN_OTPREME);
                            InsertRowLocal();
                            tbNazivMestoUtovara_IZO_DET_3.Select();
                            tbNazivMestoUtovara_IZO_DET_3.Focus();
                            this.SrediKontrole_IZO_FAZ_3(true);
                            // FAZ_IZO_DET_3_MOD is switched to UNOS before the add-new click is
                            // simulated, so that click runs in entry mode.
                            FAZ_IZO_DET_3_MOD = BaznaForma.ModForme.UNOS;
                            butDodajNovi_IZO_DET_3_Click(butDodajNovi_IZO_DET_3, EventArgs.Empty);
                            SuppressCurrentCellChange = false;
                        }
                        else
                        {
                            // Restores the previous method, still held in ID_NACIN_OTPREME (Mono
                            // raises SelectedIndexChanged before SelectionChangeCommitted, so
                            // _oldSelectedIndex already holds the refused choice). The drop-down
                            // is closed while the item is set and then returned to its earlier
                            // open or closed state. Setting it fires SelectedIndexChanged again,
                            // which stores the restored index into _oldSelectedIndex.
                            bool isdd = cboNacinOtpreme_IZO_DET_3.DroppedDown;
                            cboNacinOtpreme_IZO_DET_3.DroppedDown = false;
                            cboNacinOtpreme_IZO_DET_3.SetSelectedItem(ID_NACIN_OTPREME);
                            cboNacinOtpreme_IZO_DET_3.DroppedDown = isdd;
                        }
                    }
                    // This runs after every branch. After a refused change ID_NACIN_OTPREME still
                    // holds the earlier ID, so the fill follows the restored choice rather than
                    // the refused one.
                    PopuniPrevoznika_IZO_DET_3();
                }
            }
        }

        /// <summary>
        /// Acts only when ID_NACIN_OTPREME is 9285, 9286 or 9287; any other ID changes nothing.
        /// Each blank _IZO_DET_3 box is filled from its _IZO_DET_2 partner, and boxes that already
        /// hold text are kept. For example, a tbNazivPrevoznika_IZO_DET_3 already holding text
        /// keeps it even though tbNaziv_Posiljalac_IZO_DET_2 differs. An exception stops the
        /// copying at that field, and the remaining fields stay as they are.
        /// </summary>
        void PopuniPrevoznika_IZO_DET_3()
        {
            switch (ID_NACIN_OTPREME)
            {
                case 9285:
                case 9286:
                case 9287:
                    {
                        try
                        {
                            if (tbNazivPrevoznika_IZO_DET_3.Text.EpH_IsNullOrWhiteSpace())
                            {
                                tbNazivPrevoznika_IZO_DET_3.SetObjectValue(tbNaziv_Posiljalac_IZO_DET_2.Text);
                            }
                            if (tbMaticniBrojPrevoznika_IZO_DET_3.Text.EpH_IsNullOrWhiteSpace())
                            {
                                tbMaticniBrojPrevoznika_IZO_DET_3.SetObjectValue(tbMaticniBroj_Posiljalac_IZO_DET_2.Text);
                            }
                            if (tbPIB_Prevoznika_IZO_DET_3.Text.EpH_IsNullOrWhiteSpace())
                            {
                                tbPIB_Prevoznika_IZO_DET_3.SetObjectValue(tbPIB_Posiljalac_IZO_DET_2.Text);
                            }
                            if (tbAdresaPrevoznika_IZO_DET_3.Text.EpH_IsNullOrWhiteSpace())
                            {
                                tbAdresaPrevoznika_IZO_DET_3.SetObjectValue(tbAdresa_Posiljalac_IZO_DET_2.Text);
                            }
                            if (tbGradPrevoznika_IZO_DET_3.Text.EpH_IsNullOrWhiteSpace())
                            {
                                // The fields are not paired name for name: the city comes from
                                // MS_Mesto_AdrOtp_IZO_DET_2, the loading place from
                                // tbUlica_AdrOtp_IZO_DET_2, and the delivery place from
                                // tbUlica_AdrOdr_IZO_DET_2.
                                tbGradPrevoznika_IZO_DET_3.SetObjectValue(MS_Mesto_AdrOtp_IZO_DET_2.Text);
                            }
                            if (tbNazivMestoUtovara_IZO_DET_3.Text.EpH_IsNullOrWhiteSpace())
                            {
                                tbNazivMestoUtovara_IZO_DET_3.SetObjectValue(tbUlica_AdrOtp_IZO_DET_2.Text);
                            }
                            if (tbNazivMestoIsporuke_IZO_DET_3.Text.EpH_IsNullOrWhiteSpace())
                            {
                                tbNazivMestoIsporuke_IZO_DET_3.SetObjectValue(tbUlica_AdrOdr_IZO_DET_2.Text);
                            }
                        }
                        catch
                        {

                        }
                        break;
                    }
            }
        }

        #region tb_IZO_DET_3_ALL_Leave

        /// <summary>
        /// Shared Leave handler for the _IZO_DET_3 text boxes. Outside the designer and outside
        /// PREGLED mode, each time focus leaves one of them, the current BS_DGV_IZO_FAZ row is
        /// passed to PopuniKontrole_NacinOtpreme and EndEdit commits the pending edit on the
        /// binding source.
        /// </summary>
        private void tb_IZO_DET_3_ALL_Leave(object sender, EventArgs e)
        {
            if (LicenseManager.UsageMode != LicenseUsageMode.Runtime)
            {
                return;
            }

            if (base.TekuciModForme != BaznaForma.ModForme.PREGLED)
            {
                DataRowView selRow = BS_DGV_IZO_FAZ.Current as DataRowView;
                PopuniKontrole_NacinOtpreme(selRow);
                BS_DGV_IZO_FAZ.EndEdit();
            }
        }

        #endregion

        #endregion

    }
}
