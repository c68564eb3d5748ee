namespace Robno
{
    partial class FrmAktivacijaGIFTKartica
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
            this.epLabelaBase1 = new EpControls.Base.EpLabelaBase();
            this.butAktivacija = new EpControls.Base.EpDugmeBase();
            this.butIzlaz = new EpControls.Base.EpDugmeBase();
            this.molimSacekajte1 = new evveVel.MolimSacekajte();
            this.labBrojKartice = new System.Windows.Forms.Label();
            this.edBrojKartice = new RControls.UI.Controls.WEditBox();
            this.butDeaktivacija = new EpControls.Base.EpDugmeBase();
            this.butProvera = new EpControls.Base.EpDugmeBase();
            ((System.ComponentModel.ISupportInitialize)(this.EXPORT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pAktivniGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edBrojKartice)).BeginInit();
            this.SuspendLayout();
            // 
            // epLabelaBase1
            // 
            this.epLabelaBase1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(251)))), ((int)(((byte)(233)))));
            this.epLabelaBase1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.epLabelaBase1.ForeColor = System.Drawing.Color.Black;
            this.epLabelaBase1.Location = new System.Drawing.Point(16, 8);
            this.epLabelaBase1.Name = "epLabelaBase1";
            this.epLabelaBase1.pIdLexeme = 25;
            this.epLabelaBase1.Size = new System.Drawing.Size(352, 21);
            this.epLabelaBase1.TabIndex = 179;
            this.epLabelaBase1.Text = "Šifra";
            this.epLabelaBase1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // butAktivacija
            // 
            this.butAktivacija.BackColor = System.Drawing.Color.Gray;
            this.butAktivacija.DefColor = true;
            this.butAktivacija.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butAktivacija.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.butAktivacija.ForeColor = System.Drawing.Color.White;
            this.butAktivacija.Location = new System.Drawing.Point(16, 104);
            this.butAktivacija.mojDefColor = System.Drawing.Color.Gray;
            this.butAktivacija.mojDefForeColor = System.Drawing.Color.White;
            this.butAktivacija.Name = "butAktivacija";
            this.butAktivacija.pBojaOkvira = System.Drawing.Color.Gray;
            this.butAktivacija.pIdLexeme = 15339;
            this.butAktivacija.pKojiRpt = null;
            this.butAktivacija.pKoristimFlatStyle = false;
            this.butAktivacija.Size = new System.Drawing.Size(83, 40);
            this.butAktivacija.TabIndex = 1;
            this.butAktivacija.Text = "Aktivacija";
            this.butAktivacija.UseVisualStyleBackColor = false;
            this.butAktivacija.XButtonImage = null;
            this.butAktivacija.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.Normal;
            this.butAktivacija.XEpH_InputState = BibliotekaKlasa.EpH_InputState.Normal;
            this.butAktivacija.XEpH_LocationOfImage = BibliotekaKlasa.EpH_LocationOfImage.Left;
            this.butAktivacija.XLockedImage = null;
            this.butAktivacija.Click += new System.EventHandler(this.butAktivacija_Click);
            // 
            // butIzlaz
            // 
            this.butIzlaz.BackColor = System.Drawing.Color.Gray;
            this.butIzlaz.DefColor = true;
            this.butIzlaz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butIzlaz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.butIzlaz.ForeColor = System.Drawing.Color.White;
            this.butIzlaz.Location = new System.Drawing.Point(285, 104);
            this.butIzlaz.mojDefColor = System.Drawing.Color.Gray;
            this.butIzlaz.mojDefForeColor = System.Drawing.Color.White;
            this.butIzlaz.Name = "butIzlaz";
            this.butIzlaz.pBojaOkvira = System.Drawing.Color.Gray;
            this.butIzlaz.pIdLexeme = 2149;
            this.butIzlaz.pKojiRpt = null;
            this.butIzlaz.pKoristimFlatStyle = false;
            this.butIzlaz.Size = new System.Drawing.Size(83, 40);
            this.butIzlaz.TabIndex = 4;
            this.butIzlaz.Text = "Izlaz";
            this.butIzlaz.UseVisualStyleBackColor = false;
            this.butIzlaz.XButtonImage = null;
            this.butIzlaz.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.Normal;
            this.butIzlaz.XEpH_InputState = BibliotekaKlasa.EpH_InputState.Normal;
            this.butIzlaz.XEpH_LocationOfImage = BibliotekaKlasa.EpH_LocationOfImage.Left;
            this.butIzlaz.XLockedImage = null;
            this.butIzlaz.Click += new System.EventHandler(this.butIzlaz_Click);
            // 
            // molimSacekajte1
            // 
            this.molimSacekajte1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.molimSacekajte1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.molimSacekajte1.ForeColor = System.Drawing.Color.IndianRed;
            this.molimSacekajte1.Location = new System.Drawing.Point(4, 2);
            this.molimSacekajte1.Name = "molimSacekajte1";
            this.molimSacekajte1.Size = new System.Drawing.Size(377, 162);
            this.molimSacekajte1.TabIndex = 180;
            this.molimSacekajte1.TextFont = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.molimSacekajte1.TextID = "11";
            this.molimSacekajte1.Visible = false;
            // 
            // labBrojKartice
            // 
            this.labBrojKartice.BackColor = System.Drawing.Color.Transparent;
            this.labBrojKartice.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labBrojKartice.Location = new System.Drawing.Point(18, 50);
            this.labBrojKartice.Name = "labBrojKartice";
            this.labBrojKartice.Size = new System.Drawing.Size(56, 17);
            this.labBrojKartice.TabIndex = 231;
            this.labBrojKartice.Text = "Kartica";
            this.labBrojKartice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // edBrojKartice
            // 
            this.edBrojKartice.DaLiBrisemSadrzaj = false;
            this.edBrojKartice.DaLiFocus = false;
            this.edBrojKartice.DecMaxValue = new decimal(new int[] {
            1316134911,
            2328,
            0,
            0});
            this.edBrojKartice.DecMinValue = new decimal(new int[] {
            1316134911,
            2328,
            0,
            -2147483648});
            this.edBrojKartice.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.edBrojKartice.IzlazEnter = false;
            this.edBrojKartice.Location = new System.Drawing.Point(80, 47);
            this.edBrojKartice.MaxLength = 50;
            this.edBrojKartice.Name = "edBrojKartice";
            this.edBrojKartice.Size = new System.Drawing.Size(284, 22);
            this.edBrojKartice.TabIndex = 0;
            this.edBrojKartice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.edBrojKartice.UpozoravajOPogresnojPoslovnojGodini = false;
            // 
            // butDeaktivacija
            // 
            this.butDeaktivacija.BackColor = System.Drawing.Color.Gray;
            this.butDeaktivacija.DefColor = true;
            this.butDeaktivacija.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butDeaktivacija.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.butDeaktivacija.ForeColor = System.Drawing.Color.White;
            this.butDeaktivacija.Location = new System.Drawing.Point(194, 104);
            this.butDeaktivacija.mojDefColor = System.Drawing.Color.Gray;
            this.butDeaktivacija.mojDefForeColor = System.Drawing.Color.White;
            this.butDeaktivacija.Name = "butDeaktivacija";
            this.butDeaktivacija.pBojaOkvira = System.Drawing.Color.Gray;
            this.butDeaktivacija.pIdLexeme = 16976;
            this.butDeaktivacija.pKojiRpt = null;
            this.butDeaktivacija.pKoristimFlatStyle = false;
            this.butDeaktivacija.Size = new System.Drawing.Size(83, 40);
            this.butDeaktivacija.TabIndex = 3;
            this.butDeaktivacija.UseVisualStyleBackColor = false;
            this.butDeaktivacija.XButtonImage = null;
            this.butDeaktivacija.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.Normal;
            this.butDeaktivacija.XEpH_InputState = BibliotekaKlasa.EpH_InputState.Normal;
            this.butDeaktivacija.XEpH_LocationOfImage = BibliotekaKlasa.EpH_LocationOfImage.Left;
            this.butDeaktivacija.XLockedImage = null;
            this.butDeaktivacija.Click += new System.EventHandler(this.butDeaktivacija_Click);
            // 
            // butProvera
            // 
            this.butProvera.BackColor = System.Drawing.Color.Gray;
            this.butProvera.DefColor = true;
            this.butProvera.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butProvera.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.butProvera.ForeColor = System.Drawing.Color.White;
            this.butProvera.Location = new System.Drawing.Point(106, 104);
            this.butProvera.mojDefColor = System.Drawing.Color.Gray;
            this.butProvera.mojDefForeColor = System.Drawing.Color.White;
            this.butProvera.Name = "butProvera";
            this.butProvera.pBojaOkvira = System.Drawing.Color.Gray;
            this.butProvera.pIdLexeme = 14714;
            this.butProvera.pKojiRpt = null;
            this.butProvera.pKoristimFlatStyle = false;
            this.butProvera.Size = new System.Drawing.Size(83, 40);
            this.butProvera.TabIndex = 2;
            this.butProvera.Text = "Provera";
            this.butProvera.UseVisualStyleBackColor = false;
            this.butProvera.XButtonImage = null;
            this.butProvera.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.Normal;
            this.butProvera.XEpH_InputState = BibliotekaKlasa.EpH_InputState.Normal;
            this.butProvera.XEpH_LocationOfImage = BibliotekaKlasa.EpH_LocationOfImage.Left;
            this.butProvera.XLockedImage = null;
            this.butProvera.Click += new System.EventHandler(this.butProvera_Click);
            // 
            // FrmAktivacijaGIFTKartica
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ClientSize = new System.Drawing.Size(384, 166);
            this.Controls.Add(this.butProvera);
            this.Controls.Add(this.butDeaktivacija);
            this.Controls.Add(this.labBrojKartice);
            this.Controls.Add(this.edBrojKartice);
            this.Controls.Add(this.epLabelaBase1);
            this.Controls.Add(this.butAktivacija);
            this.Controls.Add(this.butIzlaz);
            this.Controls.Add(this.molimSacekajte1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmAktivacijaGIFTKartica";
            this.Text = "RptMPMExportTxt";
            this.Load += new System.EventHandler(this.frmExportObracunIOPPD_Load);
            ((System.ComponentModel.ISupportInitialize)(this.EXPORT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pAktivniGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edBrojKartice)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
