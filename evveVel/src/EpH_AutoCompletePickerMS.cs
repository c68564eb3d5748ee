/*
 * A user control for picking several records by typing. Each non-blank text change in tbSifra runs
 * a stored procedure through epDataObjects, and the result rows become the items of an
 * autocomplete menu. A chosen item is appended to DT_SELECTED unless its ID is already there. The
 * menu is created and attached in OnLoad, so searches rely on it existing by the time text is
 * typed. Before every search, subscribers to EpSearchParameters_ACL_MS can replace the static-item
 * key and append extra procedure parameters, and DT_SELECTED is the store read by SELECTED_IDs,
 * SELECTED_IDs_DT_0, SELECTED_STRING, the focus handlers and the drop-down preview panel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BibliotekaKlasa;
using BazneKlase;
using EpControls.Data;
using Europos.Windows.Controls.HubieDialogs;

namespace evveVel
{
    /// <summary>
    /// Implements IEpH_Control: as a value it reports CUSTOM_PODATAK, it never requires a value and
    /// it always passes its required-value check.
    /// </summary>
    [Designer(typeof(EpH_AutoCompletePickerMSDesigner))]
    public class EpH_AutoCompletePickerMS : UserControl, IEpH_Control
    {
        /// <summary>
        /// Rows of the last search. When they are turned into menu items, columns are read by
        /// position: 0 as ID, 1 as code, 2 as name.
        /// </summary>
        private DataTable Tab_DataAll;
        private EpH_TableLayoutPanel TLP;
        private EpH_TextBoxGlobal tbSifra;
        private EpH_Button butDropDown;
        /// <summary>
        /// Replaced in OnLoad by a freshly configured instance, so the settings given to it in
        /// InitializeComponent do not stay in effect.
        /// </summary>
        private EpH_AutocompleteMenuLite ACL;

        public override Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                // Keeps the inner layout panel, which fills the whole control, the same colour as
                // the control itself.
                TLP.BackColor = base.BackColor = value;
            }
        }

        [Description("Boje pozadine")]
        [Category("Europos")]
        [DefaultValue(false)]
        public bool XCustomPaint
        {
            get
            {
                return xCustomPaint;
            }
            set
            {
                xCustomPaint = value;
                if (value)
                {
                    // With custom paint the colour comes from the application colour table, and
                    // any colour set before is overwritten.
                    TLP.BackColor = base.BackColor = ((EpColorStyleEntity.EpControlsColorTableBase)EpAplUtilities.ASP_COLORTABLE).EpH_PanelBackColor;
                }
                else
                {
                    // Turning custom paint off reapplies the control's current colour to the inner
                    // panel.
                    TLP.BackColor = base.BackColor = BackColor;
                }
                TLP.XCustomPaint = value;
                this.Invalidate();
            }
        }
        private bool xCustomPaint = false;

        /// <summary>
        /// Selected records, one row each: t0_bigint_0 holds the ID, t0_bigint_1 the item's FkSt_1,
        /// t0_nvarchar0 the code and t0_nvarchar1 the name. The table starts from the
        /// Class1.zzGetTabela0 layout.
        /// </summary>
        [Browsable(false)]
        public DataTable DT_SELECTED = Class1.zzGetTabela0();
        private bool epMultiSelect = false;
        [Browsable(false)]
        public EpH_CustomPodatak CUSTOM_PODATAK = new EpH_CustomPodatak();
        /// <summary>
        /// Procedure run on every search; PopuniParametre builds its parameters.
        /// </summary>
        private string proceduraZaPretragu = "sp_VratiIncrement";
        private string xTabelaZaKonsult = string.Empty;
        private int xFkStSt = 0;
        private int topRows = 7;
        /// <summary>
        /// Column names used in the search conditions built in tbSifra_TextChanged. KOLONA_NAZIV
        /// and KOLONA_SIFRA reset them to these defaults when given an empty string.
        /// </summary>
        private string kolona_naziv = "naziv";
        private string kolona_sifra = "sifra";
        private object[] FORM_CUSTOM_PARAMETERS = new object[0];
        private EpParametriVratiNazivCustom SP_PARAMETERS = new EpParametriVratiNazivCustom();
        /// <summary>
        /// While true, text changes start no search.
        /// </summary>
        private bool IzBws = false;
        /// <summary>
        /// Caption ID that SELECTED_STRING shows when nothing is selected.
        /// </summary>
        private int fIdLexemeZaSve = 0;
        private EpH_PanelOverParentBorder previewSelected = null;
        private bool epH_BlockInput = false;
        private string xEpH_RequiredValueErrorText = "";
        private bool xEpH_CustomPaintLight = true;
        private IContainer components = null;

        public EpH_AutoCompletePickerMS()
        {
            // Double buffering with resize redraw off; the border is drawn by the inner panel's
            // Paint handler.
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.ResizeRedraw, false);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
            this.ResizeRedraw = false;
            // Focus lands on the inner text box, so its focus events are forwarded to this
            // control's OnGotFocus and OnLostFocus, which clear or summarise the text.
            tbSifra.LostFocus += new EventHandler(tbSifra_LostFocus);
            tbSifra.GotFocus += new EventHandler(tbSifra_GotFocus);
        }

        private void tbSifra_GotFocus(object sender, EventArgs e)
        {
            OnGotFocus(e);
        }

        private void tbSifra_LostFocus(object sender, EventArgs e)
        {
            OnLostFocus(e);
        }

        protected override void OnParentBackColorChanged(EventArgs e)
        {
            // Only custom-painted instances follow a parent colour change: they reload the
            // colour-table value and repaint child controls too.
            if (XCustomPaint)
            {
                TLP.BackColor = base.BackColor = ((EpColorStyleEntity.EpControlsColorTableBase)EpAplUtilities.ASP_COLORTABLE).EpH_PanelBackColor;
                this.Invalidate(true);
            }
        }

        public event EpH_AutoCompletePickerMS_SearchParametersEventHandler EpSearchParameters_ACL_MS;

        [Category("EuroPos Events")]
        [Description("Dodatni podaci za proceduru")]
        protected virtual void OnEpSearchParameters_ACL_MS(EpH_AutoCompletePickerMS_SearchParametersEventArgs e)
        {
            if (EpSearchParameters_ACL_MS != null)
            {
                EpSearchParameters_ACL_MS(this, e);
            }
        }

        public event EpEnterKonsultPoljeEventHandler EpEnterKonsultPolje;

        [Category("EuroPos Events")]
        [Description("")]
        protected virtual void OnEpEnterKonsultPolje(EpEnterKonsultPoljeEventArgs e)
        {
            // Not raised in the designer or while the text box blocks input.
            if (!this.DesignMode)
            {
                if (tbSifra.EpH_BlockInput)
                {
                    return;
                }
                if (EpEnterKonsultPolje != null)
                {
                    EpEnterKonsultPolje(this, e);
                }
            }
        }

        [Description("Da li kontrola koristi muliselect BWS")]
        [Category("EuroPos :")]
        [Browsable(true)]
        public bool EpMultiSelect
        {
            get
            {
                return epMultiSelect;
            }
            set
            {
                epMultiSelect = value;
            }
        }

        [DefaultValue("sp_VratiIncrement")]
        [Category("EuroPos :")]
        [Description("Procedura kojom se vrsi pretraga podatka unetog u konsult")]
        public string EpProceduraZaPretragu
        {
            get
            {
                return proceduraZaPretragu;
            }
            set
            {
                proceduraZaPretragu = value;
            }
        }

        [Category("EuroPos :")]
        [Description("Kojiu tabelu iz baze koristim za pretragu (m_Artikal, m_OrgJedinica .....)")]
        public string TabelaZaKonsult
        {
            get
            {
                return xTabelaZaKonsult;
            }
            set
            {
                xTabelaZaKonsult = value;
            }
        }

        [Description("Ukoliko se za pretragu koriste staticne stavke (FkStaticneStavke)")]
        [Category("EuroPos :")]
        public int FkStSt
        {
            get
            {
                return xFkStSt;
            }
            set
            {
                xFkStSt = value;
            }
        }

        public int TOP_ROWS
        {
            get
            {
                return topRows;
            }
            set
            {
                topRows = value;
            }
        }

        public string KOLONA_NAZIV
        {
            set
            {
                kolona_naziv = value;
                // An empty name restores the default column; any other value, null included, is
                // stored as given.
                if (value == string.Empty) kolona_naziv = "naziv";
            }
        }

        public string KOLONA_SIFRA
        {
            set
            {
                kolona_sifra = value;
                if (value == string.Empty) kolona_sifra = "sifra";
            }
        }

        [Description("Lista selektovanih ID")]
        [Category("Europos")]
        public List<long> SELECTED_IDs
        {
            get
            {
                return GetSELECTED_IDs();
            }
        }

        private List<long> GetSELECTED_IDs()
        {
            List<long> ids = new List<long>();
            try
            {
                // Field<long> needs t0_bigint_0 to be typed as long. If reading any row fails, the
                // whole query is dropped and an empty list is returned, not a partial one.
                ids = DT_SELECTED.AsEnumerable().OfType<DataRow>().Select(p => AspExt.AspToInt64(p.Field<long>("t0_bigint_0"))).ToList();
            }
            catch
            {
            }
            return ids;
        }

        [Description("Tabela zzGetTabela0 (dbo.tabela_0) selektovanih ID")]
        [Category("Europos")]
        public DataTable SELECTED_IDs_DT_0
        {
            get
            {
                return GetSELECTED_IDs_DT_0();
            }
        }

        private DataTable GetSELECTED_IDs_DT_0()
        {
            // Copy gives a fresh table with the zzGetTabela0 columns, so callers may change it
            // without touching DT_SELECTED. Only the ID column is filled.
            DataTable table = Class1.zzGetTabela0().Copy();
            try
            {
                DataRow newRow = null;
                foreach (DataRow row in DT_SELECTED.Rows)
                {
                    newRow = table.NewRow();
                    newRow["t0_bigint_0"] = AspExt.AspToInt64(row["t0_bigint_0"]);
                    table.Rows.Add(newRow);
                }
                // If a row fails, the loop stops and the rows added before it are returned without
                // being accepted.
                table.AcceptChanges();
            }
            catch
            {
            }
            return table;
        }

        [Description("Sifra captiona iz baze")]
        [Category("EuroPos MS")]
        public int pIdLexemeZaSve
        {
            get
            {
                return fIdLexemeZaSve;
            }
            set
            {
                fIdLexemeZaSve = value;
            }
        }

        public string SELECTED_STRING
        {
            get
            {
                return GetSelectedToString();
            }
        }

        private string GetSelectedToString()
        {
            string result = "";
            try
            {
                if (DT_SELECTED != null)
                {
                    int count = DT_SELECTED.Rows.Count;
                    int shown = 0;
                    if (count > 0)
                    {
                        foreach (DataRow row in DT_SELECTED.Rows)
                        {
                            result = result + "[" + row["t0_nvarchar0"] + "] " + row["t0_nvarchar1"];
                            // At most six entries are listed. The check runs after appending, so
                            // the sixth row gets "..." instead of a separator and the loop stops,
                            // even when it is the last row. For example, three rows give "[A] x,
                            // [B] y, [C] z".
                            if (shown > 4)
                            {
                                result += "...";
                                break;
                            }
                            result += ", ";
                            shown++;
                        }
                        // Removes the separator left after the last entry when the list did not
                        // end with "...".
                        if (result.EndsWith(", "))
                        {
                            result = result.Substring(0, result.Length - 2);
                        }
                    }
                    else
                    {
                        // With nothing selected, the text is the caption for pIdLexemeZaSve.
                        result = BazneFunkcije.bfMojCaption(pIdLexemeZaSve.ToString());
                    }
                }
            }
            catch
            {
            }
            return result;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // A new menu replaces the designer instance and keeps the text when it closes.
            // SetAutocompleteMenu attaches it to tbSifra before the first item list, possibly
            // empty, is loaded.
            ACL = new EpH_AutocompleteMenuLite();
            ACL.ClearTextBoxOnClose = false;
            ACL.XCustomPaintLight = true;
            ACL.Selected += new EventHandler<EpH_SelectedEventArgs>(ACL_Selected);
            ACL.SetAutocompleteMenu(tbSifra, ACL);
            SetAutoComleteCustomList(true);
        }

        private void ACL_Selected(object sender, EpH_SelectedEventArgs e)
        {
            // Duplicates are refused by ID, so each record appears at most once in DT_SELECTED.
            if (!IsSelected(AspExt.AspToInt64(e.Item.ITEM_OBJECT.ID)))
            {
                DataRow row = DT_SELECTED.NewRow();
                row["t0_bigint_0"] = AspExt.AspToInt64(e.Item.ITEM_OBJECT.ID);
                row["t0_bigint_1"] = AspExt.AspToInt64(e.Item.ITEM_OBJECT.FkSt_1);
                row["t0_nvarchar0"] = e.Item.ITEM_OBJECT.Sifra;
                row["t0_nvarchar1"] = e.Item.ITEM_OBJECT.Naziv;
                DT_SELECTED.Rows.Add(row);
                // Accepting the changes leaves the table with no pending additions.
                DT_SELECTED.AcceptChanges();
                // Clearing the text fires TextChanged, but blank text starts no search.
                tbSifra.Text = "";
                if (DT_SELECTED.Rows.Count > 0)
                {
                    // The preview button is enabled once something is selected.
                    butDropDown.Enabled = true;
                }
                else
                {
                    butDropDown.Enabled = false;
                }
                tbSifra.Focus();
                tbSifra.Select();
            }
            else
            {
                // A duplicate shows message 6109 after the item's name and clears the typed text.
                PorukaDlg.PrikaziGresku(e.Item.ITEM_OBJECT.Naziv + "\n" + BazneFunkcije.dajTextPoruke("6109"));
                tbSifra.Text = "";
            }
        }

        private bool IsSelected(long ID)
        {
            DataRow found = null;
            try
            {
                if (DT_SELECTED != null && DT_SELECTED.Rows.Count > 0)
                {
                    // First throws when no row matches; the catch turns that into false, as it
                    // does for any failed read.
                    found = DT_SELECTED.AsEnumerable().OfType<DataRow>().Where(p => AspExt.AspToInt64(p.Field<long>("t0_bigint_0")) == ID).First();
                }
            }
            catch
            {
            }
            return found != null;
        }

        private object[,] PopuniParametre(string IncParams, string IncParamsSifra, bool xAlternateTB)
        {
            object[,] argsParams = null;
            object tags = null;
            // Handlers start from the control's FkStSt and no extra parameters, and may replace
            // either.
            EpH_AutoCompletePickerMS_SearchParametersEventArgs searchArgs = new EpH_AutoCompletePickerMS_SearchParametersEventArgs(FkStSt, argsParams, tags);
            OnEpSearchParameters_ACL_MS(searchArgs);
            int fkSt = 0;
            if (searchArgs != null)
            {
                try
                {
                    fkSt = searchArgs.FK_ST;
                }
                catch
                {
                }
                try
                {
                    argsParams = searchArgs.ARGS_PARAMS;
                }
                catch
                {
                }
                try
                {
                    tags = searchArgs.TAGS;
                }
                catch
                {
                }
            }
            // A handler that leaves zero, or no handler at all, keeps the control's FkStSt in use.
            if (fkSt == 0)
            {
                fkSt = FkStSt;
            }
            // Eight fixed name/value rows come first, followed by the handler's extra rows. For an
            // argsParams of [3,2], Length is 6, so the array becomes [11,2] and rows 8 to 10 take
            // the extras in order.
            object[,] parameters = new object[8, 2];
            if (argsParams != null)
            {
                parameters = new object[8 + argsParams.Length / 2, 2];
            }
            parameters[0, 0] = "@sifra_preduzeca";
            parameters[0, 1] = Europos.Init.AktivnoPreduzece.Sifra;
            parameters[1, 0] = "@jezik_id";
            parameters[1, 1] = Europos.Init.AktivanJezik.ID;
            parameters[2, 0] = "@whereUslov";
            // @whereUslov and @whereUslovSifra receive the ready SQL conditions built in
            // tbSifra_TextChanged.
            parameters[2, 1] = IncParams;
            parameters[3, 0] = "@NazivTabele";
            parameters[3, 1] = TabelaZaKonsult;
            parameters[4, 0] = "@Broj";
            parameters[4, 1] = TOP_ROWS;
            parameters[5, 0] = "@whereUslovSifra";
            parameters[5, 1] = IncParamsSifra;
            parameters[6, 0] = "@fk_st";
            parameters[6, 1] = fkSt;
            parameters[7, 0] = "@korId";
            parameters[7, 1] = Europos.Init.AktivanKorisnik.ID;
            if (argsParams != null)
            {
                for (int i = 1; i <= argsParams.Length / 2; i++)
                {
                    parameters[7 + i, 0] = argsParams[i - 1, 0];
                    parameters[7 + i, 1] = argsParams[i - 1, 1];
                }
            }
            return parameters;
        }

        private void VratiPodatke(string xWhereUslov, string xWhereUslovSifra, bool xAlternateTB)
        {
            DataSet ds = null;
            object[,] parameters = PopuniParametre(xWhereUslov, xWhereUslovSifra, xAlternateTB);
            try
            {
                // Only the first result table is used; it is renamed after the procedure and
                // copied so that ds can be disposed.
                ds = epDataObjects.KreirajDatasetPodaci(EpProceduraZaPretragu, parameters);
                ds.Tables[0].TableName = EpProceduraZaPretragu;
                Tab_DataAll = ds.Tables[0].Copy();
            }
            catch
            {
                // A failed call leaves an empty table, so the menu is emptied instead of keeping
                // old rows.
                Tab_DataAll = new DataTable(EpProceduraZaPretragu);
            }
            ds.Dispose();
            SetAutoComleteCustomList(true);
        }

        private void SetAutoComleteCustomList(bool koristim)
        {
            List<EpH_AutocompleteItem> list = null;
            try
            {
                if (Tab_DataAll != null)
                {
                    list = new List<EpH_AutocompleteItem>();
                    foreach (DataRow row in Tab_DataAll.Rows)
                    {
                        // Columns are read by position, so the procedure has to return ID, code
                        // and name as its first three columns.
                        EpH_CustomPodatak podatak = new EpH_CustomPodatak() { ID = AspExt.AspToInt32(row[0]), Sifra = row[1].ToString(), Naziv = row[2].ToString() };
                        // Items show the name and are matched on the trimmed code and name joined
                        // together. For example, code " 12" and name "Bolt" are searched as
                        // "12Bolt".
                        EpH_AutocompleteItem item = new EpH_AutocompleteItem(podatak, podatak.Naziv, podatak.Sifra.Trim() + podatak.Naziv.Trim());
                        list.Add(item);
                    }
                }
            }
            catch
            {
            }
            // Contains matching lets typed text hit anywhere in that joined string, replacing the
            // StartsWith set at design time.
            ACL.SEARCH_TYPE = EpH_SearchType.Contains;
            ACL.SetAutocompleteItems(list.AsEnumerable());
        }

        private void tbSifra_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Blank text, such as the box after a selection, does not query.
                if (EpExtendedMethodes.EpH_IsNullOrWhiteSpace(tbSifra.Text))
                {
                    return;
                }
                if (IzBws)
                {
                    return;
                }
                // Doubling single quotes keeps the text inside the SQL literals. O'Neil becomes
                // O''Neil, which gives naziv Like N'%O''Neil%' and LTRIM(sifra) = 'O''Neil'.
                string searchText = tbSifra.Text.Replace("'", "''");
                VratiPodatke(kolona_naziv + " Like N'%" + searchText + "%'", "LTRIM(" + kolona_sifra + ") = '" + (searchText.Length == 0 ? "0" : searchText) + "'", false);
            }
            catch
            {
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // Entering the control clears the box, removing any summary text left from the last
            // time focus left.
            tbSifra.Text = "";
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            // With one selection or none the box is emptied; with more than one it shows caption
            // 17176.
            if (DT_SELECTED.Rows.Count == 1)
            {
                tbSifra.Text = "";
            }
            else if (DT_SELECTED.Rows.Count > 1)
            {
                tbSifra.Text = BazneFunkcije.bfMojCaption("17176");
            }
            else
            {
                tbSifra.Text = "";
            }
        }

        private void butPushPin_Click(object sender, EventArgs e)
        {
            if (DT_SELECTED.Rows.Count > 0)
            {
            }
        }

        private void previewSelected_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs when the preview panel hides. The button state is recomputed from
                // DT_SELECTED, which the panel was bound to, and focus returns to the text box.
                if (!((Control)sender).Visible)
                {
                    if (DT_SELECTED.Rows.Count > 0)
                    {
                        butDropDown.Enabled = true;
                    }
                    else
                    {
                        butDropDown.Enabled = false;
                    }
                    tbSifra.Focus();
                    tbSifra.Select();
                }
            }
            catch
            {
            }
        }

        private void previewSelected_EpOnFormateDGV(object sender, EpH_FormatDGVPanelOverParentBorderEventArgs e)
        {
            // Grid columns bound to the DT_SELECTED columns; only the name column is visible.
            EpDGV_TextBoxColumn colId = new EpDGV_TextBoxColumn("ID", 50, false, "t0_bigint_0");
            colId.Visible = false;
            EpDGV_TextBoxColumn colTip = new EpDGV_TextBoxColumn("Tip", 50, true, "t0_bigint_1");
            colTip.MinimumWidth = 50;
            colTip.Visible = false;
            EpDGV_TextBoxColumn colSifra = new EpDGV_TextBoxColumn(BazneFunkcije.bfMojCaption("25"), 50, true, "t0_nvarchar0");
            colSifra.MinimumWidth = 50;
            colSifra.Visible = false;
            EpDGV_TextBoxColumn colNaziv = new EpDGV_TextBoxColumn(BazneFunkcije.bfMojCaption("26"), 200, true, "t0_nvarchar1");
            colNaziv.MinimumWidth = 200;
            e.DGV.Columns.AddRange(new DataGridViewColumn[] { colId, colTip, colSifra, colNaziv });
        }

        private void butDropDown_Click(object sender, EventArgs e)
        {
            PreviewSelected();
        }

        private void TLP_Paint(object sender, PaintEventArgs e)
        {
            // Width and height minus one keep the right and bottom edges of the border inside the
            // client area.
            e.Graphics.DrawRectangle(EpH_ColorExtensions.EpH_PenFromColor(((EpColorStyleEntity.EpControlsColorTableBase)EpAplUtilities.ASP_COLORTABLE).Border), new Rectangle(this.ClientRectangle.X, this.ClientRectangle.Y, this.ClientRectangle.Width - 1, this.ClientRectangle.Height - 1));
        }

        private void PreviewSelected()
        {
            if (DT_SELECTED.Rows.Count > 0)
            {
                // A new panel is built on every open and bound directly to DT_SELECTED; with an
                // empty selection nothing is shown.
                previewSelected = new EpH_PanelOverParentBorder(this);
                previewSelected.EpH_CustomPaintLight = EpH_CustomPaintLight;
                previewSelected.EpOnFormateDGV += new EpH_FormatDGVPanelOverParentBorderEventHandler(previewSelected_EpOnFormateDGV);
                previewSelected.DATA_SOURCE = DT_SELECTED;
                previewSelected.VisibleChanged += new EventHandler(previewSelected_VisibleChanged);
                previewSelected.Visible = true;
            }
        }

        [Category("EuroPos :")]
        public bool EpH_BlockInput
        {
            get
            {
                return epH_BlockInput;
            }
            set
            {
                epH_BlockInput = value;
            }
        }

        [Browsable(false)]
        public bool EpH_IsValueRequired
        {
            get
            {
                return false;
            }
        }

        [Browsable(false)]
        public bool EpH_RequiredValueChecked
        {
            get
            {
                return CheckRequiredValue();
            }
        }

        private bool CheckRequiredValue()
        {
            // Reports success every time and clears the error text.
            bool result = true;
            xEpH_RequiredValueErrorText = "";
            return result;
        }

        [Browsable(false)]
        public string EpH_RequiredValueErrorText
        {
            get
            {
                return xEpH_RequiredValueErrorText;
            }
        }

        [Browsable(false)]
        public void EpH_SetObjectValue(object[] values)
        {
        }

        [Browsable(false)]
        public object EpH_Value
        {
            get
            {
                return CUSTOM_PODATAK;
            }
        }

        [Browsable(false)]
        private EpH_CustomPodatak EpH_OldValue { get; set; }

        [Browsable(true)]
        [DefaultValue(true)]
        [Category("Europos")]
        public bool EpH_CustomPaintLight
        {
            get
            {
                return xEpH_CustomPaintLight;
            }
            set
            {
                xEpH_CustomPaintLight = value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a panel with a stretching text column and a fixed 20-pixel button
        /// column. The button starts disabled until a selection exists.
        /// </summary>
        private void InitializeComponent()
        {
            this.TLP = new EpH_TableLayoutPanel();
            this.tbSifra = new EpH_TextBoxGlobal();
            this.butDropDown = new EpH_Button();
            this.ACL = new EpH_AutocompleteMenuLite();
            this.TLP.SuspendLayout();
            this.SuspendLayout();
            // 
            // TLP
            // 
            this.TLP.BackColor = Color.FromArgb(209, 214, 220);
            this.TLP.ColumnCount = 2;
            this.TLP.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.TLP.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.TLP.Controls.Add(this.tbSifra, 0, 0);
            this.TLP.Controls.Add(this.butDropDown, 1, 0);
            this.TLP.Dock = DockStyle.Fill;
            this.TLP.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
            this.TLP.Location = new Point(0, 0);
            this.TLP.Margin = new Padding(0);
            this.TLP.Name = "TLP";
            this.TLP.RowCount = 1;
            this.TLP.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.TLP.Size = new Size(200, 20);
            this.TLP.TabIndex = 2;
            this.TLP.Paint += new PaintEventHandler(this.TLP_Paint);
            // 
            // tbSifra
            // 
            this.tbSifra.AllowNegativeValue = false;
            this.tbSifra.AllowSpaceInput = true;
            this.tbSifra.AllowZeroValue = false;
            this.tbSifra.BorderStyle = BorderStyle.FixedSingle;
            this.tbSifra.CharCasing = CharacterCasing.Normal;
            this.tbSifra.DarawBorder = false;
            this.tbSifra.Dock = DockStyle.Fill;
            this.tbSifra.EpH_BlockInput = false;
            this.tbSifra.ID_Language = 0;
            this.tbSifra.ID_Language_LCID = 0;
            this.tbSifra.IsBindable = false;
            this.tbSifra.KoristimpZakljucajNas = false;
            this.tbSifra.Location = new Point(1, 1);
            this.tbSifra.Margin = new Padding(1);
            this.tbSifra.MaxValue = 0;
            this.tbSifra.MinValue = 0;
            this.tbSifra.MultiLine = false;
            this.tbSifra.Name = "tbSifra";
            this.tbSifra.NumberOfDecimalPlaces = 0;
            this.tbSifra.NumberOfDigits = 0;
            this.tbSifra.NumericValue = (short)0;
            this.tbSifra.OldValue = null;
            this.tbSifra.pKojaInsKomanda = null;
            this.tbSifra.pKojaUpdKomanda = null;
            this.tbSifra.pKojiSamRedniBrojIUParametra = 0;
            this.tbSifra.pKoristimProveruPerioda = false;
            this.tbSifra.pZakObrPer = true;
            this.tbSifra.Size = new Size(178, 18);
            this.tbSifra.SpecialCodeANInputFormat = false;
            this.tbSifra.TabIndex = 0;
            this.tbSifra.XAssociatedLabel = null;
            this.tbSifra.XBlockedBackColor = SystemColors.Window;
            this.tbSifra.XEpDataType = EpDataTypes.Text;
            this.tbSifra.XEpH_ControlState = EpH_ControlState.Normal;
            this.tbSifra.XTabelaSifraMax = "";
            this.tbSifra.TextChanged += new EventHandler(this.tbSifra_TextChanged);
            // 
            // butDropDown
            // 
            this.butDropDown.Dock = DockStyle.Fill;
            this.butDropDown.Enabled = false;
            this.butDropDown.FlatStyle = FlatStyle.Flat;
            this.butDropDown.ForeColor = Color.Black;
            this.butDropDown.Location = new Point(182, 2);
            this.butDropDown.Margin = new Padding(2);
            this.butDropDown.Name = "butDropDown";
            this.butDropDown.pIdLexeme = 0;
            this.butDropDown.Size = new Size(16, 16);
            this.butDropDown.TabIndex = 1;
            this.butDropDown.TabStop = false;
            this.butDropDown.Text = null;
            this.butDropDown.TextAlign = ContentAlignment.MiddleLeft;
            this.butDropDown.TextAlternative = "";
            this.butDropDown.UseVisualStyleBackColor = true;
            this.butDropDown.XButtonImage = evveVel.Properties.Resources.AspDown;
            this.butDropDown.XEpH_ControlState = EpH_ControlState.Normal;
            this.butDropDown.XEpH_InputState = EpH_InputState.Normal;
            this.butDropDown.XEpH_LocationOfImage = EpH_LocationOfImage.Center;
            this.butDropDown.XLockedImage = evveVel.Properties.Resources.AspDownLock;
            this.butDropDown.Click += new EventHandler(this.butDropDown_Click);
            // 
            // ACL
            // 
            this.ACL.ClearTextBoxOnClose = true;
            this.ACL.ImageList = null;
            this.ACL.MaximumSize = new Size(300, 200);
            this.ACL.SEARCH_TYPE = EpH_SearchType.StartsWith;
            this.ACL.TargetControlWrapper = null;
            // 
            // EpH_AutoCompletePickerMS
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.TLP);
            this.Name = "EpH_AutoCompletePickerMS";
            this.Size = new Size(200, 20);
            this.TLP.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
