/*
 * Displays a caller-built table of stock usage rows in a read-only grid, shows three totals in the
 * status strip, and lets the user export the rows to Excel or print the document behind the
 * selected row. On Load, Formatiraj sets the captions and id column visibility, PuniGrid binds the
 * table, and PisiKumulative computes the totals from the table's last row by RB. The export works
 * on a trimmed, renamed copy of the same table. Printing reads the hidden Fk_Dokument cell,
 * fetches document data through a stored procedure, and opens one of two print forms depending on
 * a configuration value. The shared wait panel is shown while an export or print is running.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Linq;
using RControls.UI.Stampa;

using BazneKontroleNew;
using RptControls;
using epKontrole;

using Europos.Systems.Configurations;

using BazneKlase;
using Albeno.Windows.Controls.GalromexDialogs;

namespace Robno
{
    /// <summary>
    /// Form derived from BaznaForma. epDataSet, dsMultiLingval, pAktivniGrid and pIdLexeme are used
    /// in InitializeComponent but not declared here, so they come from the base form.
    /// </summary>
    public class RptKarticaFIFO_Iskoriscenosti : BaznaForma
    {
        private Label labPodloga;
        /// <summary>
        /// Wait panel, hidden in the designer. GetExportUExcel and butStampa_Click each show it and
        /// then hide it again.
        /// </summary>
        public evveVel.MolimSacekajte molimSacekajte1;
        private Button butIzlaz;
        private BaznaLabelaPodlogaNew NaslovlabDokument1;
        private BaznaLabelaNew labDokument1;
        private Button butStampa;
        private DataGridView gridStavke;
        private StatusStrip StatusDok;
        private ToolStripStatusLabel labNaslovUkupno1;
        private ToolStripStatusLabel labUkupnoKolicina;
        private ToolStripStatusLabel labNaslovUkupno2;
        private ToolStripStatusLabel labUkupnoIskorisceno;
        private ToolStripStatusLabel labNaslovUkupno3;
        private ToolStripStatusLabel labUkupnoPreostalo;
        private DataGridViewTextBoxColumn kRB;
        private DataGridViewTextBoxColumn kKolicinaStavke;
        private DataGridViewTextBoxColumn kCenaStavke;
        private DataGridViewTextBoxColumn kKolicinaIskorisceno;
        private DataGridViewTextBoxColumn kCenaIskorisceno;
        private DataGridViewTextBoxColumn kFk_Dokument;
        private DataGridViewTextBoxColumn kFk_VrstaDokument;
        private DataGridViewTextBoxColumn kNaziv_VrstaDokument;
        private DataGridViewTextBoxColumn kVSL;
        private DataGridViewTextBoxColumn kBroj;
        private DataGridViewTextBoxColumn kDatum;
        private DataGridViewTextBoxColumn kFk_ZSD;
        private DataGridViewTextBoxColumn kIzvornaKolicina;
        private DataGridViewTextBoxColumn kSumaIskoriscenosti;
        private DataGridViewTextBoxColumn kPreostalo;
        private DataGridViewTextBoxColumn kOpisDokumenta;
        private DataGridViewTextBoxColumn kD_Ins;
        private Button butExcel;
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Only read in this class. With its initial false, Fk_ZSD stays hidden in the grid and
        /// both id columns are removed from the export.
        /// </summary>
        private bool DaliPrikazujemID = false;

        /// <summary>
        /// The caller supplies the rows already computed. The form only shows, totals, exports and
        /// prints them, and expects the columns named in the grid and export code.
        /// </summary>
        public RptKarticaFIFO_Iskoriscenosti(string OpisStavke, DataTable xPodaci)
        {
            // Must run first, because the controls used in the next lines only exist after it.
            InitializeComponent();
            // The table is held by reference. Its default view is bound later, on Load, so changes
            // the caller makes to the table appear in the grid.
            Podaci = xPodaci;
            labDokument1.Text = OpisStavke;
            // This must come before PuniGrid sets the DataSource, because binding with it on would
            // add a column for each table column next to the designer ones.
            gridStavke.AutoGenerateColumns = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each grid column binds through DataPropertyName to a table column of the same name.
        /// Hidden columns such as kFk_Dokument are kept so that their values can still be read from
        /// the selected row.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            this.labPodloga = new Label();
            this.molimSacekajte1 = new evveVel.MolimSacekajte();
            this.butIzlaz = new Button();
            this.NaslovlabDokument1 = new BaznaLabelaPodlogaNew();
            this.labDokument1 = new BaznaLabelaNew();
            this.butStampa = new Button();
            this.gridStavke = new DataGridView();
            this.kRB = new DataGridViewTextBoxColumn();
            this.kKolicinaStavke = new DataGridViewTextBoxColumn();
            this.kCenaStavke = new DataGridViewTextBoxColumn();
            this.kKolicinaIskorisceno = new DataGridViewTextBoxColumn();
            this.kCenaIskorisceno = new DataGridViewTextBoxColumn();
            this.kFk_Dokument = new DataGridViewTextBoxColumn();
            this.kFk_VrstaDokument = new DataGridViewTextBoxColumn();
            this.kNaziv_VrstaDokument = new DataGridViewTextBoxColumn();
            this.kVSL = new DataGridViewTextBoxColumn();
            this.kBroj = new DataGridViewTextBoxColumn();
            this.kDatum = new DataGridViewTextBoxColumn();
            this.kFk_ZSD = new DataGridViewTextBoxColumn();
            this.kIzvornaKolicina = new DataGridViewTextBoxColumn();
            this.kSumaIskoriscenosti = new DataGridViewTextBoxColumn();
            this.kPreostalo = new DataGridViewTextBoxColumn();
            this.kOpisDokumenta = new DataGridViewTextBoxColumn();
            this.kD_Ins = new DataGridViewTextBoxColumn();
            this.StatusDok = new StatusStrip();
            this.labNaslovUkupno1 = new ToolStripStatusLabel();
            this.labUkupnoKolicina = new ToolStripStatusLabel();
            this.labNaslovUkupno2 = new ToolStripStatusLabel();
            this.labUkupnoIskorisceno = new ToolStripStatusLabel();
            this.labNaslovUkupno3 = new ToolStripStatusLabel();
            this.labUkupnoPreostalo = new ToolStripStatusLabel();
            this.butExcel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pAktivniGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridStavke)).BeginInit();
            this.StatusDok.SuspendLayout();
            this.SuspendLayout();
            // 
            // labPodloga
            // 
            this.labPodloga.BorderStyle = BorderStyle.FixedSingle;
            this.labPodloga.Dock = DockStyle.Fill;
            this.labPodloga.Location = new Point(0, 0);
            this.labPodloga.Name = "labPodloga";
            this.labPodloga.Size = new Size(964, 486);
            this.labPodloga.TabIndex = 0;
            // 
            // molimSacekajte1
            // 
            this.molimSacekajte1.Anchor = AnchorStyles.None;
            this.molimSacekajte1.BackColor = SystemColors.ControlLight;
            this.molimSacekajte1.ForeColor = Color.IndianRed;
            this.molimSacekajte1.Location = new Point(294, 162);
            this.molimSacekajte1.Name = "molimSacekajte1";
            this.molimSacekajte1.Size = new Size(377, 162);
            this.molimSacekajte1.TabIndex = 190;
            this.molimSacekajte1.TextFont = new Font("Verdana", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.molimSacekajte1.TextID = "11";
            this.molimSacekajte1.Visible = false;
            // 
            // butIzlaz
            // 
            this.butIzlaz.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.butIzlaz.BackColor = Color.DimGray;
            this.butIzlaz.FlatAppearance.BorderColor = Color.Black;
            this.butIzlaz.FlatStyle = FlatStyle.Flat;
            this.butIzlaz.Font = new Font("Tahoma", 8.25F);
            this.butIzlaz.ForeColor = Color.White;
            this.butIzlaz.Location = new Point(811, 411);
            this.butIzlaz.Name = "butIzlaz";
            this.butIzlaz.Size = new Size(138, 37);
            this.butIzlaz.TabIndex = 1;
            this.butIzlaz.Text = "IIzlaz";
            this.butIzlaz.UseVisualStyleBackColor = false;
            this.butIzlaz.Click += new EventHandler(this.butIzlaz_Click);
            // 
            // NaslovlabDokument1
            // 
            this.NaslovlabDokument1.BojaPodloge = (BackColorLabelePodloga)6;
            this.NaslovlabDokument1.Dock = DockStyle.Top;
            this.NaslovlabDokument1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.NaslovlabDokument1.ForeColor = Color.Black;
            this.NaslovlabDokument1.Location = new Point(0, 0);
            this.NaslovlabDokument1.Name = "NaslovlabDokument1";
            this.NaslovlabDokument1.pIdLexeme = 16171;
            this.NaslovlabDokument1.Size = new Size(964, 45);
            this.NaslovlabDokument1.TabIndex = 213;
            // 
            // labDokument1
            // 
            this.labDokument1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.labDokument1.BackColor = Color.Ivory;
            this.labDokument1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.labDokument1.ForeColor = Color.Black;
            this.labDokument1.Location = new Point(228, 11);
            this.labDokument1.Name = "labDokument1";
            this.labDokument1.Size = new Size(729, 26);
            this.labDokument1.TabIndex = 214;
            this.labDokument1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // butStampa
            // 
            this.butStampa.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.butStampa.BackColor = Color.DimGray;
            this.butStampa.FlatAppearance.BorderColor = Color.Black;
            this.butStampa.FlatStyle = FlatStyle.Flat;
            this.butStampa.Font = new Font("Tahoma", 8.25F);
            this.butStampa.ForeColor = Color.White;
            this.butStampa.Location = new Point(667, 411);
            this.butStampa.Name = "butStampa";
            this.butStampa.Size = new Size(138, 37);
            this.butStampa.TabIndex = 0;
            this.butStampa.Text = "SStampa";
            this.butStampa.UseVisualStyleBackColor = false;
            this.butStampa.Click += new EventHandler(this.butStampa_Click);
            // 
            // gridStavke
            // 
            this.gridStavke.AllowUserToAddRows = false;
            this.gridStavke.AllowUserToDeleteRows = false;
            this.gridStavke.AllowUserToResizeRows = false;
            this.gridStavke.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridStavke.BackgroundColor = Color.White;
            this.gridStavke.BorderStyle = BorderStyle.None;
            this.gridStavke.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = Color.Gray;
            dataGridViewCellStyle1.Font = new Font("Tahoma", 8.25F);
            dataGridViewCellStyle1.ForeColor = Color.White;
            dataGridViewCellStyle1.SelectionBackColor = Color.Gray;
            dataGridViewCellStyle1.SelectionForeColor = Color.White;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.gridStavke.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridStavke.ColumnHeadersHeight = 45;
            this.gridStavke.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridStavke.Columns.AddRange(new DataGridViewColumn[] {
            this.kRB,
            this.kKolicinaStavke,
            this.kCenaStavke,
            this.kKolicinaIskorisceno,
            this.kCenaIskorisceno,
            this.kFk_Dokument,
            this.kFk_VrstaDokument,
            this.kNaziv_VrstaDokument,
            this.kVSL,
            this.kBroj,
            this.kDatum,
            this.kFk_ZSD,
            this.kIzvornaKolicina,
            this.kSumaIskoriscenosti,
            this.kPreostalo,
            this.kOpisDokumenta,
            this.kD_Ins});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.White;
            dataGridViewCellStyle2.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = Color.Gainsboro;
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.gridStavke.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridStavke.EditMode = DataGridViewEditMode.EditOnEnter;
            this.gridStavke.GridColor = Color.Gray;
            this.gridStavke.Location = new Point(0, 45);
            this.gridStavke.MultiSelect = false;
            this.gridStavke.Name = "gridStavke";
            this.gridStavke.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.White;
            dataGridViewCellStyle3.Font = new Font("Tahoma", 8.25F);
            dataGridViewCellStyle3.ForeColor = Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = Color.White;
            dataGridViewCellStyle3.SelectionForeColor = Color.Black;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.gridStavke.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.gridStavke.RowHeadersVisible = false;
            this.gridStavke.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gridStavke.RowTemplate.DefaultCellStyle.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.gridStavke.RowTemplate.Height = 18;
            this.gridStavke.RowTemplate.Resizable = DataGridViewTriState.False;
            this.gridStavke.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridStavke.ShowCellErrors = false;
            this.gridStavke.ShowRowErrors = false;
            this.gridStavke.Size = new Size(970, 355);
            this.gridStavke.TabIndex = 215;
            // 
            // kRB
            // 
            this.kRB.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.kRB.DataPropertyName = "RB";
            this.kRB.HeaderText = "#";
            this.kRB.Name = "kRB";
            this.kRB.ReadOnly = true;
            this.kRB.Width = 40;
            // 
            // kKolicinaStavke
            // 
            this.kKolicinaStavke.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.kKolicinaStavke.DataPropertyName = "KolicinaStavke";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N3";
            this.kKolicinaStavke.DefaultCellStyle = dataGridViewCellStyle4;
            this.kKolicinaStavke.HeaderText = "Kolicina izlazne stavke";
            this.kKolicinaStavke.Name = "kKolicinaStavke";
            this.kKolicinaStavke.ReadOnly = true;
            this.kKolicinaStavke.Width = 80;
            // 
            // kCenaStavke
            // 
            this.kCenaStavke.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.kCenaStavke.DataPropertyName = "CenaStavke";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N5";
            this.kCenaStavke.DefaultCellStyle = dataGridViewCellStyle5;
            this.kCenaStavke.HeaderText = "Cena izlazne stavke";
            this.kCenaStavke.Name = "kCenaStavke";
            this.kCenaStavke.ReadOnly = true;
            this.kCenaStavke.Width = 80;
            // 
            // kKolicinaIskorisceno
            // 
            this.kKolicinaIskorisceno.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.kKolicinaIskorisceno.DataPropertyName = "KolicinaIskorisceno";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N3";
            this.kKolicinaIskorisceno.DefaultCellStyle = dataGridViewCellStyle6;
            this.kKolicinaIskorisceno.HeaderText = "Iskorišćena količina";
            this.kKolicinaIskorisceno.Name = "kKolicinaIskorisceno";
            this.kKolicinaIskorisceno.ReadOnly = true;
            this.kKolicinaIskorisceno.Width = 80;
            // 
            // kCenaIskorisceno
            // 
            this.kCenaIskorisceno.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.kCenaIskorisceno.DataPropertyName = "CenaIskorisceno";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N5";
            this.kCenaIskorisceno.DefaultCellStyle = dataGridViewCellStyle7;
            this.kCenaIskorisceno.HeaderText = "Iskorišćena cena";
            this.kCenaIskorisceno.Name = "kCenaIskorisceno";
            this.kCenaIskorisceno.ReadOnly = true;
            this.kCenaIskorisceno.Width = 80;
            // 
            // kFk_Dokument
            // 
            this.kFk_Dokument.DataPropertyName = "Fk_Dokument";
            this.kFk_Dokument.HeaderText = "Fk_Dokument";
            this.kFk_Dokument.Name = "kFk_Dokument";
            this.kFk_Dokument.ReadOnly = true;
            this.kFk_Dokument.Visible = false;
            // 
            // kFk_VrstaDokument
            // 
            this.kFk_VrstaDokument.DataPropertyName = "Fk_VrstaDokument";
            this.kFk_VrstaDokument.HeaderText = "Fk_VrstaDokument";
            this.kFk_VrstaDokument.Name = "kFk_VrstaDokument";
            this.kFk_VrstaDokument.ReadOnly = true;
            this.kFk_VrstaDokument.Visible = false;
            // 
            // kNaziv_VrstaDokument
            // 
            this.kNaziv_VrstaDokument.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.kNaziv_VrstaDokument.DataPropertyName = "Naziv_VrstaDokument";
            this.kNaziv_VrstaDokument.HeaderText = "Naziv vrste dokumenta";
            this.kNaziv_VrstaDokument.Name = "kNaziv_VrstaDokument";
            this.kNaziv_VrstaDokument.ReadOnly = true;
            // 
            // kVSL
            // 
            this.kVSL.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.kVSL.DataPropertyName = "VSL";
            this.kVSL.HeaderText = "VSL";
            this.kVSL.Name = "kVSL";
            this.kVSL.ReadOnly = true;
            this.kVSL.Width = 50;
            // 
            // kBroj
            // 
            this.kBroj.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.kBroj.DataPropertyName = "Broj";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.Format = "0";
            this.kBroj.DefaultCellStyle = dataGridViewCellStyle8;
            this.kBroj.HeaderText = "Broj";
            this.kBroj.Name = "kBroj";
            this.kBroj.ReadOnly = true;
            this.kBroj.Width = 70;
            // 
            // kDatum
            // 
            this.kDatum.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.kDatum.DataPropertyName = "Datum";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.NullValue = "dd.MM.yyyy";
            this.kDatum.DefaultCellStyle = dataGridViewCellStyle9;
            this.kDatum.HeaderText = "Datum";
            this.kDatum.Name = "kDatum";
            this.kDatum.ReadOnly = true;
            this.kDatum.Width = 90;
            // 
            // kFk_ZSD
            // 
            this.kFk_ZSD.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.kFk_ZSD.DataPropertyName = "Fk_ZSD";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.Format = "0";
            this.kFk_ZSD.DefaultCellStyle = dataGridViewCellStyle10;
            this.kFk_ZSD.HeaderText = "Fk_ZSD";
            this.kFk_ZSD.Name = "kFk_ZSD";
            this.kFk_ZSD.ReadOnly = true;
            this.kFk_ZSD.Width = 80;
            // 
            // kIzvornaKolicina
            // 
            this.kIzvornaKolicina.DataPropertyName = "IzvornaKolicina";
            this.kIzvornaKolicina.HeaderText = "IzvornaKolicina";
            this.kIzvornaKolicina.Name = "kIzvornaKolicina";
            this.kIzvornaKolicina.ReadOnly = true;
            this.kIzvornaKolicina.Visible = false;
            // 
            // kSumaIskoriscenosti
            // 
            this.kSumaIskoriscenosti.DataPropertyName = "SumaIskoriscenosti";
            this.kSumaIskoriscenosti.HeaderText = "SumaIskoriscenosti";
            this.kSumaIskoriscenosti.Name = "kSumaIskoriscenosti";
            this.kSumaIskoriscenosti.ReadOnly = true;
            this.kSumaIskoriscenosti.Visible = false;
            // 
            // kPreostalo
            // 
            this.kPreostalo.DataPropertyName = "Preostalo";
            this.kPreostalo.HeaderText = "Preostalo";
            this.kPreostalo.Name = "kPreostalo";
            this.kPreostalo.ReadOnly = true;
            this.kPreostalo.Visible = false;
            // 
            // kOpisDokumenta
            // 
            this.kOpisDokumenta.DataPropertyName = "OpisDokumenta";
            this.kOpisDokumenta.HeaderText = "OpisDokumenta";
            this.kOpisDokumenta.Name = "kOpisDokumenta";
            this.kOpisDokumenta.ReadOnly = true;
            this.kOpisDokumenta.Visible = false;
            // 
            // kD_Ins
            // 
            this.kD_Ins.DataPropertyName = "D_Ins";
            this.kD_Ins.HeaderText = "D_Ins";
            this.kD_Ins.Name = "kD_Ins";
            this.kD_Ins.ReadOnly = true;
            this.kD_Ins.Visible = false;
            // 
            // StatusDok
            // 
            this.StatusDok.GripMargin = new Padding(0);
            this.StatusDok.Items.AddRange(new ToolStripItem[] {
            this.labNaslovUkupno1,
            this.labUkupnoKolicina,
            this.labNaslovUkupno2,
            this.labUkupnoIskorisceno,
            this.labNaslovUkupno3,
            this.labUkupnoPreostalo});
            this.StatusDok.Location = new Point(0, 464);
            this.StatusDok.Name = "StatusDok";
            this.StatusDok.Size = new Size(964, 22);
            this.StatusDok.SizingGrip = false;
            this.StatusDok.TabIndex = 244;
            // 
            // labNaslovUkupno1
            // 
            this.labNaslovUkupno1.Font = new Font("Tahoma", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(238)));
            this.labNaslovUkupno1.Name = "labNaslovUkupno1";
            this.labNaslovUkupno1.Size = new Size(734, 17);
            this.labNaslovUkupno1.Spring = true;
            this.labNaslovUkupno1.Text = "Ulazna količina:";
            this.labNaslovUkupno1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labUkupnoKolicina
            // 
            this.labUkupnoKolicina.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.labUkupnoKolicina.Font = new Font("Tahoma", 7.5F, FontStyle.Bold);
            this.labUkupnoKolicina.Margin = new Padding(0, 3, 10, 2);
            this.labUkupnoKolicina.Name = "labUkupnoKolicina";
            this.labUkupnoKolicina.Size = new Size(12, 17);
            this.labUkupnoKolicina.Text = "0";
            this.labUkupnoKolicina.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labNaslovUkupno2
            // 
            this.labNaslovUkupno2.Font = new Font("Tahoma", 8.25F, FontStyle.Italic);
            this.labNaslovUkupno2.Name = "labNaslovUkupno2";
            this.labNaslovUkupno2.Size = new Size(102, 17);
            this.labNaslovUkupno2.Text = "Ukupno iskorišćeno:";
            // 
            // labUkupnoIskorisceno
            // 
            this.labUkupnoIskorisceno.Font = new Font("Tahoma", 7.5F, FontStyle.Bold);
            this.labUkupnoIskorisceno.Margin = new Padding(0, 3, 10, 2);
            this.labUkupnoIskorisceno.Name = "labUkupnoIskorisceno";
            this.labUkupnoIskorisceno.Size = new Size(12, 17);
            this.labUkupnoIskorisceno.Text = "0";
            // 
            // labNaslovUkupno3
            // 
            this.labNaslovUkupno3.Font = new Font("Tahoma", 8.25F, FontStyle.Italic);
            this.labNaslovUkupno3.Name = "labNaslovUkupno3";
            this.labNaslovUkupno3.Size = new Size(56, 17);
            this.labNaslovUkupno3.Text = "Preostalo:";
            // 
            // labUkupnoPreostalo
            // 
            this.labUkupnoPreostalo.Font = new Font("Tahoma", 7.5F, FontStyle.Bold);
            this.labUkupnoPreostalo.Margin = new Padding(0, 3, 1, 2);
            this.labUkupnoPreostalo.Name = "labUkupnoPreostalo";
            this.labUkupnoPreostalo.Size = new Size(12, 17);
            this.labUkupnoPreostalo.Text = "0";
            // 
            // butExcel
            // 
            this.butExcel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.butExcel.BackColor = Color.DimGray;
            this.butExcel.FlatAppearance.BorderColor = Color.Black;
            this.butExcel.FlatStyle = FlatStyle.Flat;
            this.butExcel.Font = new Font("Tahoma", 8.25F);
            this.butExcel.ForeColor = Color.White;
            this.butExcel.Location = new Point(523, 411);
            this.butExcel.Name = "butExcel";
            this.butExcel.Size = new Size(138, 37);
            this.butExcel.TabIndex = 246;
            this.butExcel.TabStop = false;
            this.butExcel.Text = "Export u excel";
            this.butExcel.UseVisualStyleBackColor = false;
            this.butExcel.Click += new EventHandler(this.butExcel_Click);
            // 
            // RptKarticaFIFO_Iskoriscenosti
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(964, 486);
            this.Controls.Add(this.butExcel);
            this.Controls.Add(this.StatusDok);
            this.Controls.Add(this.gridStavke);
            this.Controls.Add(this.butStampa);
            this.Controls.Add(this.labDokument1);
            this.Controls.Add(this.NaslovlabDokument1);
            this.Controls.Add(this.butIzlaz);
            this.Controls.Add(this.molimSacekajte1);
            this.Controls.Add(this.labPodloga);
            this.Cursor = Cursors.Default;
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(980, 525);
            this.Name = "RptKarticaFIFO_Iskoriscenosti";
            this.pIdLexeme = 16171;
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Kartica FIFO iskorišćenosti";
            this.KeyDown += new KeyEventHandler(this.Dok6_FormiraneFakture_KeyDown);
            this.Load += new EventHandler(this.RptKarticaFIFO_Iskoriscenosti_Load);
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pAktivniGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridStavke)).EndInit();
            this.StatusDok.ResumeLayout(false);
            this.StatusDok.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Id of the document on the selected grid row. It returns 0 when nothing is selected or
        /// the cell is empty or not numeric, and callers treat 0 as "nothing to print".
        /// </summary>
        private long CurrFkDokument
        {
            get
            {
                long VratiMiBroj = 0;
                try
                {
                    // The cell is found by the grid column's Name, kFk_Dokument, not by its
                    // DataPropertyName, so renaming that designer column makes printing always see
                    // 0. SelectedRows[0] throws when no row is selected, and the catch turns that
                    // into 0.
                    VratiMiBroj = meConvert2Int64(gridStavke.SelectedRows[0].Cells["kFk_Dokument"].Value.ToString());
                }
                catch { }
                return VratiMiBroj;
            }
        }

    

        /// <summary>
        /// Formatiraj runs before PuniGrid so the column visibility is settled before data is
        /// bound. Focus moves to the exit button after filling, so the grid does not start with the
        /// keyboard focus.
        /// </summary>
        private void RptKarticaFIFO_Iskoriscenosti_Load(object sender, EventArgs e)
        {
            try
            {
                // The form is shown before the grid is filled, so it appears while loading
                // continues.
                this.Show();
            }
            catch { }
            Formatiraj();
            PuniGrid();

            try
            {
                this.butIzlaz.Focus();
                this.butIzlaz.Select();
            }
            catch { }
        }
        private void Formatiraj()
        {
            // The runtime captions, looked up by id, replace the designer placeholder texts on
            // these two buttons. butExcel keeps its designer text.
            this.butIzlaz.Text = BazneFunkcije.bfMojCaption("10");//izlaz
            this.butStampa.Text = BazneFunkcije.bfMojCaption("11234");
            // Fk_ZSD is shown only when DaliPrikazujemID is set, which also controls the id
            // columns in the export.
            this.kFk_ZSD.Visible = DaliPrikazujemID;

        }


        private void PuniGrid()
        {
            // Binding the default view keeps grid sorting and filtering on the passed table.
            // AutoGenerateColumns is off, so only the designer columns appear.
            gridStavke.DataSource = Podaci.DefaultView;
            // The totals read Podaci.Rows rather than the bound view, so sorting the grid does not
            // change them.
            PisiKumulative();
        }

        private void PisiKumulative()
        {
            // The casts are unboxing, so RB must be exactly Int32 and IzvornaKolicina exactly
            // Decimal. A long RB, a double quantity or a DBNull counts as a wrong type here.
            decimal ulaznaKolicina = 0;
            try
            {
                // Totals come from the row with the highest RB: the source quantity of the
                // incoming item and the running sum used up to that row. Any missing column, wrong
                // type or empty table leaves the value at zero.
                ulaznaKolicina = Podaci.Rows.Cast<DataRow>().OrderByDescending(r => (int)r["RB"]).Select(r => (decimal)r["IzvornaKolicina"]).First();
            }
            catch { }
            // Each total sorts the whole table again. OrderByDescending is stable, so if two rows
            // share the highest RB, the one earlier in the table wins.
            decimal ukupnoIskorisceno = 0;
            try
            {
                // Same last-row rule as above. SumaIskoriscenosti is read as cumulative, so the
                // last row already holds the total used and no summing is done here.
                ukupnoIskorisceno = Podaci.Rows.Cast<DataRow>().OrderByDescending(r => (int)r["RB"]).Select(r => (decimal)r["SumaIskoriscenosti"]).First();
            }
            catch { }
            // Remaining quantity is the difference of the two totals. For example, 100.000
            // received and 62.500 used shows 37.500 left; with no rows all three labels show zero.
            decimal ukupnoPreostalo = ulaznaKolicina - ukupnoIskorisceno;
            // N3 uses the current culture's separators and always shows three decimals; for
            // example, 37.5 becomes 37.500 with a period as the decimal separator.
            labUkupnoKolicina.Text = ulaznaKolicina.ToString("N3");
            labUkupnoIskorisceno.Text = ukupnoIskorisceno.ToString("N3");
            labUkupnoPreostalo.Text = ukupnoPreostalo.ToString("N3");
        }
        /// <summary>
        /// The single source for the grid, the totals and the export; the constructor sets it.
        /// </summary>
        private DataTable Podaci = null;


        /// <summary>
        /// Each column named below must exist in the passed table. Columns.Remove and the name
        /// indexer throw for a missing one, and this happens before the try around the export.
        /// </summary>
        private void GetExportUExcel()
        {
            molimSacekajte1.Visible = true;
            // The export works on a copy, so removing and renaming columns never affects the
            // grid's data source.
            var excelPodaci = Podaci.Copy();
            excelPodaci.Columns.Remove("Fk_VrstaDokument");
            excelPodaci.Columns.Remove("OpisDokumenta");
            excelPodaci.Columns.Remove("D_Ins");
            // These renames give readable sheet headers. Columns not touched here keep their table
            // names, for example RB, VSL, Broj, Datum and Preostalo, which is exported even though
            // it is hidden in the grid.
            excelPodaci.Columns["KolicinaStavke"].ColumnName = "Količina stavke";
            excelPodaci.Columns["CenaStavke"].ColumnName     = "Cena stavke";
            excelPodaci.Columns["KolicinaIskorisceno"].ColumnName = "Količina iskorišćeno";
            excelPodaci.Columns["CenaIskorisceno"].ColumnName = "Cena iskorišćeno";
            excelPodaci.Columns["Naziv_VrstaDokument"].ColumnName = "Naziv vrste dokumenta";
            // Helper columns that only feed the totals are dropped from the sheet.
            excelPodaci.Columns.Remove("IzvornaKolicina");
            excelPodaci.Columns.Remove("SumaIskoriscenosti");

            // Id columns follow the same DaliPrikazujemID switch that hides Fk_ZSD in the grid.
            if (!DaliPrikazujemID)
            {
                excelPodaci.Columns.Remove("Fk_Dokument");
                excelPodaci.Columns.Remove("Fk_ZSD");
            }
            else
            {
                excelPodaci.Columns["Fk_ZSD"].ColumnName = "ID Stavke";
                excelPodaci.Columns["Fk_Dokument"].ColumnName = "ID Dokumenta";
            }

            try
            {
                // Only exceptions from this call are caught and shown to the user. The copy and
                // column edits above are outside the try.
                CreateExcelReportRaw.ExportToExcel(excelPodaci, "FIFOIskoriscenost", true);
            }
            catch (Exception e)
            {
                // The panel is hidden before the error dialog so it does not stay over the
                // message.
                molimSacekajte1.Visible = false;
                PorukaDlg.PrikaziGresku(e.Message);
            }
            // Runs after the catch as well, so the panel is hidden whether or not the export
            // failed.
            molimSacekajte1.Visible = false;
        }


        #region "H U B I E   StampA"

        private void butIzlaz_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void butStampa_Click(object sender, EventArgs e)
        {
            // Read once so the lookup and both print forms use the same id, even if the selection
            // changes while a dialog is open.
            var idDokumentaZaStampu = CurrFkDokument;

            // Nothing happens for id 0, so the wait panel is never shown without a document.
            if (idDokumentaZaStampu > 0)
            {
                molimSacekajte1.Visible = true;

                //Dohvati vrstu dokumenta i ID orgJed
                // vrsta dok
                int vrstaDokumenta = 0;
                // OJ Info
                string nazivOJ = string.Empty;
                string sifraOJ = string.Empty;
                int idOJ = 0;
                //datum dokumenta
                DateTime datumDokumenta = DateTime.MinValue;
                //naziv dok
                string nazivDokumenta = string.Empty;

                //Poziv za dohvatanje info
                using (SqlConnection cnBaza = new SqlConnection())
                {
                    // Fill opens the connection and closes it afterwards, so there is no explicit
                    // Open here; the using block disposes the connection.
                    cnBaza.ConnectionString = AppSettingsHelper.FormirajKonekcioniStringZaBazu("GALROMEX");
                    SqlDataAdapter da = new SqlDataAdapter("sp_GetDokumentPodaci", cnBaza);
                    // The timeout is effectively unlimited, so a slow lookup blocks the screen
                    // instead of failing.
                    da.SelectCommand.CommandTimeout = Int32.MaxValue - 1;
                    da.SelectCommand.CommandType = CommandType.StoredProcedure;
                    // The company and language come from the current session, and the document id
                    // comes from the selected grid row.
                    da.SelectCommand.Parameters.Add("@Sifra_Preduzeca", SqlDbType.Int).Value = Europos.Init.AktivnoPreduzece.Sifra;
                    da.SelectCommand.Parameters.Add("@Jezik_Id", SqlDbType.Int).Value = Europos.Init.AktivanJezik.ID;
                    da.SelectCommand.Parameters.Add("@Fk_DOkument", SqlDbType.BigInt).Value = idDokumentaZaStampu;
                    DataSet ds = new DataSet();
                    // Any failure here, including an empty result, leaves vrstaDokumenta at 0, and
                    // the print step below is then skipped silently.
                    try
                    {
                        da.Fill(ds);
                        // Only the first returned row is used.
                        var dataRow = ds.Tables[0].Rows[0];
                        nazivOJ = dataRow["Naziv_OJ"].ToString();
                        sifraOJ = dataRow["Sifra_OJ"].ToString();
                        // Text values are converted with the base form's meConvert helpers, and a
                        // zero Fk_VrstaDOkument stops printing in the check below.
                        idOJ = meConvert2Int32(dataRow["Fk_OrgJed"].ToString());
                        datumDokumenta = meConvert2DateTime(dataRow["Datum_Dokumenta"].ToString());
                        nazivDokumenta = dataRow["Naziv_DOkument"].ToString();
                        vrstaDokumenta = meConvert2Int32(dataRow["Fk_VrstaDOkument"].ToString());
                    }
                    catch { }
                    finally
                    {
                        try
                        {
                            da.Dispose();
                            ds.Dispose();
                        }
                        catch { }
                    }
                }

                // Without a document type there is no layout to choose, so nothing is printed.
                if (vrstaDokumenta > 0)
                {
                    // Configuration item 1364 equal to 1 selects the layout-driven print form; any
                    // other value uses the fixed report form.
                    if (BazneFunkcije.GetStaticneStavkeKonfiguracijaPodatakInt(1364) == 1)
                    {
                        // The date is passed as dd.MM.yyyy text, and the organisation unit id from
                        // the lookup sets the context for the layout.
                        using (RptStampaDokumenata frmRpt = new RptStampaDokumenata("", vrstaDokumenta, 139, idDokumentaZaStampu, idOJ, datumDokumenta.ToString("dd.MM.yyyy")))
                        {
                            // These captions come from the same lookup row, so they are empty
                            // strings if that row had no such values.
                            frmRpt.NazivNosiocaZalihaCaption = sifraOJ;
                            frmRpt.NazivNosiocaZaliha = nazivOJ;
                            frmRpt.NazivVrsteDokumenta = nazivDokumenta;

                            // The dialog opens only when a print layout exists for this document
                            // type.
                            if (frmRpt.ImaModelStampe) frmRpt.ShowDialog(this);
                        }
                    }
                    else
                    {
                        // The fixed report takes its id, date and organisation unit as strings.
                        // The "0" format writes idOJ without decimals.
                        using (RptDokument frmRpt = new RptDokument(idDokumentaZaStampu.ToString(), datumDokumenta.ToString("dd.MM.yyyy"), idOJ.ToString("0").Trim()))
                        {
                            try
                            {
                                // proverimo da li za tipski izveštaj ima report, i samo u tom slučaju prikazujemo formu za štampu
                                if (frmRpt.DaLiPostojiReport((int)idDokumentaZaStampu))
                                {
                                    frmRpt.ShowDialog(this);
                                }
                            }
                            catch { }
                        }
                    }

                }

                // The wait panel is hidden on every path that showed it, including when nothing
                // was printed.
                molimSacekajte1.Visible = false;
            }
        }
        #endregion "H U B I E   StampA"

        /// <summary>
        /// Escape closes the form. This works from any control because KeyPreview is on.
        /// </summary>
        private void Dok6_FormiraneFakture_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// The export runs synchronously on the UI thread, so the form does not respond until
        /// GetExportUExcel returns.
        /// </summary>
        private void butExcel_Click(object sender, EventArgs e)
        {
            GetExportUExcel();
        }
    }
}
