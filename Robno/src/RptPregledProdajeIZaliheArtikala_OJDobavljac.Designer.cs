namespace Robno
{
    partial class RptPregledProdajeIZaliheArtikala_OJDobavljac
    {
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.konsOrgJedinica = new RControls.UI.Controls.WConsult.WConsult();
            this.wPeriod1 = new RControls.UI.Controls.WPeriod.WPeriod();
            this.DGV_IZV = new evveVel.EpDataGridView();
            this.SPLT = new System.Windows.Forms.SplitContainer();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBoxPeriod = new System.Windows.Forms.GroupBox();
            this.konsDobavljac = new RControls.UI.Controls.WConsult.WConsult();
            this.groupBoxButtons = new System.Windows.Forms.GroupBox();
            this.buttonIzlaz = new BazneKontroleNew.BaznoDugmeNew();
            this.buttonExportToExcel = new BazneKontroleNew.BaznoDugmeNew();
            this.buttonPrikaz = new BazneKontroleNew.BaznoDugmeNew();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.groupBoxFilterArtikala = new System.Windows.Forms.GroupBox();
            this.labelBrojArtikala = new System.Windows.Forms.Label();
            this.labPromptBrArtikala = new evveVel.epLabelaNew();
            ((System.ComponentModel.ISupportInitialize)(this.wDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pAktivniGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_IZV)).BeginInit();
            this.SPLT.Panel1.SuspendLayout();
            this.SPLT.Panel2.SuspendLayout();
            this.SPLT.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBoxPeriod.SuspendLayout();
            this.groupBoxButtons.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.groupBoxFilterArtikala.SuspendLayout();
            this.SuspendLayout();
            // 
            // molimSacekajte1
            // 
            this.molimSacekajte1.Location = new System.Drawing.Point(330, 250);
            this.molimSacekajte1.TabIndex = 7;
            this.molimSacekajte1.TabStop = false;
            // 
            // pAktivniGrid
            // 
            this.pAktivniGrid.TabStop = false;
            // 
            // pAktivniTabControl
            // 
            this.pAktivniTabControl.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox1.Location = new System.Drawing.Point(5000, 74);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(373, 40);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            // 
            // konsOrgJedinica
            // 
            this.konsOrgJedinica.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(214)))), ((int)(((byte)(220)))));
            this.konsOrgJedinica.BwsForm = "BwsOrgJedinica";
            this.konsOrgJedinica.FormaPartneraCitaKonfiguraciju = true;
            this.konsOrgJedinica.GroupID = "";
            this.konsOrgJedinica.Location = new System.Drawing.Point(7, 70);
            this.konsOrgJedinica.Name = "konsOrgJedinica";
            this.konsOrgJedinica.Naziv = "";
            this.konsOrgJedinica.ParametarStaticnaStavka1 = "";
            this.konsOrgJedinica.ParameterID = "4";
            this.konsOrgJedinica.RadimValidaciju = true;
            this.konsOrgJedinica.Required = false;
            this.konsOrgJedinica.Sifra = "";
            this.konsOrgJedinica.SirinaPoljaSifre = 60;
            this.konsOrgJedinica.Size = new System.Drawing.Size(327, 27);
            this.konsOrgJedinica.SPGetData = "sp_VratiNaziv";
            this.konsOrgJedinica.TabIndex = 2;
            this.konsOrgJedinica.Table = "m_OrgJedinica";
            this.konsOrgJedinica.TextID = "2714";
            this.konsOrgJedinica.PoslePopunjavanjaPodataka += new RControls.UI.Controls.WConsult.WConsult.PoslePopunjavanjaPodatakaDelegat(this.konsOrgJedinica_PoslePopunjavanjaPodataka);
            // 
            // wPeriod1
            // 
            this.wPeriod1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(214)))), ((int)(((byte)(220)))));
            this.wPeriod1.DateFrom = "01.01.2017";
            this.wPeriod1.DateUntil = "20.06.2017";
            this.wPeriod1.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wPeriod1.Location = new System.Drawing.Point(16, 21);
            this.wPeriod1.MaxBrojGodine = 2007;
            this.wPeriod1.MinBrojGodine = 2000;
            this.wPeriod1.Name = "wPeriod1";
            this.wPeriod1.Required = false;
            this.wPeriod1.Size = new System.Drawing.Size(300, 22);
            this.wPeriod1.TabIndex = 0;
            // 
            // DGV_IZV
            // 
            this.DGV_IZV.AllowUserToAddRows = false;
            this.DGV_IZV.AllowUserToDeleteRows = false;
            this.DGV_IZV.AllowUserToOrderColumns = true;
            this.DGV_IZV.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(224)))), ((int)(((byte)(228)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.DGV_IZV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DGV_IZV.AutoGenerateColumns = false;
            this.DGV_IZV.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(235)))), ((int)(((byte)(238)))));
            this.DGV_IZV.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(225)))), ((int)(((byte)(155)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.DGV_IZV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DGV_IZV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(235)))), ((int)(((byte)(238)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(236)))), ((int)(((byte)(189)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_IZV.DefaultCellStyle = dataGridViewCellStyle3;
            this.DGV_IZV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_IZV.Location = new System.Drawing.Point(0, 0);
            this.DGV_IZV.Margin = new System.Windows.Forms.Padding(0);
            this.DGV_IZV.MultiSelect = false;
            this.DGV_IZV.Name = "DGV_IZV";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(235)))), ((int)(((byte)(238)))));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(225)))), ((int)(((byte)(155)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.DGV_IZV.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.DGV_IZV.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            this.DGV_IZV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGV_IZV.Size = new System.Drawing.Size(1008, 461);
            this.DGV_IZV.TabIndex = 0;
            this.DGV_IZV.TabStop = false;
            this.DGV_IZV.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DGV_IZV_RowPostPaint);
            // 
            // SPLT
            // 
            this.SPLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SPLT.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.SPLT.Location = new System.Drawing.Point(0, 0);
            this.SPLT.Name = "SPLT";
            this.SPLT.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // SPLT.Panel1
            // 
            this.SPLT.Panel1.Controls.Add(this.splitContainer1);
            // 
            // SPLT.Panel2
            // 
            this.SPLT.Panel2.Controls.Add(this.splitContainer2);
            this.SPLT.Size = new System.Drawing.Size(1008, 635);
            this.SPLT.SplitterDistance = 132;
            this.SPLT.SplitterWidth = 2;
            this.SPLT.TabIndex = 15;
            this.SPLT.TabStop = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBoxPeriod);
            this.splitContainer1.Panel1.Controls.Add(this.konsOrgJedinica);
            this.splitContainer1.Panel1.Controls.Add(this.konsDobavljac);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBoxButtons);
            this.splitContainer1.Size = new System.Drawing.Size(1008, 132);
            this.splitContainer1.SplitterDistance = 904;
            this.splitContainer1.TabIndex = 0;
            this.splitContainer1.TabStop = false;
            // 
            // groupBoxPeriod
            // 
            this.groupBoxPeriod.Controls.Add(this.wPeriod1);
            this.groupBoxPeriod.Location = new System.Drawing.Point(8, 5);
            this.groupBoxPeriod.Name = "groupBoxPeriod";
            this.groupBoxPeriod.Size = new System.Drawing.Size(325, 58);
            this.groupBoxPeriod.TabIndex = 0;
            this.groupBoxPeriod.TabStop = false;
            this.groupBoxPeriod.Text = "Period";
            // 
            // konsDobavljac
            // 
            this.konsDobavljac.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.konsDobavljac.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(214)))), ((int)(((byte)(220)))));
            this.konsDobavljac.BwsForm = "BwsPartnerFKSt8_F";
            this.konsDobavljac.ForeColor = System.Drawing.Color.IndianRed;
            this.konsDobavljac.FormaPartneraCitaKonfiguraciju = true;
            this.konsDobavljac.GroupID = "0";
            this.konsDobavljac.Location = new System.Drawing.Point(357, 10);
            this.konsDobavljac.Name = "konsDobavljac";
            this.konsDobavljac.Naziv = "";
            this.konsDobavljac.ParametarStaticnaStavka1 = "";
            this.konsDobavljac.ParameterID = "4";
            this.konsDobavljac.RadimValidaciju = true;
            this.konsDobavljac.Required = false;
            this.konsDobavljac.Sifra = "0";
            this.konsDobavljac.SirinaPoljaSifre = 60;
            this.konsDobavljac.Size = new System.Drawing.Size(320, 27);
            this.konsDobavljac.SPGetData = "sp_VratiNaziv";
            this.konsDobavljac.TabIndex = 1;
            this.konsDobavljac.Table = "m_Partner";
            this.konsDobavljac.TextID = "624";
            EpToolTip.SetToolTip(this.konsDobavljac, "Označite sve ili izaberite jednog partnera");
            this.konsDobavljac.Enter += new System.EventHandler(this.konsDobavljac_Enter);
            // 
            // groupBoxButtons
            // 
            this.groupBoxButtons.Controls.Add(this.buttonIzlaz);
            this.groupBoxButtons.Controls.Add(this.buttonExportToExcel);
            this.groupBoxButtons.Controls.Add(this.buttonPrikaz);
            this.groupBoxButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxButtons.Location = new System.Drawing.Point(0, 0);
            this.groupBoxButtons.Name = "groupBoxButtons";
            this.groupBoxButtons.Size = new System.Drawing.Size(100, 132);
            this.groupBoxButtons.TabIndex = 3;
            this.groupBoxButtons.TabStop = false;
            // 
            // buttonIzlaz
            // 
            this.buttonIzlaz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonIzlaz.BackColor = System.Drawing.SystemColors.Control;
            this.buttonIzlaz.CausesValidation = false;
            this.buttonIzlaz.DefColor = false;
            this.buttonIzlaz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonIzlaz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonIzlaz.ForeColor = System.Drawing.Color.Black;
            this.buttonIzlaz.Location = new System.Drawing.Point(7, 89);
            this.buttonIzlaz.mojDefColor = System.Drawing.Color.Gray;
            this.buttonIzlaz.mojDefForeColor = System.Drawing.Color.White;
            this.buttonIzlaz.Name = "buttonIzlaz";
            this.buttonIzlaz.pBojaOkvira = System.Drawing.SystemColors.Control;
            this.buttonIzlaz.pIdLexeme = ((uint)(10u));
            this.buttonIzlaz.pKojiRpt = null;
            this.buttonIzlaz.pKoristimFlatStyle = true;
            this.buttonIzlaz.Size = new System.Drawing.Size(85, 32);
            this.buttonIzlaz.TabIndex = 2;
            this.buttonIzlaz.TabStop = false;
            this.buttonIzlaz.Text = "&Izlaz";
            this.buttonIzlaz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonIzlaz.TextAlternative = "";
            this.buttonIzlaz.UseVisualStyleBackColor = false;
            this.buttonIzlaz.XButtonImage = null;
            this.buttonIzlaz.XCustomPaint = true;
            this.buttonIzlaz.XCustomPaintBackColor = System.Drawing.SystemColors.ControlDark;
            this.buttonIzlaz.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.Normalan;
            this.buttonIzlaz.XEpH_InputState = BibliotekaKlasa.EpH_InputState.UToku;
            this.buttonIzlaz.XEpH_LocationOfImage = BibliotekaKlasa.EpH_LocationOfImage.Levo;
            this.buttonIzlaz.XLockedImage = null;
            this.buttonIzlaz.Click += new System.EventHandler(this.buttonIzlaz_Click);
            // 
            // buttonExportToExcel
            // 
            this.buttonExportToExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExportToExcel.BackColor = System.Drawing.SystemColors.Control;
            this.buttonExportToExcel.DefColor = false;
            this.buttonExportToExcel.Enabled = false;
            this.buttonExportToExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExportToExcel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonExportToExcel.ForeColor = System.Drawing.Color.Black;
            this.buttonExportToExcel.Location = new System.Drawing.Point(7, 52);
            this.buttonExportToExcel.mojDefColor = System.Drawing.Color.DarkSeaGreen;
            this.buttonExportToExcel.mojDefForeColor = System.Drawing.Color.White;
            this.buttonExportToExcel.Name = "buttonExportToExcel";
            this.buttonExportToExcel.pBojaOkvira = System.Drawing.SystemColors.Control;
            this.buttonExportToExcel.pIdLexeme = ((uint)(12028u));
            this.buttonExportToExcel.pKojiRpt = null;
            this.buttonExportToExcel.pKoristimFlatStyle = true;
            this.buttonExportToExcel.Size = new System.Drawing.Size(85, 32);
            this.buttonExportToExcel.TabIndex = 1;
            this.buttonExportToExcel.TabStop = false;
            this.buttonExportToExcel.Text = "Export u Excel";
            this.buttonExportToExcel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExportToExcel.TextAlternative = "";
            this.buttonExportToExcel.UseVisualStyleBackColor = false;
            this.buttonExportToExcel.XButtonImage = null;
            this.buttonExportToExcel.XCustomPaint = true;
            this.buttonExportToExcel.XCustomPaintBackColor = System.Drawing.Color.DarkSeaGreen;
            this.buttonExportToExcel.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.Normalan;
            this.buttonExportToExcel.XEpH_InputState = BibliotekaKlasa.EpH_InputState.UToku;
            this.buttonExportToExcel.XEpH_LocationOfImage = BibliotekaKlasa.EpH_LocationOfImage.Levo;
            this.buttonExportToExcel.XLockedImage = null;
            this.buttonExportToExcel.XSingleLine = false;
            this.buttonExportToExcel.Click += new System.EventHandler(this.buttonExportToExcel_Click);
            // 
            // buttonPrikaz
            // 
            this.buttonPrikaz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPrikaz.BackColor = System.Drawing.SystemColors.Control;
            this.buttonPrikaz.DefColor = false;
            this.buttonPrikaz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPrikaz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonPrikaz.ForeColor = System.Drawing.Color.Black;
            this.buttonPrikaz.Location = new System.Drawing.Point(7, 14);
            this.buttonPrikaz.mojDefColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.buttonPrikaz.mojDefForeColor = System.Drawing.Color.White;
            this.buttonPrikaz.Name = "buttonPrikaz";
            this.buttonPrikaz.pBojaOkvira = System.Drawing.SystemColors.Control;
            this.buttonPrikaz.pIdLexeme = ((uint)(242u));
            this.buttonPrikaz.pKojiRpt = null;
            this.buttonPrikaz.pKoristimFlatStyle = true;
            this.buttonPrikaz.Size = new System.Drawing.Size(85, 32);
            this.buttonPrikaz.TabIndex = 0;
            this.buttonPrikaz.Text = "Ekran";
            this.buttonPrikaz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonPrikaz.TextAlternative = "";
            this.buttonPrikaz.UseVisualStyleBackColor = true;
            this.buttonPrikaz.XButtonImage = null;
            this.buttonPrikaz.XCustomPaint = true;
            this.buttonPrikaz.XCustomPaintBackColor = System.Drawing.SystemColors.ControlLight;
            this.buttonPrikaz.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.Normalan;
            this.buttonPrikaz.XEpH_InputState = BibliotekaKlasa.EpH_InputState.UToku;
            this.buttonPrikaz.XEpH_LocationOfImage = BibliotekaKlasa.EpH_LocationOfImage.Levo;
            this.buttonPrikaz.XLockedImage = null;
            this.buttonPrikaz.Click += new System.EventHandler(this.buttonPrikaz_Click);
            this.buttonPrikaz.Leave += new System.EventHandler(this.buttonPrikaz_Leave);
            this.buttonPrikaz.Enter += new System.EventHandler(this.buttonPrikaz_Enter);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.groupBoxFilterArtikala);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.DGV_IZV);
            this.splitContainer2.Size = new System.Drawing.Size(1008, 501);
            this.splitContainer2.SplitterDistance = 36;
            this.splitContainer2.TabIndex = 9;
            this.splitContainer2.TabStop = false;
            // 
            // groupBoxFilterArtikala
            // 
            this.groupBoxFilterArtikala.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.groupBoxFilterArtikala.Controls.Add(this.labelBrojArtikala);
            this.groupBoxFilterArtikala.Controls.Add(this.labPromptBrArtikala);
            this.groupBoxFilterArtikala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxFilterArtikala.Location = new System.Drawing.Point(0, 0);
            this.groupBoxFilterArtikala.Name = "groupBoxFilterArtikala";
            this.groupBoxFilterArtikala.Size = new System.Drawing.Size(1008, 36);
            this.groupBoxFilterArtikala.TabIndex = 4;
            this.groupBoxFilterArtikala.TabStop = false;
            // 
            // labelBrojArtikala
            // 
            this.labelBrojArtikala.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelBrojArtikala.Font = new System.Drawing.Font("Verdana", 8F);
            this.labelBrojArtikala.Location = new System.Drawing.Point(963, 16);
            this.labelBrojArtikala.Name = "labelBrojArtikala";
            this.labelBrojArtikala.Size = new System.Drawing.Size(42, 16);
            this.labelBrojArtikala.TabIndex = 19;
            this.labelBrojArtikala.Text = "0000000";
            this.labelBrojArtikala.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelBrojArtikala.Visible = false;
            // 
            // labPromptBrArtikala
            // 
            this.labPromptBrArtikala.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labPromptBrArtikala.BackColor = System.Drawing.Color.Transparent;
            this.labPromptBrArtikala.Font = new System.Drawing.Font("Verdana", 7F);
            this.labPromptBrArtikala.ForeColor = System.Drawing.Color.Black;
            this.labPromptBrArtikala.Location = new System.Drawing.Point(890, 11);
            this.labPromptBrArtikala.Name = "labPromptBrArtikala";
            this.labPromptBrArtikala.pIdLexeme = ((uint)(5595u));
            this.labPromptBrArtikala.Size = new System.Drawing.Size(72, 25);
            this.labPromptBrArtikala.TabIndex = 18;
            this.labPromptBrArtikala.Text = "Broj artikala";
            this.labPromptBrArtikala.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labPromptBrArtikala.Visible = false;
            // 
            // RptPregledProdajeIZaliheArtikala_OJDobavljac
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(214)))), ((int)(((byte)(220)))));
            this.ClientSize = new System.Drawing.Size(1008, 635);
            this.Controls.Add(this.SPLT);
            this.Controls.Add(this.groupBox1);
            this.DoubleBuffered = true;
            this.Name = "RptPregledProdajeIZaliheArtikala_OJDobavljac";
            this.pIdLexeme = 715;
            EpHelp.SetShowHelp(this, false);
            this.Text = "Pregled prodaje ";
            this.Load += new System.EventHandler(this.RptPregledPoAnalitici_Load);
            this.Resize += new System.EventHandler(this.RptPregledProdajeIZaliheArtikala_OJDobavljac_Resize);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.molimSacekajte1, 0);
            this.Controls.SetChildIndex(this.SPLT, 0);
            ((System.ComponentModel.ISupportInitialize)(this.wDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pAktivniGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_IZV)).EndInit();
            this.SPLT.Panel1.ResumeLayout(false);
            this.SPLT.Panel2.ResumeLayout(false);
            this.SPLT.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBoxPeriod.ResumeLayout(false);
            this.groupBoxButtons.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.groupBoxFilterArtikala.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private RControls.UI.Controls.WConsult.WConsult konsOrgJedinica;
        private RControls.UI.Controls.WPeriod.WPeriod wPeriod1;
        private evveVel.EpDataGridView DGV_IZV;
        private System.Windows.Forms.SplitContainer SPLT;
        private RControls.UI.Controls.WConsult.WConsult konsDobavljac;
        private System.Windows.Forms.GroupBox groupBoxPeriod;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.GroupBox groupBoxFilterArtikala;
        private System.Windows.Forms.Label labelBrojArtikala;
        private evveVel.epLabelaNew labPromptBrArtikala;
        private System.Windows.Forms.GroupBox groupBoxButtons;
        private BazneKontroleNew.BaznoDugmeNew buttonIzlaz;
        private BazneKontroleNew.BaznoDugmeNew buttonExportToExcel;
        private BazneKontroleNew.BaznoDugmeNew buttonPrikaz;
    }
}
