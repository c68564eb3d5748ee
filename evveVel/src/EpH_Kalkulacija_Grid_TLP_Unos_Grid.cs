/*
 * A WinForms grid, derived from EpDataGridView, for entering one calculation. Each bound row is a
 * calculation element from a vertical DataTable, while a one-row horizontal DataTable holds one
 * decimal column per element short name (SkrNazivFk_St_43) and is what the price helper
 * recomputes. KonfigurisiUnosKalkulacije raises SetCustomProcedure to get procedure names and
 * parameters, loads the elements and tax rates through epDataObjects, and EpH_UcitajKalkElementSet
 * then builds the filtered view, the horizontal table and the helper. A typed value goes through
 * CellEndEdit, Validacija and PreracunajIzVertikalnogReda, while a tax-rate row (PROCENAT "T") is
 * edited with a nested combo editor that commits through PrihvatiLookupIzborIzEditora. After a
 * successful recompute the horizontal row is copied back into the vertical rows and their display
 * text is rebuilt; on failure both are restored from ItemArray snapshots, and guard flags stop
 * grid events from starting a second recompute while one runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using BibliotekaKlasa;
using EpControls;
using EpControls.Data;
using Europos.Windows.Controls.HubieDialogs;

    namespace evveVel
    {

    public class EpH_Kalkulacija_Grid_TLP_Unos_Grid : EpDataGridView
        {
            #region   constants
            /// <summary>
            /// Column names in the vertical element table; KOL_NAZIV feeds the read-only name
            /// column and the required-field message in Validacija.
            /// </summary>
            private const string KOL_NAZIV = "NazivFk_St_43";
            /// <summary>
            /// Raw decimal value of an element; this is the column the calculation code reads and
            /// writes, while the grid shows it only through the hidden kKALK_Vrednost column.
            /// </summary>
            private const string KOL_VREDNOST = "Vrednost";
            /// <summary>
            /// Text built by PripremiPrikazneKoloneZaRed and bound to the visible, editable value
            /// column, so typing changes this string column and never Vrednost directly;
            /// CellEndEdit parses the text and starts the recompute.
            /// </summary>
            private const string KOL_VREDNOST_PRIKAZ = "VrednostPrikaz";
            /// <summary>
            /// Holds "%" or an empty string for the narrow marker column; ProveriStrukturu adds the
            /// column when the source table lacks it.
            /// </summary>
            private const string KOL_PROCENAT_PRIKAZ = "ProcenatPrikaz";
            /// <summary>
            /// Bool column added to the one-row horizontal table and handed to the helper by name;
            /// this class only ever sets it to false.
            /// </summary>
            private const string KOL_OZNACI = "oznaci";
        #endregion

        /// <summary>
        /// Raised once per KonfigurisiUnosKalkulacije. The handler fills procedure names, parameter
        /// arrays, database name, the view-only flag and the helper context (FkCenovnik, FkArtikal,
        /// Datum, DozvoliPromenuMpVp), or sets Cancel, which clears the grid without a message.
        /// </summary>
        [Description("Event handler kojim izvedena forma može da podesi procedure i parametre koje kontrola koristi za učitavanje kalkulativnih elemenata i poreskih stopa.")]
        [Category("EuroPos Events")]
        public event EpH_Kalkulacija_Grid_TLP_CustomProcedureEventHandler EpH_Kalkulacija_Grid_TLP_SetCustomProcedure;

        /// <summary>
        /// With no subscriber the arguments keep their constructor values, so the configuration
        /// then stops at the empty procedure name check and shows an error.
        /// </summary>
        private void OnEpH_Kalkulacija_Grid_TLP_SetCustomProcedure(object sender, EpH_Kalkulacija_Grid_TLP_CustomProcedureEventArgs e)
        {
            if (EpH_Kalkulacija_Grid_TLP_SetCustomProcedure != null)
            {
                EpH_Kalkulacija_Grid_TLP_SetCustomProcedure(sender, e);
            }
        }

        /// <summary>
        /// Handlers get fresh copies of both tables, so edits they make there never reach the grid;
        /// only Cancel and XPoruka are read back, and XPoruka becomes EpH_ZadnjaPoruka.
        /// </summary>
        [Description("Event koji se diže pre izdavanja unete kalkulacije (iz EpH_DajUnetuKalkulaciju) Pretplatnik proverava e.XKalkulacija i, ako nije validna, postavlja e.Cancel = true i e.XPoruka.")]
        [Category("EuroPos Events")]
        public event EpH_Kalkulacija_Grid_TLP_ProveraPreUpisaEventHandler EpH_Kalkulacija_Grid_TLP_ProveraPreUpisa;

        private void OnEpH_Kalkulacija_Grid_TLP_ProveraPreUpisa(object sender, EpH_Kalkulacija_Grid_TLP_ProveraPreUpisaEventArgs e)
        {
            if (EpH_Kalkulacija_Grid_TLP_ProveraPreUpisa != null)
            {
                EpH_Kalkulacija_Grid_TLP_ProveraPreUpisa(sender, e);
            }
        }

        #region Properties
        /// <summary>
        /// Cleared at the start of a load, a hand-out, a successful recompute and a successful
        /// rounding; failures store their text here as well as passing it to PorukaDlg, so a host
        /// can read why an operation returned false or null.
        /// </summary>
        [Browsable(true)]
            [Description("Poslednja poruka kontrole.")]
            [Category("EuroPos Properties")]
            public string EpH_ZadnjaPoruka
            {
                get
                {
                    return xZadnjaPoruka;
                }
            }

            [Browsable(false)]
            private string EpH_ZadnjiDebug
            {
                get
                {
                    return xZadnjiDebug;
                }
            }

            /// <summary>
            /// Joins the bounded log kept by DebugKALKLog; it stays empty while KALK_DEBUG is
            /// false, and any failure while joining yields an empty string.
            /// </summary>
            [Browsable(false)]
            private string EpH_DebugLog
            {
                get
                {
                    try
                    {
                        return string.Join(Environment.NewLine, xDebugLog.ToArray());
                    }
                    catch
                    {
                        return "";
                    }
                }
            }

           
            /// <summary>
            /// Returns the live table given to EpH_UcitajKalkElementSet, not a copy;
            /// ProveriStrukturu has added the display columns to it in place.
            /// </summary>
            [Browsable(false)]
            private DataTable EpH_DTVertikalno
            {
                get
                {
                    return xDTVertikalno;
                }
            }

            /// <summary>
            /// The one-row table made by KreirajHorizontalniAdapter; the helper computes on it and
            /// the vertical rows are refreshed from it.
            /// </summary>
            [Browsable(false)]
            private DataTable EpH_DTHorizontalno
            {
                get
                {
                    return xDTHorizontalno;
                }
            }
        /// <summary>
        /// Read only when a rabat element (see DaLiJeRabatElement) changes: the new value, this
        /// flag and the MPC element id go to the helper, and with the option on but no MPC element
        /// the edit is rolled back with an error.
        /// </summary>
        [Category("EuroPos Properties")]
        [DefaultValue(false)]
        [Description("Kada je uključeno, unos rabata zadržava postojeću MPC (kontra-račun). Isključeno: MPC se preračunava (smanjenje prodajne cene).")]
        [Browsable(true)]
        public bool EpH_ZadrziMpcPriRabatu
        {
            get
            {
                return xEpH_ZadrziMpcPriRabatu;
            }
            set
            {
                xEpH_ZadrziMpcPriRabatu = value;
            }
        }
        /// <summary>
        /// Applied only after a successful recompute of the prucmp element, and a failed rounding
        /// then rolls back the whole edit. EpH_ZaokruziMpcNaDinarSada rounds regardless of this
        /// setting.
        /// </summary>
        [Browsable(true)]
        [Category("EuroPos Properties")]
        [Description("Kada je uključeno, posle unosa marže (prucmp) MPC se automatski zaokružuje na jedan dinar i pušta kontra-račun.")]
        [DefaultValue(false)]
        public bool EpH_ZaokruziMpcNaDinar
        {
            get
            {
                return xEpH_ZaokruziMpcNaDinar;
            }
            set
            {
                xEpH_ZaokruziMpcNaDinar = value;
            }
        }

        /// <summary>
        /// Set only from the SetCustomProcedure arguments. When true, DaLiJeRedUnosni treats every
        /// row as non-enterable, so all value cells are read-only, no edit can start a recompute,
        /// and CellFormatting uses the view-only style.
        /// </summary>
        [Browsable(false)]
        public bool EpH_SamoPrikazKalkulacije
        {
            get
            {
                return xEpH_SamoPrikazKalkulacije;
            }
        }
        #endregion
        #region ...... method declaration
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region ....... properties declaration

        /// <summary>
        /// Grid columns recreated by each Format_DGV_KALK call; handlers compare columns through
        /// these fields' Name or Index, so the fields must always be replaced together with
        /// Columns.
        /// </summary>
        private EpDGV_TextBoxColumn kKALK_Naziv = null;
        private DataGridViewColumn kKALK_VrednostPrikaz = null;
        private EpDGV_TextBoxColumn kKALK_ProcenatPrikaz = null;
        private EpDGV_TextBoxColumn kKALK_Vrednost = null;

        /// <summary>
        /// Passed to the header painter in CellPainting; no code in this class adds headers to it.
        /// </summary>
        private EpH_DGV_MultiHeaderList EpH_HEADERS = new EpH_DGV_MultiHeaderList();
        #endregion
        #region common properties

        /// <summary>
        /// The grid binds to xBSVertikalno over xDVVertikalno, a filtered and sorted view of
        /// xDTVertikalno, so a grid row index is a position in the view and not in the table; code
        /// maps grid rows to data through DataBoundItem for that reason.
        /// </summary>
        private DataTable xDTVertikalno = null;
        private DataView xDVVertikalno = null;
        private BindingSource xBSVertikalno = null;
        /// <summary>
        /// One-row table keyed by element short name, always reached as item 0 of xBSHorizontalno
        /// through DajHorizontalniDataRowView.
        /// </summary>
        private DataTable xDTHorizontalno = null;
        private BindingSource xBSHorizontalno = null;
        /// <summary>
        /// Built by InicijalizujHelper over the horizontal binding source and the vertical table;
        /// null means nothing is loaded, and recompute, rounding and the save check then take their
        /// early exits.
        /// </summary>
        private EpH_Kalkulacija_Grid_TLP_MasovnaKorekcijaCena xHelper = null;
        /// <summary>
        /// Shared by every lookup row. It is replaced rather than changed in place, and reset to an
        /// empty list, not null, when the grid is cleared.
        /// </summary>
        private List<EpH_Kalkulacija_Grid_TLP_PoreskeStope> xPoreskeStopeLookup = new List<EpH_Kalkulacija_Grid_TLP_PoreskeStope>();

        /// <summary>
        /// True only while EpH_UcitajKalkElementSet runs, so events raised by rebinding cannot
        /// start a recompute, a lookup commit or an automatic BeginEdit.
        /// </summary>
        private bool xUcitavanje = false;
        /// <summary>
        /// Set around a helper call so that a CellEndEdit or a nested PreracunajIzVertikalnogReda
        /// caused by writing rows returns at once instead of recomputing again.
        /// </summary>
        private bool xUCellEndEditKalkulaciji = false;
        /// <summary>
        /// Captured in CellBeginEdit from the row's Vrednost. CellEndEdit skips an unchanged value,
        /// writes this one back before recomputing, and VratiOriginalnuVrednost restores it after a
        /// failed parse or sign check.
        /// </summary>
        private decimal xKALK_VrednostPreEdita = 0m;
        /// <summary>
        /// True for the whole of PrihvatiLookupIzborIzEditora; key, mouse, double-click,
        /// cell-enter, begin-edit, end-edit and editor-opening paths return early while it is set,
        /// and the nested editor reads it too.
        /// </summary>
        private bool xLookupCommitUToku = false;
        /// <summary>
        /// True only around BeginEdit in OtvoriLookupEditorZaTekucuCeliju; CellBeginEdit cancels
        /// any edit of a lookup row started without it, for example by EditOnEnter.
        /// </summary>
        private bool xRucnoOtvaranjeLookupEditora = false;
        /// <summary>
        /// Keeps PoveziEvente and SkiniEvente from attaching or removing the handlers twice.
        /// </summary>
        private bool xEventiPovezani = false;
        private string xZadnjaPoruka = "";
        /// <summary>
        /// Copy of the element table, display columns included, taken by each load that passes
        /// ProveriStrukturu except loads run by EpH_PonistiIzmeneNaInicijalno;
        /// EpH_OcistiKalkulaciju leaves it in place.
        /// </summary>
        private DataTable xDTVertikalnoInicijalno = null;
        private bool xPonistavanjeUToku = false;
        private string xZadnjiDebug = "";
        /// <summary>
        /// Capped at 500 lines by DebugKALKLog, dropping the oldest line first.
        /// </summary>
        private List<string> xDebugLog = new List<string>();
        /// <summary>
        /// Private and never assigned in this code, so every Debug method returns at once and no
        /// log lines are produced unless the initializer is changed.
        /// </summary>
        private static bool KALK_DEBUG = false;

        #endregion
        private bool xEpH_ZadrziMpcPriRabatu = false;
        private bool xEpH_ZaokruziMpcNaDinar = false;
        private bool xEpH_SamoPrikazKalkulacije = false;
        /// <summary>
        /// Helper context copied from the SetCustomProcedure arguments in
        /// KonfigurisiUnosKalkulacije and applied in InicijalizujHelper, so it must be set before
        /// the element table is loaded; a reset reuses the last values.
        /// </summary>
        private int xHelperFkCenovnik = 0;
        private int xHelperFkArtikal = 0;
        private DateTime xHelperDatum = DateTime.MinValue;
        private bool xHelperDozvoliPromenuMpVp = false;

        /// <summary>
        /// Sets grid behaviour, handlers and empty columns only; data arrives later through
        /// KonfigurisiUnosKalkulacije.
        /// </summary>
        public EpH_Kalkulacija_Grid_TLP_Unos_Grid()
        {
            InitializeComponent();
            InicijalizujKontrolu();
        }
        /// <summary>
        /// Data references are dropped separately, in OnHandleDestroyed, while the control is being
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Only creates the container that Dispose releases; no child controls are added here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        /// <summary>
        /// Runs the whole load: asks the host for configuration, checks names and parameters, runs
        /// the element procedure and then the tax-rate procedure, builds the lookup list, loads the
        /// elements and rebuilds display text. Each failing step clears the grid and returns false,
        /// mostly after an error message; the result is true only when every step succeeded.
        /// </summary>
        public bool KonfigurisiUnosKalkulacije()
        {
            bool xEpH_KonfigirisiUnosKalkulacije = false;
            // Empty procedure names and null parameter arrays are the defaults a handler must
            // overwrite; the last text argument is a default database name.
            EpH_Kalkulacija_Grid_TLP_CustomProcedureEventArgs e = new EpH_Kalkulacija_Grid_TLP_CustomProcedureEventArgs("", "", null, null, "Hubie",null);
            OnEpH_Kalkulacija_Grid_TLP_SetCustomProcedure(this, e);
            // These values are copied before Cancel is checked, so the view-only flag and the
            // helper context change even for a cancelled configuration.
            xEpH_SamoPrikazKalkulacije = e.EpH_SamoPrikazKalkulacije;
            xHelperFkCenovnik = e.FkCenovnik;
            xHelperFkArtikal = e.FkArtikal;
            xHelperDatum = e.Datum;
            xHelperDozvoliPromenuMpVp = e.DozvoliPromenuMpVp;

            // A cancel from the host clears the grid silently, without a message.
            if (e.Cancel)
            {
                EpH_OcistiKalkulaciju();
                return false;
            }

            if (e.XNazivProcedureKalkulacija.EpH_IsNullOrWhiteSpace()
                || e.XNazivPorcedurePoreskeStope.EpH_IsNullOrWhiteSpace())
            {
                EpH_OcistiKalkulaciju();
                PorukaDlg.PrikaziGresku(BibliotekaKlasa.Class1.EpH_GetTekstPoruke(7947));
                return false;
            }

            // The same message text is used for missing parameters of either procedure.
            if (e.XParametriProcedureKalkulacija == null
                || e.XParametriProcedureKalkulacija.Length <= 0)
            {
                EpH_OcistiKalkulaciju();
                PorukaDlg.PrikaziGresku(BibliotekaKlasa.Class1.EpH_GetTekstPoruke(7948));
                return false;
            }

            if (e.XParametriPorcedurePoreskeStope == null
                || e.XParametriPorcedurePoreskeStope.Length <= 0)
            {
                EpH_OcistiKalkulaciju();
                PorukaDlg.PrikaziGresku(BibliotekaKlasa.Class1.EpH_GetTekstPoruke(7948));
                return false;
            }

            try
            {
                DataTable dtKalkulativniElementi = null;
                DataTable dtPoreskeStope = null;

                DataSetErrorInfo dsErrKalkulativniElementi;
                dsErrKalkulativniElementi = epDataObjects.KreirajDatasetErrorInfoPodaci(e.XNazivProcedureKalkulacija
                                                                                                                                                                     , e.XParametriProcedureKalkulacija
                                                                                                                                                                     , false
                                                                                                                                                                     , false
                                                                                                                                                                     , e.XImeBaze);
                // A null result, any error text, a missing first table or a first table with no
                // rows all count as failure; only Tables[0] is used.
                if (dsErrKalkulativniElementi == null
                    || !dsErrKalkulativniElementi.ErrorMessage.EpH_IsNullOrWhiteSpace()
                    || dsErrKalkulativniElementi.Tables == null
                    || dsErrKalkulativniElementi.Tables.Count <= 0
                    || dsErrKalkulativniElementi.Tables[0] == null
                    || dsErrKalkulativniElementi.Tables[0].Rows.Count <= 0)
                {
                    EpH_OcistiKalkulaciju();
                    PorukaDlg.PrikaziGresku(BibliotekaKlasa.Class1.EpH_GetTekstPoruke(5023));
                    return false;

                }
                dtKalkulativniElementi = dsErrKalkulativniElementi.Tables[0];
               


                DataSetErrorInfo dsErrPoreskeStope;
                dsErrPoreskeStope = epDataObjects.KreirajDatasetErrorInfoPodaci(e.XNazivPorcedurePoreskeStope
                                                                                                                                                          , e.XParametriPorcedurePoreskeStope
                                                                                                                                                          , false
                                                                                                                                                          , false
                                                                                                                                                          , e.XImeBaze);
                // Same checks for the tax-rate procedure; an empty rate table fails the whole
                // configuration, even though only lookup rows use the rates.
                if (dsErrPoreskeStope == null
                    || !dsErrPoreskeStope.ErrorMessage.EpH_IsNullOrWhiteSpace()
                    || dsErrPoreskeStope.Tables == null
                    || dsErrPoreskeStope.Tables.Count <= 0
                    || dsErrPoreskeStope.Tables[0] == null
                    || dsErrPoreskeStope.Tables[0].Rows.Count <= 0)
                {
                    EpH_OcistiKalkulaciju();
                    PorukaDlg.PrikaziGresku(BibliotekaKlasa.Class1.EpH_GetTekstPoruke(8751));

                    return false;
                }
                dtPoreskeStope = dsErrPoreskeStope.Tables[0];

                // The list is built and stored before the elements load, so the display text made
                // during the load can already turn stored codes into "[code] name" text.
                List<EpH_Kalkulacija_Grid_TLP_PoreskeStope> listaPoreskeStope = NapuniComboListuPoreskeStope(dtPoreskeStope);

                // A table whose every row is skipped by NapuniComboListuPoreskeStope counts as
                // empty here.
                if (listaPoreskeStope == null
                    || listaPoreskeStope.Count <= 0)
                {
                    EpH_OcistiKalkulaciju();
                    PorukaDlg.PrikaziGresku(BibliotekaKlasa.Class1.EpH_GetTekstPoruke(8751));
                    return false;
                }
                xPoreskeStopeLookup = listaPoreskeStope;

                // This method catches its own exceptions and only leaves the fields null, so
                // success is judged by the checks that follow.
                EpH_UcitajKalkElementSet(dtKalkulativniElementi);

                if (xDTVertikalno == null
                    || xDTHorizontalno == null
                    || xHelper == null
                    || xPoreskeStopeLookup == null
                    || xPoreskeStopeLookup.Count <= 0)
                {
                    EpH_OcistiKalkulaciju();
                    return false;
                }

                // Failures while rebuilding display text are ignored and do not change the result.
                try
                {
                    PripremiPrikazneKoloneSve();

                    if (xBSVertikalno != null)
                    {
                        // ResetBindings(false) tells bound controls that values changed but the
                        // schema did not.
                        xBSVertikalno.ResetBindings(false);
                    }

                    this.Refresh();
                }
                catch
                {

                }

                xEpH_KonfigirisiUnosKalkulacije = true;
            }
            catch (Exception ex)
            {
                // The exception path clears the grid first; a failure of the message dialog itself
                // is swallowed.
                EpH_OcistiKalkulaciju();

                try
                {
                    PorukaDlg.PrikaziGresku(ex.Message);
                }
                catch
                {

                }

                return false;
            }
            return xEpH_KonfigirisiUnosKalkulacije;
        }

        /// <summary>
        /// Lets the host replace the tax-rate list after a load. A null table gives an empty list,
        /// which afterwards blocks the lookup editor; when elements are loaded, lookup rows get
        /// their display text rebuilt against the new list.
        /// </summary>
        public void EpH_UcitajPoreskeStopeLookup(DataTable dtPoreskeStope)
        {

            xPoreskeStopeLookup = NapuniComboListuPoreskeStope(dtPoreskeStope);
            try
            {
                DebugKALKLog("LOOKUP_UCITAN", "BrojStavki=" + (xPoreskeStopeLookup != null ? xPoreskeStopeLookup.Count.ToString() : "0"));

                if (xDTVertikalno != null)
                {
                    PripremiPrikazneKoloneSve();

                    if (xBSVertikalno != null)
                    {
                        xBSVertikalno.ResetBindings(false);
                    }

                    this.Refresh();
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Binds the grid to a new element table. Order matters: ProveriStrukturu adds display
        /// columns before any row is formatted, display text is filled before binding, the
        /// horizontal table must exist before the helper, and columns are recreated before
        /// DataSource is set. Errors go to EpH_ZadnjaPoruka and to the error dialog.
        /// </summary>
        private void EpH_UcitajKalkElementSet(DataTable dtKalElementSet)
        {
            xUcitavanje = true;
            xZadnjaPoruka = "";
            xZadnjiDebug = "";
            // Clearing the log here means EpH_DebugLog only covers the current load.
            xDebugLog.Clear();

            try
            {
                // Unbinding first makes the grid drop the rows of the previous table before the
                // fields are reset.
                DataSource = null;

                xDTVertikalno = null;
                xDVVertikalno = null;
                xBSVertikalno = null;
                xDTHorizontalno = null;
                xBSHorizontalno = null;
                xHelper = null;

                // A null table leaves the grid empty with a message; the null fields then make
                // KonfigurisiUnosKalkulacije report failure.
                if (dtKalElementSet == null)
                {
                    xZadnjaPoruka = Class1.EpH_GetTekstPoruke(8744);
                    return;
                }

                // Throws for a missing required column, which the catch below reports.
                ProveriStrukturu(dtKalElementSet);

                // Kopija je referenca za EpH_PonistiIzmeneNaInicijalno.
                if (!xPonistavanjeUToku)
                {
                    xDTVertikalnoInicijalno = dtKalElementSet.Copy();
                }

                // Direktno koristimo prosleđeni dataset.
                xDTVertikalno = dtKalElementSet;

                PripremiPrikazneKoloneSve();

                xDVVertikalno = new DataView(xDTVertikalno);
                // Only rows with Da_Li_Se_Prikazuje = 1 are shown, in ordinal order; hidden rows
                // still get horizontal columns and values.
                xDVVertikalno.RowFilter = "Da_Li_Se_Prikazuje = 1";
                xDVVertikalno.Sort = "Redni_Broj_KalEle ASC";

                xBSVertikalno = new BindingSource();
                xBSVertikalno.DataSource = xDVVertikalno;

                // KreirajHorizontalniAdapter reads xDTVertikalno, and InicijalizujHelper throws
                // without its binding source, so these two calls keep this order.
                KreirajHorizontalniAdapter();
                InicijalizujHelper();

                Format_DGV_KALK();

                DataSource = xBSVertikalno;
                // Per-cell read-only flags and the current cell need existing grid rows, so they
                // follow the bind.
                PostaviReadOnlyPoRedovima();
                PostaviPrvuEditabilnuCeliju();

                DebugKALK("Ucitaj"
                                                , null
                                                , "Vertikalno=" + xDTVertikalno.Rows.Count.ToString()
                                                + "; Prikaz=" + xDVVertikalno.Count.ToString()
                                                + "; HorizontalnoKolona=" + (xDTHorizontalno != null ? xDTHorizontalno.Columns.Count.ToString() : "0"));

                DebugKALKSnapshot("SNAPSHOT_POSLE_UCITAVANJA");

            }
            catch (Exception ex)
            {
                xZadnjaPoruka = ex.Message;
                DebugKALK("UcitajGreska", null, ex.Message);
                DebugKALKLog("UCITAJ_GRESKA", ex.Message);
                try
                {
                    PorukaDlg.PrikaziGresku(ex.Message);
                }
                catch
                {

                }
            }
            finally
            {
                // Runs on success and failure alike, so the loading guard never stays set.
                xUcitavanje = false;

                try
                {
                    this.Refresh();
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Hands out the entered calculation as a copy of the one-row horizontal table, after
        /// ProveraPreUpisa subscribers may veto it. Null means nothing is loaded or a subscriber
        /// cancelled; in the latter case EpH_ZadnjaPoruka holds the subscriber's message.
        /// </summary>
        public DataTable EpH_DajUnetuKalkulaciju()
        {
            xZadnjaPoruka = "";

            if (xDTHorizontalno == null)
            {
                return null;
            }

            // Brings vertical values and display text in line with the horizontal row, so the two
            // copies passed to subscribers agree.
            PreslikajHorizontalnoUVertikalno();
            DataTable dtKalkulacija = xDTHorizontalno.Copy();
            DataTable dtKalElementSet = xDTVertikalno != null ? xDTVertikalno.Copy() : null;

            EpH_Kalkulacija_Grid_TLP_ProveraPreUpisaEventArgs e = new EpH_Kalkulacija_Grid_TLP_ProveraPreUpisaEventArgs(dtKalkulacija, dtKalElementSet);
            OnEpH_Kalkulacija_Grid_TLP_ProveraPreUpisa(this, e);

            if (e.Cancel)
            {
                xZadnjaPoruka = e.XPoruka;
                return null;
            }

            // A new copy is returned, so changes a subscriber made to its own copy are not
            // included.
            return xDTHorizontalno.Copy();
        }
        

        /// <summary>
        /// Same check as EpH_DajUnetuKalkulaciju, but returns the vertical element table and
        /// requires both tables to be loaded.
        /// </summary>
        public DataTable EpH_DajUnetuKalkulacijuVertikalno()
        {
            xZadnjaPoruka = "";

            if (xDTHorizontalno == null
                || xDTVertikalno == null)
            {
                return null;
            }

            PreslikajHorizontalnoUVertikalno();
            DataTable dtKalkulacija = xDTHorizontalno.Copy();
            DataTable dtKalElementSet = xDTVertikalno.Copy();

            EpH_Kalkulacija_Grid_TLP_ProveraPreUpisaEventArgs e = new EpH_Kalkulacija_Grid_TLP_ProveraPreUpisaEventArgs(dtKalkulacija, dtKalElementSet);
            OnEpH_Kalkulacija_Grid_TLP_ProveraPreUpisa(this, e);

            if (e.Cancel)
            {
                xZadnjaPoruka = e.XPoruka;
                return null;
            }

            return xDTVertikalno.Copy();
        }

        /// <summary>
        /// Unbinds and drops the tables, view, binding sources, helper and lookup list; the saved
        /// initial table and the event handlers stay, so EpH_PonistiIzmeneNaInicijalno can still
        /// reload afterwards.
        /// </summary>
        public void EpH_OcistiKalkulaciju()
        {
            OcistiInterneReference();
        }

        /// <summary>
        /// Reloads a fresh copy of the table saved at the last ordinary load. The flag stops that
        /// load from replacing the saved copy, so repeated resets return to the same values; the
        /// helper is rebuilt from the stored context and the lookup list is kept. Does nothing
        /// before a first load.
        /// </summary>
        public void EpH_PonistiIzmeneNaInicijalno()
        {
            if (xDTVertikalnoInicijalno == null)
            {
                return;
            }

            xPonistavanjeUToku = true;
            try
            {
                EpH_UcitajKalkElementSet(xDTVertikalnoInicijalno.Copy());
            }
            finally
            {
                xPonistavanjeUToku = false;
            }
        }

        /// <summary>
        /// With no helper there is nothing to check, so saving is allowed. Otherwise the VPBAP, MPC
        /// and TBR values from the vertical table, 0 when an element is missing, go to
        /// EpH_Kalkulacija_Grid_TLP_CuvanjeHelper.
        /// </summary>
        public bool EpH_DaLiMozeSacuvati()
        {
            if (xHelper == null)
            {
                return true;
            }

            decimal mpVpIznos = DajVrednostPoSkr("VPBAP");
            decimal mpcIznos = DajVrednostPoSkr("MPC");
            decimal tbrIznos = DajVrednostPoSkr("TBR");

            EpH_Kalkulacija_Grid_TLP_CuvanjeHelper helper = new EpH_Kalkulacija_Grid_TLP_CuvanjeHelper(xHelper);
            return helper.DaLiMozeSacuvati(mpVpIznos, mpcIznos, tbrIznos);
        }

        /// <summary>
        /// Case-insensitive search by short name; the first matching row wins, and a missing table,
        /// element or value gives 0.
        /// </summary>
        private decimal DajVrednostPoSkr(string skr)
        {
            if (xDTVertikalno == null)
            {
                return 0m;
            }

            for (int i = 0; i < xDTVertikalno.Rows.Count; i++)
            {
                DataRow row = xDTVertikalno.Rows[i];

                if (string.Compare(UcitajString(row, "SkrNazivFk_St_43"), skr, true) == 0)
                {
                    return UcitajDecimal(row, KOL_VREDNOST, 0m);
                }
            }

            return 0m;
        }

        /// <summary>
        /// A handle can be destroyed and recreated without disposal; only while the control is
        /// being disposed are the handlers removed and the data references dropped.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            if (this.Disposing || this.IsDisposed)
            {
                SkiniEvente();
                OcistiInterneReference();
            }

            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// EditOnEnter starts editing as soon as a writable cell gets focus, and StandardTab false
        /// keeps Tab inside the grid, where EpProcessCmdKey turns it into row navigation.
        /// Exceptions during setup are ignored.
        /// </summary>
        private void InicijalizujKontrolu()
        {
            try
            {
                this.AutoGenerateColumns = false;
                this.AllowUserToAddRows = false;
                this.AllowUserToDeleteRows = false;
                this.MultiSelect = false;
                this.RowHeadersVisible = false;
                this.SelectionMode = DataGridViewSelectionMode.CellSelect;
                this.EditMode = DataGridViewEditMode.EditOnEnter;
                this.StandardTab = false;

                PoveziEvente();
                Format_DGV_KALK();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Attaches the ten grid handlers once; xEventiPovezani makes a second call do nothing.
        /// </summary>
        private void PoveziEvente()
        {
            if (xEventiPovezani)
            {
                return;
            }

            EpProcessCmdKey += new EpDatagridViewCmdKeyEventHandler(DGV_KALK_EpProcessCmdKey);
            CellPainting += new DataGridViewCellPaintingEventHandler(DGV_KALK_CellPainting);
            CellFormatting += new DataGridViewCellFormattingEventHandler(DGV_KALK_CellFormatting);
            CellEnter += new DataGridViewCellEventHandler(DGV_KALK_CellEnter);
            CellLeave += new DataGridViewCellEventHandler(DGV_KALK_CellLeave);
            CellMouseDown += new DataGridViewCellMouseEventHandler(DGV_KALK_CellMouseDown);
            DataError += new DataGridViewDataErrorEventHandler(DGV_KALK_DataError);
            CellBeginEdit += new DataGridViewCellCancelEventHandler(DGV_KALK_CellBeginEdit);
            CellEndEdit += new DataGridViewCellEventHandler(DGV_KALK_CellEndEdit);
            CellDoubleClick += new DataGridViewCellEventHandler(DGV_KALK_CellDoubleClick);

            xEventiPovezani = true;
        }

        /// <summary>
        /// A new delegate to the same instance method compares equal to the one attached, so each
        /// -= removes the matching handler.
        /// </summary>
        private void SkiniEvente()
        {
            if (!xEventiPovezani)
            {
                return;
            }

            EpProcessCmdKey -= new EpDatagridViewCmdKeyEventHandler(DGV_KALK_EpProcessCmdKey);
            CellPainting -= new DataGridViewCellPaintingEventHandler(DGV_KALK_CellPainting);
            CellFormatting -= new DataGridViewCellFormattingEventHandler(DGV_KALK_CellFormatting);
            CellEnter -= new DataGridViewCellEventHandler(DGV_KALK_CellEnter);
            CellLeave -= new DataGridViewCellEventHandler(DGV_KALK_CellLeave);
            CellMouseDown -= new DataGridViewCellMouseEventHandler(DGV_KALK_CellMouseDown);
            DataError -= new DataGridViewDataErrorEventHandler(DGV_KALK_DataError);
            CellBeginEdit -= new DataGridViewCellCancelEventHandler(DGV_KALK_CellBeginEdit);
            CellEndEdit -= new DataGridViewCellEventHandler(DGV_KALK_CellEndEdit);
            CellDoubleClick -= new DataGridViewCellEventHandler(DGV_KALK_CellDoubleClick);

            xEventiPovezani = false;
        }

        /// <summary>
        /// Builds four columns: name (read-only), value display (the only one that can be writable,
        /// with per-row editors), percent marker, and hidden raw value. Called at construction and
        /// on each load; recreated columns lose per-cell ReadOnly, so PostaviReadOnlyPoRedovima
        /// must run after binding.
        /// </summary>
        private void Format_DGV_KALK()
        {
            try
            {
                Columns.Clear();

                kKALK_Naziv = new EpDGV_TextBoxColumn("Kalkulativni element", 220, false, KOL_NAZIV);
                kKALK_Naziv.Name = "kKALK_Naziv";
                kKALK_Naziv.ReadOnly = true;
                kKALK_Naziv.MinimumWidth = 220;
                kKALK_Naziv.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;

                // A custom column whose cells choose per row between the text-box editor and the
                // combo editor.
                kKALK_VrednostPrikaz = new EpH_Kalkulacija_Grid_TLP_UnosGrid_VrednostColumn();
                kKALK_VrednostPrikaz.Name = "kKALK_VrednostPrikaz";
                kKALK_VrednostPrikaz.HeaderText = KOL_VREDNOST;
                kKALK_VrednostPrikaz.DataPropertyName = KOL_VREDNOST_PRIKAZ;
                kKALK_VrednostPrikaz.Width = 150;
                kKALK_VrednostPrikaz.MinimumWidth = 150;
                kKALK_VrednostPrikaz.ReadOnly = false;
                kKALK_VrednostPrikaz.SortMode = DataGridViewColumnSortMode.NotSortable;
                kKALK_VrednostPrikaz.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                kKALK_ProcenatPrikaz = new EpDGV_TextBoxColumn("", 28, false, KOL_PROCENAT_PRIKAZ);
                kKALK_ProcenatPrikaz.Name = "kKALK_ProcenatPrikaz";
                kKALK_ProcenatPrikaz.MinimumWidth = 28;
                kKALK_ProcenatPrikaz.ReadOnly = true;
                kKALK_ProcenatPrikaz.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                kKALK_ProcenatPrikaz.SortMode = DataGridViewColumnSortMode.NotSortable;

                // Hidden, but keeps Vrednost bound to each grid row.
                kKALK_Vrednost = new EpDGV_TextBoxColumn("VrednostRaw", 80, false, KOL_VREDNOST);
                kKALK_Vrednost.Name = "kKALK_Vrednost";
                kKALK_Vrednost.ReadOnly = true;
                kKALK_Vrednost.Visible = false;

                Columns.AddRange(new DataGridViewColumn[]
                {
                    kKALK_Naziv,
                    kKALK_VrednostPrikaz,
                    kKALK_ProcenatPrikaz,
                    kKALK_Vrednost
                });

                // Sorting is turned off so rows keep the view's ordinal order.
                this.EpH_DGV_SetAllColumnsResizable(DataGridViewTriState.True);
                this.EpH_DGV_SetAllColumnsSortMode(DataGridViewColumnSortMode.NotSortable);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Applies a tax rate chosen in the combo editor to one lookup row. It refuses with false
        /// while another commit or a load runs, for a null item, an out-of-range row or a
        /// non-lookup row. Otherwise it writes the row, mirrors it into the horizontal row, writes
        /// the rate pair for TBR or TBRN, ends pending edits and recomputes. Any exception restores
        /// both tables from snapshots and returns false.
        /// </summary>
        private bool PrihvatiLookupIzborIzEditora(int rowIndex, EpH_Kalkulacija_Grid_TLP_PoreskeStope cp, bool idiNaSledeciRed)
        {
            if (xLookupCommitUToku)
            {
                return false;
            }

            if (xUcitavanje)
            {
                return false;
            }

            if (cp == null)
            {
                return false;
            }

            if (rowIndex < 0 || rowIndex >= Rows.Count)
            {
                return false;
            }

            DataRowView drv = Rows[rowIndex].DataBoundItem as DataRowView;

            if (drv == null || drv.Row == null)
            {
                return false;
            }

            if (!DaLiJeLookupRed(drv.Row))
            {
                return false;
            }

            // For example, an item with code "20" stores 20, and an item whose code is not a
            // number stores its ID.
            decimal novaVrednost = VrednostIzLookupCp(cp);
            string novaPrikazVrednost = FormatirajKalkLookupPrikaz(cp);
            string skrNazivPromenjenogElementa = UcitajString(drv.Row, "SkrNazivFk_St_43");

            object[] snapshotHorizontalniRed = null;
            object[][] snapshotVertikalnaTabela = null;

            // Set before the snapshots and cleared in finally, so grid and editor events raised by
            // the writes below are ignored for the whole commit.
            xLookupCommitUToku = true;

            try
            {
                // The whole vertical table is saved because the rate pair can change rows other
                // than the chosen one.
                snapshotHorizontalniRed = SnapshotHorizontalniRed();
                snapshotVertikalnaTabela = SnapshotVertikalnaTabela();

                DebugKALKLog("LOOKUP_COMMIT_START",
                    "Red=" + rowIndex.ToString() +
                    "; Skr=" + skrNazivPromenjenogElementa);

                DebugKALKLog("LOOKUP_COMMIT_CP",
                    "ID=" + cp.ID.ToString() +
                    "; Sifra=" + Convert.ToString(cp.Sifra) +
                    "; Naziv=" + Convert.ToString(cp.Naziv) +
                    "; FkSt_1=" + cp.FkSt_1.ToString() +
                    "; DP1=" + Convert.ToString(cp.DodatniPodatak1) +
                    "; DP2=" + Convert.ToString(cp.DodatniPodatak2) +
                    "; DP3=" + Convert.ToString(cp.DodatniPodatak3));

                DebugKALKSnapshot("PRE_LOOKUP_APPLY");

                // 1. Upiši vrednost u promenjeni red.
                drv.Row[KOL_VREDNOST] = novaVrednost;
                drv.Row[KOL_VREDNOST_PRIKAZ] = novaPrikazVrednost;
                drv.Row[KOL_PROCENAT_PRIKAZ] = "";

                // 2. Snimi u horizontalni adapter.
                UpisiPromenjenuVrednostUHorizontalniAdapter(drv, novaVrednost);

                // 3. Poreske stope za TBR/TBRN.
                PrimeniPoreskuStopuZaLookup(skrNazivPromenjenogElementa, cp);

                DebugKALKSnapshot("POSLE_PORESKA_STOPA_APPLY");

                try
                {
                    // Cancelling discards the editor's text, so the values just written to the row
                    // are kept.
                    if (this.IsCurrentCellInEditMode)
                    {
                        CancelEdit();
                    }
                }
                catch
                {
                }

                try
                {
                    drv.EndEdit();
                }
                catch
                {
                }

                try
                {
                    if (xBSVertikalno != null)
                    {
                        xBSVertikalno.EndEdit();
                    }
                }
                catch
                {
                }

                // Writes the value again and calls the helper; this call handles its own failures
                // internally, and returns without work if the row is not enterable.
                PreracunajIzVertikalnogReda(drv, novaVrednost);

                DebugKALKSnapshot("POSLE_HELPER_PRERACUN");

                try
                {
                    if (xBSVertikalno != null)
                    {
                        // A list reset refreshes every row, including rate rows changed above.
                        xBSVertikalno.ResetBindings(false);
                    }

                    this.Refresh();
                }
                catch
                {

                }

                DebugKALK("LookupCommitOK", drv, "Vrednost=" + novaVrednost.ToString(System.Globalization.CultureInfo.CurrentCulture) + "; Prikaz=" + novaPrikazVrednost);
                DebugKALKLog("LOOKUP_COMMIT_OK",
                    "Skr=" + skrNazivPromenjenogElementa +
                    "; Nova=" + novaVrednost.ToString(System.Globalization.CultureInfo.CurrentCulture));

                // True when the choice was confirmed with Tab, which then moves to the next
                // enterable row.
                if (idiNaSledeciRed)
                {
                    PomeriNaSledeciUnosniRed(rowIndex);
                }

                return true;
            }
            catch (Exception ex)
            {
                // The snapshots are null if taking them failed, and the restore methods then do
                // nothing.
                VratiSnapshotHorizontalniRed(snapshotHorizontalniRed);
                VratiSnapshotVertikalnaTabela(snapshotVertikalnaTabela);

                xZadnjaPoruka = ex.Message;
                DebugKALK("LookupCommitGreska", drv, ex.Message);
                DebugKALKLog("LOOKUP_COMMIT_ERROR", ex.Message);

                try
                {
                    PorukaDlg.PrikaziGresku(ex.Message);
                }
                catch
                {

                }

                return false;
            }
            finally
            {
                xLookupCommitUToku = false;
            }
        }

        /// <summary>
        /// Only TBR and TBRN, compared without case, carry tax rates: the item's Poreska_Stopa and
        /// Preracunata_Stopa are written into the paired elements named below. Other lookup
        /// elements change nothing else. A null item throws, so PrihvatiLookupIzborIzEditora rolls
        /// back.
        /// </summary>
        private void PrimeniPoreskuStopuZaLookup(string skrNazivPromenjenogElementa,
                                                                                           EpH_Kalkulacija_Grid_TLP_PoreskeStope cp)
        {
            if (string.IsNullOrEmpty(skrNazivPromenjenogElementa))
            {
                return;
            }

            if (cp == null)
            {
                throw new Exception(BibliotekaKlasa.Class1.EpH_GetTekstPoruke(5544));
            }

            if (string.Compare(skrNazivPromenjenogElementa, "TBRN", true) != 0
                && string.Compare(skrNazivPromenjenogElementa, "TBR", true) != 0)
            {
                DebugKALKLog("PORESKA_STOPA_SKIP", "Skr=" + skrNazivPromenjenogElementa);
                return;
            }

            // TBRN: menjaju se PPORN (poreska stopa) i PRPORN (preracunata stopa).
            if (string.Compare(skrNazivPromenjenogElementa, "TBRN", true) == 0)
            {
                UpisiKalkElementPoSkrNaziv("PPORN", cp.Poreska_Stopa);
                UpisiKalkElementPoSkrNaziv("PRPORN", cp.Preracunata_Stopa);

                DebugKALKLog("PORESKA_STOPA_APPLY",
                    "TBRN -> PPORN=" + cp.Poreska_Stopa.ToString(System.Globalization.CultureInfo.CurrentCulture) +
                    "; PRPORN=" + cp.Preracunata_Stopa.ToString(System.Globalization.CultureInfo.CurrentCulture));

                return;
            }

            // TBR: menjaju se PPOR (poreska stopa) i PRPOR (preracunata stopa).
            if (string.Compare(skrNazivPromenjenogElementa, "TBR", true) == 0)
            {
                UpisiKalkElementPoSkrNaziv("PPOR", cp.Poreska_Stopa);
                UpisiKalkElementPoSkrNaziv("PRPOR", cp.Preracunata_Stopa);

                DebugKALKLog("PORESKA_STOPA_APPLY",
                    "TBR -> PPOR=" + cp.Poreska_Stopa.ToString(System.Globalization.CultureInfo.CurrentCulture) +
                    "; PRPOR=" + cp.Preracunata_Stopa.ToString(System.Globalization.CultureInfo.CurrentCulture));
            }
        }

        /// <summary>
        /// Writes into every vertical row with this short name, unlike DajVrednostPoSkr which stops
        /// at the first, and into the matching horizontal column. If neither exists nothing changes
        /// and only the debug log notes Nadjen=False.
        /// </summary>
        private void UpisiKalkElementPoSkrNaziv(string skrNaziv, decimal vrednost)
        {
            if (string.IsNullOrEmpty(skrNaziv))
            {
                return;
            }

            bool xEpH_NadjenAtrBool = false;

            // Vertikalna ostaje u sinhronizaciji jer prikazuje red.
            if (xDTVertikalno != null)
            {
                for (int i = 0; i < xDTVertikalno.Rows.Count; i++)
                {
                    DataRow row = xDTVertikalno.Rows[i];

                    if (string.Compare(UcitajString(row, "SkrNazivFk_St_43"), skrNaziv, true) == 0)
                    {
                        row[KOL_VREDNOST] = vrednost;
                        // The row's display text is rebuilt at once, so it shows the new rate even
                        // if the following recompute stops early.
                        PripremiPrikazneKoloneZaRed(row);
                        xEpH_NadjenAtrBool = true;
                    
                    }
                }
            }

            // Horizontalna je glavna istina za izračun.
            DataRowView drvHorizontalni = DajHorizontalniDataRowView();
            if (drvHorizontalni != null
                && drvHorizontalni.Row != null
                && drvHorizontalni.Row.Table.Columns.Contains(skrNaziv))
            {
                drvHorizontalni[skrNaziv] = vrednost;
                    xEpH_NadjenAtrBool = true;
            }

            DebugKALKLog("SET_KALK_ELEMENT",
                "Skr=" + skrNaziv +
                "; Vrednost=" + vrednost.ToString(System.Globalization.CultureInfo.CurrentCulture) +
                "; Nadjen=" + xEpH_NadjenAtrBool.ToString());
        }


        /// <summary>
        /// Opens the combo editor for the current cell if it is the value cell of a lookup row and
        /// the list has items. The manual flag lets CellBeginEdit accept this edit and is reset in
        /// finally; the dropdown itself opens later through the editor's BeginInvoke.
        /// </summary>
        private void OtvoriLookupEditorZaTekucuCeliju()
        {
            try
            {
                if (xLookupCommitUToku)
                {
                    return;
                }

                if (CurrentCell == null)
                {
                    return;
                }

                if (kKALK_VrednostPrikaz == null)
                {
                    return;
                }

                if (CurrentCell.ColumnIndex != kKALK_VrednostPrikaz.Index)
                {
                    return;
                }

                if (!DaLiSmeOtvaranjeLookupEditora(CurrentCell.RowIndex))
                {
                    return;
                }

                // BeginEdit does nothing on a read-only cell, so the flag is refreshed from the
                // row first.
                PostaviReadOnlyZaCeliju(CurrentCell.RowIndex, CurrentCell.ColumnIndex);

                xRucnoOtvaranjeLookupEditora = true;
                try
                {
                    BeginEdit(true);
                }
                finally
                {
                    xRucnoOtvaranjeLookupEditora = false;
                }

                EpH_Kalkulacija_Grid_TLP_UnosGrid_ComboEditingControl editor
                    = EditingControl as EpH_Kalkulacija_Grid_TLP_UnosGrid_ComboEditingControl;

                if (editor != null)
                {
                    editor.EpH_OtvoriPadajucuListu();
                }
            }
            catch (Exception ex)
            {
                xRucnoOtvaranjeLookupEditora = false;
                DebugKALKNavigacija("LOOKUP_BEGIN_EDIT_ERROR", ex.Message);
            }
        }

        /// <summary>
        /// The lookup editor may open only for a lookup row while the shared tax-rate list has
        /// items.
        /// </summary>
        private bool DaLiSmeOtvaranjeLookupEditora(int rowIndex)
        {
            if (!DaLiJeGridRedLookup(rowIndex))
            {
                return false;
            }

            if (xPoreskeStopeLookup == null || xPoreskeStopeLookup.Count <= 0)
            {
                DebugKALKLog("LOOKUP_EDITOR_DATASOURCE", "Red=" + rowIndex.ToString() + "; BrojStavki=0");
                DebugKALKLog("LOOKUP_EDITOR_STOP", "Lookup lista poreskih stopa nije napunjena; editor nije otvoren.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Every lookup row uses the same shared list; other rows get null.
        /// </summary>
        private List<EpH_Kalkulacija_Grid_TLP_PoreskeStope> DajLookupListuZaRed(DataRow row)
        {
            if (row == null)
            {
                return null;
            }

            if (DaLiJeLookupRed(row))
            {
                return xPoreskeStopeLookup;
            }

            return null;
        }

        /// <summary>
        /// Vrednost koja se upisuje u kolonu Vrednost za izabranu poresku stopu:
        /// šifra kao broj, a ako šifra nije broj, ID stavke.
        /// </summary>
        private decimal VrednostIzLookupCp(EpH_Kalkulacija_Grid_TLP_PoreskeStope cp)
        {
            if (cp == null)
            {
                return 0m;
            }

            // The code is parsed with the current culture; for example code "20" gives 20, while
            // code "A1" with ID 7 falls through to 7.
            decimal cenovnaVrednost = 0m;
            if (!string.IsNullOrEmpty(cp.Sifra))
            {
                if (decimal.TryParse(cp.Sifra, out cenovnaVrednost))
                {
                    return cenovnaVrednost;
                }
            }

            return Convert.ToDecimal(cp.ID);
        }

        /// <summary>
        /// Linear search for the item whose derived value equals the stored one; with duplicate
        /// codes the first match wins, and null means no item gives that value, for example a
        /// stored 0 when no item has code 0 or ID 0.
        /// </summary>
        private EpH_Kalkulacija_Grid_TLP_PoreskeStope NadjiLookupCpPoVrednosti(DataRow row, decimal vrednost)
        {
            List<EpH_Kalkulacija_Grid_TLP_PoreskeStope> lista = DajLookupListuZaRed(row);

            if (lista == null)
            {
                return null;
            }

            for (int i = 0; i < lista.Count; i++)
            {
                EpH_Kalkulacija_Grid_TLP_PoreskeStope cp = lista[i];

                if (cp == null)
                {
                    continue;
                }

                decimal cenovnaVrednost = VrednostIzLookupCp(cp);

                if (cenovnaVrednost == vrednost)
                {
                    return cp;
                }
            }

            return null;
        }

        /// <summary>
        /// Prikaz poreske stope u obliku "[sifra] naziv", ili samo naziv ako nema šifre.
        /// </summary>
        private string FormatirajKalkLookupPrikaz(EpH_Kalkulacija_Grid_TLP_PoreskeStope cp)
        {
            if (cp == null)
            {
                return "";
            }

            // Both parts are trimmed; for example code " 10 " and name "Rate " give "[10] Rate".
            string sifra = cp.Sifra == null ? "" : cp.Sifra.Trim();
            string naziv = cp.Naziv == null ? "" : cp.Naziv.Trim();

            if (sifra != "")
            {
                return "[" + sifra + "] " + naziv;
            }

            return naziv;
        }

        /// <summary>
        /// Never returns null: a null table gives an empty list. Rows are mapped by the
        /// PoreskeStope constructor, and a row is dropped only when its ID is not positive and both
        /// code and name are empty.
        /// </summary>
        private List<EpH_Kalkulacija_Grid_TLP_PoreskeStope> NapuniComboListuPoreskeStope(DataTable dt)
        {
            List<EpH_Kalkulacija_Grid_TLP_PoreskeStope> lista = new List<EpH_Kalkulacija_Grid_TLP_PoreskeStope>();

            if (dt == null)
            {
                return lista;
            }

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];

                if (row == null)
                {
                    continue;
                }

                EpH_Kalkulacija_Grid_TLP_PoreskeStope cp = new EpH_Kalkulacija_Grid_TLP_PoreskeStope(row);

                if (cp.ID <= 0
                    && string.IsNullOrEmpty(cp.Sifra)
                    && string.IsNullOrEmpty(cp.Naziv))
                {
                    continue;
                }

                lista.Add(cp);
            }

            return lista;
        }

        /// <summary>
        /// Moves to the next enterable value cell below, wrapping to the top. With six rows and
        /// current row 4, row 5 is searched first, then rows 0 to 4, so the current row itself is
        /// found last when nothing else is enterable. Editing starts later through BeginInvoke.
        /// </summary>
        private void PomeriNaSledeciUnosniRed(int trenutniRed)
        {
            try
            {
                if (kKALK_VrednostPrikaz == null)
                {
                    return;
                }

                DataGridViewCell sledecaCelija = EpH_DGV_NadjiSledecuEditabilnuCelijuVerticalRows(this,
                                                                                                                                                                                       trenutniRed + 1,
                                                                                                                                                                                       Rows.Count - 1,
                                                                                                                                                                                       kKALK_VrednostPrikaz.Index);

                if (sledecaCelija == null)
                {
                    sledecaCelija = EpH_DGV_NadjiSledecuEditabilnuCelijuVerticalRows(this,
                                                                                                                                                   0,
                                                                                                                                                   trenutniRed,
                                                                                                                                                   kKALK_VrednostPrikaz.Index);
                }

                if (sledecaCelija != null)
                {
                    PostaviCurrentCellPosleEventualnogEndEdit(this,
                                                                                                    sledecaCelija.RowIndex,
                                                                                                    kKALK_VrednostPrikaz.Index);

                    BeginEditNaTekucojCelijiAsync();
                }
            }
            catch
            {

            }
        }




        /// <summary>
        /// Throws with the first missing required column name put into the message at "#". Then it
        /// adds missing display columns to the caller's own table. Other columns read elsewhere
        /// (DaliMozeNegativno, Da_Li_Obavezno_Polje, OpsegOd, OpsegDo, Duzina_Decimala) are
        /// optional, because their readers fall back to defaults.
        /// </summary>
        private void ProveriStrukturu(DataTable dt)
        {
            string[] potrebneKolone = new string[]
            {
                "Id",
                "Redni_Broj_KalEle",
                KOL_NAZIV,
                "Da_Li_Se_Prikazuje",
                "Da_Li_Se_unosi",
                "SkrNazivFk_St_43",
                KOL_VREDNOST,
                "Formula",
                "Zaokruzenje_Na"
            };

            for (int i = 0; i < potrebneKolone.Length; i++)
            {
                if (!dt.Columns.Contains(potrebneKolone[i]))
                {
                    throw new Exception(Class1.EpH_GetTekstPoruke(8772).EpH_ToStringReplaceChar("#", potrebneKolone[i].ToString()));
                }
            }

            // Without a PROCENAT column in the source the added one is empty, so no row is a
            // lookup row and none shows a percent mark.
            if (!dt.Columns.Contains("PROCENAT"))
            {
                dt.Columns.Add("PROCENAT", typeof(string));
            }

            if (!dt.Columns.Contains(KOL_VREDNOST_PRIKAZ))
            {
                dt.Columns.Add(KOL_VREDNOST_PRIKAZ, typeof(string));
            }

            if (!dt.Columns.Contains(KOL_PROCENAT_PRIKAZ))
            {
                dt.Columns.Add(KOL_PROCENAT_PRIKAZ, typeof(string));
            }
        }

        /// <summary>
        /// Rebuilds display text for every table row, hidden ones included.
        /// </summary>
        private void PripremiPrikazneKoloneSve()
        {
            if (xDTVertikalno == null)
            {
                return;
            }

            for (int i = 0; i < xDTVertikalno.Rows.Count; i++)
            {
                PripremiPrikazneKoloneZaRed(xDTVertikalno.Rows[i]);
            }
        }

        /// <summary>
        /// Lookup rows show the matching item text; other rows show Vrednost formatted with the
        /// row's decimals and an optional "%" marker.
        /// </summary>
        private void PripremiPrikazneKoloneZaRed(DataRow row)
        {
            if (row == null || row.Table == null)
            {
                return;
            }

            if (DaLiJeLookupRed(row))
            {
                // Example: a stored 25.6 with no matching item shows "26", since format "0" rounds
                // to a whole number.
                decimal vrednost = UcitajDecimal(row, KOL_VREDNOST, 0m);

                EpH_Kalkulacija_Grid_TLP_PoreskeStope cp = NadjiLookupCpPoVrednosti(row, vrednost);

                if (cp != null)
                {
                    row[KOL_VREDNOST_PRIKAZ] = FormatirajKalkLookupPrikaz(cp);
                }
                else
                {
                    // fallback - prikaži šifru/cenovnu vrednost
                    row[KOL_VREDNOST_PRIKAZ] = vrednost.ToString("0", System.Globalization.CultureInfo.CurrentCulture);
                }

                // procenat kolona je u lookup redu prazna
                row[KOL_PROCENAT_PRIKAZ] = "";

                return;
            }
            else
            {
                decimal xEpH_Vrednost = UcitajDecimal(row, KOL_VREDNOST, 0m);
                int xEpH_BrojDecimala = DajBrojDecimalaZaRed(row);

                // "N" adds group separators from the current culture; for example 1234.5 with 2
                // decimals shows 1,234.50 under en-US.
                row[KOL_VREDNOST_PRIKAZ] = xEpH_Vrednost.ToString("N" + xEpH_BrojDecimala.ToString(), System.Globalization.CultureInfo.CurrentCulture);

                if (string.Compare(UcitajString(row, "PROCENAT"), "%", true) == 0)
                {
                    row[KOL_PROCENAT_PRIKAZ] = "%";
                }
                else
                {
                    row[KOL_PROCENAT_PRIKAZ] = "";
                }
            }
        }

        /// <summary>
        /// Builds the one-row horizontal table: the oznaci bool plus one decimal column per
        /// distinct non-empty short name over all vertical rows, hidden ones included. The row
        /// takes each element's Vrednost, and an element without a value gives 0 unless an earlier
        /// row with the same short name already set it.
        /// </summary>
        private void KreirajHorizontalniAdapter()
        {
            xDTHorizontalno = new DataTable("KalkulacijaHorizontalno");

            if (!xDTHorizontalno.Columns.Contains(KOL_OZNACI))
            {
                xDTHorizontalno.Columns.Add(KOL_OZNACI, typeof(bool));
            }

            foreach (var voDataRow in xDTVertikalno.Rows)
            {
                DataRow row = (DataRow)voDataRow;
                string xEpH_SkrNaziv = UcitajString(row, "SkrNazivFk_St_43");

                if (xEpH_SkrNaziv == "")
                {
                    continue;
                }

                // Duplicate short names share one column.
                if (!xDTHorizontalno.Columns.Contains(xEpH_SkrNaziv))
                {
                    xDTHorizontalno.Columns.Add(xEpH_SkrNaziv, typeof(decimal));
                }
            }

            DataRow rowHorizontalni = xDTHorizontalno.NewRow();
            rowHorizontalni[KOL_OZNACI] = false;

            foreach (var voDataRow in xDTVertikalno.Rows)
            {
                DataRow row = (DataRow)voDataRow;
                string xEpH_SkrNaziv = UcitajString(row, "SkrNazivFk_St_43");

                if (xEpH_SkrNaziv == "")
                {
                    continue;
                }

                if (xDTHorizontalno.Columns.Contains(xEpH_SkrNaziv))
                {
                    // Example: rows A=5, A empty, B empty give A=5 and B=0; rows A=5, A=7 give
                    // A=7, the later value. A value that cannot be converted gives 0.
                    if (DaLiImaVrednost(row, KOL_VREDNOST))
                    {
                        rowHorizontalni[xEpH_SkrNaziv] = UcitajDecimal(row, KOL_VREDNOST, 0m);
                    }
                    else if (rowHorizontalni[xEpH_SkrNaziv] == DBNull.Value)
                    {
                        rowHorizontalni[xEpH_SkrNaziv] = 0m;
                    }
                }
            }

            xDTHorizontalno.Rows.Add(rowHorizontalni);

            xBSHorizontalno = new BindingSource();
            xBSHorizontalno.DataSource = xDTHorizontalno;
        }

        /// <summary>
        /// Needs both the horizontal binding source and the vertical table and throws otherwise,
        /// which the load's catch reports. The stored cenovnik, artikal, date and MP/VP permission
        /// from the configuration are handed to the helper here.
        /// </summary>
        private void InicijalizujHelper()
        {
            if (xBSHorizontalno == null)
            {
                throw new Exception(Class1.EpH_GetTekstPoruke(8773));
            }

            if (xDTVertikalno == null)
            {
                throw new Exception(Class1.EpH_GetTekstPoruke(8773));
            }

            xHelper = new EpH_Kalkulacija_Grid_TLP_MasovnaKorekcijaCena(xBSHorizontalno, KOL_OZNACI, xDTVertikalno);
            xHelper.NapuniPoslednjuZakljucanu(xHelperFkCenovnik, xHelperFkArtikal, xHelperDatum);
            xHelper.XDozvoliPromenuMpVp = xHelperDozvoliPromenuMpVp;
        }

        /// <summary>
        /// The horizontal table only ever has one row, so item 0 is used; null when the source is
        /// missing or empty, or on any exception.
        /// </summary>
        private DataRowView DajHorizontalniDataRowView()
        {
            try
            {
                if (xBSHorizontalno != null && xBSHorizontalno.Count > 0)
                {
                    return xBSHorizontalno[0] as DataRowView;
                }
            }
            catch
            {

            }

            return null;
        }

        /// <summary>
        /// Writes only the column named by the vertical row's short name; a row without one, or a
        /// short name with no column, is skipped silently.
        /// </summary>
        private void UpisiPromenjenuVrednostUHorizontalniAdapter(DataRowView drvVertikalni, decimal novaVrednost)
        {
            DataRowView drvHorizontalni = DajHorizontalniDataRowView();

            if (drvVertikalni == null || drvVertikalni.Row == null
                || drvHorizontalni == null || drvHorizontalni.Row == null)
            {
                return;
            }

            string xEpH_SkrNaziv = UcitajString(drvVertikalni.Row, "SkrNazivFk_St_43");

            if (xEpH_SkrNaziv != "" && drvHorizontalni.Row.Table.Columns.Contains(xEpH_SkrNaziv))
            {
                drvHorizontalni[xEpH_SkrNaziv] = novaVrednost;
            }
        }

        /// <summary>
        /// Copies each horizontal column into every vertical row with that short name, DBNull
        /// staying DBNull, then rebuilds all display text. This is how helper results become
        /// visible in the grid.
        /// </summary>
        private void PreslikajHorizontalnoUVertikalno()
        {
            if (xDTVertikalno == null || xDTHorizontalno == null || xDTHorizontalno.Rows.Count == 0)
            {
                return;
            }

            DataRow rowHorizontalni = xDTHorizontalno.Rows[0];

            foreach (var voDataRow in xDTVertikalno.Rows)
            {
                DataRow row = (DataRow)voDataRow;
                string xEpH_SkrNaziv = UcitajString(row, "SkrNazivFk_St_43");

                if (xEpH_SkrNaziv == "")
                {
                    continue;
                }

                if (xDTHorizontalno.Columns.Contains(xEpH_SkrNaziv))
                {
                    row[KOL_VREDNOST] = rowHorizontalni[xEpH_SkrNaziv];
                }
            }

            PripremiPrikazneKoloneSve();
        }

        /// <summary>
        /// Recomputes after one enterable element changed to novaVrednost. It skips work during
        /// another recompute or a load and without a helper, and stops with a message for Id 0 or a
        /// missing horizontal row. Snapshots of the horizontal row and the edited vertical row are
        /// taken first; any failed result restores both and reports the message.
        /// </summary>
        private void PreracunajIzVertikalnogReda(DataRowView drvVertikalni, decimal novaVrednost)
        {
            if (xUCellEndEditKalkulaciji) return;
            if (xUcitavanje) return;
            if (xHelper == null) return;

            if (drvVertikalni == null || drvVertikalni.Row == null)
            {
                return;
            }

            if (!DaLiJeRedUnosni(drvVertikalni.Row))
            {
                return;
            }

            int xEpH_Id = UcitajInt(drvVertikalni.Row, "Id", 0);

            if (xEpH_Id == 0)
            {
                xZadnjaPoruka = Class1.EpH_GetTekstPoruke(4331);
                DebugKALK("Preracun", drvVertikalni, xZadnjaPoruka);
                DebugKALKLog("PRERACUN_STOP", xZadnjaPoruka);
                return;
            }

            DataRowView drvHorizontalni = DajHorizontalniDataRowView();
            if (drvHorizontalni == null || drvHorizontalni.Row == null)
            {
                xZadnjaPoruka = Class1.EpH_GetTekstPoruke(8748);
                DebugKALK("Preracun", drvVertikalni, xZadnjaPoruka);
                DebugKALKLog("PRERACUN_STOP", xZadnjaPoruka);
                return;
            }

            string xEpH_SkrNaziv = UcitajString(drvVertikalni.Row, "SkrNazivFk_St_43");
            object[] snapshotHorizontalni = null;
            object[] snapshotVertikalniRed = null;

            try
            {
                // The saved arrays are independent of the rows, so the writes below do not change
                // them and they can be assigned back through ItemArray.
                snapshotHorizontalni = (object[])drvHorizontalni.Row.ItemArray.Clone();
                snapshotVertikalniRed = (object[])drvVertikalni.Row.ItemArray.Clone();
            }
            catch
            {

            }

            // From here on, CellEndEdit and nested calls of this method return at once.
            xUCellEndEditKalkulaciji = true;

            try
            {
                // Both copies get the new value before the helper runs, since the helper works on
                // the horizontal row.
                drvVertikalni.Row[KOL_VREDNOST] = novaVrednost;
                UpisiPromenjenuVrednostUHorizontalniAdapter(drvVertikalni, novaVrednost);

                DebugKALKSnapshot("PRERACUN_PRE_HELPER");
                DebugKALKLog("PRERACUN_HELPER_CALL", "Id=" + xEpH_Id.ToString()
                                                                                                            + "; Skr=" + xEpH_SkrNaziv
                                                                                                            + "; Nova=" + novaVrednost.ToString(System.Globalization.CultureInfo.CurrentCulture));

                EpH_Kalkulacija_Grid_TLP_Rezultat xEpH_Rezultat = null;

                // Rabat elements go through the helper call that can keep the MPC fixed; all
                // others use the plain recompute.
                if (DaLiJeRabatElement(xEpH_SkrNaziv))
                {
                    int xIdMpc = xHelper.DajIdPoSkrNazivu("mpc");

                    // Keeping MPC needs an MPC element; without one both rows are restored and the
                    // edit is refused with a message.
                    if (xEpH_ZadrziMpcPriRabatu && xIdMpc == 0)
                    {
                        if (snapshotHorizontalni != null)
                        {
                            try
                            {
                                drvHorizontalni.Row.ItemArray = snapshotHorizontalni;
                            }
                            catch
                            {

                            }
                        }

                        if (snapshotVertikalniRed != null)
                        {
                            try
                            {
                                drvVertikalni.Row.ItemArray = snapshotVertikalniRed;
                            }
                            catch
                            {

                            }
                        }

                        xZadnjaPoruka = Class1.EpH_GetTekstPoruke(8774).EpH_ToStringReplaceChar("#", "MPC");

                        DebugKALK("PreracunGreska", drvVertikalni, xZadnjaPoruka);
                        DebugKALKLog("PRERACUN_HELPER_ERROR", xZadnjaPoruka);

                        try
                        {
                            PorukaDlg.PrikaziGresku(xZadnjaPoruka);
                        }
                        catch
                        {

                        }

                        return;
                    }

                    xEpH_Rezultat = xHelper.PreracunajGridRedUzOpcijuZadrziMpc(drvHorizontalni,
                                                                                                                                            xEpH_Id,
                                                                                                                                            novaVrednost,
                                                                                                                                            xIdMpc,
                                                                                                                                            xEpH_ZadrziMpcPriRabatu);
                }
                else
                {
                    xEpH_Rezultat = xHelper.PreracunajGridRed(drvHorizontalni, xEpH_Id, novaVrednost);

                    // Rounding runs only after a successful recompute, with the option on and the
                    // element prucmp in any case. Its result replaces the recompute result, so a
                    // failed rounding rolls back the whole edit.
                    if (xEpH_Rezultat != null
                        && xEpH_Rezultat.Ok
                        && xEpH_ZaokruziMpcNaDinar
                        && string.Compare(xEpH_SkrNaziv, "prucmp", true) == 0)
                    {
                        int xIdMpc = xHelper.DajIdPoSkrNazivu("mpc");

                        if (xIdMpc == 0)
                        {
                            if (snapshotHorizontalni != null)
                            {
                                try
                                {
                                    drvHorizontalni.Row.ItemArray = snapshotHorizontalni;
                                }
                                catch
                                {

                                }
                            }

                            if (snapshotVertikalniRed != null)
                            {
                                try
                                {
                                    drvVertikalni.Row.ItemArray = snapshotVertikalniRed;
                                }
                                catch
                                {

                                }
                            }

                            xZadnjaPoruka = Class1.EpH_GetTekstPoruke(8774).EpH_ToStringReplaceChar("#", "MPC");

                            DebugKALK("PreracunGreska", drvVertikalni, xZadnjaPoruka);
                            DebugKALKLog("PRERACUN_HELPER_ERROR", xZadnjaPoruka);

                            try
                            {
                                PorukaDlg.PrikaziGresku(xZadnjaPoruka);
                            }
                            catch
                            {

                            }

                            return;
                        }

                        xEpH_Rezultat = xHelper.ZaokruziMpcNaJedanDinarGridRed(drvHorizontalni, xIdMpc);
                    }
                }

                // A null result is treated as failure with a generic message.
                if (xEpH_Rezultat == null || !xEpH_Rezultat.Ok)
                {
                    if (snapshotHorizontalni != null)
                    {
                        try
                        {
                            drvHorizontalni.Row.ItemArray = snapshotHorizontalni;
                        }
                        catch
                        {

                        }
                    }

                    if (snapshotVertikalniRed != null)
                    {
                        try
                        {
                            drvVertikalni.Row.ItemArray = snapshotVertikalniRed;
                        }
                        catch
                        {

                        }
                    }

                    xZadnjaPoruka = xEpH_Rezultat != null ? xEpH_Rezultat.Poruka : Class1.EpH_GetTekstPoruke(8750);
                    DebugKALK("PreracunGreska", drvVertikalni, xZadnjaPoruka);
                    DebugKALKLog("PRERACUN_HELPER_ERROR", xZadnjaPoruka);
                    try
                    {
                        PorukaDlg.PrikaziGresku(xZadnjaPoruka);
                    }
                    catch
                    {

                    }
                    return;
                }

                DebugKALKLog("PRERACUN_HELPER_RESULT", "OK");
                DebugKALKSnapshot("PRERACUN_POSLE_HELPER_PRE_PRESLIKAVANJE");
                // Only success copies helper results back into the vertical rows; the failure
                // paths above restore snapshots instead.
                PreslikajHorizontalnoUVertikalno();
                DebugKALKSnapshot("PRERACUN_POSLE_PRESLIKAVANJA");

                xZadnjaPoruka = "";
                DebugKALK("PreracunOK", drvVertikalni, "Id=" + xEpH_Id.ToString() + "; Skr=" + xEpH_SkrNaziv + "; Nova=" + novaVrednost.ToString(System.Globalization.CultureInfo.CurrentCulture));

                try
                {
                    // No ResetBindings here: this runs inside the grid's end of edit, and Mono's
                    // grid rebuilds all its rows on a list reset, also while it moves the current
                    // cell, and then moves into a row it dropped. The rows follow the view's own
                    // change notices.
                    this.Refresh();
                }
                catch
                {

                }
            }
            catch (Exception ex)
            {
                xZadnjaPoruka = ex.Message;
                DebugKALK("PreracunException", drvVertikalni, ex.Message);
                DebugKALKLog("PRERACUN_EXCEPTION", ex.Message);
                try
                {
                    PorukaDlg.PrikaziGresku(ex.Message);
                }
                catch
                {

                }
            }
            finally
            {
                // Cleared in finally so later edits can recompute even after an exception.
                xUCellEndEditKalkulaciji = false;
            }
        }

        /// <summary>
        /// Rucno zaokruzuje MPC na jedan dinar i pusta kontra-racun.
        /// Ne zavisi od svojstva EpH_ZaokruziMpcNaDinar.
        /// </summary>
        public bool EpH_ZaokruziMpcNaDinarSada()
        {
            // Rounding on request needs a loaded calculation, a horizontal row and an MPC element;
            // each missing piece returns false with a message.
            if (xHelper == null)
            {
                xZadnjaPoruka = Class1.EpH_GetTekstPoruke(6429);
                try
                {
                    PorukaDlg.PrikaziGresku(xZadnjaPoruka);
                }
                catch
                {

                }
                return false;
            }

            DataRowView drvHorizontalni = DajHorizontalniDataRowView();
            if (drvHorizontalni == null || drvHorizontalni.Row == null)
            {
                xZadnjaPoruka = Class1.EpH_GetTekstPoruke(8748);
                try
                {
                    PorukaDlg.PrikaziGresku(xZadnjaPoruka);
                }
                catch
                {

                }
                return false;
            }

            int xIdMpc = xHelper.DajIdPoSkrNazivu("mpc");

            if (xIdMpc == 0)
            {
                xZadnjaPoruka = Class1.EpH_GetTekstPoruke(8774).EpH_ToStringReplaceChar("#", "MPC");
                try
                {
                    PorukaDlg.PrikaziGresku(xZadnjaPoruka);
                }
                catch
                {

                }
                return false;
            }

            // Only the horizontal row is saved, because the vertical rows are rewritten from it
            // only after a successful rounding.
            object[] snapshotHorizontalni = null;

            try
            {
                snapshotHorizontalni = (object[])drvHorizontalni.Row.ItemArray.Clone();
            }
            catch
            {

            }

            // Keeps grid end-of-edit events from starting a recompute while the helper writes the
            // row.
            xUCellEndEditKalkulaciji = true;

            try
            {
                EpH_Kalkulacija_Grid_TLP_Rezultat xEpH_Rezultat = xHelper.ZaokruziMpcNaJedanDinarGridRed(drvHorizontalni, xIdMpc);

                if (xEpH_Rezultat == null || !xEpH_Rezultat.Ok)
                {
                    if (snapshotHorizontalni != null)
                    {
                        try
                        {
                            drvHorizontalni.Row.ItemArray = snapshotHorizontalni;
                        }
                        catch
                        {

                        }
                    }

                    xZadnjaPoruka = xEpH_Rezultat != null ? xEpH_Rezultat.Poruka : Class1.EpH_GetTekstPoruke(8750);
                    DebugKALKLog("ZAOKRUZI_NA_ZAHTEV_ERROR", xZadnjaPoruka);
                    try
                    {
                        PorukaDlg.PrikaziGresku(xZadnjaPoruka);
                    }
                    catch
                    {

                    }
                    return false;
                }

                PreslikajHorizontalnoUVertikalno();
                xZadnjaPoruka = "";

                try
                {
                    if (xBSVertikalno != null)
                    {
                        // Here the bindings are reset, so every row shows the rounded values.
                        xBSVertikalno.ResetBindings(false);
                    }

                    this.Refresh();
                }
                catch
                {

                }

                return true;
            }
            catch (Exception ex)
            {
                if (snapshotHorizontalni != null)
                {
                    try
                    {
                        drvHorizontalni.Row.ItemArray = snapshotHorizontalni;
                    }
                    catch
                    {

                    }
                }

                xZadnjaPoruka = ex.Message;
                DebugKALKLog("ZAOKRUZI_NA_ZAHTEV_EXCEPTION", ex.Message);
                try
                {
                    PorukaDlg.PrikaziGresku(ex.Message);
                }
                catch
                {

                }
                return false;
            }
            finally
            {
                xUCellEndEditKalkulaciji = false;
            }
        }


        /// <summary>
        /// Grid-level key hook. During a lookup commit every key is swallowed. On the value cell of
        /// a lookup row, Space or Right opens the combo editor. Otherwise the key goes to the
        /// navigation method, whose SuppressKeyPress result is passed back.
        /// </summary>
        private void DGV_KALK_EpProcessCmdKey(object sender, EpDatagridViewCmdKeyEventArgs e)
        {
            if (xLookupCommitUToku)
            {
                e.SuppressKeyDown = true;
                return;
            }

            // U lookup koloni Space i strelica desno otvaraju lookup editor.
            if (CurrentCell != null
                && kKALK_VrednostPrikaz != null
                && CurrentCell.ColumnIndex == kKALK_VrednostPrikaz.Index
                && DaLiJeGridRedLookup(CurrentCell.RowIndex))
            {
                // Masking with KeyCode drops modifiers, so Shift+Space opens the editor too.
                Keys xEpH_KeyCodeLookup = e.KeyData & Keys.KeyCode;

                if (xEpH_KeyCodeLookup == Keys.Space || xEpH_KeyCodeLookup == Keys.Right)
                {
                    OtvoriLookupEditorZaTekucuCeliju();
                    e.SuppressKeyDown = true;
                    return;
                }
            }

            KeyEventArgs xEpH_KeyNav = new KeyEventArgs(e.KeyData);

            EpH_DGV_EnterTabNavigationVerticalRows(this,
                                                                                         xEpH_KeyNav,
                                                                                         kKALK_VrednostPrikaz != null ? kKALK_VrednostPrikaz.Index : -1,
                                                                                         Validacija);

            e.SuppressKeyDown = xEpH_KeyNav.SuppressKeyPress;
        }

        /// <summary>
        /// Handles only plain Enter and Tab, since KeyData is compared whole; Shift+Tab or
        /// Ctrl+Enter fall through to default handling. Designer-time calls are ignored. On an
        /// enterable value cell the validator runs first, and a failure keeps the key suppressed
        /// and the cell current.
        /// </summary>
        private void EpH_DGV_EnterTabNavigationVerticalRows(DataGridView dgv,
                                                                                                        KeyEventArgs e,
                                                                                                        int editabilnaKolonaIndex,
                                                                                                        Func<DataGridView, DataGridViewCell, bool> validacija)
        {
            if (dgv == null) return;
            if (!(System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Runtime)) return;

            if (e.KeyData != Keys.Return
                && e.KeyData != Keys.Return
                && e.KeyData != Keys.Tab)
            {
                return;
            }

            if (dgv.CurrentRow == null) return;
            if (dgv.CurrentCell == null) return;
            if (editabilnaKolonaIndex < 0) return;
            if (!(editabilnaKolonaIndex < dgv.Columns.Count)) return;

            DebugKALKNavigacija("START",
                "Red=" + dgv.CurrentCell.RowIndex.ToString()
                + "; Kolona=" + dgv.CurrentCell.ColumnIndex.ToString()
                + "; TargetKolona=" + editabilnaKolonaIndex.ToString()
                + "; CurrentReadOnly=" + dgv.CurrentCell.ReadOnly.ToString()
                + "; CurrentUnosni=" + DaLiJeGridRedUnosni(dgv.CurrentCell.RowIndex).ToString());

            // Validation runs only when leaving an enterable value cell; from any other cell the
            // key just moves to the next enterable row.
            if (dgv.CurrentCell.ColumnIndex == editabilnaKolonaIndex
                && DaLiJeGridRedUnosni(dgv.CurrentCell.RowIndex))
            {
                PostaviReadOnlyZaCeliju(dgv.CurrentCell.RowIndex, editabilnaKolonaIndex);

                if (validacija != null)
                {
                    if (!validacija(dgv, dgv.CurrentCell))
                    {
                        dgv.CurrentCell.Tag = true;
                        e.SuppressKeyPress = true;
                        DebugKALKNavigacija("STOP", "Validacija nije prošla.");
                        return;
                    }
                }
            }

            if (e.SuppressKeyPress) return;

            int currentRow = dgv.CurrentCell.RowIndex;
            DataGridViewCell sledecaCelija = null;

            sledecaCelija = EpH_DGV_NadjiSledecuEditabilnuCelijuVerticalRows(dgv,
                                                                                                                            currentRow + 1,
                                                                                                                            dgv.Rows.Count - 1,
                                                                                                                            editabilnaKolonaIndex);

            if (sledecaCelija == null)
            {
                sledecaCelija = EpH_DGV_NadjiSledecuEditabilnuCelijuVerticalRows(dgv,
                                                                                                                             0,
                                                                                                                             currentRow,
                                                                                                                             editabilnaKolonaIndex);
            }

            if (sledecaCelija != null)
            {
                int xEpH_SledeciRed = sledecaCelija.RowIndex;

                try
                {
                    // Suppressed before moving and set back to false if moving throws, so the grid
                    // then handles the key itself.
                    e.SuppressKeyPress = true;

                    PostaviCurrentCellPosleEventualnogEndEdit(dgv, xEpH_SledeciRed, editabilnaKolonaIndex);

                    DebugKALKNavigacija("SET",
                        "Red=" + (dgv.CurrentCell != null ? dgv.CurrentCell.RowIndex.ToString() : "NULL")
                        + "; Kolona=" + (dgv.CurrentCell != null ? dgv.CurrentCell.ColumnIndex.ToString() : "NULL")
                        + "; ReadOnly=" + (dgv.CurrentCell != null ? dgv.CurrentCell.ReadOnly.ToString() : "NULL")
                        + "; Unosni=" + (dgv.CurrentCell != null ? DaLiJeGridRedUnosni(dgv.CurrentCell.RowIndex).ToString() : "NULL"));

                    BeginEditNaTekucojCelijiAsync();
                }
                catch (Exception ex)
                {
                    e.SuppressKeyPress = false;
                    DebugKALKNavigacija("SET_ERROR", ex.Message);
                }
            }
            else
            {
                // When nothing enterable is found the key stays unsuppressed.
                DebugKALKNavigacija("STOP", "Nije pronađena sledeća unosna ćelija.");
            }
        }


        /// <summary>
        /// Makes the given value cell current if its row is visible and enterable. Assigning
        /// CurrentCell ends any edit in progress, which raises CellEndEdit and may run a recompute
        /// and a refresh; the checks are repeated afterwards and the cell is assigned again if the
        /// grid did not end up on the target.
        /// </summary>
        private void PostaviCurrentCellPosleEventualnogEndEdit(DataGridView dgv,
                                                                                                     int rowIndex,
                                                                                                     int columnIndex)
        {
            if (dgv == null) return;
            if (rowIndex < 0 || rowIndex >= dgv.Rows.Count) return;
            if (columnIndex < 0 || columnIndex >= dgv.Columns.Count) return;
            if (!dgv.Rows[rowIndex].Visible) return;
            if (!DaLiJeGridRedUnosni(rowIndex)) return;

            PostaviReadOnlyZaCeliju(rowIndex, columnIndex);

            dgv.CurrentCell = dgv.Rows[rowIndex].Cells[columnIndex];

            if (rowIndex >= 0 && rowIndex < dgv.Rows.Count
                && columnIndex >= 0 && columnIndex < dgv.Columns.Count
                && dgv.Rows[rowIndex].Visible
                && DaLiJeGridRedUnosni(rowIndex))
            {
                PostaviReadOnlyZaCeliju(rowIndex, columnIndex);

                if (dgv.CurrentCell == null
                    || dgv.CurrentCell.RowIndex != rowIndex
                    || dgv.CurrentCell.ColumnIndex != columnIndex)
                {
                    dgv.CurrentCell = dgv.Rows[rowIndex].Cells[columnIndex];
                }
            }
        }

        /// <summary>
        /// Returns the value cell of the first visible enterable row in the range, or null. Bounds
        /// are clamped, for example redOd -2 becomes 0 and a redDo past the end becomes the last
        /// row; an empty range after clamping gives null, and a hidden value column makes every row
        /// fail.
        /// </summary>
        private DataGridViewCell EpH_DGV_NadjiSledecuEditabilnuCelijuVerticalRows(DataGridView dgv,
                                                                                                                                                     int redOd,
                                                                                                                                                     int redDo,
                                                                                                                                                     int editabilnaKolonaIndex)
        {
            if (dgv == null) return null;
            if (dgv.Rows.Count == 0) return null;
            if (editabilnaKolonaIndex < 0) return null;
            if (!(editabilnaKolonaIndex < dgv.Columns.Count)) return null;

            if (redOd < 0) redOd = 0;
            if (redDo > dgv.Rows.Count - 1) redDo = dgv.Rows.Count - 1;
            if (redOd > redDo) return null;

            for (int i = redOd; i <= redDo; i++)
            {
                if (!dgv.Rows[i].Visible)
                {
                    DebugKALKNavigacija("CHECK", "Red=" + i.ToString() + "; Visible=false");
                    continue;
                }

                if (!dgv.Columns[editabilnaKolonaIndex].Visible)
                {
                    DebugKALKNavigacija("CHECK", "Kolona VrednostPrikaz nije vidljiva.");
                    continue;
                }

                if (!DaLiJeGridRedUnosni(i))
                {
                    DebugKALKNavigacija("CHECK", "Red=" + i.ToString() + "; Unosni=false");
                    continue;
                }

                // Read-only is refreshed for the found cell, so callers can begin editing it.
                PostaviReadOnlyZaCeliju(i, editabilnaKolonaIndex);

                DebugKALKNavigacija("FOUND",
                    "Red=" + i.ToString()
                    + "; Kolona=" + editabilnaKolonaIndex.ToString()
                    + "; ReadOnly=" + dgv.Rows[i].Cells[editabilnaKolonaIndex].ReadOnly.ToString());

                return dgv.Rows[i].Cells[editabilnaKolonaIndex];
            }

            return null;
        }


        /// <summary>
        /// Queues BeginEditNaTekucojCeliji with BeginInvoke so editing starts after the current key
        /// or cell-enter processing has finished. Skipped while disposing; BeginInvoke without a
        /// window handle throws, which is logged and ignored.
        /// </summary>
        private void BeginEditNaTekucojCelijiAsync()
        {
            MethodInvoker xEpH_Begin = null;

            try
            {
                if (this.IsDisposed || this.Disposing)
                {
                    return;
                }

                if (xEpH_Begin == null) xEpH_Begin = () =>
                {
                    BeginEditNaTekucojCeliji();
                };

                this.BeginInvoke(xEpH_Begin);
            }
            catch (Exception ex)
            {
                DebugKALKNavigacija("BEGIN_EDIT_ASYNC_ERROR", ex.Message);
            }
        }

        /// <summary>
        /// Rechecks everything when the queued call runs, because the current cell, a commit or the
        /// data may have changed since it was queued. Lookup rows and read-only cells never start
        /// editing here.
        /// </summary>
        private void BeginEditNaTekucojCeliji()
        {
            try
            {
                if (xLookupCommitUToku)
                {
                    return;
                }

                if (CurrentCell == null)
                {
                    return;
                }

                if (kKALK_VrednostPrikaz == null)
                {
                    return;
                }

                if (CurrentCell.ColumnIndex != kKALK_VrednostPrikaz.Index)
                {
                    return;
                }

                if (!DaLiJeGridRedUnosni(CurrentCell.RowIndex))
                {
                    return;
                }

                PostaviReadOnlyZaCeliju(CurrentCell.RowIndex, CurrentCell.ColumnIndex);

                if (CurrentCell.ReadOnly)
                {
                    DebugKALKNavigacija("BEGIN_EDIT_STOP", "CurrentCell je ReadOnly. Red=" + CurrentCell.RowIndex.ToString());
                    return;
                }

                // Lookup ćelija se ne otvara automatski; editor se otvara
                // klikom na dugme, tasterom Space ili strelicom desno (vidi OtvoriLookupEditorZaTekucuCeliju).
                if (DaLiJeGridRedLookup(CurrentCell.RowIndex))
                {
                    return;
                }

                BeginEdit(true);

                DebugKALKNavigacija("BEGIN_EDIT",
                    "Red=" + CurrentCell.RowIndex.ToString()
                    + "; Kolona=" + CurrentCell.ColumnIndex.ToString()
                    + "; IsEdit=" + IsCurrentCellInEditMode.ToString());
            }
            catch (Exception ex)
            {
                DebugKALKNavigacija("BEGIN_EDIT_ERROR", ex.Message);
            }
        }

        /// <summary>
        /// Draws column headers with the custom dark painter and marks name cells with the tooltip
        /// mark. When the grid has rows but no current row, it first calls EpH_SetSpecificRow,
        /// using row 0 for header paints; a failure there stops this paint.
        /// </summary>
        private void DGV_KALK_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView xEpH = sender as DataGridView;

            if (xEpH == null)
            {
                return;
            }

            if (xEpH.CurrentRow == null)
            {
                if (xEpH.Rows.Count > 0)
                {
                    try
                    {
                        xEpH.EpH_SetSpecificRow(e.RowIndex < 0 ? 0 : e.RowIndex, e.ColumnIndex);
                    }
                    catch
                    {
                        return;
                    }
                }
            }

            // U slučaju da je dvostruki header.
            if (e.RowIndex < 0)
            {
                xEpH.EpH_CustomPaintColumnHeaderDark(e, EpH_HEADERS);
            }
            else
            {
                if (e.ColumnIndex < 0)
                {
                    return;
                }

                //ToolTip
                if (kKALK_Naziv != null && xEpH.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kKALK_Naziv.Name)
                {
                    xEpH.EpH_CustomPaintCellToolTipMark(e, Color.Crimson);
                }
            }
        }

        /// <summary>
        /// Styles the value and percent columns per row. Lookup rows are left-aligned text and
        /// numbers right-aligned; enterable rows are bold on light yellow, or regular on a fixed
        /// background in view-only mode. The current writable cell is handled last, so its bold
        /// light-green style overrides the rest.
        /// </summary>
        private void DGV_KALK_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridView xEpH = sender as DataGridView;

            if (xEpH == null)
            {
                return;
            }

            if (e.RowIndex < 0)
            {
                return;
            }

            if (e.ColumnIndex < 0)
            {
                return;
            }

            DataGridViewColumn col = xEpH.Columns[e.ColumnIndex];

            if (col != null && kKALK_VrednostPrikaz != null && col.Name == kKALK_VrednostPrikaz.Name)
            {
                DataRowView drv = xEpH.Rows[e.RowIndex].DataBoundItem as DataRowView;

                if (drv != null && drv.Row != null)
                {
                    if (DaLiJeLookupRed(drv.Row))
                    {
                        e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    }
                    else
                    {
                        e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }

                    bool xEpH_DaLiUnos = UcitajBool(drv.Row, "Da_Li_Se_unosi", false);

                    if (xEpH_DaLiUnos)
                    {
                        if (xEpH_SamoPrikazKalkulacije)
                        {
                            e.CellStyle.Font = new Font(xEpH.Font, FontStyle.Regular);
                            e.CellStyle.ForeColor = Color.Black;

                            bool xEpH_RedSelektovan = xEpH.Rows[e.RowIndex].Selected;

                            // BackColor samo setujemo kada red NIJE selektovan.
                            // Kada je selektovan, BackColor ostavljamo praznim
                            // da DGV prirodno uradi plavi SelectionBackColor.
                            if (!xEpH_RedSelektovan)
                            {
                                e.CellStyle.BackColor = Color.FromArgb(214, 217, 221);
                            }
                        }
                        else
                        {
                            e.CellStyle.Font = new Font(xEpH.Font, FontStyle.Bold);
                            e.CellStyle.BackColor = ControlPaint.LightLight(Color.LightYellow);
                            e.CellStyle.ForeColor = Color.Black;
                            e.CellStyle.SelectionBackColor = xEpH.DefaultCellStyle.SelectionBackColor;
                            e.CellStyle.SelectionForeColor = xEpH.DefaultCellStyle.SelectionForeColor;
                        }
                    }
                }
            }

            if (col != null && kKALK_ProcenatPrikaz != null && col.Name == kKALK_ProcenatPrikaz.Name)
            {
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                e.CellStyle.Font = new Font(xEpH.Font, FontStyle.Bold);
            }

            if (xEpH.CurrentCell != null
                && xEpH.CurrentCell.RowIndex == e.RowIndex
                && xEpH.CurrentCell.ColumnIndex == e.ColumnIndex
                && !xEpH.CurrentCell.ReadOnly)
            {
                e.CellStyle.Font = new Font(xEpH.Font, FontStyle.Bold);
                e.CellStyle.BackColor = ControlPaint.LightLight(Color.LightGreen);
                e.CellStyle.SelectionBackColor = ControlPaint.LightLight(Color.LightGreen);
                e.CellStyle.ForeColor = Color.Black;
                e.CellStyle.SelectionForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Refreshes the cell's read-only flag and repaints it so the current-cell style from
        /// CellFormatting shows. Entering an enterable non-lookup value cell starts editing through
        /// the queue, but not during a load or a lookup commit.
        /// </summary>
        private void DGV_KALK_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView xEpH = sender as DataGridView;

            if (xEpH == null)
            {
                return;
            }

            if (e.RowIndex < 0)
            {
                return;
            }

            if (e.ColumnIndex < 0)
            {
                return;
            }

            // Pri ulasku u celiju osiguravamo da ima korektan ReadOnly status.
            PostaviReadOnlyZaCeliju(e.RowIndex, e.ColumnIndex);
            xEpH.InvalidateCell(e.ColumnIndex, e.RowIndex);

            if (!xUcitavanje
                && !xLookupCommitUToku
                && kKALK_VrednostPrikaz != null
                && e.ColumnIndex == kKALK_VrednostPrikaz.Index
                && DaLiJeGridRedUnosni(e.RowIndex))
            {
                // Lookup editor se ne otvara samim ulaskom u celiju,
                // vec klikom na dugme ili tasterom Space/strelica desno.
                bool xEpH_RedJeLookup = DaLiJeGridRedLookup(e.RowIndex);

                if (!xEpH_RedJeLookup)
                {
                    BeginEditNaTekucojCelijiAsync();
                }
            }
        }

        /// <summary>
        /// Repaints the cell being left so its current-cell style is removed.
        /// </summary>
        private void DGV_KALK_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView xEpH = sender as DataGridView;

            if (xEpH == null)
            {
                return;
            }

            if (e.RowIndex < 0)
            {
                return;
            }

            if (e.ColumnIndex < 0)
            {
                return;
            }

            xEpH.InvalidateCell(e.ColumnIndex, e.RowIndex);
        }

        /// <summary>
        /// Tells whether a left click falls on the dropdown area at the right edge: a square as
        /// wide as the cell is high, at least 18 pixels. The mouse X is relative to the cell, so
        /// for a 150x22 cell a click at X 128 or more counts, and for a 16-pixel-high cell X 132 or
        /// more.
        /// </summary>
        private bool DaLiJeKlikNaComboDugme(DataGridViewCellMouseEventArgs e)
        {
            if (e == null)
            {
                return false;
            }

            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return false;
            }

            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return false;
            }

            if (e.RowIndex >= this.Rows.Count || e.ColumnIndex >= this.Columns.Count)
            {
                return false;
            }

            DataGridViewCell cell = this.Rows[e.RowIndex].Cells[e.ColumnIndex];

            if (cell == null)
            {
                return false;
            }

            int comboButtonSize = cell.Size.Height;

            if (comboButtonSize < 18)
            {
                comboButtonSize = 18;
            }

            return e.X >= cell.Size.Width - comboButtonSize;
        }

        /// <summary>
        /// Passes the click to the EpH_CellMouseDown extension first, ignoring its errors. A left
        /// click on the dropdown area of a lookup value cell then makes that cell current and opens
        /// the combo editor. Nothing happens in design mode or during a commit.
        /// </summary>
        private void DGV_KALK_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (xLookupCommitUToku)
            {
                return;
            }

            if (!this.DesignMode)
            {
                if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
                {
                    try
                    {
                        ((DataGridView)sender).EpH_CellMouseDown(e);
                    }
                    catch
                    {

                    }

                    if (kKALK_VrednostPrikaz != null
                        && e.ColumnIndex == kKALK_VrednostPrikaz.Index
                        && DaLiJeGridRedLookup(e.RowIndex)
                        && DaLiJeKlikNaComboDugme(e))
                    {
                        try
                        {
                            CurrentCell = Rows[e.RowIndex].Cells[e.ColumnIndex];
                            OtvoriLookupEditorZaTekucuCeliju();
                        }
                        catch
                        {

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs Validacija on the current cell, which may show a message and restore the old value,
        /// then tells the grid neither to throw nor to cancel.
        /// </summary>
        private void DGV_KALK_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
                Validacija(this, CurrentCell);
            }
            catch
            {

            }

            e.ThrowException = false;
            e.Cancel = false;
        }

        /// <summary>
        /// Allows editing only of the value column, of enterable rows, and outside a lookup commit;
        /// every other begin-edit is cancelled. Lookup rows also need the manual flag and a
        /// non-empty list.
        /// </summary>
        private void DGV_KALK_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (xLookupCommitUToku)
            {
                e.Cancel = true;
                return;
            }

            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }

            if (kKALK_VrednostPrikaz == null || Columns[e.ColumnIndex].Name != kKALK_VrednostPrikaz.Name)
            {
                e.Cancel = true;
                return;
            }

            DataRowView drv = Rows[e.RowIndex].DataBoundItem as DataRowView;

            if (drv == null || drv.Row == null || !DaLiJeRedUnosni(drv.Row))
            {
                e.Cancel = true;
                return;
            }

            // Recorded for every enterable row, lookup rows included, before the lookup checks
            // below.
            xKALK_VrednostPreEdita = UcitajDecimal(drv.Row, KOL_VREDNOST, 0m);

            if (DaLiJeLookupRed(drv.Row))
            {
                if (!xRucnoOtvaranjeLookupEditora)
                {
                    // Lookup editor se otvara samo rucno (OtvoriLookupEditorZaTekucuCeliju).
                    e.Cancel = true;
                    return;
                }

                if (!DaLiSmeOtvaranjeLookupEditora(e.RowIndex))
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Runs after a typed value in an enterable non-lookup value cell. The text is validated
        /// and parsed; an unchanged value does nothing, otherwise the recompute starts. Lookup rows
        /// are committed only by the combo editor.
        /// </summary>
        private void DGV_KALK_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (xUCellEndEditKalkulaciji) return;
            if (xLookupCommitUToku) return;
            if (xUcitavanje) return;
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            if (xHelper == null) return;
            if (kKALK_VrednostPrikaz == null) return;

            if (Columns[e.ColumnIndex].Name != kKALK_VrednostPrikaz.Name) return;

            DataRowView drv = Rows[e.RowIndex].DataBoundItem as DataRowView;
            if (drv == null || drv.Row == null)
            {
                return;
            }

            if (!DaLiJeRedUnosni(drv.Row))
            {
                return;
            }

            // Lookup kalkulativni element se ne unosi tekstualno;
            // sve ide kroz lookup editor i PrihvatiLookupIzborIzEditora.
            if (DaLiJeLookupRed(drv.Row))
            {
                return;
            }
            
            if (!Validacija(this, Rows[e.RowIndex].Cells[e.ColumnIndex]))
            {
                return;
            }

            decimal novaVrednost;
            // Uses the same text Validacija checked; an empty cell parses as 0.
            if (!UcitajDecimalIzCelije(Rows[e.RowIndex].Cells[e.ColumnIndex], out novaVrednost))
            {
                return;
            }

            if (novaVrednost == xKALK_VrednostPreEdita)
            {
                return;
            }
            // The typed text is bound to VrednostPrikaz while Vrednost still holds the pre-edit
            // value; writing that value back and rebuilding the display text makes the recompute's
            // row snapshot hold the old state. Example: old 100, typed 120: the row shows 100.00
            // again, the recompute writes 120, and if the helper fails the row returns to 100 and
            // 100.00.
            drv.Row[KOL_VREDNOST] = xKALK_VrednostPreEdita;
            PripremiPrikazneKoloneZaRed(drv.Row);
            PreracunajIzVertikalnogReda(drv, novaVrednost);
        }

        /// <summary>
        /// Opens a modal tooltip form over a name cell whose text is wider than its column; shorter
        /// text needs none.
        /// </summary>
        private void DGV_KALK_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (xLookupCommitUToku)
            {
                return;
            }

            DataGridView xEpH = sender as DataGridView;

            if (xEpH == null)
            {
                return;
            }

            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                // ToolTip
                if (kKALK_Naziv != null && xEpH.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kKALK_Naziv.Name)
                {
                    DataGridViewCell cell = xEpH.Rows[e.RowIndex].Cells[e.ColumnIndex];

                    if (cell.Value != null
                        && TextRenderer.MeasureText(cell.Value.ToString(), cell.Style.Font).Width > cell.OwningColumn.Width)
                    {
                        try
                        {
                            using (EpH_DataGridViewToolTipForm EpH_DgvToolTip = new EpH_DataGridViewToolTipForm(cell))
                            {
                                EpH_DgvToolTip.ShowDialog(this);
                            }
                        }
                        catch
                        {

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns false only after a message: unparsable text (also restoring the pre-edit value),
        /// a negative value where DaliMozeNegativno is not set, zero in a required row, or a value
        /// outside OpsegOd/OpsegDo, whose bounds count as valid. Null arguments, lookup rows and
        /// any exception give true. Example: bounds 1 to 50 reject 60 and 0.5 but accept 1 and 50.
        /// </summary>
        private bool Validacija(DataGridView DGV, DataGridViewCell cell)
        {
            bool xEpH_Ok = true;

            try
            {
                if (DGV == null || cell == null)
                {
                    return true;
                }

                // Lookup kalkulativni element se ovde ne validira.
                DataRowView drvLookup = DGV.Rows[cell.RowIndex].DataBoundItem as DataRowView;
                if (drvLookup != null && drvLookup.Row != null && DaLiJeLookupRed(drvLookup.Row))
                {
                    return true;
                }

                if (cell.EditedFormattedValue != null)
                {
                    decimal vrednost;

                    // Empty text counts as 0, so a cleared cell still goes through the negative,
                    // required and range checks as zero.
                    if (cell.EditedFormattedValue.ToString().Trim() == "")
                    {
                        vrednost = 0m;
                    }
                    else
                    {
                        // The text is parsed with NumberStyles.Number in the current culture,
                        // which accepts group separators, so an untouched display text such as
                        // 1,234.50 under en-US parses back.
                        if (!decimal.TryParse(cell.EditedFormattedValue.ToString(), out vrednost))
                        {
                            PorukaDlg.PrikaziGresku(Class1.EpH_GetTekstPoruke(850));

                            DataRowView drvGreska = DGV.Rows[cell.RowIndex].DataBoundItem as DataRowView;

                            if (drvGreska == null || drvGreska.Row == null)
                            {
                                return true;
                            }

                            VratiOriginalnuVrednost(drvGreska.Row, KOL_VREDNOST);
                            PripremiPrikazneKoloneZaRed(drvGreska.Row);
                            DGV.Refresh();
                            return false;
                        }
                    }

                    DataRowView drv = DGV.Rows[cell.RowIndex].DataBoundItem as DataRowView;

                    if (drv != null && drv.Row != null)
                    {
                        if (!UcitajBool(drv.Row, "DaliMozeNegativno", false) && vrednost < 0m)
                        {
                            PorukaDlg.PrikaziGresku(Class1.EpH_GetTekstPoruke(773));
                            VratiOriginalnuVrednost(drv.Row, KOL_VREDNOST);
                            PripremiPrikazneKoloneZaRed(drv.Row);
                            DGV.Refresh();
                            return false;
                        }

                        // The required and range failures leave the typed text in place rather
                        // than restoring it.
                        if (UcitajBool(drv.Row, "Da_Li_Obavezno_Polje", false) && vrednost == 0m)
                        {
                            PorukaDlg.PrikaziGresku(Class1.EpH_GetTekstPoruke(83) + " " + UcitajString(drv.Row, KOL_NAZIV));
                            return false;
                        }

                        if (DaLiImaVrednost(drv.Row, "OpsegOd") && vrednost < UcitajDecimal(drv.Row, "OpsegOd", 0m))
                        {
                            PorukaDlg.PrikaziGresku(Class1.EpH_GetTekstPoruke(8745));
                            return false;
                        }

                        if (DaLiImaVrednost(drv.Row, "OpsegDo") && vrednost > UcitajDecimal(drv.Row, "OpsegDo", 0m))
                        {
                            PorukaDlg.PrikaziGresku(Class1.EpH_GetTekstPoruke(8746));
                            return false;
                        }
                    }
                }
            }
            catch
            {

            }

            return xEpH_Ok;
        }

        /// <summary>
        /// Refreshes the value cell's read-only flag for every grid row after binding.
        /// </summary>
        private void PostaviReadOnlyPoRedovima()
        {
            int i = 0;

            if (kKALK_VrednostPrikaz == null)
            {
                return;
            }

            for (i = 0; i < Rows.Count; i++)
            {
                PostaviReadOnlyZaCeliju(i, kKALK_VrednostPrikaz.Index);
            }
        }

        /// <summary>
        /// Only the value column can be writable, and only for enterable rows; every other cell is
        /// forced read-only. The flag is recomputed from the bound row each time, because rows made
        /// by rebinding start with column defaults.
        /// </summary>
        private void PostaviReadOnlyZaCeliju(int rowIndex, int columnIndex)
        {
            if (rowIndex < 0 || columnIndex < 0)
            {
                return;
            }

            if (rowIndex >= Rows.Count || columnIndex >= Columns.Count)
            {
                return;
            }

            DataGridViewCell cell = Rows[rowIndex].Cells[columnIndex];
            if (kKALK_VrednostPrikaz != null && Columns[columnIndex].Name == kKALK_VrednostPrikaz.Name)
            {
                cell.ReadOnly = !DaLiJeGridRedUnosni(rowIndex);
            }
            else
            {
                cell.ReadOnly = true;
            }
        }

        /// <summary>
        /// Makes the value cell of the first enterable row current; grid errors are ignored, and
        /// nothing changes if no row is enterable.
        /// </summary>
        private void PostaviPrvuEditabilnuCeliju()
        {
            int i = 0;

            if (kKALK_VrednostPrikaz == null)
            {
                return;
            }

            for (i = 0; i < Rows.Count; i++)
            {
                if (DaLiJeGridRedUnosni(i))
                {
                    try
                    {
                        CurrentCell = Rows[i].Cells[kKALK_VrednostPrikaz.Index];
                    }
                    catch
                    {

                    }

                    return;
                }
            }
        }

        /// <summary>
        /// Maps a grid row to its bound DataRow; out-of-range or unbound rows give false, here and
        /// in DaLiJeGridRedLookup.
        /// </summary>
        private bool DaLiJeGridRedUnosni(int rowIndex)
        {
            if (rowIndex < 0 || rowIndex >= Rows.Count)
            {
                return false;
            }

            DataRowView drv = Rows[rowIndex].DataBoundItem as DataRowView;

            if (drv == null || drv.Row == null)
            {
                return false;
            }

            return DaLiJeRedUnosni(drv.Row);
        }

        private bool DaLiJeGridRedLookup(int rowIndex)
        {
            if (rowIndex < 0 || rowIndex >= Rows.Count)
            {
                return false;
            }

            DataRowView drv = Rows[rowIndex].DataBoundItem as DataRowView;

            if (drv == null || drv.Row == null)
            {
                return false;
            }

            return DaLiJeLookupRed(drv.Row);
        }

        /// <summary>
        /// View-only mode makes every row non-enterable, whatever its Da_Li_Se_unosi value.
        /// </summary>
        private bool DaLiJeRedUnosni(DataRow row)
        {
            if (xEpH_SamoPrikazKalkulacije)
            {
                return false;
            }
            if (row == null)
            {
                return false;
            }

            return UcitajBool(row, "Da_Li_Se_unosi", false);
        }

        /// <summary>
        /// A lookup row is one whose PROCENAT is "T", case-insensitive after trimming.
        /// </summary>
        private bool DaLiJeLookupRed(DataRow row)
        {
            if (row == null)
            {
                return false;
            }

            string xEpH_Procenat = UcitajString(row, "PROCENAT");
            return string.Compare(xEpH_Procenat, "T", true) == 0;
        }

        /// <summary>
        /// Tries an integer parse, then a decimal parse truncated toward zero (a decimal 12.7 gives
        /// 12, -3.9 gives -3), then Convert.ToInt32; a missing column, null or overflow gives def.
        /// </summary>
        private int UcitajInt(DataRow row, string kolona, int def)
        {
            if (row == null || row.Table == null || !row.Table.Columns.Contains(kolona))
            {
                return def;
            }

            object val = row[kolona];

            if (val == null || val == DBNull.Value)
            {
                return def;
            }

            int i;
            if (int.TryParse(Convert.ToString(val), out i))
            {
                return i;
            }

            decimal d;
            if (decimal.TryParse(Convert.ToString(val), out d))
            {
                try
                {
                    return decimal.ToInt32(d);
                }
                catch
                {
                    return def;
                }
            }

            try
            {
                return Convert.ToInt32(val);
            }
            catch
            {
                return def;
            }
        }

        /// <summary>
        /// Always trimmed, and an empty string for a missing column or null, so callers compare
        /// with "" instead of checking null.
        /// </summary>
        private string UcitajString(DataRow row, string kolona)
        {
            if (row == null || row.Table == null || !row.Table.Columns.Contains(kolona))
            {
                return "";
            }

            object val = row[kolona];

            if (val == null || val == DBNull.Value)
            {
                return "";
            }

            return Convert.ToString(val).Trim();
        }

        /// <summary>
        /// Accepts a bool, a number (nonzero is true, after Convert's rounding), or the words
        /// true/da/yes/1 and false/ne/no/0 in any case; anything else gives def. For example "Da"
        /// gives true, and the text "2.5" gives def because Convert.ToInt32 cannot parse it.
        /// </summary>
        private bool UcitajBool(DataRow row, string kolona, bool def)
        {
            if (row == null || row.Table == null || !row.Table.Columns.Contains(kolona))
            {
                return def;
            }

            object val = row[kolona];

            if (val == null || val == DBNull.Value)
            {
                return def;
            }

            if (val is bool)
            {
                return (bool)val;
            }

            int intVal;

            try
            {
                intVal = Convert.ToInt32(val);
                return intVal != 0;
            }
            catch
            {
                string s = Convert.ToString(val).Trim().ToLower();

                if (s == "true" || s == "da" || s == "yes" || s == "1")
                {
                    return true;
                }

                if (s == "false" || s == "ne" || s == "no" || s == "0")
                {
                    return false;
                }

                return def;
            }
        }

        /// <summary>
        /// Parses the value's text with the current culture first, then tries Convert.ToDecimal; a
        /// missing column, null or unconvertible value gives def.
        /// </summary>
        private decimal UcitajDecimal(DataRow row, string kolona, decimal def)
        {
            if (row == null || row.Table == null || !row.Table.Columns.Contains(kolona))
            {
                return def;
            }

            object val = row[kolona];

            if (val == null || val == DBNull.Value)
            {
                return def;
            }

            decimal d;
            if (decimal.TryParse(Convert.ToString(val), out d))
            {
                return d;
            }

            try
            {
                return Convert.ToDecimal(val);
            }
            catch
            {
                return def;
            }
        }

        /// <summary>
        /// A value is present unless the column is missing, null, DBNull or only whitespace; 0
        /// counts as present.
        /// </summary>
        private bool DaLiImaVrednost(DataRow row, string kolona)
        {
            if (row == null || row.Table == null || !row.Table.Columns.Contains(kolona))
            {
                return false;
            }

            object val = row[kolona];
            return val != null && val != DBNull.Value && Convert.ToString(val).Trim() != "";
        }

        /// <summary>
        /// Prefers the edited text over the stored value; empty input succeeds as 0, so clearing a
        /// cell sets the element to 0, while any other text must parse.
        /// </summary>
        private bool UcitajDecimalIzCelije(DataGridViewCell cell, out decimal vrednost)
        {
            vrednost = 0m;

            if (cell == null)
            {
                return false;
            }

            object val = cell.EditedFormattedValue;

            if (val == null)
            {
                val = cell.Value;
            }

            if (val == null || val == DBNull.Value || Convert.ToString(val).Trim() == "")
            {
                vrednost = 0m;
                return true;
            }

            return decimal.TryParse(Convert.ToString(val), out vrednost);
        }

        /// <summary>
        /// Uses Duzina_Decimala when positive, otherwise Zaokruzenje_Na with 2 as default, clamped
        /// to 0..8. For example Duzina_Decimala 0 and Zaokruzenje_Na 3 give 3; Zaokruzenje_Na 12
        /// gives 8 and -1 gives 0.
        /// </summary>
        private int DajBrojDecimalaZaRed(DataRow row)
        {
            int brojDecimala = UcitajInt(row, "Duzina_Decimala", 0);

            if (!(brojDecimala > 0))
            {
                brojDecimala = UcitajInt(row, "Zaokruzenje_Na", 2);
            }

            if (brojDecimala < 0)
            {
                brojDecimala = 0;
            }

            if (brojDecimala > 8)
            {
                brojDecimala = 8;
            }

            return brojDecimala;
        }

        /// <summary>
        /// Restores the value just before this edit (xKALK_VrednostPreEdita), the one the computed
        /// prices rest on.
        /// </summary>
        private void VratiOriginalnuVrednost(DataRow row, string kolona)
        {
            if (row == null || row.Table == null || !row.Table.Columns.Contains(kolona))
            {
                return;
            }

            try
            {
                // If the column rejects the value, the cell is set to DBNull instead.
                row[kolona] = xKALK_VrednostPreEdita;
            }
            catch
            {
                try
                {
                    row[kolona] = Convert.DBNull;
                }
                catch
                {

                }
            }
        }
        /// <summary>
        /// Debug-only lookup: the vertical table first, then the horizontal row; "&lt;nema&gt;"
        /// when the element is in neither.
        /// </summary>
        private string DajVrednostPoSkrNazivZaDebug(string skrNaziv)
        {
            try
            {
                if (xDTVertikalno != null)
                {
                    for (int i = 0; i < xDTVertikalno.Rows.Count; i++)
                    {
                        DataRow row = xDTVertikalno.Rows[i];
                        if (string.Compare(UcitajString(row, "SkrNazivFk_St_43"), skrNaziv, true) == 0)
                        {
                            return Convert.ToString(row[KOL_VREDNOST]);
                        }
                    }
                }

                DataRowView drvH = DajHorizontalniDataRowView();
                if (drvH != null && drvH.Row != null && drvH.Row.Table.Columns.Contains(skrNaziv))
                {
                    return Convert.ToString(drvH[skrNaziv]);
                }
            }
            catch
            {

            }

            return "<nema>";
        }

        /// <summary>
        /// Copies the horizontal row's values, or returns null if it cannot.
        /// </summary>
        private object[] SnapshotHorizontalniRed()
        {
            try
            {
                DataRowView drvH = DajHorizontalniDataRowView();
                if (drvH != null && drvH.Row != null)
                {
                    return (object[])drvH.Row.ItemArray.Clone();
                }
            }
            catch
            {

            }

            return null;
        }

        private void VratiSnapshotHorizontalniRed(object[] snapshot)
        {
            if (snapshot == null)
            {
                return;
            }

            try
            {
                DataRowView drvH = DajHorizontalniDataRowView();
                if (drvH != null && drvH.Row != null)
                {
                    drvH.Row.ItemArray = snapshot;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Copies every vertical row's values by table position; the restore relies on no row being
        /// added or removed in between.
        /// </summary>
        private object[][] SnapshotVertikalnaTabela()
        {
            try
            {
                if (xDTVertikalno == null)
                {
                    return null;
                }

                object[][] arr = new object[xDTVertikalno.Rows.Count][];

                for (int i = 0; i < xDTVertikalno.Rows.Count; i++)
                {
                    arr[i] = (object[])xDTVertikalno.Rows[i].ItemArray.Clone();
                }

                return arr;
            }
            catch
            {

            }

            return null;
        }

        /// <summary>
        /// Writes back only as many rows as both the snapshot and the table have, skipping null
        /// entries, then rebuilds display text.
        /// </summary>
        private void VratiSnapshotVertikalnaTabela(object[][] snapshot)
        {
            if (snapshot == null || xDTVertikalno == null)
            {
                return;
            }

            try
            {
                int n = snapshot.Length;
                if (xDTVertikalno.Rows.Count < n)
                {
                    n = xDTVertikalno.Rows.Count;
                }

                for (int i = 0; i < n; i++)
                {
                    if (snapshot[i] != null)
                    {
                        xDTVertikalno.Rows[i].ItemArray = snapshot[i];
                    }
                }

                PripremiPrikazneKoloneSve();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Unbinding errors are ignored. The lookup list becomes a new empty list, and the saved
        /// initial table, the flags and the event handlers are kept.
        /// </summary>
        private void OcistiInterneReference()
        {
            try
            {
                DataSource = null;
            }
            catch
            {

            }

            xHelper = null;
            xBSVertikalno = null;
            xBSHorizontalno = null;
            xDVVertikalno = null;
            xDTVertikalno = null;
            xDTHorizontalno = null;
            xPoreskeStopeLookup = new List<EpH_Kalkulacija_Grid_TLP_PoreskeStope>();
        }

        /// <summary>
        /// A rabat element has a short name of "prabd" followed by one or more digits, any case
        /// after trimming, and the helper must know it with a nonzero id and as enterable. For
        /// example "PRABD2" may qualify, while "prabd" and "prabdx" never do.
        /// </summary>
        private bool DaLiJeRabatElement(string skrNaziv)
        {
            if (string.IsNullOrEmpty(skrNaziv))
            {
                return false;
            }

            if (xHelper == null)
            {
                return false;
            }

            string xEpH_Skr = skrNaziv.Trim().ToLower();

            if (!xEpH_Skr.StartsWith("prabd"))
            {
                return false;
            }

            string xEpH_Sufiks = xEpH_Skr.Substring(5);

            if (xEpH_Sufiks.Length == 0)
            {
                return false;
            }

            for (int i = 0; i < xEpH_Sufiks.Length; i++)
            {
                if (!Char.IsDigit(xEpH_Sufiks[i]))
                {
                    return false;
                }
            }

            if (xHelper.DajIdPoSkrNazivu(xEpH_Skr) == 0)
            {
                return false;
            }

            return xHelper.DaLiSeUnosiPoSkrNazivu(xEpH_Skr);
        }

        /// <summary>
        /// Builds a one-line description of a point and row into xZadnjiDebug and the debug output;
        /// does nothing while KALK_DEBUG is false.
        /// </summary>
        private void DebugKALK(string tacka, DataRowView drv, string dodatno)
        {
            if (!KALK_DEBUG)
            {
                return;
            }

            try
            {
                xZadnjiDebug = "[KALK_GRID] " + (tacka == null ? "" : tacka);

                if (!string.IsNullOrEmpty(dodatno))
                {
                    xZadnjiDebug += " | " + dodatno;
                }

                if (drv != null && drv.Row != null && drv.Row.Table != null)
                {
                    xZadnjiDebug += " | RowState=" + drv.Row.RowState.ToString();
                    xZadnjiDebug += " | Id=" + UcitajInt(drv.Row, "Id", 0).ToString();
                    xZadnjiDebug += " | Skr=" + UcitajString(drv.Row, "SkrNazivFk_St_43");

                    if (drv.Row.Table.Columns.Contains(KOL_VREDNOST))
                    {
                        xZadnjiDebug += " | Vrednost=" + Convert.ToString(drv.Row[KOL_VREDNOST]);
                    }

                    if (drv.Row.Table.Columns.Contains(KOL_VREDNOST_PRIKAZ))
                    {
                        xZadnjiDebug += " | Prikaz=" + Convert.ToString(drv.Row[KOL_VREDNOST_PRIKAZ]);
                    }
                }

                Debug.WriteLine(xZadnjiDebug);
            }
            catch
            {

            }
        }

        private void DebugKALKNavigacija(string tacka, string poruka)
        {
            if (!KALK_DEBUG)
            {
                return;
            }

            try
            {
                xZadnjiDebug = "[KALK_NAV] " + tacka + " | " + poruka;
                Debug.WriteLine(xZadnjiDebug);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Adds a time-stamped line to the bounded log, the debug output and xZadnjiDebug; errors
        /// are ignored.
        /// </summary>
        private void DebugKALKLog(string tacka, string poruka)
        {
            if (!KALK_DEBUG)
            {
                return;
            }

            try
            {
                string xEpH_Red = DateTime.Now.ToString("HH:mm:ss.fff") + " [KALK_GRID_DBG] " + (tacka == null ? "" : tacka) + " | " + (poruka == null ? "" : poruka);
                xDebugLog.Add(xEpH_Red);

                if (xDebugLog.Count > 500)
                {
                    xDebugLog.RemoveAt(0);
                }

                xZadnjiDebug = xEpH_Red;
                Debug.WriteLine(xEpH_Red);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Logs the six tax-related elements, which the lookup commit and the recompute record at
        /// each step.
        /// </summary>
        private void DebugKALKSnapshot(string tacka)
        {
            if (!KALK_DEBUG)
            {
                return;
            }

            try
            {
                string xEpH_Snapshot = "TBR=" + DajVrednostPoSkrNazivZaDebug("TBR")
                                        + "; PPOR=" + DajVrednostPoSkrNazivZaDebug("PPOR")
                                        + "; PRPOR=" + DajVrednostPoSkrNazivZaDebug("PRPOR")
                                        + "; TBRN=" + DajVrednostPoSkrNazivZaDebug("TBRN")
                                        + "; PPORN=" + DajVrednostPoSkrNazivZaDebug("PPORN")
                                        + "; PRPORN=" + DajVrednostPoSkrNazivZaDebug("PRPORN");

                DebugKALKLog(tacka, xEpH_Snapshot);
            }
            catch
            {

            }
        }

        /// <summary>
        /// The grid clones this template cell for each row, so every value cell picks its editor
        /// and its drawing by its own row.
        /// </summary>
        private class EpH_Kalkulacija_Grid_TLP_UnosGrid_VrednostColumn : DataGridViewColumn
        {
            public EpH_Kalkulacija_Grid_TLP_UnosGrid_VrednostColumn() : base(new EpH_Kalkulacija_Grid_TLP_UnosGrid_VrednostCell())
            {
                this.HeaderCell = new EpDGV_ColumnHeaderCell();
            }
        }

        private class EpH_Kalkulacija_Grid_TLP_UnosGrid_VrednostCell : DataGridViewTextBoxCell
        {
            /// <summary>
            /// The grid reads EditType when editing starts and creates or reuses a control of that
            /// type, so lookup rows get the combo editor and all others the plain text box.
            /// </summary>
            public override Type EditType
            {
                get
                {
                    if (DaLiJeLookupCell())
                    {
                        return typeof(EpH_Kalkulacija_Grid_TLP_UnosGrid_ComboEditingControl);
                    }

                    return base.EditType;
                }
            }

            /// <summary>
            /// After the base setup, lookup rows wire the combo editor to this grid, row and cell
            /// and fill it with the shared list, preselecting the item that matches the stored
            /// value. It stops early during a commit, without an editor, or when the list is empty.
            /// </summary>
            public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
            {
                // Mono's text-box cell puts a text box of its own in the grid in place of a lookup
                // row's editor (EditType), which Mono's grid has already shown.
                if (Type.GetType("Mono.Runtime") == null || !DaLiJeLookupCell())
                    base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);

                if (!DaLiJeLookupCell())
                {
                    return;
                }

                EpH_Kalkulacija_Grid_TLP_Unos_Grid dgv
                    = this.DataGridView as EpH_Kalkulacija_Grid_TLP_Unos_Grid;

                if (dgv == null)
                {
                    return;
                }

                // During a commit the editor is left as it is.
                if (dgv.xLookupCommitUToku)
                {
                    return;
                }

                DataRowView drvUEditor = this.DataGridView.Rows[rowIndex].DataBoundItem as DataRowView;

                if (drvUEditor == null || drvUEditor.Row == null)
                {
                    return;
                }

                EpH_Kalkulacija_Grid_TLP_UnosGrid_ComboEditingControl editor
                    = this.DataGridView.EditingControl as EpH_Kalkulacija_Grid_TLP_UnosGrid_ComboEditingControl;

                if (editor == null)
                {
                    return;
                }

                // Otvaranje lookup liste je namerno samo rucno,
                // dugmetom, strelicom desno ili tasterom Space.
                if (!dgv.DaLiSmeOtvaranjeLookupEditora(rowIndex))
                {
                    return;
                }

                List<EpH_Kalkulacija_Grid_TLP_PoreskeStope> lista
                    = dgv.DajLookupListuZaRed(drvUEditor.Row);

                if (lista == null || lista.Count == 0)
                {
                    dgv.DebugKALKLog("LOOKUP_EDITOR_DATASOURCE", "Red=" + rowIndex.ToString() + "; BrojStavki=0");
                    return;
                }

                editor.EpH_KalkGrid = dgv;
                editor.EpH_RowIndex = rowIndex;
                editor.EpH_Cell = this;

                // "Vrednost" is the same column as KOL_VREDNOST.
                decimal xEpHCenovnaVrednost
                    = dgv.UcitajDecimal(drvUEditor.Row, "Vrednost", 0m);

                EpH_Kalkulacija_Grid_TLP_PoreskeStope selektovani
                    = dgv.NadjiLookupCpPoVrednosti(drvUEditor.Row, xEpHCenovnaVrednost);

                editor.EpH_PodesiLookup(lista, selektovani);
            }

          
            protected override void OnMouseUp(DataGridViewCellMouseEventArgs e)
            {
                base.OnMouseUp(e);
            }

            /// <summary>
            /// The base cell paints its text first; lookup rows then get a dropdown triangle at the
            /// right edge, in a square as wide as the cell is high. Drawing errors are ignored.
            /// </summary>
            protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);

                if (!DaLiJeLookupCell(rowIndex))
                {
                    return;
                }

                try
                {
                    Rectangle dugmeBounds = new Rectangle(
                        cellBounds.Right - cellBounds.Height,
                        cellBounds.Top,
                        cellBounds.Height,
                        cellBounds.Height);

                    BibliotekaKlasa.EpH_DatagridViewExtensions.EpH_ComboBoxCellDrawTriangle(graphics, dugmeBounds);
                }
                catch
                {

                }
            }

            /// <summary>
            /// Uses the cell's own row; false for a cell without a grid or with row index -1.
            /// </summary>
            private bool DaLiJeLookupCell()
            {
                if (this.DataGridView == null)
                {
                    return false;
                }

                if (this.RowIndex < 0)
                {
                    return false;
                }

                return DaLiJeLookupCell(this.RowIndex);
            }

            /// <summary>
            /// Only cells inside this grid type can be lookup cells.
            /// </summary>
            private bool DaLiJeLookupCell(int rowIndex)
            {
                EpH_Kalkulacija_Grid_TLP_Unos_Grid dgv
                    = this.DataGridView as EpH_Kalkulacija_Grid_TLP_Unos_Grid;

                if (dgv == null)
                {
                    return false;
                }

                return dgv.DaLiJeGridRedLookup(rowIndex);
            }
        }

        /// <summary>
        /// Lookup editor poreskih stopa koji nije DataGridViewComboBoxEditingControl.
        /// Izbor se upisuje kroz PrihvatiLookupIzborIzEditora.
        /// </summary>
        private class EpH_Kalkulacija_Grid_TLP_UnosGrid_ComboEditingControl : EpH_ComboBox, IDataGridViewEditingControl
        {
            /// <summary>
            /// Set by the grid through EditingControlDataGridView.
            /// </summary>
            private DataGridView xDataGridView = null;
            /// <summary>
            /// Becomes true only when EpH_Commit passes a selected item on to the grid.
            /// </summary>
            private bool xValueChanged = false;
            private int xRowIndex = -1;
            /// <summary>
            /// True while EpH_PodesiLookup fills the list, so selection events caused by binding do
            /// not commit.
            /// </summary>
            private bool xUcitavanje = false;
            /// <summary>
            /// Once true, further commits, list opening and the focus-loss cancel do nothing;
            /// EpH_PodesiLookup resets it for the next edit.
            /// </summary>
            private bool xCommitIzvrsen = false;
            /// <summary>
            /// True while a navigation key is handled and until its queued reset runs, so moving
            /// through the list never commits.
            /// </summary>
            private bool xNavigacijaTasterom = false;
            /// <summary>
            /// Item selected when the list was loaded; Escape and focus loss put it back.
            /// </summary>
            private EpH_Kalkulacija_Grid_TLP_PoreskeStope xPocetnoIzabrani = null;

            /// <summary>
            /// Set by the cell's InitializeEditingControl; EpH_Commit needs EpH_KalkGrid to reach
            /// PrihvatiLookupIzborIzEditora.
            /// </summary>
            public EpH_Kalkulacija_Grid_TLP_Unos_Grid EpH_KalkGrid = null;
            public int EpH_RowIndex = -1;
            public EpH_Kalkulacija_Grid_TLP_UnosGrid_VrednostCell EpH_Cell = null;

            /// <summary>
            /// DropDownList allows no free text, so only list items can be picked. Display and
            /// value members name properties of the tax-rate item, and items are drawn through the
            /// custom draw event.
            /// </summary>
            public EpH_Kalkulacija_Grid_TLP_UnosGrid_ComboEditingControl()
            {
                this.DropDownStyle = ComboBoxStyle.DropDownList;
                this.XCustomPaint = true;
                this.KoristimpZakljucajNas = false;
                this.DisplayMember = "Naziv";
                this.ValueMember = "Sifra";
                EpDrawComboBoxItemCustom += EpH_KalkulacijaLookupEditingControl_EpDrawComboBoxItemCustom;
                SelectionChangeCommitted += EpH_KalkulacijaLookupEditingControl_SelectionChangeCommitted;
            }


            /// <summary>
            /// Resets the per-edit flags, rebinds to the given list and selects the given item or
            /// else the first one; that selection becomes the item restored on cancel. An empty
            /// list leaves the editor without items, so the dropdown will not open. Errors are
            /// swallowed.
            /// </summary>
            public void EpH_PodesiLookup(List<EpH_Kalkulacija_Grid_TLP_PoreskeStope> lista,EpH_Kalkulacija_Grid_TLP_PoreskeStope selektovani)
            {
                xUcitavanje = true;
                xCommitIzvrsen = false;
                xNavigacijaTasterom = false;
                try
                {
                    DataSource = null;

                    this.DisplayMember = "Naziv";
                    this.ValueMember = "Sifra";

                    if (lista == null || lista.Count == 0)
                    {
                        if (EpH_KalkGrid != null)
                        {
                            EpH_KalkGrid.DebugKALKLog("LOOKUP_EDITOR_DATASOURCE",
                                "Red=" + EpH_RowIndex.ToString() + "; BrojStavki=0");
                            EpH_KalkGrid.DebugKALKLog("LOOKUP_EDITOR_STOP",
                                "Lookup lista je prazna; editor nije otvoren.");
                        }
                        return;
                    }

                    DataSource = lista;

                    if (selektovani != null)
                    {
                        SelectedItem = selektovani;
                    }
                    else if (lista != null && lista.Count > 0)
                    {
                        this.SelectedIndex = 0;
                    }

                   

                    xPocetnoIzabrani = SelectedItem as EpH_Kalkulacija_Grid_TLP_PoreskeStope;

                    if (EpH_KalkGrid != null)
                    {
                        EpH_KalkGrid.DebugKALKLog("LOOKUP_EDITOR_DATASOURCE",
                             "Red=" + EpH_RowIndex.ToString()
                             + "; BrojStavki=" + (lista != null ? lista.Count.ToString() : "0"));
                    }
                }
                catch
                {

                }
                finally
                {
                    xUcitavanje = false;
                }
            }

            /// <summary>
            /// Queues the dropdown with BeginInvoke so it opens after the grid has shown and placed
            /// the editor; when it runs it rechecks for a finished commit, an ongoing commit and an
            /// empty list.
            /// </summary>
            public void EpH_OtvoriPadajucuListu()
            {
                try
                {

                    MethodInvoker xEpH_OpenList = () =>
                        {
                            try
                            {
                                if (xCommitIzvrsen)
                                {
                                    return;
                                }

                                if (EpH_KalkGrid != null && EpH_KalkGrid.xLookupCommitUToku)
                                {
                                    return;
                                }

                                if (Items == null || Items.Count == 0)
                                {
                                    if (EpH_KalkGrid != null)
                                    {
                                        EpH_KalkGrid.DebugKALKLog("LOOKUP_EDITOR_STOP", "Nema stavki u editoru; dropdown nije otvoren.");
                                    }
                                    return;
                                }

                                this.Focus();
                                DroppedDown = true;        // Otvaranje combolista
                            }
                            catch
                            {

                            }
                        };

                    this.BeginInvoke(xEpH_OpenList);
                }
                catch
                {

                }
            }

            /// <summary>
            /// Crtanje stavki poreskih stopa u listi.
            /// </summary>
            private void EpH_KalkulacijaLookupEditingControl_EpDrawComboBoxItemCustom(object sender,
                                                                                     EpH_DrawComboBoxItemCustomEventArgs e)
            {
                // Custom drawing applies only to tax-rate items; for anything else SuppressBase
                // stays unset and the base drawing is used.
                EpH_Kalkulacija_Grid_TLP_PoreskeStope cp = null;

                try
                {
                    cp = e.XItem as EpH_Kalkulacija_Grid_TLP_PoreskeStope;
                }
                catch
                {
                    cp = null;
                }

                if (cp == null)
                {
                    return;
                }

                e.SuppressBase = true;

                string xEpH_TekstUListi = "";

                if (EpH_KalkGrid != null)
                {
                    xEpH_TekstUListi = EpH_KalkGrid.FormatirajKalkLookupPrikaz(cp);
                }
                else
                {
                    xEpH_TekstUListi = "[" + cp.Sifra + "] " + cp.Naziv;
                }

                // Three pixels of padding on each side.
                Rectangle xEpH_RectPaint = e.TextRectangle;
                xEpH_RectPaint.X += 3;
                xEpH_RectPaint.Width -= 6;

                Color xEpH_BojaTeksta = ((EpColorStyleEntity.EpControlsColorTableBase)EpAplUtilities.ASP_COLORTABLE).Text;

                try
                {
                    if (e.XDrawItem)
                    {
                        // When XDrawItem is true the color comes from ComboBoxNormalForeColor
                        // instead; a failure keeps the text color.
                        xEpH_BojaTeksta = ((EpColorStyleEntity.EpControlsColorTableBase)EpAplUtilities.ASP_COLORTABLE).ComboBoxNormalForeColor;
                    }
                }
                catch
                {

                }

                // A temporary regular-style font is made only when the event font is not regular,
                // and is disposed in finally; the event's own font is never disposed here.
                Font xEpH_DrawFont = null;
                Font xEpH_EpFont = e.XFont;

                try
                {
                    // U listi ne zelimo bold; font se pretvara u regular.
                    if (xEpH_EpFont != null && xEpH_EpFont.Style != FontStyle.Regular)
                    {
                        xEpH_DrawFont = new Font(xEpH_EpFont.FontFamily, xEpH_EpFont.Size, FontStyle.Regular);
                        xEpH_EpFont = xEpH_DrawFont;
                    }

                    EpH_GraphicsExtension.EpH_DrawText(
                                    e.XGraphics,
                                    xEpH_TekstUListi,
                                    xEpH_EpFont,
                                    xEpH_RectPaint,
                                    xEpH_BojaTeksta,
                                    TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter);
                }
                finally
                {
                    if (xEpH_DrawFont != null)
                    {
                        xEpH_DrawFont.Dispose();
                    }
                }
            }

            /// <summary>
            /// Promena selekcije ne radi commit dok traje navigacija tasterima.
            /// </summary>
            private void EpH_KalkulacijaLookupEditingControl_SelectionChangeCommitted(object sender, EventArgs e)
            {
                // A mouse pick commits at once without moving to another row; loading, a finished
                // commit and keyboard navigation suppress it.
                if (xUcitavanje) return;
                if (xCommitIzvrsen) return;

                if (xNavigacijaTasterom) return;

                EpH_ZatvoriICommit(false);
            }

            /// <summary>
            /// Debug poruka samo kada je KALK_DEBUG ukljucen.
            /// </summary>
            private void DebugLookupEditor(string tacka, Keys keyData)
            {
                if (!EpH_Kalkulacija_Grid_TLP_Unos_Grid.KALK_DEBUG)
                {
                    return;
                }

                try
                {
                    string msg = "KeyData=" + keyData.ToString()
                                                + "; KeyCode=" + (keyData & Keys.KeyCode).ToString()
                                                + "; DroppedDown=" + DroppedDown.ToString()
                                                + "; SelectedIndex=" + this.SelectedIndex.ToString()
                                                + "; SelectedItem=" + (SelectedItem != null ? SelectedItem.ToString() : "NULL")
                                                + "; Pocetno=" + (xPocetnoIzabrani != null ? xPocetnoIzabrani.ToString() : "NULL")
                                                + "; CommitIzvrsen=" + xCommitIzvrsen.ToString()
                                                + "; Ucitavanje=" + xUcitavanje.ToString()
                                                + "; NavigacijaTasterom=" + xNavigacijaTasterom.ToString();

                    if (EpH_KalkGrid != null)
                    {
                        EpH_KalkGrid.DebugKALKLog(tacka, msg);
                    }
                    else
                    {
                        System.Diagnostics.Debug.WriteLine("[KALK_LOOKUP] " + tacka + " | " + msg);
                    }
                }
                catch
                {

                }
            }

            /// <summary>
            /// Enter/Tab potvrđuju izbor, Escape odustaje; navigacioni tasteri idu baznom editoru.
            /// </summary>
            protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
            {
                // Enter commits and stays, Tab commits and moves to the next enterable row, Escape
                // reverts, and navigation keys only move the selection. Each key handled here
                // returns true so the grid does not also act on it.
                Keys xKey = keyData & Keys.KeyCode;

                DebugLookupEditor("LOOKUP_CMD_KEY_PRE", keyData);

                if (xKey == Keys.Enter || xKey == Keys.Return)
                {
                    DebugLookupEditor("LOOKUP_CMD_KEY_ENTER", keyData);
                    EpH_ZatvoriICommit(false);
                    DebugLookupEditor("LOOKUP_CMD_KEY_ENTER_POSLE", keyData);
                    return true;
                }
                else if (xKey == Keys.Tab)
                {
                    DebugLookupEditor("LOOKUP_CMD_KEY_TAB", keyData);
                    EpH_ZatvoriICommit(true);
                    DebugLookupEditor("LOOKUP_CMD_KEY_TAB_POSLE", keyData);
                    return true;
                }
                else if (xKey == Keys.Escape)
                {
                    DebugLookupEditor("LOOKUP_CMD_KEY_ESC_PRE", keyData);
                    EpH_ZatvoriBezIzmene();
                    DebugLookupEditor("LOOKUP_CMD_KEY_ESC_POSLE", keyData);
                    return true;
                }
                else if (xKey == Keys.Up || xKey == Keys.Down || xKey == Keys.Left || xKey == Keys.Right || xKey == Keys.Home || xKey == Keys.End || xKey == Keys.PageDown || xKey == Keys.PageUp)
                {
                    // Left and Right count as navigation too, so inside the editor they move the
                    // selection instead of leaving the cell.
                    xNavigacijaTasterom = true;
                    DebugLookupEditor("LOOKUP_CMD_KEY_NAV_PRE_BASE", keyData);

                    bool xRet = base.ProcessCmdKey(ref msg, keyData);

                    DebugLookupEditor("LOOKUP_CMD_KEY_NAV_POSLE_BASE_" + xRet.ToString(), keyData);

                    // Zastavica se ne resetuje odmah, vec posle obrade poruka,
                    // da SelectionChangeCommitted tokom navigacije ne uradi commit.
                    try
                    {
                        MethodInvoker xEpH_ResetNavigacije = () =>
                            {
                                xNavigacijaTasterom = false;
                                DebugLookupEditor("LOOKUP_CMD_KEY_NAV_RESET", keyData);
                            };
                        this.BeginInvoke(xEpH_ResetNavigacije);
                    }
                    catch
                    {
                        // Without a window handle BeginInvoke throws, and the flag is cleared at
                        // once instead.
                        xNavigacijaTasterom = false;
                    }

                    return xRet;
                }
                else
                {
                    bool xRet = base.ProcessCmdKey(ref msg, keyData);
                    DebugLookupEditor("LOOKUP_CMD_KEY_BASE_RET_" + xRet.ToString(), keyData);
                    return xRet;
                }
            }

            /// <summary>
            /// Enter/Tab/Escape se obradjuju i ovde, za slucaj da stignu kao dialog key.
            /// </summary>
            protected override bool ProcessDialogKey(Keys keyData)
            {
                // Same mapping as ProcessCmdKey for keys that reach this stage.
                Keys xKey = keyData & Keys.KeyCode;

                DebugLookupEditor("LOOKUP_DIALOG_KEY_PRE", keyData);

                if (xKey == Keys.Enter || xKey == Keys.Return)
                {
                    DebugLookupEditor("LOOKUP_DIALOG_KEY_ENTER", keyData);
                    EpH_ZatvoriICommit(false);
                    DebugLookupEditor("LOOKUP_DIALOG_KEY_ENTER_POSLE", keyData);
                    return true;
                }
                else if (xKey == Keys.Tab)
                {
                    DebugLookupEditor("LOOKUP_DIALOG_KEY_TAB", keyData);
                    EpH_ZatvoriICommit(true);
                    DebugLookupEditor("LOOKUP_DIALOG_KEY_TAB_POSLE", keyData);
                    return true;
                }
                else if (xKey == Keys.Escape)
                {
                    DebugLookupEditor("LOOKUP_DIALOG_KEY_ESC_PRE", keyData);
                    EpH_ZatvoriBezIzmene();
                    DebugLookupEditor("LOOKUP_DIALOG_KEY_ESC_POSLE", keyData);
                    return true;
                }
                else
                {
                    bool xRet = base.ProcessDialogKey(keyData);
                    DebugLookupEditor("LOOKUP_DIALOG_KEY_BASE_RET_" + xRet.ToString(), keyData);
                    return xRet;
                }
            }

            /// <summary>
            /// Odustaje ako je kontrola izgubila fokus bez potvrde izbora.
            /// </summary>
            protected override void OnLeave(EventArgs e)
            {
                // Losing focus without a commit reverts the selection and cancels the grid edit;
                // after a commit or a revert nothing more happens.
                if (!xCommitIzvrsen)
                {
                    EpH_ZatvoriBezIzmene();
                }

                base.OnLeave(e);
            }

            /// <summary>
            /// The flag is set before the dropdown closes, so a selection event raised while it
            /// closes cannot start a second commit.
            /// </summary>
            private void EpH_ZatvoriICommit(bool idiNaSledeciRed)
            {
                if (xCommitIzvrsen)
                {
                    return;
                }
                xCommitIzvrsen = true;

                try
                {
                    DroppedDown = false;
                }
                catch
                {

                }
                EpH_Commit(idiNaSledeciRed);
            }

            /// <summary>
            /// Marks the edit finished, restores the initially selected item, closes the list,
            /// cancels the grid edit and focuses the grid. The queued second cancel and focus cover
            /// an edit the grid may have reopened while these messages were processed.
            /// </summary>
            private void EpH_ZatvoriBezIzmene()
            {
                xCommitIzvrsen = true;

                try
                {
                    if (xPocetnoIzabrani != null)
                    {
                        SelectedItem = xPocetnoIzabrani;
                    }
                }
                catch
                {

                }

                try
                {
                    DroppedDown = false;
                }
                catch
                {

                }

                try
                {
                    DataGridView dgv = EditingControlDataGridView;

                    if (dgv != null)
                    {
                        dgv.CancelEdit();

                        try
                        {
                            dgv.Focus();
                        }
                        catch
                        {

                        }

                        try
                        {
                            MethodInvoker xEpH_RefreshDgv = () =>
                                {
                                    try
                                    {
                                        if (dgv.IsCurrentCellInEditMode)
                                        {
                                            dgv.CancelEdit();
                                        }

                                        dgv.Focus();
                                    }
                                    catch
                                    {

                                    }
                                };
                            dgv.BeginInvoke(xEpH_RefreshDgv);
                        }
                        catch
                        {

                        }
                    }
                }
                catch
                {

                }
            }

            /// <summary>
            /// Needs the grid and a selected tax-rate item. On success the grid edit is cancelled
            /// so the editor's display text is not written into the cell; on failure the edit stays
            /// open and xCommitIzvrsen stays true, so this editor commits nothing more until
            /// reloaded.
            /// </summary>
            private void EpH_Commit(bool idiNaSledeciRed)
            {
                if (EpH_KalkGrid == null)
                {
                    return;
                }

                EpH_Kalkulacija_Grid_TLP_PoreskeStope cp = SelectedItem as EpH_Kalkulacija_Grid_TLP_PoreskeStope;

                if (cp == null)
                {
                    return;
                }

                xValueChanged = true;

                bool xOk = EpH_KalkGrid.PrihvatiLookupIzborIzEditora(EpH_RowIndex, cp, idiNaSledeciRed);

                if (xOk)
                {
                    try
                    {
                        if (EditingControlDataGridView != null
                            && EditingControlDataGridView.IsCurrentCellInEditMode)
                        {
                            EditingControlDataGridView.CancelEdit();
                        }
                    }
                    catch
                    {

                    }
                }
            }

            public DataGridView EditingControlDataGridView
            {
                get
                {
                    return xDataGridView;
                }
                set
                {
                    xDataGridView = value;
                }
            }

            /// <summary>
            /// Returns the display text of the selected item, or "" with none. The setter ignores
            /// the grid's value; the selection is set only by EpH_PodesiLookup.
            /// </summary>
            public object EditingControlFormattedValue
            {
                get
                {
                    EpH_Kalkulacija_Grid_TLP_PoreskeStope cp = SelectedItem as EpH_Kalkulacija_Grid_TLP_PoreskeStope;

                    if (cp == null)
                    {
                        return "";
                    }

                    if (EpH_KalkGrid != null)
                    {
                        return EpH_KalkGrid.FormatirajKalkLookupPrikaz(cp);
                    }

                    return "[" + cp.Sifra + "] " + cp.Naziv;
                }
                set
                {

                }
            }

            public int EditingControlRowIndex
            {
                get
                {
                    return xRowIndex;
                }
                // Mirrored into EpH_RowIndex, which EpH_Commit passes on.
                set
                {
                    xRowIndex = value;
                    EpH_RowIndex = value;
                }
            }

            public bool EditingControlValueChanged
            {
                get
                {
                    return xValueChanged;
                }
                set
                {
                    xValueChanged = value;
                }
            }

            /// <summary>
            /// Claims Tab, Enter, Page Up/Down (Prior/Next), Home, End and the arrow keys so the
            /// grid does not act on them while the editor is open; other keys go to the editor
            /// unless the grid wants them.
            /// </summary>
            public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
            {
                switch (key & Keys.KeyCode)
                {
                    case Keys.Tab:
                    case Keys.Enter:
                    case Keys.Prior:
                    case Keys.Next:
                    case Keys.End:
                    case Keys.Home:
                    case Keys.Left:
                    case Keys.Up:
                    case Keys.Right:
                    case Keys.Down:
                        return true;

                    default:
                        return !dataGridViewWantsInputKey;
                }
            }

            public Cursor EditingPanelCursor
            {
                get
                {
                    return this.Cursor;
                }
            }

            public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
            {
                return EditingControlFormattedValue;
            }

            /// <summary>
            /// Called by the grid when editing starts; opens the list unless a commit is running or
            /// this editor already finished.
            /// </summary>
            public void PrepareEditingControlForEdit(bool selectAll)
            {
                if (EpH_KalkGrid != null && EpH_KalkGrid.xLookupCommitUToku)
                {
                    return;
                }
                if (xCommitIzvrsen)
                {
                    return;
                }
                EpH_OtvoriPadajucuListu();
                
            }

            /// <summary>
            /// False: the grid keeps the editor where it is when the value changes.
            /// </summary>
            public bool RepositionEditingControlOnValueChange
            {
                get
                {
                    return false;
                }
            }

            /// <summary>
            /// Takes font family and size from the cell style but always a regular style, so bold
            /// enterable rows do not show bold in the editor; colors follow the cell style. Errors
            /// are ignored.
            /// </summary>
            public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
            {
                try
                {
                    Font xEpH_Font = null;

                    if (dataGridViewCellStyle != null && dataGridViewCellStyle.Font != null)
                    {
                        xEpH_Font = dataGridViewCellStyle.Font;
                    }
                    else
                    {
                        xEpH_Font = this.Font;
                    }

                    if (xEpH_Font != null)
                    {
                        this.Font = new Font(xEpH_Font.FontFamily, xEpH_Font.Size, FontStyle.Regular);
                    }

                    if (dataGridViewCellStyle != null)
                    {
                        this.ForeColor = dataGridViewCellStyle.ForeColor;
                        this.BackColor = dataGridViewCellStyle.BackColor;
                    }
                }
                catch
                {

                }
            }
        }
    }
}
