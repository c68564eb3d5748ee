namespace Robno
{
  partial class frmPredprijemRobeUnosRucno
  {
    private System.ComponentModel.IContainer components;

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
      this.components = new System.ComponentModel.Container();
      this.btnBrisiListuOJ = new EpControls.Misc.EpEvidencijaRada.EpImageButton();
      this.timer1 = new System.Windows.Forms.Timer(this.components);
      this.label5 = new System.Windows.Forms.Label();
      this.tbNazivPretraga = new System.Windows.Forms.TextBox();
      this.label1 = new System.Windows.Forms.Label();
      this.panel2 = new System.Windows.Forms.Panel();
      this.label4 = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
      this.label7 = new System.Windows.Forms.Label();
      this.dataGridView1 = new System.Windows.Forms.DataGridView();
      this.btnIzbor = new System.Windows.Forms.Button();
      this.btnOdustani = new System.Windows.Forms.Button();
      this.panel1 = new System.Windows.Forms.Panel();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.tbKolicinaOtpremnica = new RptControls.Controls.RptEditBox();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.tbKolicinaPrimljeno = new RptControls.Controls.RptEditBox();
      this.groupBox17 = new System.Windows.Forms.GroupBox();
      this.tbRedniBroj = new RptControls.Controls.RptEditBox();
      this.btnUpisPodataka = new ButtonFocus();
      this.buttonFocus1 = new ButtonFocus();
      this.listBoxNazivPretraga = new MultiColumnListBox();
      this.groupBox3 = new System.Windows.Forms.GroupBox();
      this.tbTrebovano = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pAktivniGrid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
      this.panel1.SuspendLayout();
      this.groupBox2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tbKolicinaOtpremnica)).BeginInit();
      this.groupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tbKolicinaPrimljeno)).BeginInit();
      this.groupBox17.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tbRedniBroj)).BeginInit();
      this.groupBox3.SuspendLayout();
      this.SuspendLayout();
      // 
      // btnBrisiListuOJ
      // 
      this.btnBrisiListuOJ.BackColor = System.Drawing.Color.IndianRed;
      this.btnBrisiListuOJ.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.btnBrisiListuOJ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.btnBrisiListuOJ.Location = new System.Drawing.Point(953, 27);
      this.btnBrisiListuOJ.Name = "btnBrisiListuOJ";
      this.btnBrisiListuOJ.pImageIndex = 0;
      this.btnBrisiListuOJ.Size = new System.Drawing.Size(20, 18);
      this.btnBrisiListuOJ.TabIndex = 274;
      this.btnBrisiListuOJ.TabStop = false;
      this.btnBrisiListuOJ.Click += new System.EventHandler(this.btnBrisiListuOJ_Click);
      // 
      // timer1
      // 
      this.timer1.Interval = 800;
      // 
      // label5
      // 
      this.label5.BackColor = System.Drawing.Color.FromArgb(65, 65, 65);
      this.label5.ForeColor = System.Drawing.Color.White;
      this.label5.Location = new System.Drawing.Point(11, 24);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(965, 41);
      this.label5.TabIndex = 339;
      this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbNazivPretraga
      // 
      this.tbNazivPretraga.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tbNazivPretraga.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.tbNazivPretraga.Location = new System.Drawing.Point(13, 26);
      this.tbNazivPretraga.Name = "tbNazivPretraga";
      this.tbNazivPretraga.Size = new System.Drawing.Size(938, 21);
      this.tbNazivPretraga.TabIndex = 0;
      this.tbNazivPretraga.TextChanged += new System.EventHandler(this.tbNazivPretraga_TextChanged);
      this.tbNazivPretraga.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbNazivPretraga_KeyDown);
      this.tbNazivPretraga.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbNazivPretraga_KeyPress);
      // 
      // label1
      // 
      this.label1.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
      this.label1.ForeColor = System.Drawing.Color.Black;
      this.label1.Location = new System.Drawing.Point(2, 2);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(973, 18);
      this.label1.TabIndex = 344;
      this.label1.Text = "priprema artikala za upis - ruèno";
      this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // panel2
      // 
      this.panel2.BackColor = System.Drawing.SystemColors.Control;
      this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel2.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.panel2.Location = new System.Drawing.Point(2, 22);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(998, 69);
      this.panel2.TabIndex = 349;
      // 
      // label4
      // 
      this.label4.BackColor = System.Drawing.Color.FromArgb(65, 65, 65);
      this.label4.ForeColor = System.Drawing.Color.FromArgb(255, 255, 192);
      this.label4.Location = new System.Drawing.Point(14, 47);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(94, 17);
      this.label4.TabIndex = 350;
      this.label4.Text = "barkod";
      this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // label6
      // 
      this.label6.BackColor = System.Drawing.Color.FromArgb(65, 65, 65);
      this.label6.ForeColor = System.Drawing.Color.FromArgb(255, 255, 192);
      this.label6.Location = new System.Drawing.Point(183, 47);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(396, 17);
      this.label6.TabIndex = 351;
      this.label6.Text = "naziv artikla";
      this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // label7
      // 
      this.label7.BackColor = System.Drawing.Color.FromArgb(65, 65, 65);
      this.label7.ForeColor = System.Drawing.Color.FromArgb(255, 255, 192);
      this.label7.Location = new System.Drawing.Point(692, 47);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(136, 17);
      this.label7.TabIndex = 352;
      this.label7.Text = "šifra artikla";
      this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // dataGridView1
      // 
      this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridView1.Location = new System.Drawing.Point(2, 92);
      this.dataGridView1.Name = "dataGridView1";
      this.dataGridView1.Size = new System.Drawing.Size(998, 53);
      this.dataGridView1.TabIndex = 356;
      // 
      // btnIzbor
      // 
      this.btnIzbor.BackColor = System.Drawing.Color.FromArgb(255, 255, 100);
      this.btnIzbor.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
      this.btnIzbor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnIzbor.ForeColor = System.Drawing.Color.Black;
      this.btnIzbor.Location = new System.Drawing.Point(336, 712);
      this.btnIzbor.Name = "btnIzbor";
      this.btnIzbor.Size = new System.Drawing.Size(115, 33);
      this.btnIzbor.TabIndex = 348;
      this.btnIzbor.TabStop = false;
      this.btnIzbor.Text = "Izbor...";
      this.btnIzbor.UseVisualStyleBackColor = false;
      // 
      // btnOdustani
      // 
      this.btnOdustani.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
      this.btnOdustani.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(255, 255, 100);
      this.btnOdustani.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnOdustani.ForeColor = System.Drawing.Color.Black;
      this.btnOdustani.Location = new System.Drawing.Point(503, 251);
      this.btnOdustani.Name = "btnOdustani";
      this.btnOdustani.Size = new System.Drawing.Size(497, 38);
      this.btnOdustani.TabIndex = 3;
      this.btnOdustani.TabStop = false;
      this.btnOdustani.Text = "Odustani...";
      this.btnOdustani.UseVisualStyleBackColor = false;
      this.btnOdustani.Click += new System.EventHandler(this.btnOdustani_Click);
      // 
      // panel1
      // 
      this.panel1.BackColor = System.Drawing.SystemColors.Control;
      this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel1.Controls.Add(this.groupBox3);
      this.panel1.Controls.Add(this.groupBox2);
      this.panel1.Controls.Add(this.groupBox1);
      this.panel1.Controls.Add(this.groupBox17);
      this.panel1.Location = new System.Drawing.Point(2, 146);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(998, 104);
      this.panel1.TabIndex = 1;
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this.tbKolicinaOtpremnica);
      this.groupBox2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.groupBox2.ForeColor = System.Drawing.Color.Black;
      this.groupBox2.Location = new System.Drawing.Point(518, 20);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(153, 50);
      this.groupBox2.TabIndex = 1;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "kolièina otpremnica";
      // 
      // tbKolicinaOtpremnica
      // 
      this.tbKolicinaOtpremnica.DaLiBrisemSadrzaj = false;
      this.tbKolicinaOtpremnica.DaLiFocus = false;
      this.tbKolicinaOtpremnica.DecimalPlaces = 3;
      this.tbKolicinaOtpremnica.DecMaxValue = new decimal(new int[] { 276447231, 23283, 0, 0 });
      this.tbKolicinaOtpremnica.DecMinValue = new decimal(new int[] { 0, 0, 0, 0 });
      this.tbKolicinaOtpremnica.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tbKolicinaOtpremnica.ForeColor = System.Drawing.Color.Black;
      this.tbKolicinaOtpremnica.Location = new System.Drawing.Point(4, 20);
      this.tbKolicinaOtpremnica.Mask = RptControls.Controls.RptEditBox_Mask.Broj;
      this.tbKolicinaOtpremnica.Name = "tbKolicinaOtpremnica";
      this.tbKolicinaOtpremnica.Size = new System.Drawing.Size(145, 26);
      this.tbKolicinaOtpremnica.TabIndex = 0;
      this.tbKolicinaOtpremnica.Text = "0.000";
      this.tbKolicinaOtpremnica.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbKolicinaOtpremnica.ViewStyle.EditFocusedColor = System.Drawing.Color.AliceBlue;
      this.tbKolicinaOtpremnica.Leave += new System.EventHandler(this.tbKolicinaOtpremnica_Leave);
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.tbKolicinaPrimljeno);
      this.groupBox1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.groupBox1.ForeColor = System.Drawing.Color.Black;
      this.groupBox1.Location = new System.Drawing.Point(818, 20);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(153, 50);
      this.groupBox1.TabIndex = 2;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "kolièina primljeno";
      // 
      // tbKolicinaPrimljeno
      // 
      this.tbKolicinaPrimljeno.DaLiBrisemSadrzaj = false;
      this.tbKolicinaPrimljeno.DaLiFocus = false;
      this.tbKolicinaPrimljeno.DecimalPlaces = 3;
      this.tbKolicinaPrimljeno.DecMaxValue = new decimal(new int[] { 276447231, 23283, 0, 0 });
      this.tbKolicinaPrimljeno.DecMinValue = new decimal(new int[] { 0, 0, 0, 0 });
      this.tbKolicinaPrimljeno.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tbKolicinaPrimljeno.ForeColor = System.Drawing.Color.Black;
      this.tbKolicinaPrimljeno.Location = new System.Drawing.Point(4, 20);
      this.tbKolicinaPrimljeno.Mask = RptControls.Controls.RptEditBox_Mask.Broj;
      this.tbKolicinaPrimljeno.Name = "tbKolicinaPrimljeno";
      this.tbKolicinaPrimljeno.Size = new System.Drawing.Size(145, 26);
      this.tbKolicinaPrimljeno.TabIndex = 0;
      this.tbKolicinaPrimljeno.Text = "0.000";
      this.tbKolicinaPrimljeno.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbKolicinaPrimljeno.ViewStyle.EditFocusedColor = System.Drawing.Color.AliceBlue;
      // 
      // groupBox17
      // 
      this.groupBox17.Controls.Add(this.tbRedniBroj);
      this.groupBox17.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.groupBox17.ForeColor = System.Drawing.Color.Black;
      this.groupBox17.Location = new System.Drawing.Point(14, 20);
      this.groupBox17.Name = "groupBox17";
      this.groupBox17.Size = new System.Drawing.Size(236, 50);
      this.groupBox17.TabIndex = 0;
      this.groupBox17.TabStop = false;
      this.groupBox17.Text = "redni broj stavke na otpremnici";
      // 
      // tbRedniBroj
      // 
      this.tbRedniBroj.DaLiBrisemSadrzaj = false;
      this.tbRedniBroj.DaLiFocus = false;
      this.tbRedniBroj.DecimalPlaces = 0;
      this.tbRedniBroj.DecMaxValue = new decimal(new int[] { 276447231, 23283, 0, 0 });
      this.tbRedniBroj.DecMinValue = new decimal(new int[] { 0, 0, 0, 0 });
      this.tbRedniBroj.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tbRedniBroj.ForeColor = System.Drawing.Color.Black;
      this.tbRedniBroj.Location = new System.Drawing.Point(4, 20);
      this.tbRedniBroj.Mask = RptControls.Controls.RptEditBox_Mask.Broj;
      this.tbRedniBroj.Name = "tbRedniBroj";
      this.tbRedniBroj.Size = new System.Drawing.Size(227, 26);
      this.tbRedniBroj.TabIndex = 0;
      this.tbRedniBroj.Text = "0";
      this.tbRedniBroj.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbRedniBroj.ViewStyle.EditFocusedColor = System.Drawing.Color.AliceBlue;
      // 
      // btnUpisPodataka
      // 
      this.btnUpisPodataka.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
      this.btnUpisPodataka.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(255, 255, 100);
      this.btnUpisPodataka.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnUpisPodataka.ForeColor = System.Drawing.Color.Black;
      this.btnUpisPodataka.Location = new System.Drawing.Point(2, 251);
      this.btnUpisPodataka.Name = "btnUpisPodataka";
      this.btnUpisPodataka.Size = new System.Drawing.Size(499, 38);
      this.btnUpisPodataka.TabIndex = 2;
      this.btnUpisPodataka.Text = "Ubaci u listu...";
      this.btnUpisPodataka.UseVisualStyleBackColor = false;
      this.btnUpisPodataka.Click += new System.EventHandler(this.btnUpisPodataka_Click);
      // 
      // buttonFocus1
      // 
      this.buttonFocus1.BackColor = System.Drawing.Color.FromArgb(65, 65, 65);
      this.buttonFocus1.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
      this.buttonFocus1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.buttonFocus1.ForeColor = System.Drawing.Color.FromArgb(255, 255, 100);
      this.buttonFocus1.Location = new System.Drawing.Point(976, 0);
      this.buttonFocus1.Name = "buttonFocus1";
      this.buttonFocus1.Size = new System.Drawing.Size(24, 22);
      this.buttonFocus1.TabIndex = 355;
      this.buttonFocus1.TabStop = false;
      this.buttonFocus1.Text = "x";
      this.buttonFocus1.UseVisualStyleBackColor = false;
      this.buttonFocus1.Click += new System.EventHandler(this.btnOdustani_Click);
      // 
      // listBoxNazivPretraga
      // 
      this.listBoxNazivPretraga.BackColor = System.Drawing.Color.Ivory;
      this.listBoxNazivPretraga.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.listBoxNazivPretraga.ColumnCount = 0;
      this.listBoxNazivPretraga.ColumnWidth = 220;
      this.listBoxNazivPretraga.Font = new System.Drawing.Font("Tahoma", 10F);
      this.listBoxNazivPretraga.ItemHeight = 16;
      this.listBoxNazivPretraga.Location = new System.Drawing.Point(13, 66);
      this.listBoxNazivPretraga.MatchBufferTimeOut = 1000D;
      this.listBoxNazivPretraga.MatchEntryStyle = MatchEntryStyle.FirstLetterInsensitive;
      this.listBoxNazivPretraga.Name = "listBoxNazivPretraga";
      this.listBoxNazivPretraga.Size = new System.Drawing.Size(938, 2);
      this.listBoxNazivPretraga.TabIndex = 272;
      this.listBoxNazivPretraga.TextIndex = -1;
      this.listBoxNazivPretraga.TextMember = null;
      this.listBoxNazivPretraga.ValueIndex = -1;
      this.listBoxNazivPretraga.Visible = false;
      this.listBoxNazivPretraga.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listBoxNazivPretraga_MouseDown);
      this.listBoxNazivPretraga.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbNazivPretraga_KeyPress);
      // 
      // groupBox3
      // 
      this.groupBox3.Controls.Add(this.tbTrebovano);
      this.groupBox3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.groupBox3.ForeColor = System.Drawing.Color.DimGray;
      this.groupBox3.Location = new System.Drawing.Point(297, 20);
      this.groupBox3.Name = "groupBox3";
      this.groupBox3.Size = new System.Drawing.Size(153, 50);
      this.groupBox3.TabIndex = 3;
      this.groupBox3.TabStop = false;
      this.groupBox3.Text = "kolièina trebovano";
      // 
      // tbTrebovano
      // 
      this.tbTrebovano.BackColor = System.Drawing.Color.Gray;
      this.tbTrebovano.ForeColor = System.Drawing.Color.FromArgb(255, 255, 192);
      this.tbTrebovano.Location = new System.Drawing.Point(4, 20);
      this.tbTrebovano.Name = "tbTrebovano";
      this.tbTrebovano.Size = new System.Drawing.Size(145, 26);
      this.tbTrebovano.TabIndex = 352;
      this.tbTrebovano.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // frmPredprijemRobeUnosRucno
      // 
      this.BackColor = System.Drawing.Color.FromArgb(65, 65, 65);
      this.ClientSize = new System.Drawing.Size(1002, 291);
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.btnUpisPodataka);
      this.Controls.Add(this.dataGridView1);
      this.Controls.Add(this.buttonFocus1);
      this.Controls.Add(this.label7);
      this.Controls.Add(this.label6);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.btnIzbor);
      this.Controls.Add(this.btnBrisiListuOJ);
      this.Controls.Add(this.tbNazivPretraga);
      this.Controls.Add(this.btnOdustani);
      this.Controls.Add(this.listBoxNazivPretraga);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.label5);
      this.Controls.Add(this.panel2);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.KeyPreview = true;
      this.Name = "frmPredprijemRobeUnosRucno";
      this.pIdLexeme = 13225;
      EpHelp.SetShowHelp(this, false);
      this.Text = "...";
      this.Load += new System.EventHandler(this.Rpt_Load);
      ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pAktivniGrid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
      this.panel1.ResumeLayout(false);
      this.groupBox2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.tbKolicinaOtpremnica)).EndInit();
      this.groupBox1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.tbKolicinaPrimljeno)).EndInit();
      this.groupBox17.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.tbRedniBroj)).EndInit();
      this.groupBox3.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private MultiColumnListBox listBoxNazivPretraga;
    private EpControls.Misc.EpEvidencijaRada.EpImageButton btnBrisiListuOJ;
    private System.Windows.Forms.Timer timer1;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.TextBox tbNazivPretraga;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Button btnOdustani;
    private System.Windows.Forms.Button btnIzbor;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label label7;
    private ButtonFocus buttonFocus1;
    private System.Windows.Forms.DataGridView dataGridView1;
    private ButtonFocus btnUpisPodataka;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.GroupBox groupBox2;
    private RptControls.Controls.RptEditBox tbKolicinaOtpremnica;
    private System.Windows.Forms.GroupBox groupBox1;
    private RptControls.Controls.RptEditBox tbKolicinaPrimljeno;
    private System.Windows.Forms.GroupBox groupBox17;
    private RptControls.Controls.RptEditBox tbRedniBroj;
    private System.Windows.Forms.GroupBox groupBox3;
    private System.Windows.Forms.Label tbTrebovano;
    private System.Windows.Forms.GroupBox groupBox4;
    private RptControls.Controls.RptEditBox tbDatum;
    private System.Windows.Forms.CheckBox cbDatumIstekaRoka;
  }
}
