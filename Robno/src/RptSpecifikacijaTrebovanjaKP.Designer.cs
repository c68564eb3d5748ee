namespace Robno
{
    partial class RptSpecifikacijaTrebovanjaKP
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptSpecifikacijaTrebovanjaKP));
            this.labMS_OJ_FLT = new evveVel.EpH_Label();
            this.MS_OJ_FLT = new evveVel.EpH_AutoCompletePickerMS_BWS();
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
            ((System.ComponentModel.ISupportInitialize)(this.LAYOUT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EXPORT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pAktivniGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // panFilter
            // 
            this.panFilter.Controls.Add(this.labMS_OJ_FLT);
            this.panFilter.Controls.Add(this.MS_OJ_FLT);
            this.panFilter.Controls.SetChildIndex(this.panPeriod_FLT, 0);
            this.panFilter.Controls.SetChildIndex(this.butPrimeniFilter, 0);
            this.panFilter.Controls.SetChildIndex(this.butIzlaz, 0);
            this.panFilter.Controls.SetChildIndex(this.butFunkcije, 0);
            this.panFilter.Controls.SetChildIndex(this.MS_OJ_FLT, 0);
            this.panFilter.Controls.SetChildIndex(this.labMS_OJ_FLT, 0);
            // 
            // butFunkcije
            // 
            this.butFunkcije.TabIndex = 7;
            // 
            // butIzlaz
            // 
            this.butIzlaz.TabIndex = 8;
            // 
            // butPrimeniFilter
            // 
            this.butPrimeniFilter.TabIndex = 5;
            // 
            // panPeriod_FLT
            // 
            this.panPeriod_FLT.Location = new System.Drawing.Point(12, 42);
            this.panPeriod_FLT.TabIndex = 1;
            this.panPeriod_FLT.Size = new System.Drawing.Size(150, 52);
            // 
            // labtbDatumOd_FLT
            // 
            this.labtbDatumOd_FLT.ForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            // 
            // labtbDatumDo_FLT
            // 
            this.labtbDatumDo_FLT.Enabled = false;
            this.labtbDatumDo_FLT.ForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.labtbDatumDo_FLT.pIdLexeme = 194;
            this.labtbDatumDo_FLT.Text = "Na dan";
            this.labtbDatumDo_FLT.Visible = false;
            // 
            // EXPORT
            // 
            this.EXPORT.EpH_StartExport += new BibliotekaKlasa.EpH_StartExportEventHandler(this.EXPORT_EpH_StartExport);
            // 
            // DGV
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(243, 244, 245);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(191, 196, 200);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV.DefaultCellStyle = dataGridViewCellStyle1;
            // 
            // DGV_TOTAL
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(243, 244, 245);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(191, 196, 200);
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
            // labMS_OJ_FLT
            // 
            this.labMS_OJ_FLT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labMS_OJ_FLT.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.labMS_OJ_FLT.EpH_BlockInput = false;
            this.labMS_OJ_FLT.EpH_CustomPaintLight = true;
            this.labMS_OJ_FLT.EpH_IsValueRequired = false;
            this.labMS_OJ_FLT.EpH_Value = null;
            this.labMS_OJ_FLT.ForeColor = System.Drawing.Color.FromArgb(59, 59, 59);
            this.labMS_OJ_FLT.Location = new System.Drawing.Point(190, 43);
            this.labMS_OJ_FLT.Name = "labMS_OJ_FLT";
            this.labMS_OJ_FLT.pIdLexeme = 2714;
            this.labMS_OJ_FLT.RotationAngle = 0D;
            this.labMS_OJ_FLT.Size = new System.Drawing.Size(84, 22);
            this.labMS_OJ_FLT.TabIndex = 10;
            this.labMS_OJ_FLT.Text = "Org. jedinica";
            this.labMS_OJ_FLT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labMS_OJ_FLT.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.Clockwise;
            this.labMS_OJ_FLT.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.Rotate;
            this.labMS_OJ_FLT.XCustomPaint = true;
            // 
            // MS_OJ_FLT
            // 
            this.MS_OJ_FLT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MS_OJ_FLT.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.MS_OJ_FLT.BWS_FORM = "EpH_BwsOJ_MS";
            this.MS_OJ_FLT.CUSTOM_PODATAK = ((BibliotekaKlasa.EpH_CustomPodatak)(resources.GetObject("MS_OJ_FLT.CUSTOM_PODATAK")));
            this.MS_OJ_FLT.EpH_BlockInput = false;
            this.MS_OJ_FLT.EpH_CustomPaintLight = true;
            this.MS_OJ_FLT.EpH_SelectAll = false;
            this.MS_OJ_FLT.EpMultiSelect = false;
            this.MS_OJ_FLT.FkStSt = 0;
            this.MS_OJ_FLT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.MS_OJ_FLT.ForeColor = System.Drawing.Color.FromArgb(59, 59, 59);
            this.MS_OJ_FLT.Location = new System.Drawing.Point(280, 43);
            this.MS_OJ_FLT.Margin = new System.Windows.Forms.Padding(0);
            this.MS_OJ_FLT.Name = "MS_OJ_FLT";
            this.MS_OJ_FLT.pIdLexemeZaSve = 400;
            this.MS_OJ_FLT.Size = new System.Drawing.Size(269, 22);
            this.MS_OJ_FLT.TabelaZaKonsult = "m_OrgJedinica";
            this.MS_OJ_FLT.TabIndex = 2;
            this.MS_OJ_FLT.TOP_ROWS = 7;
            this.MS_OJ_FLT.XAssociatedLabel = this.labMS_OJ_FLT;
            this.MS_OJ_FLT.XCustomPaint = true;
            // 
            // RptSpecifikacijaTrebovanjaKP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 662);
            this.EpH_KoristimTotal = true;
            this.EpH_NaDanUmestoPeriod = true;
            this.Name = "RptSpecifikacijaTrebovanjaKP";
            this.Text = "RptSpecifikacijaTrebovanjaKP";
            this.EpH_ReportFormaBase_CustomProcedure += new evveVel.EpH_ReportFormaBase_CustomProcedureEventHandler(this.RptSpecifikacijaTrebovanjaKP_EpH_ReportFormaBase_CustomProcedure);
            this.EpH_SetDefaultFilter += new evveVel.EpH_ReportFormaBase_SetDefaultFilterEventHandler(this.RptSpecifikacijaTrebovanjaKP_EpH_SetDefaultFilter);
            this.EpH_ProveriFilter += new evveVel.EpH_ReportFormaBase_ProveriFilterEventHandler(this.RptSpecifikacijaTrebovanjaKP_EpH_ProveriFilter);
            this.EpH_ReportFormaBase_FormatDgv += new evveVel.EpH_ReportFormaBase_FormatDgvEventHandler(this.RptSpecifikacijaTrebovanjaKP_EpH_ReportFormaBase_FormatDgv);
            this.EpSetFormObjects += new evveVel.EpH_ReportFormaBase_SetFormObjectsEventHandler(this.RptSpecifikacijaTrebovanjaKP_EpSetFormObjects);
            this.EpH_ReportFormaBase_AfterFillDataSet += new evveVel.EpH_ReportFormaBase_AfterFillDataSetEventHandler(this.RptSpecifikacijaTrebovanjaKP_EpH_ReportFormaBase_AfterFillDataSet);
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
            ((System.ComponentModel.ISupportInitialize)(this.LAYOUT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EXPORT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pAktivniGrid)).EndInit();
            this.ResumeLayout(false);

        }

        public evveVel.EpH_Label labMS_OJ_FLT;
        public evveVel.EpH_AutoCompletePickerMS_BWS MS_OJ_FLT;
    }
}
