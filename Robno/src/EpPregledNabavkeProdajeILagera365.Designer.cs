namespace Robno {
    partial class EpPregledNabavkeProdajeILagera365 {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EpPregledNabavkeProdajeILagera365));
            this.labMS_OJ_FLT = new evveVel.EpH_Label();
            this.MS_OJ_FLT = new evveVel.EpH_AutoCompletePickerMS_BWS();
            this.MS_RG_FLT = new evveVel.EpH_AutoCompletePickerMS_BWS();
            this.labMS_RG_FLT = new evveVel.EpH_Label();
            this.epH_PanSort = new evveVel.EpH_Panel();
            this.RbtnART = new evveVel.EpRadioButtonLite();
            this.RbtnDOB = new evveVel.EpRadioButtonLite();
            this.RbtnRG = new evveVel.EpRadioButtonLite();
            this.epH_PanKumAn = new evveVel.EpH_Panel();
            this.RbtnKum = new evveVel.EpRadioButtonLite();
            this.RbtnAnART = new evveVel.EpRadioButtonLite();
            this.epH_PanUkljuci = new evveVel.EpH_Panel();
            this.RbtnSVE = new evveVel.EpRadioButtonLite();
            this.RbtnNabDOB = new evveVel.EpRadioButtonLite();
            this.ChbArtBezPrometa = new evveVel.EpCheckBoxLite();
            this.ChbDatumLagera = new evveVel.EpCheckBoxLite();
            this.TbDatum = new evveVel.EpH_TextBoxGlobal();
            this.MS_Partner_FLT = new evveVel.EpH_AutoCompletePickerMS_BWS();
            this.labMS_Partner_FLT = new evveVel.EpH_Label();
            this.labMS_Artikal_FLT = new evveVel.EpH_Label();
            this.MS_Artikal_FLT = new evveVel.EpH_AutoCompletePickerMS_BWS();
            this.MS_ST_22_FLT = new evveVel.EpH_CheckedListBoxMS();
            this.labMS_ST_22_FLT = new evveVel.EpH_Label();
            this.MS_VrstaOJ_FLT = new evveVel.EpH_CheckedListBoxMS();
            this.labMS_VrstaOJ_FLT = new evveVel.EpH_Label();
            this.Button_TempExcel = new evveVel.EpH_Button();
            this.panDGV.SuspendLayout();
            this.panLOC_GRP.SuspendLayout();
            this.pantbUcitani.SuspendLayout();
            this.panFilter.SuspendLayout();
            this.panPeriod_FLT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SPLT)).BeginInit();
            this.SPLT.Panel1.SuspendLayout();
            this.SPLT.Panel2.SuspendLayout();
            this.SPLT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).BeginInit();
            this.panDGV_TOTAL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_TOTAL)).BeginInit();
            this.TAB_CTRL.SuspendLayout();
            this.TP_DGV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LAYOUT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EXPORT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pAktivniGrid)).BeginInit();
            this.epH_PanSort.SuspendLayout();
            this.epH_PanKumAn.SuspendLayout();
            this.epH_PanUkljuci.SuspendLayout();
            this.SuspendLayout();
            // 
            // panDGV
            // 
            this.panDGV.Size = new System.Drawing.Size(1010, 430);
            // 
            // panFilter
            // 
            this.panFilter.Controls.Add(this.Button_TempExcel);
            this.panFilter.Controls.Add(this.MS_VrstaOJ_FLT);
            this.panFilter.Controls.Add(this.labMS_VrstaOJ_FLT);
            this.panFilter.Controls.Add(this.MS_ST_22_FLT);
            this.panFilter.Controls.Add(this.labMS_ST_22_FLT);
            this.panFilter.Controls.Add(this.labMS_Artikal_FLT);
            this.panFilter.Controls.Add(this.MS_Artikal_FLT);
            this.panFilter.Controls.Add(this.MS_Partner_FLT);
            this.panFilter.Controls.Add(this.labMS_Partner_FLT);
            this.panFilter.Controls.Add(this.TbDatum);
            this.panFilter.Controls.Add(this.ChbDatumLagera);
            this.panFilter.Controls.Add(this.ChbArtBezPrometa);
            this.panFilter.Controls.Add(this.epH_PanKumAn);
            this.panFilter.Controls.Add(this.epH_PanUkljuci);
            this.panFilter.Controls.Add(this.epH_PanSort);
            this.panFilter.Controls.Add(this.labMS_OJ_FLT);
            this.panFilter.Controls.Add(this.labMS_RG_FLT);
            this.panFilter.Controls.Add(this.MS_RG_FLT);
            this.panFilter.Controls.Add(this.MS_OJ_FLT);
            this.panFilter.Size = new System.Drawing.Size(1018, 176);
            this.panFilter.Controls.SetChildIndex(this.MS_OJ_FLT, 0);
            this.panFilter.Controls.SetChildIndex(this.MS_RG_FLT, 0);
            this.panFilter.Controls.SetChildIndex(this.labMS_RG_FLT, 0);
            this.panFilter.Controls.SetChildIndex(this.labMS_OJ_FLT, 0);
            this.panFilter.Controls.SetChildIndex(this.epH_PanSort, 0);
            this.panFilter.Controls.SetChildIndex(this.epH_PanUkljuci, 0);
            this.panFilter.Controls.SetChildIndex(this.epH_PanKumAn, 0);
            this.panFilter.Controls.SetChildIndex(this.panPeriod_FLT, 0);
            this.panFilter.Controls.SetChildIndex(this.butPrimeniFilter, 0);
            this.panFilter.Controls.SetChildIndex(this.butIzlaz, 0);
            this.panFilter.Controls.SetChildIndex(this.butFunkcije, 0);
            this.panFilter.Controls.SetChildIndex(this.ChbArtBezPrometa, 0);
            this.panFilter.Controls.SetChildIndex(this.ChbDatumLagera, 0);
            this.panFilter.Controls.SetChildIndex(this.TbDatum, 0);
            this.panFilter.Controls.SetChildIndex(this.labMS_Partner_FLT, 0);
            this.panFilter.Controls.SetChildIndex(this.MS_Partner_FLT, 0);
            this.panFilter.Controls.SetChildIndex(this.MS_Artikal_FLT, 0);
            this.panFilter.Controls.SetChildIndex(this.labMS_Artikal_FLT, 0);
            this.panFilter.Controls.SetChildIndex(this.labMS_ST_22_FLT, 0);
            this.panFilter.Controls.SetChildIndex(this.MS_ST_22_FLT, 0);
            this.panFilter.Controls.SetChildIndex(this.labMS_VrstaOJ_FLT, 0);
            this.panFilter.Controls.SetChildIndex(this.MS_VrstaOJ_FLT, 0);
            this.panFilter.Controls.SetChildIndex(this.Button_TempExcel, 0);
            this.butFunkcije.TabIndex = 7;
            this.butIzlaz.TabIndex = 8;
            this.butPrimeniFilter.TabIndex = 5;
            // 
            // panPeriod_FLT
            // 
            this.panPeriod_FLT.Location = new System.Drawing.Point(6, 27);
            this.panPeriod_FLT.TabIndex = 1;
            // 
            // SPLT
            // 
            this.SPLT.SplitterDistance = 176;
            // 
            // labtbDatumOd_FLT
            // 
            this.labtbDatumOd_FLT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            // 
            // labtbDatumDo_FLT
            // 
            this.labtbDatumDo_FLT.Enabled = false;
            this.labtbDatumDo_FLT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labtbDatumDo_FLT.pIdLexeme = 194;
            this.labtbDatumDo_FLT.Text = "Na dan";
            this.labtbDatumDo_FLT.Visible = false;
            // 
            // DGV
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(245)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(196)))), ((int)(((byte)(200)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV.DefaultCellStyle = dataGridViewCellStyle1;
            this.DGV.Size = new System.Drawing.Size(1010, 401);
            // 
            // panDGV_TOTAL
            // 
            this.panDGV_TOTAL.Location = new System.Drawing.Point(0, 404);
            // 
            // DGV_TOTAL
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(245)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(196)))), ((int)(((byte)(200)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_TOTAL.DefaultCellStyle = dataGridViewCellStyle2;
            // 
            // GRUPISANJE
            // 
            this.GRUPISANJE.DGV_TOTAL = this.DGV_TOTAL;
            this.GRUPISANJE.XKoristimDodatneKoloneGrida = false;
            this.GRUPISANJE.EpCreateAlternateColumnsList += new evveVel.EpAlternateColumnsListEventHandler(this.GRUPISANJE_EpCreateAlternateColumnsList);
            this.GRUPISANJE.EpCreateGroupingList += new evveVel.EpGrupisanjeItemListEventHandler(this.GRUPISANJE_EpCreateGroupingList);
            // 
            // TAB_CTRL
            // 
            this.TAB_CTRL.Size = new System.Drawing.Size(1018, 485);
            // 
            // TP_DGV
            // 
            this.TP_DGV.ForeColor = System.Drawing.Color.White;
            this.TP_DGV.Size = new System.Drawing.Size(1010, 456);
            // 
            // labMS_OJ_FLT
            // 
            this.labMS_OJ_FLT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.labMS_OJ_FLT.EpH_BlockInput = false;
            this.labMS_OJ_FLT.EpH_CustomPaintLight = true;
            this.labMS_OJ_FLT.EpH_IsValueRequired = false;
            this.labMS_OJ_FLT.EpH_Value = null;
            this.labMS_OJ_FLT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.labMS_OJ_FLT.Location = new System.Drawing.Point(280, 49);
            this.labMS_OJ_FLT.Name = "labMS_OJ_FLT";
            this.labMS_OJ_FLT.pIdLexeme = 2714;
            this.labMS_OJ_FLT.RotationAngle = 0;
            this.labMS_OJ_FLT.Size = new System.Drawing.Size(68, 22);
            this.labMS_OJ_FLT.TabIndex = 10;
            this.labMS_OJ_FLT.Text = "Org. jedinica";
            this.labMS_OJ_FLT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labMS_OJ_FLT.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.HORIZONTAL;
            this.labMS_OJ_FLT.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.LANDSCAPE_NORMAL;
            this.labMS_OJ_FLT.XCustomPaint = true;
            // 
            // MS_OJ_FLT
            // 
            this.MS_OJ_FLT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.MS_OJ_FLT.BWS_FORM = "EpH_BwsOJ_MS";
            this.MS_OJ_FLT.CUSTOM_PODATAK = ((BibliotekaKlasa.EpH_CustomPodatak)(resources.GetObject("MS_OJ_FLT.CUSTOM_PODATAK")));
            this.MS_OJ_FLT.EpH_BlockInput = false;
            this.MS_OJ_FLT.EpH_CustomPaintLight = true;
            this.MS_OJ_FLT.EpH_SelectAll = true;
            this.MS_OJ_FLT.FkStSt = 0;
            this.MS_OJ_FLT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.MS_OJ_FLT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.MS_OJ_FLT.KOLONE_NAZIV_OR = ((System.Collections.Generic.List<string>)(resources.GetObject("MS_OJ_FLT.KOLONE_NAZIV_OR")));
            this.MS_OJ_FLT.KOLONE_SIFRA_OR = ((System.Collections.Generic.List<string>)(resources.GetObject("MS_OJ_FLT.KOLONE_SIFRA_OR")));
            this.MS_OJ_FLT.Location = new System.Drawing.Point(351, 49);
            this.MS_OJ_FLT.Margin = new System.Windows.Forms.Padding(0);
            this.MS_OJ_FLT.Name = "MS_OJ_FLT";
            this.MS_OJ_FLT.pIdLexemeZaSve = 400;
            this.MS_OJ_FLT.Size = new System.Drawing.Size(269, 22);
            this.MS_OJ_FLT.TabelaZaKonsult = "m_OrgJedinica";
            this.MS_OJ_FLT.TabIndex = 2;
            this.MS_OJ_FLT.TOP_ROWS = 7;
            this.MS_OJ_FLT.XAssociatedLabel = this.labMS_OJ_FLT;
            this.MS_OJ_FLT.XCustomPaint = true;
            this.MS_OJ_FLT.EpSearchParameters_ACL_MS_BWS += new evveVel.EpH_AutoCompletePickerMS_BWS_SearchParametersEventHandler(this.MS_OJ_FLT_EpSearchParameters_ACL_MS_BWS);
            this.MS_OJ_FLT.EpH_DodatniParametriBwsForme += new evveVel.EpH_DodatniParametriBwsFormeEventHandler(this.MS_OJ_FLT_EpH_DodatniParametriBwsForme);
            // 
            // MS_RG_FLT
            // 
            this.MS_RG_FLT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.MS_RG_FLT.BWS_FORM = "EpH_Bws_RG_MS";
            this.MS_RG_FLT.CUSTOM_PODATAK = null;
            this.MS_RG_FLT.EpH_BlockInput = false;
            this.MS_RG_FLT.EpH_CustomPaintLight = true;
            this.MS_RG_FLT.EpMultiSelect = false;
            this.MS_RG_FLT.FkStSt = 0;
            this.MS_RG_FLT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.MS_RG_FLT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.MS_RG_FLT.KOLONE_NAZIV_OR = ((System.Collections.Generic.List<string>)(resources.GetObject("MS_RG_FLT.KOLONE_NAZIV_OR")));
            this.MS_RG_FLT.KOLONE_SIFRA_OR = ((System.Collections.Generic.List<string>)(resources.GetObject("MS_RG_FLT.KOLONE_SIFRA_OR")));
            this.MS_RG_FLT.Location = new System.Drawing.Point(351, 74);
            this.MS_RG_FLT.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.MS_RG_FLT.Name = "MS_RG_FLT";
            this.MS_RG_FLT.pIdLexemeZaSve = 2475;
            this.MS_RG_FLT.Size = new System.Drawing.Size(269, 22);
            this.MS_RG_FLT.TabelaZaKonsult = "m_RobnaGrupaArtikal";
            this.MS_RG_FLT.TabIndex = 11;
            this.MS_RG_FLT.TOP_ROWS = 25;
            this.MS_RG_FLT.XAssociatedLabel = this.labMS_RG_FLT;
            this.MS_RG_FLT.EpSearchParameters_ACL_MS_BWS += new evveVel.EpH_AutoCompletePickerMS_BWS_SearchParametersEventHandler(this.MS_RG_FLT_EpSearchParameters_ACL_MS_BWS);
            this.MS_RG_FLT.EpH_DodatniParametriBwsForme += new evveVel.EpH_DodatniParametriBwsFormeEventHandler(this.MS_RG_FLT_EpH_DodatniParametriBwsForme);
            // 
            // labMS_RG_FLT
            // 
            this.labMS_RG_FLT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.labMS_RG_FLT.EpH_BlockInput = false;
            this.labMS_RG_FLT.EpH_CustomPaintLight = true;
            this.labMS_RG_FLT.EpH_IsValueRequired = false;
            this.labMS_RG_FLT.EpH_Value = null;
            this.labMS_RG_FLT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.labMS_RG_FLT.Location = new System.Drawing.Point(280, 74);
            this.labMS_RG_FLT.Name = "labMS_RG_FLT";
            this.labMS_RG_FLT.pIdLexeme = 232;
            this.labMS_RG_FLT.RotationAngle = 0;
            this.labMS_RG_FLT.Size = new System.Drawing.Size(70, 22);
            this.labMS_RG_FLT.TabIndex = 36;
            this.labMS_RG_FLT.Text = "Robna grupa";
            this.labMS_RG_FLT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labMS_RG_FLT.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.HORIZONTAL;
            this.labMS_RG_FLT.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.LANDSCAPE_NORMAL;
            this.labMS_RG_FLT.XCustomPaint = true;
            // 
            // epH_PanSort
            // 
            this.epH_PanSort.Controls.Add(this.RbtnART);
            this.epH_PanSort.Controls.Add(this.RbtnDOB);
            this.epH_PanSort.Controls.Add(this.RbtnRG);
            this.epH_PanSort.EpH_BlockInput = false;
            this.epH_PanSort.EpH_IsValueRequired = false;
            this.epH_PanSort.EpH_Value = null;
            this.epH_PanSort.Location = new System.Drawing.Point(636, 24);
            this.epH_PanSort.Name = "epH_PanSort";
            this.epH_PanSort.Size = new System.Drawing.Size(131, 70);
            this.epH_PanSort.TabIndex = 37;
            // 
            // RbtnART
            // 
            this.RbtnART.Appearance = System.Windows.Forms.Appearance.Button;
            this.RbtnART.EpCheckColor = System.Drawing.Color.LightSeaGreen;
            this.RbtnART.EpH_BlockInput = false;
            this.RbtnART.EpIndex = 1;
            this.RbtnART.EpLex = 643;
            this.RbtnART.FlatAppearance.BorderSize = 0;
            this.RbtnART.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RbtnART.ForeColor = System.Drawing.Color.White;
            this.RbtnART.Location = new System.Drawing.Point(3, 48);
            this.RbtnART.Name = "RbtnART";
            this.RbtnART.Size = new System.Drawing.Size(125, 16);
            this.RbtnART.TabIndex = 3;
            this.RbtnART.Text = "Po artiklima";
            this.RbtnART.UseVisualStyleBackColor = true;
            this.RbtnART.CheckedChanged += new System.EventHandler(this.RbtnRG_CheckedChanged);
            // 
            // RbtnDOB
            // 
            this.RbtnDOB.Appearance = System.Windows.Forms.Appearance.Button;
            this.RbtnDOB.EpCheckColor = System.Drawing.Color.LightSeaGreen;
            this.RbtnDOB.EpH_BlockInput = false;
            this.RbtnDOB.EpIndex = 1;
            this.RbtnDOB.EpLex = 9339;
            this.RbtnDOB.FlatAppearance.BorderSize = 0;
            this.RbtnDOB.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RbtnDOB.ForeColor = System.Drawing.Color.Transparent;
            this.RbtnDOB.Location = new System.Drawing.Point(3, 25);
            this.RbtnDOB.Name = "RbtnDOB";
            this.RbtnDOB.Size = new System.Drawing.Size(125, 16);
            this.RbtnDOB.TabIndex = 2;
            this.RbtnDOB.Text = "Po dobavljačima";
            this.RbtnDOB.UseVisualStyleBackColor = true;
            this.RbtnDOB.CheckedChanged += new System.EventHandler(this.RbtnRG_CheckedChanged);
            // 
            // RbtnRG
            // 
            this.RbtnRG.Appearance = System.Windows.Forms.Appearance.Button;
            this.RbtnRG.Checked = true;
            this.RbtnRG.EpCheckColor = System.Drawing.Color.LightSeaGreen;
            this.RbtnRG.EpH_BlockInput = false;
            this.RbtnRG.EpIndex = 0;
            this.RbtnRG.EpLex = 3619;
            this.RbtnRG.FlatAppearance.BorderSize = 0;
            this.RbtnRG.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RbtnRG.ForeColor = System.Drawing.Color.White;
            this.RbtnRG.Location = new System.Drawing.Point(3, 3);
            this.RbtnRG.Name = "RbtnRG";
            this.RbtnRG.Size = new System.Drawing.Size(124, 16);
            this.RbtnRG.TabIndex = 1;
            this.RbtnRG.TabStop = true;
            this.RbtnRG.Text = "Po robnim grupama";
            this.RbtnRG.UseVisualStyleBackColor = true;
            this.RbtnRG.CheckedChanged += new System.EventHandler(this.RbtnRG_CheckedChanged);
            // 
            // epH_PanKumAn
            // 
            this.epH_PanKumAn.Controls.Add(this.RbtnKum);
            this.epH_PanKumAn.Controls.Add(this.RbtnAnART);
            this.epH_PanKumAn.EpH_BlockInput = false;
            this.epH_PanKumAn.EpH_IsValueRequired = false;
            this.epH_PanKumAn.EpH_Value = null;
            this.epH_PanKumAn.Location = new System.Drawing.Point(773, 24);
            this.epH_PanKumAn.Name = "epH_PanKumAn";
            this.epH_PanKumAn.Size = new System.Drawing.Size(131, 47);
            this.epH_PanKumAn.TabIndex = 38;
            // 
            // RbtnKum
            // 
            this.RbtnKum.Appearance = System.Windows.Forms.Appearance.Button;
            this.RbtnKum.EpCheckColor = System.Drawing.Color.LightSeaGreen;
            this.RbtnKum.EpH_BlockInput = false;
            this.RbtnKum.EpIndex = 1;
            this.RbtnKum.EpLex = 601;
            this.RbtnKum.FlatAppearance.BorderSize = 0;
            this.RbtnKum.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RbtnKum.ForeColor = System.Drawing.Color.White;
            this.RbtnKum.Location = new System.Drawing.Point(3, 25);
            this.RbtnKum.Name = "RbtnKum";
            this.RbtnKum.Size = new System.Drawing.Size(125, 16);
            this.RbtnKum.TabIndex = 39;
            this.RbtnKum.Text = "Kumulativno";
            this.RbtnKum.UseVisualStyleBackColor = true;
            this.RbtnKum.CheckedChanged += new System.EventHandler(this.RbtnAnART_CheckedChanged);
            // 
            // RbtnAnART
            // 
            this.RbtnAnART.Appearance = System.Windows.Forms.Appearance.Button;
            this.RbtnAnART.Checked = true;
            this.RbtnAnART.EpCheckColor = System.Drawing.Color.LightSeaGreen;
            this.RbtnAnART.EpH_BlockInput = false;
            this.RbtnAnART.EpIndex = 0;
            this.RbtnAnART.EpLex = 19229;
            this.RbtnAnART.FlatAppearance.BorderSize = 0;
            this.RbtnAnART.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RbtnAnART.ForeColor = System.Drawing.Color.White;
            this.RbtnAnART.Location = new System.Drawing.Point(3, 3);
            this.RbtnAnART.Name = "RbtnAnART";
            this.RbtnAnART.Size = new System.Drawing.Size(124, 16);
            this.RbtnAnART.TabIndex = 4;
            this.RbtnAnART.TabStop = true;
            this.RbtnAnART.Text = "Analitički po artiklima";
            this.RbtnAnART.UseVisualStyleBackColor = true;
            this.RbtnAnART.CheckedChanged += new System.EventHandler(this.RbtnAnART_CheckedChanged);
            // 
            // epH_PanUkljuci
            // 
            this.epH_PanUkljuci.Controls.Add(this.RbtnSVE);
            this.epH_PanUkljuci.Controls.Add(this.RbtnNabDOB);
            this.epH_PanUkljuci.EpH_BlockInput = false;
            this.epH_PanUkljuci.EpH_IsValueRequired = false;
            this.epH_PanUkljuci.EpH_Value = null;
            this.epH_PanUkljuci.Location = new System.Drawing.Point(636, 114);
            this.epH_PanUkljuci.Name = "epH_PanUkljuci";
            this.epH_PanUkljuci.Size = new System.Drawing.Size(214, 57);
            this.epH_PanUkljuci.TabIndex = 39;
            // 
            // RbtnSVE
            // 
            this.RbtnSVE.Appearance = System.Windows.Forms.Appearance.Button;
            this.RbtnSVE.EpCheckColor = System.Drawing.Color.LightSeaGreen;
            this.RbtnSVE.EpH_BlockInput = false;
            this.RbtnSVE.EpIndex = 1;
            this.RbtnSVE.EpLex = 19231;
            this.RbtnSVE.FlatAppearance.BorderSize = 0;
            this.RbtnSVE.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RbtnSVE.ForeColor = System.Drawing.Color.White;
            this.RbtnSVE.Location = new System.Drawing.Point(3, 30);
            this.RbtnSVE.Name = "RbtnSVE";
            this.RbtnSVE.Size = new System.Drawing.Size(208, 16);
            this.RbtnSVE.TabIndex = 4;
            this.RbtnSVE.Text = "Uključi sve što utiče na ulaz";
            this.RbtnSVE.UseVisualStyleBackColor = true;
            // 
            // RbtnNabDOB
            // 
            this.RbtnNabDOB.Appearance = System.Windows.Forms.Appearance.Button;
            this.RbtnNabDOB.Checked = true;
            this.RbtnNabDOB.EpCheckColor = System.Drawing.Color.LightSeaGreen;
            this.RbtnNabDOB.EpH_BlockInput = false;
            this.RbtnNabDOB.EpIndex = 0;
            this.RbtnNabDOB.EpLex = 19230;
            this.RbtnNabDOB.FlatAppearance.BorderSize = 0;
            this.RbtnNabDOB.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RbtnNabDOB.ForeColor = System.Drawing.Color.White;
            this.RbtnNabDOB.Location = new System.Drawing.Point(3, 8);
            this.RbtnNabDOB.Name = "RbtnNabDOB";
            this.RbtnNabDOB.Size = new System.Drawing.Size(208, 16);
            this.RbtnNabDOB.TabIndex = 4;
            this.RbtnNabDOB.TabStop = true;
            this.RbtnNabDOB.Text = "Uključi samo nabavku od dobavljača";
            this.RbtnNabDOB.UseVisualStyleBackColor = true;
            // 
            // ChbArtBezPrometa
            // 
            this.ChbArtBezPrometa.Appearance = System.Windows.Forms.Appearance.Button;
            this.ChbArtBezPrometa.EpCheckColor = System.Drawing.Color.Orange;
            this.ChbArtBezPrometa.EpH_BlockInput = false;
            this.ChbArtBezPrometa.EpIndex = 0;
            this.ChbArtBezPrometa.EpLex = 0;
            this.ChbArtBezPrometa.EpText = "Ne prikazuj artikle bez prometa";
            this.ChbArtBezPrometa.FlatAppearance.BorderSize = 0;
            this.ChbArtBezPrometa.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ChbArtBezPrometa.Location = new System.Drawing.Point(6, 107);
            this.ChbArtBezPrometa.Name = "ChbArtBezPrometa";
            this.ChbArtBezPrometa.Size = new System.Drawing.Size(201, 16);
            this.ChbArtBezPrometa.TabIndex = 40;
            this.ChbArtBezPrometa.TabStop = false;
            this.ChbArtBezPrometa.UseVisualStyleBackColor = true;
            // 
            // ChbDatumLagera
            // 
            this.ChbDatumLagera.Appearance = System.Windows.Forms.Appearance.Button;
            this.ChbDatumLagera.EpCheckColor = System.Drawing.Color.Orange;
            this.ChbDatumLagera.EpH_BlockInput = false;
            this.ChbDatumLagera.EpIndex = 0;
            this.ChbDatumLagera.EpLex = 0;
            this.ChbDatumLagera.EpText = "Datum lagera";
            this.ChbDatumLagera.FlatAppearance.BorderSize = 0;
            this.ChbDatumLagera.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ChbDatumLagera.Location = new System.Drawing.Point(6, 85);
            this.ChbDatumLagera.Name = "ChbDatumLagera";
            this.ChbDatumLagera.Size = new System.Drawing.Size(92, 16);
            this.ChbDatumLagera.TabIndex = 41;
            this.ChbDatumLagera.TabStop = false;
            this.ChbDatumLagera.UseVisualStyleBackColor = true;
            this.ChbDatumLagera.CheckedChanged += new System.EventHandler(this.ChbDatumLagera_CheckedChanged);
            // 
            // TbDatum
            // 
            this.TbDatum.AllowNegativeValue = false;
            this.TbDatum.AllowNullValue = false;
            this.TbDatum.AllowSpaceInput = true;
            this.TbDatum.AllowZeroValue = false;
            this.TbDatum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TbDatum.CharCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.TbDatum.EpH_BlockInput = false;
            this.TbDatum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TbDatum.ID_Language = 0;
            this.TbDatum.ID_Language_LCID = 0;
            this.TbDatum.IsBindable = false;
            this.TbDatum.KoristimpZakljucajNas = false;
            this.TbDatum.Location = new System.Drawing.Point(104, 84);
            this.TbDatum.MaxValue = 0;
            this.TbDatum.MinValue = 0;
            this.TbDatum.MultiLine = false;
            this.TbDatum.Name = "TbDatum";
            this.TbDatum.NumberOfDecimalPlaces = 0;
            this.TbDatum.NumberOfDigits = 0;
            this.TbDatum.OldValue = null;
            this.TbDatum.pKojaInsKomanda = null;
            this.TbDatum.pKojaUpdKomanda = null;
            this.TbDatum.pKojiSamRedniBrojIUParametra = 0;
            this.TbDatum.pKoristimProveruPerioda = false;
            this.TbDatum.pZakObrPer = true;
            this.TbDatum.Size = new System.Drawing.Size(103, 20);
            this.TbDatum.SpecialCodeANInputFormat = false;
            this.TbDatum.TabIndex = 42;
            this.TbDatum.XAssociatedLabel = null;
            this.TbDatum.XBlockedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.TbDatum.XEpDataType = BibliotekaKlasa.EpDataTypes.EP_DATE;
            this.TbDatum.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.FreeForInput;
            this.TbDatum.XTabelaSifraMax = "";
            // 
            // MS_Partner_FLT
            // 
            this.MS_Partner_FLT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.MS_Partner_FLT.BWS_FORM = "EpH_Bws_Partner_MS";
            this.MS_Partner_FLT.CUSTOM_PODATAK = ((BibliotekaKlasa.EpH_CustomPodatak)(resources.GetObject("MS_Partner_FLT.CUSTOM_PODATAK")));
            this.MS_Partner_FLT.EpH_BlockInput = false;
            this.MS_Partner_FLT.EpH_CustomPaintLight = true;
            this.MS_Partner_FLT.EpH_SelectAll = true;
            this.MS_Partner_FLT.EpMultiSelect = false;
            this.MS_Partner_FLT.FkStSt = 0;
            this.MS_Partner_FLT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.MS_Partner_FLT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.MS_Partner_FLT.KOLONE_NAZIV_OR = ((System.Collections.Generic.List<string>)(resources.GetObject("MS_Partner_FLT.KOLONE_NAZIV_OR")));
            this.MS_Partner_FLT.KOLONE_SIFRA_OR = ((System.Collections.Generic.List<string>)(resources.GetObject("MS_Partner_FLT.KOLONE_SIFRA_OR")));
            this.MS_Partner_FLT.Location = new System.Drawing.Point(351, 99);
            this.MS_Partner_FLT.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.MS_Partner_FLT.Name = "MS_Partner_FLT";
            this.MS_Partner_FLT.pIdLexemeZaSve = 401;
            this.MS_Partner_FLT.Size = new System.Drawing.Size(269, 22);
            this.MS_Partner_FLT.TabelaZaKonsult = "m_Partner";
            this.MS_Partner_FLT.TabIndex = 43;
            this.MS_Partner_FLT.TOP_ROWS = 7;
            this.MS_Partner_FLT.XAssociatedLabel = this.labMS_Partner_FLT;
            this.MS_Partner_FLT.EpValidate_MS_BWS += new evveVel.EpH_AutoCompletePickerMS_BWS_ValidateEventHandler(this.MS_Partner_FLT_EpValidate_MS_BWS_1);
            // 
            // labMS_Partner_FLT
            // 
            this.labMS_Partner_FLT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.labMS_Partner_FLT.EpH_BlockInput = false;
            this.labMS_Partner_FLT.EpH_CustomPaintLight = true;
            this.labMS_Partner_FLT.EpH_IsValueRequired = false;
            this.labMS_Partner_FLT.EpH_Value = null;
            this.labMS_Partner_FLT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.labMS_Partner_FLT.Location = new System.Drawing.Point(280, 99);
            this.labMS_Partner_FLT.Name = "labMS_Partner_FLT";
            this.labMS_Partner_FLT.pIdLexeme = 1428;
            this.labMS_Partner_FLT.RotationAngle = 0;
            this.labMS_Partner_FLT.Size = new System.Drawing.Size(65, 22);
            this.labMS_Partner_FLT.TabIndex = 44;
            this.labMS_Partner_FLT.Text = "Dobavljač";
            this.labMS_Partner_FLT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labMS_Partner_FLT.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.HORIZONTAL;
            this.labMS_Partner_FLT.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.LANDSCAPE_NORMAL;
            this.labMS_Partner_FLT.XCustomPaint = true;
            // 
            // labMS_Artikal_FLT
            // 
            this.labMS_Artikal_FLT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.labMS_Artikal_FLT.EpH_BlockInput = false;
            this.labMS_Artikal_FLT.EpH_CustomPaintLight = true;
            this.labMS_Artikal_FLT.EpH_IsValueRequired = false;
            this.labMS_Artikal_FLT.EpH_Value = null;
            this.labMS_Artikal_FLT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.labMS_Artikal_FLT.Location = new System.Drawing.Point(277, 149);
            this.labMS_Artikal_FLT.Name = "labMS_Artikal_FLT";
            this.labMS_Artikal_FLT.pIdLexeme = 238;
            this.labMS_Artikal_FLT.RotationAngle = 0;
            this.labMS_Artikal_FLT.Size = new System.Drawing.Size(50, 22);
            this.labMS_Artikal_FLT.TabIndex = 46;
            this.labMS_Artikal_FLT.Text = "Artikal";
            this.labMS_Artikal_FLT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labMS_Artikal_FLT.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.HORIZONTAL;
            this.labMS_Artikal_FLT.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.LANDSCAPE_NORMAL;
            this.labMS_Artikal_FLT.XCustomPaint = true;
            // 
            // MS_Artikal_FLT
            // 
            this.MS_Artikal_FLT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.MS_Artikal_FLT.BWS_FORM = "EpH_Bws_Artikal_MS";
            this.MS_Artikal_FLT.CUSTOM_PODATAK = null;
            this.MS_Artikal_FLT.EpH_BlockInput = false;
            this.MS_Artikal_FLT.EpH_CustomPaintLight = true;
            this.MS_Artikal_FLT.EpMultiSelect = false;
            this.MS_Artikal_FLT.FkStSt = 0;
            this.MS_Artikal_FLT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.MS_Artikal_FLT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.MS_Artikal_FLT.KOLONE_NAZIV_OR = ((System.Collections.Generic.List<string>)(resources.GetObject("MS_Artikal_FLT.KOLONE_NAZIV_OR")));
            this.MS_Artikal_FLT.KOLONE_SIFRA_OR = ((System.Collections.Generic.List<string>)(resources.GetObject("MS_Artikal_FLT.KOLONE_SIFRA_OR")));
            this.MS_Artikal_FLT.Location = new System.Drawing.Point(351, 149);
            this.MS_Artikal_FLT.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.MS_Artikal_FLT.Name = "MS_Artikal_FLT";
            this.MS_Artikal_FLT.pIdLexemeZaSve = 2117;
            this.MS_Artikal_FLT.Size = new System.Drawing.Size(269, 22);
            this.MS_Artikal_FLT.TabelaZaKonsult = "m_Artikal";
            this.MS_Artikal_FLT.TabIndex = 45;
            this.MS_Artikal_FLT.TOP_ROWS = 25;
            this.MS_Artikal_FLT.XAssociatedLabel = this.labMS_Artikal_FLT;
            this.MS_Artikal_FLT.EpSearchParameters_ACL_MS_BWS += new evveVel.EpH_AutoCompletePickerMS_BWS_SearchParametersEventHandler(this.MS_Artikal_FLT_EpSearchParameters_ACL_MS_BWS);
            this.MS_Artikal_FLT.EpH_DodatniParametriBwsForme += new evveVel.EpH_DodatniParametriBwsFormeEventHandler(this.MS_Artikal_FLT_EpH_DodatniParametriBwsForme);
            // 
            // MS_ST_22_FLT
            // 
            this.MS_ST_22_FLT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.MS_ST_22_FLT.CheckOnClick = true;
            this.MS_ST_22_FLT.DATA_SOURCE = null;
            this.MS_ST_22_FLT.EpH_BlockInput = false;
            this.MS_ST_22_FLT.EpH_ID_TabeleSS_ZaDataSource = 22;
            this.MS_ST_22_FLT.EpH_OneRowSelection = true;
            this.MS_ST_22_FLT.EpH_SamoKonfigurisane_SS = false;
            this.MS_ST_22_FLT.Location = new System.Drawing.Point(351, 124);
            this.MS_ST_22_FLT.Margin = new System.Windows.Forms.Padding(0);
            this.MS_ST_22_FLT.Name = "MS_ST_22_FLT";
            this.MS_ST_22_FLT.pIdLexemeZaSve = 1639;
            this.MS_ST_22_FLT.RETURN_VALUE_TYPE = BibliotekaKlasa.EpH_MultiSelectReturnValue.BusinessPartnerID;
            this.MS_ST_22_FLT.Size = new System.Drawing.Size(269, 22);
            this.MS_ST_22_FLT.TabIndex = 47;
            this.MS_ST_22_FLT.TabStop = false;
            this.MS_ST_22_FLT.TreState = false;
            this.MS_ST_22_FLT.XAssociatedLabel = this.labMS_ST_22_FLT;
            this.MS_ST_22_FLT.XCustomPaint = true;
            this.MS_ST_22_FLT.XVisibleRowsCount = 7;
            this.MS_ST_22_FLT.EpSelectionChangeCommittedCheckedListBoxMS += new evveVel.EpH_CheckedListBoxMS_SelectionChangeCommittedEventHandler(this.MS_ST_22_FLT_EpSelectionChangeCommittedCheckedListBoxMS);
            this.MS_ST_22_FLT.EpH_CheckedListBoxMSEpSelectAllChekedChange += new evveVel.EpH_CheckedListBoxMSEpSelectAllEventHandler(this.MS_ST_22_FLT_EpH_CheckedListBoxMSEpSelectAllChekedChange);
            // 
            // labMS_ST_22_FLT
            // 
            this.labMS_ST_22_FLT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.labMS_ST_22_FLT.EpH_BlockInput = false;
            this.labMS_ST_22_FLT.EpH_CustomPaintLight = true;
            this.labMS_ST_22_FLT.EpH_IsValueRequired = false;
            this.labMS_ST_22_FLT.EpH_Value = null;
            this.labMS_ST_22_FLT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.labMS_ST_22_FLT.Location = new System.Drawing.Point(280, 121);
            this.labMS_ST_22_FLT.Name = "labMS_ST_22_FLT";
            this.labMS_ST_22_FLT.pIdLexeme = 801;
            this.labMS_ST_22_FLT.RotationAngle = 0;
            this.labMS_ST_22_FLT.Size = new System.Drawing.Size(65, 22);
            this.labMS_ST_22_FLT.TabIndex = 48;
            this.labMS_ST_22_FLT.Text = "Vrsta artikla";
            this.labMS_ST_22_FLT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labMS_ST_22_FLT.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.HORIZONTAL;
            this.labMS_ST_22_FLT.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.LANDSCAPE_NORMAL;
            this.labMS_ST_22_FLT.Visible = false;
            this.labMS_ST_22_FLT.XCustomPaint = true;
            // 
            // MS_VrstaOJ_FLT
            // 
            this.MS_VrstaOJ_FLT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.MS_VrstaOJ_FLT.CheckOnClick = true;
            this.MS_VrstaOJ_FLT.DATA_SOURCE = null;
            this.MS_VrstaOJ_FLT.EpH_BlockInput = false;
            this.MS_VrstaOJ_FLT.EpH_ID_TabeleSS_ZaDataSource = 0;
            this.MS_VrstaOJ_FLT.EpH_SamoKonfigurisane_SS = false;
            this.MS_VrstaOJ_FLT.Location = new System.Drawing.Point(351, 24);
            this.MS_VrstaOJ_FLT.Margin = new System.Windows.Forms.Padding(0);
            this.MS_VrstaOJ_FLT.Name = "MS_VrstaOJ_FLT";
            this.MS_VrstaOJ_FLT.pIdLexemeZaSve = 15252;
            this.MS_VrstaOJ_FLT.RETURN_VALUE_TYPE = BibliotekaKlasa.EpH_MultiSelectReturnValue.BusinessPartnerID;
            this.MS_VrstaOJ_FLT.Size = new System.Drawing.Size(269, 22);
            this.MS_VrstaOJ_FLT.TabIndex = 49;
            this.MS_VrstaOJ_FLT.TabStop = false;
            this.MS_VrstaOJ_FLT.TreState = false;
            this.MS_VrstaOJ_FLT.XAssociatedLabel = this.labMS_VrstaOJ_FLT;
            this.MS_VrstaOJ_FLT.XCustomPaint = true;
            this.MS_VrstaOJ_FLT.XVisibleRowsCount = 7;
            this.MS_VrstaOJ_FLT.EpSelectionChangeCommittedCheckedListBoxMS += new evveVel.EpH_CheckedListBoxMS_SelectionChangeCommittedEventHandler(this.MS_VrstaOJ_FLT_EpSelectionChangeCommittedCheckedListBoxMS);
            this.MS_VrstaOJ_FLT.EpH_CheckedListBoxMSEpSelectAllChekedChange += new evveVel.EpH_CheckedListBoxMSEpSelectAllEventHandler(this.MS_VrstaOJ_FLT_EpH_CheckedListBoxMSEpSelectAllChekedChange);
            // 
            // labMS_VrstaOJ_FLT
            // 
            this.labMS_VrstaOJ_FLT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.labMS_VrstaOJ_FLT.EpH_BlockInput = false;
            this.labMS_VrstaOJ_FLT.EpH_CustomPaintLight = true;
            this.labMS_VrstaOJ_FLT.EpH_IsValueRequired = false;
            this.labMS_VrstaOJ_FLT.EpH_Value = null;
            this.labMS_VrstaOJ_FLT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.labMS_VrstaOJ_FLT.Location = new System.Drawing.Point(278, 24);
            this.labMS_VrstaOJ_FLT.Name = "labMS_VrstaOJ_FLT";
            this.labMS_VrstaOJ_FLT.pIdLexeme = 9045;
            this.labMS_VrstaOJ_FLT.RotationAngle = 0;
            this.labMS_VrstaOJ_FLT.Size = new System.Drawing.Size(71, 22);
            this.labMS_VrstaOJ_FLT.TabIndex = 50;
            this.labMS_VrstaOJ_FLT.Text = "Vrsta OJ";
            this.labMS_VrstaOJ_FLT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labMS_VrstaOJ_FLT.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.HORIZONTAL;
            this.labMS_VrstaOJ_FLT.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.LANDSCAPE_NORMAL;
            this.labMS_VrstaOJ_FLT.XCustomPaint = true;
            // 
            // Button_TempExcel
            // 
            this.Button_TempExcel.EpH_BlockInput = false;
            this.Button_TempExcel.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Button_TempExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_TempExcel.ForeColor = System.Drawing.Color.Black;
            this.Button_TempExcel.Location = new System.Drawing.Point(910, 127);
            this.Button_TempExcel.Name = "Button_TempExcel";
            this.Button_TempExcel.pIdLexeme = 15261;
            this.Button_TempExcel.Size = new System.Drawing.Size(100, 30);
            this.Button_TempExcel.TabIndex = 51;
            this.Button_TempExcel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Button_TempExcel.TextAlternative = "";
            this.Button_TempExcel.UseVisualStyleBackColor = true;
            this.Button_TempExcel.XButtonImage = null;
            this.Button_TempExcel.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.FreeForInput;
            this.Button_TempExcel.XEpH_InputState = BibliotekaKlasa.EpH_InputState.Enabled;
            this.Button_TempExcel.XEpH_LocationOfImage = BibliotekaKlasa.EpH_LocationOfImage.LEFT;
            this.Button_TempExcel.XIdPorukeOnBlockInput = 3371;
            this.Button_TempExcel.XLockedImage = null;
            this.Button_TempExcel.Click += new System.EventHandler(this.Button_TempExcel_Click);
            // 
            // EpPregledNabavkeProdajeILagera365
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 662);
            this.EpH_KoristimTotal = true;
            this.Name = "EpPregledNabavkeProdajeILagera365";
            this.Text = "EpPregledNabavkeProdajeILagera365";
            this.EpH_ReportFormaBase_CustomProcedure += new evveVel.EpH_ReportFormaBase_CustomProcedureEventHandler(this.EpPregledNabavkeProdajeILagera365_EpH_ReportFormaBase_CustomProcedure);
            this.EpH_SetDefaultFilter += new evveVel.EpH_ReportFormaBase_SetDefaultFilterEventHandler(this.EpPregledNabavkeProdajeILagera365_EpH_SetDefaultFilter);
            this.EpH_ProveriFilter += new evveVel.EpH_ReportFormaBase_ProveriFilterEventHandler(this.EpPregledNabavkeProdajeILagera365_EpH_ProveriFilter);
            this.EpH_ReportFormaBase_FormatDgv += new evveVel.EpH_ReportFormaBase_FormatDgvEventHandler(this.EpPregledNabavkeProdajeILagera365_EpH_ReportFormaBase_FormatDgv);
            this.EpSetFormObjects += new evveVel.EpH_ReportFormaBase_SetFormObjectsEventHandler(this.EpPregledNabavkeProdajeILagera365_EpSetFormObjects);
            this.EpH_ReportFormaBase_AfterFillDataSet += new evveVel.EpH_ReportFormaBase_AfterFillDataSetEventHandler(this.EpPregledNabavkeProdajeILagera365_EpH_ReportFormaBase_AfterFillDataSet);
            this.Controls.SetChildIndex(this.SPLT, 0);
            this.Controls.SetChildIndex(this.molimSacekajte1, 0);
            this.panDGV.ResumeLayout(false);
            this.panLOC_GRP.ResumeLayout(false);
            this.pantbUcitani.ResumeLayout(false);
            this.panFilter.ResumeLayout(false);
            this.panPeriod_FLT.ResumeLayout(false);
            this.SPLT.Panel1.ResumeLayout(false);
            this.SPLT.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SPLT)).EndInit();
            this.SPLT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).EndInit();
            this.panDGV_TOTAL.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_TOTAL)).EndInit();
            this.TAB_CTRL.ResumeLayout(false);
            this.TP_DGV.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.wDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LAYOUT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EXPORT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pAktivniGrid)).EndInit();
            this.epH_PanSort.ResumeLayout(false);
            this.epH_PanKumAn.ResumeLayout(false);
            this.epH_PanUkljuci.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        public evveVel.EpH_Label labMS_OJ_FLT;
        public evveVel.EpH_AutoCompletePickerMS_BWS MS_OJ_FLT;
        public evveVel.EpH_Label labMS_RG_FLT;
        public evveVel.EpH_AutoCompletePickerMS_BWS MS_RG_FLT;
        private evveVel.EpH_Panel epH_PanSort;
        private evveVel.EpRadioButtonLite RbtnART;
        private evveVel.EpRadioButtonLite RbtnDOB;
        private evveVel.EpRadioButtonLite RbtnRG;
        private evveVel.EpH_Panel epH_PanKumAn;
        private evveVel.EpRadioButtonLite RbtnKum;
        private evveVel.EpRadioButtonLite RbtnAnART;
        private evveVel.EpH_Panel epH_PanUkljuci;
        private evveVel.EpRadioButtonLite RbtnSVE;
        private evveVel.EpRadioButtonLite RbtnNabDOB;
        private evveVel.EpH_TextBoxGlobal TbDatum;
        private evveVel.EpCheckBoxLite ChbDatumLagera;
        private evveVel.EpCheckBoxLite ChbArtBezPrometa;
        public evveVel.EpH_AutoCompletePickerMS_BWS MS_Partner_FLT;
        public evveVel.EpH_Label labMS_Partner_FLT;
        public evveVel.EpH_Label labMS_Artikal_FLT;
        public evveVel.EpH_AutoCompletePickerMS_BWS MS_Artikal_FLT;
        public evveVel.EpH_CheckedListBoxMS MS_ST_22_FLT;
        public evveVel.EpH_Label labMS_ST_22_FLT;
        public evveVel.EpH_CheckedListBoxMS MS_VrstaOJ_FLT;
        public evveVel.EpH_Label labMS_VrstaOJ_FLT;
        private evveVel.EpH_Button Button_TempExcel;
    }
}
