/*
 * The form prepares a source document for quantity allocation. The user picks an allocation model,
 * filters documents by period, organisational unit, VSL and partner, then hands the selected
 * document to a follow-up dialog. The constructor detaches every model tab page, and the start
 * precondition loads the models that have a page. OnLoad binds the models and calls IzborModela,
 * which shows the model's page, reloads the VSL list and resets the filter. The filter button
 * validates the inputs and fills DGV_DOK. The allocation button combines the current row, the
 * filter values remembered at load and the header VSL into an EpH_RaspodelaPriprema. Every stored
 * procedure call goes through IzvrsiProceduru, which reports errors and returns the first table or
 * null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BazneKlase;
using evveVel;
using evveVel.Misc;
using Albeno.Windows.Controls.GalromexDialogs;
using BibliotekaKlasa;
using EpControls;
using EpControls.Misc;
using EpMeni.EpSideBar;
using System.Data.SqlClient;
using Europos;

namespace Robno
{
    public class EpH_PripremaKolicinaZaRaspodelu : BaznaForma
    {
        /// <summary>
        /// Model id given to TP_MODEL_0. ResetujModel and both button handlers switch on it, and
        /// any other id does nothing.
        /// </summary>
        private const int MODEL_POJEDINACNE_NAJAVE = 9814;

        /// <summary>
        /// Created once in Format_DGV_DOK. The Name of this column and of the two below is the key
        /// that Raspodela_M0 and VratiPripremu_M0 use to read cells of the current row.
        /// </summary>
        private EpDGV_TextBoxColumn kDOK_fk_dokument = null;
        private EpDGV_TextBoxColumn kDOK_Broj = null;
        private EpDGV_TextBoxColumn kDOK_Datum = null;
        /// <summary>
        /// Holds only Broj and Datum, the two visible columns, which OnResizeBegin and OnResizeEnd
        /// switch between Fill and None.
        /// </summary>
        private List<DataGridViewColumn> EpH_FillColumnsList = new List<DataGridViewColumn>();
        /// <summary>
        /// Replaced with a new list on each NapuniVSL_M0 call and bound to MS_VSL_FLT.
        /// SetDefaultFilter_M0 reads its Count to decide whether index 0 can be selected.
        /// </summary>
        List<EpH_CustomPodatak> VSL_LIST = new List<EpH_CustomPodatak>();

        //---
        private List<EpH_CustomPodatak> MODEL_LIST = null;
        /// <summary>
        /// Every page designed into TAB_MODEL is kept here for the form's lifetime. This includes
        /// pages currently detached from the tab control.
        /// </summary>
        List<EpCustomTabPage> _tabModela = new List<EpCustomTabPage>();
        /// <summary>
        /// True only while OnLoad runs SetFormObjects.
        /// </summary>
        private bool _inicijalizacijaUToku = false;

        // Filter values that the documents in DGV_DOK were loaded with.
        private EpH_CustomPodatak _ojUcitan, _partnerUcitan, _vslUcitan;

        #region Konstruktor + UpdateRequest

        public EpH_PripremaKolicinaZaRaspodelu()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);

            InitializeComponent();

            // At design time the constructor stops after InitializeComponent, so TAB_MODEL keeps
            // its designed pages.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                return;
            }

            // This must run before IspunjenPreduslovZaStartovanje is read. NapuniModele drops
            // every model that VratiTabModela cannot match in _tabModela.
            InicijalizujTaboveModela();

        }
        public override bool IspunjenPreduslovZaStartovanje
        {
            get
            {
                return Get_IspunjenPreduslovZaStartovanje();
            }
        }

        /// <summary>
        /// OnLoad depends on this check having passed. SetFormObjects selects index 0 of
        /// MODEL_LIST, which fails on an empty list. Each read of the property runs the procedure
        /// again and rebuilds MODEL_LIST.
        /// </summary>
        private bool Get_IspunjenPreduslovZaStartovanje()
        {
            // On a failed call MODEL_LIST is still a new empty list. The user then sees the
            // procedure error first and message 8966 after it.
            NapuniModele();

            if (MODEL_LIST.Count <= 0)
            {
                PorukaDlg.PrikaziGresku(GetTekstPoruke(8966));
                return false;
            }

            return true;
        }

        #endregion Konstruktor

        #region Eventovi forme

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                return;
            }

            // The flag stops cboModel_ZAG_SelectedIndexChanged from activating the model while
            // SetFormObjects binds MODEL_LIST and selects index 0. IzborModela is then called
            // once, below, after the flag is cleared. Without the flag, the filter reset and VSL
            // reload could run more than once on load.
            _inicijalizacijaUToku = true;
            try
            {
                SetFormObjects();
            }
            finally
            {
                _inicijalizacijaUToku = false;
            }

            // TrenutniModel is item 0 here, because SetFormObjects selected it.
            IzborModela();

            // Focus starts on the consequential VSL picker, because Raspodela_M0 refuses to run
            // until it is filled.
            MS_VSL_POSL_ZAG.Select();
            MS_VSL_POSL_ZAG.Focus();

            // Runs one fill-then-freeze pass so the columns get their widths after load.
            OnResizeBegin(EventArgs.Empty);
            OnResizeEnd(EventArgs.Empty);
        }

        /// <summary>
        /// Pages detached from TAB_MODEL are not in the form's control tree. Re-adding them here
        /// lets them be disposed along with the form.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            VratiSveTaboveModela();

            base.OnClosed(e);
        }

        /// <summary>
        /// While sizing, Broj and Datum stretch to the grid width. OnResizeEnd sets them back to
        /// None so the computed widths stay fixed.
        /// </summary>
        protected override void OnResizeBegin(EventArgs e)
        {
            if (this.EpH_FillColumnsList != null)
            {
                foreach (DataGridViewColumn column in this.EpH_FillColumnsList)
                    column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }

            base.OnResizeBegin(e);
        }

        /// <summary>
        /// Switching from Fill to None keeps each column at the width it had while filling, so the
        /// stretched widths become fixed ones.
        /// </summary>
        protected override void OnResizeEnd(EventArgs e)
        {
            if (this.EpH_FillColumnsList != null)
            {
                foreach (DataGridViewColumn column in this.EpH_FillColumnsList)
                    column.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            }

            base.OnResizeEnd(e);
        }

        /// <summary>
        /// ResizeBegin and ResizeEnd are raised only when the user drags the form border. Routing
        /// OnResize and OnSizeChanged through them gives maximize and restore the same
        /// fill-then-freeze of the columns.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            // Fill is set before base.OnResize lays out the controls, and OnSizeChanged sets None
            // only after the new size is applied. The columns therefore settle at widths matching
            // the new grid width.
            OnResizeBegin(e);
            base.OnResize(e);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            OnResizeEnd(e);
        }

        /// <summary>
        /// The grid can change size without the form doing so, for example when SPLT_DATA_M0
        /// collapses its filter panel.
        /// </summary>
        private void DGV_ALL_Resize(object sender, EventArgs e)
        {
            OnResizeBegin(EventArgs.Empty);
        }

        private void DGV_ALL_SizeChanged(object sender, EventArgs e)
        {
            OnResizeEnd(EventArgs.Empty);
        }

        #endregion Eventovi forme


        #region Formiranje objekata forme

        private void SetFormObjects()
        {
            // The title comes from lexeme 21463 and replaces the designer text.
            this.Text = GetTextLekseme(21463); //Formiranje pojedinačnih najava od zbirne

            // The columns must exist before any document load binds BS_DOK, because DGV_DOK has
            // AutoGenerateColumns off.
            Format_DGV_DOK();

            // The 34 matches the absolute height of each button row in panActionButtons.
            EpH_TableLayoutHelper.EpH_AttachVisibilityWatcher(panActionButtons, 34);

            // SelectedIndex 0 is valid only because IspunjenPreduslovZaStartovanje refused to
            // start with no models.
            cboModel_ZAG.DataSource = MODEL_LIST;
            // Assigning DataSource and SelectedIndex can both raise SelectedIndexChanged. Both
            // events land on the _inicijalizacijaUToku guard.
            cboModel_ZAG.SelectedIndex = 0;
        }

        #endregion Formiranje objekata forme

        #region Obrada tabova Modela

        /// <summary>
        /// The id is set on TP_MODEL_0 before the pages are collected, so VratiTabModela can match
        /// it. All pages are then detached, and PrikaziTabModela attaches only the page of the
        /// chosen model.
        /// </summary>
        private void InicijalizujTaboveModela()
        {
            EpH_CustomPodatak model;

            model = new EpH_CustomPodatak();
            model.ID = MODEL_POJEDINACNE_NAJAVE;
            TP_MODEL_0.EpSetCustomTabPage(model);

            _tabModela = new List<EpCustomTabPage>();

            // The cast requires every page in TAB_MODEL to be an EpCustomTabPage. Any other
            // TabPage type throws here, inside the constructor.
            foreach (TabPage tp in TAB_MODEL.TabPages)
            {
                _tabModela.Add((EpCustomTabPage)tp);
            }

            // Clear removes the pages without disposing them. _tabModela keeps them referenced
            // until OnClosed attaches them again.
            TAB_MODEL.TabPages.Clear();
        }

        /// <summary>
        /// Linear search that returns the first page with a matching id. With the designed pages,
        /// only id 9814 matches, through TP_MODEL_0.
        /// </summary>
        private EpCustomTabPage VratiTabModela(EpH_CustomPodatak model)
        {
            foreach (EpCustomTabPage tp in _tabModela)
            {
                // Both ids go through AspToInt64, so they are compared by numeric value rather
                // than by stored type.
                if (AspExt.AspToInt64(tp.CUSTOM_PODATAK.ID) == AspExt.AspToInt64(model.ID))
                    return tp;
            }

            // Null makes NapuniModele drop the model and leaves TAB_MODEL empty in
            // PrikaziTabModela.
            return null;
        }


        private void VratiSveTaboveModela()
        {
            if (_tabModela == null)
            {
                return;
            }

            TAB_MODEL.SuspendLayout();
            try
            {
                foreach (EpCustomTabPage tp in _tabModela)
                {
                    // The page currently shown is already attached, so it is skipped to avoid
                    // adding it twice.
                    if (!TAB_MODEL.TabPages.Contains(tp))
                    {
                        TAB_MODEL.TabPages.Add(tp);
                    }
                }
            }
            catch { }
            finally
            {
                TAB_MODEL.ResumeLayout();
            }

        }

        #endregion Obrada tabova PSNS

        #region Pomocne i opste metode

        /// <summary>
        /// Returns the first table of the result, or null. Null means either that an error was
        /// already shown or that no table came back. An empty table is a valid result.
        /// </summary>
        private DataTable IzvrsiProceduru(string nazivProcedure, object[,] parametriProcedure)
        {
            DataTable dataSet = null;
            try
            {
                // molimSacekajte1 runs the procedure and returns its error text and data set
                // together.
                EpH_SQLReturnValue kojiPov = molimSacekajte1.EpH_MolimSacekajte(nazivProcedure, parametriProcedure, false);

                // A null result gives a null table with no message shown.
                if(kojiPov != null)
                {
                    // Any non-blank error text wins: the data set is ignored and only the message
                    // is shown.
                    if (kojiPov.ERROR_MESSAGE.EpH_IsNullOrWhiteSpace())
                    {
                        if (kojiPov.DATA_SET != null && kojiPov.DATA_SET.Tables.Count > 0)
                        {
                            dataSet = kojiPov.DATA_SET.Tables[0];
                        }
                    }
                    else
                    {
                        PorukaDlg.PrikaziGresku(kojiPov.ERROR_MESSAGE);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the call are turned into a message plus a null result, so
                // callers never see them and only test for null.
                PorukaDlg.PrikaziGresku(ex.Message);
            }

            return dataSet;
        }

        /// <summary>
        /// Null when the combo has no selection. Callers dereference it directly and rely on
        /// SetFormObjects having selected index 0.
        /// </summary>
        private EpH_CustomPodatak TrenutniModel
        {
            get { return (EpH_CustomPodatak)cboModel_ZAG.SelectedItem; }
        }

        /// <summary>
        /// A row whose Id has no tab page on this form is skipped, so the combo offers only models
        /// this screen can show.
        /// </summary>
        private void NapuniModele()
        {
            // A fresh list on every call, so repeated reads of the precondition do not pile up
            // duplicate models.
            MODEL_LIST = new List<EpH_CustomPodatak>();

            string procName = "sp_VratiModeleRaspodeleKolicinaPoOJ";
            object[,] parameters = new object[,] { { "@sifra_preduzeca", Init.AktivnoPreduzece.Sifra }, { "@jezik_id", Init.AktivanJezik.ID }, { "@kor_id", Init.AktivanKorisnik.ID } };
            DataTable dt = IzvrsiProceduru(procName, parameters);

            if (dt != null)
            {
                EpH_CustomPodatak model;
                foreach (DataRow row in dt.Rows)
                {
                    model = new EpH_CustomPodatak();

                    // Sifra and Naziv below come from ToString, so a DBNull cell becomes an empty
                    // string rather than an exception.
                    model.ID = AspExt.AspToInt32(row["Id"]);
                    model.Sifra = row["Sifra"].ToString();
                    model.Naziv = row["Naziv"].ToString();

                    if (VratiTabModela(model) == null)
                    {
                        //Model nema odgovarajući kod tab-a
                        continue;
                    }

                    MODEL_LIST.Add(model);
                }
            }
        }

        #endregion Pomocne i opste metode

        #region Izbor modela

        private void cboModel_ZAG_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_inicijalizacijaUToku)
                return;

            IzborModela();
        }

        /// <summary>
        /// This is also called after a completed allocation. Each call shows the model's page and
        /// resets the filter and grid.
        /// </summary>
        private void IzborModela()
        {
            EpH_CustomPodatak model = TrenutniModel;

            // The page is attached first, then ResetujModel loads the VSL list and defaults into
            // the controls on that page.
            PrikaziTabModela(model);
            ResetujModel(model);

            //Opste stvari
            MS_VSL_POSL_ZAG.Select();
        }

        private void PrikaziTabModela(EpH_CustomPodatak model)
        {
            TAB_MODEL.SuspendLayout();
            try
            {
                // Clearing first keeps at most one model page attached. When no page matches, the
                // tab control stays empty.
                TAB_MODEL.TabPages.Clear();

                EpCustomTabPage tp = VratiTabModela(model);

                if (tp != null)
                {
                    //Postavljam custom-page
                    tp.EpSetCustomTabPage(model);

                    //Dodajem tab-page modela u tab-control forme
                    TAB_MODEL.TabPages.Add(tp);
                    //Selektujem tab
                    TAB_MODEL.SelectedTab = tp;
                    // Returning inside the try still runs the finally block, so ResumeLayout
                    // balances SuspendLayout on every path.
                    return;
                }
            }
            finally
            {
                TAB_MODEL.ResumeLayout();
            }
        }

        private void ResetujModel(EpH_CustomPodatak model)
        {
            int modelId = AspExt.AspToInt32(model.ID);

            if (modelId == MODEL_POJEDINACNE_NAJAVE)
            {
                AktivirajModel_M0();
            }
        }

        /// <summary>
        /// The fk_dokument column stays hidden, because all columns are hidden below and only Broj
        /// and Datum are shown again. Raspodela_M0 and VratiPripremu_M0 read the source document
        /// key from it by column name.
        /// </summary>
        private void Format_DGV_DOK()
        {
            kDOK_fk_dokument = new EpDGV_TextBoxColumn("fk_dokument", 30, false, "fk_dokument");
            kDOK_fk_dokument.DefaultCellStyle.EpH_CellStyleInt();

            // The header text is lexeme 501. MinimumWidth 150 keeps the fill pass from shrinking
            // Broj below its initial width.
            kDOK_Broj = new EpDGV_TextBoxColumn(GetTextLekseme(501), 150, false, "Broj");
            kDOK_Broj.DefaultCellStyle.EpH_CellStyleInt();
            kDOK_Broj.MinimumWidth = 150;
            
            // Datum is shown in the day.month.year format given here. VratiPripremu_M0 reads the
            // raw cell Value, not this formatted text.
            kDOK_Datum = new EpDGV_TextBoxColumn(GetTextLekseme(717), 70, false, "Datum");
            kDOK_Datum.DefaultCellStyle.EpH_CellStyleDate("dd.MM.yyyy");

            // The order in this array is the display order: Broj, then Datum, then the hidden key.
            DGV_DOK.Columns.AddRange(new DataGridViewColumn[] { kDOK_Broj, kDOK_Datum, kDOK_fk_dokument });

            // The locate box starts on Broj.
            LOCIRAJ.SetHeaderText(kDOK_Broj.HeaderText);
            // This default is overwritten whenever the user clicks another text column header.
            LOCIRAJ.ColumnForLocate = kDOK_Broj.Name;

            //Podesavamo sve kolone
            DGV_DOK.EpH_DGV_SetAllColumnsResizable(DataGridViewTriState.True);
            DGV_DOK.EpH_DGV_SetAllColumnsSortMode(DataGridViewColumnSortMode.Automatic);
            DGV_DOK.EpH_DGV_SetAllColumnsVisible(false);
            // Both the grid and every column are read-only, so the user can select rows but not
            // edit them.
            DGV_DOK.ReadOnly = true;
            DGV_DOK.EpH_DGV_SetAllColumnsReadOnly(true);

            //Izmenjamo neke kao sto su
            kDOK_Broj.Visible = kDOK_Datum.Visible = true;

            //Lista za fill kolona
            EpH_FillColumnsList.Add(kDOK_Broj);
            // Only the visible columns take part in the fill-then-freeze sizing.
            EpH_FillColumnsList.Add(kDOK_Datum);

            LAYOUT.EpH_SetDGVColumns(DGV_DOK, 0);
        }

        #region Aktivacija modela

        /// <summary>
        /// The order matters: SetDefaultFilter_M0 selects index 0 of VSL_LIST, so the list must be
        /// reloaded first.
        /// </summary>
        private void AktivirajModel_M0()
        {
            //Punim combo-e/autocomplete-ove
            NapuniVSL_M0();

            //Setujem default-ne vrednosti u filtiru
            SetDefaultFilter_M0();
        }

        /// <summary>
        /// Both ID and Sifra come from Pk_Id, and Naziv (the display member) comes from Sifra_Alfa.
        /// </summary>
        private void NapuniVSL_M0()
        {
            VSL_LIST = new List<EpH_CustomPodatak>();

            string procName = "sp_GetDocTypeASN_RF";
            object[,] parameters = new object[,] { { "@sifra_preduzeca", Init.AktivnoPreduzece.Sifra }, { "@jezik_id", Init.AktivanJezik.ID }, { "@kor_id", Init.AktivanKorisnik.ID }, { "@type", 2 } };
            // A null result leaves VSL_LIST empty, and the filter combo is bound to an empty list.
            DataTable vslDT = IzvrsiProceduru(procName, parameters);

            if (vslDT != null)
            {
                EpH_CustomPodatak podatak;
                foreach (DataRow row in vslDT.Rows)
                {
                    podatak = new EpH_CustomPodatak();

                    podatak.ID = AspExt.AspToInt32(row["Pk_Id"]);
                    podatak.Sifra = row["Pk_Id"].ToString();
                    podatak.Naziv = row["Sifra_Alfa"].ToString();

                    VSL_LIST.Add(podatak);
                }
            }

            // Clearing first drops the old binding and its selection before the new list is bound.
            MS_VSL_FLT.DataSource = null;
            MS_VSL_FLT.DataSource = VSL_LIST;
        }

        /// <summary>
        /// Partner is cleared on every reset, and ProveriFilter_M0 requires it, so the user must
        /// always choose one. The organisational unit is preset only when the default code is
        /// positive.
        /// </summary>
        private void SetDefaultFilter_M0()
        {
            //Ponistavam dokumente
            PonistiDokumente_M0();
            
            //Postavljam podrazumevano selektovane opcije
            tbDatumOd_FLT.SetObjectValue(DateTime.Now.Date);
            // Both dates default to today. DateTime.Compare gives 0, so KontrolaDatuma accepts
            // this one-day period.
            tbDatumDo_FLT.SetObjectValue(DateTime.Now.Date);
            // When the list is empty this stays -1, and ProveriFilter_M0 then rejects the filter.
            MS_VSL_FLT.SelectedIndex = VSL_LIST.Count > 0 ? 0 : -1;
            // Partner and organisational unit are cleared here. The unit may be preset again just
            // below.
            MS_DOBAVLJAC_FLT.EpH_AnulirajKontrolu();
            MS_OJ_FLT.EpH_AnulirajKontrolu();
            MS_OJ_FLT.EpH_SelectAll = false;

            // An empty code means no preset, and the unit stays cleared.
            string sifraOrgJ = "";
            try
            {
                // Any exception while reading the default is swallowed, which leaves sifraOrgJ
                // empty and skips the preset.
                if (EpOrgJedinicaDefault.SIFRA_ORGJEDINICA > 0)
                {
                    sifraOrgJ = EpOrgJedinicaDefault.SIFRA_ORGJEDINICA.ToString();
                }
            }
            catch
            {
                //Ignore
            }

            if (!sifraOrgJ.EpH_IsNullOrWhiteSpace())
            {
                // The code goes in as text. For example, a default code of 5 is passed as "5".
                MS_OJ_FLT.EpH_SetObjectValue(sifraOrgJ);
            }
        }

        #endregion Aktivacija modela

        #region Osvezi dokumente

        /// <summary>
        /// Only the grid, the binding and the count label are cleared. _ojUcitan, _partnerUcitan
        /// and _vslUcitan keep the values of the last successful load.
        /// </summary>
        private void PonistiDokumente_M0()
        {
            DGV_DOK.DataSource = null;
            BS_DOK.DataSource = null;
            tbUcitani.Text = "";
        }

        /// <summary>
        /// The dates are checked one at a time and stop at the first failure. Organisational unit,
        /// VSL and partner are gathered into one message, and focus goes to the first missing one
        /// in that order.
        /// </summary>
        private bool ProveriFilter_M0()
        {
            bool filterPassed = true;
            // Each missing input below adds its label text and a newline after this prefix.
            string message = GetTextLekseme(4015) + "\n"; //Niste uneli obavezne podatke
            // Controls are added in check order, so index 0 is the first missing one.
            List<Control> firstControls = new List<Control>();

            // Each date failure shows its own message and returns at once, so the unit, VSL and
            // partner checks do not run.
            if (!tbDatumOd_FLT.DT.HasValue)
            {
                PorukaDlg.PrikaziGresku(message + GetTextLekseme(30)); //Datum od

                tbDatumOd_FLT.Select();
                tbDatumOd_FLT.Focus();
                return false;
            }
            else if (!tbDatumDo_FLT.DT.HasValue)
            {
                PorukaDlg.PrikaziGresku(message + GetTextLekseme(31)); //Datum do

                tbDatumDo_FLT.Select();
                tbDatumDo_FLT.Focus();
                return false;
            }
            else
            {
                // Both dates are set at this point, so only Od later than Do can fail here.
                string datumiMessage = this.KontrolaDatuma(tbDatumOd_FLT.DT, tbDatumDo_FLT.DT);

                if (!datumiMessage.EpH_IsNullOrWhiteSpace())
                {
                    PorukaDlg.PrikaziGresku(datumiMessage);

                    tbDatumOd_FLT.Select();
                    tbDatumOd_FLT.Focus();
                    return false;
                }
            }

            // The unit and partner pickers count as filled when they report at least one selected
            // id row.
            if (MS_OJ_FLT.SELECTED_IDs_DT_0.Rows.Count <= 0)
            {
                filterPassed = false;
                message += MS_OJ_FLT.XAssociatedLabel.Text + "\n";
                firstControls.Add(MS_OJ_FLT);
            }

            // SelectedIndex is -1 only when nothing is selected, as after an empty VSL_LIST.
            if (MS_VSL_FLT.SelectedIndex < 0)
            {
                filterPassed = false;
                message += MS_VSL_FLT.XAssociatedLabel.Text + "\n";
                firstControls.Add(MS_VSL_FLT);
            }

            if (MS_DOBAVLJAC_FLT.SELECTED_IDs_DT_0.Rows.Count <= 0)
            {
                filterPassed = false;
                message += MS_DOBAVLJAC_FLT.XAssociatedLabel.Text + "\n";
                firstControls.Add(MS_DOBAVLJAC_FLT);
            }

            // Example: with unit and partner both missing, the message lists the unit label then
            // the partner label, and focus goes to MS_OJ_FLT.
            if (!filterPassed)
            {
                PorukaDlg.PrikaziGresku(message);
                if (firstControls.Count > 0)
                {
                    try
                    {
                        firstControls[0].Select();
                        firstControls[0].Focus();
                    }
                    catch
                    {
                    }
                }                 
            }

            return filterPassed;
        }

        /// <summary>
        /// This relies on ProveriFilter_M0 having passed. The cast of MS_VSL_FLT.SelectedItem and
        /// the DT.Value reads fail when those are unset.
        /// </summary>
        private void OsveziDokumente_M0()
        {
            // The grid is cleared first, so a failed call leaves an empty grid and a count of 0.
            PonistiDokumente_M0();

            string procName = "sp_VratiDokumentaZbirneNajave";
            // Unit and partner are passed as the IDs of their CUSTOM_PODATAK. The dates are cut to
            // whole days with .Date.
            object[,] parameters = new object[,] 
            { 
                { "@sifra_preduzeca", Init.AktivnoPreduzece.Sifra }, 
                { "@jezik_id", Init.AktivanJezik.ID }, 
                { "@kor_id", Init.AktivanKorisnik.ID }, 
                { "@fk_orgJed", MS_OJ_FLT.CUSTOM_PODATAK.ID }, 
                { "@fk_VSL", ((EpH_CustomPodatak)MS_VSL_FLT.SelectedItem).ID }, 
                { "@fk_partner", MS_DOBAVLJAC_FLT.CUSTOM_PODATAK.ID }, 
                { "@datum_od", tbDatumOd_FLT.DT.Value.Date }, 
                { "@datum_do", tbDatumDo_FLT.DT.Value.Date }
            };
            DataTable dt = IzvrsiProceduru(procName, parameters);

            if (dt != null)
            {
                // The filter is remembered only when a table came back. After a failed call the
                // previous values stay, but the grid is empty.
                _ojUcitan = MS_OJ_FLT.CUSTOM_PODATAK;
                _partnerUcitan = MS_DOBAVLJAC_FLT.CUSTOM_PODATAK;
                _vslUcitan = (EpH_CustomPodatak)MS_VSL_FLT.SelectedItem;

                BS_DOK.DataSource = dt;
                DGV_DOK.DataSource = BS_DOK;
            }

            // BS_DOK.Count is 0 when the call failed, because its DataSource was cleared.
            tbUcitani.Text = BS_DOK.Count.ToString();
            // After rebinding, the columns are frozen again at their current widths.
            OnResizeEnd(EventArgs.Empty);
        }

        #endregion Osvezi dokumente

        #region Raspodela

        /// <summary>
        /// Allocation needs a consequential VSL in the header and a current row in the document
        /// grid.
        /// </summary>
        private bool ProveriUslovZaRaspodelu_M0()
        {
            // The header VSL is checked before the row, so its message comes first when both are
            // missing.
            if (MS_VSL_POSL_ZAG.SELECTED_IDs_DT_0.Rows.Count <= 0)
            {
                PorukaDlg.PrikaziGresku(GetTextLekseme(4015) + "\n" + MS_VSL_POSL_ZAG.XAssociatedLabel.Text); //Niste uneli obavezne podatke

                MS_VSL_POSL_ZAG.Select();
                MS_VSL_POSL_ZAG.Focus();
                return false;
            }

            // CurrentRow is null when the grid has no rows, for example before any load or after a
            // failed one.
            if (DGV_DOK.CurrentRow == null)
            {
                PorukaDlg.PrikaziGresku(GetTekstPoruke(8967)); //Niste izabrali dokument za raspodelu.

                DGV_DOK.Select();
                DGV_DOK.Focus();
                return false;
            }

            return true;
        }

        private DataTable VratiPodatkeZaRaspodelu_M0(long fk_dokument)
        {
            string procName = "sp_VratiPodatkeZaRaspodeluKolicinePoOj_9814";
            object[,] parameteri = new object[,] 
            { 
                { "@sifra_preduzeca", Init.AktivnoPreduzece.Sifra }, 
                { "@jezik_id", Init.AktivanJezik.ID }, 
                { "@kor_id", Init.AktivanKorisnik.ID }, 
                { "@fk_dokument_izvor", fk_dokument } 
            };

            // Null means an error was already shown or no table came back. An empty table means
            // the document has nothing to allocate.
            return IzvrsiProceduru(procName, parameteri);
        }

        /// <summary>
        /// A null result needs no message of its own, since IzvrsiProceduru has already reported
        /// any error. Only an empty table gets message 8965.
        /// </summary>
        private void Raspodela_M0()
        {
            if (!ProveriUslovZaRaspodelu_M0())
            {
                return;
            }

            // The key comes from the hidden fk_dokument column of the row under the cursor.
            long fk_dokument = AspExt.AspToInt64(DGV_DOK.CurrentRow.Cells[this.kDOK_fk_dokument.Name].Value);

            DataTable raspPodaci = VratiPodatkeZaRaspodelu_M0(fk_dokument);
            if(raspPodaci == null)
            {
                return;
            }

            if (raspPodaci.Rows.Count <= 0)
            {
                PorukaDlg.PrikaziGresku(GetTekstPoruke(8965)); //Nema podataka za raspodelu.
                return;
            }

            // VratiPripremu_M0 reads the same CurrentRow, so the document key passed to it matches
            // the one used for raspPodaci.
            PredjiNaSledecuFazu(VratiPripremu_M0(), raspPodaci);
        }

        /// <summary>
        /// BrojDokumenta uses FormattedValue, so the next step gets the number as the grid shows
        /// it.
        /// </summary>
        private EpH_RaspodelaPriprema VratiPripremu_M0()
        {
            EpH_RaspodelaPriprema priprema = new EpH_RaspodelaPriprema();
            DataGridViewRow row = DGV_DOK.CurrentRow;

            // The model is the one selected now, and it is read again rather than taken from the
            // load.
            priprema.Model = TrenutniModel;

            //Podaci izvornog dokumenta
            priprema.Fk_DokumentIzvor = AspExt.AspToInt64(row.Cells[this.kDOK_fk_dokument.Name].Value);
            priprema.BrojDokumenta = row.Cells[this.kDOK_Broj.Name].FormattedValue.ToString();
            priprema.DatumDokumenta = AspExt.AspToDateTime(row.Cells[this.kDOK_Datum.Name].Value);

            //Podaci iz filtera
            priprema.Fk_OrgJed = AspExt.AspToInt64(_ojUcitan.ID);
            // Organisational unit, partner and consequential VSL are passed as "[Sifra] Naziv".
            // For example, code 12 with name Centralni gives "[12] Centralni".
            priprema.OrgJed = "[" + _ojUcitan.Sifra + "] " + _ojUcitan.Naziv;

            // Like the unit above, partner and VSL come from the values remembered at the last
            // successful load, not from the filter controls now. A filter edited without reloading
            // does not change what is passed.
            priprema.Fk_Partner = AspExt.AspToInt64(_partnerUcitan.ID);
            priprema.Partner = "[" + _partnerUcitan.Sifra + "] " + _partnerUcitan.Naziv;

            priprema.Fk_Vsl = AspExt.AspToInt64(_vslUcitan.ID);
            // The VSL filter passes only Naziv, which NapuniVSL_M0 fills from Sifra_Alfa.
            priprema.Vsl = _vslUcitan.Naziv;

            // The consequential VSL is read live from the header picker, which
            // ProveriUslovZaRaspodelu_M0 has just checked.
            priprema.Fk_VslPosledicni = AspExt.AspToInt64(MS_VSL_POSL_ZAG.CUSTOM_PODATAK.ID);
            priprema.VslPosledicni = "[" + MS_VSL_POSL_ZAG.CUSTOM_PODATAK.Sifra + "] " + MS_VSL_POSL_ZAG.CUSTOM_PODATAK.Naziv;

            return priprema;
        } 

        #endregion Raspodela

        #endregion Aktivacija modela

        #region Zajednicki eventovi

        #region DataGrid-ovi

        /// <summary>
        /// Only header cells (RowIndex below 0) are painted here. Body cells keep the default
        /// painting.
        /// </summary>
        private void DGV_DOK_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;

            // Column header cells arrive with RowIndex -1.
            if (e.RowIndex < 0)
            {
                dgv.EpH_CustomPaintColumnHeaderDark(e, EpH_HEADERS);
            }
        }

        /// <summary>
        /// A single left click on a text column header points the locate box at that column.
        /// </summary>
        private void DGV_DOK_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;

            // Double clicks and right or middle clicks leave the locate column unchanged.
            if (e.Clicks == 1 && e.Button == MouseButtons.Left)
            {
                // All three columns built in Format_DGV_DOK are EpDGV_TextBoxColumn, so any
                // visible header qualifies.
                if (dgv.Columns[e.ColumnIndex] is EpDGV_TextBoxColumn)
                {
                    // The header shown reads as lexeme 3237, a dash, then the column header, for
                    // example the lexeme text followed by "-" and the Datum header.
                    LOCIRAJ.SetHeaderText(GetTextLekseme(3237) + "-" + dgv.Columns[e.ColumnIndex].HeaderText);
                    LOCIRAJ.ColumnForLocate = dgv.Columns[e.ColumnIndex].Name;
                }
            }
        }

        #endregion Datagrid-ovi

        /// <summary>
        /// Each click toggles the filter panel and swaps the arrow icon to match the new state.
        /// </summary>
        private void XBUT_FILTER_COLLAPSE_Click(object sender, EventArgs e)
        {
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                return;
            }

            if (this.SPLT_DATA_M0 == null)
            {
                return;
            }

            // The new state is the opposite of the current one. An up arrow means the panel is
            // open, and a down arrow means it is collapsed.
            if (!this.SPLT_DATA_M0.Panel1Collapsed)
            {
                this.SPLT_DATA_M0.Panel1Collapsed = true;
                XBUT_FILTER_COLLAPSE.XButtonImage = Properties.Resources.AspDownRed;
            }
            else
            {
                this.SPLT_DATA_M0.Panel1Collapsed = false;
                XBUT_FILTER_COLLAPSE.XButtonImage = Properties.Resources.AspUpRed;
            }

            // Invalidate repaints the button so the new image shows at once.
            XBUT_FILTER_COLLAPSE.Invalidate();
        }

        #endregion Zajednicki eventovi

        #region n+1 code

        /// <summary>
        /// The filter is applied only for a known model id. Any other id leaves the grid untouched.
        /// </summary>
        private void butPrimeniFilter_Click(object sender, EventArgs e)
        {
            // The model id is read on every click, so the buttons always act on the model selected
            // at that moment.
            int kojiTab = AspExt.AspToInt32(TrenutniModel.ID);
            switch (kojiTab)
            {
                case MODEL_POJEDINACNE_NAJAVE:
                    if (!ProveriFilter_M0())
                    {
                        return;
                    }

                    // OsveziDokumente_M0 is reached only after ProveriFilter_M0 has passed, which
                    // its reads of SelectedItem and DT.Value need.
                    OsveziDokumente_M0();
                    break;

                default: break;
            }
        }

        private void butRaspodela_Click(object sender, EventArgs e)
        {
            int kojiTab = AspExt.AspToInt32(TrenutniModel.ID);
            switch (kojiTab)
            {
                case MODEL_POJEDINACNE_NAJAVE:
                    Raspodela_M0();
                    break;

                default: break;
            }
        }

        /// <summary>
        /// The next dialog checks its own precondition before it is shown. Only OK reruns
        /// IzborModela, which reloads VSL, resets the filter to today and clears the grid.
        /// </summary>
        private void PredjiNaSledecuFazu(EpH_RaspodelaPriprema priprema, DataTable podaciZaRaspodelu)
        {
            // The using block disposes the dialog both when its precondition fails and after it
            // closes.
            using (EpH_RaspodelaIFormiranjePosledicnihDokumenata frm = new EpH_RaspodelaIFormiranjePosledicnihDokumenata(priprema, podaciZaRaspodelu))
            {
                if (!frm.IspunjenPreduslovZaStartovanje)
                {
                    return;
                }

                // Any result other than OK leaves the filter, the grid and the current row as they
                // were, so the user can choose another document.
                if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    //Nakon raspodele osvezavamopodatke
                    IzborModela();
                }
            }
        }

        private void butIzlaz_Click(object sender, EventArgs e)
        {
            // Closing runs OnClosed, which attaches the detached model pages back so they are
            // disposed with the form.
            Close();
        }
        #endregion n+1 code

        /// <summary>
        /// An empty result means the period is valid. A missing Od becomes MinValue and a missing
        /// Do becomes MaxValue. Each of these, like Od later than Do, returns message 621, so a
        /// period is valid only when both dates are set and Od is not after Do. Example: Od one day
        /// after Do gives a positive Compare and the message.
        /// </summary>
        public string KontrolaDatuma(DateTime? datumOD, DateTime? datumDO)
        {
            string retVal = "";
            // In the designer the method returns an empty result and never reads the message
            // texts.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                return retVal;
            }

            if (!datumOD.HasValue)
            {
                datumOD = DateTime.MinValue;
            }
            if (!datumDO.HasValue)
            {
                datumDO = DateTime.MaxValue;
            }
            // Example: Od and Do on the same day give Compare 0, which passes here. Both dates are
            // real values, so neither sentinel check fires and the result is empty.
            int rez = DateTime.Compare(datumOD.Value, datumDO.Value);
            if (rez > 0)
            {
                return GetTekstPoruke(621);
            }

            // Example: Od missing and Do set makes Od MinValue. Compare is negative, so this check
            // returns message 621.
            if (datumOD == DateTime.MinValue)
            {
                return GetTekstPoruke(621);
            }
            if (datumDO == DateTime.MaxValue)
            {
                return GetTekstPoruke(621);
            }

            retVal = "";

            return retVal;
        }

        /// <summary>
        /// The browse form fixes the stock holder input with all of them selected, and leaves
        /// document types editable with all selected. It is not limited to the logged-in user.
        /// </summary>
        private void MS_VSL_POSL_ZAG_EpH_DodatniParametriBwsForme(object sender, EpH_DodatniParametri_CustomSearch_BwsFormeEventArgs e)
        {
            EpH_DodatniParametri_BWS_MS_VSL parametriMSBWS = new EpH_DodatniParametri_BWS_MS_VSL();

            parametriMSBWS.XBlockImputNosiocZaliha = true;
            parametriMSBWS.XBlockImputTipoviDokumenata = false;
            parametriMSBWS.XSamoOdLogovanogUsera = false;
            parametriMSBWS.XSelectAllNosiocZaliha = true;
            parametriMSBWS.XSelectAllTipoviDokumenata = true;

            e.XDodatniParametriBwsForme = parametriMSBWS;
        }

        private void MS_VSL_POSL_ZAG_EpSearchParameters_ACL_MS_BWS(object sender, EpH_AutoCompletePickerMS_BWS_SearchParameters_CustomSearch_EventArgs e)
        {
            e.INC_PARAMETERS_CLS.XKorId = 0; //Ako se ne ocisti, ne prikazuje sve Vrste Dokumenata
        }

        /// <summary>
        /// IsInputKey keeps Enter and Tab from being used as dialog keys, and focus is moved to the
        /// filter button instead.
        /// </summary>
        private void MS_DOBAVLJAC_FLT_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                e.IsInputKey = true;
                // Focus only moves to the filter button. The filter is not applied until that
                // button is pressed.
                this.butPrimeniFilter.Focus();

            }
        }

        private void MS_DOBAVLJAC_FLT_Validating(object sender, CancelEventArgs e)
        {
            // While a mouse button is down, the user is clicking somewhere else, so focus stays
            // with whatever they clicked.
            if (Control.MouseButtons != MouseButtons.None)
            {
                return;
            }

            // The focus change is posted to run after Validating returns, because Validating fires
            // in the middle of a focus change.
            base.BeginInvoke(new MethodInvoker(() =>
            {
                this.butPrimeniFilter.Focus();
            }));
        }

        /// <summary>
        /// The focus change is deferred through BeginInvoke so it happens after the combo has
        /// finished committing the choice from the open list.
        /// </summary>
        private void MS_VSL_FLT_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The focus jump happens only when the choice comes from the open list. Keyboard
            // changes on the closed combo keep focus in place.
            if (this.MS_VSL_FLT.DroppedDown)
            {
                base.BeginInvoke(new MethodInvoker(() =>
                {
                    this.butPrimeniFilter.Focus();
                }));
            }
        }

        private void MS_VSL_FLT_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Enter moves on only while the list is closed, so Enter inside an open list still
            // picks the item.
            if (e.KeyCode == Keys.Return && !this.MS_VSL_FLT.DroppedDown)
            {
                // IsInputKey lets the combo receive Enter instead of it going to dialog key
                // processing, and focus then moves to the filter button.
                e.IsInputKey = true;
                this.butPrimeniFilter.Focus();
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Controls built with this container, such as the side-bar menu, the action buttons and
        /// BS_DOK, are disposed through it in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private EpH_SplitContainer SPLT_MAIN;
        private EpH_TableLayoutPanel TLP_AKCIJE;
        private AspSideBarMenu SB_MENU;
        private AspSideBarBand SBB_FUNKCIJE;
        public EpH_TableLayoutPanel panActionButtons;
        /// <summary>
        /// The focus target of the partner and VSL filter key handlers.
        /// </summary>
        public EpH_SplitButton butPrimeniFilter;
        public EpH_SplitButton butRaspodela;
        public EpH_SplitButton butIzlaz;
        public EpH_PanelPodlogaLite panZaglavlje;
        public EpH_Label labcboModel_ZAG;
        public EpH_ComboBox cboModel_ZAG;
        public EpH_Label labMS_VSL_POSL_ZAG;
        /// <summary>
        /// The consequential VSL picker. Raspodela_M0 requires it, and VratiPripremu_M0 passes its
        /// id and "[Sifra] Naziv" text.
        /// </summary>
        public EpH_MS_ACP_Custom_Konsult MS_VSL_POSL_ZAG;
        public Europos.Controls.EpH_TabControl TAB_MODEL;
        /// <summary>
        /// The only page designed into TAB_MODEL, so _tabModela holds exactly this page.
        /// </summary>
        public EpCustomTabPage TP_MODEL_0;
        public EpH_SplitContainer SPLT_DATA_M0;
        public EpH_PanelPodlogaLite panFilter_M0;
        public EpH_PanelPodlogaLite panPeriod_FLT;
        public EpH_Label labtbDatumOd_FLT;
        public EpH_DateTimePicker tbDatumOd_FLT;
        public EpH_DateTimePicker tbDatumDo_FLT;
        public EpH_Label labtbDatumDo_FLT;
        public EpH_MS_ACP_Custom_Konsult MS_OJ_FLT;
        public EpH_Label labMS_MAGACIN_FLT;
        public EpH_MS_ACP_Custom_Konsult MS_DOBAVLJAC_FLT;
        public EpH_Label labMS_DOBAVLJAC_FLT;
        public EpH_ComboBox MS_VSL_FLT;
        public EpH_Label labMS_VSL_FLT;
        public EpH_Panel panUtil_M0;
        public EpH_LocirajLite LOCIRAJ;
        private EpH_TableLayoutPanel TLP_Util;
        private EpH_Button XBUT_FILTER_COLLAPSE;
        public EpH_Panel pantbUcitani;
        public EpH_Label tbUcitani;
        public EpH_Label labtbUcitani;
        public EpH_PanelPodlogaLite panDGV_DOK;
        public EpDataGridView DGV_DOK;
        /// <summary>
        /// Holds the loaded documents. Its Count is what tbUcitani shows.
        /// </summary>
        private BindingSource BS_DOK;
        /// <summary>
        /// Every stored procedure call in IzvrsiProceduru runs through this control.
        /// </summary>
        private EpH_MolimSacekajte_BGW molimSacekajte1;

        /// <summary>
        /// The model pages are back in the control tree by the time Dispose runs after OnClosed, so
        /// base disposal reaches them.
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
        /// Builds the control tree and attaches every event handler defined above. DGV_DOK has
        /// AutoGenerateColumns off, so only the columns from Format_DGV_DOK appear. Both combos
        /// display Naziv. butIzlaz carries DialogResult Cancel. LAYOUT, EXPORT and the other
        /// components that are begun and ended here are not declared in this class.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.SPLT_MAIN = new EpH_SplitContainer();
            this.TLP_AKCIJE = new EpH_TableLayoutPanel();
            this.SB_MENU = new AspSideBarMenu(this.components);
            this.SBB_FUNKCIJE = new AspSideBarBand(this.components);
            this.panActionButtons = new EpH_TableLayoutPanel();
            this.butPrimeniFilter = new EpH_SplitButton(this.components);
            this.butRaspodela = new EpH_SplitButton(this.components);
            this.butIzlaz = new EpH_SplitButton(this.components);
            this.TAB_MODEL = new Europos.Controls.EpH_TabControl();
            this.TP_MODEL_0 = new EpCustomTabPage();
            this.SPLT_DATA_M0 = new EpH_SplitContainer();
            this.panFilter_M0 = new EpH_PanelPodlogaLite();
            this.MS_VSL_FLT = new EpH_ComboBox();
            this.labMS_VSL_FLT = new EpH_Label();
            this.MS_DOBAVLJAC_FLT = new EpH_MS_ACP_Custom_Konsult();
            this.labMS_DOBAVLJAC_FLT = new EpH_Label();
            this.MS_OJ_FLT = new EpH_MS_ACP_Custom_Konsult();
            this.labMS_MAGACIN_FLT = new EpH_Label();
            this.panPeriod_FLT = new EpH_PanelPodlogaLite();
            this.labtbDatumOd_FLT = new EpH_Label();
            this.tbDatumOd_FLT = new EpH_DateTimePicker();
            this.tbDatumDo_FLT = new EpH_DateTimePicker();
            this.labtbDatumDo_FLT = new EpH_Label();
            this.panDGV_DOK = new EpH_PanelPodlogaLite();
            this.DGV_DOK = new EpDataGridView();
            this.panUtil_M0 = new EpH_Panel();
            this.TLP_Util = new EpH_TableLayoutPanel();
            this.XBUT_FILTER_COLLAPSE = new EpH_Button();
            this.pantbUcitani = new EpH_Panel();
            this.tbUcitani = new EpH_Label();
            this.labtbUcitani = new EpH_Label();
            this.LOCIRAJ = new EpH_LocirajLite();
            this.panZaglavlje = new EpH_PanelPodlogaLite();
            this.MS_VSL_POSL_ZAG = new EpH_MS_ACP_Custom_Konsult();
            this.labMS_VSL_POSL_ZAG = new EpH_Label();
            this.cboModel_ZAG = new EpH_ComboBox();
            this.labcboModel_ZAG = new EpH_Label();
            this.BS_DOK = new BindingSource(this.components);
            this.molimSacekajte1 = new EpH_MolimSacekajte_BGW();
            ((ISupportInitialize)(this.LAYOUT)).BeginInit();
            ((ISupportInitialize)(this.LOG_PREVIEW)).BeginInit();
            ((ISupportInitialize)(this.EXPORT)).BeginInit();
            ((ISupportInitialize)(this.epDataSet)).BeginInit();
            ((ISupportInitialize)(this.dsMultiLingval)).BeginInit();
            ((ISupportInitialize)(this.pAktivniGrid)).BeginInit();
            this.SPLT_MAIN.Panel1.SuspendLayout();
            this.SPLT_MAIN.Panel2.SuspendLayout();
            this.SPLT_MAIN.SuspendLayout();
            this.TLP_AKCIJE.SuspendLayout();
            ((ISupportInitialize)(this.SB_MENU)).BeginInit();
            this.SB_MENU.SuspendLayout();
            this.SBB_FUNKCIJE.XUserControlsContainer.SuspendLayout();
            this.SBB_FUNKCIJE.SuspendLayout();
            this.panActionButtons.SuspendLayout();
            this.TAB_MODEL.SuspendLayout();
            this.TP_MODEL_0.SuspendLayout();
            this.SPLT_DATA_M0.Panel1.SuspendLayout();
            this.SPLT_DATA_M0.Panel2.SuspendLayout();
            this.SPLT_DATA_M0.SuspendLayout();
            this.panFilter_M0.SuspendLayout();
            ((ISupportInitialize)(this.MS_DOBAVLJAC_FLT)).BeginInit();
            ((ISupportInitialize)(this.MS_OJ_FLT)).BeginInit();
            this.panPeriod_FLT.SuspendLayout();
            this.panDGV_DOK.SuspendLayout();
            ((ISupportInitialize)(this.DGV_DOK)).BeginInit();
            this.panUtil_M0.SuspendLayout();
            this.TLP_Util.SuspendLayout();
            this.pantbUcitani.SuspendLayout();
            this.panZaglavlje.SuspendLayout();
            ((ISupportInitialize)(this.MS_VSL_POSL_ZAG)).BeginInit();
            ((ISupportInitialize)(this.BS_DOK)).BeginInit();
            ((ISupportInitialize)(this.molimSacekajte1)).BeginInit();
            this.SuspendLayout();
            // 
            // LAYOUT
            // 
            this.LAYOUT.XOwner = this;
            // 
            // EXPORT
            // 
            this.EXPORT.DGV = this.DGV_DOK;
            // 
            // SPLT_MAIN
            // 
            this.SPLT_MAIN.Dock = DockStyle.Fill;
            this.SPLT_MAIN.EpH_BlockInput = false;
            this.SPLT_MAIN.EpH_IsValueRequired = false;
            this.SPLT_MAIN.EpH_Value = null;
            this.SPLT_MAIN.FixedPanel = FixedPanel.Panel1;
            this.SPLT_MAIN.IsSplitterFixed = true;
            this.SPLT_MAIN.Location = new Point(0, 0);
            this.SPLT_MAIN.Name = "SPLT_MAIN";
            this.SPLT_MAIN.Panel1.Controls.Add(this.TLP_AKCIJE);
            this.SPLT_MAIN.Panel2.Controls.Add(this.TAB_MODEL);
            this.SPLT_MAIN.Panel2.Controls.Add(this.panZaglavlje);
            this.SPLT_MAIN.Size = new Size(1018, 661);
            this.SPLT_MAIN.SplitterDistance = 115;
            this.SPLT_MAIN.SplitterWidth = 1;
            this.SPLT_MAIN.TabIndex = 0;
            this.SPLT_MAIN.TabStop = false;
            // 
            // TLP_AKCIJE
            // 
            this.TLP_AKCIJE.BackColor = Color.FromArgb(241, 242, 243);
            this.TLP_AKCIJE.ColumnCount = 1;
            this.TLP_AKCIJE.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.TLP_AKCIJE.Controls.Add(this.SB_MENU, 0, 0);
            this.TLP_AKCIJE.Dock = DockStyle.Fill;
            this.TLP_AKCIJE.EpH_BlockInput = false;
            this.TLP_AKCIJE.EpH_IsValueRequired = false;
            this.TLP_AKCIJE.EpH_Value = null;
            this.TLP_AKCIJE.Location = new Point(0, 0);
            this.TLP_AKCIJE.Margin = new Padding(2);
            this.TLP_AKCIJE.Name = "TLP_AKCIJE";
            this.TLP_AKCIJE.Padding = new Padding(2);
            this.TLP_AKCIJE.RowCount = 1;
            this.TLP_AKCIJE.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.TLP_AKCIJE.Size = new Size(115, 661);
            this.TLP_AKCIJE.TabIndex = 4;
            // 
            // SB_MENU
            // 
            this.SB_MENU.AccessInEditMode = true;
            this.SB_MENU.AccessInInserttMode = true;
            this.SB_MENU.ControlReadOnly = false;
            this.SB_MENU.Controls.Add(this.SBB_FUNKCIJE);
            this.SB_MENU.ControlVisible = true;
            this.SB_MENU.Dock = DockStyle.Fill;
            this.SB_MENU.ID_Leksem = 0;
            this.SB_MENU.Location = new Point(2, 2);
            this.SB_MENU.Lock = false;
            this.SB_MENU.Margin = new Padding(0);
            this.SB_MENU.Name = "SB_MENU";
            this.SB_MENU.Run = true;
            this.SB_MENU.Size = new Size(111, 657);
            this.SB_MENU.TabIndex = 0;
            this.SB_MENU.TabStop = false;
            this.SB_MENU.XActiveBand = this.SBB_FUNKCIJE;
            this.SB_MENU.XCollapsedHeaderFont = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.SB_MENU.XHeaderFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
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
            this.SBB_FUNKCIJE.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.SBB_FUNKCIJE.ID_Leksem = 1085;
            this.SBB_FUNKCIJE.Location = new Point(1, 24);
            this.SBB_FUNKCIJE.Lock = false;
            this.SBB_FUNKCIJE.Margin = new Padding(0);
            this.SBB_FUNKCIJE.Name = "SBB_FUNKCIJE";
            this.SBB_FUNKCIJE.Run = true;
            this.SBB_FUNKCIJE.Size = new Size(109, 593);
            this.SBB_FUNKCIJE.TabIndex = 0;
            this.SBB_FUNKCIJE.TabStop = false;
            this.SBB_FUNKCIJE.Text = "Funkcije";
            this.SBB_FUNKCIJE.XLargeImage = Properties.Resources.AspFunkcije;
            this.SBB_FUNKCIJE.XSmallImage = Properties.Resources.AspFunkcije;
            // 
            // SBB_FUNKCIJE.XUserControlsContainer
            // 
            this.SBB_FUNKCIJE.XUserControlsContainer.Controls.Add(this.panActionButtons);
            this.SBB_FUNKCIJE.XUserControlsContainer.Location = new Point(0, 0);
            this.SBB_FUNKCIJE.XUserControlsContainer.Name = "XUserControlsContainer";
            this.SBB_FUNKCIJE.XUserControlsContainer.Size = new Size(109, 593);
            this.SBB_FUNKCIJE.XUserControlsContainer.TabIndex = 0;
            // 
            // panActionButtons
            // 
            this.panActionButtons.ColumnCount = 1;
            this.panActionButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.panActionButtons.Controls.Add(this.butPrimeniFilter, 0, 1);
            this.panActionButtons.Controls.Add(this.butRaspodela, 0, 2);
            this.panActionButtons.Controls.Add(this.butIzlaz, 0, 3);
            this.panActionButtons.Dock = DockStyle.Fill;
            this.panActionButtons.EpH_BlockInput = false;
            this.panActionButtons.EpH_IsValueRequired = false;
            this.panActionButtons.EpH_Value = null;
            this.panActionButtons.Location = new Point(0, 0);
            this.panActionButtons.Name = "panActionButtons";
            this.panActionButtons.RowCount = 4;
            this.panActionButtons.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.panActionButtons.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            this.panActionButtons.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            this.panActionButtons.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            this.panActionButtons.Size = new Size(109, 593);
            this.panActionButtons.TabIndex = 0;
            // 
            // butPrimeniFilter
            // 
            this.butPrimeniFilter.BackColor = Color.FromArgb(128, 128, 128);
            this.butPrimeniFilter.Dock = DockStyle.Fill;
            this.butPrimeniFilter.EpH_BlockInput = false;
            this.butPrimeniFilter.EpH_CustomPaintLight = true;
            this.butPrimeniFilter.FlatStyle = FlatStyle.Popup;
            this.butPrimeniFilter.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.butPrimeniFilter.ForeColor = Color.White;
            this.butPrimeniFilter.Location = new Point(2, 493);
            this.butPrimeniFilter.Margin = new Padding(2);
            this.butPrimeniFilter.Name = "butPrimeniFilter";
            this.butPrimeniFilter.Padding = new Padding(2);
            this.butPrimeniFilter.pIdLexeme = 2149;
            this.butPrimeniFilter.Size = new Size(105, 30);
            this.butPrimeniFilter.TabIndex = 0;
            this.butPrimeniFilter.Text = "Osveži prikaz";
            this.butPrimeniFilter.TextAlign = ContentAlignment.MiddleLeft;
            this.butPrimeniFilter.TextAlternative = "";
            this.butPrimeniFilter.UseVisualStyleBackColor = false;
            this.butPrimeniFilter.XButtonImage = null;
            this.butPrimeniFilter.XCustomPaintBackColor = Color.LightSeaGreen;
            this.butPrimeniFilter.XDropMenuStyle = EpH_DropMenuStyle.None;
            this.butPrimeniFilter.XEpH_ControlState = EpH_ControlState.Normal;
            this.butPrimeniFilter.XEpH_InputState = EpH_InputState.Normal;
            this.butPrimeniFilter.XEpH_LocationOfImage = EpH_LocationOfImage.Right;
            this.butPrimeniFilter.XIdPorukeOnBlockInput = 3371;
            this.butPrimeniFilter.XLockedImage = null;
            this.butPrimeniFilter.XSingleLine = false;
            this.butPrimeniFilter.Click += new EventHandler(this.butPrimeniFilter_Click);
            // 
            // butRaspodela
            // 
            this.butRaspodela.BackColor = Color.FromArgb(128, 128, 128);
            this.butRaspodela.Dock = DockStyle.Fill;
            this.butRaspodela.EpH_BlockInput = false;
            this.butRaspodela.EpH_CustomPaintLight = true;
            this.butRaspodela.FlatStyle = FlatStyle.Popup;
            this.butRaspodela.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.butRaspodela.ForeColor = Color.White;
            this.butRaspodela.Location = new Point(2, 527);
            this.butRaspodela.Margin = new Padding(2);
            this.butRaspodela.Name = "butRaspodela";
            this.butRaspodela.Padding = new Padding(2);
            this.butRaspodela.pIdLexeme = 12129;
            this.butRaspodela.Size = new Size(105, 30);
            this.butRaspodela.TabIndex = 1;
            this.butRaspodela.TabStop = false;
            this.butRaspodela.Text = "Raspodela";
            this.butRaspodela.TextAlign = ContentAlignment.MiddleLeft;
            this.butRaspodela.TextAlternative = "";
            this.butRaspodela.UseVisualStyleBackColor = false;
            this.butRaspodela.XButtonImage = null;
            this.butRaspodela.XDropMenuStyle = EpH_DropMenuStyle.None;
            this.butRaspodela.XEpH_ControlState = EpH_ControlState.Normal;
            this.butRaspodela.XEpH_InputState = EpH_InputState.Normal;
            this.butRaspodela.XEpH_LocationOfImage = EpH_LocationOfImage.Right;
            this.butRaspodela.XIdPorukeOnBlockInput = 3371;
            this.butRaspodela.XLockedImage = null;
            this.butRaspodela.XSingleLine = false;
            this.butRaspodela.Click += new EventHandler(this.butRaspodela_Click);
            // 
            // butIzlaz
            // 
            this.butIzlaz.BackColor = Color.FromArgb(128, 128, 128);
            this.butIzlaz.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butIzlaz.Dock = DockStyle.Fill;
            this.butIzlaz.EpH_BlockInput = false;
            this.butIzlaz.EpH_CustomPaintLight = true;
            this.butIzlaz.FlatStyle = FlatStyle.Popup;
            this.butIzlaz.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.butIzlaz.ForeColor = Color.White;
            this.butIzlaz.Location = new Point(2, 561);
            this.butIzlaz.Margin = new Padding(2);
            this.butIzlaz.Name = "butIzlaz";
            this.butIzlaz.Padding = new Padding(2);
            this.butIzlaz.pIdLexeme = 10;
            this.butIzlaz.Size = new Size(105, 30);
            this.butIzlaz.TabIndex = 2;
            this.butIzlaz.TabStop = false;
            this.butIzlaz.Text = "&Izlaz";
            this.butIzlaz.TextAlign = ContentAlignment.MiddleLeft;
            this.butIzlaz.TextAlternative = "";
            this.butIzlaz.UseVisualStyleBackColor = false;
            this.butIzlaz.XButtonImage = null;
            this.butIzlaz.XCustomPaintBackColor = Color.Orange;
            this.butIzlaz.XDropMenuStyle = EpH_DropMenuStyle.None;
            this.butIzlaz.XEpH_ControlState = EpH_ControlState.Normal;
            this.butIzlaz.XEpH_InputState = EpH_InputState.Normal;
            this.butIzlaz.XEpH_LocationOfImage = EpH_LocationOfImage.None;
            this.butIzlaz.XIdPorukeOnBlockInput = 3371;
            this.butIzlaz.XLockedImage = null;
            this.butIzlaz.XSingleLine = false;
            this.butIzlaz.Click += new EventHandler(this.butIzlaz_Click);
            // 
            // TAB_MODEL
            // 
            this.TAB_MODEL.Controls.Add(this.TP_MODEL_0);
            this.TAB_MODEL.Dock = DockStyle.Fill;
            this.TAB_MODEL.DrawMode = TabDrawMode.OwnerDrawFixed;
            this.TAB_MODEL.EpLockTag = -1;
            this.TAB_MODEL.ItemSize = new Size(250, 23);
            this.TAB_MODEL.Location = new Point(0, 62);
            this.TAB_MODEL.Margin = new Padding(0);
            this.TAB_MODEL.Name = "TAB_MODEL";
            this.TAB_MODEL.SelectedIndex = 0;
            this.TAB_MODEL.Size = new Size(902, 599);
            this.TAB_MODEL.SizeMode = TabSizeMode.Fixed;
            this.TAB_MODEL.TabIndex = 1;
            this.TAB_MODEL.TabStop = false;
            this.TAB_MODEL.XCustomPaint = true;
            this.TAB_MODEL.XEpH_ControlState = EpH_ControlState.Normal;
            this.TAB_MODEL.XEpH_InputState = EpH_InputState.Normal;
            this.TAB_MODEL.XEpH_LocationOfImage = EpH_LocationOfImage.Left;
            this.TAB_MODEL.XTabSeparatorColor = Color.Orange;
            this.TAB_MODEL.XTabSeparatorHeight = 1;
            this.TAB_MODEL.XTabStyle = Europos.Controls.EpH_TabControlStyle.Flat;
            // 
            // TP_MODEL_0
            // 
            this.TP_MODEL_0.BackColor = Color.FromArgb(241, 242, 243);
            this.TP_MODEL_0.Controls.Add(this.SPLT_DATA_M0);
            this.TP_MODEL_0.ForeColor = Color.White;
            this.TP_MODEL_0.Location = new Point(4, 27);
            this.TP_MODEL_0.Margin = new Padding(0, 2, 0, 0);
            this.TP_MODEL_0.Name = "TP_MODEL_0";
            this.TP_MODEL_0.Padding = new Padding(0, 2, 0, 0);
            this.TP_MODEL_0.Size = new Size(894, 568);
            this.TP_MODEL_0.TabIndex = 0;
            this.TP_MODEL_0.Tag = EpH_InputState.Normal;
            this.TP_MODEL_0.Text = "Formiranje pojedinačnih najava od zbirne";
            // 
            // SPLT_DATA_M0
            // 
            this.SPLT_DATA_M0.Dock = DockStyle.Fill;
            this.SPLT_DATA_M0.EpH_BlockInput = false;
            this.SPLT_DATA_M0.EpH_IsValueRequired = false;
            this.SPLT_DATA_M0.EpH_Value = null;
            this.SPLT_DATA_M0.FixedPanel = FixedPanel.Panel1;
            this.SPLT_DATA_M0.IsSplitterFixed = true;
            this.SPLT_DATA_M0.Location = new Point(0, 2);
            this.SPLT_DATA_M0.Name = "SPLT_DATA_M0";
            this.SPLT_DATA_M0.Panel1.Controls.Add(this.panFilter_M0);
            this.SPLT_DATA_M0.Panel2.Controls.Add(this.panDGV_DOK);
            this.SPLT_DATA_M0.Panel2.Controls.Add(this.panUtil_M0);
            this.SPLT_DATA_M0.Size = new Size(894, 566);
            this.SPLT_DATA_M0.SplitterDistance = 450;
            this.SPLT_DATA_M0.SplitterWidth = 2;
            this.SPLT_DATA_M0.TabIndex = 0;
            this.SPLT_DATA_M0.TabStop = false;
            // 
            // panFilter_M0
            // 
            this.panFilter_M0.BackColor = Color.FromArgb(241, 242, 243);
            this.panFilter_M0.BojaPodloge = BazneKontroleNew.BackColorLabelePodloga.SvetloSiva;
            this.panFilter_M0.Controls.Add(this.MS_VSL_FLT);
            this.panFilter_M0.Controls.Add(this.labMS_VSL_FLT);
            this.panFilter_M0.Controls.Add(this.MS_DOBAVLJAC_FLT);
            this.panFilter_M0.Controls.Add(this.labMS_DOBAVLJAC_FLT);
            this.panFilter_M0.Controls.Add(this.MS_OJ_FLT);
            this.panFilter_M0.Controls.Add(this.labMS_MAGACIN_FLT);
            this.panFilter_M0.Controls.Add(this.panPeriod_FLT);
            this.panFilter_M0.Dock = DockStyle.Fill;
            this.panFilter_M0.EpH_BlockInput = false;
            this.panFilter_M0.EpH_IsValueRequired = false;
            this.panFilter_M0.EpH_Value = null;
            this.panFilter_M0.Location = new Point(0, 0);
            this.panFilter_M0.Margin = new Padding(3, 24, 3, 3);
            this.panFilter_M0.Name = "panFilter_M0";
            this.panFilter_M0.Padding = new Padding(3, 24, 3, 3);
            this.panFilter_M0.pIdLexeme = 3860;
            this.panFilter_M0.Size = new Size(450, 566);
            this.panFilter_M0.TabIndex = 0;
            this.panFilter_M0.Text = "Filter";
            this.panFilter_M0.XCustomPaint = true;
            // 
            // MS_VSL_FLT
            // 
            this.MS_VSL_FLT.BackColor = Color.FromArgb(241, 242, 243);
            this.MS_VSL_FLT.Cursor = Cursors.Hand;
            this.MS_VSL_FLT.DisplayMember = "Naziv";
            this.MS_VSL_FLT.DrawMode = DrawMode.OwnerDrawFixed;
            this.MS_VSL_FLT.DropDownStyle = ComboBoxStyle.DropDownList;
            this.MS_VSL_FLT.EpH_BlockInput = false;
            this.MS_VSL_FLT.EpH_CustomPaintLight = true;
            this.MS_VSL_FLT.ForeColor = Color.FromArgb(59, 59, 59);
            this.MS_VSL_FLT.ItemHeight = 17;
            this.MS_VSL_FLT.KoristimpZakljucajNas = false;
            this.MS_VSL_FLT.Location = new Point(106, 141);
            this.MS_VSL_FLT.Margin = new Padding(0);
            this.MS_VSL_FLT.Name = "MS_VSL_FLT";
            this.MS_VSL_FLT.Size = new Size(325, 23);
            this.MS_VSL_FLT.TabIndex = 3;
            this.MS_VSL_FLT.TabStop = false;
            this.MS_VSL_FLT.ValueMember = "Naziv";
            this.MS_VSL_FLT.XAssociatedLabel = this.labMS_VSL_FLT;
            this.MS_VSL_FLT.XCustomPaint = true;
            this.MS_VSL_FLT.XEpH_ControlState = EpH_ControlState.Normal;
            this.MS_VSL_FLT.XEpH_InputState = EpH_InputState.Normal;
            this.MS_VSL_FLT.XEpH_LocationOfImage = EpH_LocationOfImage.Left;
            this.MS_VSL_FLT.SelectionChangeCommitted += new EventHandler(this.MS_VSL_FLT_SelectionChangeCommitted);
            this.MS_VSL_FLT.PreviewKeyDown += new PreviewKeyDownEventHandler(this.MS_VSL_FLT_PreviewKeyDown);
            // 
            // labMS_VSL_FLT
            // 
            this.labMS_VSL_FLT.BackColor = Color.FromArgb(241, 242, 243);
            this.labMS_VSL_FLT.EpH_BlockInput = false;
            this.labMS_VSL_FLT.EpH_CustomPaintLight = true;
            this.labMS_VSL_FLT.EpH_IsValueRequired = false;
            this.labMS_VSL_FLT.EpH_Value = null;
            this.labMS_VSL_FLT.ForeColor = Color.FromArgb(59, 59, 59);
            this.labMS_VSL_FLT.Location = new Point(6, 141);
            this.labMS_VSL_FLT.Name = "labMS_VSL_FLT";
            this.labMS_VSL_FLT.pIdLexeme = 9599;
            this.labMS_VSL_FLT.RotationAngle = 0D;
            this.labMS_VSL_FLT.Size = new Size(83, 22);
            this.labMS_VSL_FLT.TabIndex = 6;
            this.labMS_VSL_FLT.Text = "VSL";
            this.labMS_VSL_FLT.TextAlign = ContentAlignment.MiddleLeft;
            this.labMS_VSL_FLT.TextDirection = EpH_TextPaintDirection.LeftToRight;
            this.labMS_VSL_FLT.TextOrientation = EpH_TextPaintOrientation.Horizontal;
            this.labMS_VSL_FLT.XCustomPaint = true;
            // 
            // MS_DOBAVLJAC_FLT
            // 
            this.MS_DOBAVLJAC_FLT.BackColor = Color.FromArgb(241, 242, 243);
            this.MS_DOBAVLJAC_FLT.BWS_FORM = "EpH_Bws_Partner_MS";
            this.MS_DOBAVLJAC_FLT.CUSTOM_PODATAK = null;
            this.MS_DOBAVLJAC_FLT.EpH_BlockInput = false;
            this.MS_DOBAVLJAC_FLT.EpH_CustomPaintLight = true;
            this.MS_DOBAVLJAC_FLT.EpH_KolonaZaPretragu = "";
            this.MS_DOBAVLJAC_FLT.EpH_SelectAllVisible = false;
            this.MS_DOBAVLJAC_FLT.EpMultiSelect = false;
            this.MS_DOBAVLJAC_FLT.FkStSt = 0;
            this.MS_DOBAVLJAC_FLT.ForeColor = Color.FromArgb(59, 59, 59);
            this.MS_DOBAVLJAC_FLT.Location = new Point(106, 116);
            this.MS_DOBAVLJAC_FLT.Margin = new Padding(0);
            this.MS_DOBAVLJAC_FLT.Name = "MS_DOBAVLJAC_FLT";
            this.MS_DOBAVLJAC_FLT.pIdLexemeZaSve = 401;
            this.MS_DOBAVLJAC_FLT.pKojiSamRedniBrojIUParametra = 0;
            this.MS_DOBAVLJAC_FLT.Size = new Size(325, 22);
            this.MS_DOBAVLJAC_FLT.TabelaZaKonsult = "m_Partner";
            this.MS_DOBAVLJAC_FLT.TabIndex = 2;
            this.MS_DOBAVLJAC_FLT.TOP_ROWS = 7;
            this.MS_DOBAVLJAC_FLT.XAssociatedLabel = this.labMS_DOBAVLJAC_FLT;
            this.MS_DOBAVLJAC_FLT.XCimeAzuriramInsUpdKomandu = EpH_CimeAzuriramInsUpdKomandu.Nista;
            this.MS_DOBAVLJAC_FLT.XCustomPaint = true;
            this.MS_DOBAVLJAC_FLT.XID = 0L;
            this.MS_DOBAVLJAC_FLT.XNaziv = "";
            this.MS_DOBAVLJAC_FLT.XSifra = "";
            this.MS_DOBAVLJAC_FLT.Validating += new CancelEventHandler(this.MS_DOBAVLJAC_FLT_Validating);
            this.MS_DOBAVLJAC_FLT.PreviewKeyDown += new PreviewKeyDownEventHandler(this.MS_DOBAVLJAC_FLT_PreviewKeyDown);
            // 
            // labMS_DOBAVLJAC_FLT
            // 
            this.labMS_DOBAVLJAC_FLT.BackColor = Color.FromArgb(241, 242, 243);
            this.labMS_DOBAVLJAC_FLT.EpH_BlockInput = false;
            this.labMS_DOBAVLJAC_FLT.EpH_CustomPaintLight = true;
            this.labMS_DOBAVLJAC_FLT.EpH_IsValueRequired = false;
            this.labMS_DOBAVLJAC_FLT.EpH_Value = null;
            this.labMS_DOBAVLJAC_FLT.ForeColor = Color.FromArgb(30, 30, 30);
            this.labMS_DOBAVLJAC_FLT.Location = new Point(6, 116);
            this.labMS_DOBAVLJAC_FLT.Name = "labMS_DOBAVLJAC_FLT";
            this.labMS_DOBAVLJAC_FLT.pIdLexeme = 1428;
            this.labMS_DOBAVLJAC_FLT.RotationAngle = 0D;
            this.labMS_DOBAVLJAC_FLT.Size = new Size(83, 22);
            this.labMS_DOBAVLJAC_FLT.TabIndex = 5;
            this.labMS_DOBAVLJAC_FLT.Text = "Partner";
            this.labMS_DOBAVLJAC_FLT.TextAlign = ContentAlignment.MiddleLeft;
            this.labMS_DOBAVLJAC_FLT.TextDirection = EpH_TextPaintDirection.LeftToRight;
            this.labMS_DOBAVLJAC_FLT.TextOrientation = EpH_TextPaintOrientation.Horizontal;
            this.labMS_DOBAVLJAC_FLT.XCustomPaint = true;
            // 
            // MS_OJ_FLT
            // 
            this.MS_OJ_FLT.BackColor = Color.FromArgb(241, 242, 243);
            this.MS_OJ_FLT.BWS_FORM = "EpH_BwsOJ_MS";
            this.MS_OJ_FLT.CUSTOM_PODATAK = null;
            this.MS_OJ_FLT.EpH_BlockInput = false;
            this.MS_OJ_FLT.EpH_CustomPaintLight = true;
            this.MS_OJ_FLT.EpH_KolonaZaPretragu = "";
            this.MS_OJ_FLT.EpH_SelectAllVisible = false;
            this.MS_OJ_FLT.EpMultiSelect = false;
            this.MS_OJ_FLT.FkStSt = 0;
            this.MS_OJ_FLT.ForeColor = Color.FromArgb(59, 59, 59);
            this.MS_OJ_FLT.Location = new Point(106, 91);
            this.MS_OJ_FLT.Margin = new Padding(0);
            this.MS_OJ_FLT.Name = "MS_OJ_FLT";
            this.MS_OJ_FLT.pIdLexemeZaSve = 400;
            this.MS_OJ_FLT.pKojiSamRedniBrojIUParametra = 0;
            this.MS_OJ_FLT.Size = new Size(325, 22);
            this.MS_OJ_FLT.TabelaZaKonsult = "m_OrgJedinica";
            this.MS_OJ_FLT.TabIndex = 1;
            this.MS_OJ_FLT.TOP_ROWS = 7;
            this.MS_OJ_FLT.XAssociatedLabel = this.labMS_MAGACIN_FLT;
            this.MS_OJ_FLT.XCimeAzuriramInsUpdKomandu = EpH_CimeAzuriramInsUpdKomandu.Nista;
            this.MS_OJ_FLT.XCustomPaint = true;
            this.MS_OJ_FLT.XID = 0L;
            this.MS_OJ_FLT.XNaziv = "";
            this.MS_OJ_FLT.XSifra = "";
            // 
            // labMS_MAGACIN_FLT
            // 
            this.labMS_MAGACIN_FLT.BackColor = Color.FromArgb(241, 242, 243);
            this.labMS_MAGACIN_FLT.EpH_BlockInput = false;
            this.labMS_MAGACIN_FLT.EpH_CustomPaintLight = true;
            this.labMS_MAGACIN_FLT.EpH_IsValueRequired = false;
            this.labMS_MAGACIN_FLT.EpH_Value = null;
            this.labMS_MAGACIN_FLT.ForeColor = Color.FromArgb(30, 30, 30);
            this.labMS_MAGACIN_FLT.Location = new Point(6, 91);
            this.labMS_MAGACIN_FLT.Name = "labMS_MAGACIN_FLT";
            this.labMS_MAGACIN_FLT.pIdLexeme = 2714;
            this.labMS_MAGACIN_FLT.RotationAngle = 0D;
            this.labMS_MAGACIN_FLT.Size = new Size(83, 22);
            this.labMS_MAGACIN_FLT.TabIndex = 4;
            this.labMS_MAGACIN_FLT.Text = "Org. jedinica";
            this.labMS_MAGACIN_FLT.TextAlign = ContentAlignment.MiddleLeft;
            this.labMS_MAGACIN_FLT.TextDirection = EpH_TextPaintDirection.LeftToRight;
            this.labMS_MAGACIN_FLT.TextOrientation = EpH_TextPaintOrientation.Horizontal;
            this.labMS_MAGACIN_FLT.XCustomPaint = true;
            // 
            // panPeriod_FLT
            // 
            this.panPeriod_FLT.BackColor = Color.FromArgb(241, 242, 243);
            this.panPeriod_FLT.BojaPodloge = BazneKontroleNew.BackColorLabelePodloga.Siva;
            this.panPeriod_FLT.Controls.Add(this.labtbDatumOd_FLT);
            this.panPeriod_FLT.Controls.Add(this.tbDatumOd_FLT);
            this.panPeriod_FLT.Controls.Add(this.tbDatumDo_FLT);
            this.panPeriod_FLT.Controls.Add(this.labtbDatumDo_FLT);
            this.panPeriod_FLT.EpH_BlockInput = false;
            this.panPeriod_FLT.EpH_CustomPaintLight = true;
            this.panPeriod_FLT.EpH_IsValueRequired = false;
            this.panPeriod_FLT.EpH_Value = null;
            this.panPeriod_FLT.Location = new Point(6, 28);
            this.panPeriod_FLT.Margin = new Padding(3, 24, 3, 3);
            this.panPeriod_FLT.Name = "panPeriod_FLT";
            this.panPeriod_FLT.pIdLexeme = 3203;
            this.panPeriod_FLT.Size = new Size(269, 52);
            this.panPeriod_FLT.TabIndex = 0;
            this.panPeriod_FLT.Text = "U periodu";
            this.panPeriod_FLT.XCustomPaint = true;
            this.panPeriod_FLT.XUseCustomPaintBorderColor = true;
            // 
            // labtbDatumOd_FLT
            // 
            this.labtbDatumOd_FLT.BackColor = Color.FromArgb(241, 242, 243);
            this.labtbDatumOd_FLT.EpH_BlockInput = false;
            this.labtbDatumOd_FLT.EpH_IsValueRequired = false;
            this.labtbDatumOd_FLT.EpH_Value = null;
            this.labtbDatumOd_FLT.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.labtbDatumOd_FLT.ForeColor = Color.FromArgb(30, 30, 30);
            this.labtbDatumOd_FLT.Location = new Point(7, 26);
            this.labtbDatumOd_FLT.Name = "labtbDatumOd_FLT";
            this.labtbDatumOd_FLT.pIdLexeme = 106;
            this.labtbDatumOd_FLT.RotationAngle = 0D;
            this.labtbDatumOd_FLT.Size = new Size(23, 20);
            this.labtbDatumOd_FLT.TabIndex = 2;
            this.labtbDatumOd_FLT.Text = "Od";
            this.labtbDatumOd_FLT.TextAlign = ContentAlignment.MiddleCenter;
            this.labtbDatumOd_FLT.TextDirection = EpH_TextPaintDirection.LeftToRight;
            this.labtbDatumOd_FLT.TextOrientation = EpH_TextPaintOrientation.Horizontal;
            this.labtbDatumOd_FLT.XCustomPaint = true;
            // 
            // tbDatumOd_FLT
            // 
            this.tbDatumOd_FLT.BackColor = Color.White;
            this.tbDatumOd_FLT.DT = null;
            this.tbDatumOd_FLT.EpH_BlockInput = false;
            this.tbDatumOd_FLT.ForeColor = Color.Black;
            this.tbDatumOd_FLT.IsBindable = false;
            this.tbDatumOd_FLT.KoristimpZakljucajNas = false;
            this.tbDatumOd_FLT.Location = new Point(31, 26);
            this.tbDatumOd_FLT.Name = "tbDatumOd_FLT";
            this.tbDatumOd_FLT.pKojaInsKomanda = null;
            this.tbDatumOd_FLT.pKojaUpdKomanda = null;
            this.tbDatumOd_FLT.pKojiSamRedniBrojIUParametra = 0;
            this.tbDatumOd_FLT.Size = new Size(103, 20);
            this.tbDatumOd_FLT.TabIndex = 0;
            this.tbDatumOd_FLT.TS = null;
            this.tbDatumOd_FLT.XAssociatedLabel = this.labtbDatumOd_FLT;
            this.tbDatumOd_FLT.XBlockedBackColor = Color.FromArgb(238, 238, 238);
            this.tbDatumOd_FLT.XButtonColor = Color.FromArgb(209, 214, 220);
            this.tbDatumOd_FLT.XEpH_ControlState = EpH_ControlState.Normal;
            this.tbDatumOd_FLT.XPickerType = EpH_DateTimePickerType.Date;
            // 
            // tbDatumDo_FLT
            // 
            this.tbDatumDo_FLT.BackColor = Color.White;
            this.tbDatumDo_FLT.DT = null;
            this.tbDatumDo_FLT.EpH_BlockInput = false;
            this.tbDatumDo_FLT.ForeColor = Color.Black;
            this.tbDatumDo_FLT.IsBindable = false;
            this.tbDatumDo_FLT.KoristimpZakljucajNas = false;
            this.tbDatumDo_FLT.Location = new Point(159, 26);
            this.tbDatumDo_FLT.Name = "tbDatumDo_FLT";
            this.tbDatumDo_FLT.pKojaInsKomanda = null;
            this.tbDatumDo_FLT.pKojaUpdKomanda = null;
            this.tbDatumDo_FLT.pKojiSamRedniBrojIUParametra = 0;
            this.tbDatumDo_FLT.Size = new Size(103, 20);
            this.tbDatumDo_FLT.TabIndex = 1;
            this.tbDatumDo_FLT.TS = null;
            this.tbDatumDo_FLT.XAssociatedLabel = this.labtbDatumDo_FLT;
            this.tbDatumDo_FLT.XBlockedBackColor = Color.FromArgb(238, 238, 238);
            this.tbDatumDo_FLT.XButtonColor = Color.FromArgb(209, 214, 220);
            this.tbDatumDo_FLT.XEpH_ControlState = EpH_ControlState.Normal;
            this.tbDatumDo_FLT.XPickerType = EpH_DateTimePickerType.Date;
            // 
            // labtbDatumDo_FLT
            // 
            this.labtbDatumDo_FLT.BackColor = Color.FromArgb(241, 242, 243);
            this.labtbDatumDo_FLT.EpH_BlockInput = false;
            this.labtbDatumDo_FLT.EpH_IsValueRequired = false;
            this.labtbDatumDo_FLT.EpH_Value = null;
            this.labtbDatumDo_FLT.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.labtbDatumDo_FLT.ForeColor = Color.FromArgb(30, 30, 30);
            this.labtbDatumDo_FLT.Location = new Point(135, 26);
            this.labtbDatumDo_FLT.Name = "labtbDatumDo_FLT";
            this.labtbDatumDo_FLT.pIdLexeme = 111;
            this.labtbDatumDo_FLT.RotationAngle = 0D;
            this.labtbDatumDo_FLT.Size = new Size(23, 20);
            this.labtbDatumDo_FLT.TabIndex = 3;
            this.labtbDatumDo_FLT.Text = "Do";
            this.labtbDatumDo_FLT.TextAlign = ContentAlignment.MiddleCenter;
            this.labtbDatumDo_FLT.TextDirection = EpH_TextPaintDirection.LeftToRight;
            this.labtbDatumDo_FLT.TextOrientation = EpH_TextPaintOrientation.Horizontal;
            this.labtbDatumDo_FLT.XCustomPaint = true;
            // 
            // panDGV_DOK
            // 
            this.panDGV_DOK.BackColor = Color.FromArgb(241, 242, 243);
            this.panDGV_DOK.BojaPodloge = BazneKontroleNew.BackColorLabelePodloga.Siva;
            this.panDGV_DOK.Controls.Add(this.DGV_DOK);
            this.panDGV_DOK.Dock = DockStyle.Fill;
            this.panDGV_DOK.EpH_BlockInput = false;
            this.panDGV_DOK.EpH_IsValueRequired = false;
            this.panDGV_DOK.EpH_Value = null;
            this.panDGV_DOK.Location = new Point(0, 26);
            this.panDGV_DOK.Margin = new Padding(3, 2, 3, 3);
            this.panDGV_DOK.Name = "panDGV_DOK";
            this.panDGV_DOK.Padding = new Padding(3, 2, 3, 3);
            this.panDGV_DOK.Size = new Size(442, 540);
            this.panDGV_DOK.TabIndex = 1;
            this.panDGV_DOK.XCustomPaint = true;
            // 
            // DGV_DOK
            // 
            this.DGV_DOK.AllowUserToAddRows = false;
            this.DGV_DOK.AllowUserToDeleteRows = false;
            this.DGV_DOK.AllowUserToResizeColumns = false;
            this.DGV_DOK.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(246, 247, 248);
            dataGridViewCellStyle1.ForeColor = Color.Black;
            this.DGV_DOK.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DGV_DOK.AutoGenerateColumns = false;
            this.DGV_DOK.BackgroundColor = Color.FromArgb(243, 244, 245);
            this.DGV_DOK.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(240, 243, 247);
            dataGridViewCellStyle2.ForeColor = Color.FromArgb(59, 59, 59);
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(249, 225, 155);
            dataGridViewCellStyle2.SelectionForeColor = Color.FromArgb(59, 59, 59);
            this.DGV_DOK.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DGV_DOK.ColumnHeadersHeight = 30;
            this.DGV_DOK.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.FromArgb(243, 244, 245);
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(191, 196, 200);
            dataGridViewCellStyle3.SelectionForeColor = Color.Black;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.DGV_DOK.DefaultCellStyle = dataGridViewCellStyle3;
            this.DGV_DOK.Dock = DockStyle.Fill;
            this.DGV_DOK.GridColor = Color.DarkGray;
            this.DGV_DOK.Location = new Point(3, 2);
            this.DGV_DOK.MultiSelect = false;
            this.DGV_DOK.Name = "DGV_DOK";
            this.DGV_DOK.ReadOnly = true;
            dataGridViewCellStyle4.BackColor = Color.FromArgb(232, 235, 238);
            dataGridViewCellStyle4.ForeColor = Color.FromArgb(59, 59, 59);
            dataGridViewCellStyle4.SelectionBackColor = Color.FromArgb(249, 225, 155);
            dataGridViewCellStyle4.SelectionForeColor = Color.FromArgb(59, 59, 59);
            this.DGV_DOK.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.DGV_DOK.RowHeadersVisible = false;
            this.DGV_DOK.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.DGV_DOK.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.DGV_DOK.Size = new Size(436, 535);
            this.DGV_DOK.TabIndex = 0;
            this.DGV_DOK.TabStop = false;
            this.DGV_DOK.XCustomPaint = true;
            this.DGV_DOK.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.DGV_DOK_ColumnHeaderMouseClick);
            this.DGV_DOK.SizeChanged += new EventHandler(this.DGV_ALL_SizeChanged);
            this.DGV_DOK.CellPainting += new DataGridViewCellPaintingEventHandler(this.DGV_DOK_CellPainting);
            this.DGV_DOK.Resize += new EventHandler(this.DGV_ALL_Resize);
            // 
            // panUtil_M0
            // 
            this.panUtil_M0.BackColor = Color.FromArgb(231, 235, 239);
            this.panUtil_M0.Controls.Add(this.TLP_Util);
            this.panUtil_M0.Controls.Add(this.LOCIRAJ);
            this.panUtil_M0.Dock = DockStyle.Top;
            this.panUtil_M0.EpH_BlockInput = false;
            this.panUtil_M0.EpH_IsValueRequired = false;
            this.panUtil_M0.EpH_Value = null;
            this.panUtil_M0.Location = new Point(0, 0);
            this.panUtil_M0.Name = "panUtil_M0";
            this.panUtil_M0.Size = new Size(442, 26);
            this.panUtil_M0.TabIndex = 0;
            // 
            // TLP_Util
            // 
            this.TLP_Util.ColumnCount = 3;
            this.TLP_Util.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 24F));
            this.TLP_Util.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 184F));
            this.TLP_Util.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5F));
            this.TLP_Util.Controls.Add(this.XBUT_FILTER_COLLAPSE, 0, 0);
            this.TLP_Util.Controls.Add(this.pantbUcitani, 1, 0);
            this.TLP_Util.Dock = DockStyle.Right;
            this.TLP_Util.Enabled = false;
            this.TLP_Util.EpH_BlockInput = false;
            this.TLP_Util.EpH_IsValueRequired = false;
            this.TLP_Util.EpH_Value = null;
            this.TLP_Util.Location = new Point(380, 0);
            this.TLP_Util.Name = "TLP_Util";
            this.TLP_Util.RowCount = 1;
            this.TLP_Util.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.TLP_Util.Size = new Size(62, 26);
            this.TLP_Util.TabIndex = 4;
            this.TLP_Util.Visible = false;
            // 
            // XBUT_FILTER_COLLAPSE
            // 
            this.XBUT_FILTER_COLLAPSE.EpH_BlockInput = false;
            this.XBUT_FILTER_COLLAPSE.FlatStyle = FlatStyle.Flat;
            this.XBUT_FILTER_COLLAPSE.ForeColor = Color.Black;
            this.XBUT_FILTER_COLLAPSE.Location = new Point(2, 2);
            this.XBUT_FILTER_COLLAPSE.Margin = new Padding(2);
            this.XBUT_FILTER_COLLAPSE.Name = "XBUT_FILTER_COLLAPSE";
            this.XBUT_FILTER_COLLAPSE.Padding = new Padding(2);
            this.XBUT_FILTER_COLLAPSE.pIdLexeme = 0;
            this.XBUT_FILTER_COLLAPSE.Size = new Size(20, 22);
            this.XBUT_FILTER_COLLAPSE.TabIndex = 2;
            this.XBUT_FILTER_COLLAPSE.TabStop = false;
            this.XBUT_FILTER_COLLAPSE.TextAlign = ContentAlignment.MiddleLeft;
            this.XBUT_FILTER_COLLAPSE.TextAlternative = "";
            this.XBUT_FILTER_COLLAPSE.UseVisualStyleBackColor = true;
            this.XBUT_FILTER_COLLAPSE.XButtonImage = Properties.Resources.AspUpRed;
            this.XBUT_FILTER_COLLAPSE.XEpH_ControlState = EpH_ControlState.Normal;
            this.XBUT_FILTER_COLLAPSE.XEpH_InputState = EpH_InputState.Normal;
            this.XBUT_FILTER_COLLAPSE.XEpH_LocationOfImage = EpH_LocationOfImage.Right;
            this.XBUT_FILTER_COLLAPSE.XIdPorukeOnBlockInput = 3371;
            this.XBUT_FILTER_COLLAPSE.XLockedImage = Properties.Resources.AspUpLock;
            this.XBUT_FILTER_COLLAPSE.Click += new EventHandler(this.XBUT_FILTER_COLLAPSE_Click);
            // 
            // pantbUcitani
            // 
            this.pantbUcitani.BackColor = Color.FromArgb(231, 235, 239);
            this.pantbUcitani.Controls.Add(this.tbUcitani);
            this.pantbUcitani.Controls.Add(this.labtbUcitani);
            this.pantbUcitani.Dock = DockStyle.Fill;
            this.pantbUcitani.EpH_BlockInput = false;
            this.pantbUcitani.EpH_IsValueRequired = false;
            this.pantbUcitani.EpH_Value = null;
            this.pantbUcitani.Location = new Point(26, 2);
            this.pantbUcitani.Margin = new Padding(2, 2, 0, 2);
            this.pantbUcitani.Name = "pantbUcitani";
            this.pantbUcitani.Padding = new Padding(0, 2, 0, 2);
            this.pantbUcitani.Size = new Size(182, 22);
            this.pantbUcitani.TabIndex = 3;
            // 
            // tbUcitani
            // 
            this.tbUcitani.BackColor = SystemColors.Control;
            this.tbUcitani.Dock = DockStyle.Left;
            this.tbUcitani.DrawBorder = true;
            this.tbUcitani.EpH_BlockInput = false;
            this.tbUcitani.EpH_IsValueRequired = false;
            this.tbUcitani.EpH_Value = null;
            this.tbUcitani.ForeColor = Color.Black;
            this.tbUcitani.Location = new Point(91, 2);
            this.tbUcitani.Name = "tbUcitani";
            this.tbUcitani.RotationAngle = 0D;
            this.tbUcitani.Size = new Size(87, 18);
            this.tbUcitani.TabIndex = 0;
            this.tbUcitani.Text = "0";
            this.tbUcitani.TextAlign = ContentAlignment.MiddleRight;
            this.tbUcitani.TextDirection = EpH_TextPaintDirection.LeftToRight;
            this.tbUcitani.TextOrientation = EpH_TextPaintOrientation.Horizontal;
            // 
            // labtbUcitani
            // 
            this.labtbUcitani.Dock = DockStyle.Left;
            this.labtbUcitani.EpH_BlockInput = false;
            this.labtbUcitani.EpH_IsValueRequired = false;
            this.labtbUcitani.EpH_Value = null;
            this.labtbUcitani.ForeColor = Color.FromArgb(59, 59, 59);
            this.labtbUcitani.Location = new Point(0, 2);
            this.labtbUcitani.Name = "labtbUcitani";
            this.labtbUcitani.pIdLexeme = 7683;
            this.labtbUcitani.RotationAngle = 0D;
            this.labtbUcitani.Size = new Size(91, 18);
            this.labtbUcitani.TabIndex = 0;
            this.labtbUcitani.Text = "Ukupno učitanih";
            this.labtbUcitani.TextAlign = ContentAlignment.MiddleLeft;
            this.labtbUcitani.TextDirection = EpH_TextPaintDirection.LeftToRight;
            this.labtbUcitani.TextOrientation = EpH_TextPaintOrientation.Horizontal;
            // 
            // LOCIRAJ
            // 
            this.LOCIRAJ.BackColor = Color.FromArgb(231, 235, 239);
            this.LOCIRAJ.Dock = DockStyle.Left;
            this.LOCIRAJ.EpH_BlockInput = false;
            this.LOCIRAJ.EpH_IsValueRequired = false;
            this.LOCIRAJ.EpH_Value = null;
            this.LOCIRAJ.ForeColor = Color.FromArgb(59, 59, 59);
            this.LOCIRAJ.Location = new Point(0, 0);
            this.LOCIRAJ.Margin = new Padding(0);
            this.LOCIRAJ.MaximumSize = new Size(500, 24);
            this.LOCIRAJ.MinimumSize = new Size(205, 24);
            this.LOCIRAJ.Name = "LOCIRAJ";
            this.LOCIRAJ.Size = new Size(323, 24);
            this.LOCIRAJ.TabIndex = 0;
            this.LOCIRAJ.TabStop = false;
            this.LOCIRAJ.XDATAGRIDVIEW = this.DGV_DOK;
            this.LOCIRAJ.XDefaultSearchType = EpH_SearchType.Contains;
            this.LOCIRAJ.XIdLex = 3237;
            // 
            // panZaglavlje
            // 
            this.panZaglavlje.BackColor = Color.FromArgb(241, 242, 243);
            this.panZaglavlje.BojaPodloge = BazneKontroleNew.BackColorLabelePodloga.SvetloSiva;
            this.panZaglavlje.Controls.Add(this.MS_VSL_POSL_ZAG);
            this.panZaglavlje.Controls.Add(this.labMS_VSL_POSL_ZAG);
            this.panZaglavlje.Controls.Add(this.cboModel_ZAG);
            this.panZaglavlje.Controls.Add(this.labcboModel_ZAG);
            this.panZaglavlje.Dock = DockStyle.Top;
            this.panZaglavlje.EpH_BlockInput = false;
            this.panZaglavlje.EpH_IsValueRequired = false;
            this.panZaglavlje.EpH_Value = null;
            this.panZaglavlje.Location = new Point(0, 0);
            this.panZaglavlje.Margin = new Padding(3, 24, 3, 3);
            this.panZaglavlje.Name = "panZaglavlje";
            this.panZaglavlje.Padding = new Padding(3, 24, 3, 3);
            this.panZaglavlje.Size = new Size(902, 62);
            this.panZaglavlje.TabIndex = 0;
            this.panZaglavlje.Text = "Zaglavlje raspodele";
            this.panZaglavlje.XCustomPaint = true;
            // 
            // MS_VSL_POSL_ZAG
            // 
            this.MS_VSL_POSL_ZAG.BackColor = Color.FromArgb(241, 242, 243);
            this.MS_VSL_POSL_ZAG.BWS_FORM = "EpH_Bws_VSL_MS";
            this.MS_VSL_POSL_ZAG.CUSTOM_PODATAK = null;
            this.MS_VSL_POSL_ZAG.EpH_BlockInput = false;
            this.MS_VSL_POSL_ZAG.EpH_CustomPaintLight = true;
            this.MS_VSL_POSL_ZAG.EpH_KolonaZaPretragu = "";
            this.MS_VSL_POSL_ZAG.EpH_SelectAllVisible = false;
            this.MS_VSL_POSL_ZAG.EpMultiSelect = false;
            this.MS_VSL_POSL_ZAG.FkStSt = 0;
            this.MS_VSL_POSL_ZAG.ForeColor = Color.FromArgb(59, 59, 59);
            this.MS_VSL_POSL_ZAG.Location = new Point(538, 30);
            this.MS_VSL_POSL_ZAG.Margin = new Padding(0);
            this.MS_VSL_POSL_ZAG.Name = "MS_VSL_POSL_ZAG";
            this.MS_VSL_POSL_ZAG.pIdLexemeZaSve = 0;
            this.MS_VSL_POSL_ZAG.pKojiSamRedniBrojIUParametra = 0;
            this.MS_VSL_POSL_ZAG.Size = new Size(355, 22);
            this.MS_VSL_POSL_ZAG.TabelaZaKonsult = "s_VrstaDokument";
            this.MS_VSL_POSL_ZAG.TabIndex = 1;
            this.MS_VSL_POSL_ZAG.TOP_ROWS = 7;
            this.MS_VSL_POSL_ZAG.XAssociatedLabel = this.labMS_VSL_POSL_ZAG;
            this.MS_VSL_POSL_ZAG.XCimeAzuriramInsUpdKomandu = EpH_CimeAzuriramInsUpdKomandu.Nista;
            this.MS_VSL_POSL_ZAG.XCustomPaint = true;
            this.MS_VSL_POSL_ZAG.XID = 0L;
            this.MS_VSL_POSL_ZAG.XNaziv = "";
            this.MS_VSL_POSL_ZAG.XSifra = "";
            this.MS_VSL_POSL_ZAG.EpSearchParameters_ACL_MS_BWS += new EpH_AutoCompletePickerMS_BWS_SearchParameters_CustomSearch_EventHandler(this.MS_VSL_POSL_ZAG_EpSearchParameters_ACL_MS_BWS);
            this.MS_VSL_POSL_ZAG.EpH_DodatniParametriBwsForme += new EpH_DodatniParametri_CustomSearch_BwsFormeEventHandler(this.MS_VSL_POSL_ZAG_EpH_DodatniParametriBwsForme);
            // 
            // labMS_VSL_POSL_ZAG
            // 
            this.labMS_VSL_POSL_ZAG.BackColor = Color.FromArgb(241, 242, 243);
            this.labMS_VSL_POSL_ZAG.EpH_BlockInput = false;
            this.labMS_VSL_POSL_ZAG.EpH_CustomPaintLight = true;
            this.labMS_VSL_POSL_ZAG.EpH_IsValueRequired = false;
            this.labMS_VSL_POSL_ZAG.EpH_Value = null;
            this.labMS_VSL_POSL_ZAG.ForeColor = Color.FromArgb(30, 30, 30);
            this.labMS_VSL_POSL_ZAG.Location = new Point(425, 30);
            this.labMS_VSL_POSL_ZAG.Name = "labMS_VSL_POSL_ZAG";
            this.labMS_VSL_POSL_ZAG.RotationAngle = 0D;
            this.labMS_VSL_POSL_ZAG.Size = new Size(110, 22);
            this.labMS_VSL_POSL_ZAG.TabIndex = 3;
            this.labMS_VSL_POSL_ZAG.Text = "VSL posledičnih dok.";
            this.labMS_VSL_POSL_ZAG.TextAlign = ContentAlignment.MiddleLeft;
            this.labMS_VSL_POSL_ZAG.TextDirection = EpH_TextPaintDirection.LeftToRight;
            this.labMS_VSL_POSL_ZAG.TextOrientation = EpH_TextPaintOrientation.Horizontal;
            this.labMS_VSL_POSL_ZAG.XCustomPaint = true;
            // 
            // cboModel_ZAG
            // 
            this.cboModel_ZAG.Cursor = Cursors.Hand;
            this.cboModel_ZAG.DisplayMember = "Naziv";
            this.cboModel_ZAG.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboModel_ZAG.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboModel_ZAG.EpH_BlockInput = false;
            this.cboModel_ZAG.EpH_CustomPaintLight = true;
            this.cboModel_ZAG.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.cboModel_ZAG.FormattingEnabled = true;
            this.cboModel_ZAG.ItemHeight = 17;
            this.cboModel_ZAG.KoristimpZakljucajNas = false;
            this.cboModel_ZAG.Location = new Point(110, 31);
            this.cboModel_ZAG.Name = "cboModel_ZAG";
            this.cboModel_ZAG.Size = new Size(300, 23);
            this.cboModel_ZAG.TabIndex = 0;
            this.cboModel_ZAG.TabStop = false;
            this.cboModel_ZAG.ValueMember = "Naziv";
            this.cboModel_ZAG.XAssociatedLabel = null;
            this.cboModel_ZAG.XCustomPaint = true;
            this.cboModel_ZAG.XEpH_ControlState = EpH_ControlState.Normal;
            this.cboModel_ZAG.XEpH_InputState = EpH_InputState.Normal;
            this.cboModel_ZAG.XEpH_LocationOfImage = EpH_LocationOfImage.Left;
            this.cboModel_ZAG.SelectedIndexChanged += new EventHandler(this.cboModel_ZAG_SelectedIndexChanged);
            // 
            // labcboModel_ZAG
            // 
            this.labcboModel_ZAG.BackColor = Color.FromArgb(241, 242, 243);
            this.labcboModel_ZAG.EpH_BlockInput = false;
            this.labcboModel_ZAG.EpH_CustomPaintLight = true;
            this.labcboModel_ZAG.EpH_IsValueRequired = false;
            this.labcboModel_ZAG.EpH_Value = null;
            this.labcboModel_ZAG.ForeColor = Color.FromArgb(59, 59, 59);
            this.labcboModel_ZAG.Location = new Point(8, 30);
            this.labcboModel_ZAG.Name = "labcboModel_ZAG";
            this.labcboModel_ZAG.RotationAngle = 0D;
            this.labcboModel_ZAG.Size = new Size(100, 22);
            this.labcboModel_ZAG.TabIndex = 2;
            this.labcboModel_ZAG.Text = "Model raspodele";
            this.labcboModel_ZAG.TextAlign = ContentAlignment.MiddleLeft;
            this.labcboModel_ZAG.TextDirection = EpH_TextPaintDirection.LeftToRight;
            this.labcboModel_ZAG.TextOrientation = EpH_TextPaintOrientation.Horizontal;
            this.labcboModel_ZAG.XCustomPaint = true;
            // 
            // molimSacekajte1
            // 
            this.molimSacekajte1.Anchor = AnchorStyles.None;
            this.molimSacekajte1.BackColor = SystemColors.ControlLight;
            this.molimSacekajte1.ForeColor = Color.IndianRed;
            this.molimSacekajte1.Location = new Point(321, 248);
            this.molimSacekajte1.MaximumSize = new Size(377, 164);
            this.molimSacekajte1.MinimumSize = new Size(377, 164);
            this.molimSacekajte1.Name = "molimSacekajte1";
            this.molimSacekajte1.Size = new Size(377, 164);
            this.molimSacekajte1.TabIndex = 32;
            this.molimSacekajte1.TabStop = false;
            this.molimSacekajte1.TextFont = new Font("Verdana", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.molimSacekajte1.TextID = "11";
            this.molimSacekajte1.Visible = false;
            this.molimSacekajte1.XDefaultProgressMessageDelimiter = "~^";
            this.molimSacekajte1.XOwner = this;
            this.molimSacekajte1.XTip = EpH_MessageBoxTip.Wait;
            // 
            // EpH_PripremaKolicinaZaRaspodelu
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1018, 661);
            this.Controls.Add(this.SPLT_MAIN);
            this.Controls.Add(this.molimSacekajte1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.KoristimLayoutDGV_Helper = true;
            this.MinimumSize = new Size(1034, 700);
            this.Name = "EpH_PripremaKolicinaZaRaspodelu";
            this.Text = "EpH_PripremaKolicinaZaRaspodelu";
            ((ISupportInitialize)(this.LAYOUT)).EndInit();
            ((ISupportInitialize)(this.LOG_PREVIEW)).EndInit();
            ((ISupportInitialize)(this.EXPORT)).EndInit();
            ((ISupportInitialize)(this.epDataSet)).EndInit();
            ((ISupportInitialize)(this.dsMultiLingval)).EndInit();
            ((ISupportInitialize)(this.pAktivniGrid)).EndInit();
            this.SPLT_MAIN.Panel1.ResumeLayout(false);
            this.SPLT_MAIN.Panel2.ResumeLayout(false);
            this.SPLT_MAIN.ResumeLayout(false);
            this.TLP_AKCIJE.ResumeLayout(false);
            ((ISupportInitialize)(this.SB_MENU)).EndInit();
            this.SB_MENU.ResumeLayout(false);
            this.SBB_FUNKCIJE.XUserControlsContainer.ResumeLayout(false);
            this.SBB_FUNKCIJE.ResumeLayout(false);
            this.panActionButtons.ResumeLayout(false);
            this.TAB_MODEL.ResumeLayout(false);
            this.TP_MODEL_0.ResumeLayout(false);
            this.SPLT_DATA_M0.Panel1.ResumeLayout(false);
            this.SPLT_DATA_M0.Panel2.ResumeLayout(false);
            this.SPLT_DATA_M0.ResumeLayout(false);
            this.panFilter_M0.ResumeLayout(false);
            ((ISupportInitialize)(this.MS_DOBAVLJAC_FLT)).EndInit();
            ((ISupportInitialize)(this.MS_OJ_FLT)).EndInit();
            this.panPeriod_FLT.ResumeLayout(false);
            this.panDGV_DOK.ResumeLayout(false);
            ((ISupportInitialize)(this.DGV_DOK)).EndInit();
            this.panUtil_M0.ResumeLayout(false);
            this.TLP_Util.ResumeLayout(false);
            this.pantbUcitani.ResumeLayout(false);
            this.panZaglavlje.ResumeLayout(false);
            ((ISupportInitialize)(this.MS_VSL_POSL_ZAG)).EndInit();
            ((ISupportInitialize)(this.BS_DOK)).EndInit();
            ((ISupportInitialize)(this.molimSacekajte1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
