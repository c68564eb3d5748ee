namespace Robno
{
    partial class EpPregledOtkljucanihDokumenata_CentralnaEvidencija
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EpPregledOtkljucanihDokumenata_CentralnaEvidencija));
            this.labMS_ST_28_FLT = new evveVel.EpH_Label();
            this.MS_Analitika_FLT = new evveVel.EpH_AutoCompletePickerMS_BWS();
            this.labMS_Analitika_FLT = new evveVel.EpH_Label();
            this.MS_ST_28_FLT = new evveVel.EpH_CheckedListBoxMS();
            this.labMS_VSL_FLT = new evveVel.EpH_Label();
            this.MS_VSL_FLT = new evveVel.EpH_AutoCompletePickerMS_BWS();
            this.labMS_ST_28_FLT1 = new evveVel.EpH_Label();
            this.MS_Analitika_FLT1 = new evveVel.EpH_AutoCompletePickerMS_BWS();
            this.labMS_Analitika_FLT1 = new evveVel.EpH_Label();
            this.MS_ST_28_FLT1 = new evveVel.EpH_CheckedListBoxMS();
            this.labtbDatumObrade_FLT = new evveVel.EpH_Label();
            this.tbDatumObrade_FLT = new evveVel.EpH_TextBoxGlobal();
            this.TS_MAIN = new evveVel.NamenskeKontrole.EpInsUpdUserLite();
            this.panDGV.SuspendLayout();
            this.panLOC_GRP.SuspendLayout();
            this.pantbUcitani.SuspendLayout();
            this.panFilter.SuspendLayout();
            this.panPeriod_FLT.SuspendLayout();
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
            this.SuspendLayout();
            // 
            // panDGV
            // 
            this.panDGV.Size = new System.Drawing.Size(1010, 441);
            // 
            // LOCIRAJ_DGV
            // 
            this.LOCIRAJ_DGV.TabIndex = 2;
            // 
            // panFilter
            // 
            this.panFilter.Controls.Add(this.MS_VSL_FLT);
            this.panFilter.Controls.Add(this.MS_Analitika_FLT1);
            this.panFilter.Controls.Add(this.MS_ST_28_FLT1);
            this.panFilter.Controls.Add(this.MS_Analitika_FLT);
            this.panFilter.Controls.Add(this.MS_ST_28_FLT);
            this.panFilter.Controls.Add(this.labtbDatumObrade_FLT);
            this.panFilter.Controls.Add(this.tbDatumObrade_FLT);
            this.panFilter.Controls.Add(this.labMS_ST_28_FLT1);
            this.panFilter.Controls.Add(this.labMS_Analitika_FLT1);
            this.panFilter.Controls.Add(this.labMS_ST_28_FLT);
            this.panFilter.Controls.Add(this.labMS_VSL_FLT);
            this.panFilter.Controls.Add(this.labMS_Analitika_FLT);
            this.panFilter.Size = new System.Drawing.Size(1018, 140);
            this.panFilter.Controls.SetChildIndex(this.panPeriod_FLT, 0);
            this.panFilter.Controls.SetChildIndex(this.butPrimeniFilter, 0);
            this.panFilter.Controls.SetChildIndex(this.butIzlaz, 0);
            this.panFilter.Controls.SetChildIndex(this.butFunkcije, 0);
            this.panFilter.Controls.SetChildIndex(this.labMS_Analitika_FLT, 0);
            this.panFilter.Controls.SetChildIndex(this.labMS_VSL_FLT, 0);
            this.panFilter.Controls.SetChildIndex(this.labMS_ST_28_FLT, 0);
            this.panFilter.Controls.SetChildIndex(this.labMS_Analitika_FLT1, 0);
            this.panFilter.Controls.SetChildIndex(this.labMS_ST_28_FLT1, 0);
            this.panFilter.Controls.SetChildIndex(this.tbDatumObrade_FLT, 0);
            this.panFilter.Controls.SetChildIndex(this.labtbDatumObrade_FLT, 0);
            this.panFilter.Controls.SetChildIndex(this.MS_ST_28_FLT, 0);
            this.panFilter.Controls.SetChildIndex(this.MS_Analitika_FLT, 0);
            this.panFilter.Controls.SetChildIndex(this.MS_ST_28_FLT1, 0);
            this.panFilter.Controls.SetChildIndex(this.MS_Analitika_FLT1, 0);
            this.panFilter.Controls.SetChildIndex(this.MS_VSL_FLT, 0);
            // 
            // butFunkcije
            // 
            this.butFunkcije.Location = new System.Drawing.Point(913, 64);
            this.butFunkcije.TabIndex = 15;
            // 
            // butIzlaz
            // 
            this.butIzlaz.Location = new System.Drawing.Point(913, 97);
            this.butIzlaz.TabIndex = 0;
            // 
            // butPrimeniFilter
            // 
            this.butPrimeniFilter.Location = new System.Drawing.Point(913, 30);
            this.butPrimeniFilter.TabIndex = 8;
            // 
            // panPeriod_FLT
            // 
            this.panPeriod_FLT.Location = new System.Drawing.Point(6, 32);
            this.panPeriod_FLT.TabIndex = 1;
            // 
            // SPLT
            // 
            this.SPLT.Size = new System.Drawing.Size(1018, 637);
            this.SPLT.SplitterDistance = 140;
            // 
            // labtbDatumOd_FLT
            // 
            this.labtbDatumOd_FLT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labtbDatumOd_FLT.TabIndex = 2;
            // 
            // labtbDatumDo_FLT
            // 
            this.labtbDatumDo_FLT.Enabled = false;
            this.labtbDatumDo_FLT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labtbDatumDo_FLT.pIdLexeme = 194;
            this.labtbDatumDo_FLT.TabIndex = 3;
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
            this.DGV.Size = new System.Drawing.Size(1010, 412);
            this.DGV.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DGV_CellFormatting);
            this.DGV.CurrentCellChanged += new System.EventHandler(this.DGV_CurrentCellChanged);
            // 
            // molimSacekajte1
            // 
            this.molimSacekajte1.TabIndex = 0;
            // 
            // panDGV_TOTAL
            // 
            this.panDGV_TOTAL.Location = new System.Drawing.Point(0, 415);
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
            this.GRUPISANJE.TabIndex = 1;
            this.GRUPISANJE.XKoristimDodatneKoloneGrida = false;
            this.GRUPISANJE.EpCreateAlternateColumnsList += new evveVel.EpAlternateColumnsListEventHandler(this.GRUPISANJE_EpCreateAlternateColumnsList);
            this.GRUPISANJE.EpCreateGroupingList += new evveVel.EpGrupisanjeItemListEventHandler(this.GRUPISANJE_EpCreateGroupingList);
            // 
            // TAB_CTRL
            // 
            this.TAB_CTRL.Size = new System.Drawing.Size(1018, 496);
            this.TAB_CTRL.TabIndex = 0;
            // 
            // TP_DGV
            // 
            this.TP_DGV.Size = new System.Drawing.Size(1010, 467);
            // 
            // LAYOUT
            // 
            this.LAYOUT.EpAlternateLayoutColumnsList += new BibliotekaKlasa.EpH_LayoutAlternateColumnsListEventHandler(this.LAYOUT_EpAlternateLayoutColumnsList);
            // 
            // EXPORT
            // 
            this.EXPORT.EpH_StartExport += new BibliotekaKlasa.EpH_StartExportEventHandler(this.EXPORT_EpH_StartExport);
            // 
            // labMS_ST_28_FLT
            // 
            this.labMS_ST_28_FLT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.labMS_ST_28_FLT.EpH_BlockInput = false;
            this.labMS_ST_28_FLT.EpH_CustomPaintLight = true;
            this.labMS_ST_28_FLT.EpH_IsValueRequired = false;
            this.labMS_ST_28_FLT.EpH_Value = null;
            this.labMS_ST_28_FLT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labMS_ST_28_FLT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.labMS_ST_28_FLT.Location = new System.Drawing.Point(281, 32);
            this.labMS_ST_28_FLT.Name = "labMS_ST_28_FLT";
            this.labMS_ST_28_FLT.pIdLexeme = 357;
            this.labMS_ST_28_FLT.RotationAngle = 0;
            this.labMS_ST_28_FLT.Size = new System.Drawing.Size(84, 22);
            this.labMS_ST_28_FLT.TabIndex = 10;
            this.labMS_ST_28_FLT.Text = "Vrsta analitike";
            this.labMS_ST_28_FLT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labMS_ST_28_FLT.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.RightToLeft;
            this.labMS_ST_28_FLT.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.Upward;
            this.labMS_ST_28_FLT.XCustomPaint = true;
            // 
            // MS_Analitika_FLT
            // 
            this.MS_Analitika_FLT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.MS_Analitika_FLT.BWS_FORM = "EpH_BwsOJ_CustomForm";
            this.MS_Analitika_FLT.CUSTOM_PODATAK = null;
            this.MS_Analitika_FLT.EpH_BlockInput = false;
            this.MS_Analitika_FLT.EpH_CustomPaintLight = true;
            this.MS_Analitika_FLT.FkStSt = 0;
            this.MS_Analitika_FLT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.MS_Analitika_FLT.Location = new System.Drawing.Point(358, 57);
            this.MS_Analitika_FLT.Margin = new System.Windows.Forms.Padding(0);
            this.MS_Analitika_FLT.Name = "MS_Analitika_FLT";
            this.MS_Analitika_FLT.pIdLexemeZaSve = 5200;
            this.MS_Analitika_FLT.Size = new System.Drawing.Size(272, 22);
            this.MS_Analitika_FLT.TabelaZaKonsult = "";
            this.MS_Analitika_FLT.TabIndex = 4;
            this.MS_Analitika_FLT.TOP_ROWS = 7;
            this.MS_Analitika_FLT.XAssociatedLabel = this.labMS_Analitika_FLT;
            this.MS_Analitika_FLT.XCustomPaint = true;
            this.MS_Analitika_FLT.EpSearchParameters_ACL_MS_BWS += new evveVel.EpH_AutoCompletePickerMS_BWS_SearchParametersEventHandler(this.MS_Analitika_FLT_EpSearchParameters_ACL_MS_BWS);
            this.MS_Analitika_FLT.EpH_DodatniParametriBwsForme += new evveVel.EpH_DodatniParametriBwsFormeEventHandler(this.MS_Analitika_FLT_EpH_DodatniParametriBwsForme);
            // 
            // labMS_Analitika_FLT
            // 
            this.labMS_Analitika_FLT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.labMS_Analitika_FLT.EpH_BlockInput = false;
            this.labMS_Analitika_FLT.EpH_CustomPaintLight = true;
            this.labMS_Analitika_FLT.EpH_IsValueRequired = false;
            this.labMS_Analitika_FLT.EpH_Value = null;
            this.labMS_Analitika_FLT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.labMS_Analitika_FLT.Location = new System.Drawing.Point(281, 57);
            this.labMS_Analitika_FLT.Name = "labMS_Analitika_FLT";
            this.labMS_Analitika_FLT.pIdLexeme = 104;
            this.labMS_Analitika_FLT.RotationAngle = 0;
            this.labMS_Analitika_FLT.Size = new System.Drawing.Size(84, 22);
            this.labMS_Analitika_FLT.TabIndex = 11;
            this.labMS_Analitika_FLT.Text = "Analitika";
            this.labMS_Analitika_FLT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labMS_Analitika_FLT.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.RightToLeft;
            this.labMS_Analitika_FLT.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.Upward;
            this.labMS_Analitika_FLT.XCustomPaint = true;
            // 
            // MS_ST_28_FLT
            // 
            this.MS_ST_28_FLT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.MS_ST_28_FLT.CheckOnClick = true;
            this.MS_ST_28_FLT.DATA_SOURCE = null;
            this.MS_ST_28_FLT.EpH_BlockInput = false;
            this.MS_ST_28_FLT.EpH_ID_TabeleSS_ZaDataSource = 28;
            this.MS_ST_28_FLT.EpH_OneRowSelection = true;
            this.MS_ST_28_FLT.EpH_SamoKonfigurisane_SS = false;
            this.MS_ST_28_FLT.Location = new System.Drawing.Point(358, 32);
            this.MS_ST_28_FLT.Margin = new System.Windows.Forms.Padding(0);
            this.MS_ST_28_FLT.Name = "MS_ST_28_FLT";
            this.MS_ST_28_FLT.pIdLexemeZaSve = 17250;
            this.MS_ST_28_FLT.RETURN_VALUE_TYPE = BibliotekaKlasa.EpH_MultiSelectReturnValue.ALLBy_FKID_PLUS_MS_BWS;
            this.MS_ST_28_FLT.Size = new System.Drawing.Size(200, 22);
            this.MS_ST_28_FLT.TabIndex = 3;
            this.MS_ST_28_FLT.TabStop = false;
            this.MS_ST_28_FLT.TreState = false;
            this.MS_ST_28_FLT.XAssociatedLabel = this.labMS_ST_28_FLT;
            this.MS_ST_28_FLT.XCustomPaint = true;
            this.MS_ST_28_FLT.EpSelectionChangeCommittedCheckedListBoxMS += new evveVel.EpH_CheckedListBoxMS_SelectionChangeCommittedEventHandler(this.MS_ST_28_FLT_EpSelectionChangeCommittedCheckedListBoxMS);
            this.MS_ST_28_FLT.EpH_CheckedListBoxMSEpSelectAllChekedChange += new evveVel.EpH_CheckedListBoxMSEpSelectAllEventHandler(this.MS_ST_28_FLT_EpH_CheckedListBoxMSEpSelectAllChekedChange);
            // 
            // labMS_VSL_FLT
            // 
            this.labMS_VSL_FLT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.labMS_VSL_FLT.EpH_BlockInput = false;
            this.labMS_VSL_FLT.EpH_CustomPaintLight = true;
            this.labMS_VSL_FLT.EpH_IsValueRequired = false;
            this.labMS_VSL_FLT.EpH_Value = null;
            this.labMS_VSL_FLT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.labMS_VSL_FLT.Location = new System.Drawing.Point(635, 32);
            this.labMS_VSL_FLT.Name = "labMS_VSL_FLT";
            this.labMS_VSL_FLT.pIdLexeme = 9599;
            this.labMS_VSL_FLT.RotationAngle = 0;
            this.labMS_VSL_FLT.Size = new System.Drawing.Size(37, 22);
            this.labMS_VSL_FLT.TabIndex = 14;
            this.labMS_VSL_FLT.Text = "VSL";
            this.labMS_VSL_FLT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labMS_VSL_FLT.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.RightToLeft;
            this.labMS_VSL_FLT.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.Upward;
            this.labMS_VSL_FLT.XCustomPaint = true;
            // 
            // MS_VSL_FLT
            // 
            this.MS_VSL_FLT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.MS_VSL_FLT.BWS_FORM = "EpH_Bws_VSL_MS";
            this.MS_VSL_FLT.CUSTOM_PODATAK = ((BibliotekaKlasa.EpH_CustomPodatak)(resources.GetObject("MS_VSL_FLT.CUSTOM_PODATAK")));
            this.MS_VSL_FLT.EpH_BlockInput = false;
            this.MS_VSL_FLT.EpH_CustomPaintLight = true;
            this.MS_VSL_FLT.EpH_SelectAll = true;
            this.MS_VSL_FLT.FkStSt = 0;
            this.MS_VSL_FLT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.MS_VSL_FLT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.MS_VSL_FLT.Location = new System.Drawing.Point(635, 57);
            this.MS_VSL_FLT.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.MS_VSL_FLT.Name = "MS_VSL_FLT";
            this.MS_VSL_FLT.pIdLexemeZaSve = 5425;
            this.MS_VSL_FLT.Size = new System.Drawing.Size(272, 22);
            this.MS_VSL_FLT.TabelaZaKonsult = "s_VrstaDokument";
            this.MS_VSL_FLT.TabIndex = 7;
            this.MS_VSL_FLT.TOP_ROWS = 7;
            this.MS_VSL_FLT.XAssociatedLabel = this.labMS_VSL_FLT;
            this.MS_VSL_FLT.EpSearchParameters_ACL_MS_BWS += new evveVel.EpH_AutoCompletePickerMS_BWS_SearchParametersEventHandler(this.MS_VSL_FLT_EpSearchParameters_ACL_MS_BWS);
            this.MS_VSL_FLT.EpH_DodatniParametriBwsForme += new evveVel.EpH_DodatniParametriBwsFormeEventHandler(this.MS_VSL_FLT_EpH_DodatniParametriBwsForme);
            // 
            // labMS_ST_28_FLT1
            // 
            this.labMS_ST_28_FLT1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.labMS_ST_28_FLT1.EpH_BlockInput = false;
            this.labMS_ST_28_FLT1.EpH_CustomPaintLight = true;
            this.labMS_ST_28_FLT1.EpH_IsValueRequired = false;
            this.labMS_ST_28_FLT1.EpH_Value = null;
            this.labMS_ST_28_FLT1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labMS_ST_28_FLT1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.labMS_ST_28_FLT1.Location = new System.Drawing.Point(281, 82);
            this.labMS_ST_28_FLT1.Name = "labMS_ST_28_FLT1";
            this.labMS_ST_28_FLT1.pIdLexeme = 357;
            this.labMS_ST_28_FLT1.RotationAngle = 0;
            this.labMS_ST_28_FLT1.Size = new System.Drawing.Size(84, 22);
            this.labMS_ST_28_FLT1.TabIndex = 12;
            this.labMS_ST_28_FLT1.Text = "Vrsta analitike";
            this.labMS_ST_28_FLT1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labMS_ST_28_FLT1.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.RightToLeft;
            this.labMS_ST_28_FLT1.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.Upward;
            this.labMS_ST_28_FLT1.XCustomPaint = true;
            // 
            // MS_Analitika_FLT1
            // 
            this.MS_Analitika_FLT1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.MS_Analitika_FLT1.BWS_FORM = "EpH_BwsOJ_CustomForm";
            this.MS_Analitika_FLT1.CUSTOM_PODATAK = null;
            this.MS_Analitika_FLT1.EpH_BlockInput = false;
            this.MS_Analitika_FLT1.EpH_CustomPaintLight = true;
            this.MS_Analitika_FLT1.FkStSt = 0;
            this.MS_Analitika_FLT1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.MS_Analitika_FLT1.Location = new System.Drawing.Point(358, 107);
            this.MS_Analitika_FLT1.Margin = new System.Windows.Forms.Padding(0);
            this.MS_Analitika_FLT1.Name = "MS_Analitika_FLT1";
            this.MS_Analitika_FLT1.pIdLexemeZaSve = 5200;
            this.MS_Analitika_FLT1.Size = new System.Drawing.Size(272, 22);
            this.MS_Analitika_FLT1.TabelaZaKonsult = "";
            this.MS_Analitika_FLT1.TabIndex = 6;
            this.MS_Analitika_FLT1.TOP_ROWS = 7;
            this.MS_Analitika_FLT1.XAssociatedLabel = this.labMS_Analitika_FLT1;
            this.MS_Analitika_FLT1.XCustomPaint = true;
            this.MS_Analitika_FLT1.EpSearchParameters_ACL_MS_BWS += new evveVel.EpH_AutoCompletePickerMS_BWS_SearchParametersEventHandler(this.MS_Analitika_FLT1_EpSearchParameters_ACL_MS_BWS);
            this.MS_Analitika_FLT1.EpH_DodatniParametriBwsForme += new evveVel.EpH_DodatniParametriBwsFormeEventHandler(this.MS_Analitika_FLT1_EpH_DodatniParametriBwsForme);
            // 
            // labMS_Analitika_FLT1
            // 
            this.labMS_Analitika_FLT1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.labMS_Analitika_FLT1.EpH_BlockInput = false;
            this.labMS_Analitika_FLT1.EpH_CustomPaintLight = true;
            this.labMS_Analitika_FLT1.EpH_IsValueRequired = false;
            this.labMS_Analitika_FLT1.EpH_Value = null;
            this.labMS_Analitika_FLT1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.labMS_Analitika_FLT1.Location = new System.Drawing.Point(281, 107);
            this.labMS_Analitika_FLT1.Name = "labMS_Analitika_FLT1";
            this.labMS_Analitika_FLT1.pIdLexeme = 104;
            this.labMS_Analitika_FLT1.RotationAngle = 0;
            this.labMS_Analitika_FLT1.Size = new System.Drawing.Size(84, 22);
            this.labMS_Analitika_FLT1.TabIndex = 13;
            this.labMS_Analitika_FLT1.Text = "Analitika";
            this.labMS_Analitika_FLT1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labMS_Analitika_FLT1.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.RightToLeft;
            this.labMS_Analitika_FLT1.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.Upward;
            this.labMS_Analitika_FLT1.XCustomPaint = true;
            // 
            // MS_ST_28_FLT1
            // 
            this.MS_ST_28_FLT1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.MS_ST_28_FLT1.CheckOnClick = true;
            this.MS_ST_28_FLT1.DATA_SOURCE = null;
            this.MS_ST_28_FLT1.EpH_BlockInput = false;
            this.MS_ST_28_FLT1.EpH_ID_TabeleSS_ZaDataSource = 28;
            this.MS_ST_28_FLT1.EpH_OneRowSelection = true;
            this.MS_ST_28_FLT1.EpH_SamoKonfigurisane_SS = false;
            this.MS_ST_28_FLT1.Location = new System.Drawing.Point(358, 82);
            this.MS_ST_28_FLT1.Margin = new System.Windows.Forms.Padding(0);
            this.MS_ST_28_FLT1.Name = "MS_ST_28_FLT1";
            this.MS_ST_28_FLT1.pIdLexemeZaSve = 17250;
            this.MS_ST_28_FLT1.RETURN_VALUE_TYPE = BibliotekaKlasa.EpH_MultiSelectReturnValue.ALLBy_FKID_PLUS_MS_BWS;
            this.MS_ST_28_FLT1.Size = new System.Drawing.Size(200, 22);
            this.MS_ST_28_FLT1.TabIndex = 5;
            this.MS_ST_28_FLT1.TabStop = false;
            this.MS_ST_28_FLT1.TreState = false;
            this.MS_ST_28_FLT1.XAssociatedLabel = this.labMS_ST_28_FLT1;
            this.MS_ST_28_FLT1.XCustomPaint = true;
            this.MS_ST_28_FLT1.EpSelectionChangeCommittedCheckedListBoxMS += new evveVel.EpH_CheckedListBoxMS_SelectionChangeCommittedEventHandler(this.MS_ST_28_FLT1_EpSelectionChangeCommittedCheckedListBoxMS);
            this.MS_ST_28_FLT1.EpH_CheckedListBoxMSEpSelectAllChekedChange += new evveVel.EpH_CheckedListBoxMSEpSelectAllEventHandler(this.MS_ST_28_FLT1_EpH_CheckedListBoxMSEpSelectAllChekedChange);
            // 
            // labtbDatumObrade_FLT
            // 
            this.labtbDatumObrade_FLT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.labtbDatumObrade_FLT.EpH_BlockInput = false;
            this.labtbDatumObrade_FLT.EpH_CustomPaintLight = true;
            this.labtbDatumObrade_FLT.EpH_IsValueRequired = false;
            this.labtbDatumObrade_FLT.EpH_Value = null;
            this.labtbDatumObrade_FLT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labtbDatumObrade_FLT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labtbDatumObrade_FLT.Location = new System.Drawing.Point(13, 89);
            this.labtbDatumObrade_FLT.Name = "labtbDatumObrade_FLT";
            this.labtbDatumObrade_FLT.pIdLexeme = 4659;
            this.labtbDatumObrade_FLT.RotationAngle = 0;
            this.labtbDatumObrade_FLT.Size = new System.Drawing.Size(81, 20);
            this.labtbDatumObrade_FLT.TabIndex = 9;
            this.labtbDatumObrade_FLT.Text = "Datum obrade";
            this.labtbDatumObrade_FLT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labtbDatumObrade_FLT.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.RightToLeft;
            this.labtbDatumObrade_FLT.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.Upward;
            this.labtbDatumObrade_FLT.XCustomPaint = true;
            // 
            // tbDatumObrade_FLT
            // 
            this.tbDatumObrade_FLT.AllowNegativeValue = false;
            this.tbDatumObrade_FLT.AllowSpaceInput = true;
            this.tbDatumObrade_FLT.AllowZeroValue = false;
            this.tbDatumObrade_FLT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbDatumObrade_FLT.CharCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tbDatumObrade_FLT.EpH_BlockInput = false;
            this.tbDatumObrade_FLT.EpH_CustomPaintLight = true;
            this.tbDatumObrade_FLT.ID_Language = 0;
            this.tbDatumObrade_FLT.ID_Language_LCID = 0;
            this.tbDatumObrade_FLT.IsBindable = false;
            this.tbDatumObrade_FLT.KoristimpZakljucajNas = false;
            this.tbDatumObrade_FLT.Location = new System.Drawing.Point(164, 89);
            this.tbDatumObrade_FLT.MaxLength = 50;
            this.tbDatumObrade_FLT.MaxValue = 0;
            this.tbDatumObrade_FLT.MinValue = 0;
            this.tbDatumObrade_FLT.MultiLine = false;
            this.tbDatumObrade_FLT.Name = "tbDatumObrade_FLT";
            this.tbDatumObrade_FLT.NumberOfDecimalPlaces = 0;
            this.tbDatumObrade_FLT.NumberOfDigits = 0;
            this.tbDatumObrade_FLT.OldValue = null;
            this.tbDatumObrade_FLT.pKojaInsKomanda = null;
            this.tbDatumObrade_FLT.pKojaUpdKomanda = null;
            this.tbDatumObrade_FLT.pKojiSamRedniBrojIUParametra = 0;
            this.tbDatumObrade_FLT.pKoristimProveruPerioda = false;
            this.tbDatumObrade_FLT.pZakObrPer = true;
            this.tbDatumObrade_FLT.Size = new System.Drawing.Size(103, 20);
            this.tbDatumObrade_FLT.SpecialCodeANInputFormat = false;
            this.tbDatumObrade_FLT.TabIndex = 2;
            this.tbDatumObrade_FLT.XAssociatedLabel = this.labtbDatumObrade_FLT;
            this.tbDatumObrade_FLT.XBlockedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.tbDatumObrade_FLT.XEpDataType = BibliotekaKlasa.EpDataTypes.Date;
            this.tbDatumObrade_FLT.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.UPDATE;
            this.tbDatumObrade_FLT.XTabelaSifraMax = "";
            // 
            // TS_MAIN
            // 
            this.TS_MAIN.AutoSize = false;
            this.TS_MAIN.CanOverflow = false;
            this.TS_MAIN.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.TS_MAIN.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.TS_MAIN.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.TS_MAIN.Location = new System.Drawing.Point(0, 637);
            this.TS_MAIN.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.TS_MAIN.Name = "TS_MAIN";
            this.TS_MAIN.Padding = new System.Windows.Forms.Padding(4, 0, 1, 0);
            this.TS_MAIN.Size = new System.Drawing.Size(1018, 25);
            this.TS_MAIN.TabIndex = 29;
            this.TS_MAIN.Text = "epToolStrip1";
            // 
            // EpPregledOtkljucanihDokumenata_CentralnaEvidencija
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 662);
            this.Controls.Add(this.TS_MAIN);
            this.Name = "EpPregledOtkljucanihDokumenata_CentralnaEvidencija";
            this.Text = "EpPregledOtkljucanihDokumenata_CentralnaEvidencija";
            this.EpH_ReportFormaBase_CustomProcedure += new evveVel.EpH_ReportFormaBase_CustomProcedureEventHandler(this.EpPregledOtkljucanihDokumenata_CentralnaEvidencija_EpH_ReportFormaBase_CustomProcedure);
            this.EpH_SetDefaultFilter += new evveVel.EpH_ReportFormaBase_SetDefaultFilterEventHandler(this.EpPregledOtkljucanihDokumenata_CentralnaEvidencija_EpH_SetDefaultFilter);
            this.EpH_ProveriFilter += new evveVel.EpH_ReportFormaBase_ProveriFilterEventHandler(this.EpPregledOtkljucanihDokumenata_CentralnaEvidencija_EpH_ProveriFilter);
            this.EpH_ReportFormaBase_FormatDgv += new evveVel.EpH_ReportFormaBase_FormatDgvEventHandler(this.EpPregledOtkljucanihDokumenata_CentralnaEvidencija_EpH_ReportFormaBase_FormatDgv);
            this.EpSetFormObjects += new evveVel.EpH_ReportFormaBase_SetFormObjectsEventHandler(this.EpPregledOtkljucanihDokumenata_CentralnaEvidencija_EpSetFormObjects);
            this.EpH_ReportFormaBase_AfterFillDataSet += new evveVel.EpH_ReportFormaBase_AfterFillDataSetEventHandler(this.EpPregledOtkljucanihDokumenata_CentralnaEvidencija_EpH_ReportFormaBase_AfterFillDataSet);
            this.Controls.SetChildIndex(this.TS_MAIN, 0);
            this.Controls.SetChildIndex(this.SPLT, 0);
            this.Controls.SetChildIndex(this.molimSacekajte1, 0);
            this.panDGV.ResumeLayout(false);
            this.panLOC_GRP.ResumeLayout(false);
            this.pantbUcitani.ResumeLayout(false);
            this.panFilter.ResumeLayout(false);
            this.panPeriod_FLT.ResumeLayout(false);
            this.SPLT.Panel1.ResumeLayout(false);
            this.SPLT.Panel2.ResumeLayout(false);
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
            this.ResumeLayout(false);

        }

        #endregion
        public evveVel.EpH_Label labMS_ST_28_FLT1;
        public evveVel.EpH_AutoCompletePickerMS_BWS MS_Analitika_FLT1;
        public evveVel.EpH_Label labMS_Analitika_FLT1;
        public evveVel.EpH_CheckedListBoxMS MS_ST_28_FLT1;
        public evveVel.EpH_Label labMS_ST_28_FLT;
        public evveVel.EpH_AutoCompletePickerMS_BWS MS_Analitika_FLT;
        public evveVel.EpH_Label labMS_Analitika_FLT;
        public evveVel.EpH_CheckedListBoxMS MS_ST_28_FLT;
        public evveVel.EpH_Label labMS_VSL_FLT;
        public evveVel.EpH_AutoCompletePickerMS_BWS MS_VSL_FLT;
        public evveVel.EpH_Label labtbDatumObrade_FLT;
        public evveVel.EpH_TextBoxGlobal tbDatumObrade_FLT;
        private evveVel.NamenskeKontrole.EpInsUpdUserLite TS_MAIN;

    }
}
