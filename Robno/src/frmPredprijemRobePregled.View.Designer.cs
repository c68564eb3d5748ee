namespace Robno
{
    partial class frmPredprijemRobePregled
    {
        public frmPredprijemRobePregled()
        {
            InitializeComponent();
            AddCustomControl();
            AddCustomControlButtonBezTrebovanja();
            AddCustomControlButtonRFBezKontrole();
            AddCustomControlButtonStavkeKalkulacijaPregled();
            AddCustomControlButtonKombinovano();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tabControl = new Europos.Controls.EpTabControl();
            this.btnClose = new EpControls.Misc.EpEvidencijaRada.EpImageButton();
            this.label7 = new System.Windows.Forms.Label();
            this.epComboBoxToolTip1 = new EpControls.Controls.EpComboBoxToolTip();
            this.wPeriod1 = new RControls.UI.Controls.WPeriod.WPeriod();
            this.label5 = new System.Windows.Forms.Label();
            this.tbNazivPretraga = new System.Windows.Forms.TextBox();
            this.btnBrisiListuOJ = new EpControls.Misc.EpEvidencijaRada.EpImageButton();
            this.listBoxNazivPretraga = new System.Windows.Forms.ListBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label6 = new System.Windows.Forms.Label();
            this.tbNazivPretragaOrgJed = new System.Windows.Forms.TextBox();
            this.btnBrisiListuOrgJed = new EpControls.Misc.EpEvidencijaRada.EpImageButton();
            this.listBoxNazivPretragaOrgJEd = new System.Windows.Forms.ListBox();
            this.dataGridViewOrgJed = new System.Windows.Forms.DataGridView();
            this.label4 = new System.Windows.Forms.Label();
            this.tbNazivPretragaStatusi = new System.Windows.Forms.TextBox();
            this.btnBrisiListuStatusi = new EpControls.Misc.EpEvidencijaRada.EpImageButton();
            this.listBoxNazivPretragaStatusi = new System.Windows.Forms.ListBox();
            this.dataGridViewStatusi = new System.Windows.Forms.DataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.cbSort = new EpControls.Controls.EpComboBoxToolTip();
            this.label3 = new System.Windows.Forms.Label();
            this.cbSmer = new EpControls.Controls.EpComboBoxToolTip();
            this.btnUpis = new System.Windows.Forms.Button();
            this.btnOdustani = new System.Windows.Forms.Button();
            this.tbLocirajuser = new EpControls.Controls.EpTextBoxBorderColored();
            this.tblocirajpass = new EpControls.Controls.EpTextBoxBorderColored();
            this.tabZaglavlje = new System.Windows.Forms.TabPage();
            this.tabStavke = new System.Windows.Forms.TabPage();
            this.btnObradi = new System.Windows.Forms.Button();
            this.btnStorno = new System.Windows.Forms.Button();
            this.btnPotvrdiPredprijem = new System.Windows.Forms.Button();
            this.btnStampaZapisnika = new System.Windows.Forms.Button();
            this.btnStampaIzvestaja = new System.Windows.Forms.Button();
            this.btnFormirajPrijem = new System.Windows.Forms.Button();
            this.btnStampaZavisnihDokumenata = new System.Windows.Forms.Button();
            this.btnCLRFmode = new System.Windows.Forms.Button();
            this.btnPodaciZaglavlje = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.datagridviewOJ = new System.Windows.Forms.DataGridView();
            this.label21 = new System.Windows.Forms.Label();
            this.cbSortStavke = new EpControls.Controls.EpComboBoxToolTip();
            this.label23 = new System.Windows.Forms.Label();
            this.cbSmerStavke = new EpControls.Controls.EpComboBoxToolTip();
            this.button6 = new System.Windows.Forms.Button();
            this.datagridviewStavkeZaglavlje = new System.Windows.Forms.DataGridView();
            this.label12 = new System.Windows.Forms.Label();
            this.datagridStavke = new Robno.DataGridViewDownFocus();
            this.btnCLRFmodeBezTrebovanja = new System.Windows.Forms.Button();
            this.btnRFBezKontrole = new System.Windows.Forms.Button();
            this.btnStavkeKalkulacijaPregled = new System.Windows.Forms.Button();
            this.btnKombinovanomode = new System.Windows.Forms.Button();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.molimSacekajte1 = new evveVel.MolimSacekajte();
            this.panel2.SuspendLayout();
            this.tabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewOrgJed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewStatusi)).BeginInit();
            this.tabZaglavlje.SuspendLayout();
            this.tabStavke.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datagridviewOJ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datagridviewStavkeZaglavlje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datagridStavke)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1280, 24);
            this.label1.Text = "Predprijem robe";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tblocirajpass);
            this.panel2.Controls.Add(this.tbLocirajuser);
            this.panel2.Controls.Add(this.btnOdustani);
            this.panel2.Controls.Add(this.btnUpis);
            this.panel2.Controls.Add(this.cbSmer);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.cbSort);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.dataGridViewStatusi);
            this.panel2.Controls.Add(this.listBoxNazivPretragaStatusi);
            this.panel2.Controls.Add(this.btnBrisiListuStatusi);
            this.panel2.Controls.Add(this.tbNazivPretragaStatusi);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.dataGridViewOrgJed);
            this.panel2.Controls.Add(this.listBoxNazivPretragaOrgJEd);
            this.panel2.Controls.Add(this.btnBrisiListuOrgJed);
            this.panel2.Controls.Add(this.tbNazivPretragaOrgJed);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.dataGridView1);
            this.panel2.Controls.Add(this.listBoxNazivPretraga);
            this.panel2.Controls.Add(this.btnBrisiListuOJ);
            this.panel2.Controls.Add(this.tbNazivPretraga);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.wPeriod1);
            this.panel2.Controls.Add(this.epComboBoxToolTip1);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(300, 736);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabZaglavlje);
            this.tabControl.Controls.Add(this.tabStavke);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Name = "tabControl";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(1250, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnOdustani_Click);
            this.btnClose.Size = new System.Drawing.Size(20, 20);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 6);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(280, 16);
            this.label7.Text = "Datum";
            // 
            // epComboBoxToolTip1
            // 
            this.epComboBoxToolTip1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.epComboBoxToolTip1.Location = new System.Drawing.Point(8, 22);
            this.epComboBoxToolTip1.Name = "epComboBoxToolTip1";
            this.epComboBoxToolTip1.Size = new System.Drawing.Size(280, 21);
            // 
            // wPeriod1
            // 
            this.wPeriod1.Location = new System.Drawing.Point(8, 46);
            this.wPeriod1.Name = "wPeriod1";
            this.wPeriod1.Size = new System.Drawing.Size(280, 24);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 76);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(280, 16);
            this.label5.Text = "Dobavljač";
            // 
            // tbNazivPretraga
            // 
            this.tbNazivPretraga.Location = new System.Drawing.Point(8, 92);
            this.tbNazivPretraga.Name = "tbNazivPretraga";
            this.tbNazivPretraga.TextChanged += new System.EventHandler(this.Birac_TextChanged);
            this.tbNazivPretraga.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Birac_KeyDown);
            this.tbNazivPretraga.Size = new System.Drawing.Size(254, 20);
            // 
            // btnBrisiListuOJ
            // 
            this.btnBrisiListuOJ.Location = new System.Drawing.Point(266, 92);
            this.btnBrisiListuOJ.Name = "btnBrisiListuOJ";
            this.btnBrisiListuOJ.Click += new System.EventHandler(this.Birac_Brisi);
            this.btnBrisiListuOJ.Size = new System.Drawing.Size(20, 20);
            // 
            // listBoxNazivPretraga
            // 
            this.listBoxNazivPretraga.Location = new System.Drawing.Point(8, 114);
            this.listBoxNazivPretraga.Name = "listBoxNazivPretraga";
            this.listBoxNazivPretraga.DoubleClick += new System.EventHandler(this.Birac_Izbor);
            this.listBoxNazivPretraga.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Birac_KeyDown);
            this.listBoxNazivPretraga.Size = new System.Drawing.Size(280, 43);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Location = new System.Drawing.Point(8, 160);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(280, 80);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 246);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(280, 16);
            this.label6.Text = "Objekat";
            // 
            // tbNazivPretragaOrgJed
            // 
            this.tbNazivPretragaOrgJed.Location = new System.Drawing.Point(8, 262);
            this.tbNazivPretragaOrgJed.Name = "tbNazivPretragaOrgJed";
            this.tbNazivPretragaOrgJed.TextChanged += new System.EventHandler(this.Birac_TextChanged);
            this.tbNazivPretragaOrgJed.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Birac_KeyDown);
            this.tbNazivPretragaOrgJed.Size = new System.Drawing.Size(254, 20);
            // 
            // btnBrisiListuOrgJed
            // 
            this.btnBrisiListuOrgJed.Location = new System.Drawing.Point(266, 262);
            this.btnBrisiListuOrgJed.Name = "btnBrisiListuOrgJed";
            this.btnBrisiListuOrgJed.Click += new System.EventHandler(this.Birac_Brisi);
            this.btnBrisiListuOrgJed.Size = new System.Drawing.Size(20, 20);
            // 
            // listBoxNazivPretragaOrgJEd
            // 
            this.listBoxNazivPretragaOrgJEd.Location = new System.Drawing.Point(8, 284);
            this.listBoxNazivPretragaOrgJEd.Name = "listBoxNazivPretragaOrgJEd";
            this.listBoxNazivPretragaOrgJEd.DoubleClick += new System.EventHandler(this.Birac_Izbor);
            this.listBoxNazivPretragaOrgJEd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Birac_KeyDown);
            this.listBoxNazivPretragaOrgJEd.Size = new System.Drawing.Size(280, 43);
            // 
            // dataGridViewOrgJed
            // 
            this.dataGridViewOrgJed.AllowUserToAddRows = false;
            this.dataGridViewOrgJed.AllowUserToDeleteRows = false;
            this.dataGridViewOrgJed.Location = new System.Drawing.Point(8, 330);
            this.dataGridViewOrgJed.Name = "dataGridViewOrgJed";
            this.dataGridViewOrgJed.Size = new System.Drawing.Size(280, 80);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 416);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(280, 16);
            this.label4.Text = "Status";
            // 
            // tbNazivPretragaStatusi
            // 
            this.tbNazivPretragaStatusi.Location = new System.Drawing.Point(8, 432);
            this.tbNazivPretragaStatusi.Name = "tbNazivPretragaStatusi";
            this.tbNazivPretragaStatusi.TextChanged += new System.EventHandler(this.Birac_TextChanged);
            this.tbNazivPretragaStatusi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Birac_KeyDown);
            this.tbNazivPretragaStatusi.Size = new System.Drawing.Size(254, 20);
            // 
            // btnBrisiListuStatusi
            // 
            this.btnBrisiListuStatusi.Location = new System.Drawing.Point(266, 432);
            this.btnBrisiListuStatusi.Name = "btnBrisiListuStatusi";
            this.btnBrisiListuStatusi.Click += new System.EventHandler(this.Birac_Brisi);
            this.btnBrisiListuStatusi.Size = new System.Drawing.Size(20, 20);
            // 
            // listBoxNazivPretragaStatusi
            // 
            this.listBoxNazivPretragaStatusi.Location = new System.Drawing.Point(8, 454);
            this.listBoxNazivPretragaStatusi.Name = "listBoxNazivPretragaStatusi";
            this.listBoxNazivPretragaStatusi.DoubleClick += new System.EventHandler(this.Birac_Izbor);
            this.listBoxNazivPretragaStatusi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Birac_KeyDown);
            this.listBoxNazivPretragaStatusi.Size = new System.Drawing.Size(280, 43);
            // 
            // dataGridViewStatusi
            // 
            this.dataGridViewStatusi.AllowUserToAddRows = false;
            this.dataGridViewStatusi.AllowUserToDeleteRows = false;
            this.dataGridViewStatusi.Location = new System.Drawing.Point(8, 500);
            this.dataGridViewStatusi.Name = "dataGridViewStatusi";
            this.dataGridViewStatusi.Size = new System.Drawing.Size(280, 80);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 623);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 16);
            this.label2.Text = "Sort";
            // 
            // cbSort
            // 
            this.cbSort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSort.Location = new System.Drawing.Point(60, 620);
            this.cbSort.Name = "cbSort";
            this.cbSort.Size = new System.Drawing.Size(228, 21);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 649);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 16);
            this.label3.Text = "Smer";
            // 
            // cbSmer
            // 
            this.cbSmer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSmer.Location = new System.Drawing.Point(60, 646);
            this.cbSmer.Name = "cbSmer";
            this.cbSmer.Size = new System.Drawing.Size(228, 21);
            // 
            // btnUpis
            // 
            this.btnUpis.Location = new System.Drawing.Point(8, 674);
            this.btnUpis.Name = "btnUpis";
            this.btnUpis.Click += new System.EventHandler(this.btnUpis_Click);
            this.btnUpis.Size = new System.Drawing.Size(136, 28);
            this.btnUpis.Text = "Upis";
            // 
            // btnOdustani
            // 
            this.btnOdustani.Location = new System.Drawing.Point(152, 674);
            this.btnOdustani.Name = "btnOdustani";
            this.btnOdustani.Click += new System.EventHandler(this.btnOdustani_Click);
            this.btnOdustani.Size = new System.Drawing.Size(136, 28);
            this.btnOdustani.Text = "Odustani";
            // 
            // tbLocirajuser
            // 
            this.tbLocirajuser.Location = new System.Drawing.Point(8, 706);
            this.tbLocirajuser.Name = "tbLocirajuser";
            this.tbLocirajuser.Size = new System.Drawing.Size(136, 20);
            this.tbLocirajuser.Visible = false;
            // 
            // tblocirajpass
            // 
            this.tblocirajpass.Location = new System.Drawing.Point(152, 706);
            this.tblocirajpass.Name = "tblocirajpass";
            this.tblocirajpass.Size = new System.Drawing.Size(136, 20);
            this.tblocirajpass.UseSystemPasswordChar = true;
            this.tblocirajpass.Visible = false;
            // 
            // tabZaglavlje
            // 
            this.tabZaglavlje.Controls.Add(this.datagridviewOJ);
            this.tabZaglavlje.Controls.Add(this.label11);
            this.tabZaglavlje.Controls.Add(this.label10);
            this.tabZaglavlje.Controls.Add(this.label9);
            this.tabZaglavlje.Controls.Add(this.btnPodaciZaglavlje);
            this.tabZaglavlje.Controls.Add(this.btnCLRFmode);
            this.tabZaglavlje.Controls.Add(this.btnStampaZavisnihDokumenata);
            this.tabZaglavlje.Controls.Add(this.btnFormirajPrijem);
            this.tabZaglavlje.Controls.Add(this.btnStampaIzvestaja);
            this.tabZaglavlje.Controls.Add(this.btnStampaZapisnika);
            this.tabZaglavlje.Controls.Add(this.btnPotvrdiPredprijem);
            this.tabZaglavlje.Controls.Add(this.btnStorno);
            this.tabZaglavlje.Controls.Add(this.btnObradi);
            this.tabZaglavlje.Name = "tabZaglavlje";
            this.tabZaglavlje.Text = "Zaglavlje";
            this.tabZaglavlje.UseVisualStyleBackColor = true;
            // 
            // tabStavke
            // 
            this.tabStavke.Controls.Add(this.datagridStavke);
            this.tabStavke.Controls.Add(this.label12);
            this.tabStavke.Controls.Add(this.datagridviewStavkeZaglavlje);
            this.tabStavke.Controls.Add(this.button6);
            this.tabStavke.Controls.Add(this.cbSmerStavke);
            this.tabStavke.Controls.Add(this.label23);
            this.tabStavke.Controls.Add(this.cbSortStavke);
            this.tabStavke.Controls.Add(this.label21);
            this.tabStavke.Name = "tabStavke";
            this.tabStavke.Text = "Stavke";
            this.tabStavke.UseVisualStyleBackColor = true;
            // 
            // btnObradi
            // 
            this.btnObradi.Location = new System.Drawing.Point(3, 0);
            this.btnObradi.Name = "btnObradi";
            this.btnObradi.Click += new System.EventHandler(this.btnObradi_Click);
            this.btnObradi.Size = new System.Drawing.Size(120, 28);
            this.btnObradi.Text = "Obradi";
            // 
            // btnStorno
            // 
            this.btnStorno.Location = new System.Drawing.Point(127, 0);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Click += new System.EventHandler(this.btnStorno_Click);
            this.btnStorno.Size = new System.Drawing.Size(120, 28);
            this.btnStorno.Text = "Storno";
            // 
            // btnPotvrdiPredprijem
            // 
            this.btnPotvrdiPredprijem.Location = new System.Drawing.Point(251, 0);
            this.btnPotvrdiPredprijem.Name = "btnPotvrdiPredprijem";
            this.btnPotvrdiPredprijem.Click += new System.EventHandler(this.btnPotvrdiPredprijem_Click);
            this.btnPotvrdiPredprijem.Size = new System.Drawing.Size(120, 28);
            this.btnPotvrdiPredprijem.Text = "Potvrdi predprijem";
            // 
            // btnStampaZapisnika
            // 
            this.btnStampaZapisnika.Location = new System.Drawing.Point(375, 0);
            this.btnStampaZapisnika.Name = "btnStampaZapisnika";
            this.btnStampaZapisnika.Size = new System.Drawing.Size(120, 28);
            this.btnStampaZapisnika.Text = "Štampa zapisnika";
            // 
            // btnStampaIzvestaja
            // 
            this.btnStampaIzvestaja.Location = new System.Drawing.Point(499, 0);
            this.btnStampaIzvestaja.Name = "btnStampaIzvestaja";
            this.btnStampaIzvestaja.Click += new System.EventHandler(this.btnStampaIzvestaja_Click);
            this.btnStampaIzvestaja.Size = new System.Drawing.Size(120, 28);
            this.btnStampaIzvestaja.Text = "Štampa izveštaja";
            // 
            // btnFormirajPrijem
            // 
            this.btnFormirajPrijem.Location = new System.Drawing.Point(623, 0);
            this.btnFormirajPrijem.Name = "btnFormirajPrijem";
            this.btnFormirajPrijem.Click += new System.EventHandler(this.btnFormirajPrijem_Click);
            this.btnFormirajPrijem.Size = new System.Drawing.Size(120, 28);
            this.btnFormirajPrijem.Text = "Formiraj prijem";
            // 
            // btnStampaZavisnihDokumenata
            // 
            this.btnStampaZavisnihDokumenata.Location = new System.Drawing.Point(747, 0);
            this.btnStampaZavisnihDokumenata.Name = "btnStampaZavisnihDokumenata";
            this.btnStampaZavisnihDokumenata.Click += new System.EventHandler(this.btnStampaZavisnihDokumenata_Click);
            this.btnStampaZavisnihDokumenata.Size = new System.Drawing.Size(170, 28);
            this.btnStampaZavisnihDokumenata.Text = "Štampa zavisnih dokumenata";
            // 
            // btnCLRFmode
            // 
            this.btnCLRFmode.Location = new System.Drawing.Point(3, 30);
            this.btnCLRFmode.Name = "btnCLRFmode";
            this.btnCLRFmode.Size = new System.Drawing.Size(230, 30);
            this.btnCLRFmode.Text = "";
            this.btnCLRFmode.Click += new System.EventHandler(this.btnCLRFmode_Click);
            // 
            // btnPodaciZaglavlje
            // 
            this.btnPodaciZaglavlje.Location = new System.Drawing.Point(240, 30);
            this.btnPodaciZaglavlje.Name = "btnPodaciZaglavlje";
            this.btnPodaciZaglavlje.Size = new System.Drawing.Size(150, 30);
            this.btnPodaciZaglavlje.Text = "Podaci zaglavlja";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(400, 38);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(150, 16);
            this.label9.Text = "";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(560, 38);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(150, 16);
            this.label10.Text = "";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(720, 38);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(150, 16);
            this.label11.Text = "";
            // 
            // datagridviewOJ
            // 
            this.datagridviewOJ.AllowUserToAddRows = false;
            this.datagridviewOJ.AllowUserToDeleteRows = false;
            this.datagridviewOJ.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.datagridviewOJ.DataSource = this.bindingSource1;
            this.datagridviewOJ.Location = new System.Drawing.Point(0, 64);
            this.datagridviewOJ.Name = "datagridviewOJ";
            this.datagridviewOJ.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.datagridviewOJ_CellDoubleClick);
            this.datagridviewOJ.ReadOnly = true;
            this.datagridviewOJ.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.datagridviewOJ.Size = new System.Drawing.Size(970, 640);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(3, 7);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(40, 16);
            this.label21.Text = "Sort";
            // 
            // cbSortStavke
            // 
            this.cbSortStavke.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSortStavke.Location = new System.Drawing.Point(45, 4);
            this.cbSortStavke.Name = "cbSortStavke";
            this.cbSortStavke.Size = new System.Drawing.Size(200, 21);
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(255, 7);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(40, 16);
            this.label23.Text = "Smer";
            // 
            // cbSmerStavke
            // 
            this.cbSmerStavke.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSmerStavke.Location = new System.Drawing.Point(297, 4);
            this.cbSmerStavke.Name = "cbSmerStavke";
            this.cbSmerStavke.Size = new System.Drawing.Size(150, 21);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(460, 2);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(110, 26);
            this.button6.Text = "Osveži";
            // 
            // datagridviewStavkeZaglavlje
            // 
            this.datagridviewStavkeZaglavlje.AllowUserToAddRows = false;
            this.datagridviewStavkeZaglavlje.AllowUserToDeleteRows = false;
            this.datagridviewStavkeZaglavlje.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.datagridviewStavkeZaglavlje.ColumnHeadersVisible = false;
            this.datagridviewStavkeZaglavlje.DataSource = this.bindingSource2;
            this.datagridviewStavkeZaglavlje.Location = new System.Drawing.Point(0, 30);
            this.datagridviewStavkeZaglavlje.Name = "datagridviewStavkeZaglavlje";
            this.datagridviewStavkeZaglavlje.ReadOnly = true;
            this.datagridviewStavkeZaglavlje.RowHeadersVisible = false;
            this.datagridviewStavkeZaglavlje.Size = new System.Drawing.Size(970, 38);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(191, 71);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(381, 25);
            this.label12.Text = "";
            // 
            // datagridStavke
            // 
            this.datagridStavke.AllowUserToAddRows = false;
            this.datagridStavke.AllowUserToDeleteRows = false;
            this.datagridStavke.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.datagridStavke.Location = new System.Drawing.Point(0, 100);
            this.datagridStavke.Name = "datagridStavke";
            this.datagridStavke.Size = new System.Drawing.Size(970, 604);
            // 
            // btnCLRFmodeBezTrebovanja
            // 
            this.btnCLRFmodeBezTrebovanja.Name = "btnCLRFmodeBezTrebovanja";
            // 
            // btnRFBezKontrole
            // 
            this.btnRFBezKontrole.Name = "btnRFBezKontrole";
            // 
            // btnStavkeKalkulacijaPregled
            // 
            this.btnStavkeKalkulacijaPregled.Name = "btnStavkeKalkulacijaPregled";
            // 
            // btnKombinovanomode
            // 
            this.btnKombinovanomode.Name = "btnKombinovanomode";
            // 
            // bindingSource1
            // 
            // 
            // bindingSource2
            // 
            // 
            // timer1
            // 
            // 
            // molimSacekajte1
            // 
            this.molimSacekajte1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.molimSacekajte1.Location = new System.Drawing.Point(450, 300);
            this.molimSacekajte1.Name = "molimSacekajte1";
            this.molimSacekajte1.Size = new System.Drawing.Size(377, 164);
            this.molimSacekajte1.Visible = false;
            // 
            // frmPredprijemRobePregled
            // 
            this.Controls.Add(this.molimSacekajte1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label1);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 760);
            this.Name = "frmPredprijemRobePregled";
            this.Text = "frmPredprijemRobePregled";
            this.Load += new System.EventHandler(this.frmPredprijemRobePregled_Load);
            this.panel2.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewOrgJed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewStatusi)).EndInit();
            this.tabZaglavlje.ResumeLayout(false);
            this.tabStavke.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.datagridviewOJ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datagridviewStavkeZaglavlje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datagridStavke)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button btnCLRFmodeBezTrebovanja;
        private System.Windows.Forms.Button btnRFBezKontrole;
        private System.Windows.Forms.Button btnStavkeKalkulacijaPregled;
        private System.Windows.Forms.Button btnKombinovanomode;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingSource bindingSource2;
        private evveVel.MolimSacekajte molimSacekajte1;
    }
}
