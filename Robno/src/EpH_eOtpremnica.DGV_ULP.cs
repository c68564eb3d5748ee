using System;
using System.Windows.Forms;
using BibliotekaKlasa;

namespace Robno
{
    partial class EpH_eOtpremnica
    {
        /// <summary>
        /// Paints the master-detail grid. The header row is drawn dark, with the expand/collapse
        /// image on the HasDetails column. Body cells are painted by their column and by the row
        /// type.
        /// </summary>
        private void DGV_ULP_KON_CellPainting(object sender, System.Windows.Forms.DataGridViewCellPaintingEventArgs e)
        {
            System.Windows.Forms.DataGridView _DGV = (sender as System.Windows.Forms.DataGridView);

            // Later steps read CurrentRow.Index, so a current row is selected first: the row being
            // painted, or row 0 for a header cell. If that selection throws, this cell is left to
            // default painting.
            if (_DGV.CurrentRow == null)
            {
                if (_DGV.Rows.Count > 0)
                    try
                    {
                        _DGV.EpH_SetSpecificRow((e.RowIndex < 0 ? 0 : e.RowIndex), e.ColumnIndex);
                    }
                    catch
                    {
                        return;
                    }
            }

            // Header cells always return after this block, whether or not the HasDetails image was
            // drawn.
            if (e.RowIndex < 0)
            {
                _DGV.EpH_CustomPaintColumnHeaderDark(e, new BibliotekaKlasa.EpH_DGV_MultiHeaderList());

                if (_DGV.Columns[e.ColumnIndex].Name == kULP_KMD_HasDetails.Name)
                {
                    string HasDetailsColumn = kULP_KMD_HasDetails.Name;
                    // The header icon is taken from the expand/collapse button, so it always shows
                    // that button's current plus or minus state.
                    System.Drawing.Image img = ((Robno.EpH_eOtpremnica)this).BUT_MDC_EXPAND_COLLAPSE_DGV_ULP_KON.XButtonImage;

                    try
                    {
                        System.Drawing.Color cellBackColor = e.CellStyle.BackColor;
                        if (_DGV.Columns[e.ColumnIndex].Name == HasDetailsColumn)
                        {
                            int cellH = e.CellBounds.Height;
                            int imgSize = 20;
                            int cellW = e.CellBounds.Width;

                            // The 20x20 image is centred in the cell. For a cell 60 wide and 30
                            // high it lands at X+20, Y+5. A cell narrower or lower than 20 gives a
                            // negative offset, and the image spills outside the cell.
                            System.Drawing.Rectangle rectImage = new System.Drawing.Rectangle(e.CellBounds.X + (cellW - imgSize) / 2, e.CellBounds.Y + (cellH - imgSize) / 2, imgSize, imgSize);
                            e.Graphics.DrawImage(img, rectImage);

                            // Handled stops the grid's own header painting from drawing over the
                            // image.
                            e.Handled = true;
                        }
                    }
                    catch
                    {

                    }
                }

                return;
            }
            else
            {
                // Row header cells (column -1) keep default painting.
                if (e.ColumnIndex < 0)
                    return;

                #region Master Details RowType & Cells

                if (e.RowIndex >= 0)
                {
                    // The row type comes from FormattedValue and the ids from Value. An integer
                    // with no matching enum member still casts without error, and it matches none
                    // of the branches below.
                    BibliotekaKlasa.EpH_TipRedaMasterDetailComponent tipRed = (BibliotekaKlasa.EpH_TipRedaMasterDetailComponent)BibliotekaKlasa.AspExt.AspToInt32(_DGV.Rows[e.RowIndex].Cells[kULP_KMD_TipReda.Name].FormattedValue);
                    int fkAtribut = BibliotekaKlasa.AspExt.AspToInt32(_DGV.Rows[e.RowIndex].Cells[kULP_KMD_fk_NazivPodatka.Name].Value);
                    int fkZaglavljeAtributa = BibliotekaKlasa.AspExt.AspToInt32(_DGV.Rows[e.RowIndex].Cells[kULP_KMD_fk_NazivZaglavljaPodatka.Name].Value);

                    if (_DGV.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kULP_KMD_HasDetails.Name)
                    {
                        #region HasDetail Column Paining

                        #region Cell Formating

                        System.Drawing.Color cellBackColor = e.CellStyle.BackColor;
                        // CurrentRow must be set here; the selection step at the top of the
                        // handler provides it. The current row uses the selection colour, so this
                        // cell matches the other selected cells.
                        System.Drawing.SolidBrush cellBackground = new System.Drawing.SolidBrush(e.RowIndex == _DGV.CurrentRow.Index ? e.CellStyle.SelectionBackColor : cellBackColor);
                        e.Graphics.FillRectangle(cellBackground, e.CellBounds);
                        // Because Handled is set below, the grid draws no border for this cell.
                        // The bottom and right grid lines are drawn by hand, one pixel inside the
                        // bounds.
                        e.Graphics.DrawLine(_DGV.GridColor.EpH_PenFromColor(),
                                 e.CellBounds.Left, e.CellBounds.Bottom - 1,
                                 e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                        e.Graphics.DrawLine(_DGV.GridColor.EpH_PenFromColor(),
                                 e.CellBounds.Right - 1, e.CellBounds.Top,
                                 e.CellBounds.Right - 1, e.CellBounds.Bottom);

                        #endregion

                        bool hasDetails = BibliotekaKlasa.AspExt.AspToBoolean(_DGV.Rows[e.RowIndex].Cells[kULP_KMD_HasDetails.Name].Value);

                        if (hasDetails)
                        {
                            // Only rows flagged with details get the expand marker. Other rows
                            // keep just the background and grid lines.
                            MD_ULP_KON.OnEpH_PaintHasDetailsColumn(e);
                        }

                        // Handled is set even without details, so the column's bound value is
                        // never drawn as text.
                        e.Handled = true;

                        #endregion
                    }
                    else if (_DGV.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kULP_KMD_NazivPodatka.Name &&
                        (fkAtribut == 20512 || fkAtribut == 20528))
                    {
                        // Rows whose attribute id is one of these two values get the light green
                        // on both the name and value cells. This check comes first, so it wins
                        // over the Gold highlight below.
                        _DGV.EpH_CellPaintingTextBox(e, kULP_KMD_NazivPodatka.Name, System.Windows.Forms.ControlPaint.LightLight(System.Drawing.Color.FromArgb(57, 79, 73)));
                    }
                    else if (_DGV.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kULP_KMD_Podatak.Name &&
                        (fkAtribut == 20512 || fkAtribut == 20528))
                    {
                        _DGV.EpH_CellPaintingTextBox(e, kULP_KMD_Podatak.Name, System.Windows.Forms.ControlPaint.LightLight(System.Drawing.Color.FromArgb(57, 79, 73)));
                    }
                    else if (_DGV.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kULP_KMD_Podatak.Name)
                    {

                        #region Cell Painting Rows based on Master Details Cell <<<-NEW->>>

                        // Gold rows get a yellow value cell with a crimson tooltip marker. Other
                        // row types keep default painting of this column.
                        if (tipRed == BibliotekaKlasa.EpH_TipRedaMasterDetailComponent.Gold)
                        {
                            _DGV.EpH_TextBoxCellPaintingColoredWithToolTipMarker(e, kULP_KMD_Podatak.Name,
                                System.Windows.Forms.ControlPaint.LightLight(System.Drawing.Color.FromArgb(254, 228, 64)),
                                true,
                                System.Drawing.Color.Crimson);
                        }

                        #endregion
                    }
                }

                #endregion
            }
        }

        /// <summary>
        /// Forwarded only at runtime, so the designer never runs the master-detail mouse logic.
        /// Header-row moves are ignored.
        /// </summary>
        private void DGV_ULP_KON_CellMouseMove(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            if (System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Runtime)
            {
                if (e.RowIndex < 0)
                    return;

                MD_ULP_KON.OnEpH_DGV_CellMouseMove(e);
            }
        }

        /// <summary>
        /// Every data error is swallowed. With ThrowException false, the grid neither throws nor
        /// shows its default error dialog.
        /// </summary>
        private void DGV_ULP_KON_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
        {
            try
            {
                e.ThrowException = false;
                return;
            }
            catch
            {
                return;
            }
        }

        private void DGV_ULP_KON_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MD_ULP_KON.OnEpH_DGV_MouseDown(e);
        }

