using RControls.UI.Controls.WPrintButtonsVertical;

namespace Robno
{
    partial class RptStampaObrisanogDokumentaNiv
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
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.wPrintSelection1 = new RControls.UI.Controls.WPrintSelection.WPrintSelection();
            this.wPrintButtonsVertical1 = new RControls.UI.Controls.WPrintButtonsVertical.WPrintButtonsVertical();
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pAktivniGrid)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // molimSacekajte1
            // 
            this.molimSacekajte1.Location = new System.Drawing.Point(304, 273);
            this.molimSacekajte1.TabIndex = 1;
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.DisplayGroupTree = false;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 130);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.Size = new System.Drawing.Size(1008, 560);
            this.crystalReportViewer1.TabIndex = 2;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.wPrintSelection1);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox1.Location = new System.Drawing.Point(4, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(376, 48);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            // 
            // wPrintSelection1
            // 
            this.wPrintSelection1.BackColor = System.Drawing.SystemColors.Control;
            this.wPrintSelection1.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wPrintSelection1.LanguageID = 0;
            this.wPrintSelection1.LanguageLCID = 0;
            this.wPrintSelection1.Location = new System.Drawing.Point(12, 17);
            this.wPrintSelection1.Name = "wPrintSelection1";
            this.wPrintSelection1.Size = new System.Drawing.Size(353, 20);
            this.wPrintSelection1.TabIndex = 7;
            // 
            // wPrintButtonsVertical1
            // 
            this.wPrintButtonsVertical1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.wPrintButtonsVertical1.BackColor = System.Drawing.Color.Gray;
            this.wPrintButtonsVertical1.DaLiC1 = false;
            this.wPrintButtonsVertical1.DaLiEkran = true;
            this.wPrintButtonsVertical1.DaLiGrid = false;
            this.wPrintButtonsVertical1.DaLiMail = true;
            this.wPrintButtonsVertical1.DaLiOpenOffice = false;
            this.wPrintButtonsVertical1.DaLiPDF = true;
            this.wPrintButtonsVertical1.DaLiSiroviExcel = false;
            this.wPrintButtonsVertical1.DaLiStampa = true;
            this.wPrintButtonsVertical1.DaLiZaTemplate = false;
            this.wPrintButtonsVertical1.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wPrintButtonsVertical1.Location = new System.Drawing.Point(888, 1);
            this.wPrintButtonsVertical1.Name = "wPrintButtonsVertical1";
            this.wPrintButtonsVertical1.Size = new System.Drawing.Size(120, 125);
            this.wPrintButtonsVertical1.TabIndex = 0;
            this.wPrintButtonsVertical1.WPrintButtonsVerticalPrintClick += new RControls.UI.Controls.WPrintButtonsVertical.WPrintButtonsVertical.WPrintButtonsVerticalPrintEventHandler(this.wPrintButtonsVertical1_WPrintButtonsVerticalPrintClick);
            this.wPrintButtonsVertical1.WPrintButtonsVerticalPreviewClick += new RControls.UI.Controls.WPrintButtonsVertical.WPrintButtonsVertical.WPrintButtonsVerticalPreviewEventHandler(this.wPrintButtonsVertical1_WPrintButtonsVerticalPreviewClick);
            // 
            // RptStampaObrisanogDokumentaNiv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 690);
            this.Controls.Add(this.wPrintButtonsVertical1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "RptStampaObrisanogDokumentaNiv";
            EpHelp.SetShowHelp((System.Windows.Forms.Control)this, false);
            this.Text = "Stampa";
            this.Load += new System.EventHandler(this.RptStampaObrisanogDokumentaNiv_Load);
            this.Controls.SetChildIndex(this.crystalReportViewer1, 0);
            this.Controls.SetChildIndex(this.molimSacekajte1, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.wPrintButtonsVertical1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pAktivniGrid)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private System.Windows.Forms.GroupBox groupBox1;
        private RControls.UI.Controls.WPrintSelection.WPrintSelection wPrintSelection1;
        private RControls.UI.Controls.WPrintButtonsVertical.WPrintButtonsVertical wPrintButtonsVertical1;
    }
}
