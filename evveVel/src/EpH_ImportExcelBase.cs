/*
 * Defines the event-argument classes that an import form hands to its event handlers, each keeping
 * its values in private fields behind properties. Most properties have setters, so a handler can
 * replace a title, flag, procedure name, parameter array, table or list, and whoever raised the
 * event can read the changed values back from the same object. Several classes carry a Cancel flag
 * or a switch such as EpH_RadimDefaultProceduru that a handler may flip. Tables, lists, arrays and
 * controls are stored as the references passed in, so edits a handler makes through them are seen
 * by the caller; only EpH_ImportExcelAfterActionEventArgs takes a copy of what it is given.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BazneKlase;
using BibliotekaKlasa;
using EuroposControls;

using Europos;
using EuroposControls.HelperKlase;

namespace evveVel
{
    #region EVENT ARGUMENT KLASE
    /// <summary>
    /// Carries form setup values for a handler: the form title, the control to activate, whether
    /// the filter starts collapsed, and a template procedure name with its parameter array.
    /// </summary>
    public class EpH_ImportExcelSetFormObjectsEventArgs : EventArgs
    {
        string xNaslovForme;
        Control xActiveControl;
        /// <summary>
        /// The initializer's true never survives construction, because the only constructor assigns
        /// every field from its arguments.
        /// </summary>
        bool xFilterCollapsed = true;
        string xProceduraZaTemplate;
        object[,] xParametriProcedure;

        public EpH_ImportExcelSetFormObjectsEventArgs(string naslovForme, Control activeControl, bool filterCollapsed, string proceduraZaTemplate, object[,] parametriProcedure)
        {
            xNaslovForme = naslovForme;
            xActiveControl = activeControl;
            xFilterCollapsed = filterCollapsed;
            xProceduraZaTemplate = proceduraZaTemplate;
            // The parameter array is kept as the same object, so cells a handler changes through
            // EpParametriProcedure change the caller's array too.
            xParametriProcedure = parametriProcedure;
        }
        public String EpNaslovForme
        {
            get { return xNaslovForme; }
            set { xNaslovForme = value; }
        }
        public Boolean EpFilterCollapsed
        {
            get { return xFilterCollapsed; }
            set { xFilterCollapsed = value; }
        }
        public Control EpActiveControl
        {
            get { return xActiveControl; }
            set { xActiveControl = value; }
        }
        public object[,] EpParametriProcedure
        {
            get { return xParametriProcedure; }
            set { xParametriProcedure = value; }
        }
        public String EpProceduraZaTemplate
        {
            get { return xProceduraZaTemplate; }
            set { xProceduraZaTemplate = value; }
        }
    }

    /// <summary>
    /// Pairs an import method name with the file path it goes with; both stay writable, so a
    /// handler can substitute either one.
    /// </summary>
    public class ImportExcelDefaultMethodChangeEventArgs : EventArgs
    {
        string xImportFilePath;
        string xImportMethodName;
        public ImportExcelDefaultMethodChangeEventArgs(string importMethodName, string importFilePath)
        {
            xImportMethodName = importMethodName;
            xImportFilePath = importFilePath;
        }

        public String EpImportMethodName
        {
            get { return xImportMethodName; }
            set { xImportMethodName = value; }
        }
        public String EpImportFilePath
        {
            get { return xImportFilePath; }
            set { xImportFilePath = value; }
        }
    }

    /// <summary>
    /// Holds one flag, exposed as EpFilterIspravan, that starts at the constructor value and that a
    /// handler may overwrite.
    /// </summary>
    public class EpH_ImportExcelProveriFilterEventArgs : EventArgs
    {
        bool xIsOk;

        public EpH_ImportExcelProveriFilterEventArgs(bool isOk)
        {
            xIsOk = isOk;
        }
        public Boolean EpFilterIspravan
        {
            get { return xIsOk; }
            set { xIsOk = value; }
        }
    }

    /// <summary>
    /// Bundles one check step: the column's DataPropertyName to check, a procedure name and its
    /// parameter array, the DataTable of rows to check, and a Cancel flag a handler may set.
    /// </summary>
    public class EpH_ImportExcelKontrolaIspravnostiEventArgs : EventArgs
    {
        bool xCancel;
        string xDataPropertyNameZaProveru;
        string xProceduraZaKontrolu;
        object[,] xParametriProcedure;

        /// <summary>
        /// Held by reference, so rows a handler adds, edits or removes in this table are the
        /// caller's own rows.
        /// </summary>
        private DataTable xDT_ZA_PROVERU = null;

        public EpH_ImportExcelKontrolaIspravnostiEventArgs(bool cancel, string dataPropertyNameZaProveru, string proceduraZaKontrolu, object[,] parametriProcedure, DataTable dT_ZA_PROVERU)
        {
            xCancel = cancel;
            xDataPropertyNameZaProveru = dataPropertyNameZaProveru;
            xProceduraZaKontrolu = proceduraZaKontrolu;
            xParametriProcedure = parametriProcedure;
            xDT_ZA_PROVERU = dT_ZA_PROVERU;
        }
        public Boolean Cancel
        {
            get { return xCancel; }
            set { xCancel = value; }
        }

        public String EpDataPropertyNameZaProveru
        {
            get { return xDataPropertyNameZaProveru; }
            set { xDataPropertyNameZaProveru = value; }
        }


        public object[,] EpParametriProcedure
        {
            get { return xParametriProcedure; }
            set { xParametriProcedure = value; }
        }

        public String EpProceduraZaKontrolu
        {
            get { return xProceduraZaKontrolu; }
            set { xProceduraZaKontrolu = value; }
        }

        public DataTable EpDT_ZA_PROVERU
        {
            get { return xDT_ZA_PROVERU; }
            set { xDT_ZA_PROVERU = value; }
        }
    }

    public class EpH_ImportExcelFormatImportTableEventArgs : EventArgs
    {
        bool xIsOk;

        public EpH_ImportExcelFormatImportTableEventArgs(bool isOk, List<EpH_DataTableColumnProperties> columnsData)
        {
            xIsOk = isOk;
            xColumnsData = columnsData;
        }

        /// <summary>
        /// The list created here is replaced in the constructor by the caller's list, which may be
        /// null; a handler then works on that same list object, not a copy.
        /// </summary>
        List<EpH_DataTableColumnProperties> xColumnsData = new List<EpH_DataTableColumnProperties>();
        public List<EpH_DataTableColumnProperties> EpColumnsData { get { return xColumnsData; } set { xColumnsData = value; } }
    }

    /// <summary>
    /// Gives a grid-formatting handler the grid's default column collection, the grid type and a
    /// column to locate by.
    /// </summary>
    public class EpH_ImportExcelFormatDgvEventArgs : EventArgs
    {
        bool xIsOk;

        public EpH_ImportExcelFormatDgvEventArgs(bool isOk, System.Windows.Forms.DataGridViewColumnCollection dEFAULT_COLUMNS, EpH_Import_DGV_Type dgv_Type, System.Windows.Forms.DataGridViewColumn locateColumn)
        {
            xIsOk = isOk;
            this.DEFAULT_COLUMNS = dEFAULT_COLUMNS;
            this.DGV_TYPE = dgv_Type;
            this.EpLocateColumn = locateColumn;
        }

        public System.Windows.Forms.DataGridViewColumnCollection DEFAULT_COLUMNS { get; set; }
        /// <summary>
        /// The setter is private, so a handler can read which grid type it is formatting but only
        /// the constructor can set it.
        /// </summary>
        public EpH_Import_DGV_Type DGV_TYPE { get; private set; }
        public System.Windows.Forms.DataGridViewColumn EpLocateColumn { get; set; }
    }

    /// <summary>
    /// Bundles one write step: the DataTable to write, a database name, a procedure name with its
    /// parameters, a status purpose number, a message prefix, and a Cancel flag.
    /// </summary>
    public class EpH_ImportExcelUpis_u_BazuEventArgs : EventArgs
    {
        bool xCancel;
        string xProceduraZaUpis;
        string xBazaZaUpis;
        object[,] xParametriProcedure;

        /// <summary>
        /// Null only until the constructor runs; afterwards it is whatever table the caller passed,
        /// shared by reference.
        /// </summary>
        private DataTable xDT_ZA_UPIS = null;
        int xSvrha;

        string xDodatakPorukeMasovniUpis;

        public EpH_ImportExcelUpis_u_BazuEventArgs(bool cancel, DataTable dT_ZA_UPIS, string bazaZaUpis, string proceduraZaUpis, object[,] parametriProcedure, int svrhaProcedureZaStatus, string dodatakPorukeMasovniUpis)
        {
            xCancel = cancel;
            xDT_ZA_UPIS = dT_ZA_UPIS;
            xProceduraZaUpis = proceduraZaUpis;
            xBazaZaUpis = bazaZaUpis;
            xParametriProcedure = parametriProcedure;
            xSvrha = svrhaProcedureZaStatus;

            xDodatakPorukeMasovniUpis = dodatakPorukeMasovniUpis;
        }

        public int EpSvrhaProcedureZaStatus
        {
            get { return xSvrha; }
            set { xSvrha = value; }
        }

        public Boolean Cancel
        {
            get { return xCancel; }
            set { xCancel = value; }
        }

        public String EpBazaZaUpis
        {
            get { return xBazaZaUpis; }
            set { xBazaZaUpis = value; }
        }

        public String EpProceduraZaUpis
        {
            get { return xProceduraZaUpis; }
            set { xProceduraZaUpis = value; }
        }

        public DataTable EpDT_ZA_UPIS
        {
            get { return xDT_ZA_UPIS; }
            set { xDT_ZA_UPIS = value; }
        }

        public object[,] EpParametriProcedure
        {
            get { return xParametriProcedure; }
            set { xParametriProcedure = value; }
        }

        /// <summary>
        /// Npr. aticka I Dodatak broju artikla I Dodatak nazivu artikla I Dodatak pozivnombroju I Dodatak idmernejed I Dodatak fk_slgrupeartikla I Dodatak fk_slmojnaziv I Dodatak sifradob..
        /// Treba stajati UVIJEK na početku poruke!
        /// </summary>
        public string EpDodatakPorukeMasovniUpis
        {
            get { return xDodatakPorukeMasovniUpis; }
            set { xDodatakPorukeMasovniUpis = value; }
        }
    }

    /// <summary>
    /// Has no setter for the list property, but the list itself is the caller's object, so a
    /// handler can still add, remove or change header row strings and the caller sees them.
    /// </summary>
    public class EpH_ImportExcelDodatniRedoviZaglavljaExportEventArgs
    {
        List<string> xDodatniRedoviZaglavlja = new List<string>();
        public EpH_ImportExcelDodatniRedoviZaglavljaExportEventArgs(List<string> epH_REDOVI_ZAGLAVLJA)
        {
            xDodatniRedoviZaglavlja = epH_REDOVI_ZAGLAVLJA;
        }

        public List<string> EpH_REDOVI_ZAGLAVLJA
        {
            get { return xDodatniRedoviZaglavlja; }
        }
    }

    public class EpH_ImportExcelButtonsClickEventArgs
    {
        /// <summary>
        /// Both initializers are overwritten by the constructor; EpH_Akcija has no setter, so the
        /// action is fixed once built, while EpH_RadimDefaultProceduru stays writable for a
        /// handler.
        /// </summary>
        bool xRadimDefaultProceduru = true;
        EpH_Import_Button_Action xAkcija = EpH_Import_Button_Action.None;

        public EpH_ImportExcelButtonsClickEventArgs(EpH_Import_Button_Action akcija, bool radimDefaultProceduru)
        {
            xRadimDefaultProceduru = radimDefaultProceduru;
            xAkcija = akcija;
        }

        public Boolean EpH_RadimDefaultProceduru
        {
            get { return xRadimDefaultProceduru; }
            set { xRadimDefaultProceduru = value; }
        }

        public EpH_Import_Button_Action EpH_Akcija
        {
            get { return xAkcija; }
        }
    }

    public class EpH_ImportExcelAfterActionEventArgs
    {
        /// <summary>
        /// The setter is public, so a handler may swap in a different DataSet after construction.
        /// </summary>
        public DataSet AFTER_ACTION_DS { get; set; }
        public EpH_Import_Button_Action EpH_Akcija
        { get { return xAkcija; } }

        EpH_Import_Button_Action xAkcija = EpH_Import_Button_Action.None;

        public EpH_ImportExcelAfterActionEventArgs(DataSet aFTER_ACTION_DS, EpH_Import_Button_Action Akcija)
        {
            // DataSet.Copy duplicates schema and rows, so handlers get a snapshot whose changes do
            // not reach the caller's DataSet; passing null throws NullReferenceException at this
            // call.
            AFTER_ACTION_DS = aFTER_ACTION_DS.Copy();
            xAkcija = Akcija;
        }
    }

    /// <summary>
    /// Carries one template method name that a handler may replace.
    /// </summary>
    public class ImportExcelDefaultTemplateMethodChangeEventArgs : EventArgs
    {
        string xTemplateMethodName;
        public ImportExcelDefaultTemplateMethodChangeEventArgs(string templateMethodName)
        {
            xTemplateMethodName = templateMethodName;
        }

        public String EpTemplateMethodName
        {
            get { return xTemplateMethodName; }
            set { xTemplateMethodName = value; }
        }
    }

    #endregion
}
