namespace Robno
{
    partial class FrmPredUtovar
    {
        public FrmPredUtovar()
        {
            InitializeComponent();
            InitOutlookBar();
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.epOutlookBar = new EpMeni.Kontrole.EpOutlookBar();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabDokumenta = new System.Windows.Forms.TabPage();
            this.tabStavke = new System.Windows.Forms.TabPage();
            this.wDatum = new RControls.UI.Controls.WEditBox();
            this.konsOrgJed = new RControls.UI.Controls.WConsult.WConsult();
            this.konsLinija = new RControls.UI.Controls.WConsult.WConsult();
            this.labNaslovBroj = new System.Windows.Forms.Label();
            this.labBrojNaloga = new System.Windows.Forms.Label();
            this.labnaslovVozac = new System.Windows.Forms.Label();
            this.labVozac = new System.Windows.Forms.Label();
            this.labNaslovVozilo = new System.Windows.Forms.Label();
            this.labVozilo = new System.Windows.Forms.Label();
            this.labNosivost = new System.Windows.Forms.Label();
            this.labKG = new System.Windows.Forms.Label();
            this.labUtovarenoInicijalno = new System.Windows.Forms.Label();
            this.labVrstaPretrage = new System.Windows.Forms.Label();
            this.cboNacinUnosa = new System.Windows.Forms.ComboBox();
            this.edLocirajArtikal = new System.Windows.Forms.TextBox();
            this.labBrojDokumenataFilter = new System.Windows.Forms.Label();
            this.gridDokumenta = new System.Windows.Forms.DataGridView();
            this.kKomentar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labMagacinS = new System.Windows.Forms.Label();
            this.labNalogS = new System.Windows.Forms.Label();
            this.LabVoziloS = new System.Windows.Forms.Label();
            this.labNosivostS = new System.Windows.Forms.Label();
            this.labStavkeUtovar = new System.Windows.Forms.Label();
            this.labStavkeRaspolozivo = new System.Windows.Forms.Label();
            this.labStavkeBrojDokumenata = new System.Windows.Forms.Label();
            this.butStampaNaloga = new System.Windows.Forms.Button();
            this.gridStavke = new System.Windows.Forms.DataGridView();
            this.molimSacekajte1 = new evveVel.MolimSacekajte();
            this.tabControl1.SuspendLayout();
            this.tabDokumenta.SuspendLayout();
            this.tabStavke.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDokumenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridStavke)).BeginInit();
            this.SuspendLayout();
            // 
            // EXPORT
            // 
            this.EXPORT.EpH_StartExport += new BibliotekaKlasa.EpH_StartExportEventHandler(this.EXPORT_EpH_StartExport);
            this.EXPORT.EpH_StopExport += new BibliotekaKlasa.EpH_StopExportEventHandler(this.EXPORT_EpH_StopExport);
            // 
            // epOutlookBar
            // 
            this.epOutlookBar.Dock = System.Windows.Forms.DockStyle.Left;
            this.epOutlookBar.Name = "epOutlookBar";
            this.epOutlookBar.Size = new System.Drawing.Size(180, 700);
            this.epOutlookBar.ItemClicked += new EpMeni.Kontrole.ItemClicked_EventHandler(this.epOutlookBar_ItemClicked);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabDokumenta);
            this.tabControl1.Controls.Add(this.tabStavke);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Selecting);
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabDokumenta
            // 
            this.tabDokumenta.Controls.Add(this.gridDokumenta);
            this.tabDokumenta.Controls.Add(this.labBrojDokumenataFilter);
            this.tabDokumenta.Controls.Add(this.edLocirajArtikal);
            this.tabDokumenta.Controls.Add(this.cboNacinUnosa);
            this.tabDokumenta.Controls.Add(this.labVrstaPretrage);
            this.tabDokumenta.Controls.Add(this.labUtovarenoInicijalno);
            this.tabDokumenta.Controls.Add(this.labKG);
            this.tabDokumenta.Controls.Add(this.labNosivost);
            this.tabDokumenta.Controls.Add(this.labVozilo);
            this.tabDokumenta.Controls.Add(this.labNaslovVozilo);
            this.tabDokumenta.Controls.Add(this.labVozac);
            this.tabDokumenta.Controls.Add(this.labnaslovVozac);
            this.tabDokumenta.Controls.Add(this.labBrojNaloga);
            this.tabDokumenta.Controls.Add(this.labNaslovBroj);
            this.tabDokumenta.Controls.Add(this.konsLinija);
            this.tabDokumenta.Controls.Add(this.konsOrgJed);
            this.tabDokumenta.Controls.Add(this.wDatum);
            this.tabDokumenta.Name = "tabDokumenta";
            this.tabDokumenta.Text = "Dokumenta";
            this.tabDokumenta.UseVisualStyleBackColor = true;
            // 
            // tabStavke
            // 
            this.tabStavke.Controls.Add(this.gridStavke);
            this.tabStavke.Controls.Add(this.butStampaNaloga);
            this.tabStavke.Controls.Add(this.labStavkeBrojDokumenata);
            this.tabStavke.Controls.Add(this.labStavkeRaspolozivo);
            this.tabStavke.Controls.Add(this.labStavkeUtovar);
            this.tabStavke.Controls.Add(this.labNosivostS);
            this.tabStavke.Controls.Add(this.LabVoziloS);
            this.tabStavke.Controls.Add(this.labNalogS);
            this.tabStavke.Controls.Add(this.labMagacinS);
            this.tabStavke.Name = "tabStavke";
            this.tabStavke.Text = "Stavke";
            this.tabStavke.UseVisualStyleBackColor = true;
            // 
            // wDatum
            // 
            this.wDatum.Location = new System.Drawing.Point(110, 8);
            this.wDatum.Mask = RControls.UI.Controls.WEditBox_Mask.Datum;
            this.wDatum.Name = "wDatum";
            this.wDatum.Size = new System.Drawing.Size(100, 22);
            // 
            // konsOrgJed
            // 
            this.konsOrgJed.BwsForm = "BwsOrgJedinica";
            this.konsOrgJed.Location = new System.Drawing.Point(8, 36);
            this.konsOrgJed.Name = "konsOrgJed";
            this.konsOrgJed.ParameterID = "4";
            this.konsOrgJed.Size = new System.Drawing.Size(500, 24);
            this.konsOrgJed.SPGetData = "sp_VratiNaziv";
            this.konsOrgJed.Table = "m_OrgJedinica";
            this.konsOrgJed.TextID = "142";
            // 
            // konsLinija
            // 
            this.konsLinija.BwsForm = "BwsLinija";
            this.konsLinija.Location = new System.Drawing.Point(8, 64);
            this.konsLinija.Name = "konsLinija";
            this.konsLinija.ParameterID = "4";
            this.konsLinija.Size = new System.Drawing.Size(500, 24);
            this.konsLinija.SPGetData = "sp_VratiNaziv";
            this.konsLinija.Table = "m_Linija";
            this.konsLinija.TextID = "2272";
            this.konsLinija.PoslePopunjavanjaPodataka += new RControls.UI.Controls.WConsult.WConsult.PoslePopunjavanjaPodatakaDelegat(this.konsLinija_PoslePopunjavanjaPodataka);
            // 
            // labNaslovBroj
            // 
            this.labNaslovBroj.Location = new System.Drawing.Point(530, 8);
            this.labNaslovBroj.Name = "labNaslovBroj";
            this.labNaslovBroj.Size = new System.Drawing.Size(90, 18);
            this.labNaslovBroj.Text = "Broj";
            // 
            // labBrojNaloga
            // 
            this.labBrojNaloga.Location = new System.Drawing.Point(620, 8);
            this.labBrojNaloga.Name = "labBrojNaloga";
            this.labBrojNaloga.Size = new System.Drawing.Size(200, 18);
            this.labBrojNaloga.Text = "";
            // 
            // labnaslovVozac
            // 
            this.labnaslovVozac.Location = new System.Drawing.Point(530, 30);
            this.labnaslovVozac.Name = "labnaslovVozac";
            this.labnaslovVozac.Size = new System.Drawing.Size(90, 18);
            this.labnaslovVozac.Text = "Vozač";
            // 
            // labVozac
            // 
            this.labVozac.Location = new System.Drawing.Point(620, 30);
            this.labVozac.Name = "labVozac";
            this.labVozac.Size = new System.Drawing.Size(200, 18);
            this.labVozac.Text = "";
            // 
            // labNaslovVozilo
            // 
            this.labNaslovVozilo.Location = new System.Drawing.Point(530, 52);
            this.labNaslovVozilo.Name = "labNaslovVozilo";
            this.labNaslovVozilo.Size = new System.Drawing.Size(90, 18);
            this.labNaslovVozilo.Text = "Vozilo";
            // 
            // labVozilo
            // 
            this.labVozilo.Location = new System.Drawing.Point(620, 52);
            this.labVozilo.Name = "labVozilo";
            this.labVozilo.Size = new System.Drawing.Size(200, 18);
            this.labVozilo.Text = "";
            // 
            // labNosivost
            // 
            this.labNosivost.Location = new System.Drawing.Point(830, 52);
            this.labNosivost.Name = "labNosivost";
            this.labNosivost.Size = new System.Drawing.Size(70, 18);
            this.labNosivost.Text = "";
            // 
            // labKG
            // 
            this.labKG.Location = new System.Drawing.Point(830, 74);
            this.labKG.Name = "labKG";
            this.labKG.Size = new System.Drawing.Size(80, 18);
            this.labKG.Text = "KG";
            // 
            // labUtovarenoInicijalno
            // 
            this.labUtovarenoInicijalno.Location = new System.Drawing.Point(620, 74);
            this.labUtovarenoInicijalno.Name = "labUtovarenoInicijalno";
            this.labUtovarenoInicijalno.Size = new System.Drawing.Size(200, 18);
            this.labUtovarenoInicijalno.Text = "";
            // 
            // labVrstaPretrage
            // 
            this.labVrstaPretrage.Location = new System.Drawing.Point(8, 103);
            this.labVrstaPretrage.Name = "labVrstaPretrage";
            this.labVrstaPretrage.Size = new System.Drawing.Size(100, 18);
            this.labVrstaPretrage.Text = "Pretraga";
            // 
            // cboNacinUnosa
            // 
            this.cboNacinUnosa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNacinUnosa.Location = new System.Drawing.Point(110, 100);
            this.cboNacinUnosa.Name = "cboNacinUnosa";
            this.cboNacinUnosa.Size = new System.Drawing.Size(180, 21);
            this.cboNacinUnosa.Items.AddRange(new object[] {
            "Naziv",
            "Mesto",
            "Adresa",
            "Mesto / Adresa",
            "Šifra"});
            // 
            // edLocirajArtikal
            // 
            this.edLocirajArtikal.Location = new System.Drawing.Point(300, 100);
            this.edLocirajArtikal.Name = "edLocirajArtikal";
            this.edLocirajArtikal.Size = new System.Drawing.Size(240, 20);
            // 
            // labBrojDokumenataFilter
            // 
            this.labBrojDokumenataFilter.Location = new System.Drawing.Point(550, 103);
            this.labBrojDokumenataFilter.Name = "labBrojDokumenataFilter";
            this.labBrojDokumenataFilter.Size = new System.Drawing.Size(120, 18);
            this.labBrojDokumenataFilter.Text = "";
            // 
            // gridDokumenta
            // 
            this.gridDokumenta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.kKomentar});
            this.gridDokumenta.AllowUserToAddRows = false;
            this.gridDokumenta.AllowUserToDeleteRows = false;
            this.gridDokumenta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.gridDokumenta.Location = new System.Drawing.Point(0, 130);
            this.gridDokumenta.Name = "gridDokumenta";
            this.gridDokumenta.RowHeadersVisible = false;
            this.gridDokumenta.Size = new System.Drawing.Size(912, 540);
            this.gridDokumenta.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridDokumenta_CellDoubleClick);
            this.gridDokumenta.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.gridDokumenta_CellPainting);
            this.gridDokumenta.CurrentCellDirtyStateChanged += new System.EventHandler(this.gridDokumenta_CurrentCellDirtyStateChanged);
            this.gridDokumenta.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridDokumenta_CellValueChanged);
            this.gridDokumenta.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridDokumenta_CellContentClick);
            // 
            // kKomentar
            // 
            this.kKomentar.DataPropertyName = "Komentar";
            this.kKomentar.HeaderText = "Komentar";
            this.kKomentar.Name = "kKomentar";
            // 
            // labMagacinS
            // 
            this.labMagacinS.Location = new System.Drawing.Point(8, 8);
            this.labMagacinS.Name = "labMagacinS";
            this.labMagacinS.Size = new System.Drawing.Size(480, 18);
            this.labMagacinS.Text = "";
            // 
            // labNalogS
            // 
            this.labNalogS.Location = new System.Drawing.Point(8, 30);
            this.labNalogS.Name = "labNalogS";
            this.labNalogS.Size = new System.Drawing.Size(480, 18);
            this.labNalogS.Text = "";
            // 
            // LabVoziloS
            // 
            this.LabVoziloS.Location = new System.Drawing.Point(8, 52);
            this.LabVoziloS.Name = "LabVoziloS";
            this.LabVoziloS.Size = new System.Drawing.Size(280, 18);
            this.LabVoziloS.Text = "";
            // 
            // labNosivostS
            // 
            this.labNosivostS.Location = new System.Drawing.Point(290, 52);
            this.labNosivostS.Name = "labNosivostS";
            this.labNosivostS.Size = new System.Drawing.Size(190, 18);
            this.labNosivostS.Text = "";
            // 
            // labStavkeUtovar
            // 
            this.labStavkeUtovar.Location = new System.Drawing.Point(500, 8);
            this.labStavkeUtovar.Name = "labStavkeUtovar";
            this.labStavkeUtovar.Size = new System.Drawing.Size(120, 18);
            this.labStavkeUtovar.Text = "";
            // 
            // labStavkeRaspolozivo
            // 
            this.labStavkeRaspolozivo.Location = new System.Drawing.Point(500, 30);
            this.labStavkeRaspolozivo.Name = "labStavkeRaspolozivo";
            this.labStavkeRaspolozivo.Size = new System.Drawing.Size(120, 18);
            this.labStavkeRaspolozivo.Text = "";
            // 
            // labStavkeBrojDokumenata
            // 
            this.labStavkeBrojDokumenata.Location = new System.Drawing.Point(500, 52);
            this.labStavkeBrojDokumenata.Name = "labStavkeBrojDokumenata";
            this.labStavkeBrojDokumenata.Size = new System.Drawing.Size(120, 18);
            this.labStavkeBrojDokumenata.Text = "";
            // 
            // butStampaNaloga
            // 
            this.butStampaNaloga.Location = new System.Drawing.Point(640, 8);
            this.butStampaNaloga.Name = "butStampaNaloga";
            this.butStampaNaloga.Size = new System.Drawing.Size(120, 40);
            this.butStampaNaloga.Text = "Štampa naloga";
            this.butStampaNaloga.Click += new System.EventHandler(this.butStampaNaloga_Click);
            // 
            // gridStavke
            // 
            this.gridStavke.AllowUserToAddRows = false;
            this.gridStavke.AllowUserToDeleteRows = false;
            this.gridStavke.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.gridStavke.Location = new System.Drawing.Point(0, 80);
            this.gridStavke.Name = "gridStavke";
            this.gridStavke.Size = new System.Drawing.Size(912, 590);
            // 
            // molimSacekajte1
            // 
            this.molimSacekajte1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.molimSacekajte1.Location = new System.Drawing.Point(400, 270);
            this.molimSacekajte1.Name = "molimSacekajte1";
            this.molimSacekajte1.Size = new System.Drawing.Size(377, 164);
            this.molimSacekajte1.Visible = false;
            // 
            // FrmPredUtovar
            // 
            this.Controls.Add(this.molimSacekajte1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.epOutlookBar);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 700);
            this.Name = "FrmPredUtovar";
            this.Text = "FrmPredUtovar";
            this.tabControl1.ResumeLayout(false);
            this.tabDokumenta.ResumeLayout(false);
            this.tabStavke.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDokumenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridStavke)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private EpMeni.Kontrole.EpOutlookBar epOutlookBar;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabDokumenta;
        private System.Windows.Forms.TabPage tabStavke;
        private RControls.UI.Controls.WEditBox wDatum;
        private RControls.UI.Controls.WConsult.WConsult konsOrgJed;
        private RControls.UI.Controls.WConsult.WConsult konsLinija;
        private System.Windows.Forms.Label labNaslovBroj;
        private System.Windows.Forms.Label labBrojNaloga;
        private System.Windows.Forms.Label labnaslovVozac;
        private System.Windows.Forms.Label labVozac;
        private System.Windows.Forms.Label labNaslovVozilo;
        private System.Windows.Forms.Label labVozilo;
        private System.Windows.Forms.Label labNosivost;
        private System.Windows.Forms.Label labKG;
        private System.Windows.Forms.Label labUtovarenoInicijalno;
        private System.Windows.Forms.Label labVrstaPretrage;
        private System.Windows.Forms.ComboBox cboNacinUnosa;
        private System.Windows.Forms.TextBox edLocirajArtikal;
        private System.Windows.Forms.Label labBrojDokumenataFilter;
        private System.Windows.Forms.DataGridView gridDokumenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn kKomentar;
        private System.Windows.Forms.Label labMagacinS;
        private System.Windows.Forms.Label labNalogS;
        private System.Windows.Forms.Label LabVoziloS;
        private System.Windows.Forms.Label labNosivostS;
        private System.Windows.Forms.Label labStavkeUtovar;
        private System.Windows.Forms.Label labStavkeRaspolozivo;
        private System.Windows.Forms.Label labStavkeBrojDokumenata;
        private System.Windows.Forms.Button butStampaNaloga;
        private System.Windows.Forms.DataGridView gridStavke;
        private evveVel.MolimSacekajte molimSacekajte1;
    }
}
