namespace evveVel
{
    partial class EpH_Kalkulacija_Grid_TLP_Unos
    {
        private System.ComponentModel.IContainer components;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.labNaslov = new BazneKontroleNew.BaznaLabelaPodlogaNew();
            this.SPLT_MAIN = new EpH_SplitContainer();
            this.TLP_Naslov = new EpH_TableLayoutPanel();
            this.labNazivArtikla = new EpH_Label();
            this.tbSifraArtikla = new EpH_Label();
            this.tbNazivArtikla = new EpH_Label();
            this.tbJmeArtikla = new EpH_Label();
            this.SPLT_DATA = new EpH_SplitContainer();
            this.TLP_AKCIJE = new EpH_TableLayoutPanel();
            this.SB_MENU = new EpMeni.EpSideBar.AspSideBarMenu(this.components);
            this.SBB_FUNKCIJE = new EpMeni.EpSideBar.AspSideBarBand(this.components);
            this.TLP_FNC = new EpH_TableLayoutPanel();
            this.panActionButtons = new EpH_TableLayoutPanel();
            this.butIzlaz = new EpH_SplitButton(this.components);
            this.butPonisti = new EpH_SplitButton(this.components);
            this.butSacuvaj = new EpH_SplitButton(this.components);
            this.ACTION_PANEL = new EpH_ActionItemsPanelLite();
            this.SPLT_KALK = new EpH_SplitContainer();
            this.panTLP_KALK = new EpH_Panel();
            this.KALK_TLP = new EpH_Kalkulacija_Grid_TLP_Unos_Polja();
            this.DGV_KALK = new EpH_Kalkulacija_Grid_TLP_Unos_Grid();
            this.panInfoData = new EpH_Panel();
            this.panMarzovnik = new EpH_PanelPodlogaLite();
            this.labtbCenovnikMarzaVpc = new EpH_Label();
            this.labtbCenovnikMarzaMpc = new EpH_Label();
            this.tbCenovnikMarzaVpc = new EpH_Label();
            this.tbCenovnikMarzaMpc = new EpH_Label();
            this.labDatum = new EpH_Label();
            this.tbDatum = new EpH_Label();
            this.panCenovnik = new EpH_PanelPodlogaLite();
            this.labCenovnikVp = new EpH_Label();
            this.labCenovnikMp = new EpH_Label();
            this.tbCenovnikVp = new EpH_Label();
            this.tbCenovnikMp = new EpH_Label();
            this.labDatumVaznostiOd = new EpH_Label();
            this.tbKolicinaArtikla = new EpH_Label();
            this.tbDatumVaznostiOd = new EpH_Label();
            this.chkZadrziMpcPriRabatu = new EpH_CheckBox();
            this.labKolicinaArtikla = new EpH_Label();
            this.labDatumZakljucenja = new EpH_Label();
            this.chkZaokruziMpcNaDinar = new EpH_CheckBox();
            this.tbDatumZakljucenja = new EpH_Label();
            this.butClose = new EpH_ButtonImage();
            this.butMinimize = new EpH_ButtonImage();
            this.butMaximize = new EpH_ButtonImage();
            this.FallbackTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.LAYOUT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LOG_PREVIEW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EXPORT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pAktivniGrid)).BeginInit();
            this.SPLT_MAIN.Panel1.SuspendLayout();
            this.SPLT_MAIN.Panel2.SuspendLayout();
            this.SPLT_MAIN.SuspendLayout();
            this.TLP_Naslov.SuspendLayout();
            this.SPLT_DATA.Panel1.SuspendLayout();
            this.SPLT_DATA.Panel2.SuspendLayout();
            this.SPLT_DATA.SuspendLayout();
            this.TLP_AKCIJE.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SB_MENU)).BeginInit();
            this.SB_MENU.SuspendLayout();
            this.SBB_FUNKCIJE.XUserControlsContainer.SuspendLayout();
            this.SBB_FUNKCIJE.SuspendLayout();
            this.TLP_FNC.SuspendLayout();
            this.panActionButtons.SuspendLayout();
            this.SPLT_KALK.Panel1.SuspendLayout();
            this.SPLT_KALK.Panel2.SuspendLayout();
            this.SPLT_KALK.SuspendLayout();
            this.panTLP_KALK.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_KALK)).BeginInit();
            this.panInfoData.SuspendLayout();
            this.panMarzovnik.SuspendLayout();
            this.panCenovnik.SuspendLayout();
            this.SuspendLayout();
            // 
            // LAYOUT
            // 
            this.LAYOUT.XOwner = this;
            // 
            // labNaslov
            // 
            this.labNaslov.BackColor = System.Drawing.Color.FromArgb(255, 251, 233);
            this.labNaslov.BojaPodloge = BazneKontroleNew.BackColorLabelePodloga.Naslov;
            this.labNaslov.Dock = System.Windows.Forms.DockStyle.Top;
            this.labNaslov.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labNaslov.Location = new System.Drawing.Point(2, 2);
            this.labNaslov.Name = "labNaslov";
            this.labNaslov.pIdLexeme = 4570;
            this.labNaslov.Size = new System.Drawing.Size(1030, 35);
            this.labNaslov.TabIndex = 28;
            this.labNaslov.Tag = "";
            this.labNaslov.Text = "Kalkulacija";
            this.labNaslov.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labNaslov_MouseDown);
            // 
            // SPLT_MAIN
            // 
            this.SPLT_MAIN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SPLT_MAIN.EpH_BlockInput = false;
            this.SPLT_MAIN.EpH_IsValueRequired = false;
            this.SPLT_MAIN.EpH_Value = null;
            this.SPLT_MAIN.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.SPLT_MAIN.Location = new System.Drawing.Point(2, 37);
            this.SPLT_MAIN.Name = "SPLT_MAIN";
            this.SPLT_MAIN.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // SPLT_MAIN.Panel1
            // 
            this.SPLT_MAIN.Panel1.BackColor = System.Drawing.Color.FromArgb(238, 243, 248);
            this.SPLT_MAIN.Panel1.Controls.Add(this.TLP_Naslov);
            // 
            // SPLT_MAIN.Panel2
            // 
            this.SPLT_MAIN.Panel2.Controls.Add(this.SPLT_DATA);
            this.SPLT_MAIN.Size = new System.Drawing.Size(1030, 661);
            this.SPLT_MAIN.SplitterDistance = 40;
            this.SPLT_MAIN.SplitterWidth = 1;
            this.SPLT_MAIN.TabIndex = 0;
            this.SPLT_MAIN.TabStop = false;
            // 
            // TLP_Naslov
            // 
            this.TLP_Naslov.ColumnCount = 4;
            this.TLP_Naslov.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 113F));
            this.TLP_Naslov.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.TLP_Naslov.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Naslov.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.TLP_Naslov.Controls.Add(this.labNazivArtikla, 0, 0);
            this.TLP_Naslov.Controls.Add(this.tbSifraArtikla, 1, 0);
            this.TLP_Naslov.Controls.Add(this.tbNazivArtikla, 2, 0);
            this.TLP_Naslov.Controls.Add(this.tbJmeArtikla, 3, 0);
            this.TLP_Naslov.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_Naslov.EpH_BlockInput = false;
            this.TLP_Naslov.EpH_IsValueRequired = false;
            this.TLP_Naslov.EpH_Value = null;
            this.TLP_Naslov.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.TLP_Naslov.Location = new System.Drawing.Point(0, 0);
            this.TLP_Naslov.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.TLP_Naslov.Name = "TLP_Naslov";
            this.TLP_Naslov.Padding = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.TLP_Naslov.RowCount = 1;
            this.TLP_Naslov.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Naslov.Size = new System.Drawing.Size(1030, 40);
            this.TLP_Naslov.TabIndex = 0;
            // 
            // labNazivArtikla
            // 
            this.labNazivArtikla.BackColor = System.Drawing.Color.FromArgb(80, 152, 193, 217);
            this.labNazivArtikla.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labNazivArtikla.DrawBorder = true;
            this.labNazivArtikla.EpH_BlockInput = false;
            this.labNazivArtikla.EpH_IsValueRequired = false;
            this.labNazivArtikla.EpH_Value = null;
            this.labNazivArtikla.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labNazivArtikla.Location = new System.Drawing.Point(2, 3);
            this.labNazivArtikla.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.labNazivArtikla.Name = "labNazivArtikla";
            this.labNazivArtikla.pIdLexeme = 238;
            this.labNazivArtikla.RotationAngle = 0D;
            this.labNazivArtikla.Size = new System.Drawing.Size(111, 34);
            this.labNazivArtikla.TabIndex = 3;
            this.labNazivArtikla.Text = "Artikal";
            this.labNazivArtikla.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labNazivArtikla.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.LeftToRight;
            this.labNazivArtikla.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.Horizontal;
            // 
            // tbSifraArtikla
            // 
            this.tbSifraArtikla.BackColor = System.Drawing.Color.FromArgb(80, 152, 193, 217);
            this.tbSifraArtikla.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbSifraArtikla.DrawBorder = true;
            this.tbSifraArtikla.EpH_BlockInput = true;
            this.tbSifraArtikla.EpH_IsValueRequired = false;
            this.tbSifraArtikla.EpH_Value = null;
            this.tbSifraArtikla.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbSifraArtikla.Location = new System.Drawing.Point(117, 3);
            this.tbSifraArtikla.Margin = new System.Windows.Forms.Padding(3, 0, 1, 0);
            this.tbSifraArtikla.Name = "tbSifraArtikla";
            this.tbSifraArtikla.RotationAngle = 0D;
            this.tbSifraArtikla.Size = new System.Drawing.Size(116, 34);
            this.tbSifraArtikla.TabIndex = 2;
            this.tbSifraArtikla.Text = " ";
            this.tbSifraArtikla.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbSifraArtikla.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.LeftToRight;
            this.tbSifraArtikla.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.Horizontal;
            // 
            // tbNazivArtikla
            // 
            this.tbNazivArtikla.BackColor = System.Drawing.Color.FromArgb(80, 152, 193, 217);
            this.tbNazivArtikla.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbNazivArtikla.DrawBorder = true;
            this.tbNazivArtikla.EpH_BlockInput = true;
            this.tbNazivArtikla.EpH_IsValueRequired = false;
            this.tbNazivArtikla.EpH_Value = null;
            this.tbNazivArtikla.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNazivArtikla.Location = new System.Drawing.Point(235, 3);
            this.tbNazivArtikla.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.tbNazivArtikla.Name = "tbNazivArtikla";
            this.tbNazivArtikla.RotationAngle = 0D;
            this.tbNazivArtikla.Size = new System.Drawing.Size(693, 34);
            this.tbNazivArtikla.TabIndex = 4;
            this.tbNazivArtikla.Text = " ";
            this.tbNazivArtikla.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbNazivArtikla.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.LeftToRight;
            this.tbNazivArtikla.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.Horizontal;
            // 
            // tbJmeArtikla
            // 
            this.tbJmeArtikla.BackColor = System.Drawing.Color.FromArgb(80, 152, 193, 217);
            this.tbJmeArtikla.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbJmeArtikla.DrawBorder = true;
            this.tbJmeArtikla.EpH_BlockInput = true;
            this.tbJmeArtikla.EpH_IsValueRequired = false;
            this.tbJmeArtikla.EpH_Value = null;
            this.tbJmeArtikla.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbJmeArtikla.Location = new System.Drawing.Point(930, 3);
            this.tbJmeArtikla.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.tbJmeArtikla.Name = "tbJmeArtikla";
            this.tbJmeArtikla.RotationAngle = 0D;
            this.tbJmeArtikla.Size = new System.Drawing.Size(98, 34);
            this.tbJmeArtikla.TabIndex = 6;
            this.tbJmeArtikla.Text = " ";
            this.tbJmeArtikla.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbJmeArtikla.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.LeftToRight;
            this.tbJmeArtikla.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.Horizontal;
            // 
            // SPLT_DATA
            // 
            this.SPLT_DATA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SPLT_DATA.EpH_BlockInput = false;
            this.SPLT_DATA.EpH_IsValueRequired = false;
            this.SPLT_DATA.EpH_Value = null;
            this.SPLT_DATA.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.SPLT_DATA.Location = new System.Drawing.Point(0, 0);
            this.SPLT_DATA.Name = "SPLT_DATA";
            // 
            // SPLT_DATA.Panel1
            // 
            this.SPLT_DATA.Panel1.Controls.Add(this.TLP_AKCIJE);
            // 
            // SPLT_DATA.Panel2
            // 
            this.SPLT_DATA.Panel2.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.SPLT_DATA.Panel2.Controls.Add(this.SPLT_KALK);
            this.SPLT_DATA.Size = new System.Drawing.Size(1030, 620);
            this.SPLT_DATA.SplitterDistance = 115;
            this.SPLT_DATA.SplitterWidth = 1;
            this.SPLT_DATA.TabIndex = 0;
            this.SPLT_DATA.TabStop = false;
            // 
            // TLP_AKCIJE
            // 
            this.TLP_AKCIJE.BackColor = System.Drawing.Color.FromArgb(238, 243, 248);
            this.TLP_AKCIJE.ColumnCount = 1;
            this.TLP_AKCIJE.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_AKCIJE.Controls.Add(this.SB_MENU, 0, 0);
            this.TLP_AKCIJE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_AKCIJE.EpH_BlockInput = false;
            this.TLP_AKCIJE.EpH_IsValueRequired = false;
            this.TLP_AKCIJE.EpH_Value = null;
            this.TLP_AKCIJE.Location = new System.Drawing.Point(0, 0);
            this.TLP_AKCIJE.Margin = new System.Windows.Forms.Padding(2);
            this.TLP_AKCIJE.Name = "TLP_AKCIJE";
            this.TLP_AKCIJE.Padding = new System.Windows.Forms.Padding(2);
            this.TLP_AKCIJE.RowCount = 2;
            this.TLP_AKCIJE.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_AKCIJE.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.TLP_AKCIJE.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TLP_AKCIJE.Size = new System.Drawing.Size(115, 620);
            this.TLP_AKCIJE.TabIndex = 3;
            // 
            // SB_MENU
            // 
            this.SB_MENU.AccessInEditMode = true;
            this.SB_MENU.AccessInInserttMode = true;
            this.SB_MENU.BackColor = System.Drawing.Color.FromArgb(238, 243, 248);
            this.SB_MENU.ControlReadOnly = false;
            this.SB_MENU.Controls.Add(this.SBB_FUNKCIJE);
            this.SB_MENU.ControlVisible = true;
            this.SB_MENU.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SB_MENU.ID_Leksem = 0;
            this.SB_MENU.Location = new System.Drawing.Point(2, 2);
            this.SB_MENU.Lock = false;
            this.SB_MENU.Margin = new System.Windows.Forms.Padding(0);
            this.SB_MENU.Name = "SB_MENU";
            this.SB_MENU.Run = true;
            this.SB_MENU.Size = new System.Drawing.Size(111, 616);
            this.SB_MENU.TabIndex = 0;
            this.SB_MENU.TabStop = false;
            this.SB_MENU.XActiveBand = this.SBB_FUNKCIJE;
            this.SB_MENU.XCollapsedHeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SB_MENU.XHeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.SBB_FUNKCIJE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.SBB_FUNKCIJE.ID_Leksem = 1085;
            this.SBB_FUNKCIJE.Location = new System.Drawing.Point(1, 24);
            this.SBB_FUNKCIJE.Lock = false;
            this.SBB_FUNKCIJE.Margin = new System.Windows.Forms.Padding(0);
            this.SBB_FUNKCIJE.Name = "SBB_FUNKCIJE";
            this.SBB_FUNKCIJE.Run = true;
            this.SBB_FUNKCIJE.Size = new System.Drawing.Size(109, 552);
            this.SBB_FUNKCIJE.TabIndex = 0;
            this.SBB_FUNKCIJE.TabStop = false;
            this.SBB_FUNKCIJE.Text = "Funkcije";
            this.SBB_FUNKCIJE.XLargeImage = global::evveVel.Properties.Resources.AspFunkcije;
            this.SBB_FUNKCIJE.XSmallImage = global::evveVel.Properties.Resources.AspFunkcije;
            // 
            // SBB_FUNKCIJE.XUserControlsContainer
            // 
            this.SBB_FUNKCIJE.XUserControlsContainer.Controls.Add(this.TLP_FNC);
            this.SBB_FUNKCIJE.XUserControlsContainer.Location = new System.Drawing.Point(0, 0);
            this.SBB_FUNKCIJE.XUserControlsContainer.Name = "XUserControlsContainer";
            this.SBB_FUNKCIJE.XUserControlsContainer.Size = new System.Drawing.Size(109, 552);
            this.SBB_FUNKCIJE.XUserControlsContainer.TabIndex = 0;
            // 
            // TLP_FNC
            // 
            this.TLP_FNC.BackColor = System.Drawing.Color.FromArgb(238, 243, 248);
            this.TLP_FNC.ColumnCount = 1;
            this.TLP_FNC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_FNC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TLP_FNC.Controls.Add(this.panActionButtons, 0, 1);
            this.TLP_FNC.Controls.Add(this.ACTION_PANEL, 0, 0);
            this.TLP_FNC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_FNC.EpH_BlockInput = false;
            this.TLP_FNC.EpH_IsValueRequired = false;
            this.TLP_FNC.EpH_Value = null;
            this.TLP_FNC.Location = new System.Drawing.Point(0, 0);
            this.TLP_FNC.Margin = new System.Windows.Forms.Padding(0);
            this.TLP_FNC.Name = "TLP_FNC";
            this.TLP_FNC.RowCount = 2;
            this.TLP_FNC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_FNC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 312F));
            this.TLP_FNC.Size = new System.Drawing.Size(109, 552);
            this.TLP_FNC.TabIndex = 0;
            // 
            // panActionButtons
            // 
            this.panActionButtons.BackColor = System.Drawing.Color.FromArgb(238, 243, 248);
            this.panActionButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panActionButtons.Controls.Add(this.butIzlaz, 0, 6);
            this.panActionButtons.Controls.Add(this.butPonisti, 0, 4);
            this.panActionButtons.Controls.Add(this.butSacuvaj, 0, 3);
            this.panActionButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panActionButtons.EpH_BlockInput = false;
            this.panActionButtons.EpH_IsValueRequired = false;
            this.panActionButtons.EpH_Value = null;
            this.panActionButtons.Location = new System.Drawing.Point(0, 240);
            this.panActionButtons.Margin = new System.Windows.Forms.Padding(0);
            this.panActionButtons.Name = "panActionButtons";
            this.panActionButtons.RowCount = 7;
            this.panActionButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panActionButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.panActionButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.panActionButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.panActionButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.panActionButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.panActionButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.panActionButtons.Size = new System.Drawing.Size(109, 312);
            this.panActionButtons.TabIndex = 1;
            // 
            // butIzlaz
            // 
            this.butIzlaz.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butIzlaz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.butIzlaz.EpH_BlockInput = false;
            this.butIzlaz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butIzlaz.ForeColor = System.Drawing.Color.Black;
            this.butIzlaz.Location = new System.Drawing.Point(3, 281);
            this.butIzlaz.Name = "butIzlaz";
            this.butIzlaz.pIdLexeme = 10;
            this.butIzlaz.Size = new System.Drawing.Size(103, 28);
            this.butIzlaz.TabIndex = 14;
            this.butIzlaz.TabStop = false;
            this.butIzlaz.Text = "&Izlaz";
            this.butIzlaz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butIzlaz.TextAlternative = "";
            this.butIzlaz.XButtonImage = null;
            this.butIzlaz.XCustomPaintBackColor = System.Drawing.Color.Orange;
            this.butIzlaz.XDropMenuStyle = BibliotekaKlasa.EpH_DropMenuStyle.None;
            this.butIzlaz.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.Normal;
            this.butIzlaz.XEpH_InputState = BibliotekaKlasa.EpH_InputState.Normal;
            this.butIzlaz.XEpH_LocationOfImage = BibliotekaKlasa.EpH_LocationOfImage.Left;
            this.butIzlaz.XIdPorukeOnBlockInput = 3371;
            this.butIzlaz.XLockedImage = null;
            this.butIzlaz.Click += new System.EventHandler(this.butIzlaz_Click);
            // 
            // butPonisti
            // 
            this.butPonisti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.butPonisti.EpH_BlockInput = false;
            this.butPonisti.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butPonisti.ForeColor = System.Drawing.Color.Black;
            this.butPonisti.Location = new System.Drawing.Point(3, 213);
            this.butPonisti.Name = "butPonisti";
            this.butPonisti.pIdLexeme = 21;
            this.butPonisti.Size = new System.Drawing.Size(103, 28);
            this.butPonisti.TabIndex = 13;
            this.butPonisti.TabStop = false;
            this.butPonisti.Text = "&Poništi";
            this.butPonisti.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butPonisti.TextAlternative = "";
            this.butPonisti.XButtonImage = null;
            this.butPonisti.XDropMenuStyle = BibliotekaKlasa.EpH_DropMenuStyle.None;
            this.butPonisti.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.Normal;
            this.butPonisti.XEpH_InputState = BibliotekaKlasa.EpH_InputState.Normal;
            this.butPonisti.XEpH_LocationOfImage = BibliotekaKlasa.EpH_LocationOfImage.Left;
            this.butPonisti.XIdPorukeOnBlockInput = 3371;
            this.butPonisti.XLockedImage = null;
            this.butPonisti.Click += new System.EventHandler(this.butPonisti_Click);
            // 
            // butSacuvaj
            // 
            this.butSacuvaj.Dock = System.Windows.Forms.DockStyle.Fill;
            this.butSacuvaj.EpH_BlockInput = false;
            this.butSacuvaj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butSacuvaj.ForeColor = System.Drawing.Color.Black;
            this.butSacuvaj.Location = new System.Drawing.Point(3, 179);
            this.butSacuvaj.Name = "butSacuvaj";
            this.butSacuvaj.pIdLexeme = 22;
            this.butSacuvaj.Size = new System.Drawing.Size(103, 28);
            this.butSacuvaj.TabIndex = 12;
            this.butSacuvaj.Text = "&Sačuvaj";
            this.butSacuvaj.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butSacuvaj.TextAlternative = "";
            this.butSacuvaj.XButtonImage = null;
            this.butSacuvaj.XCustomPaintBackColor = System.Drawing.Color.LightSeaGreen;
            this.butSacuvaj.XDropMenuStyle = BibliotekaKlasa.EpH_DropMenuStyle.None;
            this.butSacuvaj.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.Normal;
            this.butSacuvaj.XEpH_InputState = BibliotekaKlasa.EpH_InputState.Normal;
            this.butSacuvaj.XEpH_LocationOfImage = BibliotekaKlasa.EpH_LocationOfImage.Left;
            this.butSacuvaj.XIdPorukeOnBlockInput = 3371;
            this.butSacuvaj.XLockedImage = null;
            this.butSacuvaj.Click += new System.EventHandler(this.butSacuvaj_Click);
            // 
            // ACTION_PANEL
            // 
            this.ACTION_PANEL.AutoScroll = true;
            this.ACTION_PANEL.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.ACTION_PANEL.ColumnCount = 1;
            this.ACTION_PANEL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ACTION_PANEL.EpH_BlockInput = false;
            this.ACTION_PANEL.EpH_CustomPaintLight = true;
            this.ACTION_PANEL.EpH_IsValueRequired = false;
            this.ACTION_PANEL.EpH_Value = null;
            this.ACTION_PANEL.Location = new System.Drawing.Point(0, 0);
            this.ACTION_PANEL.Margin = new System.Windows.Forms.Padding(0);
            this.ACTION_PANEL.Name = "ACTION_PANEL";
            this.ACTION_PANEL.RowCount = 2;
            this.ACTION_PANEL.Size = new System.Drawing.Size(109, 240);
            this.ACTION_PANEL.TabIndex = 0;
            this.ACTION_PANEL.XCustomPaint = true;
            // 
            // SPLT_KALK
            // 
            this.SPLT_KALK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SPLT_KALK.EpH_BlockInput = false;
            this.SPLT_KALK.EpH_IsValueRequired = false;
            this.SPLT_KALK.EpH_Value = null;
            this.SPLT_KALK.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.SPLT_KALK.Location = new System.Drawing.Point(0, 0);
            this.SPLT_KALK.Name = "SPLT_KALK";
            // 
            // SPLT_KALK.Panel1
            // 
            this.SPLT_KALK.Panel1.BackColor = System.Drawing.Color.FromArgb(243, 244, 245);
            this.SPLT_KALK.Panel1.Controls.Add(this.panTLP_KALK);
            this.SPLT_KALK.Panel1.Controls.Add(this.DGV_KALK);
            this.SPLT_KALK.Panel1.Margin = new System.Windows.Forms.Padding(3);
            this.SPLT_KALK.Panel1.Padding = new System.Windows.Forms.Padding(3);
            this.SPLT_KALK.Panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.SPLT_KALK_Panel1_Paint);
            // 
            // SPLT_KALK.Panel2
            // 
            this.SPLT_KALK.Panel2.BackColor = System.Drawing.Color.FromArgb(238, 243, 248);
            this.SPLT_KALK.Panel2.Controls.Add(this.panInfoData);
            this.SPLT_KALK.Panel2.Margin = new System.Windows.Forms.Padding(10);
            this.SPLT_KALK.Panel2.Padding = new System.Windows.Forms.Padding(10);
            this.SPLT_KALK.Panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.SPLT_KALK_Panel2_Paint);
            this.SPLT_KALK.Size = new System.Drawing.Size(914, 620);
            this.SPLT_KALK.SplitterDistance = 660;
            this.SPLT_KALK.SplitterWidth = 1;
            this.SPLT_KALK.TabIndex = 2;
            this.SPLT_KALK.TabStop = false;
            // 
            // panTLP_KALK
            // 
            this.panTLP_KALK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.panTLP_KALK.AutoScroll = true;
            this.panTLP_KALK.Controls.Add(this.KALK_TLP);
            this.panTLP_KALK.EpH_BlockInput = false;
            this.panTLP_KALK.EpH_IsValueRequired = false;
            this.panTLP_KALK.EpH_Value = null;
            this.panTLP_KALK.Location = new System.Drawing.Point(108, 224);
            this.panTLP_KALK.MinimumSize = new System.Drawing.Size(474, 0);
            this.panTLP_KALK.Name = "panTLP_KALK";
            this.panTLP_KALK.Padding = new System.Windows.Forms.Padding(2);
            this.panTLP_KALK.Size = new System.Drawing.Size(474, 219);
            this.panTLP_KALK.TabIndex = 2;
            // 
            // KALK_TLP
            // 
            this.KALK_TLP.AutoScroll = true;
            this.KALK_TLP.ColumnCount = 3;
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.KALK_TLP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.KALK_TLP.EpH_BlockInput = false;
            this.KALK_TLP.EpH_IsValueRequired = false;
            this.KALK_TLP.EpH_Value = null;
            this.KALK_TLP.Location = new System.Drawing.Point(2, 2);
            this.KALK_TLP.MinimumSize = new System.Drawing.Size(474, 0);
            this.KALK_TLP.Name = "KALK_TLP";
            this.KALK_TLP.Padding = new System.Windows.Forms.Padding(2);
            this.KALK_TLP.RowCount = 1;
            this.KALK_TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.KALK_TLP.Size = new System.Drawing.Size(474, 215);
            this.KALK_TLP.TabIndex = 0;
            this.KALK_TLP.EpH_Kalkulacija_Grid_TLP_SetCustomProcedure += new EpH_Kalkulacija_Grid_TLP_CustomProcedureEventHandler(this.KALK_TLP_EpH_Kalkulacija_Grid_TLP_SetCustomProcedure);
            this.KALK_TLP.EpH_Kalkulacija_Grid_TLP_ProveraPreUpisa += new EpH_Kalkulacija_Grid_TLP_ProveraPreUpisaEventHandler(this.KALK_TLP_EpH_Kalkulacija_Grid_TLP_ProveraPreUpisa);
            // 
            // DGV_KALK
            // 
            this.DGV_KALK.AllowUserToAddRows = false;
            this.DGV_KALK.AllowUserToDeleteRows = false;
            this.DGV_KALK.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(246, 247, 248);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            this.DGV_KALK.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DGV_KALK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.DGV_KALK.AutoGenerateColumns = false;
            this.DGV_KALK.BackgroundColor = System.Drawing.Color.FromArgb(243, 244, 245);
            this.DGV_KALK.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(240, 243, 247);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(59, 59, 59);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(249, 225, 155);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(59, 59, 59);
            this.DGV_KALK.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DGV_KALK.ColumnHeadersHeight = 30;
            this.DGV_KALK.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(243, 244, 245);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(191, 196, 200);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_KALK.DefaultCellStyle = dataGridViewCellStyle3;
            this.DGV_KALK.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.DGV_KALK.GridColor = System.Drawing.Color.DarkGray;
            this.DGV_KALK.Location = new System.Drawing.Point(108, 32);
            this.DGV_KALK.MinimumSize = new System.Drawing.Size(416, 0);
            this.DGV_KALK.MultiSelect = false;
            this.DGV_KALK.Name = "DGV_KALK";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(232, 235, 238);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(59, 59, 59);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(249, 225, 155);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(59, 59, 59);
            this.DGV_KALK.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.DGV_KALK.RowHeadersVisible = false;
            this.DGV_KALK.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.DGV_KALK.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DGV_KALK.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGV_KALK.Size = new System.Drawing.Size(416, 400);
            this.DGV_KALK.TabIndex = 1;
            this.DGV_KALK.TabStop = false;
            this.DGV_KALK.Visible = false;
            this.DGV_KALK.XCustomPaint = true;
            this.DGV_KALK.EpH_Kalkulacija_Grid_TLP_ProveraPreUpisa += new EpH_Kalkulacija_Grid_TLP_ProveraPreUpisaEventHandler(this.DGV_KALK_EpH_Kalkulacija_Grid_TLP_ProveraPreUpisa);
            this.DGV_KALK.EpH_Kalkulacija_Grid_TLP_SetCustomProcedure += new EpH_Kalkulacija_Grid_TLP_CustomProcedureEventHandler(this.DGV_KALK_EpH_Kalkulacija_Grid_TLP_SetCustomProcedure);
            // 
            // panInfoData
            // 
            this.panInfoData.BackColor = System.Drawing.Color.FromArgb(238, 243, 248);
            this.panInfoData.Controls.Add(this.panMarzovnik);
            this.panInfoData.Controls.Add(this.labDatum);
            this.panInfoData.Controls.Add(this.tbDatum);
            this.panInfoData.Controls.Add(this.panCenovnik);
            this.panInfoData.Controls.Add(this.labDatumVaznostiOd);
            this.panInfoData.Controls.Add(this.tbKolicinaArtikla);
            this.panInfoData.Controls.Add(this.tbDatumVaznostiOd);
            this.panInfoData.Controls.Add(this.chkZadrziMpcPriRabatu);
            this.panInfoData.Controls.Add(this.labKolicinaArtikla);
            this.panInfoData.Controls.Add(this.labDatumZakljucenja);
            this.panInfoData.Controls.Add(this.chkZaokruziMpcNaDinar);
            this.panInfoData.Controls.Add(this.tbDatumZakljucenja);
            this.panInfoData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panInfoData.EpH_BlockInput = false;
            this.panInfoData.EpH_IsValueRequired = false;
            this.panInfoData.EpH_Value = null;
            this.panInfoData.Location = new System.Drawing.Point(10, 10);
            this.panInfoData.Name = "panInfoData";
            this.panInfoData.Padding = new System.Windows.Forms.Padding(3);
            this.panInfoData.Size = new System.Drawing.Size(233, 600);
            this.panInfoData.TabIndex = 3;
            // 
            // panMarzovnik
            // 
            this.panMarzovnik.BojaPodloge = BazneKontroleNew.BackColorLabelePodloga.Panel;
            this.panMarzovnik.Controls.Add(this.labtbCenovnikMarzaVpc);
            this.panMarzovnik.Controls.Add(this.labtbCenovnikMarzaMpc);
            this.panMarzovnik.Controls.Add(this.tbCenovnikMarzaVpc);
            this.panMarzovnik.Controls.Add(this.tbCenovnikMarzaMpc);
            this.panMarzovnik.EpH_BlockInput = false;
            this.panMarzovnik.EpH_IsValueRequired = false;
            this.panMarzovnik.EpH_Value = null;
            this.panMarzovnik.Location = new System.Drawing.Point(38, 324);
            this.panMarzovnik.Margin = new System.Windows.Forms.Padding(3, 24, 3, 3);
            this.panMarzovnik.Name = "panMarzovnik";
            this.panMarzovnik.Size = new System.Drawing.Size(147, 115);
            this.panMarzovnik.TabIndex = 12;
            this.panMarzovnik.Text = "Maržovnik";
            // 
            // labtbCenovnikMarzaVpc
            // 
            this.labtbCenovnikMarzaVpc.EpH_BlockInput = false;
            this.labtbCenovnikMarzaVpc.EpH_IsValueRequired = false;
            this.labtbCenovnikMarzaVpc.EpH_Value = null;
            this.labtbCenovnikMarzaVpc.Location = new System.Drawing.Point(3, 28);
            this.labtbCenovnikMarzaVpc.Name = "labtbCenovnikMarzaVpc";
            this.labtbCenovnikMarzaVpc.pIdLexeme = 2912;
            this.labtbCenovnikMarzaVpc.RotationAngle = 0D;
            this.labtbCenovnikMarzaVpc.Size = new System.Drawing.Size(140, 16);
            this.labtbCenovnikMarzaVpc.TabIndex = 6;
            this.labtbCenovnikMarzaVpc.Text = "VP";
            this.labtbCenovnikMarzaVpc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labtbCenovnikMarzaVpc.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.LeftToRight;
            this.labtbCenovnikMarzaVpc.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.Horizontal;
            // 
            // labtbCenovnikMarzaMpc
            // 
            this.labtbCenovnikMarzaMpc.EpH_BlockInput = false;
            this.labtbCenovnikMarzaMpc.EpH_IsValueRequired = false;
            this.labtbCenovnikMarzaMpc.EpH_Value = null;
            this.labtbCenovnikMarzaMpc.Location = new System.Drawing.Point(3, 72);
            this.labtbCenovnikMarzaMpc.Name = "labtbCenovnikMarzaMpc";
            this.labtbCenovnikMarzaMpc.pIdLexeme = 2911;
            this.labtbCenovnikMarzaMpc.RotationAngle = 0D;
            this.labtbCenovnikMarzaMpc.Size = new System.Drawing.Size(140, 16);
            this.labtbCenovnikMarzaMpc.TabIndex = 8;
            this.labtbCenovnikMarzaMpc.Text = "MP";
            this.labtbCenovnikMarzaMpc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labtbCenovnikMarzaMpc.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.LeftToRight;
            this.labtbCenovnikMarzaMpc.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.Horizontal;
            // 
            // tbCenovnikMarzaVpc
            // 
            this.tbCenovnikMarzaVpc.BackColor = System.Drawing.Color.White;
            this.tbCenovnikMarzaVpc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCenovnikMarzaVpc.EpH_BlockInput = true;
            this.tbCenovnikMarzaVpc.EpH_IsValueRequired = false;
            this.tbCenovnikMarzaVpc.EpH_Value = null;
            this.tbCenovnikMarzaVpc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbCenovnikMarzaVpc.Location = new System.Drawing.Point(3, 46);
            this.tbCenovnikMarzaVpc.Name = "tbCenovnikMarzaVpc";
            this.tbCenovnikMarzaVpc.RotationAngle = 0D;
            this.tbCenovnikMarzaVpc.Size = new System.Drawing.Size(140, 20);
            this.tbCenovnikMarzaVpc.TabIndex = 7;
            this.tbCenovnikMarzaVpc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tbCenovnikMarzaVpc.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.LeftToRight;
            this.tbCenovnikMarzaVpc.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.Horizontal;
            // 
            // tbCenovnikMarzaMpc
            // 
            this.tbCenovnikMarzaMpc.BackColor = System.Drawing.Color.White;
            this.tbCenovnikMarzaMpc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCenovnikMarzaMpc.EpH_BlockInput = true;
            this.tbCenovnikMarzaMpc.EpH_IsValueRequired = false;
            this.tbCenovnikMarzaMpc.EpH_Value = null;
            this.tbCenovnikMarzaMpc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbCenovnikMarzaMpc.Location = new System.Drawing.Point(3, 90);
            this.tbCenovnikMarzaMpc.Name = "tbCenovnikMarzaMpc";
            this.tbCenovnikMarzaMpc.RotationAngle = 0D;
            this.tbCenovnikMarzaMpc.Size = new System.Drawing.Size(140, 20);
            this.tbCenovnikMarzaMpc.TabIndex = 9;
            this.tbCenovnikMarzaMpc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tbCenovnikMarzaMpc.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.LeftToRight;
            this.tbCenovnikMarzaMpc.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.Horizontal;
            // 
            // labDatum
            // 
            this.labDatum.EpH_BlockInput = false;
            this.labDatum.EpH_IsValueRequired = false;
            this.labDatum.EpH_Value = null;
            this.labDatum.Location = new System.Drawing.Point(38, 22);
            this.labDatum.Name = "labDatum";
            this.labDatum.RotationAngle = 0D;
            this.labDatum.Size = new System.Drawing.Size(140, 16);
            this.labDatum.TabIndex = 0;
            this.labDatum.Text = "datum";
            this.labDatum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labDatum.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.LeftToRight;
            this.labDatum.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.Horizontal;
            // 
            // tbDatum
            // 
            this.tbDatum.BackColor = System.Drawing.Color.White;
            this.tbDatum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbDatum.EpH_BlockInput = true;
            this.tbDatum.EpH_IsValueRequired = false;
            this.tbDatum.EpH_Value = null;
            this.tbDatum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbDatum.Location = new System.Drawing.Point(38, 40);
            this.tbDatum.Name = "tbDatum";
            this.tbDatum.RotationAngle = 0D;
            this.tbDatum.Size = new System.Drawing.Size(140, 20);
            this.tbDatum.TabIndex = 1;
            this.tbDatum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tbDatum.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.LeftToRight;
            this.tbDatum.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.Horizontal;
            // 
            // panCenovnik
            // 
            this.panCenovnik.BojaPodloge = BazneKontroleNew.BackColorLabelePodloga.Panel;
            this.panCenovnik.Controls.Add(this.labCenovnikVp);
            this.panCenovnik.Controls.Add(this.labCenovnikMp);
            this.panCenovnik.Controls.Add(this.tbCenovnikVp);
            this.panCenovnik.Controls.Add(this.tbCenovnikMp);
            this.panCenovnik.EpH_BlockInput = false;
            this.panCenovnik.EpH_IsValueRequired = false;
            this.panCenovnik.EpH_Value = null;
            this.panCenovnik.Location = new System.Drawing.Point(38, 203);
            this.panCenovnik.Margin = new System.Windows.Forms.Padding(3, 24, 3, 3);
            this.panCenovnik.Name = "panCenovnik";
            this.panCenovnik.Size = new System.Drawing.Size(147, 115);
            this.panCenovnik.TabIndex = 0;
            this.panCenovnik.Text = "Cenovnik";
            // 
            // labCenovnikVp
            // 
            this.labCenovnikVp.EpH_BlockInput = false;
            this.labCenovnikVp.EpH_IsValueRequired = false;
            this.labCenovnikVp.EpH_Value = null;
            this.labCenovnikVp.Location = new System.Drawing.Point(3, 28);
            this.labCenovnikVp.Name = "labCenovnikVp";
            this.labCenovnikVp.RotationAngle = 0D;
            this.labCenovnikVp.Size = new System.Drawing.Size(140, 16);
            this.labCenovnikVp.TabIndex = 6;
            this.labCenovnikVp.Text = "vp cena";
            this.labCenovnikVp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labCenovnikVp.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.LeftToRight;
            this.labCenovnikVp.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.Horizontal;
            // 
            // labCenovnikMp
            // 
            this.labCenovnikMp.EpH_BlockInput = false;
            this.labCenovnikMp.EpH_IsValueRequired = false;
            this.labCenovnikMp.EpH_Value = null;
            this.labCenovnikMp.Location = new System.Drawing.Point(3, 72);
            this.labCenovnikMp.Name = "labCenovnikMp";
            this.labCenovnikMp.RotationAngle = 0D;
            this.labCenovnikMp.Size = new System.Drawing.Size(140, 16);
            this.labCenovnikMp.TabIndex = 8;
            this.labCenovnikMp.Text = "mp cena";
            this.labCenovnikMp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labCenovnikMp.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.LeftToRight;
            this.labCenovnikMp.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.Horizontal;
            // 
            // tbCenovnikVp
            // 
            this.tbCenovnikVp.BackColor = System.Drawing.Color.White;
            this.tbCenovnikVp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCenovnikVp.EpH_BlockInput = true;
            this.tbCenovnikVp.EpH_IsValueRequired = false;
            this.tbCenovnikVp.EpH_Value = null;
            this.tbCenovnikVp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbCenovnikVp.Location = new System.Drawing.Point(3, 46);
            this.tbCenovnikVp.Name = "tbCenovnikVp";
            this.tbCenovnikVp.RotationAngle = 0D;
            this.tbCenovnikVp.Size = new System.Drawing.Size(140, 20);
            this.tbCenovnikVp.TabIndex = 7;
            this.tbCenovnikVp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tbCenovnikVp.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.LeftToRight;
            this.tbCenovnikVp.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.Horizontal;
            // 
            // tbCenovnikMp
            // 
            this.tbCenovnikMp.BackColor = System.Drawing.Color.White;
            this.tbCenovnikMp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCenovnikMp.EpH_BlockInput = true;
            this.tbCenovnikMp.EpH_IsValueRequired = false;
            this.tbCenovnikMp.EpH_Value = null;
            this.tbCenovnikMp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbCenovnikMp.Location = new System.Drawing.Point(3, 90);
            this.tbCenovnikMp.Name = "tbCenovnikMp";
            this.tbCenovnikMp.RotationAngle = 0D;
            this.tbCenovnikMp.Size = new System.Drawing.Size(140, 20);
            this.tbCenovnikMp.TabIndex = 9;
            this.tbCenovnikMp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tbCenovnikMp.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.LeftToRight;
            this.tbCenovnikMp.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.Horizontal;
            // 
            // labDatumVaznostiOd
            // 
            this.labDatumVaznostiOd.EpH_BlockInput = false;
            this.labDatumVaznostiOd.EpH_IsValueRequired = false;
            this.labDatumVaznostiOd.EpH_Value = null;
            this.labDatumVaznostiOd.ForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.labDatumVaznostiOd.Location = new System.Drawing.Point(38, 66);
            this.labDatumVaznostiOd.Name = "labDatumVaznostiOd";
            this.labDatumVaznostiOd.RotationAngle = 0D;
            this.labDatumVaznostiOd.Size = new System.Drawing.Size(140, 16);
            this.labDatumVaznostiOd.TabIndex = 2;
            this.labDatumVaznostiOd.Text = "datum važnosti od";
            this.labDatumVaznostiOd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labDatumVaznostiOd.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.LeftToRight;
            this.labDatumVaznostiOd.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.Horizontal;
            // 
            // tbKolicinaArtikla
            // 
            this.tbKolicinaArtikla.BackColor = System.Drawing.Color.White;
            this.tbKolicinaArtikla.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbKolicinaArtikla.EpH_BlockInput = true;
            this.tbKolicinaArtikla.EpH_IsValueRequired = false;
            this.tbKolicinaArtikla.EpH_Value = null;
            this.tbKolicinaArtikla.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKolicinaArtikla.Location = new System.Drawing.Point(38, 173);
            this.tbKolicinaArtikla.Name = "tbKolicinaArtikla";
            this.tbKolicinaArtikla.RotationAngle = 0D;
            this.tbKolicinaArtikla.Size = new System.Drawing.Size(140, 20);
            this.tbKolicinaArtikla.TabIndex = 8;
            this.tbKolicinaArtikla.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tbKolicinaArtikla.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.LeftToRight;
            this.tbKolicinaArtikla.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.Horizontal;
            // 
            // tbDatumVaznostiOd
            // 
            this.tbDatumVaznostiOd.BackColor = System.Drawing.Color.White;
            this.tbDatumVaznostiOd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbDatumVaznostiOd.EpH_BlockInput = true;
            this.tbDatumVaznostiOd.EpH_IsValueRequired = false;
            this.tbDatumVaznostiOd.EpH_Value = null;
            this.tbDatumVaznostiOd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbDatumVaznostiOd.Location = new System.Drawing.Point(38, 84);
            this.tbDatumVaznostiOd.Name = "tbDatumVaznostiOd";
            this.tbDatumVaznostiOd.RotationAngle = 0D;
            this.tbDatumVaznostiOd.Size = new System.Drawing.Size(140, 20);
            this.tbDatumVaznostiOd.TabIndex = 3;
            this.tbDatumVaznostiOd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tbDatumVaznostiOd.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.LeftToRight;
            this.tbDatumVaznostiOd.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.Horizontal;
            // 
            // chkZadrziMpcPriRabatu
            // 
            this.chkZadrziMpcPriRabatu.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkZadrziMpcPriRabatu.Enabled = false;
            this.chkZadrziMpcPriRabatu.EpCheckColor = System.Drawing.Color.LightSeaGreen;
            this.chkZadrziMpcPriRabatu.EpH_BlockInput = false;
            this.chkZadrziMpcPriRabatu.EpIndex = 0;
            this.chkZadrziMpcPriRabatu.EpLex = 1828;
            this.chkZadrziMpcPriRabatu.EpText = "Zadržavam MP cenu";
            this.chkZadrziMpcPriRabatu.FlatAppearance.BorderSize = 0;
            this.chkZadrziMpcPriRabatu.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkZadrziMpcPriRabatu.IsBindable = false;
            this.chkZadrziMpcPriRabatu.Location = new System.Drawing.Point(38, 533);
            this.chkZadrziMpcPriRabatu.Name = "chkZadrziMpcPriRabatu";
            this.chkZadrziMpcPriRabatu.pKojiSamRedniBrojIUParametra = 0;
            this.chkZadrziMpcPriRabatu.Size = new System.Drawing.Size(187, 17);
            this.chkZadrziMpcPriRabatu.TabIndex = 10;
            this.chkZadrziMpcPriRabatu.TabStop = false;
            this.chkZadrziMpcPriRabatu.Visible = false;
            this.chkZadrziMpcPriRabatu.CheckedChanged += new System.EventHandler(this.chkZadrziMpcPriRabatu_CheckedChanged);
            // 
            // labKolicinaArtikla
            // 
            this.labKolicinaArtikla.EpH_BlockInput = false;
            this.labKolicinaArtikla.EpH_IsValueRequired = false;
            this.labKolicinaArtikla.EpH_Value = null;
            this.labKolicinaArtikla.Location = new System.Drawing.Point(38, 151);
            this.labKolicinaArtikla.Name = "labKolicinaArtikla";
            this.labKolicinaArtikla.RotationAngle = 0D;
            this.labKolicinaArtikla.Size = new System.Drawing.Size(140, 20);
            this.labKolicinaArtikla.TabIndex = 7;
            this.labKolicinaArtikla.Text = "količina";
            this.labKolicinaArtikla.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labKolicinaArtikla.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.LeftToRight;
            this.labKolicinaArtikla.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.Horizontal;
            // 
            // labDatumZakljucenja
            // 
            this.labDatumZakljucenja.EpH_BlockInput = false;
            this.labDatumZakljucenja.EpH_IsValueRequired = false;
            this.labDatumZakljucenja.EpH_Value = null;
            this.labDatumZakljucenja.Location = new System.Drawing.Point(38, 110);
            this.labDatumZakljucenja.Name = "labDatumZakljucenja";
            this.labDatumZakljucenja.RotationAngle = 0D;
            this.labDatumZakljucenja.Size = new System.Drawing.Size(140, 16);
            this.labDatumZakljucenja.TabIndex = 4;
            this.labDatumZakljucenja.Text = "datum zaključenja";
            this.labDatumZakljucenja.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labDatumZakljucenja.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.LeftToRight;
            this.labDatumZakljucenja.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.Horizontal;
            // 
            // chkZaokruziMpcNaDinar
            // 
            this.chkZaokruziMpcNaDinar.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkZaokruziMpcNaDinar.Enabled = false;
            this.chkZaokruziMpcNaDinar.EpCheckColor = System.Drawing.Color.LightSeaGreen;
            this.chkZaokruziMpcNaDinar.EpH_BlockInput = false;
            this.chkZaokruziMpcNaDinar.EpIndex = 0;
            this.chkZaokruziMpcNaDinar.EpLex = 21031;
            this.chkZaokruziMpcNaDinar.EpText = "Zaokruživanje MPC na 1 dinar";
            this.chkZaokruziMpcNaDinar.FlatAppearance.BorderSize = 0;
            this.chkZaokruziMpcNaDinar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkZaokruziMpcNaDinar.IsBindable = false;
            this.chkZaokruziMpcNaDinar.Location = new System.Drawing.Point(38, 552);
            this.chkZaokruziMpcNaDinar.Name = "chkZaokruziMpcNaDinar";
            this.chkZaokruziMpcNaDinar.pKojiSamRedniBrojIUParametra = 0;
            this.chkZaokruziMpcNaDinar.Size = new System.Drawing.Size(187, 17);
            this.chkZaokruziMpcNaDinar.TabIndex = 11;
            this.chkZaokruziMpcNaDinar.TabStop = false;
            this.chkZaokruziMpcNaDinar.Visible = false;
            this.chkZaokruziMpcNaDinar.CheckedChanged += new System.EventHandler(this.chkZaokruziMpcNaDinar_CheckedChanged);
            // 
            // tbDatumZakljucenja
            // 
            this.tbDatumZakljucenja.BackColor = System.Drawing.Color.White;
            this.tbDatumZakljucenja.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbDatumZakljucenja.EpH_BlockInput = true;
            this.tbDatumZakljucenja.EpH_IsValueRequired = false;
            this.tbDatumZakljucenja.EpH_Value = null;
            this.tbDatumZakljucenja.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbDatumZakljucenja.Location = new System.Drawing.Point(38, 128);
            this.tbDatumZakljucenja.Name = "tbDatumZakljucenja";
            this.tbDatumZakljucenja.RotationAngle = 0D;
            this.tbDatumZakljucenja.Size = new System.Drawing.Size(140, 20);
            this.tbDatumZakljucenja.TabIndex = 5;
            this.tbDatumZakljucenja.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tbDatumZakljucenja.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.LeftToRight;
            this.tbDatumZakljucenja.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.Horizontal;
            // 
            // butClose
            // 
            this.butClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butClose.BackColor = System.Drawing.Color.FromArgb(128, 137, 145);
            this.butClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butClose.EpH_BlockInput = false;
            this.butClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butClose.ForeColor = System.Drawing.Color.Black;
            this.butClose.Location = new System.Drawing.Point(996, 9);
            this.butClose.Name = "butClose";
            this.butClose.pIdLexeme = 0;
            this.butClose.Size = new System.Drawing.Size(25, 23);
            this.butClose.TabIndex = 29;
            this.butClose.TabStop = false;
            this.butClose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butClose.TextAlternative = "";
            this.butClose.UseVisualStyleBackColor = false;
            this.butClose.XButtonImage = global::evveVel.Properties.Resources.AspCloseWhite;
            this.butClose.XCustomPaintBackColor = System.Drawing.Color.FromArgb(128, 137, 145);
            this.butClose.XDrawBorder = false;
            this.butClose.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.Normal;
            this.butClose.XEpH_InputState = BibliotekaKlasa.EpH_InputState.Normal;
            this.butClose.XEpH_LocationOfImage = BibliotekaKlasa.EpH_LocationOfImage.Center;
            this.butClose.XIdPorukeOnBlockInput = 3371;
            this.butClose.XLockedImage = null;
            this.butClose.MouseLeave += new System.EventHandler(this.butClose_MouseLeave);
            this.butClose.Click += new System.EventHandler(this.butClose_Click);
            this.butClose.MouseHover += new System.EventHandler(this.butClose_MouseHover);
            this.butClose.MouseEnter += new System.EventHandler(this.butClose_MouseEnter);
            // 
            // butMinimize
            // 
            this.butMinimize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butMinimize.BackColor = System.Drawing.Color.FromArgb(128, 137, 145);
            this.butMinimize.EpH_BlockInput = false;
            this.butMinimize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butMinimize.ForeColor = System.Drawing.Color.Black;
            this.butMinimize.Location = new System.Drawing.Point(943, 9);
            this.butMinimize.Name = "butMinimize";
            this.butMinimize.pIdLexeme = 0;
            this.butMinimize.Size = new System.Drawing.Size(25, 23);
            this.butMinimize.TabIndex = 30;
            this.butMinimize.TabStop = false;
            this.butMinimize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butMinimize.TextAlternative = "";
            this.butMinimize.UseVisualStyleBackColor = false;
            this.butMinimize.XButtonImage = global::evveVel.Properties.Resources.AspMinimizeWhite;
            this.butMinimize.XCustomPaintBackColor = System.Drawing.Color.FromArgb(128, 137, 145);
            this.butMinimize.XDrawBorder = false;
            this.butMinimize.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.Normal;
            this.butMinimize.XEpH_InputState = BibliotekaKlasa.EpH_InputState.Normal;
            this.butMinimize.XEpH_LocationOfImage = BibliotekaKlasa.EpH_LocationOfImage.Center;
            this.butMinimize.XIdPorukeOnBlockInput = 3371;
            this.butMinimize.XLockedImage = null;
            this.butMinimize.MouseLeave += new System.EventHandler(this.butMinimize_MouseLeave);
            this.butMinimize.Click += new System.EventHandler(this.butMinimize_Click);
            this.butMinimize.MouseHover += new System.EventHandler(this.butMinimize_MouseHover);
            this.butMinimize.MouseEnter += new System.EventHandler(this.butMinimize_MouseEnter);
            // 
            // butMaximize
            // 
            this.butMaximize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butMaximize.BackColor = System.Drawing.Color.FromArgb(128, 137, 145);
            this.butMaximize.EpH_BlockInput = false;
            this.butMaximize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butMaximize.ForeColor = System.Drawing.Color.Black;
            this.butMaximize.Location = new System.Drawing.Point(969, 9);
            this.butMaximize.Name = "butMaximize";
            this.butMaximize.pIdLexeme = 0;
            this.butMaximize.Size = new System.Drawing.Size(25, 23);
            this.butMaximize.TabIndex = 31;
            this.butMaximize.TabStop = false;
            this.butMaximize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butMaximize.TextAlternative = "";
            this.butMaximize.UseVisualStyleBackColor = false;
            this.butMaximize.XButtonImage = global::evveVel.Properties.Resources.AspMaximizeWhite;
            this.butMaximize.XCustomPaintBackColor = System.Drawing.Color.FromArgb(128, 137, 145);
            this.butMaximize.XDrawBorder = false;
            this.butMaximize.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.Normal;
            this.butMaximize.XEpH_InputState = BibliotekaKlasa.EpH_InputState.Normal;
            this.butMaximize.XEpH_LocationOfImage = BibliotekaKlasa.EpH_LocationOfImage.Center;
            this.butMaximize.XIdPorukeOnBlockInput = 3371;
            this.butMaximize.XLockedImage = null;
            this.butMaximize.MouseLeave += new System.EventHandler(this.butMaximize_MouseLeave);
            this.butMaximize.Click += new System.EventHandler(this.butMaximize_Click);
            this.butMaximize.MouseHover += new System.EventHandler(this.butMaximize_MouseHover);
            this.butMaximize.MouseEnter += new System.EventHandler(this.butMaximize_MouseEnter);
            // 
            // FallbackTimer
            // 
            this.FallbackTimer.Interval = 3000;
            this.FallbackTimer.Tick += new System.EventHandler(this.FallbackTimer_Tick);
            // 
            // EpH_Kalkulacija_Grid_TLP_Unos
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(231, 235, 239);
            this.CancelButton = this.butIzlaz;
            this.ClientSize = new System.Drawing.Size(1034, 700);
            this.ControlBox = false;
            this.Controls.Add(this.SPLT_MAIN);
            this.Controls.Add(this.butClose);
            this.Controls.Add(this.butMinimize);
            this.Controls.Add(this.butMaximize);
            this.Controls.Add(this.labNaslov);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1034, 700);
            this.Name = "EpH_Kalkulacija_Grid_TLP_Unos";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "";
            ((System.ComponentModel.ISupportInitialize)(this.LAYOUT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LOG_PREVIEW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EXPORT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pAktivniGrid)).EndInit();
            this.SPLT_MAIN.Panel1.ResumeLayout(false);
            this.SPLT_MAIN.Panel2.ResumeLayout(false);
            this.SPLT_MAIN.ResumeLayout(false);
            this.TLP_Naslov.ResumeLayout(false);
            this.SPLT_DATA.Panel1.ResumeLayout(false);
            this.SPLT_DATA.Panel2.ResumeLayout(false);
            this.SPLT_DATA.ResumeLayout(false);
            this.TLP_AKCIJE.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SB_MENU)).EndInit();
            this.SB_MENU.ResumeLayout(false);
            this.SBB_FUNKCIJE.XUserControlsContainer.ResumeLayout(false);
            this.SBB_FUNKCIJE.ResumeLayout(false);
            this.TLP_FNC.ResumeLayout(false);
            this.panActionButtons.ResumeLayout(false);
            this.SPLT_KALK.Panel1.ResumeLayout(false);
            this.SPLT_KALK.Panel2.ResumeLayout(false);
            this.SPLT_KALK.ResumeLayout(false);
            this.panTLP_KALK.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_KALK)).EndInit();
            this.panInfoData.ResumeLayout(false);
            this.panMarzovnik.ResumeLayout(false);
            this.panCenovnik.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private EpH_SplitContainer SPLT_MAIN;
        private EpH_SplitContainer SPLT_DATA;
        private EpH_Label labNazivArtikla;
        private EpH_Label labKolicinaArtikla;
        private EpH_Label tbSifraArtikla;
        private EpH_Label tbNazivArtikla;
        private EpH_Label tbJmeArtikla;
        private EpH_Label tbKolicinaArtikla;
        private EpH_Label labDatum;
        private EpH_Label labDatumVaznostiOd;
        private EpH_Label labDatumZakljucenja;
        private EpH_Label labCenovnikVp;
        private EpH_Label labCenovnikMp;
        private EpH_Label tbDatum;
        private EpH_Label tbDatumVaznostiOd;
        private EpH_Label tbDatumZakljucenja;
        private EpH_Label tbCenovnikVp;
        private EpH_Label tbCenovnikMp;
        private EpH_CheckBox chkZadrziMpcPriRabatu;
        private EpH_CheckBox chkZaokruziMpcNaDinar;
        private EpH_SplitButton butSacuvaj;
        private EpH_SplitButton butPonisti;
        private EpH_SplitButton butIzlaz;
        private EpH_Kalkulacija_Grid_TLP_Unos_Polja KALK_TLP;
        private EpH_Kalkulacija_Grid_TLP_Unos_Grid DGV_KALK;
        private EpH_ButtonImage butClose;
        private EpH_ButtonImage butMinimize;
        private EpH_ButtonImage butMaximize;
        private BazneKontroleNew.BaznaLabelaPodlogaNew labNaslov;
        private EpH_TableLayoutPanel TLP_Naslov;
        private EpH_PanelPodlogaLite panCenovnik;
        private EpH_Panel panInfoData;
        private EpH_SplitContainer SPLT_KALK;
        private EpH_TableLayoutPanel TLP_AKCIJE;
        private EpMeni.EpSideBar.AspSideBarMenu SB_MENU;
        private EpMeni.EpSideBar.AspSideBarBand SBB_FUNKCIJE;
        private EpH_TableLayoutPanel TLP_FNC;
        public EpH_TableLayoutPanel panActionButtons;
        private EpH_ActionItemsPanelLite ACTION_PANEL;
        private EpH_Panel panTLP_KALK;
        private System.Windows.Forms.Timer FallbackTimer;
        private EpH_PanelPodlogaLite panMarzovnik;
        private EpH_Label labtbCenovnikMarzaVpc;
        private EpH_Label labtbCenovnikMarzaMpc;
        private EpH_Label tbCenovnikMarzaVpc;
        private EpH_Label tbCenovnikMarzaMpc;
    }
}
