using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using EpControls.Data;
using EpControls.Util.EpEvents;
using EpControls.Util.EpEventHandlers;

namespace EpControls.Kontrole
{
    /// <summary>
    /// The grid of the older screens. When its data client brings new data the grid builds a table
    /// style with a column for each column of the result and raises EpDataGridTableStyleChange, so
    /// the screen can shape the columns, before it shows the data. A column the screen adds itself
    /// takes the place of the result's column of that name.
    /// </summary>
    public class EpDataGrid : DataGrid
    {
        public event EpDataGridTableStyleEventHandler EpDataGridTableStyleChange;

        private int staJeBiloSelektovano = 0;

        /// <summary>
        /// When set, every earlier table style is dropped when new data comes; otherwise only the
        /// one of the same table.
        /// </summary>
        [DefaultValue(false)]
        public bool EpForceTableStylesClear { get; set; }

        /// <summary>
        /// Whether the grid is moved through by pages of its move buttons.
        /// </summary>
        [DefaultValue(false)]
        public bool DaLiKoristimPage { get; set; }

        /// <summary>
        /// The move buttons that go through this grid.
        /// </summary>
        [DefaultValue(null)]
        public EpButtMove MojButtMove { get; set; }

        /// <summary>
        /// The data client whose results the grid shows.
        /// </summary>
        [DefaultValue(null)]
        public EpDataClient MojDataClient { get; set; }

        /// <summary>
        /// The column holding the key of a row.
        /// </summary>
        [DefaultValue("")]
        public string StaJeTekuciSlogId { get; set; } = string.Empty;

        /// <summary>
        /// The column holding the name of a row.
        /// </summary>
        [DefaultValue("")]
        public string StaJeTekuciSlogNaziv { get; set; } = string.Empty;

        /// <summary>
        /// The row that was current last.
        /// </summary>
        [DefaultValue(0)]
        public int StaJeBiloSelektovano
        {
            get { return staJeBiloSelektovano; }
            set { staJeBiloSelektovano = value; }
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            staJeBiloSelektovano = CurrentRowIndex;
            base.OnCurrentCellChanged(e);
        }

        /// <summary>
        /// Shows table tabela of the set, with its table style built first.
        /// </summary>
        internal void Prikazi(DataSet ds, string tabela)
        {
            if (!ds.Tables.Contains(tabela))
            {
                DataSource = ds;
                return;
            }
            DataGridTableStyle stil = new DataGridTableStyle();
            stil.MappingName = tabela;
            List<DataGridColumnStyle> kolone = new List<DataGridColumnStyle>();
            foreach (DataColumn kolona in ds.Tables[tabela].Columns)
            {
                DataGridTextBoxColumn kolonaStila = new DataGridTextBoxColumn();
                kolonaStila.HeaderText = kolona.ColumnName;
                kolonaStila.NullText = string.Empty;
                stil.GridColumnStyles.Add(kolonaStila);
                kolone.Add(kolonaStila);
            }
            if (EpDataGridTableStyleChange != null)
                EpDataGridTableStyleChange(this, new EpDataGridTableStyleEventArgs(stil));
            // A column the screen did not map gets its result column, unless the screen has put
            // its own column for that one in the style.
            for (int i = 0; i < kolone.Count; i++)
            {
                if (kolone[i].MappingName.Length > 0)
                    continue;
                string naziv = ds.Tables[tabela].Columns[i].ColumnName;
                if (stil.GridColumnStyles.Contains(naziv))
                    stil.GridColumnStyles.Remove(kolone[i]);
                else
                    kolone[i].MappingName = naziv;
            }
            if (EpForceTableStylesClear)
                TableStyles.Clear();
            else if (TableStyles.Contains(tabela))
                TableStyles.Remove(TableStyles[tabela]);
            TableStyles.Add(stil);
            SetDataBinding(ds, tabela);
        }
    }
}
