namespace Robno
{
    public partial class RptStampaArtikalaPromenaCene
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private RControls.UI.Controls.WPrintSelection.WPrintSelection wPrintSelection1;
        private RControls.UI.Controls.WPrintButtons.WPrintButtons wPrintButtons1;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.wPrintSelection1 = new RControls.UI.Controls.WPrintSelection.WPrintSelection();
            this.wPrintButtons1 = new RControls.UI.Controls.WPrintButtons.WPrintButtons();
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).BeginInit();
            this.SuspendLayout();
            //
            // molimSacekajte1
            //
            this.molimSacekajte1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.molimSacekajte1.Location = new System.Drawing.Point(208, 192);
            this.molimSacekajte1.TabIndex = 1;
            //
            // EpToolTip
            //
            this.EpToolTip.ShowAlways = true;
            //
            // groupBox1
            //
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox1.Location = new System.Drawing.Point(8, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(776, 48);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            //
            // wPrintSelection1
            //
            this.wPrintSelection1.BackColor = System.Drawing.SystemColors.Control;
            this.wPrintSelection1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.wPrintSelection1.LanguageID = 0;
            this.wPrintSelection1.LanguageLCID = 0;
            this.wPrintSelection1.Location = new System.Drawing.Point(24, 16);
            this.wPrintSelection1.Name = "wPrintSelection1";
            this.wPrintSelection1.Size = new System.Drawing.Size(353, 20);
            this.wPrintSelection1.TabIndex = 0;
            this.EpToolTip.SetToolTip(this.wPrintSelection1, "Izaberite jezik štampe");
            //
            // wPrintButtons1
            //
            this.wPrintButtons1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.wPrintButtons1.BackColor = System.Drawing.SystemColors.Control;
            this.wPrintButtons1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.wPrintButtons1.Location = new System.Drawing.Point(520, 16);
            this.wPrintButtons1.Name = "wPrintButtons1";
            this.wPrintButtons1.Size = new System.Drawing.Size(268, 22);
            this.wPrintButtons1.TabIndex = 0;
            this.EpToolTip.SetToolTip(this.wPrintButtons1, "Tasteri za prikaz štampe na ekranu, štampanje i izlaz iz forme");
            this.wPrintButtons1.WPrintButtonsPrintClick += new RControls.UI.Controls.WPrintButtons.WPrintButtons.WPrintButtonsPrintEventHandler(this.wPrintButtons1_WPrintButtonsPrintClick);
            this.wPrintButtons1.WPrintButtonsPreviewClick += new RControls.UI.Controls.WPrintButtons.WPrintButtons.WPrintButtonsPreviewEventHandler(this.wPrintButtons1_WPrintButtonsPreviewClick);
            //
            // crystalReportViewer1
            //
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.crystalReportViewer1.DisplayGroupTree = false;
            this.crystalReportViewer1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 72);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.ReportSource = null;
            this.crystalReportViewer1.ShowGroupTreeButton = false;
            this.crystalReportViewer1.Size = new System.Drawing.Size(792, 504);
            this.crystalReportViewer1.TabIndex = 4;
            //
            // RptStampaArtikalaPromenaCene
            //
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.molimSacekajte1,
            this.crystalReportViewer1,
            this.wPrintButtons1,
            this.wPrintSelection1,
            this.groupBox1});
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Name = "RptStampaArtikalaPromenaCene";
            this.EpHelp.SetShowHelp(this, false);
            this.Text = "Zemlje sa carinskim popustom";
            this.Load += new System.EventHandler(this.RptPutniNalozi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
