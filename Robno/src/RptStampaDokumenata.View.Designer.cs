namespace Robno
{
    partial class RptStampaDokumenata
    {
        public RptStampaDokumenata()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Print of one document (Fk_Dokument); the document's stock holder is given by its kind
        /// (Fk_ST_28_1, 139 for an organisational unit) and id, and its date opens the period of the range.
        /// </summary>
        public RptStampaDokumenata(string Naslov, int Fk_VrstaDokumenta, int Fk_ST_28_1, long Fk_Dokument, int Fk_Id_Fk_ST_28_1, string Datum_Dokumenta)
            : this()
        {
            xFkDokument = Fk_Dokument;
            TbDatumOdDo.DateFrom = TbDatumOdDo.DateUntil = Datum_Dokumenta;
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.wPrintButtonsVertical1 = new RControls.UI.Controls.WPrintButtonsVertical.WPrintButtonsVertical();
            this.TbDatumOdDo = new RControls.UI.Controls.WPeriod.WPeriod();
            this.tbDokumentaOD = new System.Windows.Forms.TextBox();
            this.tbDokumentaDO = new System.Windows.Forms.TextBox();
            this.cbStorno = new System.Windows.Forms.ComboBox();
            this.btnExportSPS = new System.Windows.Forms.Button();
            this.buttonMail = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // wPrintButtonsVertical1
            // 
            this.wPrintButtonsVertical1.Dock = System.Windows.Forms.DockStyle.Right;
            this.wPrintButtonsVertical1.Name = "wPrintButtonsVertical1";
            this.wPrintButtonsVertical1.Size = new System.Drawing.Size(120, 260);
            this.wPrintButtonsVertical1.WPrintButtonsVerticalPreviewClick += new RControls.UI.Controls.WPrintButtonsVertical.WPrintButtonsVertical.WPrintButtonsVerticalPreviewEventHandler(this.wPrintButtonsVertical1_WPrintButtonsVerticalPreviewClick);
            this.wPrintButtonsVertical1.WPrintButtonsVerticalPrintClick += new RControls.UI.Controls.WPrintButtonsVertical.WPrintButtonsVertical.WPrintButtonsVerticalPrintEventHandler(this.wPrintButtonsVertical1_WPrintButtonsVerticalPrintClick);
            this.wPrintButtonsVertical1.WPrintButtonsVerticalRawExcelClick += new RControls.UI.Controls.WPrintButtonsVertical.WPrintButtonsVertical.WPrintButtonsVerticalRawExcelEventHandler(this.wPrintButtonsVertical1_WPrintButtonsVerticalRawExcelClick);
            // 
            // TbDatumOdDo
            // 
            this.TbDatumOdDo.Location = new System.Drawing.Point(12, 12);
            this.TbDatumOdDo.Name = "TbDatumOdDo";
            this.TbDatumOdDo.Size = new System.Drawing.Size(260, 24);
            // 
            // tbDokumentaOD
            // 
            this.tbDokumentaOD.Location = new System.Drawing.Point(12, 44);
            this.tbDokumentaOD.Name = "tbDokumentaOD";
            this.tbDokumentaOD.Size = new System.Drawing.Size(120, 20);
            // 
            // tbDokumentaDO
            // 
            this.tbDokumentaDO.Location = new System.Drawing.Point(152, 44);
            this.tbDokumentaDO.Name = "tbDokumentaDO";
            this.tbDokumentaDO.Size = new System.Drawing.Size(120, 20);
            // 
            // cbStorno
            // 
            this.cbStorno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStorno.Location = new System.Drawing.Point(12, 74);
            this.cbStorno.Name = "cbStorno";
            this.cbStorno.Size = new System.Drawing.Size(260, 21);
            // 
            // btnExportSPS
            // 
            this.btnExportSPS.Location = new System.Drawing.Point(12, 110);
            this.btnExportSPS.Name = "btnExportSPS";
            this.btnExportSPS.Size = new System.Drawing.Size(125, 30);
            this.btnExportSPS.Text = "Export SPS";
            this.btnExportSPS.Click += new System.EventHandler(this.btnExportSPS_Click);
            // 
            // buttonMail
            // 
            this.buttonMail.Location = new System.Drawing.Point(147, 110);
            this.buttonMail.Name = "buttonMail";
            this.buttonMail.Size = new System.Drawing.Size(125, 30);
            this.buttonMail.Text = "Mail";
            this.buttonMail.Click += new System.EventHandler(this.buttonMail_Click);
            // 
            // RptStampaDokumenata
            // 
            this.Controls.Add(this.buttonMail);
            this.Controls.Add(this.btnExportSPS);
            this.Controls.Add(this.cbStorno);
            this.Controls.Add(this.tbDokumentaDO);
            this.Controls.Add(this.tbDokumentaOD);
            this.Controls.Add(this.TbDatumOdDo);
            this.Controls.Add(this.wPrintButtonsVertical1);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(410, 260);
            this.Name = "RptStampaDokumenata";
            this.Text = "RptStampaDokumenata";
            this.ResumeLayout(false);
        }

        #endregion

        private RControls.UI.Controls.WPrintButtonsVertical.WPrintButtonsVertical wPrintButtonsVertical1;
        private RControls.UI.Controls.WPeriod.WPeriod TbDatumOdDo;
        private System.Windows.Forms.TextBox tbDokumentaOD;
        private System.Windows.Forms.TextBox tbDokumentaDO;
        private System.Windows.Forms.ComboBox cbStorno;
        private System.Windows.Forms.Button btnExportSPS;
        private System.Windows.Forms.Button buttonMail;
    }
}
