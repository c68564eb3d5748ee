using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace BibliotekaKlasa
{
    /// <summary>
    /// Extension methods of the program's grids: column formats, columns set all at once, rows
    /// picked and ticked, keyboard navigation and validation while editing, the custom painting of
    /// headers and cells, and the tables behind binding sources.
    /// </summary>
    public static class EpH_DatagridViewExtensions
    {
        #region Formati kolona
        /// <summary>
        /// Numbers with the given number of decimals, right aligned.
        /// </summary>
        public static void EpH_CellStyleNumeric(this DataGridViewCellStyle cs, int decimala)
        {
            cs.Format = "N" + decimala;
            cs.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// Numbers in the given format, right aligned.
        /// </summary>
        public static void EpH_CellStyleNumeric(this DataGridViewCellStyle cs, string format)
        {
            cs.Format = format;
            cs.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        public static void EpH_CellStyleInt(this DataGridViewCellStyle cs)
        {
            cs.Format = "N0";
            cs.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        public static void EpH_CellStyleDate(this DataGridViewCellStyle cs, string format)
        {
            cs.Format = format;
            cs.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        public static void EpH_CellStyleDateTime(this DataGridViewCellStyle cs, string format)
        {
            cs.Format = format;
            cs.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// A time of day (hours and minutes).
        /// </summary>
        public static void EpH_CellStyleDayTime(this DataGridViewCellStyle cs)
        {
            cs.Format = "HH:mm";
            cs.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// A time kept as a number hhmm, shown as hh:mm (830 shows as 08:30).
        /// </summary>
        public static void EpH_CellStyleIntToTime(this DataGridViewCellStyle cs)
        {
            cs.Format = "00:00";
            cs.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }
        #endregion

        #region Kolone
        public static void EpH_DGV_SetAllColumnsResizable(this DataGridView dgv, DataGridViewTriState resizable)
        {
            foreach (DataGridViewColumn k in dgv.Columns) k.Resizable = resizable;
        }

        public static void EpH_DGV_SetAllColumnsSortMode(this DataGridView dgv, DataGridViewColumnSortMode sortMode)
        {
            foreach (DataGridViewColumn k in dgv.Columns) k.SortMode = sortMode;
        }

        public static void EpH_DGV_SetAllColumnsVisible(this DataGridView dgv, bool visible)
        {
            foreach (DataGridViewColumn k in dgv.Columns) k.Visible = visible;
        }

        public static void EpH_DGV_SetAllColumnsReadOnly(this DataGridView dgv, bool readOnly)
        {
            foreach (DataGridViewColumn k in dgv.Columns) k.ReadOnly = readOnly;
        }

        /// <summary>
        /// The first column bound to the given data property, its name read without regard to
        /// case as a data table reads it; null when there is none.
        /// </summary>
        public static DataGridViewColumn EpH_GetColumnByDataPropertyName(this DataGridView dgv, string dataPropertyName)
        {
            return dgv.Columns.Cast<DataGridViewColumn>().FirstOrDefault(k => string.Equals(k.DataPropertyName, dataPropertyName, StringComparison.OrdinalIgnoreCase));
        }

        public static void EpH_DGV_DoubleBuffered(this DataGridView dgv, bool ukljuci)
        {
            typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(dgv, ukljuci, null);
        }

        /// <summary>
        /// A click on the collapse/expand box of a column header hides the other columns of the
        /// header's range, or shows them again.
        /// </summary>
        public static void EpH_DGV_ColumnCollapseExpandBoxMouseClick(this DataGridView dgv, DataGridViewCellMouseEventArgs e)
        {
            IEpDGV_TextBoxColumnHeader zaglavlje = dgv.Columns[e.ColumnIndex] as IEpDGV_TextBoxColumnHeader;
            if (zaglavlje == null || !zaglavlje.CollapseExpandBox) return;
            zaglavlje.XCollapsed = !zaglavlje.XCollapsed;
            for (int i = zaglavlje.XPrvaKolona; i <= zaglavlje.XPoslednjaKolona && i < dgv.Columns.Count; i++)
            {
                if (i != e.ColumnIndex) dgv.Columns[i].Visible = !zaglavlje.XCollapsed;
            }
            dgv.Invalidate();
        }
        #endregion

        #region Redovi
        /// <summary>
        /// Makes the cell in the given row and column the current one and selects its row.
        /// </summary>
        public static void EpH_SetSpecificRow(this DataGridView dgv, int row, int col)
        {
            dgv.CurrentCell = dgv.Rows[row].Cells[col];
            dgv.Rows[row].Selected = true;
        }

        /// <summary>
        /// Makes the first row whose cell in the named column equals vrednost (or, with deoTeksta,
        /// contains it) the current one. Returns false when no row matches.
        /// </summary>
        public static bool EpH_Lociraj(this DataGridView dgv, string vrednost, string nazivKolone, bool deoTeksta)
        {
            foreach (DataGridViewRow red in dgv.Rows)
            {
                string tekst = Convert.ToString(red.Cells[nazivKolone].Value);
                if (deoTeksta ? tekst.IndexOf(vrednost, StringComparison.CurrentCultureIgnoreCase) >= 0 : tekst == vrednost)
                {
                    DataGridViewColumn kolona = dgv.Columns[nazivKolone].Visible ? dgv.Columns[nazivKolone] : dgv.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
                    dgv.EpH_SetSpecificRow(red.Index, kolona.Index);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The value of the data property in the current row; null when there is no current row.
        /// </summary>
        public static object EpH_CurrentRowField(this DataGridView dgv, string dataPropertyName)
        {
            DataRowView red = dgv.CurrentRow != null ? dgv.CurrentRow.DataBoundItem as DataRowView : null;
            return red != null ? red[dataPropertyName] : null;
        }

        /// <summary>
        /// Flips the tick column of the row and commits it to the row's data.
        /// </summary>
        public static void EpH_ToggleCurrent(this DataGridView dgv, int red, string oznakaDataProperty, string idDataProperty)
        {
            DataRowView drv = dgv.Rows[red].DataBoundItem as DataRowView;
            if (drv == null) return;
            drv[oznakaDataProperty] = !drv[oznakaDataProperty].AspToBoolean();
            drv.EndEdit();
            dgv.InvalidateRow(red);
        }

        /// <summary>
        /// Ticks the tick column in every row the grid shows.
        /// </summary>
        public static void EpH_SelectAll(this DataGridView dgv, string oznakaDataProperty)
        {
            Oznaci(dgv, oznakaDataProperty, true);
        }

        public static void EpH_UnselectAll(this DataGridView dgv, string oznakaDataProperty)
        {
            Oznaci(dgv, oznakaDataProperty, false);
        }

        private static void Oznaci(DataGridView dgv, string oznakaDataProperty, bool vrednost)
        {
            dgv.EndEdit();
            foreach (DataGridViewRow red in dgv.Rows)
            {
                DataRowView drv = red.DataBoundItem as DataRowView;
                if (drv == null) continue;
                drv[oznakaDataProperty] = vrednost;
                drv.EndEdit();
            }
            dgv.Invalidate();
        }

        /// <summary>
        /// A right click makes the clicked cell the current one, so a context menu works on it.
        /// </summary>
        public static void EpH_CellMouseDown(this DataGridView dgv, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0 && dgv.Columns[e.ColumnIndex].Visible)
            {
                dgv.CurrentCell = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        /// <summary>
        /// Runs akcija and then puts back the current cell and the scroll position the grid had
        /// before.
        /// </summary>
        public static void EpH_DGV_PreserveGridState(this DataGridView dgv, Action akcija)
        {
            int red = dgv.CurrentCell != null ? dgv.CurrentCell.RowIndex : -1;
            int kolona = dgv.CurrentCell != null ? dgv.CurrentCell.ColumnIndex : -1;
            int prviRed = dgv.FirstDisplayedScrollingRowIndex;
            int horizontalno = dgv.HorizontalScrollingOffset;

            akcija();

            if (red >= 0 && red < dgv.Rows.Count && kolona >= 0 && dgv.Rows[red].Visible && dgv.Columns[kolona].Visible)
            {
                dgv.CurrentCell = dgv.Rows[red].Cells[kolona];
            }
            if (prviRed >= 0 && prviRed < dgv.Rows.Count && dgv.Rows[prviRed].Visible)
            {
                dgv.FirstDisplayedScrollingRowIndex = prviRed;
            }
            dgv.HorizontalScrollingOffset = horizontalno;
        }

        /// <summary>
        /// Tells everything bound to the grid's data that the rows it shows have changed.
        /// </summary>
        public static void EpH_TriggerRowFilterChanged(this DataGridView dgv)
        {
            if (dgv.DataSource == null) return;
            CurrencyManager cm = dgv.BindingContext[dgv.DataSource, dgv.DataMember] as CurrencyManager;
            if (cm != null) cm.Refresh();
        }

        /// <summary>
        /// The view of the rows the grid shows; null when its source is not a table.
        /// </summary>
        public static DataView EpH_GetGridView(this DataGridView dgv)
        {
            object izvor = dgv.DataSource;
            BindingSource bs = izvor as BindingSource;
            if (bs != null) return bs.List as DataView;
            if (izvor is DataView) return (DataView)izvor;
            if (izvor is DataTable) return ((DataTable)izvor).DefaultView;
            if (izvor is DataSet && dgv.DataMember.Length > 0) return ((DataSet)izvor).Tables[dgv.DataMember].DefaultView;
            return null;
        }
        #endregion

        #region Unos
        /// <summary>
        /// Enter and Tab check the current cell with validacija and move to the next column of the
        /// range prvaKolona..poslednjaKolona, then to the range's first column in the next row.
        /// A cell that fails the check keeps the focus.
        /// </summary>
        public static void EpH_DGV_EnterTabNavigation(this DataGridView dgv, KeyEventArgs e, int prvaKolona, int poslednjaKolona, Func<DataGridView, DataGridViewCell, bool> validacija)
        {
            if (e.KeyData != Keys.Return && e.KeyData != Keys.Tab) return;
            if (dgv.CurrentCell == null) return;

            DataGridViewCell celija = dgv.CurrentCell;
            if (celija.ColumnIndex >= prvaKolona && celija.ColumnIndex <= poslednjaKolona && validacija != null && !validacija(dgv, celija))
            {
                e.SuppressKeyPress = true;
                return;
            }

            int red = celija.RowIndex;
            int kolona = celija.ColumnIndex;
            do
            {
                kolona++;
                if (kolona > poslednjaKolona || kolona < prvaKolona)
                {
                    kolona = prvaKolona;
                    red++;
                }
                if (red >= dgv.Rows.Count) return;
            }
            while (!dgv.Columns[kolona].Visible || dgv.Rows[red].Cells[kolona].ReadOnly);

            e.SuppressKeyPress = true;
            dgv.EndEdit();
            dgv.CurrentCell = dgv.Rows[red].Cells[kolona];
        }

        /// <summary>
        /// Checks only the given cell (not its row) with validacija; false keeps the cell as it is.
        /// </summary>
        public static bool EpH_DGV_ValidateCellOnly(this DataGridView dgv, DataGridViewCell celija, BindingSource bs, Func<DataGridViewCell, BindingSource, bool> validacija)
        {
            bool ispravno = validacija(celija, bs);
            celija.ErrorText = string.Empty;
            return ispravno;
        }
        #endregion

        #region Master-detail
        /// <summary>
        /// What a master-detail grid is made of: the detail columns with their colours, the
        /// technical columns that tell the rows apart, and the columns that are summed.
        /// </summary>
        public class EpH_MasterDetailInitializeEventArgs : EventArgs
        {
            public EpH_MasterDetailInitializeEventArgs(EpMasterDetailDGVColumnDataList detailKolone, DataGridViewColumn hasDetailsColumn, DataGridViewColumn isExpandedColumn,
                DataGridViewColumn tipRedaColumn, DataGridViewColumn mainFilterColumn, DataGridViewColumn idMainFilterColumn, List<string> aggregateColumns)
            {
                XMASTER_DETAIL_COLUMNS_LIST = detailKolone;
                XHasDetailsColumn = hasDetailsColumn;
                XIsExpandedColumn = isExpandedColumn;
                XTipRedaColumn = tipRedaColumn;
                XMAIN_FILTER_COLUMN = mainFilterColumn;
                XID_MAIN_FILTER_COLUMN = idMainFilterColumn;
                XAGGREGATE_COLUMNS_LIST = aggregateColumns;
            }

            public EpMasterDetailDGVColumnDataList XMASTER_DETAIL_COLUMNS_LIST { get; private set; }
            public DataGridViewColumn XHasDetailsColumn { get; private set; }
            public DataGridViewColumn XIsExpandedColumn { get; private set; }
            public DataGridViewColumn XTipRedaColumn { get; private set; }
            public DataGridViewColumn XMAIN_FILTER_COLUMN { get; private set; }
            public DataGridViewColumn XID_MAIN_FILTER_COLUMN { get; private set; }
            public List<string> XAGGREGATE_COLUMNS_LIST { get; private set; }
        }

        /// <summary>
        /// Sets the grid up as a master-detail grid: the technical columns are hidden (the
        /// has-details column stays, it holds a group's expand box) and the detail columns get
        /// their colours.
        /// </summary>
        public static void EpH_MasterDetailInitialize(this DataGridView dgv, EpH_MasterDetailInitializeEventArgs e)
        {
            foreach (DataGridViewColumn k in new[] { e.XIsExpandedColumn, e.XTipRedaColumn, e.XMAIN_FILTER_COLUMN, e.XID_MAIN_FILTER_COLUMN })
            {
                if (k != null) k.Visible = false;
            }
            foreach (EpMasterDetailDGVColumnData d in e.XMASTER_DETAIL_COLUMNS_LIST)
            {
                if (d.XDetailColumn != null) d.XDetailColumn.DefaultCellStyle.BackColor = d.XDetailColumnColor;
            }
        }
        #endregion

        #region Binding source
        /// <summary>
        /// The table behind the binding source; null when its list is not a table's view.
        /// </summary>
        public static DataTable EpH_GetDataTableFromBindingSource(this BindingSource bs)
        {
            DataView dv = bs.List as DataView;
            return dv != null ? dv.Table : null;
        }

        /// <summary>
        /// Adds to dt one row for every row of the binding source, copying the mapped columns.
        /// </summary>
        public static void EpH_MapAllRowsFromBindingSource(this BindingSource bs, DataTable dt, List<EpH_TableColumnMapping> mapiranja)
        {
            foreach (DataRowView izvor in bs.List.OfType<DataRowView>())
            {
                DataRow red = dt.NewRow();
                foreach (EpH_TableColumnMapping m in mapiranja)
                {
                    object v = izvor[m.IzvornaKolona];
                    red[m.CiljnaKolona] = m.PraznoKaoNull && Convert.ToString(v).Trim().Length == 0 ? DBNull.Value : v;
                }
                dt.Rows.Add(red);
            }
        }
        #endregion

        #region Iscrtavanje
        /// <summary>
        /// A column header in three bands of the given colours (top, middle, bottom) with its text.
        /// </summary>
        public static void EpH_CustomPaintColumnHeader(this DataGridView dgv, DataGridViewCellPaintingEventArgs e, Color[] boje)
        {
            if (e.RowIndex != -1) return;
            Rectangle r = e.CellBounds;
            using (LinearGradientBrush b = new LinearGradientBrush(r, boje[0], boje[boje.Length - 1], LinearGradientMode.Vertical))
            {
                ColorBlend blend = new ColorBlend(boje.Length);
                blend.Colors = boje;
                blend.Positions = Enumerable.Range(0, boje.Length).Select(i => (float)i / (boje.Length - 1)).ToArray();
                b.InterpolationColors = blend;
                e.Graphics.FillRectangle(b, r);
            }
            e.Paint(r, DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentForeground);
            e.Handled = true;
        }

        /// <summary>
        /// A dark column header; with a multi-row header the upper rows show the captions of the
        /// column groups.
        /// </summary>
        public static void EpH_CustomPaintColumnHeaderDark(this DataGridView dgv, DataGridViewCellPaintingEventArgs e, EpH_DGV_MultiHeaderList zaglavlja)
        {
            if (zaglavlja != null && zaglavlja.Count > 0)
            {
                dgv.EpH_CustomPaintColumnMultiHeaderDark(e, zaglavlja);
                return;
            }
            if (e.RowIndex != -1) return;
            TamnoZaglavlje(e, e.CellBounds, e.ColumnIndex >= 0 ? dgv.Columns[e.ColumnIndex].HeaderText : string.Empty);
            e.Handled = true;
        }

        /// <summary>
        /// A dark multi-row column header: the column's own text in the bottom row, and in the rows
        /// above, the caption of the group of columns the column belongs to, over the whole group.
        /// </summary>
        public static void EpH_CustomPaintColumnMultiHeaderDark(this DataGridView dgv, DataGridViewCellPaintingEventArgs e, EpH_DGV_MultiHeaderList zaglavlja)
        {
            if (e.RowIndex != -1) return;
            Rectangle r = e.CellBounds;
            if (e.ColumnIndex < 0)
            {
                TamnoZaglavlje(e, r, string.Empty);
                e.Handled = true;
                return;
            }
            int brojRedova = Math.Max(1, zaglavlja.EpH_DGV_HeaderRowsCount);
            int visina = r.Height / brojRedova;
            Rectangle donji = new Rectangle(r.X, r.Bottom - visina, r.Width, visina);
            TamnoZaglavlje(e, new Rectangle(r.X, r.Y, r.Width, r.Height - visina), string.Empty);
            TamnoZaglavlje(e, donji, dgv.Columns[e.ColumnIndex].HeaderText);

            IEpDGV_TextBoxColumnHeader grupa = zaglavlja.ZaglavljeKolone(e.ColumnIndex);
            if (grupa != null)
            {
                Rectangle prva = dgv.GetCellDisplayRectangle(grupa.XPrvaKolona, -1, false);
                Rectangle poslednja = dgv.GetCellDisplayRectangle(grupa.XPoslednjaKolona, -1, false);
                int levo = prva.Width > 0 ? prva.X : r.X;
                int desno = poslednja.Width > 0 ? poslednja.Right : r.Right;
                for (int nivo = 0; nivo < brojRedova - 1 && nivo < grupa.XHeaderTexts.Length; nivo++)
                {
                    Rectangle grupni = new Rectangle(levo, r.Y + nivo * visina, desno - levo, visina);
                    e.Graphics.SetClip(r);
                    TamnoZaglavlje(e, grupni, grupa.XHeaderTexts[nivo], grupa.XHeaderColor);
                    e.Graphics.ResetClip();
                }
                if (grupa.CollapseExpandBox && ((DataGridViewColumn)grupa).Index == e.ColumnIndex)
                {
                    Rectangle kutija = new Rectangle(r.X + 4, r.Y + 4, 9, 9);
                    e.Graphics.FillRectangle(Brushes.White, kutija);
                    e.Graphics.DrawRectangle(Pens.Gray, kutija);
                    e.Graphics.DrawLine(Pens.Black, kutija.X + 2, kutija.Y + 4, kutija.Right - 2, kutija.Y + 4);
                    if (grupa.XCollapsed) e.Graphics.DrawLine(Pens.Black, kutija.X + 4, kutija.Y + 2, kutija.X + 4, kutija.Bottom - 2);
                }
            }
            e.Handled = true;
        }

        private static void TamnoZaglavlje(DataGridViewCellPaintingEventArgs e, Rectangle r, string tekst)
        {
            TamnoZaglavlje(e, r, tekst, Color.FromArgb(64, 64, 64));
        }

        private static void TamnoZaglavlje(DataGridViewCellPaintingEventArgs e, Rectangle r, string tekst, Color boja)
        {
            using (SolidBrush b = new SolidBrush(boja))
            {
                e.Graphics.FillRectangle(b, r);
            }
            e.Graphics.DrawRectangle(Pens.Gray, r.X, r.Y, r.Width - 1, r.Height - 1);
            TextRenderer.DrawText(e.Graphics, tekst, e.CellStyle.Font, r, Color.White,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis);
        }

        /// <summary>
        /// The row header of a row in the given colour.
        /// </summary>
        public static void EpH_CustomPaintRowHeaderColumn(this DataGridView dgv, DataGridViewCellPaintingEventArgs e, Color boja)
        {
            if (e.ColumnIndex != -1 || e.RowIndex < 0) return;
            using (SolidBrush b = new SolidBrush(boja))
            {
                e.Graphics.FillRectangle(b, e.CellBounds);
            }
            e.Paint(e.CellBounds, DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentForeground);
            e.Handled = true;
        }

        /// <summary>
        /// A small triangle in the top right corner of a cell that has a tool tip.
        /// </summary>
        public static void EpH_CustomPaintCellToolTipMark(this DataGridView dgv, DataGridViewCellPaintingEventArgs e, Color boja)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            if (string.IsNullOrEmpty(dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText)) return;
            e.Paint(e.CellBounds, DataGridViewPaintParts.All);
            Rectangle r = e.CellBounds;
            Point[] trougao = { new Point(r.Right - 7, r.Y + 1), new Point(r.Right - 1, r.Y + 1), new Point(r.Right - 1, r.Y + 7) };
            using (SolidBrush b = new SolidBrush(boja))
            {
                e.Graphics.FillPolygon(b, trougao);
            }
            e.Handled = true;
        }

        /// <summary>
        /// The cells of the named column on the given background.
        /// </summary>
        public static void EpH_TextBoxCellPaintingColored(this DataGridView dgv, DataGridViewCellPaintingEventArgs e, string nazivKolone, Color pozadina)
        {
            dgv.EpH_CellPaintingCustomColor(e, nazivKolone, pozadina, e.CellStyle.ForeColor);
        }

        /// <summary>
        /// As above; with okvir the cell is framed in a darker shade of its background.
        /// </summary>
        public static void EpH_TextBoxCellPaintingColored(this DataGridView dgv, DataGridViewCellPaintingEventArgs e, string nazivKolone, Color pozadina, bool okvir)
        {
            if (!JeKolona(dgv, e, nazivKolone)) return;
            dgv.EpH_TextBoxCellPaintingColored(e, nazivKolone, pozadina);
            if (okvir)
            {
                using (Pen p = new Pen(ControlPaint.Dark(pozadina, 0.1F)))
                {
                    e.Graphics.DrawRectangle(p, e.CellBounds.X + 1, e.CellBounds.Y + 1, e.CellBounds.Width - 3, e.CellBounds.Height - 3);
                }
            }
        }

        public static void EpH_TextBoxCellPaintingColoredWithToolTipMarker(this DataGridView dgv, DataGridViewCellPaintingEventArgs e, string nazivKolone, Color pozadina, bool marker, Color bojaMarkera)
        {
            if (!JeKolona(dgv, e, nazivKolone)) return;
            dgv.EpH_TextBoxCellPaintingColored(e, nazivKolone, pozadina);
            if (marker) dgv.EpH_CustomPaintCellToolTipMark(e, bojaMarkera);
        }

        /// <summary>
        /// The cells of the named column as a white box framed on the given background.
        /// </summary>
        public static void EpH_CellPaintingTextBox(this DataGridView dgv, DataGridViewCellPaintingEventArgs e, string nazivKolone, Color pozadina)
        {
            if (!JeKolona(dgv, e, nazivKolone)) return;
            Rectangle r = e.CellBounds;
            using (SolidBrush b = new SolidBrush(pozadina))
            {
                e.Graphics.FillRectangle(b, r);
            }
            Rectangle kutija = new Rectangle(r.X + 2, r.Y + 2, r.Width - 5, r.Height - 5);
            e.Graphics.FillRectangle(Brushes.White, kutija);
            e.Graphics.DrawRectangle(Pens.Silver, kutija);
            e.Paint(r, DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentForeground);
            e.Handled = true;
        }

        /// <summary>
        /// The cells of the named column in the given background and text colours; a selected cell
        /// keeps the selection colours.
        /// </summary>
        public static void EpH_CellPaintingCustomColor(this DataGridView dgv, DataGridViewCellPaintingEventArgs e, string nazivKolone, Color pozadina, Color tekst)
        {
            if (!JeKolona(dgv, e, nazivKolone)) return;
            if ((e.State & DataGridViewElementStates.Selected) == 0)
            {
                e.CellStyle.BackColor = pozadina;
                e.CellStyle.ForeColor = tekst;
            }
            e.Paint(e.CellBounds, DataGridViewPaintParts.All);
            e.Handled = true;
        }

        /// <summary>
        /// A status cell with a mark of the status colour at its left edge.
        /// </summary>
        public static void EpH_TextBoxCellPaintingStatusWithColorMark(this DataGridView dgv, DataGridViewCellPaintingEventArgs e, string nazivKolone, Color boja)
        {
            if (!JeKolona(dgv, e, nazivKolone)) return;
            e.Paint(e.CellBounds, DataGridViewPaintParts.All);
            using (SolidBrush b = new SolidBrush(boja))
            {
                e.Graphics.FillRectangle(b, e.CellBounds.X + 1, e.CellBounds.Y + 2, 5, e.CellBounds.Height - 5);
            }
            e.Handled = true;
        }

        /// <summary>
        /// A tick cell of the named column on the given background while it is ticked.
        /// </summary>
        public static void EpH_CheckBoxCellPaintingColored(this DataGridView dgv, DataGridViewCellPaintingEventArgs e, string nazivKolone, Color boja)
        {
            if (!JeKolona(dgv, e, nazivKolone)) return;
            if (Convert.ToString(e.Value).AspToBoolean() && (e.State & DataGridViewElementStates.Selected) == 0)
            {
                e.CellStyle.BackColor = boja;
            }
            e.Paint(e.CellBounds, DataGridViewPaintParts.All);
            e.Handled = true;
        }

        /// <summary>
        /// A tick cell of the named column shows the image while it is ticked, and nothing
        /// otherwise.
        /// </summary>
        public static void EpH_CheckBoxCellPaintingImage(this DataGridView dgv, DataGridViewCellPaintingEventArgs e, string nazivKolone, Image slika)
        {
            if (!JeKolona(dgv, e, nazivKolone)) return;
            e.Paint(e.CellBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border | DataGridViewPaintParts.SelectionBackground);
            if (Convert.ToString(e.Value).AspToBoolean() && slika != null)
            {
                int strana = Math.Min(Math.Min(slika.Width, e.CellBounds.Width - 4), e.CellBounds.Height - 4);
                e.Graphics.DrawImage(slika, e.CellBounds.X + (e.CellBounds.Width - strana) / 2, e.CellBounds.Y + (e.CellBounds.Height - strana) / 2, strana, strana);
            }
            e.Handled = true;
        }

        /// <summary>
        /// The drop-down triangle of a combo box cell, in the middle of the given button area.
        /// </summary>
        public static void EpH_ComboBoxCellDrawTriangle(Graphics g, Rectangle dugme)
        {
            int x = dugme.X + dugme.Width / 2;
            int y = dugme.Y + dugme.Height / 2;
            Point[] trougao = { new Point(x - 4, y - 2), new Point(x + 4, y - 2), new Point(x, y + 2) };
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.FillPolygon(Brushes.Black, trougao);
        }

        private static bool JeKolona(DataGridView dgv, DataGridViewCellPaintingEventArgs e, string nazivKolone)
        {
            return e.RowIndex >= 0 && e.ColumnIndex >= 0 && dgv.Columns[e.ColumnIndex].Name == nazivKolone;
        }
        #endregion
    }
}
