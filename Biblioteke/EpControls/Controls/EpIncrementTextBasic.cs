using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EpControls.Data;

namespace EpControls.Controls
{
    /// <summary>
    /// A search field over one table (NAZIV_TABELA_INCREMENT): Enter searches the code column
    /// (SIFRA_SEARCH) and the name column (NAZIV_SEARCH) for the text typed and lists the rows under
    /// the field; picking a row adds it to the records picked (or, with a single pick, replaces
    /// them) and raises EpIncrementValidate. The button beside the field clears the records picked.
    /// </summary>
    public class EpIncrementTextBasic : UserControl
    {
        public delegate void EpIncrementValidateEventHandler(object sender, EpIncrementValidateEventHandlerEventArgs e);
        public delegate void EpIncrementOnParametersEventHandler(object sender, EpIncrementOnParametersEventHandlerEventArgs e);

        public event EpIncrementValidateEventHandler EpIncrementValidate;
        public event EpIncrementOnParametersEventHandler EpIncrementOnParameters;

        private readonly TextBox tbPretraga = new TextBox();
        private readonly Button btnBrisiListu = new Button();
        private readonly ListBox lbRezultat = new ListBox();
        private readonly List<OpstiPodaciIncrement> izabrani = new List<OpstiPodaciIncrement>();
        private DataTable rezultat = new DataTable();
        private int visinaReda = 16;
        private int vidljivihRedova = 8;
        private bool jedanIzbor = false;
        private int podizanje = 0;
        private int fkSt = 0;

        public EpIncrementTextBasic()
        {
            btnBrisiListu.Text = "X";
            btnBrisiListu.Width = 24;
            btnBrisiListu.Dock = DockStyle.Right;
            btnBrisiListu.TabStop = false;
            btnBrisiListu.Click += new EventHandler(btnBrisiListu_Click);
            tbPretraga.Dock = DockStyle.Fill;
            tbPretraga.KeyDown += new KeyEventHandler(tbPretraga_KeyDown);
            Controls.Add(tbPretraga);
            Controls.Add(btnBrisiListu);

            lbRezultat.Visible = false;
            lbRezultat.IntegralHeight = false;
            lbRezultat.KeyDown += new KeyEventHandler(lbRezultat_KeyDown);
            lbRezultat.DoubleClick += new EventHandler(lbRezultat_DoubleClick);
            lbRezultat.Leave += new EventHandler(lbRezultat_Leave);
        }

        #region Svojstva
        /// <summary>
        /// The table searched.
        /// </summary>
        [DefaultValue(null)]
        public string NAZIV_TABELA_INCREMENT { get; set; }

        /// <summary>
        /// The code column the text is searched in.
        /// </summary>
        [DefaultValue(null)]
        public string SIFRA_SEARCH { get; set; }

        /// <summary>
        /// The name column the text is searched in.
        /// </summary>
        [DefaultValue(null)]
        public string NAZIV_SEARCH { get; set; }

        /// <summary>
        /// The result column holding the record's key.
        /// </summary>
        [DefaultValue(null)]
        public string ID_POLJE { get; set; }

        /// <summary>
        /// The result column holding the record's code.
        /// </summary>
        [DefaultValue(null)]
        public string SIFRA_POLJE { get; set; }

        /// <summary>
        /// The result column holding the record's name.
        /// </summary>
        [DefaultValue(null)]
        public string NAZIV_POLJE { get; set; }

        /// <summary>
        /// The result column holding the text shown for the record.
        /// </summary>
        [DefaultValue(null)]
        public string PODATAK_POLJE { get; set; }

        /// <summary>
        /// A number passed on to the search.
        /// </summary>
        [DefaultValue(0)]
        public int JPARAMINT { get; set; }

        /// <summary>
        /// When set, * in the text stands for any characters.
        /// </summary>
        [DefaultValue(false)]
        public bool MOZE_JOKER { get; set; }

        /// <summary>
        /// Whether the rows found are listed under the field.
        /// </summary>
        [DefaultValue(true)]
        public bool GRID_VISIBLE { get; set; } = true;
        #endregion

        #region Metode
        /// <summary>
        /// Sets up the list of rows found: the height of a row, how many rows are seen at once, and
        /// whether a pick replaces the records picked (a single pick) or adds to them.
        /// </summary>
        public void AddGrid(int visinaReda, int vidljivihRedova, bool jedanIzbor)
        {
            this.visinaReda = visinaReda;
            this.vidljivihRedova = vidljivihRedova;
            this.jedanIzbor = jedanIzbor;
            lbRezultat.ItemHeight = visinaReda;
        }

        /// <summary>
        /// The list of rows found opens this many pixels below the top of the field.
        /// </summary>
        public void LiftGrid(int pomak)
        {
            podizanje = pomak;
        }

        /// <summary>
        /// Clears the records picked, as the button beside the field does.
        /// </summary>
        public void PerformBrisiListuClick()
        {
            btnBrisiListu.PerformClick();
        }

