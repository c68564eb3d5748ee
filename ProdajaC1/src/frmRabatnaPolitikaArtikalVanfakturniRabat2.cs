/*
 * Windows Forms screen for keeping per-article off-invoice discount periods. The user finds one
 * article by name, code or EAN, sees its dated discount rows, and adds, edits or deletes them
 * through stored procedures. Each change to the search text runs sp_VratiArtikalIncrementEanSvi
 * into Tab_OrgJedinicaSviLociraj, which feeds the owner-drawn match list. Picking a match copies
 * that article into DT_OJ_LISTA (dataGridView1 through bindingSource2) and loads its periods into
 * DT_DETALJI (dataGridView2 through bindingSource3). The same edit panel serves add mode, driven
 * by the btnNovi check box, and edit mode, driven by btnIzmena; both save through
 * sp_UpdatePopustArtikalVanfakturni2 and then reload the periods. The property getters read the
 * current rows of those two tables and fall back to defaults when nothing is selected, and a
 * template workbook can be opened in Excel or a filled one imported and checked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Excel = Microsoft.Office.Interop.Excel;

using evveVel;

using BazneKlase;
using BazneKontroleNew;
using BibliotekaKlasa;

using EpControls;
using EpControls.Base;
using EpControls.Data;
using EpControls.Util;
using EpControls.Util.EpEvents;
using Europos.Excel;
using Europos.PoslovneKlase;

namespace ProdajaC1
{
    /// <summary>
    /// Form derived from evveVel.EpRptForm. The waiting indicator molimSacekajte1 and the LAYOUT,
    /// EXPORT, epDataSet and pAktivniGrid components set up in InitializeComponent are inherited
    /// from that base, since this class declares none of them.
    /// </summary>
    public class frmRabatnaPolitikaArtikalVanfakturniRabat2 : evveVel.EpRptForm
    {
        private const string sp_VratiAsortimanskeRegije="sp_VratiAsortimanskeRegije";
        private NonTabStopRadioButton rbNaziv;
        private NonTabStopRadioButton rbSifra;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ListBox listBoxNazivPretraga;
        private EpControls.Misc.EpEvidencijaRada.EpImageButton btnBrisiListuOJ;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbNazivPretraga;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnOdustani;
        private System.Globalization.CultureInfo infoCulture;
        private NonTabStopRadioButton rbEAN;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.CheckBox btnNovi;
        private System.Windows.Forms.Button btnIzmena;
        private System.Windows.Forms.Button btnBrisanje;
        private System.Windows.Forms.Button btnDodeljenaKlasaArtikla;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnPonisti;
        private System.Windows.Forms.Button btnSacuvaj;
        private System.Windows.Forms.Panel panelSacuvajPonisti;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label labIzmenioDatum;
        private System.Windows.Forms.Label labIzmenio;
        private System.Windows.Forms.Label labUneoDatum;
        private System.Windows.Forms.Label labUneo;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button btnIstorijaDodeljenihKlasa;
        private C1.Win.C1Input.C1Label labDatumOd;
        private C1.Win.C1Input.C1Label labDatumDo;
        private RControls.UI.Controls.WEditBox wEditBox1;
        private C1.Win.C1Input.C1Label c1Label1;
        private C1.Win.C1Input.C1Label c1Label2;
        private RControls.UI.Controls.WEditBox tbDatumDO;
        private RControls.UI.Controls.WEditBox tbDatumOD;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnImportPodataka;
        private System.Windows.Forms.Button btnKreirajTemplate;
        private EpControls.Controls.EpComboBoxToolTip cboVrstaRabata;
        /// <summary>
        /// Discount types from static items group 856, without the first returned row and with
        /// column 0 renamed to ID. The table is bound to cboVrstaRabata and also handed to the bulk
        /// entry form by button1_Click.
        /// </summary>
        private System.Data.DataTable DT_SS;
        /// <summary>
        /// Excel automation objects used only inside TemplateExcel, which releases them through
        /// Marshal.ReleaseComObject and sets all three back to null.
        /// </summary>
        private Excel.Application _xlApplication;
        private Excel._Workbook _xlWorkbook;
        private Excel._Worksheet _xlWorksheet;
/// <summary>
/// InitializeComponent must run first, because every later line touches controls it creates.
/// Reading this.Handle also forces the window handle to be created inside the constructor, before
/// the form is shown.
/// </summary>
public frmRabatnaPolitikaArtikalVanfakturniRabat2()
		{ 
		InitializeComponent();
// WS_EX_COMPOSITED makes Windows paint the form and all child controls double-buffered, which
// reduces flicker on this large form.
int cp = NativeWinAPI.GetWindowLong(this.Handle, NativeWinAPI.GWL_EXSTYLE);
    cp |= NativeWinAPI.WS_EX_COMPOSITED;
    NativeWinAPI.SetWindowLong(this.Handle, NativeWinAPI.GWL_EXSTYLE, cp);
// Trim makes a value made only of spaces count as empty, so ImportExcel then falls back to the
// EpDownload folder under the startup path.
parametarStaticneStavkeKonfiguracija_4061 = BazneFunkcije.GetStaticneStavkeKonfiguracijaPodatakString(4061).Trim();
			// The value of Class1.pZakljucajNas is saved and cleared for the life of the form, and
			// OnClosed restores it.
			ZakljucajNasOld = Class1.pZakljucajNas;
			Class1.pZakljucajNas = false;
try
{
	// GetCultureInfo throws for an unknown culture name, and sr-Latn-CS is used instead.
	infoCulture = CultureInfo.GetCultureInfo(Europos.Init.AktivanJezik.Jezik.NazivKulture);
}
catch
{
	infoCulture = CultureInfo.GetCultureInfo("sr-Latn-CS");
}
			// All four controls are shown here. Rpt_Load hides them, together with bulk entry and
			// import, when right 445 is missing.
			label4.Visible=btnBrisanje.Visible=btnIzmena.Visible=btnNovi.Visible=true;
		}
		protected override void OnClosed(EventArgs e)
		{
		// The saved value is not restored when Setuj.pRazvoj is true.
		if (!BazneKlase.Setuj.pRazvoj)
		{
		try
		{
		Class1.pZakljucajNas = ZakljucajNasOld;
		}
		catch { }
		}
			// base.OnClosed raises the Closed event only after the saved flag has been put back.
			base.OnClosed(e);
		}
		/// <summary>
		/// Designer layout. The three search-mode radio buttons share rbSifra_CheckedChanged,
		/// tbNazivPretraga_KeyPress serves both the search box and the match list, and btnNovi is a
		/// check box drawn as a button whose CheckedChanged drives add mode. panel5 and
		/// panelSacuvajPonisti start hidden, as do the report, template and import buttons.
		/// Rpt_Load attaches further handlers that are not wired here.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.listBoxNazivPretraga = new System.Windows.Forms.ListBox();
			this.btnBrisiListuOJ = new EpControls.Misc.EpEvidencijaRada.EpImageButton();
			this.panel3 = new System.Windows.Forms.Panel();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.label5 = new System.Windows.Forms.Label();
			this.tbNazivPretraga = new System.Windows.Forms.TextBox();
			this.btnOdustani = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.dataGridView2 = new System.Windows.Forms.DataGridView();
			this.panel4 = new System.Windows.Forms.Panel();
			this.labIzmenioDatum = new System.Windows.Forms.Label();
			this.labIzmenio = new System.Windows.Forms.Label();
			this.labUneoDatum = new System.Windows.Forms.Label();
			this.labUneo = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.panelSacuvajPonisti = new System.Windows.Forms.Panel();
			this.btnPonisti = new System.Windows.Forms.Button();
			this.btnSacuvaj = new System.Windows.Forms.Button();
			this.panel5 = new System.Windows.Forms.Panel();
			this.cboVrstaRabata = new EpControls.Controls.EpComboBoxToolTip();
			this.wEditBox1 = new RControls.UI.Controls.WEditBox();
			this.tbDatumOD = new RControls.UI.Controls.WEditBox();
			this.tbDatumDO = new RControls.UI.Controls.WEditBox();
			this.c1Label2 = new C1.Win.C1Input.C1Label();
			this.labDatumOd = new C1.Win.C1Input.C1Label();
			this.c1Label1 = new C1.Win.C1Input.C1Label();
			this.labDatumDo = new C1.Win.C1Input.C1Label();
			this.btnNovi = new System.Windows.Forms.CheckBox();
			this.btnIzmena = new System.Windows.Forms.Button();
			this.btnBrisanje = new System.Windows.Forms.Button();
			this.btnDodeljenaKlasaArtikla = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.btnIstorijaDodeljenihKlasa = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.btnImportPodataka = new System.Windows.Forms.Button();
			this.btnKreirajTemplate = new System.Windows.Forms.Button();
			this.rbEAN = new NonTabStopRadioButton();
			this.rbNaziv = new NonTabStopRadioButton();
			this.rbSifra = new NonTabStopRadioButton();
			((System.ComponentModel.ISupportInitialize)(this.LAYOUT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LOG_PREVIEW)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.EXPORT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.epDataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pAktivniGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.panel3.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
			this.panel4.SuspendLayout();
			this.panelSacuvajPonisti.SuspendLayout();
			this.panel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.wEditBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbDatumOD)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbDatumDO)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labDatumOd)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labDatumDo)).BeginInit();
			this.SuspendLayout();
			// 
			// molimSacekajte1
			// 
			this.molimSacekajte1.Location = new System.Drawing.Point(288, 352);
			// 
			// LAYOUT
			// 
			this.LAYOUT.XOwner = this;
			// 
			// dataGridView1
			// 
			this.dataGridView1.AllowDrop = true;
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Location = new System.Drawing.Point(8, 162);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.Size = new System.Drawing.Size(892, 52);
			this.dataGridView1.TabIndex = 269;
			this.dataGridView1.TabStop = false;
			// 
			// listBoxNazivPretraga
			// 
			this.listBoxNazivPretraga.BackColor = System.Drawing.Color.Ivory;
			this.listBoxNazivPretraga.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.listBoxNazivPretraga.Font = new System.Drawing.Font("Tahoma", 10F);
			this.listBoxNazivPretraga.ItemHeight = 16;
			this.listBoxNazivPretraga.Location = new System.Drawing.Point(89, 32);
			this.listBoxNazivPretraga.Name = "listBoxNazivPretraga";
			this.listBoxNazivPretraga.Size = new System.Drawing.Size(323, 2);
			this.listBoxNazivPretraga.TabIndex = 272;
			this.listBoxNazivPretraga.Visible = false;
			this.listBoxNazivPretraga.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listBoxNazivPretraga_MouseDown);
			this.listBoxNazivPretraga.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbNazivPretraga_KeyPress);
			// 
			// btnBrisiListuOJ
			// 
			this.btnBrisiListuOJ.BackColor = System.Drawing.Color.IndianRed;
			this.btnBrisiListuOJ.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.btnBrisiListuOJ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btnBrisiListuOJ.Location = new System.Drawing.Point(412, 11);
			this.btnBrisiListuOJ.Name = "btnBrisiListuOJ";
			this.btnBrisiListuOJ.pImageIndex = 0;
			this.btnBrisiListuOJ.Size = new System.Drawing.Size(20, 18);
			this.btnBrisiListuOJ.TabIndex = 274;
			this.btnBrisiListuOJ.TabStop = false;
			this.btnBrisiListuOJ.Click += new System.EventHandler(this.btnBrisiListuOJ_Click);
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel3.Controls.Add(this.rbEAN);
			this.panel3.Controls.Add(this.rbNaziv);
			this.panel3.Controls.Add(this.rbSifra);
			this.panel3.Location = new System.Drawing.Point(8, 31);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(80, 69);
			this.panel3.TabIndex = 270;
			// 
			// timer1
			// 
			this.timer1.Interval = 800;
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.Color.Gray;
			this.label5.ForeColor = System.Drawing.Color.White;
			this.label5.Location = new System.Drawing.Point(9, 10);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(424, 20);
			this.label5.TabIndex = 339;
			this.label5.Text = "artikal:";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbNazivPretraga
			// 
			this.tbNazivPretraga.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbNazivPretraga.Location = new System.Drawing.Point(88, 10);
			this.tbNazivPretraga.Name = "tbNazivPretraga";
			this.tbNazivPretraga.Size = new System.Drawing.Size(323, 21);
			this.tbNazivPretraga.TabIndex = 0;
			this.tbNazivPretraga.TextChanged += new System.EventHandler(this.tbNazivPretraga_TextChanged);
			this.tbNazivPretraga.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbNazivPretraga_KeyDown);
			this.tbNazivPretraga.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbNazivPretraga_KeyPress);
			// 
			// btnOdustani
			// 
			this.btnOdustani.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btnOdustani.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnOdustani.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnOdustani.Location = new System.Drawing.Point(2, 733);
			this.btnOdustani.Name = "btnOdustani";
			this.btnOdustani.Size = new System.Drawing.Size(115, 33);
			this.btnOdustani.TabIndex = 1;
			this.btnOdustani.TabStop = false;
			this.btnOdustani.Text = "Izlaz";
			this.btnOdustani.UseVisualStyleBackColor = false;
			this.btnOdustani.Click += new System.EventHandler(this.btnOdustani_Click);
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.label1.ForeColor = System.Drawing.Color.Black;
			this.label1.Location = new System.Drawing.Point(2, 2);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(1020, 28);
			this.label1.TabIndex = 344;
			this.label1.Text = "Kontrola NNC - Tip GM-a";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.Control;
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.dataGridView2);
			this.panel1.Controls.Add(this.panel4);
			this.panel1.Controls.Add(this.panel3);
			this.panel1.Controls.Add(this.btnBrisiListuOJ);
			this.panel1.Controls.Add(this.tbNazivPretraga);
			this.panel1.Controls.Add(this.dataGridView1);
			this.panel1.Controls.Add(this.listBoxNazivPretraga);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.panelSacuvajPonisti);
			this.panel1.Controls.Add(this.panel5);
			this.panel1.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.panel1.Location = new System.Drawing.Point(118, 31);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(904, 735);
			this.panel1.TabIndex = 347;
			// 
			// dataGridView2
			// 
			this.dataGridView2.AllowDrop = true;
			this.dataGridView2.AllowUserToAddRows = false;
			this.dataGridView2.AllowUserToDeleteRows = false;
			this.dataGridView2.BackgroundColor = System.Drawing.Color.WhiteSmoke;
			this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView2.Location = new System.Drawing.Point(463, 216);
			this.dataGridView2.Name = "dataGridView2";
			this.dataGridView2.Size = new System.Drawing.Size(437, 515);
			this.dataGridView2.TabIndex = 343;
			this.dataGridView2.TabStop = false;
			this.dataGridView2.CurrentCellChanged += new System.EventHandler(this.dataGridView2_CurrentCellChanged_1);
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.SystemColors.Control;
			this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel4.Controls.Add(this.labIzmenioDatum);
			this.panel4.Controls.Add(this.labIzmenio);
			this.panel4.Controls.Add(this.labUneoDatum);
			this.panel4.Controls.Add(this.labUneo);
			this.panel4.Controls.Add(this.label9);
			this.panel4.Controls.Add(this.label10);
			this.panel4.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.panel4.Location = new System.Drawing.Point(464, 662);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(436, 69);
			this.panel4.TabIndex = 344;
			// 
			// labIzmenioDatum
			// 
			this.labIzmenioDatum.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.labIzmenioDatum.ForeColor = System.Drawing.Color.White;
			this.labIzmenioDatum.Location = new System.Drawing.Point(217, 46);
			this.labIzmenioDatum.Name = "labIzmenioDatum";
			this.labIzmenioDatum.Size = new System.Drawing.Size(216, 20);
			this.labIzmenioDatum.TabIndex = 354;
			this.labIzmenioDatum.Text = "...";
			this.labIzmenioDatum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labIzmenio
			// 
			this.labIzmenio.BackColor = System.Drawing.SystemColors.Info;
			this.labIzmenio.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.labIzmenio.Location = new System.Drawing.Point(217, 21);
			this.labIzmenio.Name = "labIzmenio";
			this.labIzmenio.Size = new System.Drawing.Size(216, 24);
			this.labIzmenio.TabIndex = 353;
			this.labIzmenio.Text = "...";
			this.labIzmenio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labUneoDatum
			// 
			this.labUneoDatum.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.labUneoDatum.ForeColor = System.Drawing.Color.White;
			this.labUneoDatum.Location = new System.Drawing.Point(1, 46);
			this.labUneoDatum.Name = "labUneoDatum";
			this.labUneoDatum.Size = new System.Drawing.Size(215, 20);
			this.labUneoDatum.TabIndex = 352;
			this.labUneoDatum.Text = "...";
			this.labUneoDatum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labUneo
			// 
			this.labUneo.BackColor = System.Drawing.SystemColors.Info;
			this.labUneo.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.labUneo.Location = new System.Drawing.Point(1, 21);
			this.labUneo.Name = "labUneo";
			this.labUneo.Size = new System.Drawing.Size(215, 24);
			this.labUneo.TabIndex = 351;
			this.labUneo.Text = "...";
			this.labUneo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label9
			// 
			this.label9.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.label9.ForeColor = System.Drawing.Color.White;
			this.label9.Location = new System.Drawing.Point(1, 1);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(215, 19);
			this.label9.TabIndex = 350;
			this.label9.Text = "uneo";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label10
			// 
			this.label10.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.label10.ForeColor = System.Drawing.Color.White;
			this.label10.Location = new System.Drawing.Point(217, 1);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(216, 19);
			this.label10.TabIndex = 348;
			this.label10.Text = "izmenio";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panelSacuvajPonisti
			// 
			this.panelSacuvajPonisti.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.panelSacuvajPonisti.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelSacuvajPonisti.Controls.Add(this.btnPonisti);
			this.panelSacuvajPonisti.Controls.Add(this.btnSacuvaj);
			this.panelSacuvajPonisti.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.panelSacuvajPonisti.Location = new System.Drawing.Point(224, 412);
			this.panelSacuvajPonisti.Name = "panelSacuvajPonisti";
			this.panelSacuvajPonisti.Size = new System.Drawing.Size(235, 41);
			this.panelSacuvajPonisti.TabIndex = 1;
			this.panelSacuvajPonisti.Visible = false;
			// 
			// btnPonisti
			// 
			this.btnPonisti.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btnPonisti.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPonisti.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnPonisti.Location = new System.Drawing.Point(117, 1);
			this.btnPonisti.Name = "btnPonisti";
			this.btnPonisti.Size = new System.Drawing.Size(115, 37);
			this.btnPonisti.TabIndex = 1;
			this.btnPonisti.TabStop = false;
			this.btnPonisti.Text = "Poništi";
			this.btnPonisti.UseVisualStyleBackColor = false;
			this.btnPonisti.Click += new System.EventHandler(this.btnPonisti_Click);
			// 
			// btnSacuvaj
			// 
			this.btnSacuvaj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btnSacuvaj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSacuvaj.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnSacuvaj.Location = new System.Drawing.Point(1, 1);
			this.btnSacuvaj.Name = "btnSacuvaj";
			this.btnSacuvaj.Size = new System.Drawing.Size(115, 37);
			this.btnSacuvaj.TabIndex = 0;
			this.btnSacuvaj.Text = "Sačuvaj";
			this.btnSacuvaj.UseVisualStyleBackColor = false;
			this.btnSacuvaj.Click += new System.EventHandler(this.btnSacuvaj_Click);
			// 
			// panel5
			// 
			this.panel5.BackColor = System.Drawing.Color.DarkGray;
			this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel5.Controls.Add(this.cboVrstaRabata);
			this.panel5.Controls.Add(this.wEditBox1);
			this.panel5.Controls.Add(this.tbDatumOD);
			this.panel5.Controls.Add(this.tbDatumDO);
			this.panel5.Controls.Add(this.c1Label2);
			this.panel5.Controls.Add(this.labDatumOd);
			this.panel5.Controls.Add(this.c1Label1);
			this.panel5.Controls.Add(this.labDatumDo);
			this.panel5.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.panel5.Location = new System.Drawing.Point(8, 216);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(454, 240);
			this.panel5.TabIndex = 0;
			this.panel5.Visible = false;
			// 
			// cboVrstaRabata
			// 
			this.cboVrstaRabata.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cboVrstaRabata.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboVrstaRabata.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cboVrstaRabata.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F);
			this.cboVrstaRabata.FormattingEnabled = true;
			this.cboVrstaRabata.Location = new System.Drawing.Point(57, 106);
			this.cboVrstaRabata.Name = "cboVrstaRabata";
			this.cboVrstaRabata.Size = new System.Drawing.Size(215, 23);
			this.cboVrstaRabata.TabelaCombo = null;
			this.cboVrstaRabata.TabIndex = 2;
			// 
			// wEditBox1
			// 
			this.wEditBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.wEditBox1.DaLiBrisemSadrzaj = true;
			this.wEditBox1.DaLiFocus = true;
			this.wEditBox1.DecMaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.wEditBox1.DecMinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.wEditBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.wEditBox1.IzlazEnter = true;
			this.wEditBox1.Location = new System.Drawing.Point(273, 106);
			this.wEditBox1.Mask = RControls.UI.Controls.WEditBox_Mask.Numeric;
			this.wEditBox1.Name = "wEditBox1";
			this.wEditBox1.Size = new System.Drawing.Size(49, 24);
			this.wEditBox1.TabIndex = 3;
			this.wEditBox1.Text = "0.00";
			this.wEditBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.wEditBox1.UpozoravajOPogresnojPoslovnojGodini = false;
			// 
			// tbDatumOD
			// 
			this.tbDatumOD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tbDatumOD.DaLiBrisemSadrzaj = true;
			this.tbDatumOD.DaLiFocus = true;
			this.tbDatumOD.DecMaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.tbDatumOD.DecMinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.tbDatumOD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.tbDatumOD.IzlazEnter = true;
			this.tbDatumOD.Location = new System.Drawing.Point(115, 15);
			this.tbDatumOD.Mask = RControls.UI.Controls.WEditBox_Mask.DateTime;
			this.tbDatumOD.Name = "tbDatumOD";
			this.tbDatumOD.Size = new System.Drawing.Size(101, 24);
			this.tbDatumOD.TabIndex = 0;
			this.tbDatumOD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDatumOD.UpozoravajOPogresnojPoslovnojGodini = false;
			// 
			// tbDatumDO
			// 
			this.tbDatumDO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tbDatumDO.DaLiBrisemSadrzaj = true;
			this.tbDatumDO.DaLiFocus = true;
			this.tbDatumDO.DecMaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.tbDatumDO.DecMinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.tbDatumDO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.tbDatumDO.IzlazEnter = true;
			this.tbDatumDO.Location = new System.Drawing.Point(115, 55);
			this.tbDatumDO.Mask = RControls.UI.Controls.WEditBox_Mask.DateTime;
			this.tbDatumDO.Name = "tbDatumDO";
			this.tbDatumDO.Size = new System.Drawing.Size(102, 24);
			this.tbDatumDO.TabIndex = 1;
			this.tbDatumDO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDatumDO.UpozoravajOPogresnojPoslovnojGodini = false;
			// 
			// c1Label2
			// 
			this.c1Label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.c1Label2.BackColor = System.Drawing.Color.Gray;
			this.c1Label2.BorderColor = System.Drawing.Color.Gray;
			this.c1Label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.c1Label2.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.c1Label2.ForeColor = System.Drawing.Color.White;
			this.c1Label2.Location = new System.Drawing.Point(326, 103);
			this.c1Label2.Name = "c1Label2";
			this.c1Label2.Size = new System.Drawing.Size(23, 29);
			this.c1Label2.TabIndex = 311;
			this.c1Label2.Tag = null;
			this.c1Label2.Text = "%";
			this.c1Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.c1Label2.TextDetached = true;
			// 
			// labDatumOd
			// 
			this.labDatumOd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labDatumOd.BackColor = System.Drawing.Color.Gray;
			this.labDatumOd.BorderColor = System.Drawing.Color.Gray;
			this.labDatumOd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labDatumOd.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.labDatumOd.ForeColor = System.Drawing.Color.White;
			this.labDatumOd.Location = new System.Drawing.Point(13, 13);
			this.labDatumOd.Name = "labDatumOd";
			this.labDatumOd.Size = new System.Drawing.Size(205, 28);
			this.labDatumOd.TabIndex = 307;
			this.labDatumOd.Tag = null;
			this.labDatumOd.Text = "Datum od:";
			this.labDatumOd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labDatumOd.TextDetached = true;
			// 
			// c1Label1
			// 
			this.c1Label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.c1Label1.BackColor = System.Drawing.Color.Gray;
			this.c1Label1.BorderColor = System.Drawing.Color.Gray;
			this.c1Label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.c1Label1.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.c1Label1.ForeColor = System.Drawing.Color.White;
			this.c1Label1.Location = new System.Drawing.Point(13, 103);
			this.c1Label1.Name = "c1Label1";
			this.c1Label1.Size = new System.Drawing.Size(259, 29);
			this.c1Label1.TabIndex = 310;
			this.c1Label1.Tag = null;
			this.c1Label1.Text = "Rabat";
			this.c1Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.c1Label1.TextDetached = true;
			// 
			// labDatumDo
			// 
			this.labDatumDo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labDatumDo.BackColor = System.Drawing.Color.Gray;
			this.labDatumDo.BorderColor = System.Drawing.Color.Gray;
			this.labDatumDo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labDatumDo.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.labDatumDo.ForeColor = System.Drawing.Color.White;
			this.labDatumDo.Location = new System.Drawing.Point(13, 53);
			this.labDatumDo.Name = "labDatumDo";
			this.labDatumDo.Size = new System.Drawing.Size(206, 28);
			this.labDatumDo.TabIndex = 308;
			this.labDatumDo.Tag = null;
			this.labDatumDo.Text = "Datum do:";
			this.labDatumDo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labDatumDo.TextDetached = true;
			// 
			// btnNovi
			// 
			this.btnNovi.Appearance = System.Windows.Forms.Appearance.Button;
			this.btnNovi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btnNovi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnNovi.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.btnNovi.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnNovi.Location = new System.Drawing.Point(2, 220);
			this.btnNovi.Name = "btnNovi";
			this.btnNovi.Size = new System.Drawing.Size(115, 37);
			this.btnNovi.TabIndex = 349;
			this.btnNovi.TabStop = false;
			this.btnNovi.Text = "Unos novih slogova...";
			this.btnNovi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnNovi.UseVisualStyleBackColor = false;
			this.btnNovi.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
			// 
			// btnIzmena
			// 
			this.btnIzmena.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btnIzmena.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnIzmena.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnIzmena.Location = new System.Drawing.Point(2, 258);
			this.btnIzmena.Name = "btnIzmena";
			this.btnIzmena.Size = new System.Drawing.Size(115, 37);
			this.btnIzmena.TabIndex = 350;
			this.btnIzmena.TabStop = false;
			this.btnIzmena.Text = "Izmena ";
			this.btnIzmena.UseVisualStyleBackColor = false;
			this.btnIzmena.Click += new System.EventHandler(this.btnIzmena_Click);
			// 
			// btnBrisanje
			// 
			this.btnBrisanje.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btnBrisanje.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnBrisanje.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnBrisanje.Location = new System.Drawing.Point(2, 296);
			this.btnBrisanje.Name = "btnBrisanje";
			this.btnBrisanje.Size = new System.Drawing.Size(115, 37);
			this.btnBrisanje.TabIndex = 351;
			this.btnBrisanje.TabStop = false;
			this.btnBrisanje.Text = "Brisanje";
			this.btnBrisanje.UseVisualStyleBackColor = false;
			this.btnBrisanje.Click += new System.EventHandler(this.btnBrisanje_Click);
			// 
			// btnDodeljenaKlasaArtikla
			// 
			this.btnDodeljenaKlasaArtikla.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnDodeljenaKlasaArtikla.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDodeljenaKlasaArtikla.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btnDodeljenaKlasaArtikla.Location = new System.Drawing.Point(2, 447);
			this.btnDodeljenaKlasaArtikla.Name = "btnDodeljenaKlasaArtikla";
			this.btnDodeljenaKlasaArtikla.Size = new System.Drawing.Size(115, 49);
			this.btnDodeljenaKlasaArtikla.TabIndex = 353;
			this.btnDodeljenaKlasaArtikla.TabStop = false;
			this.btnDodeljenaKlasaArtikla.Text = "Pregled artikala sa važećim rabatima";
			this.btnDodeljenaKlasaArtikla.UseVisualStyleBackColor = false;
			this.btnDodeljenaKlasaArtikla.Visible = false;
			this.btnDodeljenaKlasaArtikla.Click += new System.EventHandler(this.btnDodeljenaKlasaArtikla_Click);
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.SystemColors.Control;
			this.label4.ForeColor = System.Drawing.Color.Black;
			this.label4.Location = new System.Drawing.Point(1, 194);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(117, 24);
			this.label4.TabIndex = 356;
			this.label4.Text = "ažuriranje - artikal";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label6
			// 
			this.label6.BackColor = System.Drawing.SystemColors.Control;
			this.label6.ForeColor = System.Drawing.Color.Black;
			this.label6.Location = new System.Drawing.Point(1, 420);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(117, 24);
			this.label6.TabIndex = 357;
			this.label6.Text = "pregled podataka";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label6.Visible = false;
			// 
			// btnIstorijaDodeljenihKlasa
			// 
			this.btnIstorijaDodeljenihKlasa.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnIstorijaDodeljenihKlasa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnIstorijaDodeljenihKlasa.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btnIstorijaDodeljenihKlasa.Location = new System.Drawing.Point(2, 499);
			this.btnIstorijaDodeljenihKlasa.Name = "btnIstorijaDodeljenihKlasa";
			this.btnIstorijaDodeljenihKlasa.Size = new System.Drawing.Size(115, 59);
			this.btnIstorijaDodeljenihKlasa.TabIndex = 359;
			this.btnIstorijaDodeljenihKlasa.TabStop = false;
			this.btnIstorijaDodeljenihKlasa.Text = "Istorija dodeljenih rabata konkretnog artikla...";
			this.btnIstorijaDodeljenihKlasa.UseVisualStyleBackColor = false;
			this.btnIstorijaDodeljenihKlasa.Visible = false;
			this.btnIstorijaDodeljenihKlasa.Click += new System.EventHandler(this.btnIstorijaDodeljenihKlasa_Click);
			// 
			// button1
			// 
			this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.button1.Location = new System.Drawing.Point(2, 361);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(115, 57);
			this.button1.TabIndex = 360;
			this.button1.TabStop = false;
			this.button1.Text = "Masovni unos artikala - Izbor robne grupe";
			this.button1.UseVisualStyleBackColor = false;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.SystemColors.Control;
			this.label2.ForeColor = System.Drawing.Color.Black;
			this.label2.Location = new System.Drawing.Point(1, 335);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(117, 24);
			this.label2.TabIndex = 361;
			this.label2.Text = "masovni unos ";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.SystemColors.Control;
			this.label3.ForeColor = System.Drawing.Color.Black;
			this.label3.Location = new System.Drawing.Point(1, 561);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(117, 24);
			this.label3.TabIndex = 362;
			this.label3.Text = "excel";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label3.Visible = false;
			// 
			// btnImportPodataka
			// 
			this.btnImportPodataka.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnImportPodataka.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnImportPodataka.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btnImportPodataka.Location = new System.Drawing.Point(2, 628);
			this.btnImportPodataka.Name = "btnImportPodataka";
			this.btnImportPodataka.Size = new System.Drawing.Size(115, 37);
			this.btnImportPodataka.TabIndex = 364;
			this.btnImportPodataka.TabStop = false;
			this.btnImportPodataka.Text = "Import podataka";
			this.btnImportPodataka.UseVisualStyleBackColor = false;
			this.btnImportPodataka.Visible = false;
			this.btnImportPodataka.Click += new System.EventHandler(this.btnImportPodataka_Click);
			// 
			// btnKreirajTemplate
			// 
			this.btnKreirajTemplate.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.btnKreirajTemplate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnKreirajTemplate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btnKreirajTemplate.Location = new System.Drawing.Point(2, 588);
			this.btnKreirajTemplate.Name = "btnKreirajTemplate";
			this.btnKreirajTemplate.Size = new System.Drawing.Size(115, 37);
			this.btnKreirajTemplate.TabIndex = 363;
			this.btnKreirajTemplate.TabStop = false;
			this.btnKreirajTemplate.Text = "Kreiranje template za import";
			this.btnKreirajTemplate.UseVisualStyleBackColor = false;
			this.btnKreirajTemplate.Visible = false;
			this.btnKreirajTemplate.Click += new System.EventHandler(this.btnKreirajTemplate_Click);
			// 
			// rbEAN
			// 
			this.rbEAN.AutoSize = true;
			this.rbEAN.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.rbEAN.Location = new System.Drawing.Point(2, 47);
			this.rbEAN.Name = "rbEAN";
			this.rbEAN.Size = new System.Drawing.Size(67, 17);
			this.rbEAN.TabIndex = 85;
			this.rbEAN.Text = "EAN/PLU";
			this.rbEAN.UseVisualStyleBackColor = true;
			this.rbEAN.CheckedChanged += new System.EventHandler(this.rbSifra_CheckedChanged);
			// 
			// rbNaziv
			// 
			this.rbNaziv.AutoSize = true;
			this.rbNaziv.Checked = true;
			this.rbNaziv.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.rbNaziv.Location = new System.Drawing.Point(2, 3);
			this.rbNaziv.Name = "rbNaziv";
			this.rbNaziv.Size = new System.Drawing.Size(51, 17);
			this.rbNaziv.TabIndex = 83;
			this.rbNaziv.Text = "Naziv";
			this.rbNaziv.UseVisualStyleBackColor = true;
			this.rbNaziv.CheckedChanged += new System.EventHandler(this.rbSifra_CheckedChanged);
			// 
			// rbSifra
			// 
			this.rbSifra.AutoSize = true;
			this.rbSifra.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.rbSifra.Location = new System.Drawing.Point(2, 25);
			this.rbSifra.Name = "rbSifra";
			this.rbSifra.Size = new System.Drawing.Size(47, 17);
			this.rbSifra.TabIndex = 84;
			this.rbSifra.Text = "Sifra";
			this.rbSifra.UseVisualStyleBackColor = true;
			this.rbSifra.CheckedChanged += new System.EventHandler(this.rbSifra_CheckedChanged);
			// 
			// frmRabatnaPolitikaArtikalVanfakturniRabat2
			// 
			this.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.ClientSize = new System.Drawing.Size(1024, 768);
			this.Controls.Add(this.btnImportPodataka);
			this.Controls.Add(this.btnKreirajTemplate);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.btnIstorijaDodeljenihKlasa);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.btnDodeljenaKlasaArtikla);
			this.Controls.Add(this.btnBrisanje);
			this.Controls.Add(this.btnIzmena);
			this.Controls.Add(this.btnNovi);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.btnOdustani);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.KeyPreview = true;
			this.Name = "frmRabatnaPolitikaArtikalVanfakturniRabat2";
			this.pIdLexeme = 13225;
			EpHelp.SetShowHelp(this, false);
			this.Text = "...";
			this.Load += new System.EventHandler(this.Rpt_Load);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.molimSacekajte1, 0);
			this.Controls.SetChildIndex(this.btnOdustani, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.btnNovi, 0);
			this.Controls.SetChildIndex(this.btnIzmena, 0);
			this.Controls.SetChildIndex(this.btnBrisanje, 0);
			this.Controls.SetChildIndex(this.btnDodeljenaKlasaArtikla, 0);
			this.Controls.SetChildIndex(this.label4, 0);
			this.Controls.SetChildIndex(this.label6, 0);
			this.Controls.SetChildIndex(this.btnIstorijaDodeljenihKlasa, 0);
			this.Controls.SetChildIndex(this.button1, 0);
			this.Controls.SetChildIndex(this.label2, 0);
			this.Controls.SetChildIndex(this.label3, 0);
			this.Controls.SetChildIndex(this.btnKreirajTemplate, 0);
			this.Controls.SetChildIndex(this.btnImportPodataka, 0);
			((System.ComponentModel.ISupportInitialize)(this.LAYOUT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LOG_PREVIEW)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.EXPORT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.epDataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pAktivniGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
			this.panel4.ResumeLayout(false);
			this.panelSacuvajPonisti.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.wEditBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbDatumOD)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbDatumDO)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labDatumOd)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labDatumDo)).EndInit();
			this.ResumeLayout(false);

		}
		/// <summary>
		/// components owns timer1, so disposing it disposes the timer as well. The base class then
		/// disposes the form and its child controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
        #region Pomeranje forme
        /// <summary>
        /// The form has no border (FormBorderStyle.None), so Rpt_Load wires these three handlers to
        /// the caption label1 and the user drags the window by that label. Press records the cursor
        /// and form positions, move shifts the form by the cursor's travel since the press, and
        /// release ends the drag.
        /// </summary>
        private void FormMain_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.DesignMode)
                return;

            dragging = true;  // Indicate that the user is dragging the form.
            dragCursorPoint = Cursor.Position;
            dragFormPoint = this.Location;
        }

        private void FormMain_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.DesignMode)
                return;
            
            if (dragging)
            {
                // New location = form origin + (cursor now - cursor at press). Pressed at
                // (500,300) with the form at (100,50), moving to (520,310) puts the form at
                // (120,60).
                this.Location = Point.Add(dragFormPoint, new Size(Point.Subtract(Cursor.Position, new Size(dragCursorPoint))));
            }
        }
        private void FormMain_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.DesignMode)
                return;

            dragging = false;
        }
        #endregion
        #region Procedure sa Eventima
        #region Procedure Load-a
        /// <summary>
        /// Runs once when the form loads. DT_OJ_LISTA must exist before any article can be located,
        /// and the discount types must be loaded before add or edit tries to select one. Event
        /// wiring for the caption label, the search box, the list and both grids happens here
        /// instead of in the designer code.
        /// </summary>
        private void Rpt_Load(object sender, EventArgs e)
		{
			if (this.DesignMode)
				return;
			// Created and wired here rather than in InitializeComponent, after the DesignMode
			// check.
			DT_OJ_LISTA = InitTabele("DT_OJ_LISTA");
            DT_OJ_LISTA.TableNewRow += new DataTableNewRowEventHandler(DT_OJ_LISTA_TableNewRow);
            this.label1.MouseDown += new MouseEventHandler(FormMain_MouseDown);
            this.label1.MouseUp += new MouseEventHandler(FormMain_MouseUp);
            this.label1.MouseMove += new MouseEventHandler(FormMain_MouseMove);

			// tbNazivPretraga already has tbNazivPretraga_KeyDown from InitializeComponent. This
			// second handler runs after it, because handlers run in the order they were added, and
			// it filters keys while searching by code.
			this.tbNazivPretraga.KeyDown += new KeyEventHandler(EpTextBoxBase_KeyDown);

            // DrawItem is raised only for owner-drawn lists, so the mode is set before the handler
            // is attached. listBox1_DrawItem then paints every match itself.
            this.listBoxNazivPretraga.DrawMode = DrawMode.OwnerDrawFixed;
            this.listBoxNazivPretraga.DrawItem += new DrawItemEventHandler(listBox1_DrawItem);
			// Captions come from the multilingual caption store by id, so these labels follow the
			// active language. The radio button texts are lowered to match the rest of the form.
			this.label5.Text= BazneKlase.BazneFunkcije.bfMojCaption("238");
            this.rbNaziv.Text = BazneKlase.BazneFunkcije.bfMojCaption("26").ToLower();
			this.rbSifra.Text = BazneKlase.BazneFunkcije.bfMojCaption("25").ToLower();

			PuniStaticneStavke();
			dataGridView1.CellValidated += new DataGridViewCellEventHandler(dataGridView1_CellValidated);
			this.dataGridView2.CellPainting += new DataGridViewCellPaintingEventHandler(dataGridView2_CellPainting);
            // dataGridView2 has no columns yet here, so the column block inside falls into its
            // catch. Only the read-only, layout and panel settings take effect.
            AktivnostKontrolaAzuriranje(false);
			if (!Pravo445)
			{
				btnImportPodataka.Visible=button1.Visible=btnBrisanje.Visible=btnIzmena.Visible=btnNovi.Visible=false;
			}
            // Handlers that test jeLoad do nothing until this point.
            jeLoad = false;
        }
        private void PuniStaticneStavke()
        {
            try
            {
                DT_SS = epDataObjects.KreirajDatasetPodaci("sp_VratiStaticneStavkeJezik_2", new object[,] { { "@Sifra_Preduzeca", Europos.Init.AktivnoPreduzece.Sifra }, { "@jezik_id", Europos.Init.AktivanJezik.ID }, { "@sifra", 856 } }).Tables[0];
                // The first returned row is dropped, and column 0 is renamed "ID" so SetID("ID",
                // ...) can find items. An empty result throws here, and the combo is left without
                // a source.
                DT_SS.Rows.RemoveAt(0);
                DT_SS.Columns[0].ColumnName = "ID";

                // The combo shows and tooltips the Naziv_Stavke column. Both column names are set
                // before TabelaCombo is assigned, so the table is bound with them already in
                // place.
                cboVrstaRabata.KolonaPrikaz = "Naziv_Stavke";
                cboVrstaRabata.KolonaToolTip = "Naziv_Stavke";
                cboVrstaRabata.TabelaCombo = DT_SS;
            }
            catch { }
        }
        /// <summary>
        /// Repaints the whole row after one of its cells in dataGridView1 has been validated. An
        /// invalid row index throws and is ignored.
        /// </summary>
        private void dataGridView1_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (this.DesignMode)
            {
                return;
            }
            try
            {
                dataGridView1.InvalidateRow(e.RowIndex);
            }
            catch { }
        }
        private void DT_OJ_LISTA_TableNewRow(object sender, DataTableNewRowEventArgs e)
        {
            if (this.DesignMode)
                return;
			if (DT_OJ_LISTA == null)
			{
			}
        }
        /// <summary>
        /// Builds the empty table for the single located article shown in dataGridView1. ID_SLOGA,
        /// FK_ARTIKAL, EAN, SIFRA_ARTIKAL and NAZIV_ARTIKAL read these columns by name, while
        /// btnIstorijaDodeljenihKlasa_Click reads Sifra and podatak by position, so the column
        /// order must stay as it is.
        /// </summary>
        private DataTable InitTabele(string naziv)
		{
		// ID_POLJE is "fk_artikal". Both id and fk_artikal hold the article id.
		return new DataTable
			{
				TableName = naziv,
				Columns =
				{
				{ "id", typeof(Int32) },
				{ ID_POLJE, typeof(Int32) },
				{ "EAN", typeof(Int64) },
				{ "Sifra", typeof(string) },
				{ "podatak", typeof(string) }
				}
			};
		}
		/// <summary>
		/// Colours the percentage cells of dataGridView2 as each one is painted. While no article
		/// is located, or it has no periods, the method returns at once and the grid is drawn with
		/// its default styles.
		/// </summary>
		private void dataGridView2_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			if (this.DesignMode)
				return;
            if (DT_DETALJI == null)
            {
                return;
            }

            if (DT_DETALJI.Rows.Count == 0)
            {
                return;
            }

			try
			{
				
				DataRowView trenutniRed = null;
				

				// Header cells arrive with RowIndex -1, and rows past the view count can be
				// requested while the table is reloading.
				if (e.RowIndex < 0)
					return;
				
				if (e.RowIndex > DT_DETALJI.DefaultView.Count - 1)
					return;
				
				trenutniRed = DT_DETALJI.DefaultView[e.RowIndex];

                // Columns 3 and 4 are the two percentage columns. A value above 0 is drawn in bold
                // black, and 0 or less in regular silver. A null cell value throws and the default
                // style is kept.
                if (e.ColumnIndex == 3 || e.ColumnIndex == 4)
				{
                    DataGridViewCell celija = dataGridView2.Rows[e.RowIndex].Cells[e.ColumnIndex];
					if (meConvert2Decimal(celija.Value.ToString()) > 0)
					{
						e.CellStyle.ForeColor = Color.Black;
                        e.CellStyle.Font = fbold;
					}
					else
					{
						e.CellStyle.ForeColor = Color.Silver;
						e.CellStyle.SelectionForeColor = Color.Gray;
                        e.CellStyle.Font = fregulTah;
					}
				}
			}
			catch { }
		}
		/// <summary>
		/// Paints one entry of the match list. ImaPodatak and Naziv are read first; if the row
		/// cannot be read, the text stays empty and the entry is drawn as an unmarked blank line.
		/// </summary>
		private void listBox1_DrawItem(object sender, DrawItemEventArgs e)
		{
			if (this.DesignMode)
				return;
			if (e.Index < 0) 
				return;
			// A bold Tahoma font at the list's own size is created for each painted item and used
			// only when the article is marked.
			Font fnt = new Font("Tahoma", e.Font.Size, FontStyle.Bold);
            System.Data.DataRowView dr = null;
			long ima = 0;
			string aktivno = string.Empty;
			try
			{
				// The list's DataSource is this same DefaultView, so e.Index maps straight to a
				// row. ImaPodatak is 1 for articles already in DT_OJ_LISTA (see UpdateFlag). Those
				// are drawn bold black on lavender, and the rest gray on white.
				dr = (System.Data.DataRowView)Tab_OrgJedinicaSviLociraj.DefaultView[e.Index];
				ima = meConvert2Int64(dr["ImaPodatak"].ToString());
				aktivno = dr["Naziv"].ToString();
			}
			catch { dr = null; }

			try
			{
				// A selected item is drawn with the Selected bit cleared and a yellow background
				// instead of the system highlight.
				if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
					e = new DrawItemEventArgs(e.Graphics, e.Font, e.Bounds, e.Index, e.State ^ DrawItemState.Selected, e.ForeColor, System.Drawing.Color.Yellow);
				else
					e = new DrawItemEventArgs(e.Graphics, e.Font, e.Bounds, e.Index, e.State ^ DrawItemState.NoFocusRect, e.ForeColor, ima > 0 ? ima ==1 ? Color.Lavender : Color.Lavender : Color.White);
				e.DrawBackground();
			}
			catch { }
			try
			{
				// Marked articles are drawn with the bold font and a black brush, and all others
				// with the list's font and a gray brush. The focus rectangle is drawn last, over
				// the text.
				e.Graphics.DrawString(aktivno, ima > 0 ?fnt : e.Font, ima > 0 ?Brushes.Black : Brushes.Gray, e.Bounds, StringFormat.GenericDefault);
				e.DrawFocusRectangle();
			}
			catch { }
		}
		/// <summary>
		/// Second KeyDown handler of the search box, attached in Rpt_Load. Arrow and page keys are
		/// always let through, and every other key falls into the digit filter and the paste
		/// handling below.
		/// </summary>
		private void EpTextBoxBase_KeyDown(object sender, KeyEventArgs e)
		{
			if (this.DesignMode)
				return;
			// Filtering applies only when searching by code and the configured code column is the
			// numeric "Sifra".
			if (rbNaziv.Checked)
				return;
			if (VratiKojaSifra() != "Sifra") return;
			switch (e.KeyCode)
			{
				case Keys.PageUp:
				case Keys.PageDown:
				case Keys.Left:
				case Keys.Up:
				case Keys.Right:
				case Keys.Down:
					e.SuppressKeyPress = false;
					break;
				case Keys.End:
				case Keys.Home:
				default:
					// NumPad digits and Enter always pass. Otherwise (char)KeyCode equals the
					// key's letter or digit code (Keys.A is 'A', Keys.D5 is '5'), so letters,
					// symbols, spaces and punctuation are suppressed unless Ctrl, Alt or Shift is
					// held. Top-row digits therefore pass.
					if ((e.KeyCode < Keys.NumPad0 || e.KeyCode > Keys.NumPad9) && e.KeyCode != Keys.Enter)
					{
						char c = (char)e.KeyCode;
						bool b1 = (e.Control || e.Alt) || (e.Shift);
						bool b2 = (char.IsLetter(c) || char.IsSymbol(c) || char.IsWhiteSpace(c) || char.IsPunctuation(c) || e.KeyCode == Keys.Oemcomma || e.KeyCode == Keys.OemMinus) || (e.KeyCode == Keys.OemPeriod);
						if (!b1 && b2)
							e.SuppressKeyPress = true;
					}
					// Ctrl+V keeps only the digits of the clipboard. "12-34" inserts "1234" over
					// the selection and moves the caret after it. A clipboard that is already all
					// digits is pasted normally.
					if (e.Control && e.KeyCode == Keys.V)
					{
						string clip = Clipboard.GetText();
						string temp = "";
						for (int i = 0; i < clip.Length; i++)
						{
							if (Char.IsDigit(clip[i]))
								temp += clip[i];
						}
						if (temp != clip)
						{
							e.SuppressKeyPress = true;
							TextBoxBase theBox = (TextBoxBase)sender;
							int curIndex = theBox.SelectionStart;
							string txt = theBox.Text;
							txt = txt.Remove(theBox.SelectionStart, theBox.SelectionLength);
							txt = txt.Insert(theBox.SelectionStart, temp);
							theBox.Text = txt;
							theBox.SelectionStart = curIndex + temp.Length;
						}
						else e.SuppressKeyPress = false;
					}
					break;
			}
		}
		/// <summary>
		/// Joins the ids of rows that are not deleted with "##" and trims the trailing separator.
		/// Ids 3 and 7 give "3##7", and no rows give "".
		/// </summary>
		private string VratiParamseee(DataTable DT)
		{
			string incParams = string.Empty;
			char[] charsToTrim = { '#', '#' };
			foreach (DataRow dr in DT.Rows)
			{
				if (dr.RowState == DataRowState.Deleted)
					continue;
				incParams += dr["id"].ToString() + "##";
			}
			return incParams.TrimEnd(charsToTrim);
		}
		private int ProveraKontrola()
        {
			return 0;
		}
        private string ZapakujRazloge()
        {
            char[] charsToTrim = { '^', '~' };
            string razlozi = "";
            return razlozi.TrimEnd(charsToTrim);
        }
        private string ZapakujRazloge_Print()
        {
            string razlozi="";
            return razlozi;
        }
		/// <summary>
		/// Down arrow hands focus from the search box to the match list. Exceptions from an empty
		/// or hidden list are ignored.
		/// </summary>
		private void tbNazivPretraga_KeyDown(object sender, KeyEventArgs e)
		{
			if (this.DesignMode)
				return;
			if (e.KeyData == Keys.Down)
			{
				try
				{
					ActiveControl = listBoxNazivPretraga;
					// Moves to the list and selects its second entry, not the first.
					if (listBoxNazivPretraga.Items.Count > 1) listBoxNazivPretraga.SelectedIndex = 1;
				}
				catch { }
			}
		}
		/// <summary>
		/// Shared by the search box and the match list, so a key typed in either reaches the same
		/// logic. The Enter branch leads either to the next field or, through srediListBox, to
		/// locating the highlighted article.
		/// </summary>
		private void tbNazivPretraga_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (this.DesignMode)
				return;
			
			// Enter with empty text and a hidden list moves to the start date when editing is
			// open. Otherwise it takes the highlighted match.
			if (e.KeyChar == '\r')
			{
                if (tbNazivPretraga.Text.Length == 0 && !listBoxNazivPretraga.Visible)
				{
                    if (tbDatumOD.Visible)
                    {
                        ActiveControl = tbDatumOD;
                        tbDatumOD.Focus();
                    }
                    else
                    {
                        ActiveControl = tbNazivPretraga;
                        tbNazivPretraga.Focus();
                    }
				}
				else srediListBox();
			}
            else if (e.KeyChar == 8 && listBoxNazivPretraga.Focused)
            {
                // Backspace (char 8) while the list has focus trims one character of the search
                // text, for example "mlek" becomes "mle". That change runs the search again
                // through TextChanged, and the caret is put at the end of the remaining text.
                if (tbNazivPretraga.Text.Length > 0)
                {
                    tbNazivPretraga.Text = tbNazivPretraga.Text.Substring(0, tbNazivPretraga.Text.Length - 1);
                }
                ActiveControl = tbNazivPretraga;
                tbNazivPretraga.Focus();
                tbNazivPretraga.SelectionStart = tbNazivPretraga.Text.Length;
            }
		}
		/// <summary>
		/// Every change in the search text runs a new database query, so typing five characters
		/// queries five times. Clearing the box also queries: in name mode an empty text becomes
		/// Naziv Like N'%%', which matches every non-null name, and in code mode it becomes Sifra
		/// in (0).
		/// </summary>
		private void tbNazivPretraga_TextChanged(object sender, EventArgs e)
		{
			if (this.DesignMode)
				return;
			if (!listBoxNazivPretraga.Visible)
			{
				try
				{
					// Setting the index throws on an empty list; that is ignored.
					listBoxNazivPretraga.SelectedIndex = 0;
				}
				catch { }
				listBoxNazivPretraga.Visible = true;
			}
			RowFilterTableView(false);
		}
		/// <summary>
		/// Wrapper that swallows any exception from the search, so a failed query leaves the match
		/// list as it was.
		/// </summary>
		private void RowFilterTableView(bool menjamRadioButtone)
		{
			try
			{
				RadioButtonRowFilter(menjamRadioButtone);
			}
			catch { }
		}
		/// <summary>
		/// Builds the search condition for the checked mode and passes it to VratiPartnere. Name
		/// and code searches go in the where clause. An EAN search leaves that empty and passes
		/// Ean_kod = '...' as the separate EAN condition.
		/// </summary>
		private void RadioButtonRowFilter(bool menjamRadioButtone)
		{
			try
			{
				// Doubles single quotes because the text is spliced into a where clause sent as a
				// string. O'Neil becomes O''Neil.
				string tekst = tbNazivPretraga.Text.Replace("'", "''");
				// Name mode matches the text anywhere in the name, N-prefixed for Unicode: "mle"
				// gives Naziv Like N'%mle%'.
				if (rbNaziv.Checked)
                    VratiPartnere("Naziv Like N'%" + tekst + "%'", string.Empty);
				else if (rbSifra.Checked)
				{
					// A numeric code column has no separator, so non-digits are stripped and an
					// empty result becomes 0. "12a3" gives "Sifra in (123)" and "" gives "Sifra in
					// (0)". A text code column is quoted instead, as in "Sifra_Alfa in ('AB12')".
					if (VratiSeparator().Length == 0) tekst = new string(tekst.Where(char.IsDigit).ToArray());
					VratiPartnere(VratiKojaSifra() + " in (" + VratiSeparator() + (tekst.Length == 0 ? "0" : tekst) + VratiSeparator() + ")", string.Empty);
                }
                else
                    VratiPartnere(string.Empty, "Ean_kod = '" + tekst + "'");

				// When switching search mode the list is sized for zero items, which hides it.
				VelicinaLB(menjamRadioButtone ? 0 : Tab_OrgJedinicaSviLociraj.DefaultView.Count);
			}
			catch { }
		}
		/// <summary>
		/// Sets the list height from the number of matches, with 16 pixels per item. 0 matches
		/// gives 2 (hidden), 1 or 2 gives 34, 3 to 8 gives 34 + (n - 2) * 16 (5 gives 82, 8 gives
		/// 130), and 9 or more stays at 146 and scrolls.
		/// </summary>
		private void VelicinaLB(int xkoliko)
		{
			listBoxNazivPretraga.Visible = (xkoliko > 0);
			if (xkoliko == 0) listBoxNazivPretraga.Size = new Size(324, 2);
			else if (xkoliko > 0 && xkoliko < 3) listBoxNazivPretraga.Size = new Size(324, 34);
			else if (xkoliko >= 3 && xkoliko < 9) listBoxNazivPretraga.Size = new Size(324, 34 + ((xkoliko - 2) * 16));
			else listBoxNazivPretraga.Size = new Size(324, 146);
		}
		/// <summary>
		/// The finally block always clears the search text and then hides the list. Clearing the
		/// text fires TextChanged, which makes the list visible again, so hiding it has to come
		/// second. When the list is already hidden, an empty key is passed on and the handler only
		/// returns focus to the search box.
		/// </summary>
		private void srediListBox()
		{
			try
			{
				try
				{
                    // SelectedValue is fk_artikal because ValueMember is ID_POLJE.
                    SrediObjekteLociraoPartnera(!listBoxNazivPretraga.Visible ? string.Empty : listBoxNazivPretraga.SelectedValue.ToString());
				}
				catch { }
			}
			finally
			{
				tbNazivPretraga.Text = string.Empty;
				listBoxNazivPretraga.Visible = false;
			}
		}
		/// <summary>
		/// Copies the entered-by and changed-by names and times of the current detail row into the
		/// four panel4 labels. With no current row, each label shows "...".
		/// </summary>
		private void PopuniLabeleUneoIzmenio()
		{
			labUneo.Text= KORISNIK_UNEO;
			labIzmenio.Text = KORISNIK_IZMENIO;
			labUneoDatum.Text= DATUM_VREME_UNEO;
			labIzmenioDatum.Text = DATUM_VREME_IZMENIO;
		}
		/// <summary>
		/// Takes the article key picked in the match list, copies that article into DT_OJ_LISTA,
		/// loads its discount periods and moves focus on. OpstiPodaciOJ is always cleared first. A
		/// key with no matching search row leaves the located list emptied and focus where it was.
		/// </summary>
		private void SrediObjekteLociraoPartnera(string FK_OJ)
		{
			// Cleared first so no previous article's data remains if the lookup below finds
			// nothing.
			OpstiPodaciOJ.AnulirajOpstePodatke();

			// An empty or non-numeric key converts below 1 and only returns focus to the search
			// box.
			if (meConvert2Int32(FK_OJ) < 1)
			{
				ActiveControl = tbNazivPretraga;
				tbNazivPretraga.Focus();
				return;
			}

			// Only one article is located at a time. The list and its detail rows are cleared
			// before the new article is added.
			if (DT_OJ_LISTA != null && DT_OJ_LISTA.Rows.Count > 0)
			{
				DT_OJ_LISTA.Clear();
				if (DT_DETALJI != null && DT_DETALJI.Rows.Count > 0)
				{
					DT_DETALJI.Clear();
					PopuniLabeleUneoIzmenio();
				}
			}
			// Despite its name, this builds and binds dataGridView1 (the located article). Its
			// columns are added only on the first call, guarded by
			// PrviPutTableStylesDataGridView2.
			TableStylesDataGridView2(PrviPutTableStylesDataGridView2);
			// The key is known to be a positive number here, so it is spliced unquoted: key 1234
			// gives the filter fk_artikal = 1234.
			DataRow[] dr = Tab_OrgJedinicaSviLociraj.Select(ID_POLJE + " = " + FK_OJ);
			if (dr.Length > 0)
			{
				OpstiPodaciOJ.PkId = meConvert2Int32(dr[0][ID_POLJE].ToString());
				OpstiPodaciOJ.NazivSkr = dr[0]["Sifra"].ToString();
				OpstiPodaciOJ.Naziv = dr[0]["Naziv"].ToString();
				// The EAN passes through an Int64 conversion and back to text. InsertPodatakGrid
				// then converts it to Int64 again for the EAN column.
				OpstiPodaciOJ.SifraAlfa = meConvert2Int64(dr[0]["EAN"].ToString()).ToString();

				// Returns -1 when the article is absent and the row's id when found. After the
				// Clear above the list is empty, so the article is inserted.
				int x = PodatakPostojiGrid(OpstiPodaciOJ.PkId, DT_OJ_LISTA);
				if (x == 0)
				{
					Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku(BazneFunkcije.dajTextPoruke("6109"));
				}
				else
				{
					InsertPodatakGrid(OpstiPodaciOJ.PkId, OpstiPodaciOJ.NazivSkr, OpstiPodaciOJ.Naziv, DT_OJ_LISTA, OpstiPodaciOJ.SifraAlfa);

					// Loads the article's periods into DT_DETALJI and rebinds dataGridView2 to the
					// new table.
					VratiPodatkeDetalji(OpstiPodaciOJ.PkId, false);

					int newPosition = 0;
					// Find returns the row's index in bindingSource2, or -1 when the id is absent.
					// Any exception from moving to that position is ignored.
					newPosition = this.bindingSource2.Find("id", OpstiPodaciOJ.PkId);
					try
					{
						this.bindingSource2.Position = newPosition;
					}
					catch { }
				}

				listBoxNazivPretraga.Visible = false;
                if (tbDatumOD.Visible)
                {
                    ActiveControl = tbDatumOD;
                    tbDatumOD.Focus();
                }
                else
                {
                    ActiveControl = tbNazivPretraga;
                    tbNazivPretraga.Focus();
                }

            }

		}
		/// <summary>
		/// If the procedure returns no dataset or no tables, DT_DETALJI keeps the previous
		/// article's rows.
		/// </summary>
		private void VratiPodatkeDetalji(int xIdArtikal, bool xOverride)
		{
			// The procedure takes company, language and article id. Its first result table becomes
			// DT_DETALJI and is renamed after the procedure.
			string zaIzvrsenje = "sp_VratiPopustArtikalVanfakturni2";

			object[,] param = new object[,]
			{
			{ "@Sifra_Preduzeca", Europos.Init.AktivnoPreduzece.Sifra },
			{ "@jezik_id", Europos.Init.AktivanJezik.ID },
			{ "@fk_artikal", xIdArtikal }
			};
			DataSet ds = epDataObjects.KreirajDatasetPodaci(zaIzvrsenje, param);

			if (ds != null)
				if (ds.Tables.Count > 0)
				{
					DT_DETALJI = ds.Tables[0];
					DT_DETALJI.TableName = zaIzvrsenje;
				}
			PopuniLabeleUneoIzmenio();
			// Columns of dataGridView2 are added only while PrviPutTableStylesDataGridView1 is
			// true. Later calls only rebind the freshly loaded DT_DETALJI.
			TableStylesdataGridView2(PrviPutTableStylesDataGridView1, xOverride);
		}
		/// <summary>
		/// Styles dataGridView2 and binds it to the current DT_DETALJI. The nine columns are
		/// created only when _PrviPut is true. The per-column colours, the wrapping and the binding
		/// below are applied again on every call.
		/// </summary>
		private void TableStylesdataGridView2(bool _PrviPut, bool OverrideIt)
        {
            Font f = new Font("Microsoft Sans Serif", 8.0f, FontStyle.Regular);
            if (_PrviPut)
			{
				Font f2 = new Font("Microsoft Sans Serif", 8.5f, FontStyle.Italic);
				Font fTah = new Font("Verdana", 7.5f, FontStyle.Italic);

                DataGridViewCellStyle columnHeaderStyle = dataGridView2.ColumnHeadersDefaultCellStyle;
                columnHeaderStyle.BackColor = Color.Gray;
                columnHeaderStyle.ForeColor = Color.WhiteSmoke;
                columnHeaderStyle.Font = fTah;
				dataGridView2.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;

                dataGridView2.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
                dataGridView2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
				// WinForms refuses to set ColumnHeadersHeight while the size mode is AutoSize,
				// which the designer set. The mode is switched to EnableResizing, the height is
				// set, and then resizing is locked. Keep these three lines in this order.
				dataGridView2.ColumnHeadersHeight = 35;
                dataGridView2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

				dataGridView2.CellBorderStyle = DataGridViewCellBorderStyle.Single;
				dataGridView2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
				dataGridView2.MultiSelect = false;
				dataGridView2.BackgroundColor = System.Drawing.Color.WhiteSmoke;
				dataGridView2.GridColor = System.Drawing.Color.DimGray;
				dataGridView2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
				dataGridView2.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
				dataGridView2.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(200, 200, 200);

				dataGridView2.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
				dataGridView2.RowHeadersDefaultCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
				dataGridView2.RowHeadersDefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(200, 200, 200);
				dataGridView2.RowHeadersVisible = false;
				dataGridView2.RowHeadersWidth = 15;
				dataGridView2.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;

				// Only the columns below appear, in a fixed order that other code indexes by
				// number: 0 DatumVazenjaOd, 1 DatumVazenjaDo, 2 OpisRabata, 3 ProcenatRabat1, 4
				// ProcenatRabatAkcijski, 5 Uneo, 6 D_Ins, 7 Izmenio, 8 D_Upd.
				dataGridView2.AutoGenerateColumns = false;

                DataGridViewTextBoxColumn textBoxColumn1 = new DataGridViewTextBoxColumn();
				textBoxColumn1.SortMode = DataGridViewColumnSortMode.NotSortable;
				textBoxColumn1.ReadOnly = true;
				textBoxColumn1.DataPropertyName = "DatumVazenjaOd";
                textBoxColumn1.Width = 85;
                textBoxColumn1.HeaderText = "datum važenja od";
				textBoxColumn1.DefaultCellStyle.Format = ("dd.MM.yyyy");
				textBoxColumn1.Resizable = DataGridViewTriState.False;
                textBoxColumn1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
				dataGridView2.Columns.Add(textBoxColumn1);

                textBoxColumn1 = new DataGridViewTextBoxColumn();
                textBoxColumn1.SortMode = DataGridViewColumnSortMode.NotSortable;
                textBoxColumn1.ReadOnly = true;
                textBoxColumn1.DataPropertyName = "DatumVazenjaDo";
                textBoxColumn1.Width = 85;
                textBoxColumn1.HeaderText = "datum važenja do";
                textBoxColumn1.DefaultCellStyle.Format = ("dd.MM.yyyy");
                textBoxColumn1.Resizable = DataGridViewTriState.False;
                textBoxColumn1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dataGridView2.Columns.Add(textBoxColumn1);

                textBoxColumn1 = new DataGridViewTextBoxColumn();
                textBoxColumn1.SortMode = DataGridViewColumnSortMode.NotSortable;
                textBoxColumn1.ReadOnly = true;
                textBoxColumn1.DataPropertyName = "OpisRabata";
                textBoxColumn1.Width = 160;
                textBoxColumn1.HeaderText = "Tip GM";
				textBoxColumn1.Resizable = DataGridViewTriState.False;
                textBoxColumn1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                textBoxColumn1.DefaultCellStyle.Font = f2;
                dataGridView2.Columns.Add(textBoxColumn1);

                textBoxColumn1 = new DataGridViewTextBoxColumn();
                textBoxColumn1.SortMode = DataGridViewColumnSortMode.NotSortable;
                textBoxColumn1.ReadOnly = true;
                textBoxColumn1.DataPropertyName = "ProcenatRabat1";
                textBoxColumn1.Width = 63;
                textBoxColumn1.HeaderText = "Procenat (%)";
                textBoxColumn1.Resizable = DataGridViewTriState.False;
                textBoxColumn1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                textBoxColumn1.DefaultCellStyle.Font = fbold;
                dataGridView2.Columns.Add(textBoxColumn1);

                textBoxColumn1 = new DataGridViewTextBoxColumn();
                textBoxColumn1.SortMode = DataGridViewColumnSortMode.NotSortable;
                textBoxColumn1.ReadOnly = true;
                textBoxColumn1.DataPropertyName = "ProcenatRabatAkcijski";
                textBoxColumn1.Width = 62;
                textBoxColumn1.HeaderText = "akcijski rabat (%)";
                textBoxColumn1.Resizable = DataGridViewTriState.False;
                textBoxColumn1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                textBoxColumn1.DefaultCellStyle.Font = fbold;
                // The action-discount column is hidden, but its value still counts in ID_RABAT_PCT
                // and is still styled by dataGridView2_CellPainting.
                textBoxColumn1.Visible = false;
                dataGridView2.Columns.Add(textBoxColumn1);

				textBoxColumn1 = new DataGridViewTextBoxColumn();
				textBoxColumn1.SortMode = DataGridViewColumnSortMode.NotSortable;
				textBoxColumn1.ReadOnly = true;
				textBoxColumn1.DataPropertyName = "KorisnikImePrezimeUneo";
				textBoxColumn1.Width = 120;
				textBoxColumn1.HeaderText = "Uneo";
				textBoxColumn1.Resizable = DataGridViewTriState.False;
                textBoxColumn1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dataGridView2.Columns.Add(textBoxColumn1);

				textBoxColumn1 = new DataGridViewTextBoxColumn();
				textBoxColumn1.SortMode = DataGridViewColumnSortMode.NotSortable;
				textBoxColumn1.ReadOnly = true;
				textBoxColumn1.DataPropertyName = "D_Ins";
				textBoxColumn1.Width = 112;
				textBoxColumn1.HeaderText = "Datum i vreme unosa";
				textBoxColumn1.DefaultCellStyle.Format = ("dd.MM.yyyy HH:mm:ss");
				textBoxColumn1.Resizable = DataGridViewTriState.False;
                textBoxColumn1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
				dataGridView2.Columns.Add(textBoxColumn1);

				textBoxColumn1 = new DataGridViewTextBoxColumn();
				textBoxColumn1.SortMode = DataGridViewColumnSortMode.NotSortable;
				textBoxColumn1.ReadOnly = true;
				textBoxColumn1.DataPropertyName = "KorisnikImePrezimeIzmenio";
				textBoxColumn1.Width = 120;
				textBoxColumn1.HeaderText = "Izmenio";
				textBoxColumn1.Resizable = DataGridViewTriState.False;
				textBoxColumn1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
				dataGridView2.Columns.Add(textBoxColumn1);

				textBoxColumn1 = new DataGridViewTextBoxColumn();
				textBoxColumn1.SortMode = DataGridViewColumnSortMode.NotSortable;
				textBoxColumn1.ReadOnly = true;
				textBoxColumn1.DataPropertyName = "D_Upd";
				textBoxColumn1.DefaultCellStyle.Format = ("dd.MM.yyyy HH:mm:ss");
				textBoxColumn1.Width = 112;
				textBoxColumn1.HeaderText = "Datum i vreme izmene";
				textBoxColumn1.Resizable = DataGridViewTriState.False;
                textBoxColumn1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
				dataGridView2.Columns.Add(textBoxColumn1);
			}
			// These settings address columns by index, so they need the nine columns built by the
			// first call. That holds because PrviPutTableStylesDataGridView1 starts true.
			dataGridView2.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
            // Column 2, the discount type text, wraps. With AutoSizeRowsMode.AllCells, set on the
            // first call, the rows grow to fit it.
            dataGridView2.Columns[2].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

			dataGridView2.Columns[0].DefaultCellStyle.BackColor = Color.PapayaWhip;
			dataGridView2.Columns[1].DefaultCellStyle.BackColor = Color.PapayaWhip;
            dataGridView2.Columns[2].DefaultCellStyle.BackColor = Color.Gainsboro;
			dataGridView2.Columns[3].DefaultCellStyle.BackColor = Color.FromArgb(255,200,160);
			dataGridView2.Columns[4].DefaultCellStyle.BackColor = Color.FromArgb(255, 255, 195);
			dataGridView2.Columns[5].DefaultCellStyle.BackColor = System.Drawing.SystemColors.Info;
			dataGridView2.Columns[7].DefaultCellStyle.BackColor = System.Drawing.SystemColors.Info;

			// Rebinding is needed on every call because DT_DETALJI is a new table after each load.
			bindingSource3.DataSource = DT_DETALJI;
			dataGridView2.DataSource = bindingSource3;

			SrediGriddataGridView2();

			dataGridView2.AllowUserToAddRows = false;

            PrviPutTableStylesDataGridView1 = false;
		}
		private void SrediGriddataGridView2()
		{
			// The grid's view refuses new and deleted rows; changes go only through the stored
			// procedures.
			DT_DETALJI.DefaultView.AllowNew = false;
			DT_DETALJI.DefaultView.AllowDelete = false;
		}
		/// <summary>
		/// Styles dataGridView1 and binds it to DT_OJ_LISTA through bindingSource2. Its three
		/// read-only columns show EAN, code and name. The grid is 52 pixels high, so a 19-pixel
		/// header plus one 31-pixel row shows exactly the one located article.
		/// </summary>
		private void TableStylesDataGridView2(bool _PrviPut)
		{
			Font f = new Font("Microsoft Sans Serif", 8.0f, FontStyle.Bold);
			if (_PrviPut)
			{
				Font fTah = new Font("Verdana", 7.5f, FontStyle.Italic);

				DataGridViewCellStyle columnHeaderStyle = dataGridView1.ColumnHeadersDefaultCellStyle;
				columnHeaderStyle.BackColor = Color.Gray;
				columnHeaderStyle.ForeColor = Color.WhiteSmoke;
				columnHeaderStyle.Font = fTah;
				dataGridView1.EditMode = DataGridViewEditMode.EditOnEnter;
				dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;

				dataGridView1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
				dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
				// Same size-mode switch as for dataGridView2, here with a 19-pixel header.
				dataGridView1.ColumnHeadersHeight = 19;
				dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
				
				dataGridView1.CellBorderStyle = DataGridViewCellBorderStyle.Single;
				dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
				dataGridView1.MultiSelect = false;
				dataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
				dataGridView1.GridColor = System.Drawing.Color.DimGray;
				dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
				dataGridView1.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
				dataGridView1.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
				
				dataGridView1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
				dataGridView1.RowHeadersDefaultCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
				dataGridView1.RowHeadersDefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
				dataGridView1.RowHeadersWidth = 12;
				dataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
				
				
				dataGridView1.AutoGenerateColumns = false;
				DataGridViewTextBoxColumn textBoxColumn = new DataGridViewTextBoxColumn();
				textBoxColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
				textBoxColumn.ReadOnly = true;
				textBoxColumn.DataPropertyName = "EAN";
				textBoxColumn.Width = 125;
				textBoxColumn.HeaderText = "PLU/EAN";
				textBoxColumn.Resizable = DataGridViewTriState.False;
				textBoxColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
				textBoxColumn.DefaultCellStyle.Font = f;
				dataGridView1.Columns.Add(textBoxColumn);

				textBoxColumn = new DataGridViewTextBoxColumn();
				textBoxColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
				textBoxColumn.ReadOnly = true;
				textBoxColumn.DataPropertyName = "Sifra";
				textBoxColumn.Width = 105;
                textBoxColumn.HeaderText = BazneKlase.BazneFunkcije.bfMojCaption("25").ToLower();
				textBoxColumn.Resizable = DataGridViewTriState.False;
				textBoxColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
				textBoxColumn.DefaultCellStyle.Font = f;
				dataGridView1.Columns.Add(textBoxColumn);

				textBoxColumn = new DataGridViewTextBoxColumn();
				textBoxColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
				textBoxColumn.ReadOnly = true;
				textBoxColumn.DataPropertyName = "Podatak";
				textBoxColumn.Width = 648;
				textBoxColumn.HeaderText = BazneKlase.BazneFunkcije.bfMojCaption("87").ToLower();
				textBoxColumn.Resizable = DataGridViewTriState.False;
				textBoxColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
				textBoxColumn.DefaultCellStyle.Font = f;
				dataGridView1.Columns.Add(textBoxColumn);
			}
			dataGridView1.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
			dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
			// RowTemplate height affects only rows created after this, which is why it is set
			// before binding.
			dataGridView1.RowTemplate.Height = 31;
			// The view refuses new rows, so the grid cannot add one at the bottom. Articles enter
			// the list only through InsertPodatakGrid.
			DT_OJ_LISTA.DefaultView.AllowNew = false;
			bindingSource2.DataSource = DT_OJ_LISTA;
			dataGridView1.DataSource = bindingSource2;
			dataGridView1.Refresh();
			PrviPutTableStylesDataGridView2 = false;
		}
		/// <summary>
		/// Runs the article search procedure with the given conditions and makes the result the
		/// match list's data source.
		/// </summary>
		private void VratiPartnere(string xWhereUslov, string xEanUslov)
		{
            // PopuniParametre adds company, language, user and the fixed @fk_st_22 value to the
            // two conditions.
            object[,] param = PopuniParametre(xWhereUslov, xEanUslov);
            DataTable DTT = new DataTable(SP_VRATI_INCREMENT);

            DataSet ds = null;
			try
			{
                // The result is copied so the list box owns a table that UpdateFlag can write
                // into. The result must contain an ImaPodatak column.
                ds = base.KreirajDatasetPodaci(SP_VRATI_INCREMENT, param);
				// Renamed before copying; DataTable.Copy keeps the table name, so the copy carries
				// the procedure name too.
				ds.Tables[0].TableName = SP_VRATI_INCREMENT;
				Tab_OrgJedinicaSviLociraj = ds.Tables[0].Copy();
                // Marks matches that are already the located article, so listBox1_DrawItem draws
                // them bold on lavender.
                UpdateFlag(DT_OJ_LISTA, Tab_OrgJedinicaSviLociraj, ID_POLJE);
                // Named and sized for the hits before it is bound: Mono's ListBox drops its selection
                // when its members are first named after binding, and, bound while it shows no whole
                // row, scrolls its top past a single hit and throws.
				listBoxNazivPretraga.DisplayMember = "Naziv";
				listBoxNazivPretraga.ValueMember = ID_POLJE;
                VelicinaLB(Tab_OrgJedinicaSviLociraj.DefaultView.Count);
                listBoxNazivPretraga.DataSource = Tab_OrgJedinicaSviLociraj.DefaultView;
			}
			catch
			{
				// On failure the list box keeps its previous DataSource, and only the lookup table
				// is replaced with an empty one.
				Tab_OrgJedinicaSviLociraj = new DataTable(SP_VRATI_INCREMENT);
			}
			ds.Dispose();
		}
        /// <summary>
        /// Marks with ImaPodatak = 1 every search result whose fk_artikal is already in the located
        /// list. It compares every pair, and only the first match per listed article is marked.
        /// </summary>
        private void UpdateFlag(DataTable TAB_LISTA, DataTable TAB_FULL, string Kolona)
        {
            int Id1 = 0;
            int Id2 = 0;
            foreach (DataRow dr in TAB_LISTA.Rows)
            {
                if (dr.RowState == DataRowState.Deleted)
                    continue;
                // Id1 always comes from ID_POLJE, while Kolona chooses the column read in
                // TAB_FULL. The only caller passes ID_POLJE for both.
                Id1 = meConvert2Int32(dr[ID_POLJE].ToString());

                foreach (DataRow dr2 in TAB_FULL.Rows)
                {

                    Id2 = meConvert2Int32(dr2[Kolona].ToString());
                    if (Id1 == Id2)
                    {
                        dr2["ImaPodatak"] = 1;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Enter in the search box takes the current match, and Tab clears the search. Escape
        /// cancels an open edit, and otherwise closes the form.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
		{
			if (keyData.ToString().ToLower() == "enter" && tbNazivPretraga.Focused)
			{
				srediListBox();
			}
			if (keyData.ToString().ToLower() == "tab" && (tbNazivPretraga.Focused || listBoxNazivPretraga.Focused))
			{
				tbNazivPretraga.Text = string.Empty;
				listBoxNazivPretraga.Visible = false;
			}
            if ((keyData.ToString().ToLower() == "enter" || keyData == Keys.Return) && (tbDatumOD.Focused || tbDatumOD.Focused))
            {
                // Enter in the start date is turned into Tab to move to the next field.
                SendKeys.Send("{TAB}");
            }

			if (keyData == Keys.Escape)
			{
                // Escape during add or edit acts like the Cancel button. earg is a shared empty
                // EventArgs instance.
                if (panel5.Visible) btnPonisti_Click(this, earg);
                else this.Close();
			}
			// Whatever the base class does with the key, false is returned, so the key is never
			// reported as handled by this override.
			base.ProcessDialogKey(keyData);
			return false;
		}
        /// <summary>
        /// Scans the view for a row whose fk_artikal equals Id, skipping deleted rows, and returns
        /// that row's id, or -1 if there is none. InsertPodatakGrid stores the article id in both
        /// columns, so a found article returns its own id.
        /// </summary>
        private int PodatakPostojiGrid(int Id, DataTable DT)
        {
            int vratiId = -1;
            foreach (DataRowView dr in DT.DefaultView)
            {
                if (dr.Row.RowState == DataRowState.Deleted)
                    continue;
                if (meConvert2Int32(dr[ID_POLJE].ToString()) == Id)
                {
                    vratiId = meConvert2Int32(dr["id"].ToString());
                    break;
                }
            }
            return vratiId;
        }
        /// <summary>
        /// xImaPodatak carries the EAN as text and is stored as Int64. id and fk_artikal both
        /// receive the article id. AcceptChanges leaves the row Unchanged. An article already
        /// present shows message 6109 instead.
        /// </summary>
        private void InsertPodatakGrid(int Id, string sifra, string Podatak, DataTable DT, string xImaPodatak)
        {
            bool ima = false;
            foreach (DataRowView dr in DT.DefaultView)
            {
                if (dr.Row.RowState == DataRowState.Deleted)
                    continue;
                if (meConvert2Int32(dr[ID_POLJE].ToString()) == Id)
                {
                    ima = true;
                    break;
                }
            }
            if (ima)
            {
                Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku(BazneFunkcije.dajTextPoruke("6109"));
            }
            else
            {
                DataRow newRow = DT.NewRow();
				string naziv = Podatak;
				newRow["id"] = Id;
				newRow[ID_POLJE] = Id;
				newRow["EAN"] = meConvert2Int64(xImaPodatak);
				newRow["Sifra"] = sifra;
				// TrimEnd with an empty array trims trailing whitespace.
				newRow["Podatak"] = naziv.TrimEnd(new char[] { });

				DT.Rows.Add(newRow);
				DT.AcceptChanges();
			}
		}
        /// <summary>
        /// Shared by all three search-mode radio buttons. It runs both for the button being
        /// unchecked and for the one being checked.
        /// </summary>
        private void rbSifra_CheckedChanged(object sender, EventArgs e)
        {
            if (this.DesignMode)
                return;

            // Clearing the text fires TextChanged, which re-queries in the new search mode.
            tbNazivPretraga.Text = string.Empty;
            ActiveControl = tbNazivPretraga;
            tbNazivPretraga.Focus();        
        }
        /// <summary>
        /// A left click in the match list takes the current selection through srediListBox. Other
        /// buttons are ignored.
        /// </summary>
        private void listBoxNazivPretraga_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.DesignMode)
                return;
            else if (e.Button == MouseButtons.Left)
            {
                srediListBox();
            }
        }
        /// <summary>
        /// The small button beside the search box. It clears the search, the located article and
        /// its periods, blanks the audit labels and returns focus to the search box. With no
        /// article located, it only clears the search text and hides the list.
        /// </summary>
        private void btnBrisiListuOJ_Click(object sender, EventArgs e)
        {
            if (this.DesignMode)
                return;

            tbNazivPretraga.Text = string.Empty;

            listBoxNazivPretraga.Visible = false;
            if (DT_OJ_LISTA != null && DT_OJ_LISTA.Rows.Count > 0)
            {
                DT_OJ_LISTA.Clear();
                if (DT_DETALJI != null && DT_DETALJI.Rows.Count > 0)
                {
                    DT_DETALJI.Clear();
                    PopuniLabeleUneoIzmenio();
                }

                listBoxNazivPretraga.BringToFront();
            }
            ActiveControl = tbNazivPretraga;
            tbNazivPretraga.Focus();
        }
        private void cbModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.DesignMode)
                return;

            if (jeLoad)
                return;

            tbNazivPretraga.Text = string.Empty;

            listBoxNazivPretraga.Visible = false;
            ActiveControl = tbNazivPretraga;
            tbNazivPretraga.Focus();
        }
		/// <summary>
		/// Izlaz button. Closing runs OnClosed, which puts back pZakljucajNas.
		/// </summary>
		private void btnOdustani_Click(object sender, EventArgs e)
		{
			if (this.DesignMode)
				return;

			this.Close();
		}

        private DataTable DT_ERROR()
        {
            return new DataTable
            {
                Columns =
                {{"Naziv",typeof(string)},
				{"Opis",typeof(string)}
				},
                TableName = "error"
            };
        }
        private object[,] PopuniParametre(string IncParams, string xEanWhere)
        {
            object[,] param = null;
            param = new object[,] 
            {
                { "@sifra_preduzeca", Europos.Init.AktivnoPreduzece.Sifra }, 
                { "@jezik_id", Europos.Init.AktivanJezik.ID }, 
                { "@whereUslov", IncParams },
                { "@kor_id", Europos.Init.AktivanKorisnik.ID },
				{ "@fk_st_22", 104 },
                { "@DaLiEAN", xEanWhere }
            };
            return param;
        }
        /// <summary>
        /// Config item 870 chooses the code column. Only Stara_Sifra or Sifra_Alfa (any case) are
        /// kept, and they are returned in lower case. Anything else yields "Sifra".
        /// </summary>
        private string VratiKojaSifra()
        {
            string sifra870 = ss870.ToLower();
            if (sifra870 != "Stara_Sifra".ToLower() && sifra870 != "Sifra_Alfa".ToLower()) sifra870 = "Sifra";

            return sifra870;
        }
        /// <summary>
        /// Text code columns need quoted values; the numeric Sifra needs none.
        /// </summary>
        private string VratiSeparator()
        {
            string delimiter = "'";
            if (ss870.ToLower() != "Stara_Sifra".ToLower() && ss870.ToLower() != "Sifra_Alfa".ToLower()) delimiter = "";
            return delimiter;
        }
		/// <summary>
		/// In edit mode the grid moves to x 464 and shrinks to 436 by 444 beside panel5. Outside
		/// edit it spans 892 wide from x 8, unless adding is checked. The audit columns 5 to 8 are
		/// hidden while editing, and the grid is disabled so the current row cannot change under
		/// the open edit.
		/// </summary>
		private void AktivnostKontrolaAzuriranje(bool jeAzuriranje)
		{
			try
			{
                dataGridView2.Columns[2].Width = jeAzuriranje ? 120 : 160;
                dataGridView2.Columns[5].Visible = !jeAzuriranje;
                dataGridView2.Columns[6].Visible = !jeAzuriranje;
                dataGridView2.Columns[7].Visible = !jeAzuriranje;
				dataGridView2.Columns[8].Visible = !jeAzuriranje;
			}
			catch
			{
			}
			// Dates can be typed only in edit mode. Otherwise the boxes just mirror the selected
			// row.
			tbDatumOD.ReadOnly = !jeAzuriranje;
			tbDatumDO.ReadOnly = !jeAzuriranje;
			// sirenjem tabele
			try
			{
                // Adding keeps the narrow position even when jeAzuriranje is false. jeAzuriranje
                // false with btnNovi checked gives x 464, width 436 and height 515.
                dataGridView2.Location = new Point(jeAzuriranje || btnNovi.Checked ? 464 : 8, 216);
                dataGridView2.Size = new Size(jeAzuriranje || btnNovi.Checked ? 436 : 892, jeAzuriranje ? 444 : 515);
			}
			catch
			{
			}
			// panel4, with the audit labels, is shown only during an edit.
			dataGridView2.Enabled = !jeAzuriranje;
			panel4.Visible = jeAzuriranje;
		}
		/// <summary>
		/// While adding (jeNovi), btnNovi stays enabled so unchecking it can cancel. When editing
		/// an existing row it is disabled. Leaving edit re-enables both.
		/// </summary>
		private void AktivnostDugmica(bool jeAzuriranje, bool jeNovi)
		{
			if (jeAzuriranje)
			{
				if(!jeNovi)
				{
					btnNovi.Enabled = !jeAzuriranje;
				}
			}
			else
			{
				btnIzmena.Enabled = true;
				btnNovi.Enabled = true;
			}
			// A chained assignment that enables or disables all six controls together.
			button1.Enabled = btnIstorijaDodeljenihKlasa.Enabled = btnDodeljenaKlasaArtikla.Enabled = btnIzmena.Enabled = btnBrisanje.Enabled = btnBrisiListuOJ.Enabled = !jeAzuriranje;

		}
		/// <summary>
		/// Fires when the user moves in dataGridView2 and also when the grid is rebound. The fields
		/// copied here are the ones the edit panel shows.
		/// </summary>
		private void dataGridView2_CurrentCellChanged_1(object sender, EventArgs e)
		{
			if (this.DesignMode)
				return;

			if (jeLoad)
				return;

			// When not adding, the edit fields follow the selected detail row. While adding, the
			// values the user typed are kept.
			if (!btnNovi.Checked)
			{
				tbDatumOD.Text = ID_SLOGA_DATUM_OD;
				tbDatumDO.Text = ID_SLOGA_DATUM_DO;
				wEditBox1.Text = ID_RABAT_PCT.ToString();
			}
			PopuniLabeleUneoIzmenio();
		}
        /// <summary>
        /// Drag state for the caption-label handlers. dragCursorPoint and dragFormPoint hold the
        /// screen cursor and the form location at the mouse press.
        /// </summary>
        bool dragging = false;  // Determines if form is move or not
        Point dragCursorPoint;
        Point dragFormPoint;

        #endregion

        /// <summary>
        /// True from construction until the last line of Rpt_Load.
        /// </summary>
        private bool jeLoad = true;
        EpControls.Util.EpEvents.EpTextBoxBaseCancelEventArgs ea = new EpControls.Util.EpEvents.EpTextBoxBaseCancelEventArgs(true);
        /// <summary>
        /// The article last picked from the match list. btnImportPodataka_Click reloads the periods
        /// of its PkId after an import, even if the located list has been cleared since.
        /// </summary>
        EpControls.Misc.OpstiPodaci OpstiPodaciOJ = new EpControls.Misc.OpstiPodaci();
        /// <summary>
        /// Fonts for the percentage cells: bold for values above zero, regular otherwise.
        /// </summary>
        private Font fbold = new Font("Tahoma", 7.75f, FontStyle.Bold);
        private Font fregulTah = new Font("Tahoma", 7.75f, FontStyle.Regular);
        private Font fTemp = new Font("Verdana", 9f, FontStyle.Bold);
        private EventArgs earg = new EventArgs();
        /// <summary>
        /// Re-entry counter for the Excel template and import buttons. It is normally 1 while one
        /// of them runs and 0 otherwise.
        /// </summary>
        private int XBrojac = 0;
        /// <summary>
        /// Table read from the imported workbook, including its caption row. ImportExcel sets it
        /// only when the import is accepted.
        /// </summary>
        private DataTable DT_EXCEL_TABELA = null;
        private string parametarStaticneStavkeKonfiguracija_4061 = string.Empty;

        DataTable DT_SORT = new DataTable("SORT");
        DataTable DT_SORTORDER = new DataTable("SORTORDER");
        private string LabelLociraj = string.Empty;
        /// <summary>
        /// Binds dataGridView2 to DT_DETALJI. Its Position is the selected period, which all the
        /// detail properties read.
        /// </summary>
        private BindingSource bindingSource3 = new BindingSource();
        /// <summary>
        /// Binds dataGridView1 to DT_OJ_LISTA.
        /// </summary>
        private BindingSource bindingSource2 = new BindingSource();
        DataTable DT_ORGJEDINICE = new DataTable();
        /// <summary>
        /// True until the first TableStylesdataGridView2 call has built dataGridView2's columns.
        /// </summary>
        bool PrviPutTableStylesDataGridView1 = true;
        /// <summary>
        /// Holds Class1.pZakljucajNas as it was before the constructor cleared it.
        /// </summary>
        bool ZakljucajNasOld = true;
        /// <summary>
        /// Read once when the form is created, so a change to item 870 takes effect only for a new
        /// form.
        /// </summary>
        private string ss870 = BazneKlase.BazneFunkcije.GetStaticneStavkeKonfiguracijaPodatakString(870).ToLower();

        #endregion
        #region Property
        /// <summary>
        /// These read the current row of bindingSource3. With no rows the position is -1, the
        /// indexer throws, and the default (0, "..." or today's date) is returned.
        /// </summary>
        private Int64 ID_SLOGA_DETALJ
        {
            get
            {
                try
                {
                    return meConvert2Int64(DT_DETALJI.DefaultView[bindingSource3.Position]["id"].ToString());
                }
                catch { return 0; }
            }
        }
        /// <summary>
        /// Discount type of the selected period, used by btnIzmena_Click to preselect
        /// cboVrstaRabata. It is 0 when no period is selected.
        /// </summary>
        private Int32 FK_ST_856
        {
            get
            {
                try
                {
                    return meConvert2Int32(DT_DETALJI.DefaultView[bindingSource3.Position]["fk_st_556"].ToString());
                }
                catch { return 0; }
            }
        }
        /// <summary>
        /// Start of the selected period as dd.MM.yyyy text. With no row, today's date in the same
        /// format.
        /// </summary>
        private string ID_SLOGA_DATUM_OD
        {
            get
            {
                DateTime dt;
                try
                {
                    dt = meConvert2DateTime(DT_DETALJI.DefaultView[bindingSource3.Position]["DatumVazenjaOd"].ToString());
                }
                catch { dt = meConvert2DateTime(DateTime.Now.ToShortDateString()); }
                return dt.ToString("dd.MM.yyyy");
            }
        }
        private string ID_SLOGA_DATUM_DO
        {
            get
            {
                DateTime dt;
                try
                {
                    dt = meConvert2DateTime(DT_DETALJI.DefaultView[bindingSource3.Position]["DatumVazenjaDo"].ToString());
                }
                catch { dt = meConvert2DateTime(DateTime.Now.ToShortDateString()); }
                return dt.ToString("dd.MM.yyyy");
            }
        }
        /// <summary>
        /// Sum of the base and action percentages, for example 5 + 2.5 = 7.5.
        /// </summary>
        private decimal ID_RABAT_PCT
        {
            get
            {
                decimal rabatPct = 0;
                try
                {
                    rabatPct = meConvert2Decimal(DT_DETALJI.DefaultView[bindingSource3.Position]["ProcenatRabat1"].ToString()) + meConvert2Decimal(DT_DETALJI.DefaultView[bindingSource3.Position]["ProcenatRabatAkcijski"].ToString());
                }
                catch { rabatPct = 0; }
                return rabatPct;
            }
        }
        private string KORISNIK_UNEO
        {
            get
            {
                try
                {
                    return DT_DETALJI.DefaultView[bindingSource3.Position]["KorisnikImePrezimeUneo"].ToString();
                }
                catch
                {
                    return "...";
                }
            }
        }

        private string DATUM_VREME_UNEO
        {
            get
            {
                try
                {
                    return DT_DETALJI.DefaultView[bindingSource3.Position]["D_ins"].ToString();
                }
                catch
                {
                    return "...";
                }
            }
        }
        private string KORISNIK_IZMENIO
        {
            get
            {
                try
                {
                    return DT_DETALJI.DefaultView[bindingSource3.Position]["KorisnikImePrezimeIzmenio"].ToString();
                }
                catch
                {
                    return "...";
                }
            }
        }

        private string DATUM_VREME_IZMENIO
        {
            get
            {
                try
                {
                    return DT_DETALJI.DefaultView[bindingSource3.Position]["D_Upd"].ToString();
                }
                catch
                {
                    return "...";
                }
            }
        }
        /// <summary>
        /// Read from dataGridView1's current row. With no current row they return 0 or an empty
        /// string.
        /// </summary>
        private int ID_SLOGA
        {
            get
            {
                try
                {
                    // CurrentRow.Index is used as an index into DefaultView. The two agree because
                    // dataGridView1 shows DT_OJ_LISTA through bindingSource2 with unsortable
                    // columns.
                    return meConvert2Int32(DT_OJ_LISTA.DefaultView[dataGridView1.CurrentRow.Index]["id"].ToString());
                }
                catch
                {
                    return 0;
                }
            }
        }
        /// <summary>
        /// The article id that save, delete and reload use. It is 0 when no article is located.
        /// </summary>
        private int FK_ARTIKAL
        {
            get
            {
                try
                {
                    return meConvert2Int32(DT_OJ_LISTA.DefaultView[dataGridView1.CurrentRow.Index]["fk_Artikal"].ToString());
                }
                catch
                {
                    return 0;
                }
            }
        }
        private string EAN
        {
            get
            {
                try
                {
                    return DT_OJ_LISTA.DefaultView[dataGridView1.CurrentRow.Index]["EAN"].ToString();
                }
                catch
                {
                    return string.Empty;
                }
            }
        }
        private string SIFRA_ARTIKAL
        {
            get
            {
                try
                {
                    return DT_OJ_LISTA.DefaultView[dataGridView1.CurrentRow.Index]["Sifra"].ToString();
                }
                catch
                {
                    return string.Empty;
                }
            }
        }
        private string NAZIV_ARTIKAL
        {
            get
            {
                try
                {
                    return DT_OJ_LISTA.DefaultView[dataGridView1.CurrentRow.Index]["podatak"].ToString();
                }
                catch
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Name of the article search procedure, also used as the name of its result table.
        /// </summary>
        private string SP_VRATI_INCREMENT
        {
            get { return "sp_VratiArtikalIncrementEanSvi"; }
        }
        /// <summary>
        /// Key column of both the search result and DT_OJ_LISTA, and the match list's ValueMember.
        /// </summary>
        private string ID_POLJE
        {
            get { return "fk_artikal"; }
        }
        /// <summary>
        /// Result of the last search and the match list's data source.
        /// </summary>
        private System.Data.DataTable Tab_OrgJedinicaSviLociraj;
        /// <summary>
        /// The located article; SrediObjekteLociraoPartnera keeps it to one row at most.
        /// </summary>
        private System.Data.DataTable DT_OJ_LISTA = null;
        /// <summary>
        /// Discount periods of the located article, replaced by a new table on every load.
        /// </summary>
        private System.Data.DataTable DT_DETALJI = null;
        /// <summary>
        /// Pravo445 is read once when the form is created, not when it loads.
        /// </summary>
        bool PrviPutTableStylesDataGridView2 = true,Pravo445= BazneKlase.BazneFunkcije.imaPravo("445");
		#endregion
		/// <summary>
		/// CheckedChanged of btnNovi, the add-mode toggle. Checking opens the edit panel with
		/// today's dates and a zero percent. Unchecking hides the panel and reloads the located
		/// article's periods.
		/// </summary>
		private void checkBox1_CheckedChanged(object sender, EventArgs e)
		{
			if (this.DesignMode)
				return;

            if (jeLoad)
                return;

            tbNazivPretraga.Text = string.Empty;
            listBoxNazivPretraga.Visible = false;
            // Adding requires a located article in the upper grid.
            if (FK_ARTIKAL <= 0 && btnNovi.Checked)
			{
				// Shows message 83 with "Artikal" on a second line.
				Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku(GetTekstPoruke(83) + "\nArtikal");
				ActiveControl = tbNazivPretraga;
				tbNazivPretraga.Focus();
				// Unchecking re-enters this handler and runs the else branch, which hides the
				// panel and restores the grid layout.
				btnNovi.Checked = false;
			}
			else if (btnNovi.Checked)
			{
				panel5.Visible = true;
                tbDatumOD.Visible = true;
                tbDatumDO.Visible = true;
                wEditBox1.Visible = true;
                // Index 0 is the first item remaining after PuniStaticneStavke dropped the first
                // row.
                cboVrstaRabata.SelectedIndex = 0;
                panelSacuvajPonisti.Visible = true;
				AktivnostDugmica(true, true);
				AktivnostKontrolaAzuriranje(true);
                // Dates are filled as the current culture's short date text, which
                // KontrolaParametara later parses.
                tbDatumOD.Text = DateTime.Now.ToShortDateString();
                tbDatumDO.Text = DateTime.Now.ToShortDateString();
                // Zero with two decimals in the current culture, such as 0.00. KontrolaParametara
                // rejects it until a positive percent is typed.
                wEditBox1.Text = (0).ToString("N2");
                
				if (DT_OJ_LISTA != null && DT_OJ_LISTA.Rows.Count > 0)
				{
                    ActiveControl = tbDatumOD;
                    tbDatumOD.Focus();
				}
				else
				{
					ActiveControl = tbNazivPretraga;
					tbNazivPretraga.Focus();
				}
			}
			else 
			{
				panel5.Visible = false;
                tbDatumOD.Visible = false;
                tbDatumOD.Visible = false;
                wEditBox1.Visible = false;
                
                panelSacuvajPonisti.Visible = false;
										
				AktivnostDugmica(false, true);
				AktivnostKontrolaAzuriranje(false);
				if (DT_OJ_LISTA != null && DT_OJ_LISTA.Rows.Count > 0)
				{
					// Reloads the located article's saved periods once add mode ends.
					VratiPodatkeDetalji(FK_ARTIKAL, false);
				}
			}
		}

        /// <summary>
        /// Deletes the selected discount period after a Yes/No prompt. Message 2 is shown when no
        /// period is selected.
        /// </summary>
        private void btnBrisanje_Click(object sender, EventArgs e)
        {
            if (this.DesignMode)
                return;

            tbNazivPretraga.Text = string.Empty;
            listBoxNazivPretraga.Visible = false;
            if (ID_SLOGA_DETALJ < 1)
            {
                Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku(BazneFunkcije.dajTextPoruke("2"));
                ActiveControl = tbNazivPretraga;
                tbNazivPretraga.Focus();
            }
            else
            {
                // The position is saved before the delete so the same index is reselected after
                // reloading.
                Int64 LastID = ID_SLOGA_DETALJ;
                int lastPosition = bindingSource3.Position;
				// The procedure runs only on Yes. A failed delete shows its message and the list
				// is still reloaded.
				if (Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziDialogPitanjeDaNe(BazneFunkcije.dajTextPoruke("3") + "?", BazneFunkcije.bfMojCaption("139"), BazneFunkcije.bfMojCaption("350")) == DialogResult.Yes)
				{
					string zaIzvrsenje = "sp_DeletePopustArtikalVanfakturni2";

					// @Pk_Id is read again from ID_SLOGA_DETALJ, which still points at the same
					// row, because nothing has moved since LastID.
					object[,] param = new object[,]
				{
				{ "@sifra_preduzeca", Europos.Init.AktivnoPreduzece.Sifra },
				{ "@kor_id", Europos.Init.AktivanKorisnik.ID },
				{ "@Pk_Id", ID_SLOGA_DETALJ }
				};
					try
					{
						int rez = epDataObjects.AzurirajPodatak(zaIzvrsenje, param);
					}
					catch (Exception ex)
					{
						Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku(ex.Message);
					}
					// The reload happens whether the delete succeeded or not. With rows left, the
					// old index is reselected, so deleting the third of four rows selects the row
					// that moved up into its place.
					VratiPodatkeDetalji(FK_ARTIKAL, false);
					if (DT_DETALJI != null && DT_DETALJI.Rows.Count > 0)
					{
						try
						{
							bindingSource3.Position = lastPosition;
						}
						catch { }
					}
				}
                ActiveControl = tbNazivPretraga;
                tbNazivPretraga.Focus();
            }

        }

		/// <summary>
		/// Opens the edit panel filled from the selected period. Message 2 is shown when none is
		/// selected.
		/// </summary>
		private void btnIzmena_Click(object sender, EventArgs e)
		{
			if (this.DesignMode)
				return;

            tbNazivPretraga.Text = string.Empty;
            listBoxNazivPretraga.Visible = false;
			// Pre promene ova "vrednost" je ucitana... Ako se menja Tip_Klase
			int fk_st_556 = FK_ST_856;
			string dt1 = ID_SLOGA_DATUM_OD;
			string dt2 = ID_SLOGA_DATUM_DO;
			decimal rabatpct = ID_RABAT_PCT;
			if (ID_SLOGA_DETALJ < 1)
			{
				Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku(BazneFunkcije.dajTextPoruke("2"));
				ActiveControl = tbNazivPretraga;
				tbNazivPretraga.Focus();
			}
			else
			{
                panel5.Visible = true;
                tbDatumOD.Visible = true;
                tbDatumDO.Visible = true;
                wEditBox1.Visible = true;
                panelSacuvajPonisti.Visible = true;
				AktivnostDugmica(true, false);
				AktivnostKontrolaAzuriranje(true);
                // Selects by the "ID" column that PuniStaticneStavke renamed. With no stored type,
                // the first item is selected.
                if (fk_st_556 > 0)
                    cboVrstaRabata.SetID("ID", fk_st_556);
                else cboVrstaRabata.SelectedIndex = 0;

                // The captured values fill the fields. For a 5 + 2.5 row, the percent box shows
                // 7.5.
                tbDatumOD.Text = dt1;
				tbDatumDO.Text = dt2;
				wEditBox1.Text = rabatpct.ToString(); 
				ActiveControl = tbDatumOD;
				tbDatumOD.Focus();
			}

		}
		/// <summary>
		/// Cancel for both add and edit, also reached by Escape through ProcessDialogKey.
		/// </summary>
		private void btnPonisti_Click(object sender, EventArgs e)
		{
			if (this.DesignMode)
				return;

			// When adding, unchecking btnNovi fires checkBox1_CheckedChanged, which hides the
			// panel and reloads, so only the edit path does that work here.
			if (btnNovi.Checked)
			{
				btnNovi.Enabled = true;
				btnNovi.Checked = false;
			}
			else
			{
				panel5.Visible = false;
                tbDatumOD.Visible = false;
                tbDatumDO.Visible = false;
                wEditBox1.Visible = false;
                panelSacuvajPonisti.Visible = false;
				AktivnostDugmica(false, true);
				AktivnostKontrolaAzuriranje(false);
				if (DT_OJ_LISTA != null && DT_OJ_LISTA.Rows.Count > 0)
				{
					VratiPodatkeDetalji(FK_ARTIKAL, false);
				}
			}
			ActiveControl = tbNazivPretraga;
			tbNazivPretraga.Focus();
		}
		/// <summary>
		/// Checks run in order and stop at the first failure. Both dates must be non-empty with a
		/// year of 1901 or later, start must not be after end (equal is allowed), the percent must
		/// be above 0 and at most 100, and a discount type must be chosen.
		/// </summary>
		private bool KontrolaParametara()
		{
			bool flag = true;
			// Prva kontrola.
            if (tbDatumOD.Text == string.Empty || tbDatumDO.Text == string.Empty)
            {
                flag = false;
                Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku("Period važenja nije u korektnom formatu.");
                // The fields are reset to today when adding, or to the selected row's dates when
                // editing.
                tbDatumOD.Text = btnNovi.Checked ? DateTime.Now.ToShortDateString() : ID_SLOGA_DATUM_OD;
                tbDatumDO.Text = btnNovi.Checked ? DateTime.Now.ToShortDateString() : ID_SLOGA_DATUM_DO;
                
				ActiveControl = tbDatumOD;
				tbDatumOD.Focus();

            }
			if (flag)
            {
                // A year below 1901 is rejected with the same message as an empty field.
                if (meConvert2DateTime(tbDatumOD.Text).Year < 1901 || meConvert2DateTime(tbDatumDO.Text).Year < 1901)
                {
                    flag = false;
                    Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku("Period važenja nije u korektnom formatu.");
                    tbDatumOD.Text = btnNovi.Checked ? DateTime.Now.ToShortDateString() : ID_SLOGA_DATUM_OD;
                    tbDatumDO.Text = btnNovi.Checked ? DateTime.Now.ToShortDateString() : ID_SLOGA_DATUM_DO;
                    
                    ActiveControl = tbDatumOD;
                    tbDatumOD.Focus();

                }
            }
			if (flag)
			{
				// Equal dates pass, while a start one day after the end is rejected.
				if (meConvert2DateTime(tbDatumOD.Text) > meConvert2DateTime(tbDatumDO.Text))
				{
					flag = false;
                    Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku("Period početka važenja mora biti manji od završetka.");
                    // Both dates are reset to today here, whether adding or editing.
                    tbDatumOD.Text = DateTime.Now.ToShortDateString();
                    tbDatumDO.Text = DateTime.Now.ToShortDateString();

					ActiveControl = tbDatumOD;
					tbDatumOD.Focus();

				}
			}
			if (flag)
			{
                if (meConvert2Decimal(wEditBox1.Text) <= 0 || meConvert2Decimal(wEditBox1.Text) > 100)
				{
					flag = false;
					Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku("Podatak Procenat rabata nije u korektnom formatu.");
					ActiveControl = wEditBox1;
					wEditBox1.Focus();
				}
			}
			if (flag)
			{
				// VratiID is the chosen discount type's id, and a value of 0 or less counts as
				// nothing chosen.
				if (!(cboVrstaRabata.VratiID > 0))
				{
					flag = false;
					Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku("Niste uneli vrstu rabata.");
					ActiveControl = cboVrstaRabata;
					cboVrstaRabata.Focus();
				}
			}
			return flag;
		}
		private void btnSacuvaj_Click(object sender, EventArgs e)
		{
			if (this.DesignMode)
				return;

			if (!KontrolaParametara())
				return;

			// Saved so an edited row is reselected after the reload.
			int lastPosition = bindingSource3.Position;

			string zaIzvrsenje = "sp_UpdatePopustArtikalVanfakturni2";

			// Dates are sent as culture-independent yyyy-MM-ddTHH:mm:ss text, and the percent as
			// the text of wEditBox1 as typed.
			object[,] param = new object[,]
			{
			{ "@Sifra_preduzeca", Europos.Init.AktivnoPreduzece.Sifra },
			{ "@jezik_id", Europos.Init.AktivanJezik.ID },
			{ "@kor_id", Europos.Init.AktivanKorisnik.ID },
            { "@DatumVazenjaOd", this.meConvert2DateTime(tbDatumOD.Text).ToString("yyyy-MM-ddTHH:mm:ss") },
            { "@DatumVazenjaDo", this.meConvert2DateTime(tbDatumDO.Text).ToString("yyyy-MM-ddTHH:mm:ss") },
			{ "@ProcenatRabat1", wEditBox1.Text },
			{ "@Fk_Artikal", FK_ARTIKAL },
			{ "@Fk_St_856", cboVrstaRabata.VratiID },
			{ "@Pk_id", btnNovi.Checked ? -1 : ID_SLOGA_DETALJ }
			};
			try
			{
				// A non-empty ErrorMessage marks a procedure error, which is checked just below.
				DataSetErrorInfo dse = epDataObjects.KreirajDatasetErrorInfoPodaci(zaIzvrsenje, param, true);
				// On a procedure error the edit panel stays open with focus on the start date.
				bool greska = dse.ErrorMessage.Length > 0;
				if (greska)
				{
                    ActiveControl = tbDatumOD;
                    tbDatumOD.Focus();
				}
				else
				{
					int newPosition = 0;
					try
					{
						// The first cell of the first result table is taken as the saved row's id.
						// It is used to select the new row after reloading, falling back to
						// position 0.
						newPosition = System.Convert.ToInt32(dse.Tables[0].Rows[0][0]);
					}
					catch
					{
						newPosition = 0;
					}

					ActiveControl = tbNazivPretraga;
					tbNazivPretraga.Focus();
					// While adding, the panel and layout stay open for the next entry.
					if (btnNovi.Checked)
					{
					}
					else
					{
						AktivnostKontrolaAzuriranje(false);
					}
					// The second argument is true for an edit and false while adding.
					VratiPodatkeDetalji(FK_ARTIKAL, !btnNovi.Checked);
					if (DT_DETALJI != null && DT_DETALJI.Rows.Count > 0)
					{
						try
						{
							// When adding, a returned id such as 57 is looked up with Find and
							// selected, and an id of 0 selects the first row. When editing, the
							// saved index is restored.
							bindingSource3.Position = btnNovi.Checked ? (newPosition > 0 ? this.bindingSource3.Find("id", newPosition) : 0) : lastPosition;
						}
						catch { }
					}
				}
				// An edit closes the panel only when the save succeeded.
				if (!btnNovi.Checked)
				{
					if (!greska)
					{
						// Leaves edit mode for the buttons. The grid layout was already reset by
						// AktivnostKontrolaAzuriranje(false) before the reload.
						AktivnostDugmica(false, false);
						panel5.Visible = false;
                        tbDatumOD.Visible = false;
                        tbDatumDO.Visible = false;
                        wEditBox1.Visible = false;
                        panelSacuvajPonisti.Visible = false;
					}
				}
			}
			catch (Exception ex)
			{
				Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku(ex.Message);
                ActiveControl = tbDatumOD;
                tbDatumOD.Focus();
            }
		}
		private void btnVazeceKlaseDan_Click(object sender, EventArgs e)
		{
			if (this.DesignMode)
				return;
			tbNazivPretraga.Text = string.Empty;
            listBoxNazivPretraga.Visible = false;
			using (RptVazeceKlaseDan fRp = new RptVazeceKlaseDan())
			{
				fRp.ShowDialog(this);
			}
			ActiveControl = tbNazivPretraga;
			tbNazivPretraga.Focus();
		}
		/// <summary>
		/// Opens RptIstorijaDodeljenihArtikala modally and then returns focus to the search box.
		/// The button starts hidden.
		/// </summary>
		private void btnDodeljenaKlasaArtikla_Click(object sender, EventArgs e)
		{
			if (this.DesignMode)
				return;
			tbNazivPretraga.Text = string.Empty;
            listBoxNazivPretraga.Visible = false;
			using (RptIstorijaDodeljenihArtikala fRp = new RptIstorijaDodeljenihArtikala())
			{
				fRp.ShowDialog(this);
			}
			ActiveControl = tbNazivPretraga;
			tbNazivPretraga.Focus();
		}
		/// <summary>
		/// Opens the bulk entry form with the discount types from PuniStaticneStavke. Afterwards it
		/// reloads the located article's periods and selects the first one.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			if (this.DesignMode)
				return;
			// The using block disposes the bulk entry form once its dialog closes.
			using (frmRabatnaPolitikaArtikalVanfakturniRabatMasovno2 frm1 = new frmRabatnaPolitikaArtikalVanfakturniRabatMasovno2(DT_SS))
			{
				frm1.ShowDialog(this);
			}
			// Reloads after the bulk dialog, which may have changed this article's periods.
			VratiPodatkeDetalji(FK_ARTIKAL, !btnNovi.Checked);
			if (DT_DETALJI != null && DT_DETALJI.Rows.Count > 0)
			{
				try
				{
					bindingSource3.Position = 0;
				}
				catch { }
			}
		}
		/// <summary>
		/// Opens RptStampaIstorije with DT_DETALJI, a caption built from the located article, and
		/// the waiting indicator, which is made visible first. Message 2 is shown when there are no
		/// periods.
		/// </summary>
		private void btnIstorijaDodeljenihKlasa_Click(object sender, EventArgs e)
		{
			if (this.DesignMode)
				return;
			tbNazivPretraga.Text = string.Empty;
			listBoxNazivPretraga.Visible = false;
			if (DT_DETALJI == null)
			{
				Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku(GetTekstPoruke(2));
				ActiveControl = tbNazivPretraga;
				tbNazivPretraga.Focus();
				return;
			}
			else if (DT_DETALJI.Rows.Count == 0)
			{
				Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku(GetTekstPoruke(2));
				ActiveControl = tbNazivPretraga;
				tbNazivPretraga.Focus();
				return;
			}
			string naziv = string.Empty;
			try
			{
				// Columns 3 and 4 of DT_OJ_LISTA are Sifra and podatak, giving "[code]  name".
				naziv = "[" + DT_OJ_LISTA.Rows[0][3].ToString() + "]  " + DT_OJ_LISTA.Rows[0][4].ToString();
			}
			catch { naziv = string.Empty; }
			molimSacekajte1.Visible = true;
			using (RptStampaIstorije fRp = new RptStampaIstorije(DT_DETALJI, naziv, molimSacekajte1))
			{
				fRp.ShowDialog(this);
			}
			ActiveControl = tbNazivPretraga;
			tbNazivPretraga.Focus();
			
		}
		private void btnKreirajTemplate_Click(object sender, EventArgs e)
		{
			if (this.DesignMode)
				return;
			tbNazivPretraga.Text = string.Empty;
			listBoxNazivPretraga.Visible = false;
			// XBrojac is raised while the Excel work runs and reset afterwards, and a further
			// click returns while it is above 1.
			if (XBrojac > 1) return;
			XBrojac++;
			molimSacekajte1.Visible = true; 
			// TemplateExcel runs on the UI thread, so the indicator stays up until Excel has been
			// filled.
			TemplateExcel();
			molimSacekajte1.Visible = false;
			XBrojac = 0;
		}
		/// <summary>
		/// Opens a new workbook based on Templates\VanfakturniRabatArtikla.xls under the startup
		/// folder, writes the captions and column formats, and leaves Excel visible. The COM
		/// references are then released so the open workbook belongs to the user and not to this
		/// form.
		/// </summary>
		private void TemplateExcel()
        {
			this.Cursor = Cursors.WaitCursor;
			GC.Collect();
			// Creates a new Excel application object through COM interop.
			_xlApplication = new Excel.ApplicationClass();
			string p = System.Windows.Forms.Application.StartupPath.ToString() + @"\Templates\VanfakturniRabatArtikla.xls";
			// Workbooks.Add with a path creates a new workbook from that file used as a template,
			// so the .xls on disk is not modified.
			_xlWorkbook = _xlApplication.Workbooks.Add(p);
			// Excel collections are 1-based, so Sheets[1] is the first sheet.
			_xlWorksheet = (Excel._Worksheet)_xlWorkbook.Sheets[1];
			_xlWorksheet.Name = "Vanfakturni rabat artikla";
			_xlWorksheet.Activate();
			// Caption 6 is an empty string, so F1 is blanked as well.
			for(int i = 1;i<7;i++) _xlApplication.Cells[1, i] = VratiCaption(i);
			Excel.Range rngNumber = (Excel.Range)_xlWorksheet.Cells[1, 1];
			// Column A shows codes padded to nine digits, so 1234 shows as 000001234, matching
			// Prepakuj on import.
			rngNumber.EntireColumn.NumberFormat = "00000000#";
			// Columns C and D hold the validity dates and column E the percent, which shows 7.5 as
			// 7.50.
			rngNumber = (Excel.Range)_xlWorksheet.Cells[1, 3];
			rngNumber.EntireColumn.NumberFormat = "dd.MM.yyyy";
			rngNumber = (Excel.Range)_xlWorksheet.Cells[1, 4];
			rngNumber.EntireColumn.NumberFormat = "dd.MM.yyyy";
			rngNumber = (Excel.Range)_xlWorksheet.Cells[1, 5];
			rngNumber.EntireColumn.NumberFormat = "#0.00";
			_xlApplication.DisplayFullScreen = false;
			_xlApplication.WindowState = Microsoft.Office.Interop.Excel.XlWindowState.xlMaximized;
			_xlApplication.Visible = true;
			
			// Only the release is guarded, so an error while building the workbook reaches the
			// caller.
			try
			{
				if (_xlApplication != null && _xlWorksheet != null && _xlWorkbook != null)
				{
					Marshal.ReleaseComObject(_xlApplication);
					Marshal.ReleaseComObject(_xlWorksheet);
					Marshal.ReleaseComObject(_xlWorkbook);
				}

				_xlWorksheet = null;
				_xlWorkbook = null;
				_xlApplication = null;

				GC.Collect();
			}
			catch (Exception e1)
			{
				string poruka = string.Format(BazneFunkcije.dajTextPoruke("4986"), e1.Message, e1.Source);
				BazneKlase.EpUtil.EpMessageBox.Show(BazneFunkcije.dajTextPoruke("4"), poruka, true, BazneKlase.EpUtil.EpMessageBoxType.Ok,BazneKlase.EpUtil.EpMessageBoxIcon.Error);
			}
			
			this.Cursor = Cursors.Default;
		}
        /// <summary>
        /// The first row must hold the five captions (trimmed, case-insensitive), and the table
        /// must have exactly five columns. An empty or narrower table throws inside the loop and is
        /// caught by ImportExcel.
        /// </summary>
        private bool ProveraFormata(System.Data.DataTable Tabela)
        {
            //Prvo prvi red 
			for (int i = 0; i < 5; i++)
			{
				// VratiCaption is 1-based, hence i + 1: cell 0 is compared with "Šifra artikla".
				if (Tabela.Rows[0][i].ToString().ToLower().Trim() != VratiCaption(i+1).ToLower().Trim()) return false;
			}
            if (!(Tabela.Columns.Count == 5)) return false;
            return true;
        }
		/// <summary>
		/// Captions of the five template columns A to E. Any other index, such as 6, returns an
		/// empty string.
		/// </summary>
		private string VratiCaption(int xInd)
        {
			switch (xInd)
			{
				case 1: return "Šifra artikla";
				case 2: return "Naziv artikla";
				case 3: return "Datum važenja od";
				case 4: return "Datum važenja do";
				case 5: return "Procenat rabata";
				default: return string.Empty;
			}
        }
        /// <summary>
        /// Left-pads with zeros to nine characters. "1234" gives "000001234", and nine or more
        /// characters are unchanged.
        /// </summary>
        private string Prepakuj(string XTEXT)
        {
            string ret = string.Empty;
            int l = XTEXT.Length;
            if (l < 9)
            {
                for (int i = l; i < 9; i ++)
                {
                    ret += "0";
                }
                ret += XTEXT;
            } else ret= XTEXT;
            return ret;
        }

		/// <summary>
		/// Imports a filled template, pads each code to nine digits and shows the table in
		/// frmDialog with the workbook's file name. Re-entry is blocked through XBrojac, as for the
		/// template button.
		/// </summary>
		private void btnImportPodataka_Click(object sender, EventArgs e)
		{
			if (this.DesignMode)
				return;
			tbNazivPretraga.Text = string.Empty;
			listBoxNazivPretraga.Visible = false;
			if (XBrojac > 1) return;
			XBrojac++;
			molimSacekajte1.Visible = true;
            bool ret = ImportExcel();
            molimSacekajte1.Visible = false;
			if (!ret)
			{
			}
			else
			{
				// Row 0 is the caption row. "Šifra artikla" is longer than nine characters, so
				// padding leaves it unchanged.
				foreach (var item in DT_EXCEL_TABELA.Rows)
				{
					DataRow dr = (DataRow)item;
					dr[0] = Prepakuj(dr[0].ToString());
				}
				using (var dlg = new frmDialog(DT_EXCEL_TABELA, Europos.Excel.ImportExcel.NazivExcelFajla))
					dlg.ShowDialog();
			}
			XBrojac = 0;
			ActiveControl = tbNazivPretraga;
			tbNazivPretraga.Focus();
			// Reloads the details of the article last located, so imported rows show at once.
			VratiPodatkeDetalji(OpstiPodaciOJ.PkId, false);
		}
		/// <summary>
		/// The source folder is EpDownload under the startup path unless config item 4061 gives
		/// another one. At least one data row below the captions is required.
		/// </summary>
		private bool ImportExcel()
		{
			// Cleared first so a failed import never leaves the previous workbook's table behind.
			DT_EXCEL_TABELA = null;
			bool ret = false;
			try
			{
				string putanja = Application.StartupPath + "\\EpDownload\\";

				if (parametarStaticneStavkeKonfiguracija_4061 != String.Empty)
				{
					putanja = (parametarStaticneStavkeKonfiguracija_4061 + "\\");
				}
				// Importuj reads a workbook from that folder. False ends the import here with no
				// message from this method.
				bool ok = Europos.Excel.ImportExcel.Importuj(putanja);
				if (!ok)
					return false;
				
			}
			catch
			{
				// Any exception while locating or reading the workbook shows message 6083.
				Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku(BazneFunkcije.dajTextPoruke("6083"));
				return false;
			}
			// A file reported as in use is rejected with message 6031.
			if (Europos.Excel.ImportExcel.KoristiSe)
			{
				Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku(BazneFunkcije.dajTextPoruke("6031"));
				return false;
			}
			else
				{
				DataTable Tabela = new DataTable();
				try
				{
					// A missing data set, a data set with no tables, or a null first table all
					// show message 3244.
					if (Europos.Excel.ImportExcel.SetPodaciExcel != null)
					{
						if (Europos.Excel.ImportExcel.SetPodaciExcel.Tables.Count > 0)
						{
							if (Europos.Excel.ImportExcel.SetPodaciExcel.Tables[0] != null)
							{
								// Copied so later changes, such as the code padding, do not touch
								// the importer's own data set.
								Tabela = Europos.Excel.ImportExcel.SetPodaciExcel.Tables[0].Copy();
								if (ProveraFormata(Tabela))
								{
									string naziv = SkratiPathIExtenziju(Europos.Excel.ImportExcel.NazivExcelFajla);
									// Row 0 holds the captions, so more than one row means at
									// least one data row.
									if (Tabela.Rows.Count > 1)
									{
										ret = true;
										DT_EXCEL_TABELA = Tabela.Copy();
									}
									else
									{
										// A workbook with only the caption row shows message 3645.
										Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku(BazneFunkcije.dajTextPoruke("3645"));
										return false;
									}
								}
								else
								{
									// Wrong captions or a wrong column count show message 6084.
									Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku(BazneFunkcije.dajTextPoruke("6084"));
									return false;
								}
							}
							else
							{
								Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku(BazneFunkcije.dajTextPoruke("3244"));
								return false;
							}
						}
						else
						{
							Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku(BazneFunkcije.dajTextPoruke("3244"));
							return false;
						}
					}
					else
					{
						Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku(BazneFunkcije.dajTextPoruke("3244"));
						return false;
					}
				}
				catch (Exception ex)
				{
					// Any other exception is shown as an error with its own message text.
					Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(ex.Message);
					Tabela = null;
					return false;
				}
			}
			return ret;
		}
		/// <summary>
		/// Keeps the text after the last backslash, up to its last dot. "Import\rabati.xls" gives
		/// "rabati".
		/// </summary>
		private string SkratiPathIExtenziju(string RawNaziv)
		{
			string path = RawNaziv;
			int FoundIndex = 0;
			for (int i = 0; i < path.Length; i++)
			{
				if (path[i] == '\\')
					FoundIndex = i;
			}
			path = path.Substring(FoundIndex + 1, path.Length - FoundIndex - 1);
			for (int i = 0; i < path.Length; i++)
			{
				if (path[i] == '.')
					FoundIndex = i;
			}
			path = path.Substring(0, FoundIndex);
			return path;
		}
	}
}
