using System.ComponentModel;
using System.Windows.Forms;

namespace BazneKlase
{
    /// <summary>
    /// Context menu of a screen's grid. Its Items give the function items (EpH_ContextStripMenuItemBase)
    /// by position, so a screen can find a standard item by its ID and change or add next to it;
    /// DGV_OWNER_ROWS_COUNT is the number of rows of the grid the menu was last opened on, also
    /// after the menu has closed.
    /// </summary>
    public class EpH_ContextStripMenuBase : ContextMenuStrip
    {
        private readonly StavkeMenija stavke;
        private DataGridView dgvOwner = null;

        public EpH_ContextStripMenuBase(IContainer container)
            : base(container)
        {
            stavke = new StavkeMenija(this);
        }

        public new StavkeMenija Items
        {
            get { return stavke; }
        }

        /// <summary>
        /// Position of the function item whose data item has the given ID; -1 when there is none.
        /// </summary>
        public int EpH_GetContextStripMenuItemIndex(int id)
        {
            for (int i = 0; i < base.Items.Count; i++)
            {
                EpH_ContextStripMenuItemBase stavka = base.Items[i] as EpH_ContextStripMenuItemBase;
                if (stavka != null && stavka.CUSTOM_PODATAK != null && stavka.CUSTOM_PODATAK.ID == id)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Rows of the grid the menu was opened on; 0 when it was not opened on a grid.
        /// </summary>
        public int DGV_OWNER_ROWS_COUNT
        {
            get { return dgvOwner != null ? dgvOwner.Rows.Count : 0; }
        }

        protected override void OnOpening(CancelEventArgs e)
        {
            dgvOwner = SourceControl as DataGridView;
            base.OnOpening(e);
        }

        /// <summary>
        /// The menu's items: any item can be added or inserted, and by position it gives the
        /// function item there (null for a caption or separator).
        /// </summary>
        public class StavkeMenija
        {
            private readonly EpH_ContextStripMenuBase meni;

            internal StavkeMenija(EpH_ContextStripMenuBase meni)
            {
                this.meni = meni;
            }

            private ToolStripItemCollection Sve
            {
                get { return ((ContextMenuStrip)meni).Items; }
            }

            public EpH_ContextStripMenuItemBase this[int indeks]
            {
                get { return Sve[indeks] as EpH_ContextStripMenuItemBase; }
            }

            public int Add(ToolStripItem stavka)
            {
                return Sve.Add(stavka);
            }

            public void Insert(int indeks, ToolStripItem stavka)
            {
                Sve.Insert(indeks, stavka);
            }
        }
    }
}
