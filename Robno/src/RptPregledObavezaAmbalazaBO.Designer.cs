namespace Robno
{
    partial class RptPregledObavezaAmbalazaBO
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.wPrintSelection1 = new RControls.UI.Controls.WPrintSelection.WPrintSelection();
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.labModel = new System.Windows.Forms.Label();
            this.cbModel = new RControls.UI.Controls.WComboBox();
            this.wPeriod = new RControls.UI.Controls.WPeriod.WPeriod();
            this.konsOrgJedinica = new RControls.UI.Controls.WConsult.WConsult();
            this.cbSort = new RControls.UI.Controls.WComboBox();
            this.labSort = new System.Windows.Forms.Label();
            this.cbCena = new RControls.UI.Controls.WComboBox();
            this.labCena = new System.Windows.Forms.Label();
            this.gbAnalitika = new System.Windows.Forms.GroupBox();
            this.rbOrgJedinica = new System.Windows.Forms.RadioButton();
            this.rbPartner = new System.Windows.Forms.RadioButton();
            this.txtSifraArtikla = new RControls.UI.Controls.WEditBox();
            this.konsAnalitika = new RControls.UI.Controls.WConsult.WConsult();
            this.labSifraArt = new System.Windows.Forms.Label();
            this.wPrintButtonsVertical1 = new RControls.UI.Controls.WPrintButtonsVertical.WPrintButtonsVertical();
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pAktivniGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCena)).BeginInit();
            this.gbAnalitika.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSifraArtikla)).BeginInit();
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
            this.groupBox1.TabIndex = 8;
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
            this.wPrintSelection1.TabIndex = 5;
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
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 217);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.Size = new System.Drawing.Size(1008, 473);
            this.crystalReportViewer1.TabIndex = 7;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // labModel
            // 
            this.labModel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labModel.Location = new System.Drawing.Point(588, 107);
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
            this.cbModel.Location = new System.Drawing.Point(691, 103);
            this.cbModel.Name = "cbModel";
            this.cbModel.SelectedIndex = -1;
            this.cbModel.Size = new System.Drawing.Size(167, 20);
            this.cbModel.TabIndex = 5;
            this.EpToolTip.SetToolTip(this.cbModel, "Izaberite model štampe");
            this.cbModel.VisibleItems = 10;
            this.cbModel.VisibleChanged += new System.EventHandler(this.cbModel_VisibleChanged);
            this.cbModel.SelectedIndexChanged += new System.EventHandler(this.cbModel_SelectedIndexChanged);
            // 
            // wPeriod
            // 
            this.wPeriod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.wPeriod.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(216)))), ((int)(((byte)(206)))));
            this.wPeriod.DateFrom = "01.01.2014";
            this.wPeriod.DateUntil = "25.09.2014";
            this.wPeriod.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.wPeriod.Location = new System.Drawing.Point(559, 15);
            this.wPeriod.MaxBrojGodine = 2006;
            this.wPeriod.MinBrojGodine = 2000;
            this.wPeriod.Name = "wPeriod";
            this.wPeriod.Required = false;
            this.wPeriod.Size = new System.Drawing.Size(299, 23);
            this.wPeriod.TabIndex = 2;
            // 
            // konsOrgJedinica
            // 
            this.konsOrgJedinica.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(216)))), ((int)(((byte)(209)))));
            this.konsOrgJedinica.BwsForm = "BwsOrgJedinica";
            this.konsOrgJedinica.FormaPartneraCitaKonfiguraciju = true;
            this.konsOrgJedinica.GroupID = "";
            this.konsOrgJedinica.Location = new System.Drawing.Point(8, 55);
            this.konsOrgJedinica.Name = "konsOrgJedinica";
            this.konsOrgJedinica.Naziv = "";
            this.konsOrgJedinica.ParametarStaticnaStavka1 = "33";
            this.konsOrgJedinica.ParameterID = "4";
            this.konsOrgJedinica.RadimValidaciju = true;
            this.konsOrgJedinica.Required = false;
            this.konsOrgJedinica.Sifra = "";
            this.konsOrgJedinica.SirinaPoljaSifre = 80;
            this.konsOrgJedinica.Size = new System.Drawing.Size(377, 27);
            this.konsOrgJedinica.SPGetData = "sp_VratiNaziv";
            this.konsOrgJedinica.TabIndex = 0;
            this.konsOrgJedinica.Table = "m_OrgJedinica";
            this.konsOrgJedinica.TabStop = false;
            this.konsOrgJedinica.TextID = "142";
            this.EpToolTip.SetToolTip(this.konsOrgJedinica, "Označite za sve ili izaberite jednu");
            // 
            // cbSort
            // 
            this.cbSort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbSort.ButtonWidth = 18;
            this.cbSort.DropDownWidth = 167;
            this.cbSort.EditStyle = RControls.UI.Controls.EditStyle.DropDownList;
            this.cbSort.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSort.Location = new System.Drawing.Point(691, 129);
            this.cbSort.Name = "cbSort";
            this.cbSort.SelectedIndex = -1;
            this.cbSort.Size = new System.Drawing.Size(167, 20);
            this.cbSort.TabIndex = 6;
            this.EpToolTip.SetToolTip(this.cbSort, "Izaberite način sortiranja");
            this.cbSort.VisibleItems = 10;
            // 
            // labSort
            // 
            this.labSort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labSort.Location = new System.Drawing.Point(588, 133);
            this.labSort.Name = "labSort";
            this.labSort.Size = new System.Drawing.Size(99, 13);
            this.labSort.TabIndex = 16;
            this.labSort.Text = "Sort :";
            this.labSort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbCena
            // 
            this.cbCena.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbCena.ButtonWidth = 18;
            this.cbCena.DropDownWidth = 167;
            this.cbCena.EditStyle = RControls.UI.Controls.EditStyle.DropDownList;
            this.cbCena.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbCena.Location = new System.Drawing.Point(691, 77);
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
            this.labCena.Location = new System.Drawing.Point(588, 81);
            this.labCena.Name = "labCena";
            this.labCena.Size = new System.Drawing.Size(99, 13);
            this.labCena.TabIndex = 18;
            this.labCena.Text = "Cena :";
            this.labCena.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gbAnalitika
            // 
            this.gbAnalitika.Controls.Add(this.rbOrgJedinica);
            this.gbAnalitika.Controls.Add(this.rbPartner);
            this.gbAnalitika.Location = new System.Drawing.Point(8, 113);
            this.gbAnalitika.Name = "gbAnalitika";
            this.gbAnalitika.Size = new System.Drawing.Size(377, 38);
            this.gbAnalitika.TabIndex = 1;
            this.gbAnalitika.TabStop = false;
            this.gbAnalitika.Text = "Analitika";
            // 
            // rbOrgJedinica
            // 
            this.rbOrgJedinica.AutoSize = true;
            this.rbOrgJedinica.Location = new System.Drawing.Point(166, 16);
            this.rbOrgJedinica.Name = "rbOrgJedinica";
            this.rbOrgJedinica.Size = new System.Drawing.Size(132, 17);
            this.rbOrgJedinica.TabIndex = 1;
            this.rbOrgJedinica.Text = "Organizaciona jedinica";
            this.rbOrgJedinica.UseVisualStyleBackColor = true;
            // 
            // rbPartner
            // 
            this.rbPartner.AutoSize = true;
            this.rbPartner.Checked = true;
            this.rbPartner.Location = new System.Drawing.Point(21, 16);
            this.rbPartner.Name = "rbPartner";
            this.rbPartner.Size = new System.Drawing.Size(101, 17);
            this.rbPartner.TabIndex = 0;
            this.rbPartner.TabStop = true;
            this.rbPartner.Text = "Poslovni partner";
            this.rbPartner.UseVisualStyleBackColor = true;
            this.rbPartner.CheckedChanged += new System.EventHandler(this.rbPartner_CheckedChanged);
            // 
            // txtSifraArtikla
            // 
            this.txtSifraArtikla.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSifraArtikla.DaLiBrisemSadrzaj = false;
            this.txtSifraArtikla.DaLiFocus = false;
            this.txtSifraArtikla.DecimalPlaces = 0;
            this.txtSifraArtikla.DecMaxValue = new decimal(new int[] {
            1316134911,
            2328,
            0,
            0});
            this.txtSifraArtikla.DecMinValue = new decimal(new int[] {
            1316134911,
            2328,
            0,
            -2147483648});
            this.txtSifraArtikla.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSifraArtikla.IzlazEnter = false;
            this.txtSifraArtikla.Location = new System.Drawing.Point(691, 155);
            this.txtSifraArtikla.MaxLength = 25;
            this.txtSifraArtikla.Name = "txtSifraArtikla";
            this.txtSifraArtikla.Size = new System.Drawing.Size(167, 20);
            this.txtSifraArtikla.TabIndex = 7;
            this.txtSifraArtikla.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // konsAnalitika
            // 
            this.konsAnalitika.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(216)))), ((int)(((byte)(209)))));
            this.konsAnalitika.BwsForm = "";
            this.konsAnalitika.FormaPartneraCitaKonfiguraciju = true;
            this.konsAnalitika.GroupID = "";
            this.konsAnalitika.Location = new System.Drawing.Point(8, 155);
            this.konsAnalitika.Name = "konsAnalitika";
            this.konsAnalitika.Naziv = "";
            this.konsAnalitika.ParametarStaticnaStavka1 = "33";
            this.konsAnalitika.ParameterID = "4";
            this.konsAnalitika.RadimValidaciju = true;
            this.konsAnalitika.Required = false;
            this.konsAnalitika.Sifra = "";
            this.konsAnalitika.SirinaPoljaSifre = 80;
            this.konsAnalitika.Size = new System.Drawing.Size(377, 27);
            this.konsAnalitika.SPGetData = "sp_VratiNaziv";
            this.konsAnalitika.TabIndex = 1;
            this.konsAnalitika.Table = "";
            this.konsAnalitika.TabStop = false;
            this.konsAnalitika.TextID = "142";
            this.EpToolTip.SetToolTip(this.konsAnalitika, "Označite za sve ili izaberite jednu");
            // 
            // labSifraArt
            // 
            this.labSifraArt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labSifraArt.Location = new System.Drawing.Point(515, 159);
            this.labSifraArt.Name = "labSifraArt";
            this.labSifraArt.Size = new System.Drawing.Size(172, 13);
            this.labSifraArt.TabIndex = 52;
            this.labSifraArt.Text = "Sifra artikla ambalaze :";
            this.labSifraArt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.wPrintButtonsVertical1.Location = new System.Drawing.Point(888, -2);
            this.wPrintButtonsVertical1.Name = "wPrintButtonsVertical1";
            this.wPrintButtonsVertical1.Size = new System.Drawing.Size(120, 125);
            this.wPrintButtonsVertical1.TabIndex = 3;
            this.wPrintButtonsVertical1.WPrintButtonsVerticalPrintClick += new RControls.UI.Controls.WPrintButtonsVertical.WPrintButtonsVertical.WPrintButtonsVerticalPrintEventHandler(this.wPrintButtonsVertical1_WPrintButtonsVerticalPrintClick);
            this.wPrintButtonsVertical1.WPrintButtonsVerticalPreviewClick += new RControls.UI.Controls.WPrintButtonsVertical.WPrintButtonsVertical.WPrintButtonsVerticalPreviewEventHandler(this.wPrintButtonsVertical1_WPrintButtonsVerticalPreviewClick);
            // 
            // RptPregledObavezaAmbalazaBO
            // 
            this.ClientSize = new System.Drawing.Size(1008, 690);
            this.Controls.Add(this.wPrintButtonsVertical1);
            this.Controls.Add(this.labSifraArt);
            this.Controls.Add(this.gbAnalitika);
            this.Controls.Add(this.txtSifraArtikla);
            this.Controls.Add(this.konsAnalitika);
            this.Controls.Add(this.konsOrgJedinica);
            this.Controls.Add(this.labCena);
            this.Controls.Add(this.cbCena);
            this.Controls.Add(this.cbSort);
            this.Controls.Add(this.labSort);
            this.Controls.Add(this.wPeriod);
            this.Controls.Add(this.cbModel);
            this.Controls.Add(this.wPrintSelection1);
            this.Controls.Add(this.labModel);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "RptPregledObavezaAmbalazaBO";
            this.pIdLexeme = 7223;
            this.EpHelp.SetShowHelp(this, false);
            this.Text = "xx";
            this.Load += new System.EventHandler(this.RptEvidencijaCekova_Load);
            this.Controls.SetChildIndex(this.crystalReportViewer1, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.labModel, 0);
            this.Controls.SetChildIndex(this.wPrintSelection1, 0);
            this.Controls.SetChildIndex(this.cbModel, 0);
            this.Controls.SetChildIndex(this.wPeriod, 0);
            this.Controls.SetChildIndex(this.labSort, 0);
            this.Controls.SetChildIndex(this.cbSort, 0);
            this.Controls.SetChildIndex(this.cbCena, 0);
            this.Controls.SetChildIndex(this.labCena, 0);
            this.Controls.SetChildIndex(this.konsOrgJedinica, 0);
            this.Controls.SetChildIndex(this.konsAnalitika, 0);
            this.Controls.SetChildIndex(this.txtSifraArtikla, 0);
            this.Controls.SetChildIndex(this.gbAnalitika, 0);
            this.Controls.SetChildIndex(this.molimSacekajte1, 0);
            this.Controls.SetChildIndex(this.labSifraArt, 0);
            this.Controls.SetChildIndex(this.wPrintButtonsVertical1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pAktivniGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCena)).EndInit();
            this.gbAnalitika.ResumeLayout(false);
            this.gbAnalitika.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSifraArtikla)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private RControls.UI.Controls.WPrintSelection.WPrintSelection wPrintSelection1;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private System.Windows.Forms.Label labModel;
        private RControls.UI.Controls.WComboBox cbModel;
        private RControls.UI.Controls.WPeriod.WPeriod wPeriod;
        private RControls.UI.Controls.WConsult.WConsult konsOrgJedinica;
        private RControls.UI.Controls.WComboBox cbSort;
        private System.Windows.Forms.Label labSort;
        private RControls.UI.Controls.WComboBox cbCena;
        private System.Windows.Forms.Label labCena;
        private System.Windows.Forms.GroupBox gbAnalitika;
        private System.Windows.Forms.RadioButton rbOrgJedinica;
        private System.Windows.Forms.RadioButton rbPartner;
        private RControls.UI.Controls.WEditBox txtSifraArtikla;
        private RControls.UI.Controls.WConsult.WConsult konsAnalitika;
        private System.Windows.Forms.Label labSifraArt;
        private RControls.UI.Controls.WPrintButtonsVertical.WPrintButtonsVertical wPrintButtonsVertical1;
    }
}
