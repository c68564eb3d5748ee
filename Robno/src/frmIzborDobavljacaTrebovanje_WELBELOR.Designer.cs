namespace Robno
{
	partial class frmIzborDobavljacaTrebovanje_WELBELOR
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
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			this.label1 = new System.Windows.Forms.Label();
			this.labNaslov = new System.Windows.Forms.Label();
			this.gridStavke = new System.Windows.Forms.DataGridView();
			this.KSifraDobavljac = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.KnazivDobavljac = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.kBrojStavki = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.kFk_Partner = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.labDokument = new System.Windows.Forms.Label();
			this.butOK = new EpControls.Base.EpDugmeBase();
			this.butIzlazMali = new System.Windows.Forms.Button();
			this.labDokument2 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.epDataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pAktivniGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridStavke)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label1.Location = new System.Drawing.Point(0, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(585, 380);
			this.label1.TabIndex = 0;
			// 
			// labNaslov
			// 
			this.labNaslov.BackColor = System.Drawing.Color.Ivory;
			this.labNaslov.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labNaslov.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labNaslov.Location = new System.Drawing.Point(2, 2);
			this.labNaslov.Name = "labNaslov";
			this.labNaslov.Size = new System.Drawing.Size(580, 29);
			this.labNaslov.TabIndex = 91;
			this.labNaslov.Text = "<< Odaberite dobavljača >>";
			this.labNaslov.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// gridStavke
			// 
			this.gridStavke.AllowUserToAddRows = false;
			this.gridStavke.AllowUserToDeleteRows = false;
			this.gridStavke.AllowUserToResizeColumns = false;
			this.gridStavke.AllowUserToResizeRows = false;
			this.gridStavke.BackgroundColor = System.Drawing.Color.White;
			this.gridStavke.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gray;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F);
			dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.gridStavke.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.gridStavke.ColumnHeadersHeight = 20;
			this.gridStavke.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.gridStavke.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.KSifraDobavljac,
			this.KnazivDobavljac,
			this.kBrojStavki,
			this.kFk_Partner});
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Ivory;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.IndianRed;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.gridStavke.DefaultCellStyle = dataGridViewCellStyle2;
			this.gridStavke.GridColor = System.Drawing.SystemColors.Control;
			this.gridStavke.Location = new System.Drawing.Point(2, 86);
			this.gridStavke.MultiSelect = false;
			this.gridStavke.Name = "gridStavke";
			this.gridStavke.ReadOnly = true;
			this.gridStavke.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25F);
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.gridStavke.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.gridStavke.RowHeadersVisible = false;
			this.gridStavke.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.gridStavke.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.gridStavke.RowTemplate.Height = 18;
			this.gridStavke.RowTemplate.ReadOnly = true;
			this.gridStavke.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.gridStavke.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.gridStavke.ShowCellErrors = false;
			this.gridStavke.ShowCellToolTips = false;
			this.gridStavke.ShowEditingIcon = false;
			this.gridStavke.ShowRowErrors = false;
			this.gridStavke.Size = new System.Drawing.Size(579, 291);
			this.gridStavke.TabIndex = 95;
			this.gridStavke.TabStop = false;
			// 
			// KSifraDobavljac
			// 
			this.KSifraDobavljac.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.KSifraDobavljac.DataPropertyName = "Sifra_Partner";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.Format = "0";
			this.KSifraDobavljac.DefaultCellStyle = dataGridViewCellStyle4;
			this.KSifraDobavljac.HeaderText = "Šifra ";
			this.KSifraDobavljac.Name = "KSifraDobavljac";
			this.KSifraDobavljac.ReadOnly = true;
			this.KSifraDobavljac.ToolTipText = "Šifra dobavljača";
			this.KSifraDobavljac.Width = 57;
			// 
			// KnazivDobavljac
			// 
			this.KnazivDobavljac.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.KnazivDobavljac.DataPropertyName = "Naziv_Partner";
			this.KnazivDobavljac.HeaderText = "Naziv dobavljača";
			this.KnazivDobavljac.Name = "KnazivDobavljac";
			this.KnazivDobavljac.ReadOnly = true;
			this.KnazivDobavljac.ToolTipText = "Naziv dobavljača";
			// 
			// kBrojStavki
			// 
			this.kBrojStavki.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
			this.kBrojStavki.DataPropertyName = "BrojStavki";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle5.Format = "0";
			this.kBrojStavki.DefaultCellStyle = dataGridViewCellStyle5;
			this.kBrojStavki.HeaderText = "Broj stavki";
			this.kBrojStavki.Name = "kBrojStavki";
			this.kBrojStavki.ReadOnly = true;
			this.kBrojStavki.ToolTipText = "Broj stavki za odgovor";
			this.kBrojStavki.Width = 82;
			// 
			// kFk_Partner
			// 
			this.kFk_Partner.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.kFk_Partner.DataPropertyName = "Fk_Partner";
			this.kFk_Partner.HeaderText = "kFk_Partner";
			this.kFk_Partner.Name = "kFk_Partner";
			this.kFk_Partner.ReadOnly = true;
			this.kFk_Partner.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.kFk_Partner.Visible = false;
			// 
			// labDokument
			// 
			this.labDokument.BackColor = System.Drawing.Color.Cornsilk;
			this.labDokument.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labDokument.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labDokument.Location = new System.Drawing.Point(2, 33);
			this.labDokument.Name = "labDokument";
			this.labDokument.Size = new System.Drawing.Size(249, 51);
			this.labDokument.TabIndex = 96;
			this.labDokument.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// butOK
			// 
			this.butOK.BackColor = System.Drawing.Color.Gray;
			this.butOK.DefColor = true;
			this.butOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.butOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.butOK.ForeColor = System.Drawing.Color.White;
			this.butOK.Location = new System.Drawing.Point(505, 34);
			this.butOK.mojDefColor = System.Drawing.Color.Gray;
			this.butOK.mojDefForeColor = System.Drawing.Color.White;
			this.butOK.Name = "butOK";
			this.butOK.pBojaOkvira = System.Drawing.Color.Gray;
			this.butOK.pIdLexeme = 18;
			this.butOK.pKojiRpt = null;
			this.butOK.pKoristimFlatStyle = false;
			this.butOK.Size = new System.Drawing.Size(75, 49);
			this.butOK.TabIndex = 0;
			this.butOK.Text = "OK";
			this.butOK.UseVisualStyleBackColor = false;
			this.butOK.Click += new System.EventHandler(this.butOK_Click);
			// 
			// butIzlazMali
			// 
			this.butIzlazMali.BackColor = System.Drawing.Color.Ivory;
			this.butIzlazMali.FlatAppearance.BorderSize = 0;
			this.butIzlazMali.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
			this.butIzlazMali.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.butIzlazMali.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.butIzlazMali.ForeColor = System.Drawing.Color.Black;
			this.butIzlazMali.Location = new System.Drawing.Point(553, 6);
			this.butIzlazMali.Name = "butIzlazMali";
			this.butIzlazMali.Size = new System.Drawing.Size(22, 22);
			this.butIzlazMali.TabIndex = 103;
			this.butIzlazMali.TabStop = false;
			this.butIzlazMali.Text = "x";
			this.butIzlazMali.UseVisualStyleBackColor = false;
			this.butIzlazMali.Click += new System.EventHandler(this.butIzlazMali_Click);
			// 
			// labDokument2
			// 
			this.labDokument2.BackColor = System.Drawing.Color.Cornsilk;
			this.labDokument2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labDokument2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labDokument2.Location = new System.Drawing.Point(253, 33);
			this.labDokument2.Name = "labDokument2";
			this.labDokument2.Size = new System.Drawing.Size(249, 51);
			this.labDokument2.TabIndex = 104;
			this.labDokument2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// frmIzborDobavljacaTrebovanje_WELBELOR
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(585, 380);
			this.ControlBox = false;
			this.Controls.Add(this.labDokument2);
			this.Controls.Add(this.butIzlazMali);
			this.Controls.Add(this.butOK);
			this.Controls.Add(this.labDokument);
			this.Controls.Add(this.gridStavke);
			this.Controls.Add(this.labNaslov);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmIzborDobavljacaTrebovanje_WELBELOR";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Zavisna dokumenta";
			this.Load += new System.EventHandler(this.frmZavisnaDokumenta_New_Load);
			((System.ComponentModel.ISupportInitialize)(this.epDataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pAktivniGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridStavke)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label labNaslov;
		private System.Windows.Forms.DataGridView gridStavke;
		private System.Windows.Forms.Label labDokument;
		private EpControls.Base.EpDugmeBase butOK;
		private System.Windows.Forms.Button butIzlazMali;
		private System.Windows.Forms.DataGridViewTextBoxColumn KSifraDobavljac;
		private System.Windows.Forms.DataGridViewTextBoxColumn KnazivDobavljac;
		private System.Windows.Forms.DataGridViewTextBoxColumn kBrojStavki;
		private System.Windows.Forms.DataGridViewTextBoxColumn kFk_Partner;
		private System.Windows.Forms.Label labDokument2;
	}
}
