namespace Robno
{
    partial class RptPregledObavezaAmbalazaHO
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptPregledObavezaAmbalazaHO));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.wPrintSelection1 = new RControls.UI.Controls.WPrintSelection.WPrintSelection();
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.labModel = new System.Windows.Forms.Label();
            this.cbModel = new RControls.UI.Controls.WComboBox();
            this.wPeriod = new RControls.UI.Controls.WPeriod.WPeriod();
            this.konsPartner = new RControls.UI.Controls.WConsult.WConsult();
            this.cbCena = new RControls.UI.Controls.WComboBox();
            this.labCena = new System.Windows.Forms.Label();
            this.gbAnalitika = new System.Windows.Forms.GroupBox();
            this.cbTipAnalitike = new RControls.UI.Controls.WComboBox();
            this.konsOrgJed = new RControls.UI.Controls.WConsult.WConsult();
            this.wPrintButtonsVertical1 = new RControls.UI.Controls.WPrintButtonsVertical.WPrintButtonsVertical();
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pAktivniGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCena)).BeginInit();
            this.gbAnalitika.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbTipAnalitike)).BeginInit();
            this.SuspendLayout();
            // 
            // molimSacekajte1
            // 
            this.molimSacekajte1.Location = new System.Drawing.Point(304, 315);
            this.molimSacekajte1.TabIndex = 8;
            // 
            // groupBox1
            // 
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox1.Location = new System.Drawing.Point(8, -2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(377, 48);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            // 
            // wPrintSelection1
            // 
            this.wPrintSelection1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(216)))), ((int)(((byte)(209)))));
            this.wPrintSelection1.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wPrintSelection1.LanguageID = 0;
            this.wPrintSelection1.LanguageLCID = 0;
            this.wPrintSelection1.Location = new System.Drawing.Point(20, 15);
            this.wPrintSelection1.Name = "wPrintSelection1";
            this.wPrintSelection1.Size = new System.Drawing.Size(353, 20);
            this.wPrintSelection1.TabIndex = 7;
            this.wPrintSelection1.TabStop = false;
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.DisplayGroupTree = false;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 143);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.Size = new System.Drawing.Size(1008, 547);
            this.crystalReportViewer1.TabIndex = 7;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // labModel
            // 
            this.labModel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labModel.Location = new System.Drawing.Point(600, 65);
            this.labModel.Name = "labModel";
            this.labModel.Size = new System.Drawing.Size(99, 13);
            this.labModel.TabIndex = 11;
            this.labModel.Text = "Model :";
            this.labModel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbModel
            // 
            this.cbModel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbModel.ButtonWidth = 18;
            this.cbModel.DropDownWidth = 167;
            this.cbModel.EditStyle = RControls.UI.Controls.EditStyle.DropDownList;
            this.cbModel.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbModel.Location = new System.Drawing.Point(703, 61);
            this.cbModel.Name = "cbModel";
            this.cbModel.SelectedIndex = -1;
            this.cbModel.Size = new System.Drawing.Size(167, 20);
            this.cbModel.TabIndex = 5;
            this.EpToolTip.SetToolTip(this.cbModel, "Izaberite model štampe");
            this.cbModel.VisibleItems = 10;
            this.cbModel.VisibleChanged += new System.EventHandler(this.cbModel_VisibleChanged);
            // 
            // wPeriod
            // 
            this.wPeriod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.wPeriod.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(216)))), ((int)(((byte)(206)))));
            this.wPeriod.DateFrom = "01.01.2014";
            this.wPeriod.DateUntil = "29.09.2014";
            this.wPeriod.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.wPeriod.Location = new System.Drawing.Point(571, 6);
            this.wPeriod.MaxBrojGodine = 2006;
            this.wPeriod.MinBrojGodine = 2000;
            this.wPeriod.Name = "wPeriod";
            this.wPeriod.Required = false;
            this.wPeriod.Size = new System.Drawing.Size(299, 23);
            this.wPeriod.TabIndex = 3;
            // 
            // konsPartner
            // 
            this.konsPartner.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(216)))), ((int)(((byte)(209)))));
            this.konsPartner.BwsForm = "BwsPartner";
            this.konsPartner.FormaPartneraCitaKonfiguraciju = true;
            this.konsPartner.GroupID = "";
            this.konsPartner.Location = new System.Drawing.Point(8, 55);
            this.konsPartner.Name = "konsPartner";
            this.konsPartner.Naziv = "";
            this.konsPartner.ParametarStaticnaStavka1 = "33";
            this.konsPartner.ParameterID = "4";
            this.konsPartner.RadimValidaciju = true;
            this.konsPartner.Required = false;
            this.konsPartner.Sifra = "";
            this.konsPartner.SirinaPoljaSifre = 80;
            this.konsPartner.Size = new System.Drawing.Size(377, 27);
            this.konsPartner.SPGetData = "sp_VratiNaziv";
            this.konsPartner.TabIndex = 0;
            this.konsPartner.Table = "m_Partner";
            this.konsPartner.TabStop = false;
            this.konsPartner.TextID = "63";
            this.EpToolTip.SetToolTip(this.konsPartner, "Označite za sve ili izaberite jednu");
            // 
            // cbCena
            // 
            this.cbCena.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbCena.ButtonWidth = 18;
            this.cbCena.DropDownWidth = 167;
            this.cbCena.EditStyle = RControls.UI.Controls.EditStyle.DropDownList;
            this.cbCena.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbCena.Location = new System.Drawing.Point(703, 35);
            this.cbCena.Name = "cbCena";
            this.cbCena.SelectedIndex = -1;
            this.cbCena.Size = new System.Drawing.Size(167, 20);
            this.cbCena.TabIndex = 4;
            this.EpToolTip.SetToolTip(this.cbCena, "Izaberite cenu");
            this.cbCena.VisibleItems = 10;
            // 
            // labCena
            // 
            this.labCena.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labCena.Location = new System.Drawing.Point(600, 39);
            this.labCena.Name = "labCena";
            this.labCena.Size = new System.Drawing.Size(99, 13);
            this.labCena.TabIndex = 18;
            this.labCena.Text = "Cena :";
            this.labCena.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gbAnalitika
            // 
            this.gbAnalitika.Controls.Add(this.cbTipAnalitike);
            this.gbAnalitika.Location = new System.Drawing.Point(408, 44);
            this.gbAnalitika.Name = "gbAnalitika";
            this.gbAnalitika.Size = new System.Drawing.Size(235, 38);
            this.gbAnalitika.TabIndex = 1;
            this.gbAnalitika.TabStop = false;
            this.gbAnalitika.Text = "Analitika";
            // 
            // cbTipAnalitike
            // 
            this.cbTipAnalitike.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbTipAnalitike.ButtonWidth = 18;
            this.cbTipAnalitike.DropDownWidth = 213;
            this.cbTipAnalitike.EditStyle = RControls.UI.Controls.EditStyle.DropDownList;
            this.cbTipAnalitike.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTipAnalitike.Location = new System.Drawing.Point(8, 15);
            this.cbTipAnalitike.Name = "cbTipAnalitike";
            this.cbTipAnalitike.SelectedIndex = -1;
            this.cbTipAnalitike.Size = new System.Drawing.Size(213, 20);
            this.cbTipAnalitike.TabIndex = 20;
            this.EpToolTip.SetToolTip(this.cbTipAnalitike, "Izaberite cenu");
            this.cbTipAnalitike.VisibleItems = 10;
            this.cbTipAnalitike.SelectedIndexChanged += new System.EventHandler(this.cbTipAnalitike_SelectedIndexChanged);
            // 
            // konsOrgJed
            // 
            this.konsOrgJed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(216)))), ((int)(((byte)(209)))));
            this.konsOrgJed.BwsForm = "BwsOrgJedinica";
            this.konsOrgJed.FormaPartneraCitaKonfiguraciju = true;
            this.konsOrgJed.GroupID = "";
            this.konsOrgJed.Location = new System.Drawing.Point(408, 86);
            this.konsOrgJed.Name = "konsOrgJed";
            this.konsOrgJed.Naziv = "";
            this.konsOrgJed.ParametarStaticnaStavka1 = "33";
            this.konsOrgJed.ParameterID = "4";
            this.konsOrgJed.RadimValidaciju = true;
            this.konsOrgJed.Required = false;
            this.konsOrgJed.Sifra = "";
            this.konsOrgJed.SirinaPoljaSifre = 80;
            this.konsOrgJed.Size = new System.Drawing.Size(462, 27);
            this.konsOrgJed.SPGetData = "sp_VratiNaziv";
            this.konsOrgJed.TabIndex = 2;
            this.konsOrgJed.Table = "m_OrgJedinica";
            this.konsOrgJed.TabStop = false;
            this.konsOrgJed.TextID = "400";
            this.EpToolTip.SetToolTip(this.konsOrgJed, "Označite za sve ili izaberite jednu");
            // 
            // wPrintButtonsVertical1
            // 
            this.wPrintButtonsVertical1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.wPrintButtonsVertical1.BackColor = System.Drawing.Color.Gray;
            this.wPrintButtonsVertical1.DaLiC1 = false;
            this.wPrintButtonsVertical1.DaLiMail = true;
            this.wPrintButtonsVertical1.DaLiOpenOffice = false;
            this.wPrintButtonsVertical1.DaLiSiroviExcel = false;
            this.wPrintButtonsVertical1.DaLiZaTemplate = false;
            this.wPrintButtonsVertical1.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wPrintButtonsVertical1.Location = new System.Drawing.Point(887, 0);
            this.wPrintButtonsVertical1.Name = "wPrintButtonsVertical1";
            this.wPrintButtonsVertical1.Size = new System.Drawing.Size(120, 125);
            this.wPrintButtonsVertical1.TabIndex = 6;
            this.wPrintButtonsVertical1.WPrintButtonsVerticalPrintClick += new RControls.UI.Controls.WPrintButtonsVertical.WPrintButtonsVertical.WPrintButtonsVerticalPrintEventHandler(this.wPrintButtonsVertical2_WPrintButtonsVerticalPrintClick);
            this.wPrintButtonsVertical1.WPrintButtonsVerticalPreviewClick += new RControls.UI.Controls.WPrintButtonsVertical.WPrintButtonsVertical.WPrintButtonsVerticalPreviewEventHandler(this.wPrintButtonsVertical2_WPrintButtonsVerticalPreviewClick);
            // 
            // RptPregledObavezaAmbalazaHO
            // 
            this.ClientSize = new System.Drawing.Size(1008, 690);
            this.Controls.Add(this.wPrintButtonsVertical1);
            this.Controls.Add(this.gbAnalitika);
            this.Controls.Add(this.konsPartner);
            this.Controls.Add(this.konsOrgJed);
            this.Controls.Add(this.wPrintSelection1);
            this.Controls.Add(this.labCena);
            this.Controls.Add(this.cbCena);
            this.Controls.Add(this.wPeriod);
            this.Controls.Add(this.cbModel);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.labModel);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "RptPregledObavezaAmbalazaHO";
            this.pIdLexeme = 7223;
            this.EpHelp.SetShowHelp(this, false);
            this.Text = "xx";
            this.Load += new System.EventHandler(this.RptEvidencijaCekova_Load);
            this.Controls.SetChildIndex(this.crystalReportViewer1, 0);
            this.Controls.SetChildIndex(this.labModel, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.cbModel, 0);
            this.Controls.SetChildIndex(this.wPeriod, 0);
            this.Controls.SetChildIndex(this.cbCena, 0);
            this.Controls.SetChildIndex(this.labCena, 0);
            this.Controls.SetChildIndex(this.wPrintSelection1, 0);
            this.Controls.SetChildIndex(this.konsOrgJed, 0);
            this.Controls.SetChildIndex(this.konsPartner, 0);
            this.Controls.SetChildIndex(this.gbAnalitika, 0);
            this.Controls.SetChildIndex(this.wPrintButtonsVertical1, 0);
            this.Controls.SetChildIndex(this.molimSacekajte1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pAktivniGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCena)).EndInit();
            this.gbAnalitika.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbTipAnalitike)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private RControls.UI.Controls.WPrintSelection.WPrintSelection wPrintSelection1;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private System.Windows.Forms.Label labModel;
        private RControls.UI.Controls.WComboBox cbModel;
        private RControls.UI.Controls.WPeriod.WPeriod wPeriod;
        private RControls.UI.Controls.WConsult.WConsult konsPartner;
        private RControls.UI.Controls.WComboBox cbCena;
        private System.Windows.Forms.Label labCena;
        private System.Windows.Forms.GroupBox gbAnalitika;
        private RControls.UI.Controls.WConsult.WConsult konsOrgJed;
        private RControls.UI.Controls.WComboBox cbTipAnalitike;
        private RControls.UI.Controls.WPrintButtonsVertical.WPrintButtonsVertical wPrintButtonsVertical1;
    }
}