        /// <summary>
        /// Makes the record given the one picked, without a search.
        /// </summary>
        public void DefaultData(int id, string sifra, string naziv)
        {
            int brojSifre;
            int.TryParse(sifra, out brojSifre);
            izabrani.Clear();
            izabrani.Add(new OpstiPodaciIncrement { Id = id, Sifra = brojSifre, Podatak = naziv, FkId = fkSt });
            tbPretraga.Text = naziv;
            tbPretraga.Modified = false;
        }

        /// <summary>
        /// Lists every row of the table, vidljivo rows of the ukupno at once.
        /// </summary>
        public void DisplayFullList(int ukupno, int vidljivo)
        {
            vidljivihRedova = Math.Max(1, Math.Min(ukupno, vidljivo));
            Pretrazi(string.Empty);
        }
        #endregion

        #region Pretraga
        private void Pretrazi(string tekst)
        {
            EpIncrementOnParametersEventHandlerEventArgs parametri = new EpIncrementOnParametersEventHandlerEventArgs();
            if (EpIncrementOnParameters != null)
                EpIncrementOnParameters(this, parametri);
            fkSt = parametri.FK_ST;
            if (MOZE_JOKER)
                tekst = tekst.Replace('*', '%');
            DataSet ds = epDataObjects.KreirajDatasetPodaci("sp_VratiIncrementTextBasic", new object[,]
                {
                    { "@sifra_preduzeca", Europos.Init.AktivnoPreduzece.Sifra },
                    { "@jezik_id", Europos.Init.AktivanJezik.ID },
                    { "@NazivTabele", NAZIV_TABELA_INCREMENT },
                    { "@SifraSearch", SIFRA_SEARCH ?? string.Empty },
                    { "@NazivSearch", NAZIV_SEARCH ?? string.Empty },
                    { "@Uslov", tekst },
                    { "@Fk_St", fkSt },
                    { "@JParamInt", JPARAMINT }
                });
            rezultat = ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
            lbRezultat.Items.Clear();
            foreach (DataRow red in rezultat.Rows)
                lbRezultat.Items.Add(red[PODATAK_POLJE].ToString());
            if (GRID_VISIBLE && rezultat.Rows.Count > 0)
                PrikaziRezultat();
        }

        private void PrikaziRezultat()
        {
            Form forma = FindForm();
            if (forma == null)
                return;
            if (lbRezultat.Parent != forma)
                forma.Controls.Add(lbRezultat);
            Point mesto = forma.PointToClient(PointToScreen(new Point(0, podizanje)));
            lbRezultat.SetBounds(mesto.X, mesto.Y, Width, visinaReda * vidljivihRedova + 4);
            lbRezultat.SelectedIndex = 0;
            lbRezultat.Visible = true;
            lbRezultat.BringToFront();
            lbRezultat.Focus();
        }

        private void Izaberi(int index)
        {
            DataRow red = rezultat.Rows[index];
            int sifra;
            int.TryParse(red[SIFRA_POLJE].ToString(), out sifra);
            OpstiPodaciIncrement podatak = new OpstiPodaciIncrement
            {
                Id = Convert.ToInt32(red[ID_POLJE]),
                Sifra = sifra,
                Podatak = red[PODATAK_POLJE].ToString(),
                FkId = fkSt
            };
            if (jedanIzbor)
                izabrani.Clear();
            if (!izabrani.Exists(p => p.Id == podatak.Id))
                izabrani.Add(podatak);
            tbPretraga.Text = jedanIzbor ? podatak.Podatak : string.Join(", ", izabrani.ConvertAll(p => p.Podatak).ToArray());
            tbPretraga.Modified = false;
            lbRezultat.Visible = false;
            tbPretraga.Focus();
            Potvrdi();
        }

        private void Potvrdi()
        {
            if (EpIncrementValidate != null)
                EpIncrementValidate(this, new EpIncrementValidateEventHandlerEventArgs(new List<OpstiPodaciIncrement>(izabrani)));
        }
        #endregion

        #region Dogadjaji
        private void tbPretraga_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
                return;
            e.SuppressKeyPress = true;
            if (!tbPretraga.Modified && izabrani.Count > 0)
                Potvrdi();
            else
                Pretrazi(tbPretraga.Text.Trim());
        }

        private void lbRezultat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && lbRezultat.SelectedIndex >= 0)
            {
                e.SuppressKeyPress = true;
                Izaberi(lbRezultat.SelectedIndex);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                lbRezultat.Visible = false;
                tbPretraga.Focus();
            }
        }

        private void lbRezultat_DoubleClick(object sender, EventArgs e)
        {
            if (lbRezultat.SelectedIndex >= 0)
                Izaberi(lbRezultat.SelectedIndex);
        }

        private void lbRezultat_Leave(object sender, EventArgs e)
        {
            lbRezultat.Visible = false;
        }

        private void btnBrisiListu_Click(object sender, EventArgs e)
        {
            izabrani.Clear();
            tbPretraga.Text = string.Empty;
            lbRezultat.Visible = false;
            Potvrdi();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                lbRezultat.Dispose();
            base.Dispose(disposing);
        }
    }
}
