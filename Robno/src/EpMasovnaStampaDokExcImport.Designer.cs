namespace Robno
{
    partial class EpMasovnaStampaDokExcImport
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.rbModel1 = new evveVel.EpRadioButtonLite();
            this.rbModel0 = new evveVel.EpRadioButtonLite();
            this.clbStampac = new evveVel.EpH_CheckedListBoxMS();
            this.labStampac = new evveVel.EpH_Label();
            this.clbModelStampe = new evveVel.EpH_CheckedListBoxMS();
            this.labModelStampe = new evveVel.EpH_Label();
            this.konsVrstaDokumenta = new EpControls.Kontrole.EpKonsultLite();
            this.rbExportPDF = new evveVel.EpCheckBoxLite();
            this.labelPDFPath = new evveVel.EpH_Label();
            this.SPLT_MAIN.Panel1.SuspendLayout();
            this.SPLT_MAIN.Panel2.SuspendLayout();
            this.SPLT_MAIN.SuspendLayout();
            this.panAkcije.SuspendLayout();
            this.SPLT_DATA.Panel1.SuspendLayout();
            this.SPLT_DATA.Panel2.SuspendLayout();
            this.SPLT_DATA.SuspendLayout();
            this.panDGV_IMP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_IMP)).BeginInit();
            this.panFilter.SuspendLayout();
            this.SPLT_DGV.Panel1.SuspendLayout();
            this.SPLT_DGV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LAYOUT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LOG_PREVIEW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EXPORT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pAktivniGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // SPLT_DATA
            // 
            this.SPLT_DATA.SplitterDistance = 110;
            // 
            // panDGV_IMP
            // 
            this.panDGV_IMP.Size = new System.Drawing.Size(900, 548);
            // 
            // butCollapseExpand
            // 
            this.butCollapseExpand.FlatAppearance.BorderSize = 0;
            // 
            // DGV_IMP
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(243, 244, 245);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(191, 196, 200);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_IMP.DefaultCellStyle = dataGridViewCellStyle1;
            this.DGV_IMP.Size = new System.Drawing.Size(900, 476);
            // 
            // panFilter
            // 
            this.panFilter.Controls.Add(this.labelPDFPath);
            this.panFilter.Controls.Add(this.rbExportPDF);
            this.panFilter.Controls.Add(this.labStampac);
            this.panFilter.Controls.Add(this.labModelStampe);
            this.panFilter.Controls.Add(this.konsVrstaDokumenta);
            this.panFilter.Controls.Add(this.rbModel1);
            this.panFilter.Controls.Add(this.rbModel0);
            this.panFilter.Controls.Add(this.clbStampac);
            this.panFilter.Controls.Add(this.clbModelStampe);
            this.panFilter.Size = new System.Drawing.Size(900, 110);
            // 
            // SPLT_DGV
            // 
            this.SPLT_DGV.Size = new System.Drawing.Size(900, 548);
            // 
            // butUpisUBazu
            // 
            this.butUpisUBazu.pIdLexeme = 2919;
            // 
            // LAYOUT
            // 
            this.LAYOUT.XOwner = this;
            // 
            // rbModel1
            // 
            this.rbModel1.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbModel1.BackColor = System.Drawing.Color.Transparent;
            this.rbModel1.EpCheckColor = System.Drawing.Color.LightSeaGreen;
            this.rbModel1.EpH_BlockInput = false;
            this.rbModel1.EpIndex = 1;
            this.rbModel1.EpLex = 6156;
            this.rbModel1.FlatAppearance.BorderSize = 0;
            this.rbModel1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rbModel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.rbModel1.Location = new System.Drawing.Point(14, 63);
            this.rbModel1.Name = "rbModel1";
            this.rbModel1.Size = new System.Drawing.Size(84, 16);
            this.rbModel1.TabIndex = 11;
            this.rbModel1.UseVisualStyleBackColor = false;
            // 
            // rbModel0
            // 
            this.rbModel0.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbModel0.BackColor = System.Drawing.Color.Transparent;
            this.rbModel0.Checked = true;
            this.rbModel0.EpCheckColor = System.Drawing.Color.Orange;
            this.rbModel0.EpH_BlockInput = false;
            this.rbModel0.EpIndex = 2;
            this.rbModel0.EpLex = 6155;
            this.rbModel0.FlatAppearance.BorderSize = 0;
            this.rbModel0.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rbModel0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.rbModel0.Location = new System.Drawing.Point(14, 36);
            this.rbModel0.Name = "rbModel0";
            this.rbModel0.Size = new System.Drawing.Size(84, 16);
            this.rbModel0.TabIndex = 10;
            this.rbModel0.TabStop = true;
            this.rbModel0.UseVisualStyleBackColor = false;
            // 
            // clbStampac
            // 
            this.clbStampac.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.clbStampac.CheckOnClick = true;
            this.clbStampac.DATA_SOURCE = null;
            this.clbStampac.EpH_BlockInput = false;
            this.clbStampac.EpH_ID_TabeleSS_ZaDataSource = 0;
            this.clbStampac.EpH_OneRowSelection = true;
            this.clbStampac.EpH_SamoKonfigurisane_SS = false;
            this.clbStampac.EpH_SelectAllVisible = false;
            this.clbStampac.Location = new System.Drawing.Point(601, 57);
            this.clbStampac.Margin = new System.Windows.Forms.Padding(0);
            this.clbStampac.Name = "clbStampac";
            this.clbStampac.pIdLexemeZaSve = 0;
            this.clbStampac.RETURN_VALUE_TYPE = BibliotekaKlasa.EpH_MultiSelectReturnValue.CustomPodatakNaziv;
            this.clbStampac.Size = new System.Drawing.Size(261, 22);
            this.clbStampac.TabIndex = 13;
            this.clbStampac.TabStop = false;
            this.clbStampac.TreState = false;
            this.clbStampac.XAssociatedLabel = this.labStampac;
            this.clbStampac.XCustomPaint = true;
            this.clbStampac.XVisibleRowsCount = 7;
            // 
            // labStampac
            // 
            this.labStampac.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.labStampac.EpH_BlockInput = false;
            this.labStampac.EpH_CustomPaintLight = true;
            this.labStampac.EpH_IsValueRequired = false;
            this.labStampac.EpH_Value = null;
            this.labStampac.ForeColor = System.Drawing.Color.FromArgb(59, 59, 59);
            this.labStampac.Location = new System.Drawing.Point(416, 57);
            this.labStampac.Name = "labStampac";
            this.labStampac.pIdLexeme = 1993;
            this.labStampac.RotationAngle = 0D;
            this.labStampac.Size = new System.Drawing.Size(84, 22);
            this.labStampac.TabIndex = 18;
            this.labStampac.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labStampac.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.AntiClockwise;
            this.labStampac.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.Circle;
            this.labStampac.XCustomPaint = true;
            // 
            // clbModelStampe
            // 
            this.clbModelStampe.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.clbModelStampe.CheckOnClick = true;
            this.clbModelStampe.DATA_SOURCE = null;
            this.clbModelStampe.EpH_BlockInput = false;
            this.clbModelStampe.EpH_ID_TabeleSS_ZaDataSource = 0;
            this.clbModelStampe.EpH_OneRowSelection = true;
            this.clbModelStampe.EpH_SamoKonfigurisane_SS = false;
            this.clbModelStampe.EpH_SelectAllVisible = false;
            this.clbModelStampe.Location = new System.Drawing.Point(601, 30);
            this.clbModelStampe.Margin = new System.Windows.Forms.Padding(0);
            this.clbModelStampe.Name = "clbModelStampe";
            this.clbModelStampe.pIdLexemeZaSve = 0;
            this.clbModelStampe.RETURN_VALUE_TYPE = BibliotekaKlasa.EpH_MultiSelectReturnValue.CustomPodatak;
            this.clbModelStampe.Size = new System.Drawing.Size(261, 22);
            this.clbModelStampe.TabIndex = 12;
            this.clbModelStampe.TabStop = false;
            this.clbModelStampe.TreState = false;
            this.clbModelStampe.XAssociatedLabel = this.labModelStampe;
            this.clbModelStampe.XCustomPaint = true;
            this.clbModelStampe.XVisibleRowsCount = 7;
            // 
            // labModelStampe
            // 
            this.labModelStampe.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.labModelStampe.EpH_BlockInput = false;
            this.labModelStampe.EpH_CustomPaintLight = true;
            this.labModelStampe.EpH_IsValueRequired = false;
            this.labModelStampe.EpH_Value = null;
            this.labModelStampe.ForeColor = System.Drawing.Color.FromArgb(59, 59, 59);
            this.labModelStampe.Location = new System.Drawing.Point(416, 30);
            this.labModelStampe.Name = "labModelStampe";
            this.labModelStampe.pIdLexeme = 2332;
            this.labModelStampe.RotationAngle = 0D;
            this.labModelStampe.Size = new System.Drawing.Size(84, 22);
            this.labModelStampe.TabIndex = 17;
            this.labModelStampe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labModelStampe.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.AntiClockwise;
            this.labModelStampe.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.Circle;
            this.labModelStampe.XCustomPaint = true;
            // 
            // konsVrstaDokumenta
            // 
            this.konsVrstaDokumenta.BackColor = System.Drawing.Color.Transparent;
            this.konsVrstaDokumenta.Caption = null;
            this.konsVrstaDokumenta.DaLiJeSifraString = true;
            this.konsVrstaDokumenta.DelBriseCeoText = false;
            this.konsVrstaDokumenta.DugmeUnosVidljivo = false;
            this.konsVrstaDokumenta.EpVaziZaSve = false;
            this.konsVrstaDokumenta.FkStSt = 0;
            this.konsVrstaDokumenta.ImeFormeAzu = "";
            this.konsVrstaDokumenta.ImeFormeBws = "BwsVrstaDokument";
            this.konsVrstaDokumenta.InputOk = true;
            this.konsVrstaDokumenta.KoristimpZakljucajNas = false;
            this.konsVrstaDokumenta.Location = new System.Drawing.Point(128, 31);
            this.konsVrstaDokumenta.Name = "konsVrstaDokumenta";
            this.konsVrstaDokumenta.pIdLexeme = 953;
            this.konsVrstaDokumenta.pIdLexemeLabelSifra = 0;
            this.konsVrstaDokumenta.pIdLexemeZaSve = 5425;
            this.konsVrstaDokumenta.pKakoMiSeZoveSP = null;
            this.konsVrstaDokumenta.pKojiSamRedniBrojIUParametra = 0;
            this.konsVrstaDokumenta.pLabelSifraText = "";
            this.konsVrstaDokumenta.pMenjajJezik = false;
            this.konsVrstaDokumenta.pMozeNula = true;
            this.konsVrstaDokumenta.pTabelaSpSifraNext = "";
            this.konsVrstaDokumenta.pUnosObavezan = true;
            this.konsVrstaDokumenta.SelektujemCeoText = false;
            this.konsVrstaDokumenta.Size = new System.Drawing.Size(269, 72);
            this.konsVrstaDokumenta.TabelaZaKonsult = "s_VrstaDokument";
            this.konsVrstaDokumenta.TabIndex = 14;
            this.konsVrstaDokumenta.ToolTipText = null;
            this.konsVrstaDokumenta.XAllowMouseUp = false;
            this.konsVrstaDokumenta.zMask = EpControls.Util.TbMask.None;
            this.konsVrstaDokumenta.EpKonsultLiteBeforeBwsAzu += new EpControls.Util.EpEventHandlers.EpKonsultLiteBeforeBwsAzuEventHandler(this.konsVrstaDokumenta_EpKonsultLiteBeforeBwsAzu);
            this.konsVrstaDokumenta.EpPoljeValid += new EpControls.Util.EpEventHandlers.EpPoljeCancelEventHandler(this.konsVrstaDokumenta_EpPoljeValid);
            this.konsVrstaDokumenta.EpKonsultLiteAfterBwsAzu += new EpControls.Util.EpEventHandlers.EpKonsultLiteAfterBwsAzuEventHandler(this.konsVrstaDokumenta_EpKonsultLiteAfterBwsAzu);
            this.konsVrstaDokumenta.EpPoljeKontrolaUnosa += new EpControls.Util.EpEventHandlers.EpPoljeEventHandler(this.konsVrstaDokumenta_EpPoljeKontrolaUnosa);
            // 
            // rbExportPDF
            // 
            this.rbExportPDF.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbExportPDF.BackColor = System.Drawing.Color.Transparent;
            this.rbExportPDF.EpCheckColor = System.Drawing.Color.DeepSkyBlue;
            this.rbExportPDF.EpH_BlockInput = false;
            this.rbExportPDF.EpIndex = 0;
            this.rbExportPDF.EpLex = 12883;
            this.rbExportPDF.FlatAppearance.BorderSize = 0;
            this.rbExportPDF.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rbExportPDF.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.rbExportPDF.Location = new System.Drawing.Point(416, 86);
            this.rbExportPDF.Name = "rbExportPDF";
            this.rbExportPDF.Size = new System.Drawing.Size(100, 16);
            this.rbExportPDF.TabIndex = 19;
            this.rbExportPDF.UseVisualStyleBackColor = false;
            this.rbExportPDF.CheckedChanged += new System.EventHandler(this.rbExportPDF_CheckedChanged);
            // 
            // labelPDFPath
            // 
            this.labelPDFPath.BackColor = System.Drawing.Color.FromArgb(241, 242, 243);
            this.labelPDFPath.EpH_BlockInput = false;
            this.labelPDFPath.EpH_CustomPaintLight = true;
            this.labelPDFPath.EpH_IsValueRequired = false;
            this.labelPDFPath.EpH_Value = null;
            this.labelPDFPath.ForeColor = System.Drawing.Color.FromArgb(59, 59, 59);
            this.labelPDFPath.Location = new System.Drawing.Point(522, 86);
            this.labelPDFPath.Name = "labelPDFPath";
            this.labelPDFPath.RotationAngle = 0D;
            this.labelPDFPath.Size = new System.Drawing.Size(340, 18);
            this.labelPDFPath.TabIndex = 20;
            this.labelPDFPath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelPDFPath.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.AntiClockwise;
            this.labelPDFPath.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.Circle;
            this.labelPDFPath.XCustomPaint = true;
            // 
            // EpMasovnaStampaDokExcImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 662);
            this.Name = "EpMasovnaStampaDokExcImport";
            this.Text = "EpMasovnaStampaDokExcImport";
            this.EpImportExcelProveriFilter += new evveVel.EpH_ImportExcelProveriFilterEventHandler(this.EpMasovniImportDokumenata_EpImportExcelProveriFilter);
            this.EpImportExcelFormatImportTable += new evveVel.EpH_ImportExcelFormatImportTableEventHandler(this.EpMasovniImportDokumenata_EpImportExcelFormatImportTable);
            this.EpSetFormObjects += new evveVel.EpH_ImportExcelSetFormObjectsEventHandler(this.EpMasovnaStampaDokExcImport_EpSetFormObjects);
            this.EpImportExcelUpis_u_Bazu += new evveVel.EpH_ImportExcelUpis_u_BazuEventHandler(this.EpMasovniImportDokumenata_EpImportExcelUpis_u_Bazu);
            this.EpImportExcelKontrolaIspravnosti += new evveVel.EpH_ImportExcelKontrolaIspravnostiEventHandler(this.EpMasovniImportDokumenata_EpImportExcelKontrolaIspravnosti);
            this.EpImportExcelFormatDgv += new evveVel.EpH_ImportExcelFormatDgvEventHandler(this.EpMasovniImportDokumenata_EpImportExcelFormatDgv);
            this.Controls.SetChildIndex(this.SPLT_MAIN, 0);
            this.Controls.SetChildIndex(this.molimSacekajte1, 0);
            this.SPLT_MAIN.Panel1.ResumeLayout(false);
            this.SPLT_MAIN.Panel2.ResumeLayout(false);
            this.SPLT_MAIN.ResumeLayout(false);
            this.panAkcije.ResumeLayout(false);
            this.SPLT_DATA.Panel1.ResumeLayout(false);
            this.SPLT_DATA.Panel2.ResumeLayout(false);
            this.SPLT_DATA.ResumeLayout(false);
            this.panDGV_IMP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_IMP)).EndInit();
            this.panFilter.ResumeLayout(false);
            this.SPLT_DGV.Panel1.ResumeLayout(false);
            this.SPLT_DGV.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LAYOUT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LOG_PREVIEW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EXPORT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pAktivniGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private evveVel.EpRadioButtonLite rbModel1;
        private evveVel.EpRadioButtonLite rbModel0;
        private evveVel.EpH_CheckedListBoxMS clbStampac;
        private evveVel.EpH_CheckedListBoxMS clbModelStampe;
        private EpControls.Kontrole.EpKonsultLite konsVrstaDokumenta;
        public evveVel.EpH_Label labStampac;
        public evveVel.EpH_Label labModelStampe;
        private evveVel.EpCheckBoxLite rbExportPDF;
        public evveVel.EpH_Label labelPDFPath;
    }
}
