/*
 * Searches for one invoice by its type and number and lists the documents linked to it, from which
 * the user can print a document or locate it in the entry screen. At head office the search runs
 * sp_VratiPodatkeFakturaOtpremnice directly on the HUBIE database. At any other site the same
 * procedure runs through a web service, and PrepakujDataSetLokalnimPodacima then matches the
 * returned documents against the local database and records their local keys. The first result
 * table fills the header labels and the second feeds the grid, where a painted square shows the
 * DokumentDostupan flag. Printing and locating both start from the local key of the selected row,
 * and locating hands that key back to the caller through zFk_DokumentZaLociranjeVratio before
 * closing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BazneKlase;
using BazneKontroleNew;
using BibliotekaKlasa;
using epKontrole;
using Europos.Controls;
using Europos.Windows.Controls.HubieDialogs;
using RControls.UI.Controls;
using Europos.Systems.Configurations;
using Robno.shrek;
using static Europos.Init;
using Robno.Properties;
using StampeDokumenata;

namespace Robno
{
    /// <summary>
    /// LAYOUT, EXPORT, epDataSet, dsMultiLingval, pAktivniGrid and EpToolTip are used in
    /// InitializeComponent but not declared in this class, which is not partial, so they come from
    /// BaznaForma.
    /// </summary>
    public class Dok6_FakturaPretragaOtpremnica : BaznaForma
    {

        #region Form Designer Region

        /// <summary>
        /// The disposing flag is true only for an explicit Dispose call, so the designer container
        /// is released only then, while base.Dispose runs in both cases.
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
        /// Private and left null by InitializeComponent, so the null check in Dispose guards the
        /// call.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labPodloga;
        /// <summary>
        /// Lists the documents linked to the found invoice, one row per document of the second
        /// result table. Only one full row can be selected at a time, which CurrFkDokument relies
        /// on when it reads SelectedRows[0].
        /// </summary>
        private System.Windows.Forms.DataGridView gridNormativi;
        /// <summary>
        /// Wait panel shown over the form during a search, a locate that opens Dok6, and printing,
        /// and hidden again once that work finishes.
        /// </summary>
        public evveVel.MolimSacekajte molimSacekajte1;
        private Button butIzlaz;
        private BaznaLabelaPodlogaNew NaslovlabDokument1;
        private Button butStampa;
        private Button butLocirajDokument;
        private ComboBox cboFk_St_217;
        /// <summary>
        /// Invoice number entry with a decimal mask and no decimal places. CurrBrojFakture converts
        /// its text.
        /// </summary>
        private WEditBox EdBroj;
        private Label labBrojDok;
        private GroupBox grupaPodaci;
        private Button butPrimeni;
        private Label labZakljucan;
        private Label labOpisFakture;
        /// <summary>
        /// Chooses the locate action: true opens Dok6 as a modal dialog on the document, false
        /// stores the key for the caller and closes this form. It starts false.
        /// </summary>
        private bool DaliLociranjeDokumentaOtvaraNoviDok = false;
        /// <summary>
        /// Five of the seven grid columns are hidden and only carry keys from the second result
        /// table. kOpisDokument fills the remaining width and kDokumentDostupan is the narrow
        /// painted column.
        /// </summary>
        private DataGridViewTextBoxColumn kFk_Dokument;
        private DataGridViewTextBoxColumn kFk_VrstaDokument;
        private DataGridViewTextBoxColumn kGuid_Dokument;
        /// <summary>
        /// Holds the document key on this server. CurrFkDokument reads this column, so print and
        /// locate act on the local key rather than on the remote key in kFk_Dokument.
        /// </summary>
        private DataGridViewTextBoxColumn kFk_DokumentLokalni;
        private DataGridViewTextBoxColumn kFk_PoslovnaGodina;
        private DataGridViewTextBoxColumn kOpisDokument;
        private DataGridViewTextBoxColumn kDokumentDostupan;

        #region Boje kvadratica za vizuelnu oznaku da li je dokument dostupan za brzi pristup
        /// <summary>
        /// Fill and outline for the availability square: the red pair marks a document that is not
        /// available, the green pair one that is. They live for the whole form, so a cell paint
        /// does not create them each time.
        /// </summary>
        System.Drawing.Brush Brush_Crvena = new SolidBrush(System.Drawing.Color.Crimson);
        System.Drawing.Pen Pen_Crvena = Pens.Black;
        System.Drawing.Brush Brush_Zelena = new SolidBrush(System.Drawing.Color.LightGreen);
        System.Drawing.Pen Pen_Zelena = Pens.Green;
        #endregion
        /// <summary>
        /// Written only by butLocirajDokument_Click, right before it closes the form, so any other
        /// way out leaves it at 0.
        /// </summary>
        long Fk_DokumentZaLociranjeVratio = 0; // Koriscenje centralizovane kontrole i dobavljanje rezultata od strane klase pozivaoca
        
        
        /// <summary>
        /// Builds the controls. grupaPodaci, which holds the header labels, the grid and the print
        /// and locate buttons, starts hidden and is shown by PrikaziPodatke. The form has no border
        /// or control box, so it is closed through butIzlaz or Escape.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.labPodloga = new System.Windows.Forms.Label();
            this.gridNormativi = new System.Windows.Forms.DataGridView();
            this.kFk_Dokument = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kFk_VrstaDokument = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kGuid_Dokument = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kFk_DokumentLokalni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kFk_PoslovnaGodina = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kOpisDokument = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kDokumentDostupan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.molimSacekajte1 = new evveVel.MolimSacekajte();
            this.butIzlaz = new System.Windows.Forms.Button();
            this.NaslovlabDokument1 = new BazneKontroleNew.BaznaLabelaPodlogaNew();
            this.butStampa = new System.Windows.Forms.Button();
            this.butLocirajDokument = new System.Windows.Forms.Button();
            this.cboFk_St_217 = new System.Windows.Forms.ComboBox();
            this.EdBroj = new RControls.UI.Controls.WEditBox();
            this.labBrojDok = new System.Windows.Forms.Label();
            this.butPrimeni = new System.Windows.Forms.Button();
            this.grupaPodaci = new System.Windows.Forms.GroupBox();
            this.labZakljucan = new System.Windows.Forms.Label();
            this.labOpisFakture = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.LAYOUT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EXPORT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pAktivniGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNormativi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdBroj)).BeginInit();
            this.grupaPodaci.SuspendLayout();
            this.SuspendLayout();
            // 
            // LAYOUT
            // 
            this.LAYOUT.XOwner = this;
            // 
            // labPodloga
            // 
            this.labPodloga.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labPodloga.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labPodloga.Location = new System.Drawing.Point(0, 0);
            this.labPodloga.Name = "labPodloga";
            this.labPodloga.Size = new System.Drawing.Size(798, 483);
            this.labPodloga.TabIndex = 0;
            // 
            // gridNormativi
            // 
            this.gridNormativi.AllowUserToAddRows = false;
            this.gridNormativi.AllowUserToDeleteRows = false;
            this.gridNormativi.AllowUserToResizeRows = false;
            this.gridNormativi.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gridNormativi.BackgroundColor = System.Drawing.Color.White;
            this.gridNormativi.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridNormativi.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridNormativi.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridNormativi.ColumnHeadersHeight = 37;
            this.gridNormativi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridNormativi.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.kFk_Dokument,
            this.kFk_VrstaDokument,
            this.kGuid_Dokument,
            this.kFk_DokumentLokalni,
            this.kFk_PoslovnaGodina,
            this.kOpisDokument,
            this.kDokumentDostupan});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridNormativi.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridNormativi.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.gridNormativi.GridColor = System.Drawing.Color.DimGray;
            this.gridNormativi.Location = new System.Drawing.Point(6, 55);
            this.gridNormativi.MultiSelect = false;
            this.gridNormativi.Name = "gridNormativi";
            this.gridNormativi.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.gridNormativi.RowHeadersVisible = false;
            this.gridNormativi.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gridNormativi.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gridNormativi.RowTemplate.Height = 20;
            this.gridNormativi.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.gridNormativi.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridNormativi.ShowCellErrors = false;
            this.gridNormativi.ShowRowErrors = false;
            this.gridNormativi.Size = new System.Drawing.Size(630, 323);
            this.gridNormativi.TabIndex = 185;
            this.gridNormativi.TabStop = false;
            this.gridNormativi.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.gridNormativi_CellPainting);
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
            // kGuid_Dokument
            // 
            this.kGuid_Dokument.DataPropertyName = "Guid_Dokument";
            this.kGuid_Dokument.HeaderText = "Guid_Dokument";
            this.kGuid_Dokument.Name = "kGuid_Dokument";
            this.kGuid_Dokument.ReadOnly = true;
            this.kGuid_Dokument.Visible = false;
            // 
            // kFk_DokumentLokalni
            // 
            this.kFk_DokumentLokalni.DataPropertyName = "Fk_DokumentLokalni";
            this.kFk_DokumentLokalni.HeaderText = "Fk_DokumentLokalni";
            this.kFk_DokumentLokalni.Name = "kFk_DokumentLokalni";
            this.kFk_DokumentLokalni.ReadOnly = true;
            this.kFk_DokumentLokalni.Visible = false;
            // 
            // kFk_PoslovnaGodina
            // 
            this.kFk_PoslovnaGodina.DataPropertyName = "Fk_PoslovnaGodina";
            this.kFk_PoslovnaGodina.HeaderText = "Fk_PoslovnaGodina";
            this.kFk_PoslovnaGodina.Name = "kFk_PoslovnaGodina";
            this.kFk_PoslovnaGodina.ReadOnly = true;
            this.kFk_PoslovnaGodina.Visible = false;
            // 
            // kOpisDokument
            // 
            this.kOpisDokument.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.kOpisDokument.DataPropertyName = "OpisDokument";
            this.kOpisDokument.HeaderText = "Dokument";
            this.kOpisDokument.Name = "kOpisDokument";
            this.kOpisDokument.ReadOnly = true;
            // 
            // kDokumentDostupan
            // 
            this.kDokumentDostupan.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.kDokumentDostupan.DataPropertyName = "DokumentDostupan";
            this.kDokumentDostupan.HeaderText = "D";
            this.kDokumentDostupan.Name = "kDokumentDostupan";
            this.kDokumentDostupan.ReadOnly = true;
            this.kDokumentDostupan.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.kDokumentDostupan.ToolTipText = "Dostupan na serveru";
            this.kDokumentDostupan.Width = 25;
            // 
            // molimSacekajte1
            // 
            this.molimSacekajte1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.molimSacekajte1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.molimSacekajte1.ForeColor = System.Drawing.Color.IndianRed;
            this.molimSacekajte1.Location = new System.Drawing.Point(211, 160);
            this.molimSacekajte1.Name = "molimSacekajte1";
            this.molimSacekajte1.Size = new System.Drawing.Size(377, 162);
            this.molimSacekajte1.TabIndex = 190;
            this.molimSacekajte1.TextFont = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.molimSacekajte1.TextID = "11";
            this.molimSacekajte1.Visible = false;
            // 
            // butIzlaz
            // 
            this.butIzlaz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butIzlaz.BackColor = System.Drawing.Color.DimGray;
            this.butIzlaz.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.butIzlaz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butIzlaz.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.butIzlaz.ForeColor = System.Drawing.Color.White;
            this.butIzlaz.Location = new System.Drawing.Point(654, 440);
            this.butIzlaz.Name = "butIzlaz";
            this.butIzlaz.Size = new System.Drawing.Size(138, 37);
            this.butIzlaz.TabIndex = 2;
            this.butIzlaz.Text = "IIzlaz";
            this.butIzlaz.UseVisualStyleBackColor = false;
            this.butIzlaz.Click += new System.EventHandler(this.butIzlaz_Click);
            // 
            // NaslovlabDokument1
            // 
            this.NaslovlabDokument1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NaslovlabDokument1.BojaPodloge = BazneKontroleNew.BackColorLabelePodloga.DimGray;
            this.NaslovlabDokument1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.NaslovlabDokument1.ForeColor = System.Drawing.Color.Black;
            this.NaslovlabDokument1.Location = new System.Drawing.Point(2, 1);
            this.NaslovlabDokument1.Name = "NaslovlabDokument1";
            this.NaslovlabDokument1.pIdLexeme = 2627;
            this.NaslovlabDokument1.Size = new System.Drawing.Size(794, 45);
            this.NaslovlabDokument1.TabIndex = 213;
            // 
            // butStampa
            // 
            this.butStampa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butStampa.BackColor = System.Drawing.Color.DimGray;
            this.butStampa.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.butStampa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butStampa.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.butStampa.ForeColor = System.Drawing.Color.White;
            this.butStampa.Location = new System.Drawing.Point(685, 55);
            this.butStampa.Name = "butStampa";
            this.butStampa.Size = new System.Drawing.Size(96, 37);
            this.butStampa.TabIndex = 3;
            this.butStampa.TabStop = false;
            this.butStampa.Text = "SStampa";
            this.butStampa.UseVisualStyleBackColor = false;
            this.butStampa.Click += new System.EventHandler(this.butStampa_Click);
            // 
            // butLocirajDokument
            // 
            this.butLocirajDokument.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butLocirajDokument.BackColor = System.Drawing.Color.White;
            this.butLocirajDokument.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.butLocirajDokument.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butLocirajDokument.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.butLocirajDokument.ForeColor = System.Drawing.Color.Black;
            this.butLocirajDokument.Image = global::Robno.Properties.Resources.Find_VS;
            this.butLocirajDokument.Location = new System.Drawing.Point(641, 55);
            this.butLocirajDokument.Name = "butLocirajDokument";
            this.butLocirajDokument.Size = new System.Drawing.Size(40, 37);
            this.butLocirajDokument.TabIndex = 248;
            this.butLocirajDokument.TabStop = false;
            this.butLocirajDokument.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.butLocirajDokument.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.EpToolTip.SetToolTip(this.butLocirajDokument, "Lociraj dokument u unosu dokumenata");
            this.butLocirajDokument.UseVisualStyleBackColor = false;
            this.butLocirajDokument.Click += new System.EventHandler(this.butLocirajDokument_Click);
            // 
            // cboFk_St_217
            // 
            this.cboFk_St_217.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboFk_St_217.BackColor = System.Drawing.Color.White;
            this.cboFk_St_217.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFk_St_217.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboFk_St_217.FormattingEnabled = true;
            this.cboFk_St_217.Location = new System.Drawing.Point(211, 12);
            this.cboFk_St_217.Name = "cboFk_St_217";
            this.cboFk_St_217.Size = new System.Drawing.Size(241, 21);
            this.cboFk_St_217.TabIndex = 0;
            this.cboFk_St_217.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboFk_St_217_KeyUp);
            // 
            // EdBroj
            // 
            this.EdBroj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.EdBroj.DaLiBrisemSadrzaj = false;
            this.EdBroj.DaLiFocus = false;
            this.EdBroj.DecimalPlaces = 0;
            this.EdBroj.DecMaxValue = new decimal(new int[] {
            1316134911,
            2328,
            0,
            0});
            this.EdBroj.DecMinValue = new decimal(new int[] {
            1316134911,
            2328,
            0,
            -2147483648});
            this.EdBroj.Font = new System.Drawing.Font("Tahoma", 8F);
            this.EdBroj.IzlazEnter = false;
            this.EdBroj.Location = new System.Drawing.Point(545, 13);
            this.EdBroj.Mask = RControls.UI.Controls.WEditBox_Mask.Decimal;
            this.EdBroj.Name = "EdBroj";
            this.EdBroj.Size = new System.Drawing.Size(95, 21);
            this.EdBroj.TabIndex = 1;
            this.EdBroj.Text = "0";
            this.EdBroj.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.EdBroj.WordWrap = false;
            // 
            // labBrojDok
            // 
            this.labBrojDok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labBrojDok.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(224)))), ((int)(((byte)(228)))));
            this.labBrojDok.ForeColor = System.Drawing.Color.Black;
            this.labBrojDok.Location = new System.Drawing.Point(458, 14);
            this.labBrojDok.Name = "labBrojDok";
            this.labBrojDok.Size = new System.Drawing.Size(80, 19);
            this.labBrojDok.TabIndex = 251;
            this.labBrojDok.Text = "Broj : ";
            this.labBrojDok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // butPrimeni
            // 
            this.butPrimeni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butPrimeni.BackColor = System.Drawing.Color.White;
            this.butPrimeni.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.butPrimeni.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butPrimeni.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.butPrimeni.ForeColor = System.Drawing.Color.Black;
            this.butPrimeni.Image = global::Robno.Properties.Resources._112_RefreshArrow_Blue_16x16_72;
            this.butPrimeni.Location = new System.Drawing.Point(646, 8);
            this.butPrimeni.Name = "butPrimeni";
            this.butPrimeni.Size = new System.Drawing.Size(140, 30);
            this.butPrimeni.TabIndex = 2;
            this.butPrimeni.Text = "Pretraga fakture";
            this.butPrimeni.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butPrimeni.UseVisualStyleBackColor = false;
            this.butPrimeni.Click += new System.EventHandler(this.butPrimeni_Click);
            // 
            // grupaPodaci
            // 
            this.grupaPodaci.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grupaPodaci.Controls.Add(this.labZakljucan);
            this.grupaPodaci.Controls.Add(this.labOpisFakture);
            this.grupaPodaci.Controls.Add(this.butLocirajDokument);
            this.grupaPodaci.Controls.Add(this.butStampa);
            this.grupaPodaci.Controls.Add(this.gridNormativi);
            this.grupaPodaci.Location = new System.Drawing.Point(5, 49);
            this.grupaPodaci.Name = "grupaPodaci";
            this.grupaPodaci.Size = new System.Drawing.Size(787, 385);
            this.grupaPodaci.TabIndex = 1;
            this.grupaPodaci.TabStop = false;
            this.grupaPodaci.Visible = false;
            // 
            // labZakljucan
            // 
            this.labZakljucan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labZakljucan.BackColor = System.Drawing.Color.Ivory;
            this.labZakljucan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labZakljucan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labZakljucan.ForeColor = System.Drawing.Color.Black;
            this.labZakljucan.Location = new System.Drawing.Point(540, 12);
            this.labZakljucan.Name = "labZakljucan";
            this.labZakljucan.Size = new System.Drawing.Size(241, 40);
            this.labZakljucan.TabIndex = 250;
            this.labZakljucan.Text = "Zaključan";
            this.labZakljucan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labOpisFakture
            // 
            this.labOpisFakture.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labOpisFakture.BackColor = System.Drawing.Color.Ivory;
            this.labOpisFakture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labOpisFakture.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labOpisFakture.ForeColor = System.Drawing.Color.Black;
            this.labOpisFakture.Location = new System.Drawing.Point(6, 12);
            this.labOpisFakture.Name = "labOpisFakture";
            this.labOpisFakture.Size = new System.Drawing.Size(530, 40);
            this.labOpisFakture.TabIndex = 249;
            this.labOpisFakture.Text = "dsdsdsds";
            this.labOpisFakture.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Dok6_FakturaPretragaOtpremnica
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(798, 483);
            this.ControlBox = false;
            this.Controls.Add(this.molimSacekajte1);
            this.Controls.Add(this.grupaPodaci);
            this.Controls.Add(this.butPrimeni);
            this.Controls.Add(this.EdBroj);
            this.Controls.Add(this.labBrojDok);
            this.Controls.Add(this.cboFk_St_217);
            this.Controls.Add(this.NaslovlabDokument1);
            this.Controls.Add(this.butIzlaz);
            this.Controls.Add(this.labPodloga);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(798, 483);
            this.Name = "Dok6_FakturaPretragaOtpremnica";
            this.ShowIcon = false;
            this.Text = "Fiskalizacija";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Dok6_FakturaPretragaOtpremnica_KeyDown);
            this.Load += new System.EventHandler(this.Dok6_FakturaPretragaOtpremnica_Load);
            ((System.ComponentModel.ISupportInitialize)(this.LAYOUT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EXPORT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pAktivniGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNormativi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdBroj)).EndInit();
            this.grupaPodaci.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region MojMetodi

        /// <summary>
        /// The key of the selected document on the local server, taken from the hidden
        /// kFk_DokumentLokalni column, not from kFk_Dokument. A row that was not matched locally
        /// holds no local key, so this returns 0. Printing and locating both treat 0 as nothing to
        /// act on. No selection or an unparsable value also gives 0.
        /// </summary>
        private long CurrFkDokument
        {
            get
            {
                long Vratio = 0;
                try
                {
                    // SelectedRows[0] throws when no row is selected, as after an empty result,
                    // and a null cell value throws on ToString. The catch turns both cases into 0.
                    Vratio = meConvert2Int64(gridNormativi.SelectedRows[0].Cells["kFk_DokumentLokalni"].Value.ToString());
                }
                catch { }
                return Vratio;
            }
        }

        /// <summary>
        /// The selected invoice type, or 0 when nothing is selected or the value cannot be
        /// converted. butPrimeni_Click treats 0 as no type chosen.
        /// </summary>
        private int CurrFk_St_217
        {
            get
            {
                int Vratio = 0;
                try
                {
                    // SelectedValue is null while the list is empty or not yet bound, so ToString
                    // throws and the catch leaves 0.
                    Vratio = meConvert2Int32(cboFk_St_217.SelectedValue.ToString());
                }
                catch { }
                return Vratio;
            }
        }

        /// <summary>
        /// The typed invoice number, or 0 when the text cannot be converted. Only values above 0
        /// start a search.
        /// </summary>
        private int CurrBrojFakture
        {
            get
            {
                int Vratio = 0;
                try
                {
                    // The text is converted on every read, so each call reflects what is typed at
                    // that moment.
                    Vratio = meConvert2Int32(EdBroj.Text);
                }
                catch { }
                return Vratio;
            }
        }

        #endregion


        #region Konstruktor

        public Dok6_FakturaPretragaOtpremnica()
        {
            InitializeComponent();
            // Only the designer columns are shown. Their DataPropertyName values must match the
            // column names of the second result table, or the cells stay empty.
            gridNormativi.AutoGenerateColumns = false;
        }
        #endregion

        #region PublicProperty

        /// <summary>
        /// Holds the document key chosen with the locate button, or 0 if the form closed any other
        /// way. The caller reads it after the form closes and selects that document in its entry
        /// screen.
        /// </summary>
        public long zFk_DokumentZaLociranjeVratio
        {
            // Vraca Fk_Dokument da bi se selektovao u unosu - link out izmedju klasa
            get
            {
                return Fk_DokumentZaLociranjeVratio;
            }
        }

        #endregion
        #region Dogadjaji
        private void Dok6_FakturaPretragaOtpremnica_Load(object sender, EventArgs e)
        {
            // Forma se prikaže prije punjenja podataka
            try
            {
                // Show the form before filling the combo so the window is already visible while
                // the invoice types load. Any failure is ignored because loading continues either
                // way.
                this.Show();
            }
            catch { }
            // Types load before Formatiraj and before the focus call, so the list already holds
            // its first item when it takes focus.
            PuniKombo217();
            Formatiraj();
            try
            {
                // Focus lands on the type list first. Enter there moves on to EdBroj through
                // cboFk_St_217_KeyUp.
                cboFk_St_217.Focus();
                cboFk_St_217.Select();
            }
            catch { }
        }
        /// <summary>
        /// Replaces designer texts with captions from the shared caption lookup, so they follow the
        /// active language.
        /// </summary>
        private void Formatiraj()
        {
            // Only these three texts are replaced. butPrimeni and labBrojDok keep the texts set in
            // InitializeComponent.
            kOpisDokument.HeaderText = BazneFunkcije.bfMojCaption("152");
            butIzlaz.Text = BazneFunkcije.bfMojCaption("10");
            butStampa.Text = BazneFunkcije.bfMojCaption("16");
       }
        /// <summary>
        /// Fills the invoice type list for the active company, language and user. Any failure is
        /// swallowed and leaves the list empty. CurrFk_St_217 then returns 0, and a search asks for
        /// a type.
        /// </summary>
        private void PuniKombo217()
        {
            using (SqlConnection myConn = new SqlConnection())
            {
                myConn.ConnectionString = AppSettingsHelper.FormirajKonekcioniStringZaBazu("HUBIE");
                // SqlDataAdapter.Fill opens the closed connection for the query and closes it
                // again, so no explicit Open is needed. The using block disposes the connection
                // afterwards.
                SqlDataAdapter myAdapter = new SqlDataAdapter("sp_VratiTipoveFaktura", myConn);
                myAdapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                // 0x7ffffffe seconds is close to Int32.MaxValue, so the command practically never
                // times out. The same value is used for every query in this form.
                myAdapter.SelectCommand.CommandTimeout = 0x7ffffffe;
                myAdapter.SelectCommand.Parameters.Add("@Sifra_Preduzeca", SqlDbType.Int).Value = AktivnoPreduzece.Sifra;
                myAdapter.SelectCommand.Parameters.Add("@Jezik_Id", SqlDbType.Int).Value = AktivanJezik.ID;
                myAdapter.SelectCommand.Parameters.Add("@Kor_Id", SqlDbType.Int).Value = AktivanKorisnik.ID;
                DataSet ds = new DataSet();
                try
                {
                    myAdapter.Fill(ds);
                    // The form's BindingContext is given to the combo before binding, so the combo
                    // follows this form's currency manager.
                    cboFk_St_217.BindingContext = this.BindingContext;
                    cboFk_St_217.DataSource = ds.Tables[0];
                    // DisplayMember and ValueMember name columns of the procedure's first table,
                    // so those column names must stay as the procedure returns them.
                    cboFk_St_217.DisplayMember = "Naziv_Stavke";
                    cboFk_St_217.ValueMember = "Fk_Stat_Stavke";
                    if (cboFk_St_217.Items.Count > 0)
                    {
                        // Preselect the first type so pressing search right away has a valid
                        // value.
                        cboFk_St_217.SelectedIndex = 0;
                    }
                }
                catch { }
                finally { try { myAdapter.Dispose(); ds.Dispose(); } catch { } }
            }
        }
        /// <summary>
        /// Expects at least two tables, with at least one row in the first. GetPodaciZaPrikaz only
        /// returns a DataSet that passes that check. The first table holds the invoice header and
        /// the second holds the linked documents.
        /// </summary>
        private void PrikaziPodatke(DataSet Podaci)
        {
            // Clear the old binding first so rows from a previous search are not kept while the
            // new view is attached.
            gridNormativi.DataSource = null;
            // The header text comes from the first row of the first table, trimmed.
            // GetPodaciZaPrikaz guarantees that this row exists.
            labOpisFakture.Text = Podaci.Tables[0].Rows[0]["FakturaPrikaz"].ToString().Trim();
            // Zakljucana is cast directly to bool, so a DBNull here throws.
            labZakljucan.Text = (bool)Podaci.Tables[0].Rows[0]["Zakljucana"] == true ? "Zaključana" : "Otključana";
            // Binding to DefaultView shows the second table through its default sort and filter.
            // Columns are matched by DataPropertyName because automatic columns are off.
            gridNormativi.DataSource = Podaci.Tables[1].DefaultView;
            // The group becomes visible only here, so the print and locate buttons can be used
            // only after a successful search.
            grupaPodaci.Visible = true;
            molimSacekajte1.Visible = false;
        }
        /// <summary>
        /// Checks the type before the number. With both missing, only the type message appears and
        /// focus goes to the type list. A valid pair runs the search and shows the result.
        /// </summary>
        private void butPrimeni_Click(object sender, EventArgs e)
        {
            if (CurrFk_St_217 > 0)
            {
                if (CurrBrojFakture > 0)
                {
                    // Hide the previous result while searching so old documents cannot be printed
                    // or located against the new invoice. If the search fails, the group stays
                    // hidden.
                    grupaPodaci.Visible = false;
                    molimSacekajte1.Visible = true;
                    // The two properties are read again here instead of being reused from the
                    // checks. Both read the controls directly, so they give the same values.
                    DataSet Podaci = GetPodaciZaPrikaz(CurrFk_St_217, CurrBrojFakture);
                    // A null result means GetPodaciZaPrikaz has already shown its own message, so
                    // nothing more is reported here.
                    if (Podaci != null)
                    {
                        PrikaziPodatke(Podaci);
                    }
                    // Hidden here as well, because PrikaziPodatke is skipped when the search
                    // returns null.
                    molimSacekajte1.Visible = false;
                }
                else
                {
                    PorukaDlg.PrikaziGresku("Unesite broj !");
                    try
                    {
                        EdBroj.Focus();
                        EdBroj.SelectAllText();
                    }
                    catch { }
                }
            }
            else
            {
                PorukaDlg.PrikaziGresku("Izaberite vrstu !");
                try
                {
                    cboFk_St_217.Focus();
                    cboFk_St_217.SelectAll();
                }
                catch { }
            }
        }
        /// <summary>
        /// Closing here leaves the located key at 0, so the caller sees that no document was
        /// chosen.
        /// </summary>
        private void butIzlaz_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Works only for documents available on the local server, because CurrFkDokument is 0
        /// otherwise. Document data is read again from the local database, not from the grid.
        /// </summary>
        private void butStampa_Click(object sender, EventArgs e)
        {
            // A 0 key, meaning no selection or a document not on this server, makes the button do
            // nothing and shows no message.
            long Fk_Dokument = CurrFkDokument;
            if (Fk_Dokument > 0)
            {
                molimSacekajte1.Visible = true;
                int Fk_VrstaDokument = 0;
                string SIfra_OJ = string.Empty, Naziv_OJ = string.Empty, Naziv_Dokument = string.Empty;
                int Fk_OrgJed = 0;
                DateTime Datum_Dokumenta = DateTime.MinValue;
                // Loads the document's organisational unit, date, name and type from the local
                // HUBIE database with sp_GetDokumentPodaci. These values feed both print paths.
                using (SqlConnection myConn = new SqlConnection())
                {
                    myConn.ConnectionString = AppSettingsHelper.FormirajKonekcioniStringZaBazu("HUBIE");
                    SqlDataAdapter myAdapter = new SqlDataAdapter("sp_GetDokumentPodaci", myConn);
                    myAdapter.SelectCommand.CommandTimeout = 0x7ffffffe;
                    myAdapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                    myAdapter.SelectCommand.Parameters.Add("@Sifra_Preduzeca", SqlDbType.Int).Value = AktivnoPreduzece.Sifra;
                    myAdapter.SelectCommand.Parameters.Add("@Jezik_Id", SqlDbType.Int).Value = AktivanJezik.ID;
                    myAdapter.SelectCommand.Parameters.Add("@Fk_DOkument", SqlDbType.BigInt).Value = Fk_Dokument;
                    DataSet ds = new DataSet();
                    try
                    {
                        myAdapter.Fill(ds);
                        // Any failure in the query or in reading this row leaves Fk_VrstaDokument
                        // at 0, and the check below then skips printing silently.
                        DataRow red = ds.Tables[0].Rows[0];
                        Naziv_OJ = red["Naziv_OJ"].ToString();
                        SIfra_OJ = red["Sifra_OJ"].ToString();
                        // Numbers and the date go through text and the meConvert2 helpers rather
                        // than direct casts, so the column types of the result need not match
                        // exactly.
                        Fk_OrgJed = meConvert2Int32(red["Fk_OrgJed"].ToString());
                        Datum_Dokumenta = meConvert2DateTime(red["Datum_Dokumenta"].ToString());
                        Naziv_Dokument = red["Naziv_DOkument"].ToString();
                        Fk_VrstaDokument = meConvert2Int32(red["Fk_VrstaDOkument"].ToString());
                    }
                    catch { }
                    finally
                    {try{ myAdapter.Dispose(); ds.Dispose(); }catch { }}
                }
                // A type of 0 means the document data could not be read, so no print window opens
                // and only the wait panel is hidden again.
                if (Fk_VrstaDokument > 0)
                {
                    // Configuration item 1364 equal to 1 selects printing through the print model
                    // dialog. Any other value uses RptDokument. Dates are passed as dd.MM.yyyy
                    // text.
                    if (BazneFunkcije.GetStaticneStavkeKonfiguracijaPodatakInt(1364) == 1)
                    {
                        // The document type, key, organisational unit and date go into the
                        // constructor. The unit code, the unit name and the document name are set
                        // afterwards as captions. The using block disposes the dialog whether or
                        // not it opened.
                        using (RptStampaDokumenata stampaD = new RptStampaDokumenata(string.Empty, Fk_VrstaDokument, 139, Fk_Dokument, Fk_OrgJed, Datum_Dokumenta.ToString("dd.MM.yyyy")))
                        {
                            stampaD.NazivNosiocaZalihaCaption = SIfra_OJ;
                            stampaD.NazivNosiocaZaliha = Naziv_OJ;
                            stampaD.NazivVrsteDokumenta = Naziv_Dokument;
                            // The dialog opens only when a print model exists for this document
                            // type. Otherwise nothing is shown.
                            if (stampaD.ImaModelStampe)
                                stampaD.ShowDialog(this);
                        }
                    }
                    else
                    {
                        // This path passes the key, the date and the organisational unit key as
                        // text. Fk_OrgJed formatted with "0" gives its whole number, so 12 becomes
                        // "12".
                        RptDokument RptD = new RptDokument(Fk_Dokument.ToString(), Datum_Dokumenta.ToString("dd.MM.yyyy"), Fk_OrgJed.ToString("0").Trim());
                        try
                        {
                            // The report window opens only when DaLiPostojiReport confirms a
                            // report for this document. An exception from the check or from the
                            // dialog is caught, and nothing is shown.
                            if (RptD.DaLiPostojiReport((int)Fk_Dokument))
                            {
                                RptD.ShowDialog(this);
                            }
                        }
                        catch { }
                    }
                }
                molimSacekajte1.Visible = false;
            }
        }
        /// <summary>
        /// Turns the web service document rows into rows of the dbo.tabela_0 table type, using only
        /// Fk_Dokument and the trimmed Guid_Dokument. Guid_DokLinija stays empty. When there are
        /// rows, the Zero-row result of Class1.zzGetTabela0 is replaced by the projected table.
        /// </summary>
        private DataTable GetPodaciGuid(DataTable PodaciWS)
        {
            // Starts from the result of Class1.zzGetTabela0, which is returned as is when the
            // service sent no documents.
            DataTable Vratio = Class1.zzGetTabela0();
            // CopyToDataTable builds a new table from the projected rows and takes its columns
            // from them. It needs at least one row, which the Count check guarantees.
            if (PodaciWS.Rows.Count > 0)
                Vratio = PodaciWS.Rows.OfType<DataRow>().Select(s => Class1.EpH_NewRow_Tabela0(new { Fk_Dokument = AspExt.AspToInt64(s["Fk_Dokument"]), Guid_Dokument = s["Guid_Dokument"].ToString().Trim(), Guid_DokLinija = string.Empty })).CopyToDataTable<DataRow>();
            return Vratio;
        }
        /// <summary>
        /// Flat holder for one row of fn_GetDokumentPodaci. Every field starts at 0, empty or
        /// DateTime.MinValue, so a missing value never gives null.
        /// </summary>
        private class DokumentPodaci
        {
            /// <summary>
            /// Set from the constructor argument, so it holds the requested key even when the row
            /// has no such column.
            /// </summary>
            public long Fk_Dokument;
            public int Fk_VrstaDOkument;
            public string SIfra_Alfa;
            public string Naziv_DOkument;
            public int Fk_OrgJed;
            /// <summary>
            /// An int here, read with a direct cast, while butStampa_Click reads the same column as
            /// text.
            /// </summary>
            public int Sifra_OJ;
            public string Naziv_OJ;
            public Int64 BrojDOkumenta;
            public int Fk_ST_42;
            public DateTime Datum_Dokumenta;
            public int Fk_DrugiNosilac;
            public int Sifra_DrugiNosilac;
            public string Naziv_DrugiNosilac;
            public int Fk_ST_28_2;
            public string Naziv_Fk_ST_28_2;
            public int Fk_PoslovnaGodina;
            public Int16 PoslovnaGodina;
            public Boolean Azuriran;
            public Boolean Overen;
            /// <summary>
            /// Sets every field to its neutral value. The row constructor calls this first, so any
            /// field it cannot read keeps these values.
            /// </summary>
            public DokumentPodaci()
            {
                Fk_Dokument = 0;
                Fk_VrstaDOkument = 0;
                SIfra_Alfa = string.Empty;
                Naziv_DOkument = string.Empty;
                Fk_OrgJed = 0;
                Sifra_OJ = 0;
                Naziv_OJ = string.Empty;
                BrojDOkumenta = 0;
                Fk_ST_42 = 0;
                Datum_Dokumenta = DateTime.MinValue;
                Fk_DrugiNosilac = 0;
                Sifra_DrugiNosilac = 0;
                Naziv_DrugiNosilac = string.Empty;
                Fk_ST_28_2 = 0;
                Naziv_Fk_ST_28_2 = string.Empty;
                Fk_PoslovnaGodina = 0;
                PoslovnaGodina = 0;
                Azuriran = false;
                Overen = false;
            }
            /// <summary>
            /// Each column is read in its own try block. A missing column or one of another type
            /// leaves only that field at its default, and the rest are still filled. Fk_Dokument is
            /// taken from the argument, not from the row.
            /// </summary>
            public DokumentPodaci(DataRow red, long xFk_Dokument) : this()
            {
                if (red != null)
                {
                    Fk_Dokument = xFk_Dokument;
                    // A direct unboxing cast needs the exact stored type. An int cast fails on a
                    // bigint, smallint or DBNull value, and the catch then keeps the default.
                    try { Fk_VrstaDOkument = (int)red["Fk_VrstaDOkument"]; }
                    catch { }
                    try { SIfra_Alfa = red["SIfra_Alfa"].ToString().Trim(); }
                    catch { }
                    try { Naziv_DOkument = red["Naziv_DOkument"].ToString().Trim(); }
                    catch { }
                    try { Fk_OrgJed = (int)red["Fk_OrgJed"]; }
                    catch { }
                    try { Sifra_OJ = (int)red["Sifra_OJ"]; }
                    catch { }
                    try { Naziv_OJ = red["Naziv_OJ"].ToString().Trim(); }
                    catch { }
                    // BrojDOkumenta needs a bigint column. An int column would fail this cast and
                    // leave 0.
                    try { BrojDOkumenta = (long)red["BrojDOkumenta"]; }
                    catch { }
                    try { Fk_ST_42 = (int)red["Fk_ST_42"]; }
                    catch { }
                    // A DBNull date fails the cast and keeps DateTime.MinValue, whose year 1 makes
                    // butLocirajDokument_Click refuse the document.
                    try { Datum_Dokumenta = (DateTime)red["Datum_Dokumenta"]; }
                    catch { }
                    try { Fk_DrugiNosilac = (int)red["Fk_DrugiNosilac"]; }
                    catch { }
                    try { Sifra_DrugiNosilac = (int)red["Sifra_DrugiNosilac"]; }
                    catch { }
                    try { Naziv_DrugiNosilac = red["Naziv_DrugiNosilac"].ToString().Trim(); }
                    catch { }
                    try { Fk_ST_28_2 = (int)red["Fk_ST_28_2"]; }
                    catch { }
                    try { Naziv_Fk_ST_28_2 = red["Naziv_Fk_ST_28_2"].ToString().Trim(); }
                    catch { }
                    try { Fk_PoslovnaGodina = (int)red["Fk_PoslovnaGodina"]; }
                    catch { }
                    // PoslovnaGodina needs a smallint column for this Int16 cast.
                    try { PoslovnaGodina = (Int16)red["PoslovnaGodina"]; }
                    catch { }
                    try { Azuriran = (Boolean)red["Azuriran"]; }
                    catch { }
                    try { Overen = (Boolean)red["Overen"]; }
                    catch { }
                }
            }
        }
        /// <summary>
        /// Never returns null. When the query fails or gives no row, the result is an empty
        /// DokumentPodaci whose Datum_Dokumenta is DateTime.MinValue, year 1.
        /// </summary>
        private DokumentPodaci GetDokumentPodaci(long FkDokument)
        {
            // Uses the shared connection Setuj.epConn instead of building one. Fill opens it only
            // when it is closed and then restores its previous state.
            DokumentPodaci Vratio = null; 
            // Queries the table function fn_GetDokumentPodaci in the Hubie database with the
            // company, language and document key.
            SqlDataAdapter myAdapter = new SqlDataAdapter("Select * from Hubie.dbo.fn_GetDokumentPodaci(@SIfra_Preduzeca,@Jezik_Id,@Fk_DOkument)", Setuj.epConn);
            myAdapter.SelectCommand.Parameters.Add("@SIfra_Preduzeca", SqlDbType.Int).Value = AktivnoPreduzece.Sifra;
            myAdapter.SelectCommand.Parameters.Add("@Jezik_Id", SqlDbType.Int).Value = AktivanJezik.ID;
            myAdapter.SelectCommand.Parameters.Add("@Fk_DOkument", SqlDbType.BigInt).Value = FkDokument;
            DataSet ds = new DataSet();
            try
            {
                myAdapter.Fill(ds);
                // Rows[0] throws on an empty result. The catch leaves Vratio null, and the return
                // turns that into an empty object.
                Vratio = new DokumentPodaci(ds.Tables[0].Rows[0], FkDokument);
            }
            catch { }
            finally {try{myAdapter.Dispose();ds.Dispose();}catch { } }
            return (Vratio == null) ? new DokumentPodaci() : Vratio;
        }
        /// <summary>
        /// Runs the invoice search and returns a DataSet with a header table and a document table,
        /// or null after showing a message. Head office queries its own database directly. Any
        /// other site asks the web service and then maps the documents to local keys.
        /// </summary>
        private DataSet GetPodaciZaPrikaz(int Fk_St_217, int BrojFakture)
        {
            DataSet Vratio = null;
            if (EpAplUtilities.EpDaLiSamHeadOffice == true)
            {
                using (SqlConnection myConn = new SqlConnection())
                {
                    myConn.ConnectionString = AppSettingsHelper.FormirajKonekcioniStringZaBazu("HUBIE");
                    SqlDataAdapter myAdapter = new SqlDataAdapter("sp_VratiPodatkeFakturaOtpremnice", myConn);
                    DataSet ds = new DataSet();
                    myAdapter.SelectCommand.CommandTimeout = 0x7ffffffe;
                    myAdapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                    myAdapter.SelectCommand.Parameters.Add("@Sifra_Preduzeca", SqlDbType.Int).Value = Europos.Init.AktivnoPreduzece.Sifra;
                    myAdapter.SelectCommand.Parameters.Add("@Jezik_Id", SqlDbType.Int).Value = Europos.Init.AktivanJezik.ID;
                    myAdapter.SelectCommand.Parameters.Add("@Kor_Id", SqlDbType.Int).Value = AktivanKorisnik.ID;
                    // Search is by type, number and business year, so the direct key and the Guid
                    // are passed as NULL. The web service path sends 0 for @Fk_Faktura and leaves
                    // out @Guid_Faktura.
                    myAdapter.SelectCommand.Parameters.Add("@Fk_Faktura", SqlDbType.BigInt).Value = System.DBNull.Value;
                    myAdapter.SelectCommand.Parameters.Add("@Guid_Faktura", SqlDbType.UniqueIdentifier).Value = System.DBNull.Value;
                    myAdapter.SelectCommand.Parameters.Add("@Fk_St_217", SqlDbType.Int).Value = Fk_St_217;
                    myAdapter.SelectCommand.Parameters.Add("@BrojFakture", SqlDbType.Int).Value = BrojFakture;
                    myAdapter.SelectCommand.Parameters.Add("@Fk_PoslovnaGodina", SqlDbType.Int).Value = AktivnaGodina.ID;
                    // 1 marks a call from head office. The web service path sends 0 for the same
                    // parameter.
                    myAdapter.SelectCommand.Parameters.Add("@DaliPozivSaHO", SqlDbType.Int).Value = 1;
                    myAdapter.SelectCommand.Parameters.Add("@DodatniPodatak", SqlDbType.NVarChar).Value = string.Empty;
                    myAdapter.SelectCommand.Parameters.Add("@DodatniPodatak1", SqlDbType.NVarChar).Value = string.Empty;
                    myAdapter.SelectCommand.Parameters.Add("@DodatniPodatak2", SqlDbType.NVarChar).Value = string.Empty;
                    try
                    {
                        // Both failed checks below throw into the catch, which shows the message,
                        // so a missing table and a missing header row both end in the same dialog
                        // and a null return.
                        myAdapter.Fill(ds);
                        // validacija povratnih rezultata dataset iz SQL sp
                        if ((ds != null) && (ds.Tables.Count > 1))
                        {
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                Vratio = ds;
                            }
                            else
                            {
                                throw new Exception("Nema podataka.");
                            }
                        }
                        else
                        {
                            throw new Exception("Nema podataka.");
                        }
                    }
                    catch (Exception ex) 
                    {
                        // Hides the wait panel first, so it is gone while the error dialog is
                        // shown.
                        molimSacekajte1.Visible = false;
                        PorukaDlg.PrikaziGresku(ex.Message);
                    }
                    finally { try { myAdapter.Dispose(); ds.Dispose(); } catch { } }
                }
            }
            else
            {
                // Invokacija Web Servisa, sp vraca dve tabele
                DataSet ds = new DataSet();
                // Request and Service come from the web service proxy. The request names the
                // catalog, the procedure and the parameters for the service to run.
                Request request = new Request();
                Service myService = new Service();
                // Configuration item 1327 supplies the web server host, which may include a port.
                // The service path is fixed.
                string IPwebServer = BazneFunkcije.GetStaticneStavkeKonfiguracijaPodatakString(1327);
                myService.Url = "http://" + IPwebServer + "/europos.web.server/service.asmx";
                try
                {
                    request.Catalog = "Hubie";
                    // The same long timeout as in the direct queries is handed to the service for
                    // running the procedure.
                    request.CommandTimeout = 0x7ffffffe;
                    request.StoredProcedure = "sp_VratiPodatkeFakturaOtpremnice";
                    // The array size must equal the number of parameters filled below. Eleven are
                    // filled, indexes 0 to 10.
                    request.Parameters = new Parameter[11];
                    request.Parameters[0] = new Parameter();
                    request.Parameters[0].Name = "@sifra_preduzeca";
                    request.Parameters[0].ParameterType = ParameterTypes.NumberInt32;
                    // Every parameter value travels as text together with a type tag, so numbers
                    // are sent through ToString and ParameterType says how they are to be read.
                    request.Parameters[0].StringValue = Europos.Init.AktivnoPreduzece.Sifra.ToString();
                    request.Parameters[1] = new Parameter();
                    request.Parameters[1].Name = "@Jezik_id";
                    request.Parameters[1].ParameterType = ParameterTypes.NumberInt32;
                    request.Parameters[1].StringValue = Europos.Init.AktivanJezik.ID.ToString();
                    request.Parameters[2] = new Parameter();
                    request.Parameters[2].Name = "@Kor_Id";
                    request.Parameters[2].ParameterType = ParameterTypes.NumberInt32;
                    request.Parameters[2].StringValue = Europos.Init.AktivanKorisnik.ID.ToString();
                    request.Parameters[3] = new Parameter();
                    request.Parameters[3].Name = "@Fk_Faktura";
                    request.Parameters[3].ParameterType = ParameterTypes.NumberInt64;
                    request.Parameters[3].StringValue = "0";
                    request.Parameters[4] = new Parameter();
                    request.Parameters[4].Name = "@Fk_St_217";
                    request.Parameters[4].ParameterType = ParameterTypes.NumberInt32;
                    // Format "0" writes the whole number without group separators, so 1250 becomes
                    // "1250".
                    request.Parameters[4].StringValue = Fk_St_217.ToString("0");
                    request.Parameters[5] = new Parameter();
                    request.Parameters[5].Name = "@BrojFakture";
                    request.Parameters[5].ParameterType = ParameterTypes.NumberInt32;
                    request.Parameters[5].StringValue = BrojFakture.ToString("0");
                    request.Parameters[6] = new Parameter();
                    request.Parameters[6].Name = "@Fk_PoslovnaGodina";
                    request.Parameters[6].ParameterType = ParameterTypes.NumberInt32;
                    request.Parameters[6].StringValue = Europos.Init.AktivnaGodina.ID.ToString("0");
                    request.Parameters[7] = new Parameter();
                    request.Parameters[7].Name = "@DaliPozivSaHO";
                    request.Parameters[7].ParameterType = ParameterTypes.NumberInt32;
                    request.Parameters[7].StringValue = "0";
                    request.Parameters[8] = new Parameter();
                    request.Parameters[8].Name = "@DodatniPodatak";
                    request.Parameters[8].ParameterType = ParameterTypes.StringUnicode;
                    request.Parameters[8].StringValue = string.Empty;
                    request.Parameters[9] = new Parameter();
                    request.Parameters[9].Name = "@DodatniPodatak1";
                    request.Parameters[9].ParameterType = ParameterTypes.StringUnicode;
                    request.Parameters[9].StringValue = string.Empty;
                    request.Parameters[10] = new Parameter();
                    request.Parameters[10].Name = "@DodatniPodatak2";
                    request.Parameters[10].ParameterType = ParameterTypes.StringUnicode;
                    request.Parameters[10].StringValue = string.Empty;
                }
                catch (Exception Ex)
                {
                    molimSacekajte1.Visible = false;
                    PorukaDlg.PrikaziInfoPoruku(Ex.Message);
                    // A failure while building the request ends the search with an info message,
                    // not an error dialog.
                    return null;
                }
                finally{    }
                // Exceptions from the call itself and errors reported in Response.Error both end
                // the search with a message.
                Response myResponse = null;
                try
                {
                    // Exceptions thrown by the call itself, such as an unreachable host, are
                    // caught here and end the search.
                    myResponse = myService.Select(request);
                }
                catch (Exception Ex)
                {
                    molimSacekajte1.Visible = false;
                    PorukaDlg.PrikaziInfoPoruku(Ex.Message);
                    return null;
                }
                // An error reported by the service arrives as text in Error rather than as an
                // exception, so it is checked before Result is used.
                if (myResponse.Error != null)
                {
                    PorukaDlg.PrikaziInfoPoruku(myResponse.Error);
                    molimSacekajte1.Visible = false;
                    return null;
                }
                ds = myResponse.Result;
                // Same rule as the head office path: at least two tables and one header row,
                // otherwise a message and null.
                if ((ds.Tables.Count < 2) || (ds.Tables[0].Rows.Count < 1))
                {
                    molimSacekajte1.Visible = false;
                    PorukaDlg.PrikaziInfoPoruku(BazneFunkcije.dajTextPoruke("2") + ": WEB service.");
                    return null;
                }
                // Only web service results go through local matching, because their document keys
                // are the remote ones.
                Vratio = PrepakujDataSetLokalnimPodacima(ds);
            }
            return Vratio;
        }
        /// <summary>
        /// Marks which documents from the web service also exist on this server. A row is changed
        /// only when sp_VratiDokumentaPoGuidu returns its Identifikator_BIGINT equal to that row's
        /// remote Fk_Dokument, together with a positive local Fk_Dokument. Example: remote document
        /// 5012 found locally as 731 gets Fk_DokumentLokalni = 731 and DokumentDostupan = 1.
        /// Unmatched rows keep the values sent by the service. If the local query fails or returns
        /// no rows, the data set is returned unchanged.
        /// </summary>
        private DataSet PrepakujDataSetLokalnimPodacima(DataSet xPodaci)
        {
            // Vratio is the same object as xPodaci, so the document table is changed in place and
            // the returned data set carries the local keys.
            DataSet Vratio = xPodaci;
            // The remote keys and Guids of the documents become the table-valued argument of the
            // local lookup.
            DataTable dt = GetPodaciGuid(xPodaci.Tables[1]);
            DataTable RezultatLocal = null;
            if (dt != null)
            {
                using (SqlConnection myConn = new SqlConnection())
                {
                    myConn.ConnectionString = AppSettingsHelper.FormirajKonekcioniStringZaBazu("HUBIE");
                    SqlDataAdapter myAdapter = new SqlDataAdapter("sp_VratiDokumentaPoGuidu", myConn);
                    DataSet ds = new DataSet();
                    myAdapter.SelectCommand.CommandTimeout = 0x7ffffffe;
                    myAdapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                    myAdapter.SelectCommand.Parameters.Add("@Sifra_Preduzeca", SqlDbType.Int).Value = AktivnoPreduzece.Sifra;
                    myAdapter.SelectCommand.Parameters.Add("@Jezik_Id", SqlDbType.Int).Value = AktivanJezik.ID;
                    myAdapter.SelectCommand.Parameters.Add("@Kor_Id", SqlDbType.Int).Value = AktivanKorisnik.ID;
                    // A Structured parameter sends the DataTable as a table-valued parameter. Its
                    // TypeName must name the server table type, and the table's columns must match
                    // that type.
                    myAdapter.SelectCommand.Parameters.Add("@Podaci", SqlDbType.Structured);
                    myAdapter.SelectCommand.Parameters["@Podaci"].TypeName = "dbo.tabela_0";
                    myAdapter.SelectCommand.Parameters["@Podaci"].Value = dt;
                    // The value 1 asks the procedure to return only documents it identified, so
                    // each returned row is a candidate match.
                    myAdapter.SelectCommand.Parameters.Add("@VratiSamoIdentifikovane", SqlDbType.Int).Value = 1;
                    myAdapter.SelectCommand.Parameters.Add("@DodatniPodatak", SqlDbType.NVarChar).Value = string.Empty;
                    myAdapter.SelectCommand.Parameters.Add("@DodatniPodatak1", SqlDbType.NVarChar).Value = string.Empty;
                    myAdapter.SelectCommand.Parameters.Add("@DodatniPodatak2", SqlDbType.NVarChar).Value = string.Empty;
                    try
                    {
                        // Errors from the local query are swallowed, so the remote result is still
                        // shown, just without local keys.
                        myAdapter.Fill(ds);
                        if (ds != null)
                        {
                            if (ds.Tables.Count > 0)
                            {
                                if (ds.Tables[0].Rows.Count > 0)
                                {
                                    RezultatLocal = ds.Tables[0];
                                }
                            }
                        }
                    }
                    catch (Exception) { }
                    finally { try { myAdapter.Dispose(); ds.Dispose(); } catch { } }
                }
            }

            if (RezultatLocal != null)
            {
                DataRow Red = null;
                // Iteracija kroz dobijene rezultate sa lokalnog servera i provjera za svaki identifikator pojedinacno
                long Fk_Dokument = 0;
                // Each local row is matched on its own against the document table, so documents
                // the procedure did not return keep their remote values.
                foreach (DataRow row in RezultatLocal.Rows)
                {
                    // Identifikator_BIGINT carries the remote key the procedure matched. Rows with
                    // 0 or a value that cannot be converted are skipped.
                    long IdentifikatorDobavljen = meConvert2Int64(row["Identifikator_BIGINT"].ToString());
                    if (IdentifikatorDobavljen > 0)
                    {
                        // This is the local key that CurrFkDokument will later read from the grid.
                        Fk_Dokument = meConvert2Int64(row["Fk_Dokument"].ToString());
                        if (Fk_Dokument > 0)
                        {
                            // Reset on each pass, so a failed lookup cannot reuse the row matched
                            // in the previous pass.
                            Red = null;
                            try
                            {
                                // The cast to long requires Fk_Dokument in the second table to be
                                // bigint. If no row matches, First throws, Red stays null and the
                                // row is skipped.
                                Red = Vratio.Tables[1].Rows.Cast<DataRow>().Where(red => (long)red["Fk_Dokument"] == IdentifikatorDobavljen).First<DataRow>();
                            }
                            catch { }
                            if (Red != null)
                            {
                                // If two local rows carry the same remote key, First finds the
                                // same grid row both times and the later local key wins.
                                Red["Fk_DokumentLokalni"] = Fk_Dokument;
                                Red["DokumentDostupan"] = 1;
                            }
                        }
                    }
                }
                // AcceptChanges makes the local keys part of the original values, so the rows do
                // not show as modified.
                Vratio.Tables[1].AcceptChanges();
            }
            return Vratio;
        }
        /// <summary>
        /// KeyPreview is on, so Escape closes the form from any control.
        /// </summary>
        private void Dok6_FakturaPretragaOtpremnica_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
        /// <summary>
        /// Allowed only for local documents from the active business year. An empty DokumentPodaci
        /// has year 1, so it is always refused. With DaliLociranjeDokumentaOtvaraNoviDok false, the
        /// key is handed back through zFk_DokumentZaLociranjeVratio and the form closes. The
        /// calling entry grid is not refreshed.
        /// </summary>
        private void butLocirajDokument_Click(object sender, EventArgs e)
        {
            // A 0 key means no selection or a document not on this server, and the button then
            // does nothing and shows no message.
            long Fk_Dokument = CurrFkDokument;
            if (Fk_Dokument > 0)
            {
                // Reads the document from the local database to get its date, which the grid row
                // does not carry.
                DokumentPodaci DokPodaci = GetDokumentPodaci(CurrFkDokument);
                DateTime Datum_Dokumenta = DokPodaci.Datum_Dokumenta;
                // The year is taken from the document date, compared with the active business year
                // number.
                if (Datum_Dokumenta.Year != AktivnaGodina.BrojGodine)
                {
                    // The message is shown and the form stays open, so another document can be
                    // chosen.
                    PorukaDlg.PrikaziGresku("Opcija nije dozvoljena za dokumente iz različitih poslovnih godina.");
                }
                else
                {
                    if (DaliLociranjeDokumentaOtvaraNoviDok == true) // Otvaranje nove forme
                    {
                        molimSacekajte1.Visible = true;
                        // Dok6 is created with the local key and shown modally over this form,
                        // which stays open afterwards.
                        Dok6 EvidDok = new Dok6(Fk_Dokument);
                        EvidDok.ShowDialog(this);
                        // ShowDialog does not dispose the form when it closes, so it is disposed
                        // here.
                        try { EvidDok.Dispose(); }
                        catch { }
                        molimSacekajte1.Visible = false;
                    }
                    else // Vracanje Fk_Dokument unos forme, ne radi se refresh grida u unosu
                    {
                        // The key is stored before Close, so it is already set when the caller
                        // reads it after the form closes.
                        Fk_DokumentZaLociranjeVratio = Fk_Dokument;
                        Close();
                    }
                }
            }
        }

        /// <summary>
        /// Enter on the type list moves to the number field, so a search can be entered by keyboard
        /// alone.
        /// </summary>
        private void cboFk_St_217_KeyUp(object sender, KeyEventArgs e)
        {
            // Only Enter is handled. Other keys keep their normal behavior in the list.
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    EdBroj.Focus();
                    EdBroj.SelectAllText();
                }
                catch { }
            }
        }

        /// <summary>
        /// Draws the availability column as a colored square instead of text. Green means
        /// DokumentDostupan is above 0, and red means 0 or a value that cannot be converted. A null
        /// value throws, which is caught, so only background and borders are drawn. e.Handled stops
        /// the default text painting.
        /// </summary>
        private void gridNormativi_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Header cells have RowIndex -1 and keep default painting. The DesignMode check keeps
            // the custom drawing out of the designer.
            if ((!DesignMode) && (e.RowIndex >= 0))
            { 
                // Provjera da li je kolona dostupnosti dokumenta
                if (gridNormativi.Columns[e.ColumnIndex].Name == "kDokumentDostupan")
                {
                    string name;
                    //=== Paint Borders ========================================
                    //---iscrtavanje okvira ćelije----
                    name = gridNormativi.Columns[e.ColumnIndex].Name;
                    int cellHeight = e.CellBounds.Height;
                    // The square is the row height minus 10, centered in the cell. Example: with
                    // the 20 pixel row template and the 25 pixel column, the side is 10, the x
                    // offset is (25 - 10) / 2 = 7 and the y offset is (20 - 10) / 2 = 5.
                    int cellColorSize = e.CellBounds.Height - 10;
                    // Aritmetika za centriranje box-a
                    int cellWidth = e.CellBounds.Width;
                    // Integer division rounds down, so with an odd leftover the extra pixel falls
                    // below or to the right of the square.
                    Rectangle newRect = new Rectangle(e.CellBounds.X + (cellWidth - cellColorSize)/2,
                        e.CellBounds.Y + (cellHeight - cellColorSize) / 2,
                        cellColorSize, cellColorSize);
                    // Brushes made for this paint are disposed by the using blocks, while the
                    // form-level brushes and pens are reused.
                    using (Brush gridBrush = new SolidBrush(this.gridNormativi.GridColor))
                    using (Brush backColorBrush = new SolidBrush(e.CellStyle.BackColor))
                    {

                        // Since default painting is suppressed, the cell background and the bottom
                        // and right grid lines are drawn by hand, 1 pixel inside the bounds, like
                        // the standard grid lines.
                        using (Pen gridLinePen = new Pen(gridBrush))
                        {
                            //Clear cell
                            e.Graphics.FillRectangle(backColorBrush, e.CellBounds);
                            //Draw bottom border
                            e.Graphics.DrawLine(gridLinePen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                            //Draw right border
                            e.Graphics.DrawLine(gridLinePen, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom);
                            
                            // Crta box u boji ovisno da li je dokument dostupan ili ne
                            try
                            {
                                // The value is compared after conversion to int, so 1 or any
                                // larger number gives green.
                                if (meConvert2Int32(e.Value.ToString()) > 0)
                                {
                                    e.Graphics.FillRectangle(Brush_Zelena, newRect);
                                    e.Graphics.DrawRectangle(Pen_Zelena, newRect);
                                }
                                else
                                {
                                    e.Graphics.FillRectangle(Brush_Crvena, newRect);
                                    e.Graphics.DrawRectangle(Pen_Crvena, newRect);
                                }
                            }
                            catch { }
                            // Set even when drawing the square failed, so the cell never falls
                            // back to showing its value as text.
                            e.Handled = true;
                        }
                    }
                }
            }
        }
       
        #endregion
       
    }
}
