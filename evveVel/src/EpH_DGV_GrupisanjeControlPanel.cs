using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using evveVel.Kontrole.EpDataGridView;

namespace evveVel
{
    /// <summary>
    /// Panel with which the user groups the rows of a grid: a list of the grid's columns to group
    /// by and a box that shows or hides the rows under each group heading. The grouping itself is
    /// done by XGRC; the form names the totalled columns through EpCreateGroupingList. DGV_TOTAL,
    /// the grid of totals under the grouped grid, is kept at the grouped grid's column widths.
    /// </summary>
    public class EpH_DGV_GrupisanjeControlPanel : UserControl
    {
        private ComboBox cboKolona = new ComboBox();
        private CheckBox chkProsiri = new CheckBox();

        public EpH_DGV_GrupisanjeControlPanel()
        {
            XGRC = new EpDGV_GroupRowComponent();
            cboKolona.DropDownStyle = ComboBoxStyle.DropDownList;
            cboKolona.Dock = DockStyle.Fill;
            cboKolona.DropDown += cboKolona_DropDown;
            cboKolona.SelectionChangeCommitted += cboKolona_SelectionChangeCommitted;
            chkProsiri.Dock = DockStyle.Right;
            chkProsiri.AutoSize = true;
            chkProsiri.Checked = true;
            chkProsiri.Text = "+";
            chkProsiri.CheckedChanged += chkProsiri_CheckedChanged;
            Controls.Add(cboKolona);
            Controls.Add(chkProsiri);
            Size = new Size(250, 22);
        }

        public event EpAlternateColumnsListEventHandler EpCreateAlternateColumnsList;

        protected virtual void OnEpCreateAlternateColumnsList(EpAlternateColumnsListEventArgs e)
        {
            if (EpCreateAlternateColumnsList != null)
                EpCreateAlternateColumnsList(this, e);
        }

        public event EpGrupisanjeItemListEventHandler EpCreateGroupingList;

        protected virtual void OnEpCreateGroupingList(EpGrupisanjeItemListEventArgs e)
        {
            if (EpCreateGroupingList != null)
                EpCreateGroupingList(this, e);
        }

        /// <summary>
        /// The component that groups the rows of the grid.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public EpDGV_GroupRowComponent XGRC { get; private set; }

        private DataGridView dGV_TOTAL = null;
        [DefaultValue(null)]
        public DataGridView DGV_TOTAL
        {
            get { return dGV_TOTAL; }
            set { dGV_TOTAL = value; }
        }

        private bool xKoristimDodatneKoloneGrida = false;
        /// <summary>
        /// Also offers the grid's hidden columns to group by.
        /// </summary>
        [DefaultValue(false)]
        public bool XKoristimDodatneKoloneGrida
        {
            get { return xKoristimDodatneKoloneGrida; }
            set { xKoristimDodatneKoloneGrida = value; }
        }

        /// <summary>
        /// True while the rows are not grouped.
        /// </summary>
        [Browsable(false)]
        public bool BEZ_GRUPISANJA_REDOVA
        {
            get { return XGRC.KolonaGrupisanja == null; }
        }

        /// <summary>
        /// Groups again by the chosen column, after the grid got new data.
        /// </summary>
        internal void PonoviGrupisanje()
        {
            KolonaStavka izabrana = cboKolona.SelectedItem as KolonaStavka;
            if (izabrana == null || izabrana.Kolona == null)
                return;
            EpGrupisanjeItemListEventArgs e = new EpGrupisanjeItemListEventArgs(new EpGrupisanjeItemList());
            OnEpCreateGroupingList(e);
            XGRC.Grupisi(izabrana.Kolona.DataPropertyName, e.GROUPING_LIST.AGGRGATE_ITEMS);
            PoravnajTotal();
        }

        private void PoravnajTotal()
        {
            if (dGV_TOTAL == null || XGRC.DGV == null)
                return;
            foreach (DataGridViewColumn k in XGRC.DGV.Columns)
            {
                if (dGV_TOTAL.Columns.Contains(k.Name))
                    dGV_TOTAL.Columns[k.Name].Width = k.Width;
            }
        }

        private void cboKolona_DropDown(object sender, EventArgs e)
        {
            OnEpCreateAlternateColumnsList(new EpAlternateColumnsListEventArgs());
            object izabrana = cboKolona.SelectedItem;
            cboKolona.Items.Clear();
            cboKolona.Items.Add(new KolonaStavka(null));
            if (XGRC.DGV != null)
            {
                foreach (DataGridViewColumn k in XGRC.DGV.Columns)
                {
                    if (string.IsNullOrEmpty(k.DataPropertyName) || (!k.Visible && !xKoristimDodatneKoloneGrida))
                        continue;
                    cboKolona.Items.Add(new KolonaStavka(k));
                }
            }
            if (izabrana != null && cboKolona.Items.Contains(izabrana))
                cboKolona.SelectedItem = izabrana;
        }

        private void cboKolona_SelectionChangeCommitted(object sender, EventArgs e)
        {
            KolonaStavka izabrana = cboKolona.SelectedItem as KolonaStavka;
            if (izabrana == null || izabrana.Kolona == null)
                XGRC.Razgrupisi();
            else
                PonoviGrupisanje();
        }

        private void chkProsiri_CheckedChanged(object sender, EventArgs e)
        {
            XGRC.EXPAND = chkProsiri.Checked;
            PoravnajTotal();
        }

        /// <summary>
        /// A column offered to group by; the empty entry ungroups.
        /// </summary>
        private class KolonaStavka
        {
            public KolonaStavka(DataGridViewColumn kolona)
            {
                Kolona = kolona;
            }

            public DataGridViewColumn Kolona { get; private set; }

            public override bool Equals(object obj)
            {
                KolonaStavka druga = obj as KolonaStavka;
                return druga != null && druga.Kolona == Kolona;
            }

            public override int GetHashCode()
            {
                return Kolona == null ? 0 : Kolona.GetHashCode();
            }

            public override string ToString()
            {
                return Kolona == null ? "" : Kolona.HeaderText;
            }
        }
    }
}
