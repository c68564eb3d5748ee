namespace Robno
{
    partial class Dok6_IzmenaKalkulacijaDokumenta
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.labPodloga = new System.Windows.Forms.Label();
            this.labDokument1 = new BazneKontroleNew.BaznaLabelaNew();
            this.NaslovlabDokument1 = new BazneKontroleNew.BaznaLabelaPodlogaNew();
            this.gridNormativi = new System.Windows.Forms.DataGridView();
            this.grupaKumulativiNabavka = new System.Windows.Forms.GroupBox();
            this.grupaKumulativiProdaja = new System.Windows.Forms.GroupBox();
            this.labDeviznaVrednost = new System.Windows.Forms.Label();
            this.EdDeviznaVrednost = new System.Windows.Forms.Label();
            this.butPredlog = new System.Windows.Forms.Button();
            this.butSacuvaj = new System.Windows.Forms.Button();
            this.butPonisti = new System.Windows.Forms.Button();
            this.molimSacekajte1 = new evveVel.MolimSacekajte();
            this.kRb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kFk_ZSD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kFk_Artikal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kSifra_Prikaz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kFabrickiBroj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kFk_ArtikalEan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kBarkod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kNaziv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kJME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kKolicina = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCena_274 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kRobneGrupeLista = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCenaDokument_220 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCena_220 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCenaDokument_216 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCena_216 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCenaDokument_2404 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCena_2404 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCenaDokument_2405 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCena_2405 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCenaDokument_2406 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCena_2406 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCenaDokument_2407 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCena_2407 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCenaDokument_2408 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCena_2408 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCenaDokument_2409 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCena_2409 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCenaDokument_217 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCena_217 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCenaDokument_275 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCena_275 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kVrednostDokument_275 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kVrednost_275 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCenaDokument_218 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCena_218 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kVrednostDokument_218 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kVrednost_218 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCenaDokument_409 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCena_409 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCenaDokument_410 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCena_410 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kVrednostDokument_410 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kVrednost_410 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCenaDokument_411 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCena_411 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kVrednostDokument_411 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kVrednost_411 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCena_PPOR_Prodaja = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCenaDokument_PRUC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCena_PRUC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCenaDokument_IRUC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCena_IRUC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCenaDokument_Cenovnik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCena_Cenovnik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCenaDokument_CenovnikPDV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCena_CenovnikPDV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCenaDokument_1450 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCena_1450 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCenaDokument_1451 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCena_1451 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCenaDokument_586 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCena_586 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCenaDokument_587 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCena_587 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCenaDokument_1452 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCena_1452 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCenaDokument_1453 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCena_1453 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCenaDokument_PRK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCena_PRK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCenaDokument_IRK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCena_IRK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCenaDokument_3456 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCena_3456 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCenaDokument_ProdajnaBezPDV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCena_ProdajnaBezPDV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCenaDokument_PDV_UProdaji = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCena_PDV_UProdaji = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCenaDokument_ProdajnaPDV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kCena_ProdajnaPDV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kDokument_Valutacija = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kValutacija = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kPreracunataStopaUProdaji = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kKurs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kFk_Valuta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kAlfa_Valuta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kNaziv_Valuta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label17 = new System.Windows.Forms.Label();
            this.edKolicina = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.edFAC = new System.Windows.Forms.Label();
            this.labVrednostRabata1 = new System.Windows.Forms.Label();
            this.ed2405_275 = new System.Windows.Forms.Label();
            this.labVrednostRabata2 = new System.Windows.Forms.Label();
            this.ed2408 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.ed218 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.EdIRUC = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.EdPDV = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Ed410 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.ed411 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.edProdajnaSaPDV = new System.Windows.Forms.Label();
            this.EdRobnaGrupa = new System.Windows.Forms.Label();
            this.labKolicinaProdaja = new System.Windows.Forms.Label();
            this.EdKolicinaProdaja = new System.Windows.Forms.Label();
            this.labCenovnik = new System.Windows.Forms.Label();
            this.EdCenovnik = new System.Windows.Forms.Label();
            this.labCenovnikSaPDV = new System.Windows.Forms.Label();
            this.EdCenovnikSaPDV = new System.Windows.Forms.Label();
            this.labRabat = new System.Windows.Forms.Label();
            this.EdRabat = new System.Windows.Forms.Label();
            this.labRabat1 = new System.Windows.Forms.Label();
            this.EdRabat1 = new System.Windows.Forms.Label();
            this.labRabat2 = new System.Windows.Forms.Label();
            this.EdRabat2 = new System.Windows.Forms.Label();
            this.labRabat3 = new System.Windows.Forms.Label();
            this.EdRabat3 = new System.Windows.Forms.Label();
            this.labProdajnaBezPDV = new System.Windows.Forms.Label();
            this.EdProdajnaBezPDV = new System.Windows.Forms.Label();
            this.labPDVProdajna = new System.Windows.Forms.Label();
            this.EdPDVProdajna = new System.Windows.Forms.Label();
            this.labProdajnaSaPDVProdajna = new System.Windows.Forms.Label();
            this.EdProdajnaSaPDVProdajna = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gridNormativi)).BeginInit();
            this.grupaKumulativiNabavka.SuspendLayout();
            this.grupaKumulativiProdaja.SuspendLayout();
            this.SuspendLayout();
            // 
            // labPodloga
            // 
            this.labPodloga.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labPodloga.Name = "labPodloga";
            this.labPodloga.Size = new System.Drawing.Size(964, 118);
            this.labPodloga.Text = "";
            // 
            // labDokument1
            // 
            this.labDokument1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labDokument1.Name = "labDokument1";
            this.labDokument1.Size = new System.Drawing.Size(964, 24);
            this.labDokument1.Text = "";
            // 
            // NaslovlabDokument1
            // 
            this.NaslovlabDokument1.Dock = System.Windows.Forms.DockStyle.Top;
            this.NaslovlabDokument1.Name = "NaslovlabDokument1";
            this.NaslovlabDokument1.Size = new System.Drawing.Size(964, 30);
            this.NaslovlabDokument1.Text = "Izmena kalkulacije dokumenta";
            // 
            // gridNormativi
            // 
            this.gridNormativi.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.kRb,
            this.kFk_ZSD,
            this.kFk_Artikal,
            this.kSifra_Prikaz,
            this.kFabrickiBroj,
            this.kFk_ArtikalEan,
            this.kBarkod,
            this.kNaziv,
            this.kJME,
            this.kKolicina,
            this.kCena_274,
            this.kRobneGrupeLista,
            this.kCenaDokument_220,
            this.kCena_220,
            this.kCenaDokument_216,
            this.kCena_216,
            this.kCenaDokument_2404,
            this.kCena_2404,
            this.kCenaDokument_2405,
            this.kCena_2405,
            this.kCenaDokument_2406,
            this.kCena_2406,
            this.kCenaDokument_2407,
            this.kCena_2407,
            this.kCenaDokument_2408,
            this.kCena_2408,
            this.kCenaDokument_2409,
            this.kCena_2409,
            this.kCenaDokument_217,
            this.kCena_217,
            this.kCenaDokument_275,
            this.kCena_275,
            this.kVrednostDokument_275,
            this.kVrednost_275,
            this.kCenaDokument_218,
            this.kCena_218,
            this.kVrednostDokument_218,
            this.kVrednost_218,
            this.kCenaDokument_409,
            this.kCena_409,
            this.kCenaDokument_410,
            this.kCena_410,
            this.kVrednostDokument_410,
            this.kVrednost_410,
            this.kCenaDokument_411,
            this.kCena_411,
            this.kVrednostDokument_411,
            this.kVrednost_411,
            this.kCena_PPOR_Prodaja,
            this.kCenaDokument_PRUC,
            this.kCena_PRUC,
            this.kCenaDokument_IRUC,
            this.kCena_IRUC,
            this.kCenaDokument_Cenovnik,
            this.kCena_Cenovnik,
            this.kCenaDokument_CenovnikPDV,
            this.kCena_CenovnikPDV,
            this.kCenaDokument_1450,
            this.kCena_1450,
            this.kCenaDokument_1451,
            this.kCena_1451,
            this.kCenaDokument_586,
            this.kCena_586,
            this.kCenaDokument_587,
            this.kCena_587,
            this.kCenaDokument_1452,
            this.kCena_1452,
            this.kCenaDokument_1453,
            this.kCena_1453,
            this.kCenaDokument_PRK,
            this.kCena_PRK,
            this.kCenaDokument_IRK,
            this.kCena_IRK,
            this.kCenaDokument_3456,
            this.kCena_3456,
            this.kCenaDokument_ProdajnaBezPDV,
            this.kCena_ProdajnaBezPDV,
            this.kCenaDokument_PDV_UProdaji,
            this.kCena_PDV_UProdaji,
            this.kCenaDokument_ProdajnaPDV,
            this.kCena_ProdajnaPDV,
            this.kDokument_Valutacija,
            this.kValutacija,
            this.kPreracunataStopaUProdaji,
            this.kKurs,
            this.kFk_Valuta,
            this.kAlfa_Valuta,
            this.kNaziv_Valuta});
            this.gridNormativi.AllowUserToAddRows = false;
            this.gridNormativi.AllowUserToDeleteRows = false;
            this.gridNormativi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridNormativi.Name = "gridNormativi";
            this.gridNormativi.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridNormativi.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.gridNormativi_CellValidating);
            this.gridNormativi.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridNormativi_CellEndEdit);
            this.gridNormativi.SelectionChanged += new System.EventHandler(this.gridNormativi_SelectionChanged);
            // 
            // grupaKumulativiNabavka
            // 
            this.grupaKumulativiNabavka.Controls.Add(this.EdRobnaGrupa);
            this.grupaKumulativiNabavka.Controls.Add(this.edProdajnaSaPDV);
            this.grupaKumulativiNabavka.Controls.Add(this.label15);
            this.grupaKumulativiNabavka.Controls.Add(this.ed411);
            this.grupaKumulativiNabavka.Controls.Add(this.label3);
            this.grupaKumulativiNabavka.Controls.Add(this.Ed410);
            this.grupaKumulativiNabavka.Controls.Add(this.label4);
            this.grupaKumulativiNabavka.Controls.Add(this.EdPDV);
            this.grupaKumulativiNabavka.Controls.Add(this.label6);
            this.grupaKumulativiNabavka.Controls.Add(this.EdIRUC);
            this.grupaKumulativiNabavka.Controls.Add(this.label2);
            this.grupaKumulativiNabavka.Controls.Add(this.ed218);
            this.grupaKumulativiNabavka.Controls.Add(this.label9);
            this.grupaKumulativiNabavka.Controls.Add(this.ed2408);
            this.grupaKumulativiNabavka.Controls.Add(this.labVrednostRabata2);
            this.grupaKumulativiNabavka.Controls.Add(this.ed2405_275);
            this.grupaKumulativiNabavka.Controls.Add(this.labVrednostRabata1);
            this.grupaKumulativiNabavka.Controls.Add(this.edFAC);
            this.grupaKumulativiNabavka.Controls.Add(this.label13);
            this.grupaKumulativiNabavka.Controls.Add(this.edKolicina);
            this.grupaKumulativiNabavka.Controls.Add(this.label17);
            this.grupaKumulativiNabavka.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grupaKumulativiNabavka.Location = new System.Drawing.Point(6, 312);
            this.grupaKumulativiNabavka.Name = "grupaKumulativiNabavka";
            this.grupaKumulativiNabavka.Size = new System.Drawing.Size(700, 110);
            this.grupaKumulativiNabavka.Text = "";
            // 
            // grupaKumulativiProdaja
            // 
            this.grupaKumulativiProdaja.Controls.Add(this.EdProdajnaSaPDVProdajna);
            this.grupaKumulativiProdaja.Controls.Add(this.labProdajnaSaPDVProdajna);
            this.grupaKumulativiProdaja.Controls.Add(this.EdPDVProdajna);
            this.grupaKumulativiProdaja.Controls.Add(this.labPDVProdajna);
            this.grupaKumulativiProdaja.Controls.Add(this.EdProdajnaBezPDV);
            this.grupaKumulativiProdaja.Controls.Add(this.labProdajnaBezPDV);
            this.grupaKumulativiProdaja.Controls.Add(this.EdRabat3);
            this.grupaKumulativiProdaja.Controls.Add(this.labRabat3);
            this.grupaKumulativiProdaja.Controls.Add(this.EdRabat2);
            this.grupaKumulativiProdaja.Controls.Add(this.labRabat2);
            this.grupaKumulativiProdaja.Controls.Add(this.EdRabat1);
            this.grupaKumulativiProdaja.Controls.Add(this.labRabat1);
            this.grupaKumulativiProdaja.Controls.Add(this.EdRabat);
            this.grupaKumulativiProdaja.Controls.Add(this.labRabat);
            this.grupaKumulativiProdaja.Controls.Add(this.EdCenovnikSaPDV);
            this.grupaKumulativiProdaja.Controls.Add(this.labCenovnikSaPDV);
            this.grupaKumulativiProdaja.Controls.Add(this.EdCenovnik);
            this.grupaKumulativiProdaja.Controls.Add(this.labCenovnik);
            this.grupaKumulativiProdaja.Controls.Add(this.EdKolicinaProdaja);
            this.grupaKumulativiProdaja.Controls.Add(this.labKolicinaProdaja);
            this.grupaKumulativiProdaja.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grupaKumulativiProdaja.Location = new System.Drawing.Point(6, 312);
            this.grupaKumulativiProdaja.Name = "grupaKumulativiProdaja";
            this.grupaKumulativiProdaja.Size = new System.Drawing.Size(700, 110);
            this.grupaKumulativiProdaja.Text = "";
            // 
            // labDeviznaVrednost
            // 
            this.labDeviznaVrednost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labDeviznaVrednost.Location = new System.Drawing.Point(712, 318);
            this.labDeviznaVrednost.Name = "labDeviznaVrednost";
            this.labDeviznaVrednost.Size = new System.Drawing.Size(110, 16);
            this.labDeviznaVrednost.Text = "Devizna vrednost";
            // 
            // EdDeviznaVrednost
            // 
            this.EdDeviznaVrednost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.EdDeviznaVrednost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EdDeviznaVrednost.Location = new System.Drawing.Point(824, 316);
            this.EdDeviznaVrednost.Name = "EdDeviznaVrednost";
            this.EdDeviznaVrednost.Size = new System.Drawing.Size(130, 20);
            this.EdDeviznaVrednost.Text = "";
            this.EdDeviznaVrednost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // butPredlog
            // 
            this.butPredlog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butPredlog.Location = new System.Drawing.Point(712, 382);
            this.butPredlog.Name = "butPredlog";
            this.butPredlog.Size = new System.Drawing.Size(80, 34);
            this.butPredlog.Text = "Predlog";
            // 
            // butSacuvaj
            // 
            this.butSacuvaj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butSacuvaj.Location = new System.Drawing.Point(794, 382);
            this.butSacuvaj.Name = "butSacuvaj";
            this.butSacuvaj.Size = new System.Drawing.Size(80, 34);
            this.butSacuvaj.Text = "Sačuvaj";
            this.butSacuvaj.Click += new System.EventHandler(this.butSacuvaj_Click);
            // 
            // butPonisti
            // 
            this.butPonisti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butPonisti.Location = new System.Drawing.Point(876, 382);
            this.butPonisti.Name = "butPonisti";
            this.butPonisti.Size = new System.Drawing.Size(80, 34);
            this.butPonisti.Text = "Poništi";
            this.butPonisti.Click += new System.EventHandler(this.butPonisti_Click);
            // 
            // molimSacekajte1
            // 
            this.molimSacekajte1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.molimSacekajte1.Location = new System.Drawing.Point(293, 150);
            this.molimSacekajte1.Name = "molimSacekajte1";
            this.molimSacekajte1.Size = new System.Drawing.Size(377, 164);
            this.molimSacekajte1.Visible = false;
            // 
            // kRb
            // 
            this.kRb.DataPropertyName = "Rb";
            this.kRb.HeaderText = "Rb";
            this.kRb.Name = "kRb";
            // 
            // kFk_ZSD
            // 
            this.kFk_ZSD.DataPropertyName = "Fk_ZSD";
            this.kFk_ZSD.HeaderText = "Fk ZSD";
            this.kFk_ZSD.Name = "kFk_ZSD";
            // 
            // kFk_Artikal
            // 
            this.kFk_Artikal.DataPropertyName = "Fk_Artikal";
            this.kFk_Artikal.HeaderText = "Fk artikal";
            this.kFk_Artikal.Name = "kFk_Artikal";
            // 
            // kSifra_Prikaz
            // 
            this.kSifra_Prikaz.DataPropertyName = "Sifra_Prikaz";
            this.kSifra_Prikaz.HeaderText = "Sifra prikaz";
            this.kSifra_Prikaz.Name = "kSifra_Prikaz";
            // 
            // kFabrickiBroj
            // 
            this.kFabrickiBroj.DataPropertyName = "FabrickiBroj";
            this.kFabrickiBroj.HeaderText = "Fabricki broj";
            this.kFabrickiBroj.Name = "kFabrickiBroj";
            // 
            // kFk_ArtikalEan
            // 
            this.kFk_ArtikalEan.DataPropertyName = "Fk_ArtikalEan";
            this.kFk_ArtikalEan.HeaderText = "Fk artikal ean";
            this.kFk_ArtikalEan.Name = "kFk_ArtikalEan";
            // 
            // kBarkod
            // 
            this.kBarkod.DataPropertyName = "Barkod";
            this.kBarkod.HeaderText = "Barkod";
            this.kBarkod.Name = "kBarkod";
            // 
            // kNaziv
            // 
            this.kNaziv.DataPropertyName = "Naziv";
            this.kNaziv.HeaderText = "Naziv";
            this.kNaziv.Name = "kNaziv";
            // 
            // kJME
            // 
            this.kJME.DataPropertyName = "JME";
            this.kJME.HeaderText = "JME";
            this.kJME.Name = "kJME";
            // 
            // kKolicina
            // 
            this.kKolicina.DataPropertyName = "Kolicina";
            this.kKolicina.HeaderText = "Kolicina";
            this.kKolicina.Name = "kKolicina";
            // 
            // kCena_274
            // 
            this.kCena_274.DataPropertyName = "Cena_274";
            this.kCena_274.HeaderText = "Cena 274";
            this.kCena_274.Name = "kCena_274";
            // 
            // kRobneGrupeLista
            // 
            this.kRobneGrupeLista.DataPropertyName = "RobneGrupeLista";
            this.kRobneGrupeLista.HeaderText = "Robne grupe lista";
            this.kRobneGrupeLista.Name = "kRobneGrupeLista";
            // 
            // kCenaDokument_220
            // 
            this.kCenaDokument_220.DataPropertyName = "CenaDokument_220";
            this.kCenaDokument_220.HeaderText = "Cena dokument 220";
            this.kCenaDokument_220.Name = "kCenaDokument_220";
            // 
            // kCena_220
            // 
            this.kCena_220.DataPropertyName = "Cena_220";
            this.kCena_220.HeaderText = "Cena 220";
            this.kCena_220.Name = "kCena_220";
            // 
            // kCenaDokument_216
            // 
            this.kCenaDokument_216.DataPropertyName = "CenaDokument_216";
            this.kCenaDokument_216.HeaderText = "Cena dokument 216";
            this.kCenaDokument_216.Name = "kCenaDokument_216";
            // 
            // kCena_216
            // 
            this.kCena_216.DataPropertyName = "Cena_216";
            this.kCena_216.HeaderText = "Cena 216";
            this.kCena_216.Name = "kCena_216";
            // 
            // kCenaDokument_2404
            // 
            this.kCenaDokument_2404.DataPropertyName = "CenaDokument_2404";
            this.kCenaDokument_2404.HeaderText = "Cena dokument 2404";
            this.kCenaDokument_2404.Name = "kCenaDokument_2404";
            // 
            // kCena_2404
            // 
            this.kCena_2404.DataPropertyName = "Cena_2404";
            this.kCena_2404.HeaderText = "Cena 2404";
            this.kCena_2404.Name = "kCena_2404";
            // 
            // kCenaDokument_2405
            // 
            this.kCenaDokument_2405.DataPropertyName = "CenaDokument_2405";
            this.kCenaDokument_2405.HeaderText = "Cena dokument 2405";
            this.kCenaDokument_2405.Name = "kCenaDokument_2405";
            // 
            // kCena_2405
            // 
            this.kCena_2405.DataPropertyName = "Cena_2405";
            this.kCena_2405.HeaderText = "Cena 2405";
            this.kCena_2405.Name = "kCena_2405";
            // 
            // kCenaDokument_2406
            // 
            this.kCenaDokument_2406.DataPropertyName = "CenaDokument_2406";
            this.kCenaDokument_2406.HeaderText = "Cena dokument 2406";
            this.kCenaDokument_2406.Name = "kCenaDokument_2406";
            // 
            // kCena_2406
            // 
            this.kCena_2406.DataPropertyName = "Cena_2406";
            this.kCena_2406.HeaderText = "Cena 2406";
            this.kCena_2406.Name = "kCena_2406";
            // 
            // kCenaDokument_2407
            // 
            this.kCenaDokument_2407.DataPropertyName = "CenaDokument_2407";
            this.kCenaDokument_2407.HeaderText = "Cena dokument 2407";
            this.kCenaDokument_2407.Name = "kCenaDokument_2407";
            // 
            // kCena_2407
            // 
            this.kCena_2407.DataPropertyName = "Cena_2407";
            this.kCena_2407.HeaderText = "Cena 2407";
            this.kCena_2407.Name = "kCena_2407";
            // 
            // kCenaDokument_2408
            // 
            this.kCenaDokument_2408.DataPropertyName = "CenaDokument_2408";
            this.kCenaDokument_2408.HeaderText = "Cena dokument 2408";
            this.kCenaDokument_2408.Name = "kCenaDokument_2408";
            // 
            // kCena_2408
            // 
            this.kCena_2408.DataPropertyName = "Cena_2408";
            this.kCena_2408.HeaderText = "Cena 2408";
            this.kCena_2408.Name = "kCena_2408";
            // 
            // kCenaDokument_2409
            // 
            this.kCenaDokument_2409.DataPropertyName = "CenaDokument_2409";
            this.kCenaDokument_2409.HeaderText = "Cena dokument 2409";
            this.kCenaDokument_2409.Name = "kCenaDokument_2409";
            // 
            // kCena_2409
            // 
            this.kCena_2409.DataPropertyName = "Cena_2409";
            this.kCena_2409.HeaderText = "Cena 2409";
            this.kCena_2409.Name = "kCena_2409";
            // 
            // kCenaDokument_217
            // 
            this.kCenaDokument_217.DataPropertyName = "CenaDokument_217";
            this.kCenaDokument_217.HeaderText = "Cena dokument 217";
            this.kCenaDokument_217.Name = "kCenaDokument_217";
            // 
            // kCena_217
            // 
            this.kCena_217.DataPropertyName = "Cena_217";
            this.kCena_217.HeaderText = "Cena 217";
            this.kCena_217.Name = "kCena_217";
            // 
            // kCenaDokument_275
            // 
            this.kCenaDokument_275.DataPropertyName = "CenaDokument_275";
            this.kCenaDokument_275.HeaderText = "Cena dokument 275";
            this.kCenaDokument_275.Name = "kCenaDokument_275";
            // 
            // kCena_275
            // 
            this.kCena_275.DataPropertyName = "Cena_275";
            this.kCena_275.HeaderText = "Cena 275";
            this.kCena_275.Name = "kCena_275";
            // 
            // kVrednostDokument_275
            // 
            this.kVrednostDokument_275.DataPropertyName = "VrednostDokument_275";
            this.kVrednostDokument_275.HeaderText = "Vrednost dokument 275";
            this.kVrednostDokument_275.Name = "kVrednostDokument_275";
            // 
            // kVrednost_275
            // 
            this.kVrednost_275.DataPropertyName = "Vrednost_275";
            this.kVrednost_275.HeaderText = "Vrednost 275";
            this.kVrednost_275.Name = "kVrednost_275";
            // 
            // kCenaDokument_218
            // 
            this.kCenaDokument_218.DataPropertyName = "CenaDokument_218";
            this.kCenaDokument_218.HeaderText = "Cena dokument 218";
            this.kCenaDokument_218.Name = "kCenaDokument_218";
            // 
            // kCena_218
            // 
            this.kCena_218.DataPropertyName = "Cena_218";
            this.kCena_218.HeaderText = "Cena 218";
            this.kCena_218.Name = "kCena_218";
            // 
            // kVrednostDokument_218
            // 
            this.kVrednostDokument_218.DataPropertyName = "VrednostDokument_218";
            this.kVrednostDokument_218.HeaderText = "Vrednost dokument 218";
            this.kVrednostDokument_218.Name = "kVrednostDokument_218";
            // 
            // kVrednost_218
            // 
            this.kVrednost_218.DataPropertyName = "Vrednost_218";
            this.kVrednost_218.HeaderText = "Vrednost 218";
            this.kVrednost_218.Name = "kVrednost_218";
            // 
            // kCenaDokument_409
            // 
            this.kCenaDokument_409.DataPropertyName = "CenaDokument_409";
            this.kCenaDokument_409.HeaderText = "Cena dokument 409";
            this.kCenaDokument_409.Name = "kCenaDokument_409";
            // 
            // kCena_409
            // 
            this.kCena_409.DataPropertyName = "Cena_409";
            this.kCena_409.HeaderText = "Cena 409";
            this.kCena_409.Name = "kCena_409";
            // 
            // kCenaDokument_410
            // 
            this.kCenaDokument_410.DataPropertyName = "CenaDokument_410";
            this.kCenaDokument_410.HeaderText = "Cena dokument 410";
            this.kCenaDokument_410.Name = "kCenaDokument_410";
            // 
            // kCena_410
            // 
            this.kCena_410.DataPropertyName = "Cena_410";
            this.kCena_410.HeaderText = "Cena 410";
            this.kCena_410.Name = "kCena_410";
            // 
            // kVrednostDokument_410
            // 
            this.kVrednostDokument_410.DataPropertyName = "VrednostDokument_410";
            this.kVrednostDokument_410.HeaderText = "Vrednost dokument 410";
            this.kVrednostDokument_410.Name = "kVrednostDokument_410";
            // 
            // kVrednost_410
            // 
            this.kVrednost_410.DataPropertyName = "Vrednost_410";
            this.kVrednost_410.HeaderText = "Vrednost 410";
            this.kVrednost_410.Name = "kVrednost_410";
            // 
            // kCenaDokument_411
            // 
            this.kCenaDokument_411.DataPropertyName = "CenaDokument_411";
            this.kCenaDokument_411.HeaderText = "Cena dokument 411";
            this.kCenaDokument_411.Name = "kCenaDokument_411";
            // 
            // kCena_411
            // 
            this.kCena_411.DataPropertyName = "Cena_411";
            this.kCena_411.HeaderText = "Cena 411";
            this.kCena_411.Name = "kCena_411";
            // 
            // kVrednostDokument_411
            // 
            this.kVrednostDokument_411.DataPropertyName = "VrednostDokument_411";
            this.kVrednostDokument_411.HeaderText = "Vrednost dokument 411";
            this.kVrednostDokument_411.Name = "kVrednostDokument_411";
            // 
            // kVrednost_411
            // 
            this.kVrednost_411.DataPropertyName = "Vrednost_411";
            this.kVrednost_411.HeaderText = "Vrednost 411";
            this.kVrednost_411.Name = "kVrednost_411";
            // 
            // kCena_PPOR_Prodaja
            // 
            this.kCena_PPOR_Prodaja.DataPropertyName = "Cena_PPOR_Prodaja";
            this.kCena_PPOR_Prodaja.HeaderText = "Cena PPOR prodaja";
            this.kCena_PPOR_Prodaja.Name = "kCena_PPOR_Prodaja";
            // 
            // kCenaDokument_PRUC
            // 
            this.kCenaDokument_PRUC.DataPropertyName = "CenaDokument_PRUC";
            this.kCenaDokument_PRUC.HeaderText = "Cena dokument PRUC";
            this.kCenaDokument_PRUC.Name = "kCenaDokument_PRUC";
            // 
            // kCena_PRUC
            // 
            this.kCena_PRUC.DataPropertyName = "Cena_PRUC";
            this.kCena_PRUC.HeaderText = "Cena PRUC";
            this.kCena_PRUC.Name = "kCena_PRUC";
            // 
            // kCenaDokument_IRUC
            // 
            this.kCenaDokument_IRUC.DataPropertyName = "CenaDokument_IRUC";
            this.kCenaDokument_IRUC.HeaderText = "Cena dokument IRUC";
            this.kCenaDokument_IRUC.Name = "kCenaDokument_IRUC";
            // 
            // kCena_IRUC
            // 
            this.kCena_IRUC.DataPropertyName = "Cena_IRUC";
            this.kCena_IRUC.HeaderText = "Cena IRUC";
            this.kCena_IRUC.Name = "kCena_IRUC";
            // 
            // kCenaDokument_Cenovnik
            // 
            this.kCenaDokument_Cenovnik.DataPropertyName = "CenaDokument_Cenovnik";
            this.kCenaDokument_Cenovnik.HeaderText = "Cena dokument cenovnik";
            this.kCenaDokument_Cenovnik.Name = "kCenaDokument_Cenovnik";
            // 
            // kCena_Cenovnik
            // 
            this.kCena_Cenovnik.DataPropertyName = "Cena_Cenovnik";
            this.kCena_Cenovnik.HeaderText = "Cena cenovnik";
            this.kCena_Cenovnik.Name = "kCena_Cenovnik";
            // 
            // kCenaDokument_CenovnikPDV
            // 
            this.kCenaDokument_CenovnikPDV.DataPropertyName = "CenaDokument_CenovnikPDV";
            this.kCenaDokument_CenovnikPDV.HeaderText = "Cena dokument cenovnik PDV";
            this.kCenaDokument_CenovnikPDV.Name = "kCenaDokument_CenovnikPDV";
            // 
            // kCena_CenovnikPDV
            // 
            this.kCena_CenovnikPDV.DataPropertyName = "Cena_CenovnikPDV";
            this.kCena_CenovnikPDV.HeaderText = "Cena cenovnik PDV";
            this.kCena_CenovnikPDV.Name = "kCena_CenovnikPDV";
            // 
            // kCenaDokument_1450
            // 
            this.kCenaDokument_1450.DataPropertyName = "CenaDokument_1450";
            this.kCenaDokument_1450.HeaderText = "Cena dokument 1450";
            this.kCenaDokument_1450.Name = "kCenaDokument_1450";
            // 
            // kCena_1450
            // 
            this.kCena_1450.DataPropertyName = "Cena_1450";
            this.kCena_1450.HeaderText = "Cena 1450";
            this.kCena_1450.Name = "kCena_1450";
            // 
            // kCenaDokument_1451
            // 
            this.kCenaDokument_1451.DataPropertyName = "CenaDokument_1451";
            this.kCenaDokument_1451.HeaderText = "Cena dokument 1451";
            this.kCenaDokument_1451.Name = "kCenaDokument_1451";
            // 
            // kCena_1451
            // 
            this.kCena_1451.DataPropertyName = "Cena_1451";
            this.kCena_1451.HeaderText = "Cena 1451";
            this.kCena_1451.Name = "kCena_1451";
            // 
            // kCenaDokument_586
            // 
            this.kCenaDokument_586.DataPropertyName = "CenaDokument_586";
            this.kCenaDokument_586.HeaderText = "Cena dokument 586";
            this.kCenaDokument_586.Name = "kCenaDokument_586";
            // 
            // kCena_586
            // 
            this.kCena_586.DataPropertyName = "Cena_586";
            this.kCena_586.HeaderText = "Cena 586";
            this.kCena_586.Name = "kCena_586";
            // 
            // kCenaDokument_587
            // 
            this.kCenaDokument_587.DataPropertyName = "CenaDokument_587";
            this.kCenaDokument_587.HeaderText = "Cena dokument 587";
            this.kCenaDokument_587.Name = "kCenaDokument_587";
            // 
            // kCena_587
            // 
            this.kCena_587.DataPropertyName = "Cena_587";
            this.kCena_587.HeaderText = "Cena 587";
            this.kCena_587.Name = "kCena_587";
            // 
            // kCenaDokument_1452
            // 
            this.kCenaDokument_1452.DataPropertyName = "CenaDokument_1452";
            this.kCenaDokument_1452.HeaderText = "Cena dokument 1452";
            this.kCenaDokument_1452.Name = "kCenaDokument_1452";
            // 
            // kCena_1452
            // 
            this.kCena_1452.DataPropertyName = "Cena_1452";
            this.kCena_1452.HeaderText = "Cena 1452";
            this.kCena_1452.Name = "kCena_1452";
            // 
            // kCenaDokument_1453
            // 
            this.kCenaDokument_1453.DataPropertyName = "CenaDokument_1453";
            this.kCenaDokument_1453.HeaderText = "Cena dokument 1453";
            this.kCenaDokument_1453.Name = "kCenaDokument_1453";
            // 
            // kCena_1453
            // 
            this.kCena_1453.DataPropertyName = "Cena_1453";
            this.kCena_1453.HeaderText = "Cena 1453";
            this.kCena_1453.Name = "kCena_1453";
            // 
            // kCenaDokument_PRK
            // 
            this.kCenaDokument_PRK.DataPropertyName = "CenaDokument_PRK";
            this.kCenaDokument_PRK.HeaderText = "Cena dokument PRK";
            this.kCenaDokument_PRK.Name = "kCenaDokument_PRK";
            // 
            // kCena_PRK
            // 
            this.kCena_PRK.DataPropertyName = "Cena_PRK";
            this.kCena_PRK.HeaderText = "Cena PRK";
            this.kCena_PRK.Name = "kCena_PRK";
            // 
            // kCenaDokument_IRK
            // 
            this.kCenaDokument_IRK.DataPropertyName = "CenaDokument_IRK";
            this.kCenaDokument_IRK.HeaderText = "Cena dokument IRK";
            this.kCenaDokument_IRK.Name = "kCenaDokument_IRK";
            // 
            // kCena_IRK
            // 
            this.kCena_IRK.DataPropertyName = "Cena_IRK";
            this.kCena_IRK.HeaderText = "Cena IRK";
            this.kCena_IRK.Name = "kCena_IRK";
            // 
            // kCenaDokument_3456
            // 
            this.kCenaDokument_3456.DataPropertyName = "CenaDokument_3456";
            this.kCenaDokument_3456.HeaderText = "Cena dokument 3456";
            this.kCenaDokument_3456.Name = "kCenaDokument_3456";
            // 
            // kCena_3456
            // 
            this.kCena_3456.DataPropertyName = "Cena_3456";
            this.kCena_3456.HeaderText = "Cena 3456";
            this.kCena_3456.Name = "kCena_3456";
            // 
            // kCenaDokument_ProdajnaBezPDV
            // 
            this.kCenaDokument_ProdajnaBezPDV.DataPropertyName = "CenaDokument_ProdajnaBezPDV";
            this.kCenaDokument_ProdajnaBezPDV.HeaderText = "Cena dokument prodajna bez PDV";
            this.kCenaDokument_ProdajnaBezPDV.Name = "kCenaDokument_ProdajnaBezPDV";
            // 
            // kCena_ProdajnaBezPDV
            // 
            this.kCena_ProdajnaBezPDV.DataPropertyName = "Cena_ProdajnaBezPDV";
            this.kCena_ProdajnaBezPDV.HeaderText = "Cena prodajna bez PDV";
            this.kCena_ProdajnaBezPDV.Name = "kCena_ProdajnaBezPDV";
            // 
            // kCenaDokument_PDV_UProdaji
            // 
            this.kCenaDokument_PDV_UProdaji.DataPropertyName = "CenaDokument_PDV_UProdaji";
            this.kCenaDokument_PDV_UProdaji.HeaderText = "Cena dokument PDV uprodaji";
            this.kCenaDokument_PDV_UProdaji.Name = "kCenaDokument_PDV_UProdaji";
            // 
            // kCena_PDV_UProdaji
            // 
            this.kCena_PDV_UProdaji.DataPropertyName = "Cena_PDV_UProdaji";
            this.kCena_PDV_UProdaji.HeaderText = "Cena PDV uprodaji";
            this.kCena_PDV_UProdaji.Name = "kCena_PDV_UProdaji";
            // 
            // kCenaDokument_ProdajnaPDV
            // 
            this.kCenaDokument_ProdajnaPDV.DataPropertyName = "CenaDokument_ProdajnaPDV";
            this.kCenaDokument_ProdajnaPDV.HeaderText = "Cena dokument prodajna PDV";
            this.kCenaDokument_ProdajnaPDV.Name = "kCenaDokument_ProdajnaPDV";
            // 
            // kCena_ProdajnaPDV
            // 
            this.kCena_ProdajnaPDV.DataPropertyName = "Cena_ProdajnaPDV";
            this.kCena_ProdajnaPDV.HeaderText = "Cena prodajna PDV";
            this.kCena_ProdajnaPDV.Name = "kCena_ProdajnaPDV";
            // 
            // kDokument_Valutacija
            // 
            this.kDokument_Valutacija.DataPropertyName = "Dokument_Valutacija";
            this.kDokument_Valutacija.HeaderText = "Dokument valutacija";
            this.kDokument_Valutacija.Name = "kDokument_Valutacija";
            // 
            // kValutacija
            // 
            this.kValutacija.DataPropertyName = "Valutacija";
            this.kValutacija.HeaderText = "Valutacija";
            this.kValutacija.Name = "kValutacija";
            // 
            // kPreracunataStopaUProdaji
            // 
            this.kPreracunataStopaUProdaji.DataPropertyName = "PreracunataStopaUProdaji";
            this.kPreracunataStopaUProdaji.HeaderText = "Preracunata stopa uprodaji";
            this.kPreracunataStopaUProdaji.Name = "kPreracunataStopaUProdaji";
            // 
            // kKurs
            // 
            this.kKurs.DataPropertyName = "Kurs";
            this.kKurs.HeaderText = "Kurs";
            this.kKurs.Name = "kKurs";
            // 
            // kFk_Valuta
            // 
            this.kFk_Valuta.DataPropertyName = "Fk_Valuta";
            this.kFk_Valuta.HeaderText = "Fk valuta";
            this.kFk_Valuta.Name = "kFk_Valuta";
            // 
            // kAlfa_Valuta
            // 
            this.kAlfa_Valuta.DataPropertyName = "Alfa_Valuta";
            this.kAlfa_Valuta.HeaderText = "Alfa valuta";
            this.kAlfa_Valuta.Name = "kAlfa_Valuta";
            // 
            // kNaziv_Valuta
            // 
            this.kNaziv_Valuta.DataPropertyName = "Naziv_Valuta";
            this.kNaziv_Valuta.HeaderText = "Naziv valuta";
            this.kNaziv_Valuta.Name = "kNaziv_Valuta";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(8, 18);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(110, 16);
            this.label17.Text = "Kolicina";
            // 
            // edKolicina
            // 
            this.edKolicina.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edKolicina.Location = new System.Drawing.Point(120, 16);
            this.edKolicina.Name = "edKolicina";
            this.edKolicina.Size = new System.Drawing.Size(105, 20);
            this.edKolicina.Text = "";
            this.edKolicina.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(8, 40);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(110, 16);
            this.label13.Text = "FAC";
            // 
            // edFAC
            // 
            this.edFAC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edFAC.Location = new System.Drawing.Point(120, 38);
            this.edFAC.Name = "edFAC";
            this.edFAC.Size = new System.Drawing.Size(105, 20);
            this.edFAC.Text = "";
            this.edFAC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labVrednostRabata1
            // 
            this.labVrednostRabata1.Location = new System.Drawing.Point(8, 62);
            this.labVrednostRabata1.Name = "labVrednostRabata1";
            this.labVrednostRabata1.Size = new System.Drawing.Size(110, 16);
            this.labVrednostRabata1.Text = "Vrednost rabata1";
            // 
            // ed2405_275
            // 
            this.ed2405_275.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ed2405_275.Location = new System.Drawing.Point(120, 60);
            this.ed2405_275.Name = "ed2405_275";
            this.ed2405_275.Size = new System.Drawing.Size(105, 20);
            this.ed2405_275.Text = "";
            this.ed2405_275.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labVrednostRabata2
            // 
            this.labVrednostRabata2.Location = new System.Drawing.Point(8, 84);
            this.labVrednostRabata2.Name = "labVrednostRabata2";
            this.labVrednostRabata2.Size = new System.Drawing.Size(110, 16);
            this.labVrednostRabata2.Text = "Vrednost rabata2";
            // 
            // ed2408
            // 
            this.ed2408.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ed2408.Location = new System.Drawing.Point(120, 82);
            this.ed2408.Name = "ed2408";
            this.ed2408.Size = new System.Drawing.Size(105, 20);
            this.ed2408.Text = "";
            this.ed2408.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(238, 18);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(110, 16);
            this.label9.Text = "218";
            // 
            // ed218
            // 
            this.ed218.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ed218.Location = new System.Drawing.Point(350, 16);
            this.ed218.Name = "ed218";
            this.ed218.Size = new System.Drawing.Size(105, 20);
            this.ed218.Text = "";
            this.ed218.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(238, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 16);
            this.label2.Text = "Ed IRUC";
            // 
            // EdIRUC
            // 
            this.EdIRUC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EdIRUC.Location = new System.Drawing.Point(350, 38);
            this.EdIRUC.Name = "EdIRUC";
            this.EdIRUC.Size = new System.Drawing.Size(105, 20);
            this.EdIRUC.Text = "";
            this.EdIRUC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(238, 62);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 16);
            this.label6.Text = "Ed PDV";
            // 
            // EdPDV
            // 
            this.EdPDV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EdPDV.Location = new System.Drawing.Point(350, 60);
            this.EdPDV.Name = "EdPDV";
            this.EdPDV.Size = new System.Drawing.Size(105, 20);
            this.EdPDV.Text = "";
            this.EdPDV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(238, 84);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 16);
            this.label4.Text = "Ed410";
            // 
            // Ed410
            // 
            this.Ed410.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Ed410.Location = new System.Drawing.Point(350, 82);
            this.Ed410.Name = "Ed410";
            this.Ed410.Size = new System.Drawing.Size(105, 20);
            this.Ed410.Text = "";
            this.Ed410.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(468, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 16);
            this.label3.Text = "411";
            // 
            // ed411
            // 
            this.ed411.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ed411.Location = new System.Drawing.Point(580, 16);
            this.ed411.Name = "ed411";
            this.ed411.Size = new System.Drawing.Size(105, 20);
            this.ed411.Text = "";
            this.ed411.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(468, 40);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(110, 16);
            this.label15.Text = "Prodajna sa PDV";
            // 
            // edProdajnaSaPDV
            // 
            this.edProdajnaSaPDV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edProdajnaSaPDV.Location = new System.Drawing.Point(580, 38);
            this.edProdajnaSaPDV.Name = "edProdajnaSaPDV";
            this.edProdajnaSaPDV.Size = new System.Drawing.Size(105, 20);
            this.edProdajnaSaPDV.Text = "";
            this.edProdajnaSaPDV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // EdRobnaGrupa
            // 
            this.EdRobnaGrupa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EdRobnaGrupa.Location = new System.Drawing.Point(580, 60);
            this.EdRobnaGrupa.Name = "EdRobnaGrupa";
            this.EdRobnaGrupa.Size = new System.Drawing.Size(105, 20);
            this.EdRobnaGrupa.Text = "";
            this.EdRobnaGrupa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labKolicinaProdaja
            // 
            this.labKolicinaProdaja.Location = new System.Drawing.Point(8, 18);
            this.labKolicinaProdaja.Name = "labKolicinaProdaja";
            this.labKolicinaProdaja.Size = new System.Drawing.Size(110, 16);
            this.labKolicinaProdaja.Text = "Kolicina prodaja";
            // 
            // EdKolicinaProdaja
            // 
            this.EdKolicinaProdaja.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EdKolicinaProdaja.Location = new System.Drawing.Point(120, 16);
            this.EdKolicinaProdaja.Name = "EdKolicinaProdaja";
            this.EdKolicinaProdaja.Size = new System.Drawing.Size(105, 20);
            this.EdKolicinaProdaja.Text = "";
            this.EdKolicinaProdaja.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labCenovnik
            // 
            this.labCenovnik.Location = new System.Drawing.Point(8, 40);
            this.labCenovnik.Name = "labCenovnik";
            this.labCenovnik.Size = new System.Drawing.Size(110, 16);
            this.labCenovnik.Text = "Cenovnik";
            // 
            // EdCenovnik
            // 
            this.EdCenovnik.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EdCenovnik.Location = new System.Drawing.Point(120, 38);
            this.EdCenovnik.Name = "EdCenovnik";
            this.EdCenovnik.Size = new System.Drawing.Size(105, 20);
            this.EdCenovnik.Text = "";
            this.EdCenovnik.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labCenovnikSaPDV
            // 
            this.labCenovnikSaPDV.Location = new System.Drawing.Point(8, 62);
            this.labCenovnikSaPDV.Name = "labCenovnikSaPDV";
            this.labCenovnikSaPDV.Size = new System.Drawing.Size(110, 16);
            this.labCenovnikSaPDV.Text = "Cenovnik sa PDV";
            // 
            // EdCenovnikSaPDV
            // 
            this.EdCenovnikSaPDV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EdCenovnikSaPDV.Location = new System.Drawing.Point(120, 60);
            this.EdCenovnikSaPDV.Name = "EdCenovnikSaPDV";
            this.EdCenovnikSaPDV.Size = new System.Drawing.Size(105, 20);
            this.EdCenovnikSaPDV.Text = "";
            this.EdCenovnikSaPDV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labRabat
            // 
            this.labRabat.Location = new System.Drawing.Point(8, 84);
            this.labRabat.Name = "labRabat";
            this.labRabat.Size = new System.Drawing.Size(110, 16);
            this.labRabat.Text = "Rabat";
            // 
            // EdRabat
            // 
            this.EdRabat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EdRabat.Location = new System.Drawing.Point(120, 82);
            this.EdRabat.Name = "EdRabat";
            this.EdRabat.Size = new System.Drawing.Size(105, 20);
            this.EdRabat.Text = "";
            this.EdRabat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labRabat1
            // 
            this.labRabat1.Location = new System.Drawing.Point(238, 18);
            this.labRabat1.Name = "labRabat1";
            this.labRabat1.Size = new System.Drawing.Size(110, 16);
            this.labRabat1.Text = "Rabat1";
            // 
            // EdRabat1
            // 
            this.EdRabat1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EdRabat1.Location = new System.Drawing.Point(350, 16);
            this.EdRabat1.Name = "EdRabat1";
            this.EdRabat1.Size = new System.Drawing.Size(105, 20);
            this.EdRabat1.Text = "";
            this.EdRabat1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labRabat2
            // 
            this.labRabat2.Location = new System.Drawing.Point(238, 40);
            this.labRabat2.Name = "labRabat2";
            this.labRabat2.Size = new System.Drawing.Size(110, 16);
            this.labRabat2.Text = "Rabat2";
            // 
            // EdRabat2
            // 
            this.EdRabat2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EdRabat2.Location = new System.Drawing.Point(350, 38);
            this.EdRabat2.Name = "EdRabat2";
            this.EdRabat2.Size = new System.Drawing.Size(105, 20);
            this.EdRabat2.Text = "";
            this.EdRabat2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labRabat3
            // 
            this.labRabat3.Location = new System.Drawing.Point(238, 62);
            this.labRabat3.Name = "labRabat3";
            this.labRabat3.Size = new System.Drawing.Size(110, 16);
            this.labRabat3.Text = "Rabat3";
            // 
            // EdRabat3
            // 
            this.EdRabat3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EdRabat3.Location = new System.Drawing.Point(350, 60);
            this.EdRabat3.Name = "EdRabat3";
            this.EdRabat3.Size = new System.Drawing.Size(105, 20);
            this.EdRabat3.Text = "";
            this.EdRabat3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labProdajnaBezPDV
            // 
            this.labProdajnaBezPDV.Location = new System.Drawing.Point(238, 84);
            this.labProdajnaBezPDV.Name = "labProdajnaBezPDV";
            this.labProdajnaBezPDV.Size = new System.Drawing.Size(110, 16);
            this.labProdajnaBezPDV.Text = "Prodajna bez PDV";
            // 
            // EdProdajnaBezPDV
            // 
            this.EdProdajnaBezPDV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EdProdajnaBezPDV.Location = new System.Drawing.Point(350, 82);
            this.EdProdajnaBezPDV.Name = "EdProdajnaBezPDV";
            this.EdProdajnaBezPDV.Size = new System.Drawing.Size(105, 20);
            this.EdProdajnaBezPDV.Text = "";
            this.EdProdajnaBezPDV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labPDVProdajna
            // 
            this.labPDVProdajna.Location = new System.Drawing.Point(468, 18);
            this.labPDVProdajna.Name = "labPDVProdajna";
            this.labPDVProdajna.Size = new System.Drawing.Size(110, 16);
            this.labPDVProdajna.Text = "PDVProdajna";
            // 
            // EdPDVProdajna
            // 
            this.EdPDVProdajna.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EdPDVProdajna.Location = new System.Drawing.Point(580, 16);
            this.EdPDVProdajna.Name = "EdPDVProdajna";
            this.EdPDVProdajna.Size = new System.Drawing.Size(105, 20);
            this.EdPDVProdajna.Text = "";
            this.EdPDVProdajna.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labProdajnaSaPDVProdajna
            // 
            this.labProdajnaSaPDVProdajna.Location = new System.Drawing.Point(468, 40);
            this.labProdajnaSaPDVProdajna.Name = "labProdajnaSaPDVProdajna";
            this.labProdajnaSaPDVProdajna.Size = new System.Drawing.Size(110, 16);
            this.labProdajnaSaPDVProdajna.Text = "Prodajna sa pdvprodajna";
            // 
            // EdProdajnaSaPDVProdajna
            // 
            this.EdProdajnaSaPDVProdajna.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EdProdajnaSaPDVProdajna.Location = new System.Drawing.Point(580, 38);
            this.EdProdajnaSaPDVProdajna.Name = "EdProdajnaSaPDVProdajna";
            this.EdProdajnaSaPDVProdajna.Size = new System.Drawing.Size(105, 20);
            this.EdProdajnaSaPDVProdajna.Text = "";
            this.EdProdajnaSaPDVProdajna.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Dok6_IzmenaKalkulacijaDokumenta
            // 
            this.Controls.Add(this.molimSacekajte1);
            this.Controls.Add(this.butPonisti);
            this.Controls.Add(this.butSacuvaj);
            this.Controls.Add(this.butPredlog);
            this.Controls.Add(this.EdDeviznaVrednost);
            this.Controls.Add(this.labDeviznaVrednost);
            this.Controls.Add(this.grupaKumulativiProdaja);
            this.Controls.Add(this.grupaKumulativiNabavka);
            this.Controls.Add(this.gridNormativi);
            this.Controls.Add(this.NaslovlabDokument1);
            this.Controls.Add(this.labDokument1);
            this.Controls.Add(this.labPodloga);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(948, 430);
            this.Name = "Dok6_IzmenaKalkulacijaDokumenta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dok6_IzmenaKalkulacijaDokumenta";
            this.Load += new System.EventHandler(this.Dok6_IzmenaKalkulacijaDokumenta_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridNormativi)).EndInit();
            this.grupaKumulativiNabavka.ResumeLayout(false);
            this.grupaKumulativiProdaja.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
