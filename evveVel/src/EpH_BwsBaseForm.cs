using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BazneKlase;
using BibliotekaKlasa;
using EpControls.Data;
using Europos.Windows.Controls.HubieDialogs;

namespace evveVel
{
    /// <summary>
    /// Browse form of a multi-select picker (EpH_AutoCompletePickerMS_BWS.BWS_FORM), created by
    /// name and handed { selection table (tabela_0), the screen's extra parameters, multi-select }.
    /// It lists the rows the kind names (EpH_BwsBaseForm_CustomProcedure: id, code and name first),
    /// narrowed by its row filter (EpH_BwsBaseForm_PostaviRowFilterOnLoad) and by the text typed
    /// in the box (code or name); the rows already selected come ticked. Without multi-select a
    /// tick clears the others. OK writes the ticked rows into the selection table.
    /// </summary>
    public class EpH_BwsBaseForm : BaznaForma
    {
        /// <summary>
        /// Lexemes: code, name, OK and exit.
        /// </summary>
        private const int LEKSEMA_SIFRA = 25;
        private const int LEKSEMA_NAZIV = 26;
        private const int LEKSEMA_OK = 9;
        private const int LEKSEMA_IZLAZ = 10;
        private const string KOLONA_IZBOR = "EpH_Izabran";

        private DataTable izbor;
        private bool multiSelect = true;
        private DataTable tabela;
        private string rowFilterOnLoad = "";
        protected EpH_TextBoxGlobal tbTrazi = new EpH_TextBoxGlobal();
        private EpDataGridView DGV = new EpDataGridView();
        private EpH_Button butOk = new EpH_Button();
        private EpH_Button butIzlaz = new EpH_Button();
        private Panel panDugmad = new Panel();

        public EpH_BwsBaseForm()
        {
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            ShowInTaskbar = false;
            Size = new Size(480, 420);

            tbTrazi.Dock = DockStyle.Top;
            tbTrazi.XEpDataType = EpDataTypes.Text;
            tbTrazi.TextChanged += new EventHandler(tbTrazi_TextChanged);

            DGV.Dock = DockStyle.Fill;
            DGV.ReadOnly = true;
            DGV.AllowUserToAddRows = false;
            DGV.AllowUserToDeleteRows = false;
            DGV.AutoGenerateColumns = false;
            DGV.RowHeadersVisible = false;
            DGV.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DGV.CellClick += new DataGridViewCellEventHandler(DGV_CellClick);

            butOk.pIdLexeme = LEKSEMA_OK;
            butOk.Dock = DockStyle.Right;
            butOk.Width = 110;
            butOk.Click += new EventHandler(butOk_Click);
            butIzlaz.pIdLexeme = LEKSEMA_IZLAZ;
            butIzlaz.Dock = DockStyle.Right;
            butIzlaz.Width = 110;
            butIzlaz.DialogResult = DialogResult.Cancel;
            panDugmad.Dock = DockStyle.Bottom;
            panDugmad.Height = 36;
            panDugmad.Padding = new Padding(4);
            panDugmad.Controls.AddRange(new Control[] { butOk, butIzlaz });

            Controls.Add(DGV);
            Controls.Add(tbTrazi);
            Controls.Add(panDugmad);
            AcceptButton = butOk;
            CancelButton = butIzlaz;
        }

        /// <summary>
        /// The extra parameters the picker's screen handed over (null when it gave none).
        /// </summary>
        protected IEpH_DodatniParametri_BWS_MS DodatniParametri { get; private set; }

        public override bool SetDopunskePodatke(params object[] parametriZaFormu)
        {
            izbor = (DataTable)parametriZaFormu[0];
            DodatniParametri = parametriZaFormu[1] as IEpH_DodatniParametri_BWS_MS;
            multiSelect = (bool)parametriZaFormu[2];
            return true;
        }

        #region Events

        public event EpH_BwsBaseForm_CustomProcedureEventHandler EpH_BwsBaseForm_CustomProcedure;

        public event EpH_BwsBaseForm_PostaviRowFilterOnLoadEventHandler EpH_BwsBaseForm_PostaviRowFilterOnLoad;

        #endregion

        /// <summary>
        /// Reads the rows as the picker searches them, all of them: the user's only where the
        /// parameters ask for them (with none given, as the picker's own search, the logged user's).
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            EpH_BwsBaseForm_CustomProcedureEventArgs procedura = new EpH_BwsBaseForm_CustomProcedureEventArgs();
            if (EpH_BwsBaseForm_CustomProcedure != null)
                EpH_BwsBaseForm_CustomProcedure(this, procedura);
            DataSetErrorInfo ds = VratiRedove(procedura);
            if (ds.ErrorMessage.Length > 0)
            {
                PorukaDlg.PrikaziGresku(ds.ErrorMessage);
                DialogResult = DialogResult.Cancel;
                return;
            }
            tabela = ds.Tables[0];
            HashSet<long> izabrani = new HashSet<long>(izbor.Rows.OfType<DataRow>().Select(r => AspExt.AspToInt64(r["t0_bigint_0"])));
            tabela.Columns.Add(KOLONA_IZBOR, typeof(bool));
            foreach (DataRow row in tabela.Rows)
                row[KOLONA_IZBOR] = izabrani.Contains(AspExt.AspToInt64(row[0]));

