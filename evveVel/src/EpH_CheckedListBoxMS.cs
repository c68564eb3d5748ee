/*
 * Builds a drop-down multi-select from a read-only text box and a button, both of which open a
 * ToolStripDropDown hosting a panel with an "all" check box above a CheckedListBox. Ucitaj fills
 * the parallel lists stavke and staticneStavke, index for index with the list rows, from the
 * source supplied by the data-source event, from DATA_SOURCE, or from the static items of a table
 * code; the selection properties map ticked row indices back through them. The interno flag mutes
 * both check handlers while code changes ticks, and promenjeno lets the commit event fire only
 * when the drop-down closes after a user change. "All" and the item ticks exclude each other:
 * turning "all" on unticks every item, and ticking an item turns "all" off.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BibliotekaKlasa;
using EpControls.Base.Kolekcije;
using EpControls.Data;

namespace evveVel
{
    /// <summary>
    /// Multi-select drop-down list. Its items are DATA_SOURCE (a list of data items), what the form
    /// hands over in EpDataSourceChangeCheckedListBoxMS, or else the static items of table
    /// EpH_ID_TabeleSS_ZaDataSource. The box shows the ticked items, or the "all" caption
    /// (pIdLexemeZaSve) while EpH_SelectAll is on. With EpH_OneRowSelection only one item can be
    /// ticked.
    /// </summary>
    public class EpH_CheckedListBoxMS : UserControl, IEpH_Control
    {
        /// <summary>
        /// Read-only text box that shows SELECTED_STRING; a click on it opens the drop-down just
        /// like the button does.
        /// </summary>
        private readonly TextBox tbPrikaz = new TextBox();
        private readonly Button butDropDown = new Button();
        private readonly CheckBox chkSve = new CheckBox();
        private readonly CheckedListBox lista = new CheckedListBox();
        private readonly ToolStripDropDown padajuci = new ToolStripDropDown();
        private readonly Panel panLista = new Panel();

        /// <summary>
        /// Items in list-row order: row i of lista is stavke[i], which every selection property
        /// relies on.
        /// </summary>
        private List<EpH_CustomPodatak> stavke = new List<EpH_CustomPodatak>();
        /// <summary>
        /// Kept parallel to stavke with the same indices, for STATICNA_STAVKA; for data items it is
        /// built from their ID and name.
        /// </summary>
        private List<EpStaticnaStavka> staticneStavke = new List<EpStaticnaStavka>();
        /// <summary>
        /// True after the first load; a later load with no source returns early, so static items
        /// are read from the database only once.
        /// </summary>
        private bool ucitano = false;
        /// <summary>
        /// While true, lista_ItemCheck and chkSve_CheckedChanged return at once, so ticks set by
        /// code do not mark a change, do not raise events and do not feed back into each other.
        /// </summary>
        private bool interno = false;
        /// <summary>
        /// Set by user changes, cleared when the drop-down opens, and read when it closes to decide
        /// whether to raise the commit event.
        /// </summary>
        private bool promenjeno = false;

        public EpH_CheckedListBoxMS()
        {
            tbPrikaz.ReadOnly = true;
            tbPrikaz.BorderStyle = BorderStyle.None;
            tbPrikaz.Dock = DockStyle.Fill;
            tbPrikaz.Click += butDropDown_Click;
            butDropDown.Dock = DockStyle.Right;
            butDropDown.Width = 18;
            butDropDown.FlatStyle = FlatStyle.Flat;
            butDropDown.FlatAppearance.BorderSize = 0;
            butDropDown.Image = global::evveVel.Properties.Resources.AspDown;
            butDropDown.TabStop = false;
            butDropDown.Click += butDropDown_Click;
            Controls.Add(tbPrikaz);
            // The fill text box is added before the right-docked button because docking lays out
            // the later-added control first; the same order puts chkSve above the list below.
            Controls.Add(butDropDown);
            Padding = new Padding(2);
            BackColor = SystemColors.Window;

            chkSve.Dock = DockStyle.Top;
            chkSve.CheckedChanged += chkSve_CheckedChanged;
            lista.Dock = DockStyle.Fill;
            lista.BorderStyle = BorderStyle.None;
            // Without integral height, the list keeps exactly the height set on opening instead of
            // shrinking to whole rows.
            lista.IntegralHeight = false;
            lista.ItemCheck += lista_ItemCheck;
            panLista.Controls.Add(lista);
            panLista.Controls.Add(chkSve);
            ToolStripControlHost host = new ToolStripControlHost(panLista);
            host.Margin = Padding.Empty;
            host.Padding = Padding.Empty;
            host.AutoSize = false;
            padajuci.Items.Add(host);
            padajuci.Padding = Padding.Empty;
            padajuci.Closed += padajuci_Closed;
            Size = new Size(241, 22);
        }

        #region Events

        /// <summary>
        /// Raised only when the user toggles the "all" box; the EpH_SelectAll setter changes the
        /// box under interno and stays silent.
        /// </summary>
        public event EpH_CheckedListBoxMSEpSelectAllEventHandler EpH_CheckedListBoxMSEpSelectAllChekedChange;

        protected virtual void OnEpH_CheckedListBoxMSEpSelectAllChekedChange(EpH_CheckedListBoxMSEpSelectAllEventArgs e)
        {
            if (EpH_CheckedListBoxMSEpSelectAllChekedChange != null)
                EpH_CheckedListBoxMSEpSelectAllChekedChange(this, e);
        }

        /// <summary>
        /// Raised when the drop-down closes after at least one user change made in it.
        /// </summary>
        public event EpH_CheckedListBoxMS_SelectionChangeCommittedEventHandler EpSelectionChangeCommittedCheckedListBoxMS;

        protected virtual void OnEpSelectionChangeCommittedCheckedListBoxMS(EpH_CheckedListBoxMS_SelectionChangeCommittedEventArgs e)
        {
            if (EpSelectionChangeCommittedCheckedListBoxMS != null)
                EpSelectionChangeCommittedCheckedListBoxMS(this, e);
        }

        /// <summary>
        /// Raised at the start of every load; a handler that sets XDataSource replaces DATA_SOURCE
        /// for that load.
        /// </summary>
        public event EpH_CheckedListBoxMS_DataSourceChangeEventHandler EpDataSourceChangeCheckedListBoxMS;

        protected virtual void OnEpDataSourceChangeCheckedListBoxMS(EpH_CheckedListBoxMS_DataSourceChangeEventArgs e)
        {
            if (EpDataSourceChangeCheckedListBoxMS != null)
                EpDataSourceChangeCheckedListBoxMS(this, e);
        }

        #endregion

        #region Properties

        private object dATA_SOURCE = null;
        /// <summary>
        /// The items listed (data items); when null the static items of
        /// EpH_ID_TabeleSS_ZaDataSource are listed.
        /// </summary>
        [Browsable(false), DefaultValue(null)]
        public object DATA_SOURCE
        {
            get { return dATA_SOURCE; }
            set
            {
                dATA_SOURCE = value;
                // Only a non-null source loads at once. Setting null keeps the current items; the
                // next load falls back to the static items only if nothing has been loaded yet.
                if (value != null)
                    Ucitaj();
            }
        }

        private int epH_ID_TabeleSS_ZaDataSource = 0;
        [Category("EuroPos MS"), DefaultValue(0)]
        public int EpH_ID_TabeleSS_ZaDataSource
        {
            get { return epH_ID_TabeleSS_ZaDataSource; }
            set { epH_ID_TabeleSS_ZaDataSource = value; }
        }

        private bool epH_SamoKonfigurisane_SS = false;
        /// <summary>
        /// Only the configured static items are offered; the browse forms opened from this list
        /// take the same restriction.
        /// </summary>
        [Category("EuroPos MS"), DefaultValue(false)]
        public bool EpH_SamoKonfigurisane_SS
        {
            get { return epH_SamoKonfigurisane_SS; }
            set { epH_SamoKonfigurisane_SS = value; }
        }

        private bool epH_OneRowSelection = false;
        [Category("EuroPos MS"), DefaultValue(false)]
        public bool EpH_OneRowSelection
        {
            get { return epH_OneRowSelection; }
            set { epH_OneRowSelection = value; }
        }

        private bool epH_SelectAll = false;
        [Category("EuroPos MS"), DefaultValue(false)]
        public bool EpH_SelectAll
        {
            get { return epH_SelectAll; }
            set
            {
                epH_SelectAll = value;
                // Turning "all" on unticks every item first; turning it off leaves the ticks as
                // they are. The box is then updated under interno, so no handler or event fires.
                if (value)
                    OdznaciStavke();
                interno = true;
                chkSve.Checked = value;
                interno = false;
                PrikaziIzbor();
            }
        }

        // chkSve.Visible reads false until the drop-down is shown.
        private bool epH_SelectAllVisible = true;
        [Category("EuroPos MS"), DefaultValue(true)]
        public bool EpH_SelectAllVisible
        {
            get { return epH_SelectAllVisible; }
            set { epH_SelectAllVisible = value; chkSve.Visible = value; }
        }

        /// <summary>
        /// The "all" box has a third, undetermined state.
        /// </summary>
        [Category("EuroPos MS"), DefaultValue(false)]
        public bool TreState
        {
            get { return chkSve.ThreeState; }
            set { chkSve.ThreeState = value; }
        }

        [Category("EuroPos MS"), DefaultValue(false)]
        public bool CheckOnClick
        {
            get { return lista.CheckOnClick; }
            set { lista.CheckOnClick = value; }
        }

        private int xVisibleRowsCount = 7;
        [Category("EuroPos MS"), DefaultValue(7)]
        public int XVisibleRowsCount
        {
            get { return xVisibleRowsCount; }
            set { xVisibleRowsCount = value; }
        }

        private int fIdLexemeZaSve = 0;
        [Description("Sifra captiona iz baze"), Category("EuroPos MS"), DefaultValue(0)]
        public int pIdLexemeZaSve
        {
            get { return fIdLexemeZaSve; }
            set { fIdLexemeZaSve = value; }
        }

        private EpH_MultiSelectReturnValue rETURN_VALUE_TYPE = EpH_MultiSelectReturnValue.ColumnId;
        /// <summary>
        /// What EpH_Value hands back: the ticked ids (ColumnId) or the ticked data items.
        /// </summary>
        [Category("EuroPos MS")]
        public EpH_MultiSelectReturnValue RETURN_VALUE_TYPE
        {
            get { return rETURN_VALUE_TYPE; }
            set { rETURN_VALUE_TYPE = value; }
        }

        [Category("EuroPos MS"), DefaultValue(null)]
        public EpH_Label XAssociatedLabel { get; set; }

        private bool xCustomPaint = false;
        [Category("EuroPos MS"), DefaultValue(false)]
        public bool XCustomPaint
        {
            get { return xCustomPaint; }
            set { xCustomPaint = value; Invalidate(); }
        }

        #endregion

        #region Selection

        private IEnumerable<int> OznaceniIndeksi
        {
            // CheckedIndices includes indeterminate rows, so an item set to Indeterminate through
            // EpSelectDefalut counts as picked.
            get { return lista.CheckedIndices.Cast<int>(); }
        }

        [Browsable(false)]
        public List<EpH_CustomPodatak> CUSTOM_PODATAK_LIST
        {
            // Each ticked row index is looked up in stavke, so the result holds the ticked items
            // in row order.
            get { return OznaceniIndeksi.Select(i => stavke[i]).ToList(); }
        }

        /// <summary>
        /// The first ticked item, or null.
        /// </summary>
        [Browsable(false)]
        public EpH_CustomPodatak CUSTOM_PODATAK
        {
            get { return CUSTOM_PODATAK_LIST.FirstOrDefault(); }
        }

        /// <summary>
        /// The first ticked static item, or an empty one (key 0).
        /// </summary>
        [Browsable(false)]
        public EpStaticnaStavka STATICNA_STAVKA
        {
            get
            {
                // DefaultIfEmpty gives -1 when nothing is ticked; both that and an index past the
                // end of staticneStavke return a fresh empty item.
                int i = OznaceniIndeksi.DefaultIfEmpty(-1).First();
                return i >= 0 && i < staticneStavke.Count ? staticneStavke[i] : new EpStaticnaStavka();
            }
        }

        [Browsable(false)]
        public List<long> SELECTED_IDs
        {
            get { return CUSTOM_PODATAK_LIST.Select(p => (long)p.ID).ToList(); }
        }

        /// <summary>
        /// The ticked ids in a dbo.tabela_0 table (t0_bigint_0).
        /// </summary>
        [Browsable(false)]
        public DataTable SELECTED_IDs_DT_0
        {
            get
            {
                // Starts from the tabela_0 shape and adds one row per ticked id; AcceptChanges
                // leaves every row in the Unchanged state rather than Added.
                DataTable tabela = Class1.zzGetTabela0();
                foreach (long id in SELECTED_IDs)
                {
                    DataRow red = tabela.NewRow();
                    red["t0_bigint_0"] = id;
                    tabela.Rows.Add(red);
                }
                tabela.AcceptChanges();
                return tabela;
            }
        }

        [Browsable(false)]
        public string SELECTED_STRING
        {
            get
            {
                // While "all" is on, the text is the lexeme caption (empty without one), and the
                // ticks, which are cleared anyway, are ignored.
                if (epH_SelectAll)
                    return fIdLexemeZaSve > 0 ? Class1.EpH_GetTekstLekseme(fIdLexemeZaSve) : "";
                // Otherwise, the ticked names are joined with a comma and a space: A and B give
                // "A, B", and nothing ticked gives an empty string.
                return string.Join(", ", CUSTOM_PODATAK_LIST.Select(p => p.Naziv));
            }
        }

        /// <summary>
        /// Ticks (or unticks) the item with the given id.
        /// </summary>
        public void EpSelectDefalut(CheckState state, long id)
        {
            EpSelectDefalut(state, new List<long> { id });
        }

        /// <summary>
        /// Ticks (or unticks) the items with the given ids.
        /// </summary>
        public void EpSelectDefalut(CheckState state, List<long> ids)
        {
            // Loading first makes sure the rows exist; ticks are then set under interno, so
            // neither the change flag nor any event is touched.
            Ucitaj();
            interno = true;
            for (int i = 0; i < stavke.Count; i++)
            {
                // Every item carrying a listed id is ticked, so two items with the same id are
                // both ticked; items not listed keep their state.
                if (ids.Contains(stavke[i].ID))
                    lista.SetItemCheckState(i, state);
            }
            interno = false;
            PrikaziIzbor();
        }

        /// <summary>
        /// Clears the selection and the "all" state.
        /// </summary>
        public void EpH_AnulirajKontrolu()
        {
            OdznaciStavke();
            EpH_SelectAll = false;
        }

        /// <summary>
        /// Unticks every item ("all" stands for no item picked).
        /// </summary>
        private void OdznaciStavke()
        {
            interno = true;
            // The indices are copied first because each untick changes CheckedIndices while it is
            // being walked.
            foreach (int i in OznaceniIndeksi.ToList())
                lista.SetItemChecked(i, false);
            interno = false;
        }

        #endregion

        #region IEpH_Control

        private bool epH_BlockInput = false;
        [Category("EuroPos :"), DefaultValue(false)]
        public bool EpH_BlockInput
        {
            get { return epH_BlockInput; }
            set
            {
                epH_BlockInput = value;
                // Only the button is disabled; a click on the text box still reaches
                // butDropDown_Click, which checks the flag itself.
                butDropDown.Enabled = !value;
            }
        }

        [Browsable(false)]
        public bool EpH_IsValueRequired
        {
            get { return false; }
        }

        [Browsable(false)]
        public bool EpH_RequiredValueChecked
        {
            get { return true; }
        }

        [Browsable(false)]
        public string EpH_RequiredValueErrorText
        {
            get { return ""; }
        }

        [Browsable(false)]
        public void EpH_SetObjectValue(object[] values)
        {
            // Null clears everything. Otherwise each value is converted with AspToInt64 and
            // ticked, without unticking items already ticked.
            if (values == null)
            {
                EpH_AnulirajKontrolu();
                return;
            }
            EpSelectDefalut(CheckState.Checked, values.Select(v => AspExt.AspToInt64(v)).ToList());
        }

        [Browsable(false)]
        public object EpH_Value
        {
            get
            {
                // ColumnId hands back a new tabela_0 table of ids; any other setting hands back
                // the ticked items themselves.
                if (rETURN_VALUE_TYPE == EpH_MultiSelectReturnValue.ColumnId)
                    return SELECTED_IDs_DT_0;
                return CUSTOM_PODATAK_LIST;
            }
        }

        private bool epH_CustomPaintLight = false;
        [Category("EuroPos"), DefaultValue(false)]
        public bool EpH_CustomPaintLight
        {
            get { return epH_CustomPaintLight; }
            set { epH_CustomPaintLight = value; }
        }

        #endregion

        /// <summary>
        /// Loads the items: the form's list on each opening, keeping the ticks of the items still in it
        /// (the same id and name: the printers and print models have no id), or the static items of the table once.
        /// </summary>
        private void Ucitaj()
        {
            if (DesignMode)
                return;
            EpH_CheckedListBoxMS_DataSourceChangeEventArgs e = new EpH_CheckedListBoxMS_DataSourceChangeEventArgs();
            OnEpDataSourceChangeCheckedListBoxMS(e);
            // The handler's source wins over DATA_SOURCE; with neither, the static items are
            // loaded unless a load has already happened.
            object izvor = e.XDataSource ?? dATA_SOURCE;
            if (ucitano && izvor == null)
                return;
            // The current ticks are captured before the lists are replaced, so they can be
            // restored below by matching ID and name.
            List<EpH_CustomPodatak> oznaceni = CUSTOM_PODATAK_LIST;
            stavke = new List<EpH_CustomPodatak>();
            staticneStavke = new List<EpStaticnaStavka>();
            // An enumerable source takes precedence over the static-item table; a non-enumerable
            // object with a zero table code leaves the list empty.
            if (izvor is IEnumerable)
            {
                foreach (object o in (IEnumerable)izvor)
                {
                    // Elements that are not EpH_CustomPodatak are skipped, which keeps stavke,
                    // staticneStavke and the list rows at the same indices.
                    EpH_CustomPodatak p = o as EpH_CustomPodatak;
                    if (p != null)
                    {
                        stavke.Add(p);
                        staticneStavke.Add(new EpStaticnaStavka { Fk_stat_Stavke = p.ID, Naziv_Stavke = p.Naziv });
                    }
                }
            }
            else if (epH_ID_TabeleSS_ZaDataSource > 0)
            {
                UcitajStaticneStavke();
            }
            interno = true;
            lista.Items.Clear();
            foreach (EpH_CustomPodatak p in stavke)
                lista.Items.Add(p.Naziv, oznaceni.Any(o => o.ID == p.ID && o.Naziv == p.Naziv));
            interno = false;
            ucitano = true;
            PrikaziIzbor();
        }

        private void UcitajStaticneStavke()
        {
            try
            {
                // Reads the static items of the active company and language for the configured
                // table code.
                DataTable t = epDataObjects.KreirajDatasetPodaci("sp_VratiStaticneStavkeJezik", new object[,]
                {
                    { "@Sifra_Preduzeca", Europos.Init.AktivnoPreduzece.Sifra },
                    { "@jezik_id", Europos.Init.AktivanJezik.ID },
                    { "@sifra", epH_ID_TabeleSS_ZaDataSource }
                }).Tables[0];
                foreach (DataRow r in t.Rows)
                {
                    EpStaticnaStavka s = new EpStaticnaStavka();
                    // Columns are read by name when present, otherwise by position 0, 1 and 2; a
                    // table with fewer columns yields 0 or empty text.
                    s.Fk_stat_Stavke = AspExt.AspToInt32(t.Columns.Contains("Fk_stat_Stavke") ? r["Fk_stat_Stavke"] : r[0]);
                    s.Sifra_stat_Stav = AspExt.AspToInt32(t.Columns.Contains("Sifra_stat_Stav") ? r["Sifra_stat_Stav"] : (t.Columns.Count > 1 ? r[1] : 0));
                    s.Naziv_Stavke = (t.Columns.Contains("Naziv_Stavke") ? r["Naziv_Stavke"] : (t.Columns.Count > 2 ? r[2] : "")).ToString();
                    staticneStavke.Add(s);
                    stavke.Add(new EpH_CustomPodatak { ID = s.Fk_stat_Stavke, Sifra = s.Sifra_stat_Stav.ToString(), Naziv = s.Naziv_Stavke });
                }
            }
            catch
            {
            }
        }

        private void PrikaziIzbor()
        {
            tbPrikaz.Text = SELECTED_STRING;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // The "all" caption is looked up once the handle exists; with no lexeme the box keeps
            // its empty text.
            if (!DesignMode && fIdLexemeZaSve > 0)
                chkSve.Text = Class1.EpH_GetTekstLekseme(fIdLexemeZaSve);
        }

        private void butDropDown_Click(object sender, EventArgs e)
        {
            if (epH_BlockInput)
                return;
            // The items are reloaded on each opening, so a handler of the data-source event can
            // supply a fresh list.
            Ucitaj();
            // Mono's drop-down hands its menu font to the list it hosts, after the height below is taken.
            padajuci.Font = Font;
            // The number of rows is the item count clamped between 1 and XVisibleRowsCount, plus 4
            // pixels: with item height 15, 20 items and 7 rows it is 109; with no items it is 19.
            int visina = lista.ItemHeight * Math.Max(1, Math.Min(xVisibleRowsCount, Math.Max(lista.Items.Count, 1))) + 4;
            // The panel is as wide as the control and grows by the "all" box height only when that
            // box is meant to show, which is why the field rather than chkSve.Visible is read.
            panLista.Size = new Size(Width, visina + (epH_SelectAllVisible ? chkSve.Height : 0));
            // The host takes the list's size and shows it from its top-left corner (Mono's host
            // would size itself to the panel's empty preferred size and place it lower).
            padajuci.Items[0].Size = panLista.Size;
            // Cleared before showing, so only changes made during this opening raise the commit
            // event on close.
            promenjeno = false;
            padajuci.Show(this, new Point(0, Height));
            panLista.Location = Point.Empty;
        }

        private void lista_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (interno)
                return;
            // In one-row mode every other tick is removed under interno. ItemCheck runs before the
            // new state is applied, so the clicked row is skipped explicitly and gets its tick
            // afterwards.
            if (epH_OneRowSelection && e.NewValue == CheckState.Checked)
            {
                interno = true;
                foreach (int i in OznaceniIndeksi.ToList())
                {
                    if (i != e.Index)
                        lista.SetItemChecked(i, false);
                }
                interno = false;
            }
            // Ticking an item while "all" is on turns "all" off, which runs chkSve_CheckedChanged
            // and raises the select-all event.
            if (e.NewValue == CheckState.Checked && chkSve.Checked)
                chkSve.Checked = false;
            promenjeno = true;
            // The text is refreshed later through the message queue because the list still holds
            // the old state while ItemCheck runs.
            BeginInvoke((MethodInvoker)PrikaziIzbor);
        }

        private void chkSve_CheckedChanged(object sender, EventArgs e)
        {
            if (interno)
                return;
            epH_SelectAll = chkSve.Checked;
            // Turning "all" on unticks every item under interno; turning it off changes no tick.
            if (epH_SelectAll)
                OdznaciStavke();
            promenjeno = true;
            PrikaziIzbor();
            // Raised after the field and text are updated, so a handler reads the new state; in
            // three-state mode Checked is also true for the undetermined state.
            OnEpH_CheckedListBoxMSEpSelectAllChekedChange(new EpH_CheckedListBoxMSEpSelectAllEventArgs(chkSve.Checked));
        }

        private void padajuci_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            if (promenjeno)
                OnEpSelectionChangeCommittedCheckedListBoxMS(new EpH_CheckedListBoxMS_SelectionChangeCommittedEventArgs());
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The one-pixel border is a darker shade of the back colour with custom painting, and
            // the system dark control colour otherwise.
            Color okvir = xCustomPaint ? ControlPaint.Dark(BackColor) : SystemColors.ControlDark;
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, okvir, ButtonBorderStyle.Solid);
        }
    }
}
