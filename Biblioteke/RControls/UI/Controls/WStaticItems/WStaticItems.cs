/*
 * Fills its combo box once, on load, by calling the stored procedure named in StoredProcedure with
 * the table id, the program's language and the Par values, so these must be set before the control
 * is first shown. Each returned row becomes an item whose text is column 1 and whose tag is column
 * 0 as an unsigned id. Every change of selection copies that id and text into StaticItemID and
 * StaticItem, then raises the event with the same pair.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using BazneKlase;

namespace RControls.UI.Controls.WStaticItems
{
    /// <summary>
    /// A caption (lexeme <see cref="TextID"/>) and a list of the items of static table
    /// <see cref="StaticTableID"/>, read in the program's language through
    /// <see cref="StoredProcedure"/> when the control is shown. The chosen item is
    /// <see cref="StaticItemID"/> (its id) and <see cref="StaticItem"/> (its text); choosing one
    /// raises <see cref="WSelectionChangeCommitted"/>.
    /// </summary>
    public class WStaticItems : UserControl
    {
        public WLabel wLabel1 = new WLabel { Dock = DockStyle.Left, Width = 100 };
        public WComboBox wComboBox1 = new WComboBox { Dock = DockStyle.Fill };

        public class WStaticItemsEventArgs : EventArgs
        {
            public WStaticItemsEventArgs(uint staticItemID, string staticItem)
            {
                StaticItemID = staticItemID;
                StaticItem = staticItem;
            }

            public uint StaticItemID { get; }
            public string StaticItem { get; }
        }

        public delegate void WStaticItemsEventHandler(object sender, WStaticItemsEventArgs e);

        public event WStaticItemsEventHandler WSelectionChangeCommitted;

        public WStaticItems()
        {
            // The label is added last, so it is docked first and takes the left 100 pixels; the
            // combo box fills the rest.
            Controls.Add(wComboBox1);
            Controls.Add(wLabel1);
            wComboBox1.SelectedIndexChanged += WComboBox1_SelectedIndexChanged;
            Size = new Size(300, 21);
        }

        public string TextID
        {
            get => textID;
            set
            {
                textID = value;
                // The caption lookup is skipped for an empty id and in the designer; the label
                // then stays empty.
                wLabel1.Text = string.IsNullOrEmpty(value) || DesignMode ? "" : BazneFunkcije.bfMojCaption(value);
            }
        }
        private string textID = "";

        public int StaticTableID { get; set; }
        public string StoredProcedure { get; set; } = "";

        /// <summary>Further parameters of the stored procedure.</summary>
        public string Par { get; set; } = "";
        public string Par1 { get; set; } = "";
        public string Par2 { get; set; } = "";
        public string Par3 { get; set; } = "";
        public string Par4 { get; set; } = "";
        public int Parametar4_SpOnDemand { get; set; } = -1;

        /// <summary>Whether an item must be chosen: with none, focus stays here.</summary>
        public bool Required { get; set; }

        [Browsable(false)]
        public uint StaticItemID { get; set; }

        [Browsable(false)]
        public string StaticItem { get; set; } = "";

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            if (Required && wComboBox1.SelectedIndex < 0)
                e.Cancel = true;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Neither the designer nor an empty procedure name reaches the database; the list then
            // stays empty.
            if (!DesignMode && StoredProcedure != "")
                Napuni();
        }

        /// <summary>Reads the items (id and text) of the static table.</summary>
        private void Napuni()
        {
            // Clearing first keeps a second fill from duplicating items.
            wComboBox1.Items.Clear();
            using (var da = new SqlDataAdapter(StoredProcedure, Setuj.epConn))
            {
                da.SelectCommand.CommandType = CommandType.StoredProcedure;
                // All eight parameters are always sent, so the procedure must declare each of
                // them; AddWithValue takes their SQL types from the values.
                da.SelectCommand.Parameters.AddWithValue("@StaticTableID", StaticTableID);
                da.SelectCommand.Parameters.AddWithValue("@Jezik_Id", Setuj.pGlavniJezik);
                da.SelectCommand.Parameters.AddWithValue("@Par", Par);
                da.SelectCommand.Parameters.AddWithValue("@Par1", Par1);
                da.SelectCommand.Parameters.AddWithValue("@Par2", Par2);
                da.SelectCommand.Parameters.AddWithValue("@Par3", Par3);
                da.SelectCommand.Parameters.AddWithValue("@Par4", Par4);
                da.SelectCommand.Parameters.AddWithValue("@Parametar4_SpOnDemand", Parametar4_SpOnDemand);
                var dt = new DataTable();
                // Fill opens the connection when it is closed and closes it again afterwards.
                da.Fill(dt);
                // Column 0 must convert to uint, so DBNull or a negative id throws; the rows keep
                // the order the procedure returns.
                foreach (DataRow r in dt.Rows)
                    wComboBox1.Items.Add(r[1].ToString(), Convert.ToUInt32(r[0]));
            }
        }

        private void WComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            var item = wComboBox1.SelectedItem;
            // With no selection, id and text become 0 and "". The unboxing cast works because
            // Napuni stored each tag as a uint.
            StaticItemID = item == null ? 0 : (uint)item.Tag;
            StaticItem = item == null ? "" : item.Text;
            // Raised on every index change, including one that clears the selection.
            WSelectionChangeCommitted?.Invoke(this, new WStaticItemsEventArgs(StaticItemID, StaticItem));
        }
    }
}