            EpH_BwsBaseForm_PostaviRowFilterOnLoadEventArgs filter = new EpH_BwsBaseForm_PostaviRowFilterOnLoadEventArgs();
            if (EpH_BwsBaseForm_PostaviRowFilterOnLoad != null)
                EpH_BwsBaseForm_PostaviRowFilterOnLoad(this, filter);
            rowFilterOnLoad = filter.XRowFilter;
            tabela.DefaultView.RowFilter = rowFilterOnLoad;

            DGV.Columns.AddRange(new DataGridViewColumn[]
            {
                new EpDGV_CheckBoxColumn("", 30, KOLONA_IZBOR),
                new EpDGV_TextBoxColumn(GetTextLekseme(LEKSEMA_SIFRA), 80, true, tabela.Columns[1].ColumnName),
                new EpDGV_TextBoxColumn(GetTextLekseme(LEKSEMA_NAZIV), 320, true, tabela.Columns[2].ColumnName)
            });
            DGV.DataSource = tabela.DefaultView;
        }

        /// <summary>
        /// The rows the form lists (id, code and name first); a form that lists other rows than
        /// the picker's search gives overrides it.
        /// </summary>
        protected virtual DataSetErrorInfo VratiRedove(EpH_BwsBaseForm_CustomProcedureEventArgs procedura)
        {
            object[,] parameters = new object[,]
            {
                { "@sifra_preduzeca", Europos.Init.AktivnoPreduzece.Sifra },
                { "@jezik_id", Europos.Init.AktivanJezik.ID },
                { "@whereUslov", "1 = 1" },
                { "@NazivTabele", procedura.XTabelaZaKonsult },
                { "@Broj", int.MaxValue },
                { "@whereUslovSifra", "1 = 0" },
                { "@fk_st", 0 },
                { "@korId", DodatniParametri == null ? Europos.Init.AktivanKorisnik.ID : DodatniParametri.XSamoOdLogovanogUsera ? DodatniParametri.XKonkretniUser : 0 },
                { "@MultiFkST", procedura.XMultiFkST }
            };
            return epDataObjects.KreirajDatasetErrorInfoPodaci(procedura.XProcedura, parameters);
        }

        /// <summary>
        /// "kolona IN ('a', 'b')" for a row filter; empty when there are no values.
        /// </summary>
        protected static string UListi(string kolona, IEnumerable vrednosti)
        {
            string lista = string.Join(", ", vrednosti.Cast<object>().Select(v => "'" + v.ToString().Replace("'", "''") + "'"));
            return lista.Length == 0 ? "" : kolona + " IN (" + lista + ")";
        }

        /// <summary>
        /// The ids as a tabela_0 table.
        /// </summary>
        protected static DataTable UTabelu0(IEnumerable<long> ids)
        {
            DataTable table = Class1.zzGetTabela0();
            foreach (long id in ids)
            {
                DataRow row = table.NewRow();
                row["t0_bigint_0"] = id;
                table.Rows.Add(row);
            }
            table.AcceptChanges();
            return table;
        }

        private void tbTrazi_TextChanged(object sender, EventArgs e)
        {
            string tekst = Regex.Replace(tbTrazi.Text.Trim(), @"[\[\]\*%]", "[$0]").Replace("'", "''");
            string trazi = tekst.Length == 0 ? "" : string.Format("(Convert([{0}], 'System.String') LIKE '%{2}%' OR Convert([{1}], 'System.String') LIKE '%{2}%')", tabela.Columns[1].ColumnName, tabela.Columns[2].ColumnName, tekst);
            tabela.DefaultView.RowFilter = string.Join(" AND ", new[] { rowFilterOnLoad, trazi }.Where(f => f.Length > 0));
        }

        private void DGV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex != 0)
                return;
            DataRow row = ((DataRowView)DGV.Rows[e.RowIndex].DataBoundItem).Row;
            bool izabran = !(bool)row[KOLONA_IZBOR];
            if (izabran && !multiSelect)
            {
                foreach (DataRow r in tabela.Rows)
                    r[KOLONA_IZBOR] = false;
            }
            row[KOLONA_IZBOR] = izabran;
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            izbor.Rows.Clear();
            foreach (DataRow row in tabela.Select(KOLONA_IZBOR + " = true"))
            {
                DataRow newRow = izbor.NewRow();
                newRow["t0_bigint_0"] = AspExt.AspToInt64(row[0]);
                newRow["t0_nvarchar0"] = row[1].ToString();
                newRow["t0_nvarchar1"] = row[2].ToString();
                izbor.Rows.Add(newRow);
            }
            izbor.AcceptChanges();
            DialogResult = DialogResult.OK;
        }
    }
}
