using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Robno
{
    /// <summary>
    /// A list box whose items have columns (a DataRowView's fields, or an array's elements). Each
    /// column has its own width; when owner drawn, every row raises DrawSubItem once a column
    /// after DrawItem, and MeasureSubItem once a column when measured. Typing selects the first
    /// item whose text column starts with the typed letters, as MatchEntryStyle says.
    /// </summary>
    public class MultiColumnListBox : ListBox
    {
        public event DrawSubItemEventHandler DrawSubItem;
        public event MeasureSubItemEventHandler MeasureSubItem;

        private ColumnWidthList columnWidths;
        private string matchBuffer = string.Empty;
        private DateTime lastKey = DateTime.MinValue;

        public MultiColumnListBox()
        {
            columnWidths = new ColumnWidthList(this);
            MatchBufferTimeOut = 1000D;
            TextIndex = -1;
            ValueIndex = -1;
        }

        /// <summary>
        /// Number of columns shown; 0 shows every column the item has.
        /// </summary>
        public int ColumnCount { get; set; }

        /// <summary>
        /// Width of each column by index; a column given no width of its own is ColumnWidth wide,
        /// and a column of width 0 is not drawn.
        /// </summary>
        public ColumnWidthList ColumnWidths
        {
            get { return columnWidths; }
        }

        /// <summary>
        /// Milliseconds within which typed letters add up to one search text; a longer pause
        /// starts a new one.
        /// </summary>
        public double MatchBufferTimeOut { get; set; }

        public MatchEntryStyle MatchEntryStyle { get; set; }

        /// <summary>
        /// Index of the column that holds an item's text (-1: the item's own text).
        /// </summary>
        public int TextIndex { get; set; }

        /// <summary>
        /// Name of the column that holds an item's text; when set it is used before TextIndex.
        /// </summary>
        public string TextMember { get; set; }

        /// <summary>
        /// Index of the column that holds an item's value (-1: the first column).
        /// </summary>
        public int ValueIndex { get; set; }

        /// <summary>
        /// Value of the selected item (its ValueIndex column); null when nothing is selected.
        /// </summary>
        public object Value
        {
            get { return SelectedIndex < 0 ? null : GetItemAt(SelectedIndex, ValueIndex < 0 ? 0 : ValueIndex); }
        }

        /// <summary>
        /// The value in column subIndex of item index; an item with no columns is its own only
        /// column.
        /// </summary>
        public object GetItemAt(int index, int subIndex)
        {
            object item = Items[index];
            if (item is DataRowView)
                return ((DataRowView)item)[subIndex];
            if (item is IList)
                return ((IList)item)[subIndex];
            return subIndex == 0 ? item : null;
        }

        private int BrojKolona(int index)
        {
            if (ColumnCount > 0) return ColumnCount;
            if (index < 0 || index >= Items.Count) return 0;
            object item = Items[index];
            if (item is DataRowView) return ((DataRowView)item).Row.Table.Columns.Count;
            if (item is IList) return ((IList)item).Count;
            return 1;
        }

        private string TekstStavke(int index)
        {
            object item = Items[index];
            if (!string.IsNullOrEmpty(TextMember) && item is DataRowView)
                return Convert.ToString(((DataRowView)item)[TextMember]);
            if (TextIndex >= 0)
                return Convert.ToString(GetItemAt(index, TextIndex));
            return GetItemText(item);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            if (DrawSubItem == null || e.Index < 0 || e.Index >= Items.Count) return;
            int x = e.Bounds.X;
            int kolona = BrojKolona(e.Index);
            for (int i = 0; i < kolona; i++)
            {
                int sirina = ColumnWidths[i];
                if (sirina <= 0) continue;
                Rectangle bounds = new Rectangle(x, e.Bounds.Y, sirina, e.Bounds.Height);
                DrawSubItem(this, new DrawSubItemEventArgs(e.Graphics, e.Font, bounds, e.Index, i, e.State, e.ForeColor, e.BackColor));
                x += sirina;
            }
        }

        protected override void OnMeasureItem(MeasureItemEventArgs e)
        {
            base.OnMeasureItem(e);
            if (MeasureSubItem == null) return;
            int sirina = 0;
            int visina = 0;
            int kolona = BrojKolona(e.Index);
            for (int i = 0; i < kolona; i++)
            {
                MeasureSubItemEventArgs m = new MeasureSubItemEventArgs(e.Graphics, e.Index, i, ColumnWidths[i], e.ItemHeight);
                MeasureSubItem(this, m);
                sirina += m.ItemWidth;
                visina = Math.Max(visina, m.ItemHeight);
            }
            e.ItemWidth = sirina;
            e.ItemHeight = visina;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || MatchEntryStyle == MatchEntryStyle.None || char.IsControl(e.KeyChar)) return;

            DateTime sada = DateTime.Now;
            bool prvoSlovo = MatchEntryStyle == MatchEntryStyle.FirstLetterInsensitive || MatchEntryStyle == MatchEntryStyle.FirstLetterExact || MatchEntryStyle == MatchEntryStyle.FirstLetterBestMatch;
            if (prvoSlovo || (sada - lastKey).TotalMilliseconds > MatchBufferTimeOut)
                matchBuffer = string.Empty;
            lastKey = sada;
            matchBuffer += e.KeyChar;

            StringComparison poredjenje = MatchEntryStyle == MatchEntryStyle.FirstLetterExact || MatchEntryStyle == MatchEntryStyle.CompleteSensitive
                ? StringComparison.CurrentCulture : StringComparison.CurrentCultureIgnoreCase;
            for (int i = 0; i < Items.Count; i++)
            {
                if (TekstStavke(i).StartsWith(matchBuffer, poredjenje))
                {
                    SelectedIndex = i;
                    e.Handled = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Column widths by index; reading a column that has no width of its own gives the list
        /// box's ColumnWidth.
        /// </summary>
        public class ColumnWidthList
        {
            private MultiColumnListBox owner;
            private List<int?> sirine = new List<int?>();

            internal ColumnWidthList(MultiColumnListBox owner)
            {
                this.owner = owner;
            }

            public int this[int index]
            {
                get { return index < sirine.Count && sirine[index].HasValue ? sirine[index].Value : owner.ColumnWidth; }
                set
                {
                    while (sirine.Count <= index) sirine.Add(null);
                    sirine[index] = value;
                }
            }
        }
    }
}
