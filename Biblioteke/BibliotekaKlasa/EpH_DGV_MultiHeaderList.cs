using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BibliotekaKlasa
{
    /// <summary>
    /// The multi-row column header of a grid: the columns whose headers have upper rows, the number
    /// of header rows and the height of one row. The header painting and the exports read it.
    /// </summary>
    public class EpH_DGV_MultiHeaderList : List<DataGridViewColumn>
    {
        private DataGridView dgv = null;

        public EpH_DGV_MultiHeaderList() : this(1)
        {
        }

        public EpH_DGV_MultiHeaderList(int brojRedova)
        {
            EpH_DGV_HeaderRowsCount = brojRedova;
        }

        public int EpH_DGV_HeaderRowsCount { get; private set; }

        public int EpH_DGV_HeaderRowHeight { get; private set; } = 20;

        /// <summary>
        /// Takes the grid's columns that carry header rows above their own.
        /// </summary>
        public void EpH_FillHeaders(DataGridView grid)
        {
            dgv = grid;
            Clear();
            AddRange(grid.Columns.Cast<DataGridViewColumn>().Where(c => c is IEpDGV_TextBoxColumnHeader && ((IEpDGV_TextBoxColumnHeader)c).XHeaderTexts != null));
        }

        /// <summary>
        /// Sets the height of one header row; the grid's header gets room for all rows.
        /// </summary>
        public void SetDGV_HeaderRowHeight(int visina)
        {
            EpH_DGV_HeaderRowHeight = visina;
            if (dgv != null)
            {
                dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                dgv.ColumnHeadersHeight = visina * EpH_DGV_HeaderRowsCount;
            }
        }

        /// <summary>
        /// The column of this list whose upper header rows span the column with index indeks;
        /// null when none does.
        /// </summary>
        internal IEpDGV_TextBoxColumnHeader ZaglavljeKolone(int indeks)
        {
            return this.OfType<IEpDGV_TextBoxColumnHeader>().FirstOrDefault(h => h.XPrvaKolona <= indeks && indeks <= h.XPoslednjaKolona);
        }
    }
}
