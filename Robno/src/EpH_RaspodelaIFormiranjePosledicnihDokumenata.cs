/*
 * Shows one row per item of a source document, with a requested (Trebovano) and an announced
 * (Najava) quantity for each org unit, lets the user enter announced quantities, and then calls a
 * stored procedure that generates the resulting documents. The constructor receives a preparation
 * object and a data table. OnLoad fills the header labels, builds grid columns from the table's
 * column names, recomputes each row's differences and binds the grid. Each edited Najava cell goes
 * through Validacija, which writes the value into the DataRow and calls PreracunajRed, while
 * painting and formatting read the recomputed differences to colour cells red. On generation,
 * ProveriRaspodelu rechecks every row, VratiTabeluZaUpis flattens positive announcements into a
 * table parameter, and a successful call shows a summary and closes the form with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BazneKlase;
using BazneKontroleNew;
using BibliotekaKlasa;
using evveVel;
using Albeno.Controls;
using Albeno.Enums;
using Albeno.Extenzija;
using Albeno.Forme;
using Albeno.Interfaces;
using Albeno.Windows.Controls.GalromexDialogs;
using EpMeni.EpSideBar;
using Robno.Properties;
using Leg = BibliotekaKlasa.EpH_LekseologijaKlasa.Leksikon;
using Preg = BibliotekaKlasa.EpH_PregledPromenaKlase;
using Porv = BibliotekaKlasa.EpH_DataTableRowVersionsHelper;
using Legm = BibliotekaKlasa.EpH_MultilingvalKlase;

namespace Robno
{
    /// <summary>
    /// BaznaForma supplies GetTextLekseme, GetTekstPoruke, EpH_HEADERS and the LAYOUT, LOG_PREVIEW,
    /// EXPORT, epDataSet, dsMultiLingval and pAktivniGrid components that InitializeComponent
    /// initialises and ends.
    /// </summary>
    public class EpH_RaspodelaIFormiranjePosledicnihDokumenata : BazneKlase.BaznaForma
    {
        #region Konstante
        /// <summary>
        /// The model for which the refresh button reloads data. It also forms the suffix of the
        /// procedure name.
        /// </summary>
        private const int MODEL_POJEDINACNE_NAJAVE = 9814;
        /// <summary>
        /// Each suffix joins an org unit code to form a data-table column name, so code "A1" gives
        /// A1_Trebovano, A1_Najava and A1_Razlika. Recalculation, painting, formatting and saving
        /// all build their column names this way.
        /// </summary>
        private const string SUFIKS_TREBOVANO = "_Trebovano";
        private const string SUFIKS_NAJAVA = "_Najava";
        /// <summary>
        /// The _Razlika columns are only written by PreracunajRed and read for colouring; the grid
        /// never shows them.
        /// </summary>
        private const string SUFIKS_RAZLIKA = "_Razlika";

        #endregion

        #region Propertije
        /// <summary>
        /// Index of the first editable (Najava) column, or -1 when there are no org units. Used to
        /// bound Enter/Tab navigation.
        /// </summary>
        private int RASP_PrvaEditabilnaKolonaIndex
        {
            get
            {
                return kRASP_PrvaNajava == null ? -1 : kRASP_PrvaNajava.Index;
            }
        }

        /// <summary>
        /// Index of the last Najava column, or -1 when there are no org units; it is the upper
        /// bound passed to Enter/Tab navigation.
        /// </summary>
        private int RASP_PoslednjaEditabilnaKolonaIndex
        {
            get
            {
                return kRASP_PoslednjaNajava == null ? -1 : kRASP_PoslednjaNajava.Index;
            }
        }
        #endregion

        #region References

        #region formReference

        /// <summary>
        /// Controls created in InitializeComponent; the public ones can be reached from outside the
        /// form.
        /// </summary>
        private evveVel.EpH_SplitContainer             SPLT_MAIN;
        private evveVel.EpH_TableLayoutPanel           TLP_AKCIJE;
        private EpMeni.EpSideBar.AspSideBarMenu              SB_MENU;
        private EpMeni.EpSideBar.AspSideBarBand              SBB_FUNKCIJE;
        public evveVel.EpH_TableLayoutPanel            panActionButtons;
        public evveVel.EpH_SplitButton                 butReinicijalizuj;
        public evveVel.EpH_SplitButton                 butFormirajDokumente;
        public evveVel.EpH_SplitButton                 butIzlaz;

        //Zaglavlje izvornog dokumenta
        public evveVel.EpH_PanelPodlogaLite            panZaglavlje;
        public evveVel.EpH_Label                       labModel_ZAG;
        public evveVel.EpH_Label                       tbModel_ZAG;
        public evveVel.EpH_Label                       labDokument_ZAG;
        public evveVel.EpH_Label                       tbDokument_ZAG;
        public evveVel.EpH_Label                       labOrgJed_ZAG;
        public evveVel.EpH_Label                       tbOrgJed_ZAG;
        public evveVel.EpH_Label                       labPartner_ZAG;
        public evveVel.EpH_Label                       tbPartner_ZAG;
        public evveVel.EpH_Label                       labVsl_ZAG;
        public evveVel.EpH_Label                       tbVsl_ZAG;
        public evveVel.EpH_Label                       labVslPosledicni_ZAG;
        public evveVel.EpH_Label                       tbVslPosledicni_ZAG;

        //Util panel
        public evveVel.EpH_Panel                       panUtil;
        public evveVel.EpH_LocirajLite                 LOCIRAJ;
        public evveVel.EpH_Panel                       pantbUcitani;
        /// <summary>
        /// Shows BS_RASP.Count after each load and is cleared while the grid is being rebuilt.
        /// </summary>
        public evveVel.EpH_Label                       tbUcitani;
        public evveVel.EpH_Label                       labtbUcitani;

        //Podaci za raspodelu
        public evveVel.EpH_PanelPodlogaLite            panDGV_RASP;
        /// <summary>
        /// Shows DT_RASP through BS_RASP; both links are cut and restored by PrikaziPodatke.
        /// </summary>
        public evveVel.EpDataGridView                  DGV_RASP;
        private System.Windows.Forms.BindingSource           BS_RASP;
        #endregion

        #region Controls
        /// <summary>
        /// Runs stored procedures for both IzvrsiProceduru and the generation call, returning
        /// ERROR_MESSAGE and DATA_SET in an EpH_SQLReturnValue.
        /// </summary>
        private BibliotekaKlasa.EpH_MolimSacekajte_BGW           molimSacekajte1;
        #endregion

        #region Podaci za raspodelu
        /// <summary>
        /// Column objects that Format_DGV_RASP recreates on every load. Their DataPropertyName
        /// values are the DT_RASP column names read by recalculation, painting, validation and
        /// saving.
        /// </summary>
        private evveVel.EpDGV_TextBoxColumn            kRASP_fk_artikal                 = null;
        private evveVel.EpDGV_TextBoxColumn            kRASP_sifra_artikal              = null;
        private evveVel.EpDGV_TextBoxColumn            kRASP_naziv_artikal              = null;
        private evveVel.EpDGV_TextBoxColumn            kRASP_fk_jme                     = null;
        private evveVel.EpDGV_TextBoxColumn            kRASP_JME                        = null;
        private evveVel.EpDGV_TextBoxColumn            kRASP_kolicina                   = null;
        private evveVel.EpDGV_TextBoxColumn            kRASP_razlika                    = null;
        /// <summary>
        /// First and last Najava columns. They are set only when at least one org unit exists,
        /// otherwise they stay null.
        /// </summary>
        private evveVel.EpDGV_TextBoxColumn            kRASP_PrvaNajava                 = null;
        private evveVel.EpDGV_TextBoxColumn            kRASP_PoslednjaNajava            = null; 
        #endregion

        #endregion

        #region Fields

        /// <summary>
        /// Columns switched to Fill while the form is resizing and back to None when it ends; only
        /// the item name column is added.
        /// </summary>
        private List<DataGridViewColumn> EpH_FillColumnsList = new List<DataGridViewColumn>();
        /// <summary>
        /// Org unit codes in data-table column order. They drive column creation, row
        /// recalculation, highlighting and the rows sent for saving.
        /// </summary>
        private List<string> OJ_LIST = new List<string>();
        /// <summary>
        /// Supplies the model, the source document key, the header texts and the VSL key for
        /// generated documents; it is read at load, on refresh and on generation.
        /// </summary>
        private EpH_RaspodelaPriprema PRIPREMA = null;
        /// <summary>
        /// The bound table. PrikaziPodatke replaces it, and Validacija and PreracunajRed edit its
        /// rows in place.
        /// </summary>
        private DataTable DT_RASP = null;
        /// <summary>
        /// Holds the first table returned by the generation procedure, which SummaryPreview
        /// displays.
        /// </summary>
        private DataTable DT_SUMMARY = new DataTable();
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructors
        public EpH_RaspodelaIFormiranjePosledicnihDokumenata()
        {
            // Enables double-buffered user painting for the form, which draws custom grid headers
            // and cells.
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
        }

        /// <summary>
        /// priprema and podaciZaRaspodelu are dereferenced at load, so neither may be null.
        /// </summary>
        public EpH_RaspodelaIFormiranjePosledicnihDokumenata(EpH_RaspodelaPriprema priprema, DataTable podaciZaRaspodelu)
            : this()
        {
            // Stored as given, with no checks; OnLoad reads both fields.
            PRIPREMA = priprema;
            DT_RASP = podaciZaRaspodelu;
        }
        #endregion
        #region Form Events

        /// <summary>
        /// Outside the designer, fills the header, builds and binds the grid, then runs the resize
        /// pair once so the name column takes the spare width and keeps it.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Designtime applies when the form is opened in the designer, where the parameterless
            // constructor leaves PRIPREMA and DT_RASP unset.
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                SetFormObjects();
                // The table passed to the constructor is shown directly, so the first view needs
                // no procedure call.
                PrikaziPodatke(DT_RASP);
                //SetFillMode
                OnResizeBegin(EventArgs.Empty);
                OnResizeEnd(EventArgs.Empty);
            }

        }

        /// <summary>
        /// Switches each fill column to Fill, so it absorbs width changes while the size is
        /// changing.
        /// </summary>
        protected override void OnResizeBegin(EventArgs e)
        {
            if (EpH_FillColumnsList != null)
            {
                foreach (DataGridViewColumn column in EpH_FillColumnsList)
                {
                    column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
            }

            base.OnResizeBegin(e);
        }

        /// <summary>
        /// Switching from Fill to None freezes each fill column at its current width until the next
        /// resize begins.
        /// </summary>
        protected override void OnResizeEnd(EventArgs e)
        {
            if (EpH_FillColumnsList != null)
            {
                foreach (DataGridViewColumn column in EpH_FillColumnsList)
                {
                    column.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                }
            }
            base.OnResizeEnd(e);
        }

        /// <summary>
        /// Maximizing or restoring changes the size without ResizeBegin/ResizeEnd, so these
        /// overrides emulate the pair.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            // Every size change first switches the fill columns to Fill; OnSizeChanged later
            // switches them back.
            OnResizeBegin(e);
            base.OnResize(e);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Runs after the base has raised SizeChanged, so the columns are frozen only once the
            // new size is applied.
            OnResizeEnd(e);
        }

        /// <summary>
        /// The grid's own Resize and SizeChanged events repeat the same pair, so a size change of
        /// the grid itself also refits the name column.
        /// </summary>
        private void DGV_ALL_Resize(object sender, EventArgs e)
        {
            OnResizeBegin(EventArgs.Empty);
        }

        private void DGV_ALL_SizeChanged(object sender, EventArgs e)
        {
            OnResizeEnd(EventArgs.Empty);
        }

        #endregion

        #region OnLoad methodes

        /// <summary>
        /// Osnovna inicijalizacija elemenata forme, postavljanje vrednosti ...
        /// </summary>
        private void SetFormObjects()
        {
            // The title is the model name followed by two texts that GetTextLekseme looks up by
            // lexeme id.
            this.Text = PRIPREMA.Model.Naziv + " - " + GetTextLekseme(12509) + " " + GetTextLekseme(2781); //Kolonska raspodela, formiranje dokumenata

#pragma warning disable CS0618 // Type or member is obsolete
            // The value 34 matches the absolute height of the three button rows in
            // panActionButtons.
            EpH_TableLayoutHelper.EpH_AttachVisibilityWatcher(panActionButtons, 34);
#pragma warning restore CS0618 // Type or member is obsolete

            //Popunjavanje informacija o izvornom dokumentu
            tbModel_ZAG.Text = PRIPREMA.Model.Naziv;
            // Shows the document number and its date in dd.MM.yyyy form, separated by " / ".
            tbDokument_ZAG.Text = PRIPREMA.BrojDokumenta + " / " + PRIPREMA.DatumDokumenta.ToString("dd.MM.yyyy");
            tbOrgJed_ZAG.Text = PRIPREMA.OrgJed;
            tbPartner_ZAG.Text = PRIPREMA.Partner;
            tbVsl_ZAG.Text = PRIPREMA.Vsl;
            tbVslPosledicni_ZAG.Text = PRIPREMA.VslPosledicni;

        }

        /// <summary>
        /// Returns the first result table, or null. Null means either an error, which has already
        /// been shown, or a result with no tables, which shows nothing.
        /// </summary>
        private DataTable IzvrsiProceduru(string nazivProcedure, object[,] parametriProcedure)
        {
            // Besides the cases already described, a null return from EpH_MolimSacekajte also
            // gives null, with no message shown.
            DataTable result = null;
            try
            {
                EpH_SQLReturnValue RV = molimSacekajte1.EpH_MolimSacekajte(nazivProcedure, parametriProcedure, false);
                if (RV != null)
                {
                    // A non-blank ERROR_MESSAGE takes precedence, and any data set that came with
                    // it is ignored.
                    if (EpExtendedMethodes.EpH_IsNullOrWhiteSpace(RV.ERROR_MESSAGE))
                    {
                        if (RV.DATA_SET != null && RV.DATA_SET.Tables.Count > 0)
                        {
                            result = RV.DATA_SET.Tables[0];
                        }
                    }
                    else
                    {
                        PorukaDlg.PrikaziGresku(RV.ERROR_MESSAGE);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are caught and shown, so callers only ever see a null result.
                PorukaDlg.PrikaziGresku(ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Reloads the data for PRIPREMA's source document for the refresh button. The result goes
        /// to PrikaziPodatke, so it needs the item columns and a _Trebovano/_Najava/_Razlika triple
        /// for each org unit.
        /// </summary>
        private DataTable VratiPodatkeZaRaspodelu_M0()
        {
            // Gives "sp_VratiPodatkeZaRaspodeluKolicinePoOj_9814".
            string naziv_procedure = "sp_VratiPodatkeZaRaspodeluKolicinePoOj_" + MODEL_POJEDINACNE_NAJAVE.ToString();

            // Company, language and user come from Europos.Init; only the source document key
            // depends on this form.
            object[,] parametri = 
            {
                {"@sifra_preduzeca", Europos.Init.AktivnoPreduzece.Sifra},//PARAMETAR - Sifra preduzeca
                {"@jezik_id", Europos.Init.AktivanJezik.ID},//PARAMETAR - Sifra aktivnog jezika
                {"@kor_id", Europos.Init.AktivanKorisnik.ID},//PARAMETAR - Sifra aktivnog korisnika    
                {"@fk_dokument_izvor", PRIPREMA.Fk_DokumentIzvor}  
            };
            return IzvrsiProceduru(naziv_procedure, parametri);
        }
        #endregion

        #region Inicijalna konfiguracija. Priprema grida.
        /// <summary>
        /// Unbinds the grid before the columns are rebuilt, then recomputes every row and binds
        /// again. The dt argument must not be null.
        /// </summary>
        private void PrikaziPodatke(DataTable dt)
        {
            // Detaching both links before the rebuild means that column clearing and the writes of
            // every row in PreracunajRed do not pass through the binding one change at a time.
            DGV_RASP.DataSource = null;
            BS_RASP.DataSource = null;
            tbUcitani.Text = "";

            // The constructor path and the refresh path both end up storing their table in this
            // one field.
            DT_RASP = dt;//return data set

            Format_DGV_RASP(DT_RASP);

            // Every row's per-unit differences and total are recomputed from the loaded Trebovano,
            // Najava and kolicina values before they are displayed.
            foreach (DataRow row in DT_RASP.Rows)
            {
                PreracunajRed(row);
            }
            // Marks the computed differences as unchanged, so loading alone leaves no rows in the
            // modified state.
            DT_RASP.AcceptChanges();

            // Rebinding happens after AcceptChanges, so the grid receives the final, unchanged
            // rows.
            BS_RASP.DataSource = DT_RASP;
            DGV_RASP.DataSource = BS_RASP;
            tbUcitani.Text = BS_RASP.Count.ToString();
            // Freezes the name column at the width it received during the preceding Fill.
            OnResizeEnd(EventArgs.Empty);
        }

        /// <summary>
        /// Rebuilds all grid columns from the data table. The order is: item columns, then one
        /// Trebovano/Najava/Razlika triple per org unit, then the hidden key and total-difference
        /// columns. The first and last Najava columns bound Enter/Tab navigation, so no editable
        /// column may be added outside that range.
        /// </summary>
        private void Format_DGV_RASP(DataTable dt)
        {
            // Every list and bound that depends on the column set is reset, so a reload with
            // different org units starts from nothing.
            EpH_FillColumnsList.Clear();
            DGV_RASP.Columns.Clear();
            OJ_LIST.Clear();
            kRASP_PrvaNajava = null;
            kRASP_PoslednjaNajava = null;

            // The key column gets an integer cell style. It stays hidden, because only the columns
            // re-enabled later become visible.
            kRASP_fk_artikal = new EpDGV_TextBoxColumn("fk_artikal", 30, false, "fk_artikal");
            EpH_DatagridViewExtensions.EpH_CellStyleInt(kRASP_fk_artikal.DefaultCellStyle);

            kRASP_sifra_artikal = new EpDGV_TextBoxColumn(GetTextLekseme(959), 80, false, "sifra_artikal");//Siafra
            kRASP_naziv_artikal = new EpDGV_TextBoxColumn(GetTextLekseme(397), 200, false, "naziv_artikal");//Artikal
            // A minimum width keeps the name column at least 200 wide when Fill shares out the
            // width.
            kRASP_naziv_artikal.MinimumWidth = 200;

            kRASP_fk_jme = new EpDGV_TextBoxColumn("fk_jme", 30, false, "fk_jme");
            EpH_DatagridViewExtensions.EpH_CellStyleInt(kRASP_fk_jme.DefaultCellStyle);

            kRASP_JME = new EpDGV_TextBoxColumn(GetTextLekseme(6955), 50, false, "JME");

            kRASP_kolicina = new EpDGV_TextBoxColumn(GetTextLekseme(21461), 100, false, "kolicina");//Kolicina raspodele
            // Two decimals, matching the rounding in PreracunajRed, Validacija and CellParsing.
            EpH_DatagridViewExtensions.EpH_CellStyleNumeric(kRASP_kolicina.DefaultCellStyle, 2);
            
            // The header is the data name. The column stays hidden and is only read for colouring
            // and the balance check.
            kRASP_razlika = new EpDGV_TextBoxColumn("razlika", 80, false, "razlika");
            EpH_DatagridViewExtensions.EpH_CellStyleNumeric(kRASP_razlika.DefaultCellStyle, 2);

            List<DataGridViewColumn> colList = new List<DataGridViewColumn>();
            colList.Add(kRASP_sifra_artikal);
            colList.Add(kRASP_naziv_artikal);
            colList.Add(kRASP_JME);
            colList.Add(kRASP_kolicina);

            //OJ kolone

            foreach (DataColumn col in dt.Columns)
            {
                if (col.ColumnName.EndsWith(SUFIKS_TREBOVANO))
                {
                    // The org unit code is the column name minus the suffix, e.g. "A1_Trebovano"
                    // gives "A1". Each such code needs matching _Najava and _Razlika columns in
                    // the table.
                    OJ_LIST.Add(col.ColumnName.Substring(0, col.ColumnName.Length - SUFIKS_TREBOVANO.Length));
                }
            }
            // trebovanoCols and najavaCols keep the pairs at the same positions as OJ_LIST, and
            // the visibility loop below relies on this index by index.
            List<EpDGV_TextBoxColumn> trebovanoCols = new List<EpDGV_TextBoxColumn>();
            List<EpDGV_TextBoxColumn> najavaCols = new List<EpDGV_TextBoxColumn>();
            EpDGV_TextBoxColumn trebovano, najava, razlika;
            foreach (string oj in OJ_LIST)
            {
                // The header text comes from a lexeme; the column binds to the code plus
                // _Trebovano.
                trebovano = new EpDGV_TextBoxColumn(GetTextLekseme(2875), 65, false, oj + SUFIKS_TREBOVANO);//Trebovano
                EpH_DatagridViewExtensions.EpH_CellStyleNumeric(trebovano.DefaultCellStyle, 2);
                trebovano.FillWeight = 1;

                najava = new EpDGV_TextBoxColumn(GetTextLekseme(16787), 65, false, oj + SUFIKS_NAJAVA);//Najava
                EpH_DatagridViewExtensions.EpH_CellStyleNumeric(najava.DefaultCellStyle, 2);
                najava.FillWeight = 1;

                // The header is the data name; these columns stay hidden, because only the
                // Trebovano and Najava columns are made visible below.
                razlika = new EpDGV_TextBoxColumn(oj + SUFIKS_RAZLIKA, 30, false, oj + SUFIKS_RAZLIKA);
                EpH_DatagridViewExtensions.EpH_CellStyleNumeric(razlika.DefaultCellStyle, 2);
                razlika.FillWeight = 1;

                trebovanoCols.Add(trebovano);
                najavaCols.Add(najava);
                colList.Add(trebovano);
                colList.Add(najava);
                colList.Add(razlika);
            }
            // With no org unit columns both bounds stay null, and the navigation indexes become
            // -1.
            if (najavaCols.Count > 0)
            {
                // Najava columns are added in OJ_LIST order, so the first and last list entries
                // hold the lowest and highest Najava column index.
                kRASP_PrvaNajava = najavaCols[0];
                kRASP_PoslednjaNajava = najavaCols[najavaCols.Count - 1];
            }

            //OJ kolone

            colList.Add(kRASP_fk_artikal);
            // The key columns and the row total go last; they are hidden but stay bound so that
            // saving and colouring can read them.
            colList.Add(kRASP_fk_jme);
            colList.Add(kRASP_razlika);

            // Column indexes exist only after AddRange, so the header grouping and the navigation
            // bounds, which read Index, come after this call.
            DGV_RASP.Columns.AddRange(colList.ToArray());

            // The locate field starts on the item name column; a single left click on another text
            // column header moves it there.
            LOCIRAJ.SetHeaderText(kRASP_naziv_artikal.HeaderText);
            LOCIRAJ.ColumnForLocate = kRASP_naziv_artikal.Name;

            DGV_RASP.EpH_DGV_SetAllColumnsResizable(DataGridViewTriState.True);
            // Automatic sort mode also reorders rows when a header is clicked, together with the
            // locate change in the header click handler.
            DGV_RASP.EpH_DGV_SetAllColumnsSortMode(DataGridViewColumnSortMode.Automatic);
            // All columns are hidden and read-only first; only the columns re-enabled below become
            // visible or editable. The grid itself must stay non-read-only, otherwise the Najava
            // columns could not be edited.
            DGV_RASP.EpH_DGV_SetAllColumnsVisible(false);
            DGV_RASP.ReadOnly = false;
            DGV_RASP.EpH_DGV_SetAllColumnsReadOnly(true);

            // Only the item columns and each Trebovano/Najava pair are shown. The _Razlika
            // columns, the keys and razlika stay hidden.
            kRASP_sifra_artikal.Visible = true;
            kRASP_naziv_artikal.Visible = true;
            kRASP_JME.Visible = true;
            kRASP_kolicina.Visible = true;
            for (int i = 0; i < OJ_LIST.Count; i++)
            {
                najavaCols[i].Visible = trebovanoCols[i].Visible = true;

                // Najava columns are the only ones made editable; Trebovano keeps the read-only
                // state set for all columns above.
                najavaCols[i].ReadOnly = false;

                // Gives each Trebovano column a multi-line header whose first line is the org unit
                // code and whose last line is its own header text. The matching Najava column
                // index and AliceBlue are passed along, so each unit is drawn as one header group.
                trebovanoCols[i].EpDGV_TextBoxColumnHeader(trebovanoCols[i].Index, new string[] { OJ_LIST[i], "", trebovanoCols[i].HeaderText }, false, najavaCols[i].Index, najavaCols[i].Index, Color.AliceBlue);
            
            }
            // Only the name column is stretched on resize; every other column keeps its set width.
            EpH_FillColumnsList.Add(kRASP_naziv_artikal);
            
            // Built after all columns and their headers are set up, so that it reads the final
            // column set.
            EpH_HEADERS = new EpH_DGV_MultiHeaderList(2);
            EpH_HEADERS.EpH_FillHeaders(DGV_RASP);
            EpH_HEADERS.SetDGV_HeaderRowHeight(19);
        }

        /// <summary>
        /// Recomputes one row. For each org unit, X_Razlika = X_Trebovano − X_Najava. The row's
        /// razlika = kolicina − the sum of all X_Najava. Both are rounded to 2 decimals away from
        /// zero. Example: kolicina 10, unit A 6/4, unit B 4/5 gives A_Razlika 2, B_Razlika −1 and
        /// razlika 10 − 9 = 1. The table must already contain every X_Razlika column and the
        /// razlika column, because they are written here and not created.
        /// </summary>
        private void PreracunajRed(DataRow row)
        {
            // suma adds the Najava values as read, and only the final difference is rounded.
            decimal suma = 0;
            decimal trebovano, najava;
            foreach (string oj in OJ_LIST)
            {
                trebovano = AspExt.AspToDecimal(row[oj + SUFIKS_TREBOVANO]);
                najava = AspExt.AspToDecimal(row[oj + SUFIKS_NAJAVA]);
                // Rounding away from zero turns a difference of 2.125 into 2.13, where the default
                // midpoint rule would give 2.12.
                row[oj + SUFIKS_RAZLIKA] = Math.Round((trebovano - najava), 2, MidpointRounding.AwayFromZero);

                suma += najava;
            }
            // When announcements exceed kolicina, the total goes negative, for example 10 − 12 =
            // −2. This also counts as non-zero for highlighting and for the balance check.
            row[kRASP_razlika.DataPropertyName] = Math.Round((AspExt.AspToDecimal(row[kRASP_kolicina.DataPropertyName]) - suma), 2, MidpointRounding.AwayFromZero);

        }

        /// <summary>
        /// Checks only Najava cells; every other column passes. A blank value is stored as DBNull.
        /// Negative values are rejected, and accepted values are rounded to 2 decimals. The value
        /// is written straight into the DataRow, so the recalculation below sees it before the grid
        /// commits the edit.
        /// </summary>
        private bool Validacija(DataGridView dgv, DataGridViewCell cell)
        {

            // A null edited value passes without any change to the row.
            if (cell.EditedFormattedValue == null)
            {
                return true;
            }

            // Only Najava columns are checked here; every other column returns true at once.
            if (!cell.OwningColumn.DataPropertyName.EndsWith(SUFIKS_NAJAVA))
            {
                return true;
            }

            // The check runs as a lambda handed to EpH_DGV_ValidateCellOnly together with BS_RASP.
            // Its parameter c is the cell being checked, and its return value is the outcome of
            // the check.
            return dgv.EpH_DGV_ValidateCellOnly(cell, BS_RASP, (c, bsLocal) =>
            {
                DataRowView newRow = dgv.Rows[c.RowIndex].DataBoundItem as DataRowView;

                // A row with no DataRowView has nothing to write into, so it passes without being
                // checked.
                if (newRow == null)
                {
                    return true;
                }

                Decimal d = new Decimal();
                string param = c.EditedFormattedValue.ToString();

                // Blank input removes the value rather than storing zero.
                if (param.EpH_IsNullOrWhiteSpace())
                {
                    newRow.Row[c.OwningColumn.DataPropertyName] = DBNull.Value;
                }
                else
                {
                    // The value must parse as a decimal; otherwise the digits-only message is
                    // shown and the cell stays in edit.
                    if (!Decimal.TryParse(param, out d))
                    {
                        // Decimal.TryParse uses the current culture, so the decimal separator
                        // typed must match it or the entry is rejected here.
                        PorukaDlg.PrikaziGresku(GetTekstPoruke(8));//SAMO CIFRE!
                        return false;
                    }
                    else if (d < 0)
                    {
                        // Zero passes this check; only values below zero are refused.
                        PorukaDlg.PrikaziGresku(GetTekstPoruke(3975));//NEPOZITIVAN BROJ!
                        return false;
                    }
                    else
                    {
                        // Example: 3.145 is stored as 3.15.
                        d = Math.Round(d, 2, MidpointRounding.AwayFromZero);
                    }
                    newRow.Row[c.OwningColumn.DataPropertyName] = d;
                }

                //Validacija uspesna, racunam razliku
                PreracunajRed(newRow.Row);

                // Other cells in the row change colour when the differences change, so the whole
                // row is repainted.
                dgv.InvalidateRow(c.RowIndex);

                return true;
            });
        }

        #endregion
        #region DGV_RASP Events

        /// <summary>
        /// Enter/Tab moves only between Najava columns and validates on the way. The suppression
        /// flag is copied back so the grid does not handle the key a second time.
        /// </summary>
        private void DGV_RASP_EpProcessCmdKey(object sender, EpDatagridViewCmdKeyEventArgs e)
        {
            // EpH_DGV_EnterTabNavigation takes a KeyEventArgs, so the grid's key data is wrapped.
            // Validacija is passed in as the check for the cell being left.
            KeyEventArgs ke = new KeyEventArgs(e.KeyData);
            DGV_RASP.EpH_DGV_EnterTabNavigation(ke, RASP_PrvaEditabilnaKolonaIndex, RASP_PoslednjaEditabilnaKolonaIndex, Validacija);
            e.SuppressKeyDown = ke.SuppressKeyPress;
        }

        /// <summary>
        /// The row header turns red when the row total, or any single unit's difference, is not
        /// zero. If reading the values throws, the cell is painted with no highlight.
        /// </summary>
        private void DGV_RASP_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // lockColorRow stays Color.Empty for header rows and for balanced rows, so the row
            // header is painted without a highlight colour.
            DataGridView dgv = sender as DataGridView;
            Color lockColorRow = Color.Empty;
            try
            {
                if (e.RowIndex >= 0)
                {
                    DataRowView rowView = dgv.Rows[e.RowIndex].DataBoundItem as DataRowView;

                    if (rowView != null)
                    {
                        // A total mismatch already marks the row, so the per-unit loop runs only
                        // when razlika is zero and stops at the first unit that differs.
                        if (AspExt.AspToDecimal(rowView[kRASP_razlika.DataPropertyName]) != 0)
                        {
                            lockColorRow = Color.LightCoral;
                        }
                        else
                        {
                            foreach (string oj in OJ_LIST)
                            {
                                if (AspExt.AspToDecimal(rowView[oj + SUFIKS_RAZLIKA]) != 0)
                                {
                                    lockColorRow = Color.LightCoral;//obelezi celu grupu
                                    break;
                                }
                            }
                        }
                    }

                }
            }
            catch { }

            // Column header cells are drawn by the shared multi-header painter with EpH_HEADERS,
            // and row header cells get the colour computed above.
            if (e.RowIndex < 0)
            {
                dgv.EpH_CustomPaintColumnHeaderDark(e, EpH_HEADERS);
            }
            else if (e.ColumnIndex < 0)
            {
                dgv.EpH_CustomPaintRowHeaderColumn(e, lockColorRow);
            }
            else if (dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kRASP_naziv_artikal.Name)
            {
                // Name cells get a Crimson tooltip mark.
                dgv.EpH_CustomPaintCellToolTipMark(e, Color.Crimson);
            }
            else if (dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.DataPropertyName.EndsWith(SUFIKS_NAJAVA))
            {
                DataGridViewCell cell = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex];

                // Read-only Najava cells are grey and editable ones yellow.
                Color celBackColor = cell.ReadOnly ? Color.Gainsboro : ControlPaint.Light(Color.FromArgb(254, 228, 64));

                // The colour chosen above is passed together with the column name to the shared
                // painter.
                dgv.EpH_TextBoxCellPaintingColored(e, dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name, celBackColor, true);
            }

        }

        /// <summary>
        /// Item columns turn red when the row total is off. A Trebovano column turns red when its
        /// own unit's difference is non-zero.
        /// </summary>
        private void DGV_RASP_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // DesignMode is false at run time, so formatting only runs on real data.
            if (!DesignMode)//Access to protected member
            {
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                {
                    DataRowView rowView = DGV_RASP.Rows[e.RowIndex].DataBoundItem as DataRowView;
                    if (rowView == null)
                    {
                        return;
                    }

                    string columnPropName = DGV_RASP.Columns[e.ColumnIndex].DataPropertyName;

                    // The four visible item columns share the colour of the row total.
                    if (columnPropName == kRASP_sifra_artikal.DataPropertyName || columnPropName == kRASP_naziv_artikal.DataPropertyName || columnPropName == kRASP_JME.DataPropertyName || columnPropName == kRASP_kolicina.DataPropertyName)
                    {
                        if (AspExt.AspToDecimal(rowView[kRASP_razlika.DataPropertyName]) != 0)
                        {
                            e.CellStyle.BackColor = Color.LightCoral;
                        }
                    }
                    else if (columnPropName.EndsWith(SUFIKS_TREBOVANO))
                    {
                        // Recovers the org unit code from the column name, so "A1_Trebovano" gives
                        // "A1" and A1_Razlika is read.
                        string oj = columnPropName.Substring(0, columnPropName.Length - SUFIKS_TREBOVANO.Length);
                        if (AspExt.AspToDecimal(rowView[oj + SUFIKS_RAZLIKA]) != 0)
                        {
                            e.CellStyle.BackColor = Color.LightCoral;
                        }
                    }
                    else if (columnPropName.EndsWith(SUFIKS_NAJAVA))
                    {
                        // Najava cells get the light yellow editable colour here, while
                        // CellPainting picks grey for read-only ones.
                        e.CellStyle.BackColor = ControlPaint.Light(Color.FromArgb(254, 228, 64));
                    }

                    // Outside the current cell, the selection colours copy the back colour so that
                    // the red highlight stays visible. An editable current cell is shown in bold
                    // black on green.
                    bool rowIsSelected = (DGV_RASP.CurrentCell != null && DGV_RASP.CurrentCell.RowIndex == e.RowIndex && DGV_RASP.CurrentCell.ColumnIndex == e.ColumnIndex);
                    if (!rowIsSelected)
                    {
                        e.CellStyle.SelectionBackColor = e.CellStyle.BackColor;
                        e.CellStyle.SelectionForeColor = e.CellStyle.ForeColor;
                    }
                    else if (DGV_RASP.CurrentCell.OwningColumn is EpDGV_TextBoxColumn && DGV_RASP.CurrentCell.Selected && DGV_RASP.CurrentCell.ReadOnly == false)
                    {
                        // The current editable cell gets a very light green background and bold
                        // black text, whether or not it is selected.
                        Color selectedCellColor = ControlPaint.LightLight(Color.LightGreen);
                        e.CellStyle.Font = new Font(e.CellStyle.Font.FontFamily, e.CellStyle.Font.Size, FontStyle.Bold);
                        e.CellStyle.BackColor = selectedCellColor;
                        e.CellStyle.SelectionBackColor = selectedCellColor;
                        e.CellStyle.ForeColor = Color.Black;
                        e.CellStyle.SelectionForeColor = Color.Black;
                    }

                }
            }
        }

        /// <summary>
        /// Invalid input is handled by Validacija and CellParsing, so the grid's own error dialog
        /// is suppressed.
        /// </summary>
        private void DGV_RASP_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
        }

        private void DGV_RASP_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;

            // Only a single left click changes the locate column.
            if (e.Clicks == 1 && e.Button == MouseButtons.Left)
            {
                // Only text columns are offered to the locate field.
                if (((dgv.Columns[e.ColumnIndex] as EpDGV_TextBoxColumn) != null))// Provera da li je column string (da odgovara tippu u locirajlite)
                {
                    // The locate label becomes the locate lexeme, a dash and the clicked column's
                    // header.
                    LOCIRAJ.SetHeaderText(GetTextLekseme(3237) + "-" + dgv.Columns[e.ColumnIndex].HeaderText);
                    LOCIRAJ.ColumnForLocate = dgv.Columns[e.ColumnIndex].Name;
                }
            }
        }

        /// <summary>
        /// Only a changed cell is validated. Cancel keeps the focus in the cell until the value is
        /// valid.
        /// </summary>
        private void DGV_RASP_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Header cells have negative indexes and are skipped.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }

            // IsCurrentCellDirty is true only after the user changes the value, so moving through
            // cells without typing neither validates nor recomputes.
            if (!DGV_RASP.IsCurrentCellDirty)
            {
                return;
            }
            DataGridViewCell cell = DGV_RASP.Rows[e.RowIndex].Cells[e.ColumnIndex];
            if (!Validacija(DGV_RASP, cell))
            {
                // Cancelling keeps the edit open; the value already written into the row by
                // Validacija is not touched here.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Rounds announced quantities to 2 decimals before they reach the data source. Text that
        /// does not parse is left to the grid's default parsing.
        /// </summary>
        private void DGV_RASP_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }

            // Only Najava columns are reshaped; every other column is parsed by the grid.
            if (!DGV_RASP.Columns[e.ColumnIndex].DataPropertyName.EndsWith(SUFIKS_NAJAVA))
            {
                return;
            }

            // A null value is left to the grid unchanged.
            if (e.Value == null)
            {
                return;
            }

            decimal d;
            // The rounded decimal is handed back with ParsingApplied set, so "4.567" is stored as
            // 4.57.
            if (Decimal.TryParse(e.Value.ToString(), out d))
            {
                e.Value = Math.Round(d, 2, MidpointRounding.AwayFromZero);
                e.ParsingApplied = true;
            }
        }
        #endregion

        #region DGV_SUMMARY Events and methodes
        /// <summary>
        /// Runs before documents are generated. A pending edit is validated first, so an invalid
        /// value is rejected instead of being committed by EndEdit. Every row is then recomputed,
        /// because values may have reached the table without passing through Validacija.
        /// </summary>
        private bool ProveriRaspodelu()
        {
            if (DGV_RASP.IsCurrentCellInEditMode && 
                !Validacija(DGV_RASP, DGV_RASP.CurrentCell))
            {
                return false;
            }

            // Ending the edit on the grid and then on the binding source pushes the current value
            // into the DataRow before the rows are read.
            DGV_RASP.EndEdit();
            BS_RASP.EndEdit();
            StringBuilder sb = new StringBuilder();
            // Each row is recomputed in place. Rows whose total is not zero are listed by code and
            // name, one per line, in a single message.
            foreach (DataRow row in DT_RASP.Rows)
            {
                PreracunajRed(row);
                // Only the row total blocks generation. Per-unit differences are only highlighted,
                // so a row with razlika 0 passes even if single units differ from what they
                // requested.
                if (AspExt.AspToDecimal(row[kRASP_razlika.DataPropertyName]) != 0)
                {
                    sb.Append(row[kRASP_sifra_artikal.DataPropertyName].ToString() + " - " + row[kRASP_naziv_artikal.DataPropertyName].ToString() + "\n");
                }
            }
            if (sb.Length > 0)
            {
                PorukaDlg.PrikaziGresku(GetTekstPoruke(8964) + "\n" + sb.ToString());//Razlika između trebovanog i najavljenog za artikle: ", linija
                return false;
            }

            return true;
        }
        #endregion

        #region Button Events
        /// <summary>
        /// Reloads only for model 9814; for any other model the button does nothing. A null result
        /// leaves the current grid as it is, and an empty result shows a message and also leaves it
        /// unchanged.
        /// </summary>
        private void butReinicijalizuj_Click(object sender, EventArgs e)
        {
            //Priprema: Otvaranje dokumenta u novoj Raspodela i formiranje posledicnih dokumenata rezervaciji: 9814
            int Fk_Model = AspExt.AspToInt32(PRIPREMA.Model.ID);

            // Any other model id leaves the grid untouched.
            if (Fk_Model == MODEL_POJEDINACNE_NAJAVE)
            {
                DataTable raspData = VratiPodatkeZaRaspodelu_M0();
                if (raspData == null)
                {
                    return;
                }
                if (raspData.Rows.Count <= 0)
                {
                    PorukaDlg.PrikaziGresku(GetTekstPoruke(8965));//Nije moguće vršiti raspodelu jer nema artikala u dokumentu
                    return;
                }

                // A reload discards all entered Najava values, because the grid is rebuilt from
                // the new table.
                PrikaziPodatke(raspData);//return data set
            }
        }

        /// <summary>
        /// Builds one row per item and org unit whose announced quantity is above 0. Blank or zero
        /// announcements are omitted. Example: 2 items across 3 units with one zero cell gives 5
        /// rows. The table is a copy, so filling it leaves the table from Class1.zzGetTabela1
        /// untouched.
        /// </summary>
        private DataTable VratiTabeluZaUpis()
        {
            // Class1.zzGetTabela1 supplies the column layout. Only t1_bigint_0, t1_nvarchar0 and
            // t1_numeric0 are filled; other columns get whatever NewRow gives them.
            DataTable dataToSave = Class1.zzGetTabela1().Copy();
            // The copy is renamed before it is sent as the @Kandidati table parameter.
            dataToSave.TableName = "tabela_1";

            decimal najava;
            foreach (DataRow row in DT_RASP.Rows)
            {
                foreach (string oj in OJ_LIST)
                {
                    najava = AspExt.AspToDecimal(row[oj + SUFIKS_NAJAVA]);
                    if (najava > 0)
                    {
                        DataRow saveRow = dataToSave.NewRow();

                        // Each row pairs the item key with the org unit code and the announced
                        // amount, so item 17 with 6 announced for unit "A1" gives (17, "A1", 6).
                        saveRow["t1_bigint_0"] = AspExt.AspToInt64(row[kRASP_fk_artikal.DataPropertyName]);
                        saveRow["t1_nvarchar0"] = oj;
                        saveRow["t1_numeric0"] = najava;
                        dataToSave.Rows.Add(saveRow);
                    }
                }
            }
            return dataToSave;
        }

        /// <summary>
        /// The order is: balance check, confirmation, procedure call. The form closes with OK only
        /// when the procedure returned a table. On an error it stays open with the entries intact.
        /// </summary>
        private void butFormirajDokumente_Click(object sender, EventArgs e)
        {
            // A failed check has already shown its message, so nothing more is done here.
            if(!ProveriRaspodelu())
            {
                return;
            }

            if (PorukaDlg.PrikaziDialogPitanjeDaNe(GetTekstPoruke(8968)) != DialogResult.Yes)//Da li ste sigurni da želite da formirate dokumente na osnovu ove raspodele?
            {
                return;
            }

            // saved becomes true only when the procedure returns at least one table and no error
            // text.
            bool saved = false;
            // Reset, so a failed call never shows an earlier summary.
            DT_SUMMARY = new DataTable();
            try
            {

                string naziv_procedure = "sp_FormirajDokumentaNaOsnovuRaspodelePoOJ"; 
                // @Kandidati is built at the moment of the call from the current DT_RASP rows.
                object[,] parametri=
                    {
                        {"@sifra_preduzeca", Europos.Init.AktivnoPreduzece.Sifra},//PARAMETAR - Sifra preduzeca
                        {"@jezik_id", Europos.Init.AktivanJezik.ID},//PARAMETAR - Sifra aktivnog jezika
                        {"@kor_id", Europos.Init.AktivanKorisnik.ID},//PARAMETAR - Sifra aktivnog korisnika    
                        {"@fk_dokument_zbirni", PRIPREMA.Fk_DokumentIzvor},//PARAMETAR - PK zbirnog dokumenta
                        {"@Kandidati", VratiTabeluZaUpis()},//PARAMETAR - Tabela sa artiklima za raspodelu
                        {"@fk_VSL", PRIPREMA.Fk_VslPosledicni}//PARAMETAR - PK VSL posledicnih dokumenata
                    };

                // Handles the result the same way as IzvrsiProceduru, but keeps the first table as
                // the summary and marks success.
                EpH_SQLReturnValue RV = molimSacekajte1.EpH_MolimSacekajte(naziv_procedure, parametri, false);
                if (RV != null)
                {
                    if (EpExtendedMethodes.EpH_IsNullOrWhiteSpace(RV.ERROR_MESSAGE))
                    {
                        if (RV.DATA_SET != null && RV.DATA_SET.Tables.Count > 0)
                        {
                            DT_SUMMARY = RV.DATA_SET.Tables[0];
                            saved = true;
                        }
                    }
                    else
                    {
                        PorukaDlg.PrikaziGresku(RV.ERROR_MESSAGE);
                    }
                }
            }
            catch (Exception ex)
            {
                PorukaDlg.PrikaziGresku(ex.Message);
            }
            // SummaryPreview is modal, so the form closes only after the user dismisses the
            // summary.
            if (saved)
            {
                SummaryPreview();
                // Set before Close so that the caller receives OK; the exit button closes with
                // Cancel.
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void butIzlaz_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Other Steff
        /// <summary>
        /// Widens the header and allows resizing on the first grid found in the message box. Any
        /// failure there is ignored so the summary still shows.
        /// </summary>
        private void SummaryPreview()
        {
            // Texts for the summary title and message are looked up by lexeme id.
            string msgBoxTitle = GetTextLekseme(6033);//obrada
            string msg = GetTextLekseme(21462);//Raspodela je uspesno obradjena                            

            using (EpH_DGV_MessageBox f = new EpH_DGV_MessageBox(DT_SUMMARY, msg, msgBoxTitle))
            {
                // The handler replaces the message box's column list with the fixed set built in
                // summary_EpForceDGV_MessageBoxColumnList.
                f.EpForceDGV_MessageBoxColumnList += summary_EpForceDGV_MessageBoxColumnList;

                f.MaximizeBox = true;
                f.FormBorderStyle = FormBorderStyle.Sizable;
                // A minimum size keeps the now resizable summary window from shrinking below its
                // starting layout.
                f.MinimumSize = new Size(639, 423);
                try
                {
                    // EpH_GetAll_I collects the controls of the given type inside f; only the
                    // first DataGridView among them is adjusted.
                    var DGV = EpExtendedMethodes.EpH_GetAll_I(f, typeof(DataGridView));
                    if (DGV.Count() > 0)
                    {
                        if (DGV.First() is DataGridView)
                        {
                            (DGV.First() as DataGridView).ColumnHeadersHeight = 30;
                            (DGV.First() as DataGridView).EpH_DGV_SetAllColumnsResizable(DataGridViewTriState.True);
                        }
                    }
                }
                catch { }

                // Shown modally with this form as owner; the using block disposes it once the user
                // closes it.
                f.ShowDialog(this);
            }
        }

        /// <summary>
        /// Only these columns are shown, so the procedure result must contain rb, sifra_OJ, VSL and
        /// broj. fk_oj and fk_dokument are carried along hidden.
        /// </summary>
        private void summary_EpForceDGV_MessageBoxColumnList(object sender, EpForceDGV_MessageBoxColumnEventArgs e)
        {
            // Clearing first means only the columns added here are used.
            e.FORCE_COLUMNS_LIST.Clear();
            // Each visible column uses the same settings (minimum 60, Fill with weight 100,
            // resizable, sortable), so the four split the width evenly.
            EpDGV_TextBoxColumn colRb = new EpDGV_TextBoxColumn(GetTextLekseme(269), 100, false, "rb");//Rb
            colRb.MinimumWidth = 60;
            colRb.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colRb.FillWeight = 100;
            colRb.Resizable = DataGridViewTriState.True;
            colRb.SortMode = DataGridViewColumnSortMode.Automatic;
            e.FORCE_COLUMNS_LIST.Add(colRb);


            EpDGV_TextBoxColumn OrgJed_Sifra = new EpDGV_TextBoxColumn(GetTextLekseme(12859), 100, false, "sifra_OJ");//Sifra org jedinice
            OrgJed_Sifra.MinimumWidth = 60;
            OrgJed_Sifra.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            OrgJed_Sifra.FillWeight = 100;
            OrgJed_Sifra.Resizable = DataGridViewTriState.True;
            OrgJed_Sifra.SortMode = DataGridViewColumnSortMode.Automatic;
            e.FORCE_COLUMNS_LIST.Add(OrgJed_Sifra);

            EpDGV_TextBoxColumn colVSL = new EpDGV_TextBoxColumn(GetTextLekseme(9599), 100, false, "VSL");//VSL
            colVSL.MinimumWidth = 60;
            colVSL.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colVSL.FillWeight = 100;
            colVSL.Resizable = DataGridViewTriState.True;
            colVSL.SortMode = DataGridViewColumnSortMode.Automatic;
            e.FORCE_COLUMNS_LIST.Add(colVSL);

            EpDGV_TextBoxColumn colBroj = new EpDGV_TextBoxColumn(GetTextLekseme(151), 100, false, "broj");//Broj
            colBroj.MinimumWidth = 60;
            colBroj.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colBroj.FillWeight = 100;
            colBroj.Resizable = DataGridViewTriState.True;
            colBroj.SortMode = DataGridViewColumnSortMode.Automatic;
            e.FORCE_COLUMNS_LIST.Add(colBroj);

            // The key columns are present but hidden, so the result rows keep their org unit and
            // document keys without showing them.
            EpDGV_TextBoxColumn fk_oj = new EpDGV_TextBoxColumn("fk_oj", 30, false, "fk_oj");
            fk_oj.Visible = false;
            e.FORCE_COLUMNS_LIST.Add(fk_oj);

            EpDGV_TextBoxColumn fk_dokument = new EpDGV_TextBoxColumn("fk_dokument", 30, false, "fk_dokument");
            fk_dokument.Visible = false;
            e.FORCE_COLUMNS_LIST.Add(fk_dokument);
        }

        #endregion

        #region Designer

        /// <summary>
        /// Disposing the container also disposes the components created with it: the side bar, its
        /// band, the three buttons and BS_RASP.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the form. The split container holds the side bar with the action buttons on the
        /// left, and on the right the header panel, the locate and count strip and the grid. The
        /// grid's event handlers are wired at the end of the grid setup.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.SPLT_MAIN = new evveVel.EpH_SplitContainer();
            this.TLP_AKCIJE = new evveVel.EpH_TableLayoutPanel();
            this.SB_MENU = new EpMeni.EpSideBar.AspSideBarMenu(this.components);
            this.SBB_FUNKCIJE = new EpMeni.EpSideBar.AspSideBarBand(this.components);
            this.panActionButtons = new evveVel.EpH_TableLayoutPanel();
            this.butReinicijalizuj = new evveVel.EpH_SplitButton(this.components);
            this.butFormirajDokumente = new evveVel.EpH_SplitButton(this.components);
            this.butIzlaz = new evveVel.EpH_SplitButton(this.components);
            this.panDGV_RASP = new evveVel.EpH_PanelPodlogaLite();
            this.DGV_RASP = new evveVel.EpDataGridView();
            this.panUtil = new evveVel.EpH_Panel();
            this.pantbUcitani = new evveVel.EpH_Panel();
            this.tbUcitani = new evveVel.EpH_Label();
            this.labtbUcitani = new evveVel.EpH_Label();
            this.LOCIRAJ = new evveVel.EpH_LocirajLite();
            this.panZaglavlje = new evveVel.EpH_PanelPodlogaLite();
            this.tbModel_ZAG = new evveVel.EpH_Label();
            this.labModel_ZAG = new evveVel.EpH_Label();
            this.tbDokument_ZAG = new evveVel.EpH_Label();
            this.labDokument_ZAG = new evveVel.EpH_Label();
            this.tbOrgJed_ZAG = new evveVel.EpH_Label();
            this.labOrgJed_ZAG = new evveVel.EpH_Label();
            this.tbPartner_ZAG = new evveVel.EpH_Label();
            this.labPartner_ZAG = new evveVel.EpH_Label();
            this.tbVsl_ZAG = new evveVel.EpH_Label();
            this.labVsl_ZAG = new evveVel.EpH_Label();
            this.tbVslPosledicni_ZAG = new evveVel.EpH_Label();
            this.labVslPosledicni_ZAG = new evveVel.EpH_Label();
            this.BS_RASP = new System.Windows.Forms.BindingSource(this.components);
            this.molimSacekajte1 = new BibliotekaKlasa.EpH_MolimSacekajte_BGW();
            ((System.ComponentModel.ISupportInitialize)(this.LAYOUT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LOG_PREVIEW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EXPORT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pAktivniGrid)).BeginInit();
            this.SPLT_MAIN.Panel1.SuspendLayout();
            this.SPLT_MAIN.Panel2.SuspendLayout();
            this.SPLT_MAIN.SuspendLayout();
            this.TLP_AKCIJE.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SB_MENU)).BeginInit();
            this.SB_MENU.SuspendLayout();
            this.SBB_FUNKCIJE.XUserControlsContainer.SuspendLayout();
            this.SBB_FUNKCIJE.SuspendLayout();
            this.panActionButtons.SuspendLayout();
            this.panDGV_RASP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_RASP)).BeginInit();
            this.panUtil.SuspendLayout();
            this.pantbUcitani.SuspendLayout();
            this.panZaglavlje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BS_RASP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.molimSacekajte1)).BeginInit();
            this.SuspendLayout();
            // 
            // LAYOUT
            // 
            this.LAYOUT.XOwner = this;
            // 
            // LOG_PREVIEW
            // 
            this.LOG_PREVIEW.XOwner = this;
            // 
            // EXPORT
            // 
            this.EXPORT.DGV = this.DGV_RASP;
            // 
            // SPLT_MAIN
            // 
            this.SPLT_MAIN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SPLT_MAIN.EpH_BlockInput = false;
            this.SPLT_MAIN.EpH_IsValueRequired = false;
            this.SPLT_MAIN.EpH_Value = null;
            this.SPLT_MAIN.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.SPLT_MAIN.IsSplitterFixed = true;
            this.SPLT_MAIN.Location = new System.Drawing.Point(0, 0);
            this.SPLT_MAIN.Name = "SPLT_MAIN";
            // 
            // SPLT_MAIN.Panel1
            // 
            this.SPLT_MAIN.Panel1.Controls.Add(this.TLP_AKCIJE);
            // 
            // SPLT_MAIN.Panel2
            // 
            this.SPLT_MAIN.Panel2.Controls.Add(this.panDGV_RASP);
            this.SPLT_MAIN.Panel2.Controls.Add(this.panUtil);
            this.SPLT_MAIN.Panel2.Controls.Add(this.panZaglavlje);
            this.SPLT_MAIN.Size = new System.Drawing.Size(1018, 661);
            this.SPLT_MAIN.SplitterDistance = 115;
            this.SPLT_MAIN.SplitterWidth = 1;
            this.SPLT_MAIN.TabIndex = 0;
            this.SPLT_MAIN.TabStop = false;
            // 
            // TLP_AKCIJE
            // 
            this.TLP_AKCIJE.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.TLP_AKCIJE.ColumnCount = 1;
            this.TLP_AKCIJE.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_AKCIJE.Controls.Add(this.SB_MENU, 0, 0);
            this.TLP_AKCIJE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_AKCIJE.EpH_BlockInput = false;
            this.TLP_AKCIJE.EpH_IsValueRequired = false;
            this.TLP_AKCIJE.EpH_Value = null;
            this.TLP_AKCIJE.Location = new System.Drawing.Point(0, 0);
            this.TLP_AKCIJE.Margin = new System.Windows.Forms.Padding(2);
            this.TLP_AKCIJE.Name = "TLP_AKCIJE";
            this.TLP_AKCIJE.Padding = new System.Windows.Forms.Padding(2);
            this.TLP_AKCIJE.RowCount = 1;
            this.TLP_AKCIJE.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_AKCIJE.Size = new System.Drawing.Size(115, 661);
            this.TLP_AKCIJE.TabIndex = 4;
            // 
            // SB_MENU
            // 
            this.SB_MENU.AccessInEditMode = true;
            this.SB_MENU.AccessInInserttMode = true;
            this.SB_MENU.ControlReadOnly = false;
            this.SB_MENU.Controls.Add(this.SBB_FUNKCIJE);
            this.SB_MENU.ControlVisible = true;
            this.SB_MENU.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SB_MENU.ID_Leksem = 0;
            this.SB_MENU.Location = new System.Drawing.Point(2, 2);
            this.SB_MENU.Lock = false;
            this.SB_MENU.Margin = new System.Windows.Forms.Padding(0);
            this.SB_MENU.Name = "SB_MENU";
            this.SB_MENU.Run = true;
            this.SB_MENU.Size = new System.Drawing.Size(111, 657);
            this.SB_MENU.TabIndex = 0;
            this.SB_MENU.TabStop = false;
            this.SB_MENU.XActiveBand = this.SBB_FUNKCIJE;
            this.SB_MENU.XCollapsedHeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SB_MENU.XHeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SB_MENU.XHeaderHeight = 24;
            this.SB_MENU.XLightPaint = true;
            this.SB_MENU.XShowCollapseButton = false;
            this.SB_MENU.XShowMinimizeButton = false;
            this.SB_MENU.XShowMoreOptionsButton = false;
            // 
            // SBB_FUNKCIJE
            // 
            this.SBB_FUNKCIJE.AccessInEditMode = true;
            this.SBB_FUNKCIJE.AccessInInserttMode = true;
            this.SBB_FUNKCIJE.ControlReadOnly = false;
            this.SBB_FUNKCIJE.ControlVisible = true;
            this.SBB_FUNKCIJE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.SBB_FUNKCIJE.ID_Leksem = 1085;
            this.SBB_FUNKCIJE.Location = new System.Drawing.Point(1, 24);
            this.SBB_FUNKCIJE.Lock = false;
            this.SBB_FUNKCIJE.Margin = new System.Windows.Forms.Padding(0);
            this.SBB_FUNKCIJE.Name = "SBB_FUNKCIJE";
            this.SBB_FUNKCIJE.Run = true;
            this.SBB_FUNKCIJE.Size = new System.Drawing.Size(109, 593);
            this.SBB_FUNKCIJE.TabIndex = 0;
            this.SBB_FUNKCIJE.TabStop = false;
            this.SBB_FUNKCIJE.Text = "Funkcije";
            this.SBB_FUNKCIJE.XLargeImage = Resources.AspFunkcije;
            this.SBB_FUNKCIJE.XSmallImage = Resources.AspFunkcije;
            // 
            // SBB_FUNKCIJE.XUserControlsContainer
            // 
            this.SBB_FUNKCIJE.XUserControlsContainer.Controls.Add(this.panActionButtons);
            this.SBB_FUNKCIJE.XUserControlsContainer.Location = new System.Drawing.Point(0, 0);
            this.SBB_FUNKCIJE.XUserControlsContainer.Name = "XUserControlsContainer";
            this.SBB_FUNKCIJE.XUserControlsContainer.Size = new System.Drawing.Size(109, 593);
            this.SBB_FUNKCIJE.XUserControlsContainer.TabIndex = 0;
            // 
            // panActionButtons
            // 
            this.panActionButtons.ColumnCount = 1;
            this.panActionButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panActionButtons.Controls.Add(this.butReinicijalizuj, 0, 1);
            this.panActionButtons.Controls.Add(this.butFormirajDokumente, 0, 2);
            this.panActionButtons.Controls.Add(this.butIzlaz, 0, 3);
            this.panActionButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panActionButtons.EpH_BlockInput = false;
            this.panActionButtons.EpH_IsValueRequired = false;
            this.panActionButtons.EpH_Value = null;
            this.panActionButtons.Location = new System.Drawing.Point(0, 0);
            this.panActionButtons.Name = "panActionButtons";
            this.panActionButtons.RowCount = 4;
            this.panActionButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panActionButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.panActionButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.panActionButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.panActionButtons.Size = new System.Drawing.Size(109, 593);
            this.panActionButtons.TabIndex = 0;
            // 
            // butReinicijalizuj
            // 
            this.butReinicijalizuj.BackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.butReinicijalizuj.Dock = System.Windows.Forms.DockStyle.Fill;
            this.butReinicijalizuj.EpH_BlockInput = false;
            this.butReinicijalizuj.EpH_CustomPaintLight = true;
            this.butReinicijalizuj.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.butReinicijalizuj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.butReinicijalizuj.ForeColor = System.Drawing.Color.White;
            this.butReinicijalizuj.Location = new System.Drawing.Point(2, 493);
            this.butReinicijalizuj.Margin = new System.Windows.Forms.Padding(2);
            this.butReinicijalizuj.Name = "butReinicijalizuj";
            this.butReinicijalizuj.Padding = new System.Windows.Forms.Padding(2);
            this.butReinicijalizuj.pIdLexeme = 2149;
            this.butReinicijalizuj.Size = new System.Drawing.Size(105, 30);
            this.butReinicijalizuj.TabIndex = 0;
            this.butReinicijalizuj.TabStop = false;
            this.butReinicijalizuj.Text = "Osveži prikaz";
            this.butReinicijalizuj.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butReinicijalizuj.TextAlternative = "";
            this.butReinicijalizuj.UseVisualStyleBackColor = false;
            this.butReinicijalizuj.XButtonImage = null;
            this.butReinicijalizuj.XCustomPaintBackColor = System.Drawing.Color.LightSeaGreen;
            this.butReinicijalizuj.XDropMenuStyle = BibliotekaKlasa.EpH_DropMenuStyle.None;
            this.butReinicijalizuj.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.Normal;
            this.butReinicijalizuj.XEpH_InputState = BibliotekaKlasa.EpH_InputState.Normal;
            this.butReinicijalizuj.XEpH_LocationOfImage = BibliotekaKlasa.EpH_LocationOfImage.Right;
            this.butReinicijalizuj.XIdPorukeOnBlockInput = 3371;
            this.butReinicijalizuj.XLockedImage = null;
            this.butReinicijalizuj.XSingleLine = false;
            this.butReinicijalizuj.Click += new System.EventHandler(this.butReinicijalizuj_Click);
            // 
            // butFormirajDokumente
            // 
            this.butFormirajDokumente.BackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.butFormirajDokumente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.butFormirajDokumente.EpH_BlockInput = false;
            this.butFormirajDokumente.EpH_CustomPaintLight = true;
            this.butFormirajDokumente.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.butFormirajDokumente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.butFormirajDokumente.ForeColor = System.Drawing.Color.White;
            this.butFormirajDokumente.Location = new System.Drawing.Point(2, 527);
            this.butFormirajDokumente.Margin = new System.Windows.Forms.Padding(2);
            this.butFormirajDokumente.Name = "butFormirajDokumente";
            this.butFormirajDokumente.Padding = new System.Windows.Forms.Padding(2);
            this.butFormirajDokumente.pIdLexeme = 4203;
            this.butFormirajDokumente.Size = new System.Drawing.Size(105, 30);
            this.butFormirajDokumente.TabIndex = 1;
            this.butFormirajDokumente.TabStop = false;
            this.butFormirajDokumente.Text = "Formiraj dokumenta";
            this.butFormirajDokumente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butFormirajDokumente.TextAlternative = "";
            this.butFormirajDokumente.UseVisualStyleBackColor = false;
            this.butFormirajDokumente.XButtonImage = null;
            this.butFormirajDokumente.XDropMenuStyle = BibliotekaKlasa.EpH_DropMenuStyle.None;
            this.butFormirajDokumente.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.Normal;
            this.butFormirajDokumente.XEpH_InputState = BibliotekaKlasa.EpH_InputState.Normal;
            this.butFormirajDokumente.XEpH_LocationOfImage = BibliotekaKlasa.EpH_LocationOfImage.Right;
            this.butFormirajDokumente.XIdPorukeOnBlockInput = 3371;
            this.butFormirajDokumente.XLockedImage = null;
            this.butFormirajDokumente.XSingleLine = false;
            this.butFormirajDokumente.Click += new System.EventHandler(this.butFormirajDokumente_Click);
            // 
            // butIzlaz
            // 
            this.butIzlaz.BackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.butIzlaz.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butIzlaz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.butIzlaz.EpH_BlockInput = false;
            this.butIzlaz.EpH_CustomPaintLight = true;
            this.butIzlaz.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.butIzlaz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.butIzlaz.ForeColor = System.Drawing.Color.White;
            this.butIzlaz.Location = new System.Drawing.Point(2, 561);
            this.butIzlaz.Margin = new System.Windows.Forms.Padding(2);
            this.butIzlaz.Name = "butIzlaz";
            this.butIzlaz.Padding = new System.Windows.Forms.Padding(2);
            this.butIzlaz.pIdLexeme = 10;
            this.butIzlaz.Size = new System.Drawing.Size(105, 30);
            this.butIzlaz.TabIndex = 2;
            this.butIzlaz.TabStop = false;
            this.butIzlaz.Text = "&Izlaz";
            this.butIzlaz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butIzlaz.TextAlternative = "";
            this.butIzlaz.UseVisualStyleBackColor = false;
            this.butIzlaz.XButtonImage = null;
            this.butIzlaz.XCustomPaintBackColor = System.Drawing.Color.Orange;
            this.butIzlaz.XDropMenuStyle = BibliotekaKlasa.EpH_DropMenuStyle.None;
            this.butIzlaz.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.Normal;
            this.butIzlaz.XEpH_InputState = BibliotekaKlasa.EpH_InputState.Normal;
            this.butIzlaz.XEpH_LocationOfImage = BibliotekaKlasa.EpH_LocationOfImage.Left;
            this.butIzlaz.XIdPorukeOnBlockInput = 3371;
            this.butIzlaz.XLockedImage = null;
            this.butIzlaz.XSingleLine = false;
            this.butIzlaz.Click += new System.EventHandler(this.butIzlaz_Click);
            // 
            // panDGV_RASP
            // 
            this.panDGV_RASP.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.panDGV_RASP.BojaPodloge = BazneKontroleNew.BackColorLabelePodloga.SivaPodloga;
            this.panDGV_RASP.Controls.Add(this.DGV_RASP);
            this.panDGV_RASP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panDGV_RASP.EpH_BlockInput = false;
            this.panDGV_RASP.EpH_IsValueRequired = false;
            this.panDGV_RASP.EpH_Value = null;
            this.panDGV_RASP.Location = new System.Drawing.Point(0, 140);
            this.panDGV_RASP.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.panDGV_RASP.Name = "panDGV_RASP";
            this.panDGV_RASP.Padding = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.panDGV_RASP.Size = new System.Drawing.Size(902, 521);
            this.panDGV_RASP.TabIndex = 2;
            this.panDGV_RASP.XCustomPaint = true;
            // 
            // DGV_RASP
            // 
            this.DGV_RASP.AllowUserToAddRows = false;
            this.DGV_RASP.AllowUserToDeleteRows = false;
            this.DGV_RASP.AllowUserToResizeColumns = false;
            this.DGV_RASP.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(246, 247, 248);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            this.DGV_RASP.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DGV_RASP.AutoGenerateColumns = false;
            this.DGV_RASP.BackgroundColor = System.Drawing.Color.FromArgb(243, 244, 245);
            this.DGV_RASP.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(240, 243, 247);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(59, 59, 59);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(249, 225, 155);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(59, 59, 59);
            this.DGV_RASP.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DGV_RASP.ColumnHeadersHeight = 38;
            this.DGV_RASP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(243, 244, 245);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(191, 196, 200);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_RASP.DefaultCellStyle = dataGridViewCellStyle3;
            this.DGV_RASP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_RASP.GridColor = System.Drawing.Color.DarkGray;
            this.DGV_RASP.Location = new System.Drawing.Point(3, 2);
            this.DGV_RASP.MultiSelect = false;
            this.DGV_RASP.Name = "DGV_RASP";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(232, 235, 238);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(59, 59, 59);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(249, 225, 155);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(59, 59, 59);
            this.DGV_RASP.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.DGV_RASP.RowHeadersWidth = 10;
            this.DGV_RASP.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.DGV_RASP.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DGV_RASP.Size = new System.Drawing.Size(896, 516);
            this.DGV_RASP.TabIndex = 0;
            this.DGV_RASP.XCustomPaint = true;
            this.DGV_RASP.EpProcessCmdKey += new evveVel.EpDatagridViewCmdKeyEventHandler(this.DGV_RASP_EpProcessCmdKey);
            this.DGV_RASP.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGV_RASP_ColumnHeaderMouseClick);
            this.DGV_RASP.SizeChanged += new System.EventHandler(this.DGV_ALL_SizeChanged);
            this.DGV_RASP.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.DGV_RASP_CellParsing);
            this.DGV_RASP.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DGV_RASP_CellFormatting);
            this.DGV_RASP.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.DGV_RASP_CellValidating);
            this.DGV_RASP.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DGV_RASP_CellPainting);
            this.DGV_RASP.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DGV_RASP_DataError);
            this.DGV_RASP.Resize += new System.EventHandler(this.DGV_ALL_Resize);
            // 
            // panUtil
            // 
            this.panUtil.BackColor = System.Drawing.Color.FromArgb(231, 235, 239);
            this.panUtil.Controls.Add(this.pantbUcitani);
            this.panUtil.Controls.Add(this.LOCIRAJ);
            this.panUtil.Dock = System.Windows.Forms.DockStyle.Top;
            this.panUtil.EpH_BlockInput = false;
            this.panUtil.EpH_IsValueRequired = false;
            this.panUtil.EpH_Value = null;
            this.panUtil.Location = new System.Drawing.Point(0, 114);
            this.panUtil.Name = "panUtil";
            this.panUtil.Size = new System.Drawing.Size(902, 26);
            this.panUtil.TabIndex = 1;
            // 
            // pantbUcitani
            // 
            this.pantbUcitani.BackColor = System.Drawing.Color.FromArgb(231, 235, 239);
            this.pantbUcitani.Controls.Add(this.tbUcitani);
            this.pantbUcitani.Controls.Add(this.labtbUcitani);
            this.pantbUcitani.Dock = System.Windows.Forms.DockStyle.Right;
            this.pantbUcitani.EpH_BlockInput = false;
            this.pantbUcitani.EpH_IsValueRequired = false;
            this.pantbUcitani.EpH_Value = null;
            this.pantbUcitani.Location = new System.Drawing.Point(715, 0);
            this.pantbUcitani.Name = "pantbUcitani";
            this.pantbUcitani.Padding = new System.Windows.Forms.Padding(0, 4, 5, 4);
            this.pantbUcitani.Size = new System.Drawing.Size(187, 26);
            this.pantbUcitani.TabIndex = 1;
            // 
            // tbUcitani
            // 
            this.tbUcitani.BackColor = System.Drawing.SystemColors.Control;
            this.tbUcitani.Dock = System.Windows.Forms.DockStyle.Left;
            this.tbUcitani.DrawBorder = true;
            this.tbUcitani.EpH_BlockInput = false;
            this.tbUcitani.EpH_IsValueRequired = false;
            this.tbUcitani.EpH_Value = null;
            this.tbUcitani.ForeColor = System.Drawing.Color.Black;
            this.tbUcitani.Location = new System.Drawing.Point(91, 4);
            this.tbUcitani.Name = "tbUcitani";
            this.tbUcitani.RotationAngle = 0D;
            this.tbUcitani.Size = new System.Drawing.Size(87, 18);
            this.tbUcitani.TabIndex = 0;
            this.tbUcitani.Text = "0";
            this.tbUcitani.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tbUcitani.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.LeftToRight;
            this.tbUcitani.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.Horizontal;
            // 
            // labtbUcitani
            // 
            this.labtbUcitani.Dock = System.Windows.Forms.DockStyle.Left;
            this.labtbUcitani.EpH_BlockInput = false;
            this.labtbUcitani.EpH_IsValueRequired = false;
            this.labtbUcitani.EpH_Value = null;
            this.labtbUcitani.ForeColor = System.Drawing.Color.FromArgb(59, 59, 59);
            this.labtbUcitani.Location = new System.Drawing.Point(0, 4);
            this.labtbUcitani.Name = "labtbUcitani";
            this.labtbUcitani.pIdLexeme = 7683;
            this.labtbUcitani.RotationAngle = 0D;
            this.labtbUcitani.Size = new System.Drawing.Size(91, 18);
            this.labtbUcitani.TabIndex = 0;
            this.labtbUcitani.Text = "Ukupno učitanih";
            this.labtbUcitani.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labtbUcitani.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.LeftToRight;
            this.labtbUcitani.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.Horizontal;
            // 
            // LOCIRAJ
            // 
            this.LOCIRAJ.BackColor = System.Drawing.Color.FromArgb(231, 235, 239);
            this.LOCIRAJ.Dock = System.Windows.Forms.DockStyle.Left;
            this.LOCIRAJ.EpH_BlockInput = false;
            this.LOCIRAJ.EpH_IsValueRequired = false;
            this.LOCIRAJ.EpH_Value = null;
            this.LOCIRAJ.ForeColor = System.Drawing.Color.FromArgb(59, 59, 59);
            this.LOCIRAJ.Location = new System.Drawing.Point(0, 0);
            this.LOCIRAJ.Margin = new System.Windows.Forms.Padding(0);
            this.LOCIRAJ.MaximumSize = new System.Drawing.Size(500, 24);
            this.LOCIRAJ.MinimumSize = new System.Drawing.Size(205, 24);
            this.LOCIRAJ.Name = "LOCIRAJ";
            this.LOCIRAJ.Size = new System.Drawing.Size(323, 24);
            this.LOCIRAJ.TabIndex = 0;
            this.LOCIRAJ.TabStop = false;
            this.LOCIRAJ.XDATAGRIDVIEW = this.DGV_RASP;
            this.LOCIRAJ.XDefaultSearchType = evveVel.EpH_SearchType.Contains;
            this.LOCIRAJ.XIdLex = 3237;
            // 
            // panZaglavlje
            // 
            this.panZaglavlje.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.panZaglavlje.BojaPodloge = BazneKontroleNew.BackColorLabelePodloga.PlavaPodloga;
            this.panZaglavlje.Controls.Add(this.tbModel_ZAG);
            this.panZaglavlje.Controls.Add(this.labModel_ZAG);
            this.panZaglavlje.Controls.Add(this.tbDokument_ZAG);
            this.panZaglavlje.Controls.Add(this.labDokument_ZAG);
            this.panZaglavlje.Controls.Add(this.tbOrgJed_ZAG);
            this.panZaglavlje.Controls.Add(this.labOrgJed_ZAG);
            this.panZaglavlje.Controls.Add(this.tbPartner_ZAG);
            this.panZaglavlje.Controls.Add(this.labPartner_ZAG);
            this.panZaglavlje.Controls.Add(this.tbVsl_ZAG);
            this.panZaglavlje.Controls.Add(this.labVsl_ZAG);
            this.panZaglavlje.Controls.Add(this.tbVslPosledicni_ZAG);
            this.panZaglavlje.Controls.Add(this.labVslPosledicni_ZAG);
            this.panZaglavlje.Dock = System.Windows.Forms.DockStyle.Top;
            this.panZaglavlje.EpH_BlockInput = false;
            this.panZaglavlje.EpH_IsValueRequired = false;
            this.panZaglavlje.EpH_Value = null;
            this.panZaglavlje.Location = new System.Drawing.Point(0, 0);
            this.panZaglavlje.Margin = new System.Windows.Forms.Padding(3, 24, 3, 3);
            this.panZaglavlje.Name = "panZaglavlje";
            this.panZaglavlje.Padding = new System.Windows.Forms.Padding(3, 24, 3, 3);
            this.panZaglavlje.Size = new System.Drawing.Size(902, 114);
            this.panZaglavlje.TabIndex = 0;
            this.panZaglavlje.Text = "Izvorni dokument";
            this.panZaglavlje.XCustomPaint = true;
            // 
            // tbModel_ZAG
            // 
            this.tbModel_ZAG.BackColor = System.Drawing.Color.White;
            this.tbModel_ZAG.DrawBorder = true;
            this.tbModel_ZAG.EpH_BlockInput = false;
            this.tbModel_ZAG.EpH_IsValueRequired = false;
            this.tbModel_ZAG.EpH_Value = null;
            this.tbModel_ZAG.ForeColor = System.Drawing.Color.Black;
            this.tbModel_ZAG.Location = new System.Drawing.Point(120, 30);
            this.tbModel_ZAG.Name = "tbModel_ZAG";
            this.tbModel_ZAG.RotationAngle = 0D;
            this.tbModel_ZAG.Size = new System.Drawing.Size(300, 22);
            this.tbModel_ZAG.TabIndex = 1;
            this.tbModel_ZAG.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbModel_ZAG.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.LeftToRight;
            this.tbModel_ZAG.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.Horizontal;
            // 
            // labModel_ZAG
            // 
            this.labModel_ZAG.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.labModel_ZAG.EpH_BlockInput = false;
            this.labModel_ZAG.EpH_CustomPaintLight = true;
            this.labModel_ZAG.EpH_IsValueRequired = false;
            this.labModel_ZAG.EpH_Value = null;
            this.labModel_ZAG.ForeColor = System.Drawing.Color.FromArgb(59, 59, 59);
            this.labModel_ZAG.Location = new System.Drawing.Point(8, 30);
            this.labModel_ZAG.Name = "labModel_ZAG";
            this.labModel_ZAG.pIdLexeme = 21459;
            this.labModel_ZAG.RotationAngle = 0D;
            this.labModel_ZAG.Size = new System.Drawing.Size(110, 22);
            this.labModel_ZAG.TabIndex = 0;
            this.labModel_ZAG.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labModel_ZAG.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.LeftToRight;
            this.labModel_ZAG.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.Horizontal;
            this.labModel_ZAG.XCustomPaint = true;
            // 
            // tbDokument_ZAG
            // 
            this.tbDokument_ZAG.BackColor = System.Drawing.Color.White;
            this.tbDokument_ZAG.DrawBorder = true;
            this.tbDokument_ZAG.EpH_BlockInput = false;
            this.tbDokument_ZAG.EpH_IsValueRequired = false;
            this.tbDokument_ZAG.EpH_Value = null;
            this.tbDokument_ZAG.ForeColor = System.Drawing.Color.Black;
            this.tbDokument_ZAG.Location = new System.Drawing.Point(537, 30);
            this.tbDokument_ZAG.Name = "tbDokument_ZAG";
            this.tbDokument_ZAG.RotationAngle = 0D;
            this.tbDokument_ZAG.Size = new System.Drawing.Size(355, 22);
            this.tbDokument_ZAG.TabIndex = 3;
            this.tbDokument_ZAG.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbDokument_ZAG.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.LeftToRight;
            this.tbDokument_ZAG.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.Horizontal;
            // 
            // labDokument_ZAG
            // 
            this.labDokument_ZAG.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.labDokument_ZAG.EpH_BlockInput = false;
            this.labDokument_ZAG.EpH_CustomPaintLight = true;
            this.labDokument_ZAG.EpH_IsValueRequired = false;
            this.labDokument_ZAG.EpH_Value = null;
            this.labDokument_ZAG.ForeColor = System.Drawing.Color.FromArgb(59, 59, 59);
            this.labDokument_ZAG.Location = new System.Drawing.Point(425, 30);
            this.labDokument_ZAG.Name = "labDokument_ZAG";
            this.labDokument_ZAG.pIdLexeme = 152;
            this.labDokument_ZAG.RotationAngle = 0D;
            this.labDokument_ZAG.Size = new System.Drawing.Size(110, 22);
            this.labDokument_ZAG.TabIndex = 2;
            this.labDokument_ZAG.Text = "Dokument";
            this.labDokument_ZAG.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labDokument_ZAG.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.LeftToRight;
            this.labDokument_ZAG.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.Horizontal;
            this.labDokument_ZAG.XCustomPaint = true;
            // 
            // tbOrgJed_ZAG
            // 
            this.tbOrgJed_ZAG.BackColor = System.Drawing.Color.White;
            this.tbOrgJed_ZAG.DrawBorder = true;
            this.tbOrgJed_ZAG.EpH_BlockInput = false;
            this.tbOrgJed_ZAG.EpH_IsValueRequired = false;
            this.tbOrgJed_ZAG.EpH_Value = null;
            this.tbOrgJed_ZAG.ForeColor = System.Drawing.Color.Black;
            this.tbOrgJed_ZAG.Location = new System.Drawing.Point(120, 56);
            this.tbOrgJed_ZAG.Name = "tbOrgJed_ZAG";
            this.tbOrgJed_ZAG.RotationAngle = 0D;
            this.tbOrgJed_ZAG.Size = new System.Drawing.Size(300, 22);
            this.tbOrgJed_ZAG.TabIndex = 5;
            this.tbOrgJed_ZAG.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbOrgJed_ZAG.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.LeftToRight;
            this.tbOrgJed_ZAG.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.Horizontal;
            // 
            // labOrgJed_ZAG
            // 
            this.labOrgJed_ZAG.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.labOrgJed_ZAG.EpH_BlockInput = false;
            this.labOrgJed_ZAG.EpH_CustomPaintLight = true;
            this.labOrgJed_ZAG.EpH_IsValueRequired = false;
            this.labOrgJed_ZAG.EpH_Value = null;
            this.labOrgJed_ZAG.ForeColor = System.Drawing.Color.FromArgb(59, 59, 59);
            this.labOrgJed_ZAG.Location = new System.Drawing.Point(8, 56);
            this.labOrgJed_ZAG.Name = "labOrgJed_ZAG";
            this.labOrgJed_ZAG.pIdLexeme = 21387;
            this.labOrgJed_ZAG.RotationAngle = 0D;
            this.labOrgJed_ZAG.Size = new System.Drawing.Size(110, 22);
            this.labOrgJed_ZAG.TabIndex = 4;
            this.labOrgJed_ZAG.Text = "Org jedinica";
            this.labOrgJed_ZAG.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labOrgJed_ZAG.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.LeftToRight;
            this.labOrgJed_ZAG.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.Horizontal;
            this.labOrgJed_ZAG.XCustomPaint = true;
            // 
            // tbPartner_ZAG
            // 
            this.tbPartner_ZAG.BackColor = System.Drawing.Color.White;
            this.tbPartner_ZAG.DrawBorder = true;
            this.tbPartner_ZAG.EpH_BlockInput = false;
            this.tbPartner_ZAG.EpH_IsValueRequired = false;
            this.tbPartner_ZAG.EpH_Value = null;
            this.tbPartner_ZAG.ForeColor = System.Drawing.Color.Black;
            this.tbPartner_ZAG.Location = new System.Drawing.Point(537, 56);
            this.tbPartner_ZAG.Name = "tbPartner_ZAG";
            this.tbPartner_ZAG.RotationAngle = 0D;
            this.tbPartner_ZAG.Size = new System.Drawing.Size(355, 22);
            this.tbPartner_ZAG.TabIndex = 7;
            this.tbPartner_ZAG.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbPartner_ZAG.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.LeftToRight;
            this.tbPartner_ZAG.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.Horizontal;
            // 
            // labPartner_ZAG
            // 
            this.labPartner_ZAG.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.labPartner_ZAG.EpH_BlockInput = false;
            this.labPartner_ZAG.EpH_CustomPaintLight = true;
            this.labPartner_ZAG.EpH_IsValueRequired = false;
            this.labPartner_ZAG.EpH_Value = null;
            this.labPartner_ZAG.ForeColor = System.Drawing.Color.FromArgb(59, 59, 59);
            this.labPartner_ZAG.Location = new System.Drawing.Point(425, 56);
            this.labPartner_ZAG.Name = "labPartner_ZAG";
            this.labPartner_ZAG.pIdLexeme = 1428;
            this.labPartner_ZAG.RotationAngle = 0D;
            this.labPartner_ZAG.Size = new System.Drawing.Size(110, 22);
            this.labPartner_ZAG.TabIndex = 6;
            this.labPartner_ZAG.Text = "Partner";
            this.labPartner_ZAG.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labPartner_ZAG.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.LeftToRight;
            this.labPartner_ZAG.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.Horizontal;
            this.labPartner_ZAG.XCustomPaint = true;
            // 
            // tbVsl_ZAG
            // 
            this.tbVsl_ZAG.BackColor = System.Drawing.Color.White;
            this.tbVsl_ZAG.DrawBorder = true;
            this.tbVsl_ZAG.EpH_BlockInput = false;
            this.tbVsl_ZAG.EpH_IsValueRequired = false;
            this.tbVsl_ZAG.EpH_Value = null;
            this.tbVsl_ZAG.ForeColor = System.Drawing.Color.Black;
            this.tbVsl_ZAG.Location = new System.Drawing.Point(120, 82);
            this.tbVsl_ZAG.Name = "tbVsl_ZAG";
            this.tbVsl_ZAG.RotationAngle = 0D;
            this.tbVsl_ZAG.Size = new System.Drawing.Size(300, 22);
            this.tbVsl_ZAG.TabIndex = 9;
            this.tbVsl_ZAG.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbVsl_ZAG.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.LeftToRight;
            this.tbVsl_ZAG.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.Horizontal;
            // 
            // labVsl_ZAG
            // 
            this.labVsl_ZAG.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.labVsl_ZAG.EpH_BlockInput = false;
            this.labVsl_ZAG.EpH_CustomPaintLight = true;
            this.labVsl_ZAG.EpH_IsValueRequired = false;
            this.labVsl_ZAG.EpH_Value = null;
            this.labVsl_ZAG.ForeColor = System.Drawing.Color.FromArgb(59, 59, 59);
            this.labVsl_ZAG.Location = new System.Drawing.Point(8, 82);
            this.labVsl_ZAG.Name = "labVsl_ZAG";
            this.labVsl_ZAG.pIdLexeme = 9599;
            this.labVsl_ZAG.RotationAngle = 0D;
            this.labVsl_ZAG.Size = new System.Drawing.Size(110, 22);
            this.labVsl_ZAG.TabIndex = 8;
            this.labVsl_ZAG.Text = "VSL";
            this.labVsl_ZAG.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labVsl_ZAG.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.LeftToRight;
            this.labVsl_ZAG.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.Horizontal;
            this.labVsl_ZAG.XCustomPaint = true;
            // 
            // tbVslPosledicni_ZAG
            // 
            this.tbVslPosledicni_ZAG.BackColor = System.Drawing.Color.White;
            this.tbVslPosledicni_ZAG.DrawBorder = true;
            this.tbVslPosledicni_ZAG.EpH_BlockInput = false;
            this.tbVslPosledicni_ZAG.EpH_IsValueRequired = false;
            this.tbVslPosledicni_ZAG.EpH_Value = null;
            this.tbVslPosledicni_ZAG.ForeColor = System.Drawing.Color.Black;
            this.tbVslPosledicni_ZAG.Location = new System.Drawing.Point(537, 82);
            this.tbVslPosledicni_ZAG.Name = "tbVslPosledicni_ZAG";
            this.tbVslPosledicni_ZAG.RotationAngle = 0D;
            this.tbVslPosledicni_ZAG.Size = new System.Drawing.Size(355, 22);
            this.tbVslPosledicni_ZAG.TabIndex = 11;
            this.tbVslPosledicni_ZAG.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbVslPosledicni_ZAG.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.LeftToRight;
            this.tbVslPosledicni_ZAG.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.Horizontal;
            // 
            // labVslPosledicni_ZAG
            // 
            this.labVslPosledicni_ZAG.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.labVslPosledicni_ZAG.EpH_BlockInput = false;
            this.labVslPosledicni_ZAG.EpH_CustomPaintLight = true;
            this.labVslPosledicni_ZAG.EpH_IsValueRequired = false;
            this.labVslPosledicni_ZAG.EpH_Value = null;
            this.labVslPosledicni_ZAG.ForeColor = System.Drawing.Color.FromArgb(59, 59, 59);
            this.labVslPosledicni_ZAG.Location = new System.Drawing.Point(425, 82);
            this.labVslPosledicni_ZAG.Name = "labVslPosledicni_ZAG";
            this.labVslPosledicni_ZAG.pIdLexeme = 21460;
            this.labVslPosledicni_ZAG.RotationAngle = 0D;
            this.labVslPosledicni_ZAG.Size = new System.Drawing.Size(110, 22);
            this.labVslPosledicni_ZAG.TabIndex = 10;
            this.labVslPosledicni_ZAG.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labVslPosledicni_ZAG.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.LeftToRight;
            this.labVslPosledicni_ZAG.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.Horizontal;
            this.labVslPosledicni_ZAG.XCustomPaint = true;
            // 
            // molimSacekajte1
            // 
            this.molimSacekajte1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.molimSacekajte1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.molimSacekajte1.ForeColor = System.Drawing.Color.IndianRed;
            this.molimSacekajte1.Location = new System.Drawing.Point(321, 249);
            this.molimSacekajte1.MaximumSize = new System.Drawing.Size(377, 164);
            this.molimSacekajte1.MinimumSize = new System.Drawing.Size(377, 164);
            this.molimSacekajte1.Name = "molimSacekajte1";
            this.molimSacekajte1.Size = new System.Drawing.Size(377, 164);
            this.molimSacekajte1.TabIndex = 32;
            this.molimSacekajte1.TabStop = false;
            this.molimSacekajte1.TextFont = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.molimSacekajte1.TextID = "11";
            this.molimSacekajte1.Visible = false;
            this.molimSacekajte1.XDefaultProgressMessageDelimiter = "~^";
            this.molimSacekajte1.XOwner = this;
            this.molimSacekajte1.XTip = BibliotekaKlasa.EpH_MessageBoxTip.MolimSacekajte;
            // 
            // EpH_RaspodelaIFormiranjePosledicnihDokumenata
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 661);
            this.Controls.Add(this.SPLT_MAIN);
            this.Controls.Add(this.molimSacekajte1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MinimumSize = new System.Drawing.Size(1034, 700);
            this.Name = "EpH_RaspodelaIFormiranjePosledicnihDokumenata";
            this.Text = "EpH_RaspodelaIFormiranjePosledicnihDokumenata";
            ((System.ComponentModel.ISupportInitialize)(this.LAYOUT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LOG_PREVIEW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EXPORT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pAktivniGrid)).EndInit();
            this.SPLT_MAIN.Panel1.ResumeLayout(false);
            this.SPLT_MAIN.Panel2.ResumeLayout(false);
            this.SPLT_MAIN.ResumeLayout(false);
            this.TLP_AKCIJE.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SB_MENU)).EndInit();
            this.SB_MENU.ResumeLayout(false);
            this.SBB_FUNKCIJE.XUserControlsContainer.ResumeLayout(false);
            this.SBB_FUNKCIJE.ResumeLayout(false);
            this.panActionButtons.ResumeLayout(false);
            this.panDGV_RASP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_RASP)).EndInit();
            this.panUtil.ResumeLayout(false);
            this.pantbUcitani.ResumeLayout(false);
            this.panZaglavlje.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BS_RASP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.molimSacekajte1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
       
    }
}