        /// <summary>
        /// Blue rows get a separator line above them. Gold rows are painted entirely here, and the
        /// default row painting is skipped.
        /// </summary>
        private void DGV_ULP_KON_RowPrePaint(object sender, System.Windows.Forms.DataGridViewRowPrePaintEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0)
                    return;
                
                BibliotekaKlasa.EpH_TipRedaMasterDetailComponent tipReda = (BibliotekaKlasa.EpH_TipRedaMasterDetailComponent)BibliotekaKlasa.AspExt.AspToInt32(((Robno.EpH_eOtpremnica)this).DGV_ULP_KON.Rows[e.RowIndex].Cells[((Robno.EpH_eOtpremnica)this).kULP_KMD_TipReda.Name].FormattedValue);

                if (tipReda == BibliotekaKlasa.EpH_TipRedaMasterDetailComponent.Blue)
                {
                    #region PRE PAINT Blue <<<-NEW->>>

                    // The line is drawn at Y-1, on the bottom pixel of the row above, so it marks
                    // the start of a new group.
                    e.Graphics.DrawLine(((Robno.EpH_eOtpremnica)this).DGV_ULP_KON.GridColor.EpH_PenFromColor(), new System.Drawing.Point(e.RowBounds.X, e.RowBounds.Y - 1), new System.Drawing.Point(e.RowBounds.Right, e.RowBounds.Y - 1));
                    #endregion
                }
                else if (tipReda == BibliotekaKlasa.EpH_TipRedaMasterDetailComponent.Gold)
                {
                    #region PRE PAINT Gold <<<-NEW->>>

                    // The fill is shifted left and widened by the scroll offset, so the right edge
                    // stays put while the fill starts at the unscrolled left edge. With an offset
                    // of 120 and bounds X=0, width 800, the fill becomes X=-120, width 920.
                    int hOffset = ((Robno.EpH_eOtpremnica)this).DGV_ULP_KON.HorizontalScrollingOffset;
                    e.PaintCellsBackground(e.RowBounds, true);

                    System.Drawing.Rectangle rectRowBounds = e.RowBounds;
                    rectRowBounds.X = (rectRowBounds.X) - hOffset;
                    rectRowBounds.Width = (rectRowBounds.Width) + hOffset;

                    System.Drawing.Color cellBackColor = e.InheritedRowStyle.BackColor;
                    // If there is no current row, this throws. The empty catch then abandons the
                    // row before Handled is set, and the grid paints the row by default.
                    System.Drawing.SolidBrush cellBackground = new System.Drawing.SolidBrush(e.RowIndex == ((Robno.EpH_eOtpremnica)this).DGV_ULP_KON.CurrentRow.Index ? e.InheritedRowStyle.SelectionBackColor : cellBackColor);
                    e.Graphics.FillRectangle(cellBackground, rectRowBounds);

                    cellBackColor = System.Drawing.ColorTranslator.FromHtml("#f1faee");
                    cellBackground = new System.Drawing.SolidBrush(e.RowIndex == ((Robno.EpH_eOtpremnica)this).DGV_ULP_KON.CurrentRow.Index ? e.InheritedRowStyle.SelectionBackColor : cellBackColor);

                    bool first = true;
                    // Only visible detail columns are painted. Each uses its own colour from
                    // DETAIL_COLUMN_LIST, or the selection colour on the current row.
                    foreach (BibliotekaKlasa.EpMasterDetailDGVColumnData detailDGVColumnData in MD_ULP_KON.DETAIL_COLUMN_LIST)
                    {
                        if (((Robno.EpH_eOtpremnica)this).DGV_ULP_KON.Columns[detailDGVColumnData.XDetailColumn.Name].Visible)
                        {
                            int clmIndex = ((Robno.EpH_eOtpremnica)this).DGV_ULP_KON.Columns[detailDGVColumnData.XDetailColumn.Name].Index;
                            // With cutOverflow true, only the displayed part of the cell is
                            // returned. A column scrolled out of view gives an empty rectangle, so
                            // nothing is drawn for it.
                            System.Drawing.Rectangle cellRect = ((Robno.EpH_eOtpremnica)this).DGV_ULP_KON.GetCellDisplayRectangle(clmIndex, e.RowIndex, true);

                            cellBackground = new System.Drawing.SolidBrush(e.RowIndex == ((Robno.EpH_eOtpremnica)this).DGV_ULP_KON.CurrentRow.Index ? e.InheritedRowStyle.SelectionBackColor : detailDGVColumnData.XDetailColumnColor);
                            e.Graphics.FillRectangle(cellBackground.Color.EpH_BrushFromColor(), cellRect);

                            ((Robno.EpH_eOtpremnica)this).DGV_ULP_KON.Rows[e.RowIndex].Cells[clmIndex].Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
                            // Only the border and content are painted, so the custom background
                            // filled just above is kept.
                            e.PaintCells(cellRect, DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentForeground);
                            // A single vertical grid line is drawn left of the first visible
                            // detail column, separating the detail block from the rest of the row.
                            if (first)
                            {
                                e.Graphics.DrawLine(((Robno.EpH_eOtpremnica)this).DGV_ULP_KON.GridColor.EpH_PenFromColor(),
                                         new System.Drawing.Point(cellRect.X - 1, cellRect.Y),
                                         new System.Drawing.Point(cellRect.X - 1, cellRect.Bottom));
                                first = false;
                            }

                            e.Handled = true;
                        }
                    }
                    // Handled is set even when no detail column is visible. Default row painting
                    // is then always skipped for Gold rows, leaving only the widened fill.
                    e.Handled = true;

                    #endregion
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Gold rows are drawn from HorizontalScrollingOffset, so a horizontal scroll sets the
        /// offset to the new value and repaints the whole grid. Vertical scrolls change nothing
        /// here.
        /// </summary>
        private void DGV_ULP_KON_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            #region MasterDetail Gold column HorizontalScrollingOffset

            if (this.DGV_ULP_KON != null)
            {
                if (e.ScrollOrientation == System.Windows.Forms.ScrollOrientation.VerticalScroll)
                    return;

                if (((Robno.EpH_eOtpremnica)this).DGV_ULP_KON.Rows.Count > 0)
                {
                    ((Robno.EpH_eOtpremnica)this).DGV_ULP_KON.HorizontalScrollingOffset = e.NewValue;
                    ((Robno.EpH_eOtpremnica)this).DGV_ULP_KON.Refresh();
                }
            }

            #endregion
        }

