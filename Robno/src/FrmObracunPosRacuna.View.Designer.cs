namespace Robno
{
    partial class FrmObracunPosRacuna
    {
        public FrmObracunPosRacuna()
        {
            InitializeComponent();
            InitOutlookBar();
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.epOutlookBar = new EpMeni.Kontrole.EpOutlookBar();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabObracun = new System.Windows.Forms.TabPage();
            this.tabDetalji = new System.Windows.Forms.TabPage();
            this.tabStavke = new System.Windows.Forms.TabPage();
            this.tabDokumenta = new System.Windows.Forms.TabPage();
            this.grupaFilteri = new System.Windows.Forms.GroupBox();
            this.konsOrgJed = new RControls.UI.Controls.WConsult.WConsult();
            this.cbo756 = new System.Windows.Forms.ComboBox();
            this.cboZakljucan = new System.Windows.Forms.ComboBox();
            this.grupaPodaci = new System.Windows.Forms.GroupBox();
            this.butPrimeniPonistiObracun = new System.Windows.Forms.Button();
            this.chIDKolone = new System.Windows.Forms.CheckBox();
            this.panLocirajObracun = new System.Windows.Forms.Panel();
            this.labLociraj = new System.Windows.Forms.Label();
            this.edLocirajObracun = new System.Windows.Forms.TextBox();
            this.rObracunAll = new System.Windows.Forms.RadioButton();
            this.butObracun_Novi = new System.Windows.Forms.Button();
            this.butObracun_Izmena = new System.Windows.Forms.Button();
            this.butObracun_Brisanje = new System.Windows.Forms.Button();
            this.statusObracun = new System.Windows.Forms.StatusStrip();
            this.labUkupnoObracun = new System.Windows.Forms.ToolStripStatusLabel();
            this.gridObracun = new System.Windows.Forms.DataGridView();
            this.kSifra_Nosioca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kNaziv_Nosioca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kDatum_Obracuna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kDatumPrometa_Od = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kDatumPrometa_Do = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kZakljucan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kKontiran = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kPk_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kPk_Guid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labObracun = new System.Windows.Forms.Label();
            this.labStatus = new System.Windows.Forms.Label();
            this.labID = new System.Windows.Forms.Label();
            this.edID = new System.Windows.Forms.Label();
            this.labGuid = new System.Windows.Forms.Label();
            this.edGuid = new System.Windows.Forms.Label();
            this.edBroj = new System.Windows.Forms.Label();
            this.edDatum = new System.Windows.Forms.Label();
            this.edDatumValute = new System.Windows.Forms.Label();
            this.edDatumRealizacije = new System.Windows.Forms.Label();
            this.edDatumOd = new System.Windows.Forms.Label();
            this.edDatumDo = new System.Windows.Forms.Label();
            this.edNosilac = new System.Windows.Forms.Label();
            this.edRadnik1 = new System.Windows.Forms.Label();
            this.edRadnik2 = new System.Windows.Forms.Label();
            this.edRadnik3 = new System.Windows.Forms.Label();
            this.edNapomena = new System.Windows.Forms.Label();
            this.edKomentar = new System.Windows.Forms.Label();
            this.butObrada = new System.Windows.Forms.Button();
            this.labObracun1 = new System.Windows.Forms.Label();
            this.labStatus1 = new System.Windows.Forms.Label();
            this.labLociraj01 = new System.Windows.Forms.Label();
            this.cbLociraj01 = new System.Windows.Forms.ComboBox();
            this.edLociraj01 = new System.Windows.Forms.TextBox();
            this.butStavka_Novi = new System.Windows.Forms.Button();
            this.butStavka_Brisanje = new System.Windows.Forms.Button();
            this.butStavka_VisestrukoBrisanje = new System.Windows.Forms.Button();
            this.statusStavke = new System.Windows.Forms.StatusStrip();
            this.gridStavke = new System.Windows.Forms.DataGridView();
            this.ksSifra_OJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ksNaziv_OJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ksBrojKase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ksBrojRacuna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ksJIKR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ksBrojKartice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ksDodatniPodatakPrikaz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ksPk_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labObracun2 = new System.Windows.Forms.Label();
            this.labStatus2 = new System.Windows.Forms.Label();
            this.butDok6 = new System.Windows.Forms.Button();
            this.gridDokumenta = new System.Windows.Forms.DataGridView();
            this.kdFiskalizovan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kdKontiran = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kdPk_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kdFk_Dokument = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridOJ = new System.Windows.Forms.DataGridView();
            this.koKontiran = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.koFk_OrgJed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridKartice = new System.Windows.Forms.DataGridView();
            this.kiKontiran = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kiFk_InternaKartica = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.molimSacekajte1 = new evveVel.MolimSacekajte();
            this.butIzlaz = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabObracun.SuspendLayout();
            this.tabDetalji.SuspendLayout();
            this.tabStavke.SuspendLayout();
            this.tabDokumenta.SuspendLayout();
            this.grupaFilteri.SuspendLayout();
            this.grupaPodaci.SuspendLayout();
            this.panLocirajObracun.SuspendLayout();
            this.statusObracun.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridObracun)).BeginInit();
            this.statusStavke.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridStavke)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDokumenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOJ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridKartice)).BeginInit();
            this.SuspendLayout();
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
            this.tabControl1.Controls.Add(this.tabObracun);
            this.tabControl1.Controls.Add(this.tabDetalji);
            this.tabControl1.Controls.Add(this.tabStavke);
            this.tabControl1.Controls.Add(this.tabDokumenta);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.ItemSize = new System.Drawing.Size(120, 22);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Selecting);
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabObracun
            // 
            this.tabObracun.Controls.Add(this.butIzlaz);
            this.tabObracun.Controls.Add(this.chIDKolone);
            this.tabObracun.Controls.Add(this.butPrimeniPonistiObracun);
            this.tabObracun.Controls.Add(this.grupaPodaci);
            this.tabObracun.Controls.Add(this.grupaFilteri);
            this.tabObracun.Name = "tabObracun";
            this.tabObracun.Size = new System.Drawing.Size(912, 670);
            this.tabObracun.Text = "Obracun";
            this.tabObracun.UseVisualStyleBackColor = true;
            // 
            // tabDetalji
            // 
            this.tabDetalji.Controls.Add(this.butObrada);
            this.tabDetalji.Controls.Add(this.edKomentar);
            this.tabDetalji.Controls.Add(this.edNapomena);
            this.tabDetalji.Controls.Add(this.edRadnik3);
            this.tabDetalji.Controls.Add(this.edRadnik2);
            this.tabDetalji.Controls.Add(this.edRadnik1);
            this.tabDetalji.Controls.Add(this.edNosilac);
            this.tabDetalji.Controls.Add(this.edDatumDo);
            this.tabDetalji.Controls.Add(this.edDatumOd);
            this.tabDetalji.Controls.Add(this.edDatumRealizacije);
            this.tabDetalji.Controls.Add(this.edDatumValute);
            this.tabDetalji.Controls.Add(this.edDatum);
            this.tabDetalji.Controls.Add(this.edBroj);
            this.tabDetalji.Controls.Add(this.edGuid);
            this.tabDetalji.Controls.Add(this.labGuid);
            this.tabDetalji.Controls.Add(this.edID);
            this.tabDetalji.Controls.Add(this.labID);
            this.tabDetalji.Controls.Add(this.labStatus);
            this.tabDetalji.Controls.Add(this.labObracun);
            this.tabDetalji.Name = "tabDetalji";
            this.tabDetalji.Size = new System.Drawing.Size(912, 670);
            this.tabDetalji.Text = "Detalji";
            this.tabDetalji.UseVisualStyleBackColor = true;
            // 
            // tabStavke
            // 
            this.tabStavke.Controls.Add(this.gridStavke);
            this.tabStavke.Controls.Add(this.statusStavke);
            this.tabStavke.Controls.Add(this.butStavka_VisestrukoBrisanje);
            this.tabStavke.Controls.Add(this.butStavka_Brisanje);
            this.tabStavke.Controls.Add(this.butStavka_Novi);
            this.tabStavke.Controls.Add(this.labLociraj01);
            this.tabStavke.Controls.Add(this.cbLociraj01);
            this.tabStavke.Controls.Add(this.edLociraj01);
            this.tabStavke.Controls.Add(this.labStatus1);
            this.tabStavke.Controls.Add(this.labObracun1);
            this.tabStavke.Name = "tabStavke";
            this.tabStavke.Size = new System.Drawing.Size(912, 670);
            this.tabStavke.Text = "Stavke";
            this.tabStavke.UseVisualStyleBackColor = true;
            // 
            // tabDokumenta
            // 
            this.tabDokumenta.Controls.Add(this.gridKartice);
            this.tabDokumenta.Controls.Add(this.gridOJ);
            this.tabDokumenta.Controls.Add(this.gridDokumenta);
            this.tabDokumenta.Controls.Add(this.butDok6);
            this.tabDokumenta.Controls.Add(this.labStatus2);
            this.tabDokumenta.Controls.Add(this.labObracun2);
            this.tabDokumenta.Name = "tabDokumenta";
            this.tabDokumenta.Size = new System.Drawing.Size(912, 670);
            this.tabDokumenta.Text = "Dokumenta";
            this.tabDokumenta.UseVisualStyleBackColor = true;
            // 
            // grupaFilteri
            // 
            this.grupaFilteri.Controls.Add(this.cboZakljucan);
            this.grupaFilteri.Controls.Add(this.cbo756);
            this.grupaFilteri.Controls.Add(this.konsOrgJed);
            this.grupaFilteri.Dock = System.Windows.Forms.DockStyle.Top;
            this.grupaFilteri.Name = "grupaFilteri";
            this.grupaFilteri.Size = new System.Drawing.Size(900, 96);
            this.grupaFilteri.Text = "Filter";
            // 
            // konsOrgJed
            // 
            this.konsOrgJed.BwsForm = "BwsOrgJedinica";
            this.konsOrgJed.Location = new System.Drawing.Point(10, 20);
            this.konsOrgJed.Name = "konsOrgJed";
            this.konsOrgJed.ParameterID = "4";
            this.konsOrgJed.Size = new System.Drawing.Size(420, 27);
            this.konsOrgJed.SPGetData = "sp_VratiNaziv";
            this.konsOrgJed.Table = "m_OrgJedinica";
            this.konsOrgJed.TextID = "142";
            // 
            // cbo756
            // 
            this.cbo756.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo756.Location = new System.Drawing.Point(440, 22);
            this.cbo756.Name = "cbo756";
            this.cbo756.Size = new System.Drawing.Size(220, 21);
            // 
            // cboZakljucan
            // 
            this.cboZakljucan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboZakljucan.Location = new System.Drawing.Point(440, 56);
            this.cboZakljucan.Name = "cboZakljucan";
            this.cboZakljucan.Size = new System.Drawing.Size(220, 21);
            // 
            // grupaPodaci
            // 
            this.grupaPodaci.Controls.Add(this.gridObracun);
            this.grupaPodaci.Controls.Add(this.statusObracun);
            this.grupaPodaci.Controls.Add(this.panLocirajObracun);
            this.grupaPodaci.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grupaPodaci.Name = "grupaPodaci";
            this.grupaPodaci.Text = "";
            this.grupaPodaci.Visible = false;
            // 
            // butPrimeniPonistiObracun
            // 
            this.butPrimeniPonistiObracun.BackColor = System.Drawing.Color.SeaGreen;
            this.butPrimeniPonistiObracun.ForeColor = System.Drawing.Color.White;
            this.butPrimeniPonistiObracun.Location = new System.Drawing.Point(680, 20);
            this.butPrimeniPonistiObracun.Name = "butPrimeniPonistiObracun";
            this.butPrimeniPonistiObracun.Size = new System.Drawing.Size(110, 56);
            this.butPrimeniPonistiObracun.Text = "Primeni";
            this.butPrimeniPonistiObracun.Click += new System.EventHandler(this.butPrimeniPonistiObracun_Click);
            // 
            // chIDKolone
            // 
            this.chIDKolone.Location = new System.Drawing.Point(800, 22);
            this.chIDKolone.Name = "chIDKolone";
            this.chIDKolone.Size = new System.Drawing.Size(60, 20);
            this.chIDKolone.Text = "ID";
            this.chIDKolone.CheckStateChanged += new System.EventHandler(this.chIDKolone_CheckStateChanged);
            // 
            // panLocirajObracun
            // 
            this.panLocirajObracun.Controls.Add(this.butObracun_Brisanje);
            this.panLocirajObracun.Controls.Add(this.butObracun_Izmena);
            this.panLocirajObracun.Controls.Add(this.butObracun_Novi);
            this.panLocirajObracun.Controls.Add(this.rObracunAll);
            this.panLocirajObracun.Controls.Add(this.edLocirajObracun);
            this.panLocirajObracun.Controls.Add(this.labLociraj);
            this.panLocirajObracun.Dock = System.Windows.Forms.DockStyle.Top;
            this.panLocirajObracun.Name = "panLocirajObracun";
            this.panLocirajObracun.Size = new System.Drawing.Size(900, 32);
            // 
            // labLociraj
            // 
            this.labLociraj.Location = new System.Drawing.Point(6, 8);
            this.labLociraj.Name = "labLociraj";
            this.labLociraj.Size = new System.Drawing.Size(90, 18);
            this.labLociraj.Text = "Lociraj na:";
            // 
            // edLocirajObracun
            // 
            this.edLocirajObracun.Location = new System.Drawing.Point(100, 5);
            this.edLocirajObracun.Name = "edLocirajObracun";
            this.edLocirajObracun.Size = new System.Drawing.Size(200, 20);
            // 
            // rObracunAll
            // 
            this.rObracunAll.Checked = true;
            this.rObracunAll.Location = new System.Drawing.Point(310, 6);
            this.rObracunAll.Name = "rObracunAll";
            this.rObracunAll.Size = new System.Drawing.Size(120, 20);
            this.rObracunAll.Text = "Broj kase";
            this.rObracunAll.CheckedChanged += new System.EventHandler(this.rObracunAll_CheckedChanged);
            // 
            // butObracun_Novi
            // 
            this.butObracun_Novi.Location = new System.Drawing.Point(450, 2);
            this.butObracun_Novi.Name = "butObracun_Novi";
            this.butObracun_Novi.Size = new System.Drawing.Size(90, 28);
            this.butObracun_Novi.Text = "Novi";
            this.butObracun_Novi.Click += new System.EventHandler(this.butOsnovni_Novi_Click);
            // 
            // butObracun_Izmena
            // 
            this.butObracun_Izmena.Location = new System.Drawing.Point(544, 2);
            this.butObracun_Izmena.Name = "butObracun_Izmena";
            this.butObracun_Izmena.Size = new System.Drawing.Size(90, 28);
            this.butObracun_Izmena.Text = "Izmena";
            this.butObracun_Izmena.Click += new System.EventHandler(this.butObracun_Izmena_Click);
            // 
            // butObracun_Brisanje
            // 
            this.butObracun_Brisanje.Location = new System.Drawing.Point(638, 2);
            this.butObracun_Brisanje.Name = "butObracun_Brisanje";
            this.butObracun_Brisanje.Size = new System.Drawing.Size(90, 28);
            this.butObracun_Brisanje.Text = "Brisanje";
            this.butObracun_Brisanje.Click += new System.EventHandler(this.butObracun_Brisanje_Click);
            // 
            // statusObracun
            // 
            this.statusObracun.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.labUkupnoObracun});
            this.statusObracun.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.statusObracun.Name = "statusObracun";
            this.statusObracun.SizingGrip = false;
            // 
            // labUkupnoObracun
            // 
            this.labUkupnoObracun.Name = "labUkupnoObracun";
            this.labUkupnoObracun.Text = "0";
            // 
            // gridObracun
            // 
            this.gridObracun.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.kSifra_Nosioca,
            this.kNaziv_Nosioca,
            this.kDatum_Obracuna,
            this.kDatumPrometa_Od,
            this.kDatumPrometa_Do,
            this.kZakljucan,
            this.kKontiran,
            this.kPk_Id,
            this.kPk_Guid});
            this.gridObracun.AllowUserToAddRows = false;
            this.gridObracun.AllowUserToDeleteRows = false;
            this.gridObracun.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridObracun.Name = "gridObracun";
            this.gridObracun.ReadOnly = true;
            this.gridObracun.RowHeadersVisible = false;
            this.gridObracun.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridObracun.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.gridObracun_CellPainting);
            // 
            // kSifra_Nosioca
            // 
            this.kSifra_Nosioca.DataPropertyName = "Sifra_Nosioca";
            this.kSifra_Nosioca.HeaderText = "Sifra nosioca";
            this.kSifra_Nosioca.Name = "kSifra_Nosioca";
            // 
            // kNaziv_Nosioca
            // 
            this.kNaziv_Nosioca.DataPropertyName = "Naziv_Nosioca";
            this.kNaziv_Nosioca.HeaderText = "Naziv nosioca";
            this.kNaziv_Nosioca.Name = "kNaziv_Nosioca";
            // 
            // kDatum_Obracuna
            // 
            this.kDatum_Obracuna.DataPropertyName = "Datum_Obracuna";
            this.kDatum_Obracuna.HeaderText = "Datum obracuna";
            this.kDatum_Obracuna.Name = "kDatum_Obracuna";
            // 
            // kDatumPrometa_Od
            // 
            this.kDatumPrometa_Od.DataPropertyName = "DatumPrometa_Od";
            this.kDatumPrometa_Od.HeaderText = "Datum prometa od";
            this.kDatumPrometa_Od.Name = "kDatumPrometa_Od";
            // 
            // kDatumPrometa_Do
            // 
            this.kDatumPrometa_Do.DataPropertyName = "DatumPrometa_Do";
            this.kDatumPrometa_Do.HeaderText = "Datum prometa do";
            this.kDatumPrometa_Do.Name = "kDatumPrometa_Do";
            // 
            // kZakljucan
            // 
            this.kZakljucan.DataPropertyName = "Zakljucan";
            this.kZakljucan.HeaderText = "Zakljucan";
            this.kZakljucan.Name = "kZakljucan";
            // 
            // kKontiran
            // 
            this.kKontiran.DataPropertyName = "Kontiran";
            this.kKontiran.HeaderText = "Kontiran";
            this.kKontiran.Name = "kKontiran";
            // 
            // kPk_Id
            // 
            this.kPk_Id.DataPropertyName = "Pk_Id";
            this.kPk_Id.HeaderText = "Pk id";
            this.kPk_Id.Name = "kPk_Id";
            this.kPk_Id.Visible = false;
            // 
            // kPk_Guid
            // 
            this.kPk_Guid.DataPropertyName = "Pk_Guid";
            this.kPk_Guid.HeaderText = "Pk guid";
            this.kPk_Guid.Name = "kPk_Guid";
            this.kPk_Guid.Visible = false;
            // 
            // labObracun
            // 
            this.labObracun.Location = new System.Drawing.Point(8, 8);
            this.labObracun.Name = "labObracun";
            this.labObracun.Size = new System.Drawing.Size(500, 18);
            this.labObracun.Text = "";
            // 
            // labStatus
            // 
            this.labStatus.Location = new System.Drawing.Point(520, 8);
            this.labStatus.Name = "labStatus";
            this.labStatus.Size = new System.Drawing.Size(150, 18);
            this.labStatus.Text = "";
            // 
            // labID
            // 
            this.labID.Location = new System.Drawing.Point(8, 40);
            this.labID.Name = "labID";
            this.labID.Size = new System.Drawing.Size(120, 18);
            this.labID.Text = "ID";
            this.labID.Visible = false;
            // 
            // edID
            // 
            this.edID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edID.Location = new System.Drawing.Point(130, 40);
            this.edID.Name = "edID";
            this.edID.Size = new System.Drawing.Size(300, 18);
            this.edID.Text = "";
            this.edID.Visible = false;
            this.edID.DoubleClick += new System.EventHandler(this.edAll_DoubleClick);
            // 
            // labGuid
            // 
            this.labGuid.Location = new System.Drawing.Point(8, 64);
            this.labGuid.Name = "labGuid";
            this.labGuid.Size = new System.Drawing.Size(120, 18);
            this.labGuid.Text = "Guid";
            this.labGuid.Visible = false;
            // 
            // edGuid
            // 
            this.edGuid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edGuid.Location = new System.Drawing.Point(130, 64);
            this.edGuid.Name = "edGuid";
            this.edGuid.Size = new System.Drawing.Size(300, 18);
            this.edGuid.Text = "";
            this.edGuid.Visible = false;
            this.edGuid.DoubleClick += new System.EventHandler(this.edAll_DoubleClick);
            // 
            // edBroj
            // 
            this.edBroj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edBroj.Location = new System.Drawing.Point(130, 88);
            this.edBroj.Name = "edBroj";
            this.edBroj.Size = new System.Drawing.Size(500, 18);
            this.edBroj.Text = "";
            this.edBroj.DoubleClick += new System.EventHandler(this.edAll_DoubleClick);
            // 
            // edDatum
            // 
            this.edDatum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edDatum.Location = new System.Drawing.Point(130, 112);
            this.edDatum.Name = "edDatum";
            this.edDatum.Size = new System.Drawing.Size(500, 18);
            this.edDatum.Text = "";
            this.edDatum.DoubleClick += new System.EventHandler(this.edAll_DoubleClick);
            // 
            // edDatumValute
            // 
            this.edDatumValute.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edDatumValute.Location = new System.Drawing.Point(130, 136);
            this.edDatumValute.Name = "edDatumValute";
            this.edDatumValute.Size = new System.Drawing.Size(500, 18);
            this.edDatumValute.Text = "";
            this.edDatumValute.DoubleClick += new System.EventHandler(this.edAll_DoubleClick);
            // 
            // edDatumRealizacije
            // 
            this.edDatumRealizacije.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edDatumRealizacije.Location = new System.Drawing.Point(130, 160);
            this.edDatumRealizacije.Name = "edDatumRealizacije";
            this.edDatumRealizacije.Size = new System.Drawing.Size(500, 18);
            this.edDatumRealizacije.Text = "";
            this.edDatumRealizacije.DoubleClick += new System.EventHandler(this.edAll_DoubleClick);
            // 
            // edDatumOd
            // 
            this.edDatumOd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edDatumOd.Location = new System.Drawing.Point(130, 184);
            this.edDatumOd.Name = "edDatumOd";
            this.edDatumOd.Size = new System.Drawing.Size(500, 18);
            this.edDatumOd.Text = "";
            this.edDatumOd.DoubleClick += new System.EventHandler(this.edAll_DoubleClick);
            // 
            // edDatumDo
            // 
            this.edDatumDo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edDatumDo.Location = new System.Drawing.Point(130, 208);
            this.edDatumDo.Name = "edDatumDo";
            this.edDatumDo.Size = new System.Drawing.Size(500, 18);
            this.edDatumDo.Text = "";
            this.edDatumDo.DoubleClick += new System.EventHandler(this.edAll_DoubleClick);
            // 
            // edNosilac
            // 
            this.edNosilac.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edNosilac.Location = new System.Drawing.Point(130, 232);
            this.edNosilac.Name = "edNosilac";
            this.edNosilac.Size = new System.Drawing.Size(500, 18);
            this.edNosilac.Text = "";
            this.edNosilac.DoubleClick += new System.EventHandler(this.edAll_DoubleClick);
            // 
            // edRadnik1
            // 
            this.edRadnik1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edRadnik1.Location = new System.Drawing.Point(130, 256);
            this.edRadnik1.Name = "edRadnik1";
            this.edRadnik1.Size = new System.Drawing.Size(500, 18);
            this.edRadnik1.Text = "";
            this.edRadnik1.DoubleClick += new System.EventHandler(this.edAll_DoubleClick);
            // 
            // edRadnik2
            // 
            this.edRadnik2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edRadnik2.Location = new System.Drawing.Point(130, 280);
            this.edRadnik2.Name = "edRadnik2";
            this.edRadnik2.Size = new System.Drawing.Size(500, 18);
            this.edRadnik2.Text = "";
            this.edRadnik2.DoubleClick += new System.EventHandler(this.edAll_DoubleClick);
            // 
            // edRadnik3
            // 
            this.edRadnik3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edRadnik3.Location = new System.Drawing.Point(130, 304);
            this.edRadnik3.Name = "edRadnik3";
            this.edRadnik3.Size = new System.Drawing.Size(500, 18);
            this.edRadnik3.Text = "";
            this.edRadnik3.DoubleClick += new System.EventHandler(this.edAll_DoubleClick);
            // 
            // edNapomena
            // 
            this.edNapomena.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edNapomena.Location = new System.Drawing.Point(130, 328);
            this.edNapomena.Name = "edNapomena";
            this.edNapomena.Size = new System.Drawing.Size(500, 18);
            this.edNapomena.Text = "";
            this.edNapomena.DoubleClick += new System.EventHandler(this.edAll_DoubleClick);
            // 
            // edKomentar
            // 
            this.edKomentar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edKomentar.Location = new System.Drawing.Point(130, 352);
            this.edKomentar.Name = "edKomentar";
            this.edKomentar.Size = new System.Drawing.Size(500, 18);
            this.edKomentar.Text = "";
            this.edKomentar.DoubleClick += new System.EventHandler(this.edAll_DoubleClick);
            // 
            // butObrada
            // 
            this.butObrada.Location = new System.Drawing.Point(660, 40);
            this.butObrada.Name = "butObrada";
            this.butObrada.Size = new System.Drawing.Size(140, 28);
            this.butObrada.Text = "Zaključavanje";
            this.butObrada.Click += new System.EventHandler(this.butObrada_Click);
            // 
            // labObracun1
            // 
            this.labObracun1.Location = new System.Drawing.Point(8, 8);
            this.labObracun1.Name = "labObracun1";
            this.labObracun1.Size = new System.Drawing.Size(500, 18);
            this.labObracun1.Text = "";
            // 
            // labStatus1
            // 
            this.labStatus1.Location = new System.Drawing.Point(520, 8);
            this.labStatus1.Name = "labStatus1";
            this.labStatus1.Size = new System.Drawing.Size(150, 18);
            this.labStatus1.Text = "";
            // 
            // labLociraj01
            // 
            this.labLociraj01.Location = new System.Drawing.Point(8, 36);
            this.labLociraj01.Name = "labLociraj01";
            this.labLociraj01.Size = new System.Drawing.Size(90, 18);
            this.labLociraj01.Text = "Lociraj na:";
            // 
            // cbLociraj01: what LocirajStavku locates on, in the order of its modes
            // 
            this.cbLociraj01.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLociraj01.Items.AddRange(new object[] { "Broj racuna", "JIKR", "Broj kartice", "Broj kase", "Naziv ili deo naziva", "Sifra OJ" });
            this.cbLociraj01.Location = new System.Drawing.Point(100, 33);
            this.cbLociraj01.Name = "cbLociraj01";
            this.cbLociraj01.Size = new System.Drawing.Size(90, 21);
            this.cbLociraj01.SelectedIndex = 0;
            // 
            // edLociraj01
            // 
            this.edLociraj01.Location = new System.Drawing.Point(194, 33);
            this.edLociraj01.Name = "edLociraj01";
            this.edLociraj01.Size = new System.Drawing.Size(100, 20);
            this.edLociraj01.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edLociraj01_KeyDown);
            // 
            // butStavka_Novi
            // 
            this.butStavka_Novi.Location = new System.Drawing.Point(300, 30);
            this.butStavka_Novi.Name = "butStavka_Novi";
            this.butStavka_Novi.Size = new System.Drawing.Size(90, 28);
            this.butStavka_Novi.Text = "Novi";
            this.butStavka_Novi.Click += new System.EventHandler(this.butStavka_Novi_Click);
            // 
            // butStavka_Brisanje
            // 
            this.butStavka_Brisanje.Location = new System.Drawing.Point(394, 30);
            this.butStavka_Brisanje.Name = "butStavka_Brisanje";
            this.butStavka_Brisanje.Size = new System.Drawing.Size(90, 28);
            this.butStavka_Brisanje.Text = "Brisanje";
            this.butStavka_Brisanje.Click += new System.EventHandler(this.butStavka_Brisanje_Click);
            // 
            // butStavka_VisestrukoBrisanje
            // 
            this.butStavka_VisestrukoBrisanje.Location = new System.Drawing.Point(488, 30);
            this.butStavka_VisestrukoBrisanje.Name = "butStavka_VisestrukoBrisanje";
            this.butStavka_VisestrukoBrisanje.Size = new System.Drawing.Size(150, 28);
            this.butStavka_VisestrukoBrisanje.Text = "Višestruko brisanje";
            this.butStavka_VisestrukoBrisanje.Click += new System.EventHandler(this.butStavka_VisestrukoBrisanje_Click);
            // 
            // statusStavke
            // 
            this.statusStavke.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.statusStavke.Name = "statusStavke";
            this.statusStavke.SizingGrip = false;
            // 
            // gridStavke
            // 
            this.gridStavke.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ksSifra_OJ,
            this.ksNaziv_OJ,
            this.ksBrojKase,
            this.ksBrojRacuna,
            this.ksJIKR,
            this.ksBrojKartice,
            this.ksDodatniPodatakPrikaz,
            this.ksPk_Id});
            this.gridStavke.AllowUserToAddRows = false;
            this.gridStavke.AllowUserToDeleteRows = false;
            this.gridStavke.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.gridStavke.Location = new System.Drawing.Point(0, 64);
            this.gridStavke.Name = "gridStavke";
            this.gridStavke.ReadOnly = true;
            this.gridStavke.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridStavke.Size = new System.Drawing.Size(912, 560);
            // 
            // ksSifra_OJ
            // 
            this.ksSifra_OJ.DataPropertyName = "Sifra_OJ";
            this.ksSifra_OJ.HeaderText = "Sifra OJ";
            this.ksSifra_OJ.Name = "ksSifra_OJ";
            // 
            // ksNaziv_OJ
            // 
            this.ksNaziv_OJ.DataPropertyName = "Naziv_OJ";
            this.ksNaziv_OJ.HeaderText = "Naziv OJ";
            this.ksNaziv_OJ.Name = "ksNaziv_OJ";
            // 
            // ksBrojKase
            // 
            this.ksBrojKase.DataPropertyName = "BrojKase";
            this.ksBrojKase.HeaderText = "Broj kase";
            this.ksBrojKase.Name = "ksBrojKase";
            // 
            // ksBrojRacuna
            // 
            this.ksBrojRacuna.DataPropertyName = "BrojRacuna";
            this.ksBrojRacuna.HeaderText = "Broj racuna";
            this.ksBrojRacuna.Name = "ksBrojRacuna";
            // 
            // ksJIKR
            // 
            this.ksJIKR.DataPropertyName = "JIKR";
            this.ksJIKR.HeaderText = "JIKR";
            this.ksJIKR.Name = "ksJIKR";
            // 
            // ksBrojKartice
            // 
            this.ksBrojKartice.DataPropertyName = "BrojKartice";
            this.ksBrojKartice.HeaderText = "Broj kartice";
            this.ksBrojKartice.Name = "ksBrojKartice";
            // 
            // ksDodatniPodatakPrikaz
            // 
            this.ksDodatniPodatakPrikaz.DataPropertyName = "DodatniPodatakPrikaz";
            this.ksDodatniPodatakPrikaz.HeaderText = "Dodatni podatak prikaz";
            this.ksDodatniPodatakPrikaz.Name = "ksDodatniPodatakPrikaz";
            // 
            // ksPk_Id
            // 
            this.ksPk_Id.DataPropertyName = "Pk_Id";
            this.ksPk_Id.HeaderText = "Pk id";
            this.ksPk_Id.Name = "ksPk_Id";
            this.ksPk_Id.Visible = false;
            // 
            // labObracun2
            // 
            this.labObracun2.Location = new System.Drawing.Point(8, 8);
            this.labObracun2.Name = "labObracun2";
            this.labObracun2.Size = new System.Drawing.Size(500, 18);
            this.labObracun2.Text = "";
            // 
            // labStatus2
            // 
            this.labStatus2.Location = new System.Drawing.Point(520, 8);
            this.labStatus2.Name = "labStatus2";
            this.labStatus2.Size = new System.Drawing.Size(150, 18);
            this.labStatus2.Text = "";
            // 
            // butDok6
            // 
            this.butDok6.Location = new System.Drawing.Point(680, 2);
            this.butDok6.Name = "butDok6";
            this.butDok6.Size = new System.Drawing.Size(110, 28);
            this.butDok6.Text = "Dok6";
            this.butDok6.Click += new System.EventHandler(this.butDok6_Click);
            // 
            // gridDokumenta
            // 
            this.gridDokumenta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.kdFiskalizovan,
            this.kdKontiran,
            this.kdPk_Id,
            this.kdFk_Dokument});
            this.gridDokumenta.AllowUserToAddRows = false;
            this.gridDokumenta.AllowUserToDeleteRows = false;
            this.gridDokumenta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.gridDokumenta.Location = new System.Drawing.Point(0, 34);
            this.gridDokumenta.Name = "gridDokumenta";
            this.gridDokumenta.ReadOnly = true;
            this.gridDokumenta.RowHeadersVisible = false;
            this.gridDokumenta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridDokumenta.Size = new System.Drawing.Size(912, 330);
            this.gridDokumenta.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.gridDokumenta_CellPainting);
            this.gridDokumenta.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridDokumenta_CellContentDoubleClick);
            // 
            // kdFiskalizovan
            // 
            this.kdFiskalizovan.DataPropertyName = "Fiskalizovan";
            this.kdFiskalizovan.HeaderText = "Fiskalizovan";
            this.kdFiskalizovan.Name = "kdFiskalizovan";
            // 
            // kdKontiran
            // 
            this.kdKontiran.DataPropertyName = "Kontiran";
            this.kdKontiran.HeaderText = "Kontiran";
            this.kdKontiran.Name = "kdKontiran";
            // 
            // kdPk_Id
            // 
            this.kdPk_Id.DataPropertyName = "Pk_Id";
            this.kdPk_Id.HeaderText = "Pk id";
            this.kdPk_Id.Name = "kdPk_Id";
            this.kdPk_Id.Visible = false;
            // 
            // kdFk_Dokument
            // 
            this.kdFk_Dokument.DataPropertyName = "Fk_Dokument";
            this.kdFk_Dokument.HeaderText = "Fk dokument";
            this.kdFk_Dokument.Name = "kdFk_Dokument";
            this.kdFk_Dokument.Visible = false;
            // 
            // gridOJ
            // 
            this.gridOJ.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.koKontiran,
            this.koFk_OrgJed});
            this.gridOJ.AllowUserToAddRows = false;
            this.gridOJ.AllowUserToDeleteRows = false;
            this.gridOJ.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.gridOJ.Location = new System.Drawing.Point(0, 370);
            this.gridOJ.Name = "gridOJ";
            this.gridOJ.ReadOnly = true;
            this.gridOJ.RowHeadersVisible = false;
            this.gridOJ.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridOJ.Size = new System.Drawing.Size(450, 270);
            this.gridOJ.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.gridOJ_CellPainting);
            // 
            // koKontiran
            // 
            this.koKontiran.DataPropertyName = "Kontiran";
            this.koKontiran.HeaderText = "Kontiran";
            this.koKontiran.Name = "koKontiran";
            // 
            // koFk_OrgJed
            // 
            this.koFk_OrgJed.DataPropertyName = "Fk_OrgJed";
            this.koFk_OrgJed.HeaderText = "Fk org jed";
            this.koFk_OrgJed.Name = "koFk_OrgJed";
            this.koFk_OrgJed.Visible = false;
            // 
            // gridKartice
            // 
            this.gridKartice.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.kiKontiran,
            this.kiFk_InternaKartica});
            this.gridKartice.AllowUserToAddRows = false;
            this.gridKartice.AllowUserToDeleteRows = false;
            this.gridKartice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.gridKartice.Location = new System.Drawing.Point(456, 370);
            this.gridKartice.Name = "gridKartice";
            this.gridKartice.ReadOnly = true;
            this.gridKartice.RowHeadersVisible = false;
            this.gridKartice.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridKartice.Size = new System.Drawing.Size(456, 270);
            this.gridKartice.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.gridKartice_CellPainting);
            // 
            // kiKontiran
            // 
            this.kiKontiran.DataPropertyName = "Kontiran";
            this.kiKontiran.HeaderText = "Kontiran";
            this.kiKontiran.Name = "kiKontiran";
            // 
            // kiFk_InternaKartica
            // 
            this.kiFk_InternaKartica.DataPropertyName = "Fk_InternaKartica";
            this.kiFk_InternaKartica.HeaderText = "Fk interna kartica";
            this.kiFk_InternaKartica.Name = "kiFk_InternaKartica";
            this.kiFk_InternaKartica.Visible = false;
            // 
            // molimSacekajte1
            // 
            this.molimSacekajte1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.molimSacekajte1.Location = new System.Drawing.Point(400, 270);
            this.molimSacekajte1.Name = "molimSacekajte1";
            this.molimSacekajte1.Size = new System.Drawing.Size(377, 164);
            this.molimSacekajte1.Visible = false;
            // 
            // butIzlaz
            // 
            this.butIzlaz.Location = new System.Drawing.Point(800, 50);
            this.butIzlaz.Name = "butIzlaz";
            this.butIzlaz.Size = new System.Drawing.Size(90, 28);
            this.butIzlaz.Text = "Izlaz";
            this.butIzlaz.Click += new System.EventHandler(this.butIzlazMali_Click);
            // 
            // FrmObracunPosRacuna
            // 
            this.Controls.Add(this.molimSacekajte1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.epOutlookBar);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 700);
            this.Name = "FrmObracunPosRacuna";
            this.Text = "FrmObracunPosRacuna";
            this.Load += new System.EventHandler(this.FrmObracunPosRacuna_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabObracun.ResumeLayout(false);
            this.tabDetalji.ResumeLayout(false);
            this.tabStavke.ResumeLayout(false);
            this.tabDokumenta.ResumeLayout(false);
            this.grupaFilteri.ResumeLayout(false);
            this.grupaPodaci.ResumeLayout(false);
            this.panLocirajObracun.ResumeLayout(false);
            this.statusObracun.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridObracun)).EndInit();
            this.statusStavke.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridStavke)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDokumenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOJ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridKartice)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private EpMeni.Kontrole.EpOutlookBar epOutlookBar;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabObracun;
        private System.Windows.Forms.TabPage tabDetalji;
        private System.Windows.Forms.TabPage tabStavke;
        private System.Windows.Forms.TabPage tabDokumenta;
        private System.Windows.Forms.GroupBox grupaFilteri;
        private RControls.UI.Controls.WConsult.WConsult konsOrgJed;
        private System.Windows.Forms.ComboBox cbo756;
        private System.Windows.Forms.ComboBox cboZakljucan;
        private System.Windows.Forms.GroupBox grupaPodaci;
        private System.Windows.Forms.Button butPrimeniPonistiObracun;
        private System.Windows.Forms.CheckBox chIDKolone;
        private System.Windows.Forms.Panel panLocirajObracun;
        private System.Windows.Forms.Label labLociraj;
        private System.Windows.Forms.TextBox edLocirajObracun;
        private System.Windows.Forms.RadioButton rObracunAll;
        private System.Windows.Forms.Button butObracun_Novi;
        private System.Windows.Forms.Button butObracun_Izmena;
        private System.Windows.Forms.Button butObracun_Brisanje;
        private System.Windows.Forms.StatusStrip statusObracun;
        private System.Windows.Forms.ToolStripStatusLabel labUkupnoObracun;
        private System.Windows.Forms.DataGridView gridObracun;
        private System.Windows.Forms.DataGridViewTextBoxColumn kSifra_Nosioca;
        private System.Windows.Forms.DataGridViewTextBoxColumn kNaziv_Nosioca;
        private System.Windows.Forms.DataGridViewTextBoxColumn kDatum_Obracuna;
        private System.Windows.Forms.DataGridViewTextBoxColumn kDatumPrometa_Od;
        private System.Windows.Forms.DataGridViewTextBoxColumn kDatumPrometa_Do;
        private System.Windows.Forms.DataGridViewTextBoxColumn kZakljucan;
        private System.Windows.Forms.DataGridViewTextBoxColumn kKontiran;
        private System.Windows.Forms.DataGridViewTextBoxColumn kPk_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn kPk_Guid;
        private System.Windows.Forms.Label labObracun;
        private System.Windows.Forms.Label labStatus;
        private System.Windows.Forms.Label labID;
        private System.Windows.Forms.Label edID;
        private System.Windows.Forms.Label labGuid;
        private System.Windows.Forms.Label edGuid;
        private System.Windows.Forms.Label edBroj;
        private System.Windows.Forms.Label edDatum;
        private System.Windows.Forms.Label edDatumValute;
        private System.Windows.Forms.Label edDatumRealizacije;
        private System.Windows.Forms.Label edDatumOd;
        private System.Windows.Forms.Label edDatumDo;
        private System.Windows.Forms.Label edNosilac;
        private System.Windows.Forms.Label edRadnik1;
        private System.Windows.Forms.Label edRadnik2;
        private System.Windows.Forms.Label edRadnik3;
        private System.Windows.Forms.Label edNapomena;
        private System.Windows.Forms.Label edKomentar;
        private System.Windows.Forms.Button butObrada;
        private System.Windows.Forms.Label labObracun1;
        private System.Windows.Forms.Label labStatus1;
        private System.Windows.Forms.Label labLociraj01;
        private System.Windows.Forms.ComboBox cbLociraj01;
        private System.Windows.Forms.TextBox edLociraj01;
        private System.Windows.Forms.Button butStavka_Novi;
        private System.Windows.Forms.Button butStavka_Brisanje;
        private System.Windows.Forms.Button butStavka_VisestrukoBrisanje;
        private System.Windows.Forms.StatusStrip statusStavke;
        private System.Windows.Forms.DataGridView gridStavke;
        private System.Windows.Forms.DataGridViewTextBoxColumn ksSifra_OJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn ksNaziv_OJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn ksBrojKase;
        private System.Windows.Forms.DataGridViewTextBoxColumn ksBrojRacuna;
        private System.Windows.Forms.DataGridViewTextBoxColumn ksJIKR;
        private System.Windows.Forms.DataGridViewTextBoxColumn ksBrojKartice;
        private System.Windows.Forms.DataGridViewTextBoxColumn ksDodatniPodatakPrikaz;
        private System.Windows.Forms.DataGridViewTextBoxColumn ksPk_Id;
        private System.Windows.Forms.Label labObracun2;
        private System.Windows.Forms.Label labStatus2;
        private System.Windows.Forms.Button butDok6;
        private System.Windows.Forms.DataGridView gridDokumenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn kdFiskalizovan;
        private System.Windows.Forms.DataGridViewTextBoxColumn kdKontiran;
        private System.Windows.Forms.DataGridViewTextBoxColumn kdPk_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn kdFk_Dokument;
        private System.Windows.Forms.DataGridView gridOJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn koKontiran;
        private System.Windows.Forms.DataGridViewTextBoxColumn koFk_OrgJed;
        private System.Windows.Forms.DataGridView gridKartice;
        private System.Windows.Forms.DataGridViewTextBoxColumn kiKontiran;
        private System.Windows.Forms.DataGridViewTextBoxColumn kiFk_InternaKartica;
        private evveVel.MolimSacekajte molimSacekajte1;
        private System.Windows.Forms.Button butIzlaz;
    }
}
