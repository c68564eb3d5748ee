/*
 * A single-line picker built from a text box, a preview button and a browse button laid out in one
 * table row, plus an autocomplete menu attached to the text box. While the box has focus, each
 * text change runs VratiPodatke and refills the menu; a picked item goes through DodajUIzbor into
 * DT_SELECTED. The browse button hands a copy of DT_SELECTED to the form and, on OK, loads the
 * copy back through EpH_SetObjectValue. After most selection changes, PrikaziIzbor redraws the box
 * text and the preview button state, while PostaviUnos derives read-only and browse availability
 * from epH_SelectAll and epH_BlockInput.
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
    /// Multi-select picker with a browse form. Typing searches TabelaZaKonsult (sp_VratiIncrement)
    /// and a picked entry is added to the selection (with EpMultiSelect off it replaces it); the
    /// browse button opens the form BWS_FORM of this module, handed the selection table to fill.
    /// EpH_SelectAll stands for "all" instead of a selection. Each change the user makes raises
    /// EpValidate_MS_BWS. The selection is held in DT_SELECTED (tabela_0: t0_bigint_0 id,
    /// t0_bigint_1 static item, t0_nvarchar0 code, t0_nvarchar1 name).
    /// </summary>
    public class EpH_AutoCompletePickerMS_BWS : UserControl, IEpH_Control, ISupportInitialize
    {
        /// <summary>
        /// Result of the latest typed search; each text change that passes the guard in
        /// tbSifra_TextChanged replaces it.
        /// </summary>
        private DataTable Tab_DataAll;
        private EpH_TableLayoutPanel TLP;
        private EpH_TextBoxGlobal tbSifra;
        private EpH_Button butDropDown;
        private EpH_Button butBws;
        private EpH_AutocompleteMenuLite ACL;
        /// <summary>
        /// A new preview panel is created on every click of butDropDown and stored here, replacing
        /// the previous reference.
        /// </summary>
        private EpH_PanelOverParentBorder previewSelected = null;

        /// <summary>
        /// Each internal change goes through ObrisiIzbor and DodajUIzbor, which call AcceptChanges
        /// after every edit, so rows never stay in an Added state.
        /// </summary>
        [Browsable(false)]
        public DataTable DT_SELECTED = Class1.zzGetTabela0();

        /// <summary>
        /// Also used as the name of the empty table returned when a search yields nothing or fails,
        /// so callers always get a table to iterate.
        /// </summary>
        private const string PROCEDURA_ZA_PRETRAGU = "sp_VratiIncrement";
        private string bWS_FORM = string.Empty;
        private string xTabelaZaKonsult = string.Empty;
        private long xFkStSt = 0;
        private int topRows = 7;
        private string kolona_sifra = "sifra";
        private List<string> kOLONE_NAZIV_OR = new List<string>();
        private List<string> kOLONE_SIFRA_OR = new List<string>();
        private DataTable mS_Fk_St_IDs = null;
        private bool epMultiSelect = true;
        private bool epH_SelectAll = false;
        /// <summary>
        /// Lexeme id passed to bfMojCaption by SELECTED_STRING for the "all" text.
        /// </summary>
        private int fIdLexemeZaSve = 0;
        private EpH_Label xAssociatedLabel = null;
        private bool xCustomPaint = false;
        /// <summary>
        /// Read by PostaviUnos: makes the box read-only and disables the browse button.
        /// </summary>
        private bool epH_BlockInput = false;
        private bool xEpH_CustomPaintLight = true;
        private IContainer components = null;

        /// <summary>
        /// The focus handlers are wired here rather than in InitializeComponent: GotFocus clears
        /// the box for typing and LostFocus puts the selection text back.
        /// </summary>
        public EpH_AutoCompletePickerMS_BWS()
        {
            InitializeComponent();
            tbSifra.GotFocus += new EventHandler(tbSifra_GotFocus);
            tbSifra.LostFocus += new EventHandler(tbSifra_LostFocus);
        }

        #region Events

        public event EpH_DodatniParametriBwsFormeEventHandler EpH_DodatniParametriBwsForme;

        /// <summary>
        /// Asks the form for the extra parameters of the browse form.
        /// </summary>
        protected virtual IEpH_DodatniParametri_BWS_MS OnEpH_DodatniParametriBwsForme()
        {
            // The args object is created even with no handler attached, so the browse form then
            // gets whatever a fresh args object holds.
            EpH_DodatniParametriBwsFormeEventArgs e = new EpH_DodatniParametriBwsFormeEventArgs();
            if (EpH_DodatniParametriBwsForme != null)
                EpH_DodatniParametriBwsForme(this, e);
            return e.XDodatniParametriBwsForme;
        }

        public event EpH_AutoCompletePickerMS_BWS_SearchParametersEventHandler EpSearchParameters_ACL_MS_BWS;

        /// <summary>
        /// Lets the form adjust the search parameters before each search.
        /// </summary>
        protected virtual void OnEpSearchParameters_ACL_MS_BWS(EpH_IncrementCustomDefaultParameters parametri)
        {
            // The handler receives the same parameters object that VratiPodatke reads afterwards,
            // so values it sets on XKorId or XMultiFkST reach the procedure.
            if (EpSearchParameters_ACL_MS_BWS != null)
                EpSearchParameters_ACL_MS_BWS(this, new EpH_AutoCompletePickerMS_BWS_SearchParametersEventArgs(parametri));
        }

        public event EpH_AutoCompletePickerMS_BWS_ValidateEventHandler EpValidate_MS_BWS;

        /// <summary>
        /// Raised after the user has changed the selection.
        /// </summary>
        protected virtual void OnEpValidate_MS_BWS()
        {
            if (EpValidate_MS_BWS != null)
                EpValidate_MS_BWS(this, new EpH_AutoCompletePickerMS_BWS_ValidateEventArgs());
        }

        #endregion

        #region Properties

        [Category("EuroPos :"), Description("Forma za izbor (browse) ovog modula"), DefaultValue("")]
        public string BWS_FORM
        {
            get { return bWS_FORM; }
            // Null is stored as empty, which butBws_Click treats as "no browse form".
            set { bWS_FORM = value ?? string.Empty; }
        }

        [Category("EuroPos :"), Description("Koju tabelu iz baze koristim za pretragu (m_Artikal, m_OrgJedinica .....)")]
        public string TabelaZaKonsult
        {
            get { return xTabelaZaKonsult; }
            set { xTabelaZaKonsult = value; }
        }

        [Category("EuroPos :"), Description("Ukoliko se za pretragu koriste staticne stavke (FkStaticneStavke)")]
        public long FkStSt
        {
            get { return xFkStSt; }
            set { xFkStSt = value; }
        }

        /// <summary>
        /// Most entries one search returns.
        /// </summary>
        public int TOP_ROWS
        {
            get { return topRows; }
            set { topRows = value; }
        }

        /// <summary>
        /// Column matched by an exact code; empty means "sifra".
        /// </summary>
        public string KOLONA_SIFRA
        {
            get { return kolona_sifra; }
            // Setting null or "" gives back "sifra".
            set { kolona_sifra = string.IsNullOrEmpty(value) ? "sifra" : value; }
        }

        /// <summary>
        /// Columns the typed text is looked for in (any of them); empty means "naziv".
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<string> KOLONE_NAZIV_OR
        {
            get { return kOLONE_NAZIV_OR; }
            // A null value becomes an empty list, which VratiPodatke replaces with the single
            // column "naziv".
            set { kOLONE_NAZIV_OR = value ?? new List<string>(); }
        }

        /// <summary>
        /// Columns matched by an exact code (any of them); empty means KOLONA_SIFRA.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<string> KOLONE_SIFRA_OR
        {
            get { return kOLONE_SIFRA_OR; }
            set { kOLONE_SIFRA_OR = value ?? new List<string>(); }
        }

        /// <summary>
        /// Static items (tabela_0 of ids) the search is limited to, unless the form gives its own.
        /// </summary>
        [Browsable(false)]
        public DataTable MS_Fk_St_IDs
        {
            get { return mS_Fk_St_IDs; }
            set { mS_Fk_St_IDs = value; }
        }

        /// <summary>
        /// Read by DodajUIzbor (off means each add replaces the selection) and passed to the browse
        /// form.
        /// </summary>
        [Category("EuroPos :"), Description("Da li kontrola koristi muliselect BWS"), DefaultValue(true)]
        public bool EpMultiSelect
        {
            get { return epMultiSelect; }
            set { epMultiSelect = value; }
        }

        /// <summary>
        /// "All" instead of a selection: the selection is cleared, the box shows the lexeme
        /// pIdLexemeZaSve and takes no typed input; the browse form still picks, which ends "all".
        /// </summary>
        [Browsable(false), DefaultValue(false)]
        public virtual bool EpH_SelectAll
        {
            get { return epH_SelectAll; }
            set
            {
                // Order matters: the selection is cleared first, then the box is made read-only,
                // then PrikaziIzbor shows the lexeme. Turning "all" off restores nothing, so the
                // box shows empty until something is picked.
                epH_SelectAll = value;
                if (value)
                    ObrisiIzbor();
                PostaviUnos();
                PrikaziIzbor();
            }
        }

        [Category("EuroPos MS"), Description("Sifra captiona iz baze")]
        public int pIdLexemeZaSve
        {
            get { return fIdLexemeZaSve; }
            set { fIdLexemeZaSve = value; }
        }

        /// <summary>
        /// Label naming the picker; it is shown and hidden with it.
        /// </summary>
        [Category("Europos"), DefaultValue(null)]
        public EpH_Label XAssociatedLabel
        {
            get { return xAssociatedLabel; }
            set { xAssociatedLabel = value; }
        }

        [Description("Boje pozadine"), Category("Europos"), DefaultValue(false)]
        public bool XCustomPaint
        {
            get { return xCustomPaint; }
            set
            {
                xCustomPaint = value;
                // Only turning the flag on sets the panel color on the control and TLP; in both
                // cases the flag itself is passed to TLP.
                if (value)
                    TLP.BackColor = base.BackColor = EpAplUtilities.ASP_COLORTABLE.EpH_PanelBackColor;
                TLP.XCustomPaint = value;
                Invalidate();
            }
        }

        /// <summary>
        /// The selected entry (the first one with several), or an empty one.
        /// </summary>
        [Browsable(false)]
        public EpH_CustomPodatak CUSTOM_PODATAK
        {
            get
            {
                // With several rows only row 0 is returned; the CUSTOM_PODATAK setter treats a
                // null value or ID 0 as "nothing" and leaves the selection empty.
                return DT_SELECTED.Rows.Count > 0 ? UPodatak(DT_SELECTED.Rows[0]) : new EpH_CustomPodatak();
            }
            set
            {
                ObrisiIzbor();
                if (value != null && value.ID != 0)
                    DodajUIzbor(value);
                PrikaziIzbor();
            }
        }

        /// <summary>
        /// All selected entries.
        /// </summary>
        [Browsable(false)]
        public List<EpH_CustomPodatak> CUSTOM_PODATAK_LIST
        {
            // Builds new objects on each read, so editing the returned items does not change
            // DT_SELECTED.
            get { return DT_SELECTED.Rows.OfType<DataRow>().Select(p => UPodatak(p)).ToList(); }
        }

        [Description("Tabela zzGetTabela0 (dbo.tabela_0) selektovanih ID"), Category("Europos")]
        public DataTable SELECTED_IDs_DT_0
        {
            get
            {
                // A copy of a fresh tabela_0 schema in which only t0_bigint_0 is filled;
                // AcceptChanges leaves the rows Unchanged.
                DataTable table = Class1.zzGetTabela0().Copy();
                foreach (DataRow row in DT_SELECTED.Rows)
                {
                    DataRow newRow = table.NewRow();
                    newRow["t0_bigint_0"] = AspExt.AspToInt64(row["t0_bigint_0"]);
                    table.Rows.Add(newRow);
                }
                table.AcceptChanges();
                return table;
            }
        }

        /// <summary>
        /// The selection as text: "[code] name" of up to six entries, or the "all" lexeme.
        /// </summary>
        public string SELECTED_STRING
        {
            get
            {
                // The lexeme is also returned for an empty selection; PrikaziIzbor avoids showing
                // it in that case unless "all" is on.
                if (epH_SelectAll || DT_SELECTED.Rows.Count == 0)
                    return BazneFunkcije.bfMojCaption(pIdLexemeZaSve.ToString());
                // Example: with 8 rows the first six appear as "[A1] Apple, [B2] Pear, …" and
                // "..." is appended because 8 > 6.
                IEnumerable<string> stavke = DT_SELECTED.Rows.OfType<DataRow>().Take(6).Select(p => "[" + p["t0_nvarchar0"] + "] " + p["t0_nvarchar1"]);
                return string.Join(", ", stavke) + (DT_SELECTED.Rows.Count > 6 ? "..." : "");
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Clears the selection and the typed text; "all" stays as it is.
        /// </summary>
        public void EpH_AnulirajKontrolu()
        {
            // Leaves epH_SelectAll as it is and raises no EpValidate_MS_BWS.
            ObrisiIzbor();
            tbSifra.Text = "";
            PrikaziIzbor();
        }

        /// <summary>
        /// Sets the selection: a list of entries, one entry, a tabela_0 table of selected rows, or
        /// a code (or codes separated by commas) looked up in TabelaZaKonsult. Null clears it.
        /// </summary>
        public void EpH_SetObjectValue(object value)
        {
            // The selection is cleared first, so a value of any type not listed below (or null)
            // leaves it empty. With EpMultiSelect off every add replaces the previous one, so from
            // a list of three entries only the third remains.
            ObrisiIzbor();
            if (value is List<EpH_CustomPodatak>)
            {
                foreach (EpH_CustomPodatak p in (List<EpH_CustomPodatak>)value)
                    DodajUIzbor(p);
            }
            else if (value is EpH_CustomPodatak)
            {
                DodajUIzbor((EpH_CustomPodatak)value);
            }
            else if (value is DataTable)
            {
                // Rows are read by the tabela_0 column names, so the table must have t0_bigint_0,
                // t0_bigint_1, t0_nvarchar0 and t0_nvarchar1.
                foreach (DataRow row in ((DataTable)value).Rows)
                    DodajUIzbor(UPodatak(row));
            }
            else if (value is string)
            {
                // Example: "A1, ,B2" yields "A1" and "B2". Each code is searched separately with
                // naziv null and the first row found is taken; codes with no match are skipped
                // without a message.
                foreach (string sifra in ((string)value).Split(',').Select(p => p.Trim()).Where(p => p.Length > 0))
                {
                    DataTable nadjeni = VratiPodatke(null, sifra);
                    if (nadjeni.Rows.Count > 0)
                        DodajUIzbor(IzRezultata(nadjeni.Rows[0]));
                }
            }
            // No validation event is raised here; the user-driven callers raise it themselves.
            PrikaziIzbor();
        }

        #endregion

        #region Selection

        /// <summary>
        /// Reads a tabela_0 row; AspToInt32 narrows the bigint id columns to the int fields.
        /// </summary>
        private static EpH_CustomPodatak UPodatak(DataRow row)
        {
            return new EpH_CustomPodatak()
            {
                ID = AspExt.AspToInt32(row["t0_bigint_0"]),
                FkSt_1 = AspExt.AspToInt32(row["t0_bigint_1"]),
                Sifra = Convert.ToString(row["t0_nvarchar0"]),
                Naziv = Convert.ToString(row["t0_nvarchar1"])
            };
        }

        /// <summary>
        /// A search result row: id, code and name in its first three columns.
        /// </summary>
        private static EpH_CustomPodatak IzRezultata(DataRow row)
        {
            // Relies on the procedure returning id, code and name in that column order.
            return new EpH_CustomPodatak() { ID = AspExt.AspToInt32(row[0]), Sifra = row[1].ToString(), Naziv = row[2].ToString() };
        }

        private void ObrisiIzbor()
        {
            DT_SELECTED.Rows.Clear();
            DT_SELECTED.AcceptChanges();
        }

        /// <summary>
        /// Adds the entry unless it is already selected; without EpMultiSelect it replaces the
        /// selection.
        /// </summary>
        private bool DodajUIzbor(EpH_CustomPodatak p)
        {
            // Duplicates are detected by id, and the check runs before any clearing. With
            // EpMultiSelect off, re-picking the current entry therefore keeps it and returns
            // false, so ACL_Selected reports it.
            if (DT_SELECTED.Rows.OfType<DataRow>().Any(r => AspExt.AspToInt64(r["t0_bigint_0"]) == p.ID))
                return false;
            if (!epMultiSelect)
                ObrisiIzbor();
            DataRow row = DT_SELECTED.NewRow();
            // ID is widened to long to match the bigint column that the duplicate check compares
            // against.
            row["t0_bigint_0"] = (long)p.ID;
            row["t0_bigint_1"] = (long)p.FkSt_1;
            row["t0_nvarchar0"] = p.Sifra;
            row["t0_nvarchar1"] = p.Naziv;
            DT_SELECTED.Rows.Add(row);
            DT_SELECTED.AcceptChanges();
            return true;
        }

        private void PostaviUnos()
        {
            // "All" only blocks typing; the browse button stays enabled unless input is blocked,
            // so the browse form can still end "all".
            tbSifra.ReadOnly = epH_SelectAll || epH_BlockInput;
            butBws.Enabled = !epH_BlockInput;
        }

        /// <summary>
        /// Out of focus the box shows the selection (or "all"); the preview button is on while
        /// something is selected.
        /// </summary>
        private void PrikaziIzbor()
        {
            butDropDown.Enabled = DT_SELECTED.Rows.Count > 0;
            // While the user types (box focused) the text is left alone; in "all" mode the box is
            // read-only, so the lexeme is written even with focus.
            if (!tbSifra.Focused || epH_SelectAll)
                tbSifra.Text = epH_SelectAll || DT_SELECTED.Rows.Count > 0 ? SELECTED_STRING : "";
        }

        #endregion

        #region Search

        /// <summary>
        /// Runs the search procedure for the typed text (naziv) or an exact code (sifra).
        /// </summary>
        private DataTable VratiPodatke(string naziv, string sifra)
        {
            EpH_IncrementCustomDefaultParameters inc = new EpH_IncrementCustomDefaultParameters();
            // The control's own static-item table is set first, so a handler of
            // EpSearchParameters_ACL_MS_BWS can replace it.
            if (mS_Fk_St_IDs != null)
                inc.XMultiFkST = mS_Fk_St_IDs;
            OnEpSearchParameters_ACL_MS_BWS(inc);

            // Empty column lists fall back to "naziv" for text and to KOLONA_SIFRA for codes.
            List<string> koloneNaziv = kOLONE_NAZIV_OR.Count > 0 ? kOLONE_NAZIV_OR : new List<string> { "naziv" };
            List<string> koloneSifra = kOLONE_SIFRA_OR.Count > 0 ? kOLONE_SIFRA_OR : new List<string> { kolona_sifra };
            // The texts are spliced into SQL literals, so single quotes are doubled: O'Neil
            // becomes O''Neil.
            string tekstNaziv = (naziv ?? "").Replace("'", "''");
            // With no code given, the typed text is also tried as an exact code.
            string tekstSifra = (sifra ?? naziv ?? "").Replace("'", "''");
            // naziv null turns the text condition into "1 = 0", leaving only the code condition
            // able to match. Example: columns naziv and opis with text "ab" give "(naziv Like
            // N'%ab%' OR opis Like N'%ab%')".
            string whereNaziv = naziv == null ? "1 = 0" : "(" + string.Join(" OR ", koloneNaziv.Select(k => k + " Like N'%" + tekstNaziv + "%'")) + ")";
            // An empty code is compared as '0'. Example: column sifra with "A1" gives
            // "(LTRIM(sifra) = 'A1')".
            string whereSifra = "(" + string.Join(" OR ", koloneSifra.Select(k => "LTRIM(" + k + ") = '" + (tekstSifra.Length == 0 ? "0" : tekstSifra) + "'")) + ")";

            object[,] parameters = new object[,]
            {
                { "@sifra_preduzeca", Europos.Init.AktivnoPreduzece.Sifra },
                { "@jezik_id", Europos.Init.AktivanJezik.ID },
                { "@whereUslov", whereNaziv },
                { "@NazivTabele", TabelaZaKonsult },
                { "@Broj", TOP_ROWS },
                { "@whereUslovSifra", whereSifra },
                { "@fk_st", FkStSt },
                { "@korId", inc.XKorId },
                { "@MultiFkST", inc.XMultiFkST }
            };
            try
            {
                // Table 0 is copied so the result does not belong to the returned dataset. Any
                // failure is swallowed and yields an empty table instead of an exception.
                DataSet ds = epDataObjects.KreirajDatasetPodaci(PROCEDURA_ZA_PRETRAGU, parameters);
                return ds != null && ds.Tables.Count > 0 ? ds.Tables[0].Copy() : new DataTable(PROCEDURA_ZA_PRETRAGU);
            }
            catch
            {
                return new DataTable(PROCEDURA_ZA_PRETRAGU);
            }
        }

        private void tbSifra_TextChanged(object sender, EventArgs e)
        {
            // Skips text written by code while the box is unfocused (PrikaziIzbor), "all" mode,
            // and blank text.
            if (!tbSifra.Focused || epH_SelectAll || EpExtendedMethodes.EpH_IsNullOrWhiteSpace(tbSifra.Text))
                return;
            Tab_DataAll = VratiPodatke(tbSifra.Text, null);
            List<EpH_AutocompleteItem> list = new List<EpH_AutocompleteItem>();
            try
            {
                // A row that fails to convert ends the loop silently; items built before it are
                // still shown.
                foreach (DataRow row in Tab_DataAll.Rows)
                {
                    EpH_CustomPodatak podatak = IzRezultata(row);
                    // Shown as "[code] name"; matched against the trimmed code and name run
                    // together, e.g. "A1Apple".
                    list.Add(new EpH_AutocompleteItem(podatak, "[" + podatak.Sifra.Trim() + "] " + podatak.Naziv, podatak.Sifra.Trim() + podatak.Naziv.Trim()));
                }
            }
            catch
            {
            }
            // The menu list is replaced even when empty, so stale matches disappear.
            ACL.SetAutocompleteItems(list);
        }

        private void ACL_Selected(object sender, EpH_SelectedEventArgs e)
        {
            // On success the box keeps focus, so PrikaziIzbor leaves it empty for the next entry
            // and only updates the preview button.
            if (DodajUIzbor(e.Item.ITEM_OBJECT))
            {
                tbSifra.Text = "";
                PrikaziIzbor();
                OnEpValidate_MS_BWS();
            }
            else
            {
                // The duplicate is reported with the entry's name and message 6109 from the
                // database texts.
                PorukaDlg.PrikaziGresku(e.Item.ITEM_OBJECT.Naziv + "\n" + BazneFunkcije.dajTextPoruke("6109"));
                tbSifra.Text = "";
            }
        }

        #endregion

        #region Browse form and preview

        /// <summary>
        /// Opens BWS_FORM of this module with the selection table, the form's extra parameters
        /// and EpMultiSelect; the form fills the table and OK takes its selection (one or more
        /// rows end "all").
        /// </summary>
        private void butBws_Click(object sender, EventArgs e)
        {
            if (EpExtendedMethodes.EpH_IsNullOrWhiteSpace(BWS_FORM))
                return;
            // The form works on a copy, so a cancelled dialog leaves the selection untouched.
            DataTable izbor = DT_SELECTED.Copy();
            Form forma = null;
            try
            {
                // The form type is looked up as "evveVel." + BWS_FORM; a creation error is shown
                // as a message and nothing else happens.
                forma = Europos.Factory.FormFactory.KreirajFormu("evveVel", "evveVel." + BWS_FORM, izbor, OnEpH_DodatniParametriBwsForme(), epMultiSelect);
            }
            catch (Exception ex)
            {
                PorukaDlg.PrikaziGresku(ex.Message);
                return;
            }
            if (forma == null)
                return;
            using (forma)
            {
                if (forma.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    // An empty table on OK leaves "all" as it was, and EpH_SetObjectValue then
                    // clears the selection.
                    if (izbor.Rows.Count > 0)
                        EpH_SelectAll = false;
                    EpH_SetObjectValue(izbor);
                    // Raised on every OK, even if the rows are unchanged.
                    OnEpValidate_MS_BWS();
                }
            }
        }

        private void butDropDown_Click(object sender, EventArgs e)
        {
            if (DT_SELECTED.Rows.Count > 0)
            {
                // The panel is bound to DT_SELECTED itself, not a copy; its columns come from
                // previewSelected_EpOnFormateDGV.
                previewSelected = new EpH_PanelOverParentBorder(this);
                previewSelected.EpH_CustomPaintLight = EpH_CustomPaintLight;
                previewSelected.EpOnFormateDGV += new EpH_FormatDGVPanelOverParentBorderEventHandler(previewSelected_EpOnFormateDGV);
                previewSelected.DATA_SOURCE = DT_SELECTED;
                previewSelected.Visible = true;
            }
        }

        private void previewSelected_EpOnFormateDGV(object sender, EpH_FormatDGVPanelOverParentBorderEventArgs e)
        {
            // The id column stays bound but hidden; code and name captions come from lexemes 25
            // and 26.
            EpDGV_TextBoxColumn colId = new EpDGV_TextBoxColumn("ID", 50, true, "t0_bigint_0");
            colId.Visible = false;
            EpDGV_TextBoxColumn colSifra = new EpDGV_TextBoxColumn(BazneFunkcije.bfMojCaption("25"), 60, true, "t0_nvarchar0");
            EpDGV_TextBoxColumn colNaziv = new EpDGV_TextBoxColumn(BazneFunkcije.bfMojCaption("26"), 200, true, "t0_nvarchar1");
            e.DGV.Columns.AddRange(new DataGridViewColumn[] { colId, colSifra, colNaziv });
        }

        #endregion

        #region Focus, visibility, painting

        private void tbSifra_GotFocus(object sender, EventArgs e)
        {
            // In "all" mode the lexeme stays, because the box is read-only and PrikaziIzbor would
            // write it back anyway.
            if (!epH_SelectAll)
                tbSifra.Text = "";
        }

        private void tbSifra_LostFocus(object sender, EventArgs e)
        {
            PrikaziIzbor();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // Keeps the label in step with the picker's visibility.
            if (xAssociatedLabel != null)
                xAssociatedLabel.Visible = Visible;
        }

        protected override void OnParentBackColorChanged(EventArgs e)
        {
            base.OnParentBackColorChanged(e);
            // Reapplies the panel color when the parent's color changes, so custom paint is not
            // overridden by inherited back color.
            if (XCustomPaint)
                TLP.BackColor = base.BackColor = EpAplUtilities.ASP_COLORTABLE.EpH_PanelBackColor;
        }

        private void TLP_Paint(object sender, PaintEventArgs e)
        {
            // Width and height are reduced by one because DrawRectangle includes the far edge;
            // without this the right and bottom lines fall outside the client area.
            e.Graphics.DrawRectangle(EpH_ColorExtensions.EpH_PenFromColor(EpAplUtilities.ASP_COLORTABLE.Border), new Rectangle(0, 0, ClientRectangle.Width - 1, ClientRectangle.Height - 1));
        }

        #endregion

        #region IEpH_Control

        [Category("EuroPos :")]
        public bool EpH_BlockInput
        {
            get { return epH_BlockInput; }
            // PostaviUnos applies the new value at once.
            set { epH_BlockInput = value; PostaviUnos(); }
        }

        [Browsable(false)]
        public bool EpH_IsValueRequired
        {
            // The picker never requires a value, so required checks always pass and there is no
            // error text.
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

        /// <summary>
        /// As EpH_SetObjectValue with the first value.
        /// </summary>
        public void EpH_SetObjectValue(object[] values)
        {
            // Only the first value is used; a null or empty array clears the selection.
            EpH_SetObjectValue(values != null && values.Length > 0 ? values[0] : null);
        }

        [Browsable(false)]
        public object EpH_Value
        {
            // Returns a freshly built list on each read.
            get { return CUSTOM_PODATAK_LIST; }
        }

        [Browsable(true), DefaultValue(true), Category("Europos")]
        public bool EpH_CustomPaintLight
        {
            get { return xEpH_CustomPaintLight; }
            // Passed to the menu at once and to each preview panel when it is created.
            set { xEpH_CustomPaintLight = value; ACL.XCustomPaintLight = value; }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Disposes the components container; child controls go with base.Dispose.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// One row, three columns: the text box takes the remaining width and each button a fixed
        /// 20 pixels. butDropDown starts disabled until PrikaziIzbor finds a selection.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.TLP = new EpH_TableLayoutPanel();
            this.tbSifra = new EpH_TextBoxGlobal();
            this.butDropDown = new EpH_Button();
            this.butBws = new EpH_Button();
            this.ACL = new EpH_AutocompleteMenuLite();
            this.TLP.SuspendLayout();
            this.SuspendLayout();
            // 
            // TLP
            // 
            this.TLP.ColumnCount = 3;
            this.TLP.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.TLP.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.TLP.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.TLP.Controls.Add(this.tbSifra, 0, 0);
            this.TLP.Controls.Add(this.butDropDown, 1, 0);
            this.TLP.Controls.Add(this.butBws, 2, 0);
            this.TLP.Dock = DockStyle.Fill;
            this.TLP.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
            this.TLP.Margin = new Padding(0);
            this.TLP.Name = "TLP";
            this.TLP.RowCount = 1;
            this.TLP.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.TLP.Paint += new PaintEventHandler(this.TLP_Paint);
            // 
            // tbSifra
            // 
            this.tbSifra.BorderStyle = BorderStyle.None;
            this.tbSifra.Dock = DockStyle.Fill;
            this.tbSifra.Margin = new Padding(2, 3, 1, 1);
            this.tbSifra.Name = "tbSifra";
            this.tbSifra.TabIndex = 0;
            this.tbSifra.XEpDataType = EpDataTypes.Text;
            this.tbSifra.TextChanged += new EventHandler(this.tbSifra_TextChanged);
            // 
            // butDropDown
            // 
            this.butDropDown.Dock = DockStyle.Fill;
            this.butDropDown.Enabled = false;
            this.butDropDown.FlatStyle = FlatStyle.Flat;
            this.butDropDown.Margin = new Padding(1);
            this.butDropDown.Name = "butDropDown";
            this.butDropDown.TabStop = false;
            this.butDropDown.XButtonImage = evveVel.Properties.Resources.AspDown;
            this.butDropDown.XLockedImage = evveVel.Properties.Resources.AspDownLock;
            this.butDropDown.XEpH_LocationOfImage = EpH_LocationOfImage.Center;
            this.butDropDown.Click += new EventHandler(this.butDropDown_Click);
            // 
            // butBws
            // 
            this.butBws.Dock = DockStyle.Fill;
            this.butBws.FlatStyle = FlatStyle.Flat;
            this.butBws.Margin = new Padding(1);
            this.butBws.Name = "butBws";
            this.butBws.TabStop = false;
            this.butBws.TextAlternative = "...";
            this.butBws.Click += new EventHandler(this.butBws_Click);
            // 
            // ACL
            // 
            this.ACL.ClearTextBoxOnClose = false;
            this.ACL.XCustomPaintLight = true;
            this.ACL.SEARCH_TYPE = EpH_SearchType.Contains;
            this.ACL.MaximumSize = new Size(400, 200);
            this.ACL.TargetControlWrapper = this.tbSifra;
            this.ACL.Selected += new EventHandler<EpH_SelectedEventArgs>(this.ACL_Selected);
            // 
            // EpH_AutoCompletePickerMS_BWS
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.TLP);
            this.Name = "EpH_AutoCompletePickerMS_BWS";
            this.Size = new Size(200, 22);
            this.TLP.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #region ISupportInitialize

        /// <summary>
        /// The designer's initialisation: layout waits until EndInit.
        /// </summary>
        public void BeginInit()
        {
            // Layout stays suspended until EndInit, so calls must come in BeginInit/EndInit pairs.
            SuspendLayout();
        }

        public void EndInit()
        {
            // Resumes without forcing an immediate layout pass.
            ResumeLayout(false);
        }

        #endregion
    }
}