        private void DGV_ULP_KON_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (((Robno.EpH_eOtpremnica)this).DGV_ULP_KON.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kULP_KMD_Podatak.Name)
                {
                    System.Windows.Forms.DataGridViewCell cell = ((Robno.EpH_eOtpremnica)this).DGV_ULP_KON.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // The full text opens in a dialog only when its measured width exceeds the
                    // column width. Text that fits opens nothing.
                    if (System.Windows.Forms.TextRenderer.MeasureText(cell.Value.ToString(), cell.InheritedStyle.Font).Width > cell.OwningColumn.Width)
                    {
                        using (evveVel.EpH_DataGridViewToolTipForm tp = new evveVel.EpH_DataGridViewToolTipForm(cell))
                        {
                            tp.ShowDialog(this);
                        }
                    }
                }
            }
        }

        private void DGV_ULP_KON_CellFormatting(object sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
        {
            if (((Robno.EpH_eOtpremnica)this).DGV_ULP_KON.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kULP_KMD_NazivZaglavljaPodatka.Name)
            {
            }
        }

        /// <summary>
        /// Rows whose type value is below 2 get the group-header look. The type column is found by
        /// its data property name. The style is only ever set, never reset, so it stays on that row
        /// object. Any failure is ignored.
        /// </summary>
        private void DGV_ULP_KON_RowPostPaint(object sender, System.Windows.Forms.DataGridViewRowPostPaintEventArgs e)
        {
            try
            {
                System.Windows.Forms.DataGridView dgv = null;

                if (sender is System.Windows.Forms.DataGridView)
                {
                    dgv = sender as System.Windows.Forms.DataGridView;
                }

                if (dgv != null)
                {
                    int stringIndex = dgv.EpH_GetColumnByDataPropertyName(this.kULP_KMD_TipReda.DataPropertyName).Index;
                    if (BibliotekaKlasa.AspExt.AspToInt32(dgv.Rows[e.RowIndex].Cells[stringIndex].Value) < 2)
                    {
                        dgv.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Windows.Forms.ControlPaint.Light(System.Drawing.Color.FromArgb(204, 199, 185));
                        dgv.Rows[e.RowIndex].DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(59, 59, 59);
                        dgv.Rows[e.RowIndex].DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Toggles the detail rows. Tag starts as false when null, so the first click sets Tag
        /// true, EXPAND false and the minus image. The second click gives Tag false, EXPAND true
        /// and the plus image. EXPAND is always the opposite of Tag.
        /// </summary>
        private void BUT_MDC_EXPAND_COLLAPSE_DGV_ULP_KON_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (this.DGV_ULP_KON == null)
                    return;

                // With no rows there is nothing to expand or collapse.
                if (this.BS_DGV_ULP_KONKRETAN.Count <= 0)
                    return;

                // The finally block hides the wait indicator again, even when a step throws.
                molimSacekajte1.Visible = true;

                if (BUT_MDC_EXPAND_COLLAPSE_DGV_ULP_KON.Tag == null)
                {
                    BUT_MDC_EXPAND_COLLAPSE_DGV_ULP_KON.Tag = false;
                }

                BUT_MDC_EXPAND_COLLAPSE_DGV_ULP_KON.Tag = !BibliotekaKlasa.AspExt.AspToBoolean(BUT_MDC_EXPAND_COLLAPSE_DGV_ULP_KON.Tag);
                MD_ULP_KON.EXPAND = !BibliotekaKlasa.AspExt.AspToBoolean(BUT_MDC_EXPAND_COLLAPSE_DGV_ULP_KON.Tag);
                BUT_MDC_EXPAND_COLLAPSE_DGV_ULP_KON.XButtonImage = BibliotekaKlasa.AspExt.AspToBoolean(BUT_MDC_EXPAND_COLLAPSE_DGV_ULP_KON.Tag) ? Robno.Properties.Resources.AspMinusRed : Robno.Properties.Resources.AspPlusRed;

                this.BUT_MDC_EXPAND_COLLAPSE_DGV_ULP_KON.Invalidate();

                OnResizeBegin(System.EventArgs.Empty);//Namerno da bi se osvezilo jer moze biti izmena u strani korisnika a nije dogadjaj dizan.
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

        private void butLOG_DGV_ULP_KON_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Paints the article grid. The header uses the grid's multi-header list. Body cells are
        /// coloured by column.
        /// </summary>
        private void DGV_ULP_KON_ART_1_CellPainting(object sender, System.Windows.Forms.DataGridViewCellPaintingEventArgs e)
        {
            System.Windows.Forms.DataGridView _DGV = (sender as System.Windows.Forms.DataGridView);

            // Same current-row selection as in the master grid handler: the painted row, or row 0
            // for a header cell.
            if (_DGV.CurrentRow == null)
            {
                if (_DGV.Rows.Count > 0)
                    try
                    {
                        _DGV.EpH_SetSpecificRow((e.RowIndex < 0 ? 0 : e.RowIndex), e.ColumnIndex);
                    }
                    catch
                    {
                        return;
                    }
            }

            if (e.RowIndex < 0)
            {
                _DGV.EpH_CustomPaintColumnHeaderDark(e, MHL_ULP_KON_ART_1);
            }
            else
            {

                #region Cell Painting Rows based on VrstaDok Cell

                if (_DGV.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kULP_ART_naziv_artikla.Name ||
                    _DGV.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kULP_ART_tipPakovanja.Name ||
                    _DGV.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kULP_ART_akciznaKategorija.Name
                    )
                {
                    // These columns carry a tooltip marker. Double-clicking one shows its full
                    // text when it does not fit.
                    _DGV.EpH_CustomPaintCellToolTipMark(e, System.Drawing.Color.Crimson);
                }

                else if (_DGV.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kULP_ART_pristigla_kolicina.Name ||
                         _DGV.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kULP_ART_primljeno.Name)
                {
                    _DGV.EpH_TextBoxCellPaintingColored(e, _DGV.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name, System.Windows.Forms.ControlPaint.Light(System.Drawing.Color.FromArgb(132, 169, 140)));
                }
                else if (_DGV.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kULP_ART_kolicina.Name)
                {
                    _DGV.EpH_TextBoxCellPaintingColored(e, _DGV.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name, System.Windows.Forms.ControlPaint.Light(System.Drawing.Color.FromArgb(254, 228, 64)));
                }
                else if (_DGV.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kULP_ART_vraceno.Name)
                {
                    _DGV.EpH_TextBoxCellPaintingColored(e, _DGV.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name, System.Drawing.ColorTranslator.FromHtml("#F48FB1"));
                }

                #endregion
            }
        }

        private void DGV_ULP_KON_ART_1_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            System.Windows.Forms.DataGridView _DGV = (sender as System.Windows.Forms.DataGridView);

            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                #region Tool - Mark - Opis Artikla

                if (_DGV.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kULP_ART_naziv_artikla.Name ||
                    _DGV.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kULP_ART_tipPakovanja.Name ||
                    _DGV.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kULP_ART_akciznaKategorija.Name)
                {
                    System.Windows.Forms.DataGridViewCell cell = _DGV.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    if (System.Windows.Forms.TextRenderer.MeasureText(cell.Value.ToString(), cell.InheritedStyle.Font).Width > cell.OwningColumn.Width)
                    {
                        using (evveVel.EpH_DataGridViewToolTipForm tp = new evveVel.EpH_DataGridViewToolTipForm(cell))
                        {
                            tp.ShowDialog(this);
                        }
                    }
                }

                #endregion

            }
        }

        /// <summary>
        /// A click arriving within the system double-click time of the last accepted click is
        /// ignored, so a double-click does not run this handler twice. With a 500 ms time, clicks
        /// at 0, 300 and 700 ms are accepted, ignored and accepted. Header clicks and a failed
        /// selection return before lastClickTime is updated.
        /// </summary>
        private void DGV_ULP_KON_ART_1_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            System.Diagnostics.Debug.WriteLine("CellClick - " );
            var current = System.DateTime.Now;

            TimeSpan sinceLastClick = current - lastClickTime;

            if (sinceLastClick.TotalMilliseconds < System.Windows.Forms.SystemInformation.DoubleClickTime)
            {
                return;
            }

            if (e.RowIndex < 0)
                return;

            try
            {
                if (((Robno.EpH_eOtpremnica)this).DGV_ULP_KON_ART_1.CurrentRow == null)
                {
                    if (((Robno.EpH_eOtpremnica)this).DGV_ULP_KON_ART_1.Rows.Count > 0)
                        try
                        {
                            ((Robno.EpH_eOtpremnica)this).DGV_ULP_KON_ART_1.EpH_SetSpecificRow((e.RowIndex < 0 ? 0 : e.RowIndex), e.ColumnIndex);
                        }
                        catch
                        {
                            return;
                        }
                }
            }
            catch
            {
            }
            lastClickTime = current;
        }

        /// <summary>
        /// Rebuilt from the current row on every read, with no caching.
        /// </summary>
        private EpH_SEOP_Dokument CURRENT_ULO
        {
            get
            {
                return Get_CURRENT_ULO();
            }
        }
        /// <summary>
        /// Returns a default document, never null, when there is no current row or any cell read
        /// fails: a null value, or a GUID text that does not parse. The object initializer assigns
        /// rootULO only after every property is set, so a failure never leaves a half-filled
        /// document.
        /// </summary>
        private EpH_SEOP_Dokument Get_CURRENT_ULO()
        {
            EpH_SEOP_Dokument rootULO = new EpH_SEOP_Dokument();

            try
            {
                if (((Robno.EpH_eOtpremnica)this).DGV_ULO.CurrentRow != null)
                {
                    // The subtitle joins lexeme 2843 with the document number, then lexeme 20477 :
                    // [sender code] sender name, then lexeme 10104 : [unit code] unit name. A
                    // blank GUID cell gives Guid.Empty.
                    rootULO = new EpH_SEOP_Dokument()
                    {
                        Fk_Dokument = BibliotekaKlasa.AspExt.AspToInt64(((Robno.EpH_eOtpremnica)this).DGV_ULO.CurrentRow.Cells[kULO_FK_Dokument.Name].Value),
                        FK_Status = BibliotekaKlasa.AspExt.AspToInt32(((Robno.EpH_eOtpremnica)this).DGV_ULO.CurrentRow.Cells[kULO_FK_Status.Name].Value),
                        Naziv_Status = ((Robno.EpH_eOtpremnica)this).DGV_ULO.CurrentRow.Cells[kULO_Naziv_Status.Name].Value.ToString(),
                        StatusIdExt = ((Robno.EpH_eOtpremnica)this).DGV_ULO.CurrentRow.Cells[kULO_StatusIdExt.Name].Value.ToString(),
                        ExternalID = ((Robno.EpH_eOtpremnica)this).DGV_ULO.CurrentRow.Cells[kULO_ExternalID.Name].Value.ToString(),
                        fk_header = BibliotekaKlasa.AspExt.AspToInt64(((Robno.EpH_eOtpremnica)this).DGV_ULO.CurrentRow.Cells[kULO_FK_Header.Name].Value),
                        GuidDokumenta = BibliotekaKlasa.EpExtendedMethodes.EpH_IsNullOrWhiteSpace(((Robno.EpH_eOtpremnica)this).DGV_ULO.CurrentRow.Cells[kULO_GuidDokumenta.Name].Value.ToString())
                                ? System.Guid.Empty
                                : new System.Guid(((Robno.EpH_eOtpremnica)this).DGV_ULO.CurrentRow.Cells[kULO_GuidDokumenta.Name].Value.ToString()),
                        BrojPriloga = BibliotekaKlasa.AspExt.AspToInt32(((Robno.EpH_eOtpremnica)this).DGV_ULO.CurrentRow.Cells[kULO_BrojPriloga.Name].Value),

                        PODNASLOV_DOKUMENT_TEXT = GetTextLekseme(2843) + " "
                                                        + ((Robno.EpH_eOtpremnica)this).DGV_ULO.CurrentRow.Cells[kULO_BrojDokumenta.Name].Value.ToString()
                                                        + " "
                                                        + GetTextLekseme(20477) + " : ["
                                                        + ((Robno.EpH_eOtpremnica)this).DGV_ULO.CurrentRow.Cells[kULO_Sifra_Posiljalac.Name].Value.ToString()
                                                        + "] "
                                                        + ((Robno.EpH_eOtpremnica)this).DGV_ULO.CurrentRow.Cells[kULO_Naziv_Posiljalac.Name].Value.ToString()
                                                        + " "
                                                        + GetTextLekseme(10104) + " : ["
                                                        + ((Robno.EpH_eOtpremnica)this).DGV_ULO.CurrentRow.Cells[kULO_Sifra_OJ_Prijem.Name].Value.ToString()
                                                        + "] "
                                                        + ((Robno.EpH_eOtpremnica)this).DGV_ULO.CurrentRow.Cells[kULO_Naziv_OJ_Prijem.Name].Value.ToString(),
                        VSL_BROJ_TEXT = GetTextLekseme(2843) + " "
                                                        + ((Robno.EpH_eOtpremnica)this).DGV_ULO.CurrentRow.Cells[kULO_BrojDokumenta.Name].Value.ToString(),

                        POSILJALAC_TEXT = GetTextLekseme(20477) + " : ["
                                                + ((Robno.EpH_eOtpremnica)this).DGV_ULO.CurrentRow.Cells[kULO_Sifra_Posiljalac.Name].Value.ToString()
                                                + "] "
                                                + ((Robno.EpH_eOtpremnica)this).DGV_ULO.CurrentRow.Cells[kULO_Naziv_Posiljalac.Name].Value.ToString(),

                        PRIMALAC_TEXT = GetTextLekseme(10104) + " : ["
                                                + ((Robno.EpH_eOtpremnica)this).DGV_ULO.CurrentRow.Cells[kULO_Sifra_OJ_Prijem.Name].Value.ToString()
                                                + "] "
                                                + ((Robno.EpH_eOtpremnica)this).DGV_ULO.CurrentRow.Cells[kULO_Naziv_OJ_Prijem.Name].Value.ToString(),
                    };
                }
            }
            catch
            {
            }

            return rootULO;
        }

        /// <summary>
        /// Returns the table named by DataMember in the DataSet behind the binding source. A null
        /// DataSource, or a source that is not a DataSet, gives a new empty table. If DataMember
        /// names no table in the set, the indexer returns null. The two properties below follow the
        /// same rules.
        /// </summary>
        private System.Data.DataTable DTM_ULO_DOK
        {
            get
            {
                try
                {
                    return ((Robno.EpH_eOtpremnica)this).BS_DGV_ULO.DataSource != null ? (((System.Data.DataSet)((Robno.EpH_eOtpremnica)this).BS_DGV_ULO.DataSource)).Tables[((Robno.EpH_eOtpremnica)this).BS_DGV_ULO.DataMember] : new System.Data.DataTable();
                }
                catch
                {
                    return new System.Data.DataTable();
                }
            }
        }
        private System.Data.DataTable DTM_ULO_DOK_DET_0
        {
            get
            {
                try
                {
                    return ((Robno.EpH_eOtpremnica)this).BS_DGV_ULO_KONKRETAN.DataSource != null ? (((System.Data.DataSet)((Robno.EpH_eOtpremnica)this).BS_DGV_ULO_KONKRETAN.DataSource)).Tables[((Robno.EpH_eOtpremnica)this).BS_DGV_ULO_KONKRETAN.DataMember] : new System.Data.DataTable();
                }
                catch
                {
                    return new System.Data.DataTable();
                }
            }
        }
        private System.Data.DataTable DTM_ULO_ART_DET_1
        {
            get
            {
                try
                {
                    return ((Robno.EpH_eOtpremnica)this).BS_DGV_ULO_ART.DataSource != null ? (((System.Data.DataSet)((Robno.EpH_eOtpremnica)this).BS_DGV_ULO_ART.DataSource)).Tables[((Robno.EpH_eOtpremnica)this).BS_DGV_ULO_ART.DataMember] : new System.Data.DataTable();
                }
                catch
                {
                    return new System.Data.DataTable();
                }
            }
        }

        /// <summary>
        /// Resets the connection id to 0 and queries only at runtime, so the designer never touches
        /// the database. Only a positive result is kept; a null, zero or negative result, or a
        /// failing query, leaves 0.
        /// </summary>
        private void Get_CURRENT_EDI_OPERACIJA_ID_konekcije()
        {
            CURRENT_EDI_OPERACIJA_ID_konekcije = 0;
            if (System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Runtime)
            {
                CURRENT_EDI_OPERACIJA_ID_konekcije = 0;
                int OperacijaId = 9233;
                object OperacijaID_rezultat = null;

                try
                {
                    string izvrsni = "SELECT [Hubie].[dbo].[fn_VratiEDIKonekcijaID](" + (Europos.Init.AktivnoPreduzece.Sifra.ToString() + "," + OperacijaId.ToString()) + ")";
                    OperacijaID_rezultat = EpControls.Data.epDataObjects.VratiPodatakExecuteText(izvrsni);
                    if (OperacijaID_rezultat != null)
                    {
                        if (BibliotekaKlasa.AspExt.AspToInt32(OperacijaID_rezultat) > 0)
                            CURRENT_EDI_OPERACIJA_ID_konekcije = BibliotekaKlasa.AspExt.AspToInt32(OperacijaID_rezultat);
                    }
                }
                catch
                {

                }
            }
        }
    }
}
