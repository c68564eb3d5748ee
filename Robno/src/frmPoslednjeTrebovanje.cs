using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BazneKontrole;
using BazneKlase;
using Europos;
using Europos.ImeKomponente;
using RControls.UI.Controls.WViewer;






namespace Robno
{
    /// <summary>
    /// Read-only dialog that shows the first row of the supplied table together with the supplied
    /// article text, and closes when its single button is clicked.
    /// </summary>
    public class frmPoslednjeTrebovanje: BazneKlase.BaznaForma
    {
        #region Deklarisane Varijable      
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label labArtikal;
        private System.Windows.Forms.Label labKolicina;
        private System.Windows.Forms.Label labVslBroj;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label labOJ;
        private System.Windows.Forms.Label labOj2;

        /// <summary>
        /// Form1_Load reads only row 0, so this must be set through the two-argument constructor
        /// and hold at least one row before the form loads.
        /// </summary>
        private DataTable xTable = null;
        private string xArtikal = string.Empty;
        #endregion

     #region Konstruktor

     public frmPoslednjeTrebovanje()
     {
     
        InitializeComponent();
     
     }

     /// <summary>
     /// Chains to the parameterless constructor so the controls exist first; the stored values are
     /// not used until Load.
     /// </summary>
     public frmPoslednjeTrebovanje (DataTable DT ,string Artikal)
         : this() 
     {
        xTable = DT;
        xArtikal = Artikal;
     }


    #endregion Konstruktor
    #region Windows Form Designer generated code
     private void InitializeComponent()
     {
         this.button1 = new System.Windows.Forms.Button();
         this.groupBox1 = new System.Windows.Forms.GroupBox();
         this.groupBox2 = new System.Windows.Forms.GroupBox();
         this.labArtikal = new System.Windows.Forms.Label();
         this.labKolicina = new System.Windows.Forms.Label();
         this.labVslBroj = new System.Windows.Forms.Label();
         this.groupBox3 = new System.Windows.Forms.GroupBox();
         this.groupBox4 = new System.Windows.Forms.GroupBox();
         this.labOJ = new System.Windows.Forms.Label();
         this.labOj2 = new System.Windows.Forms.Label();
         ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).BeginInit();
         this.groupBox1.SuspendLayout();
         this.groupBox2.SuspendLayout();
         this.groupBox3.SuspendLayout();
         this.groupBox4.SuspendLayout();
         this.SuspendLayout();
         // 
         // button1
         // 
         this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.button1.Location = new System.Drawing.Point(256, 342);
         this.button1.Name = "button1";
         this.button1.Size = new System.Drawing.Size(150, 34);
         this.button1.TabIndex = 3;
         this.button1.Text = "[OK]";
         this.button1.Click += new System.EventHandler(this.button1_Click);
         // 
         // groupBox1
         // 
         this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.labArtikal});
         this.groupBox1.Location = new System.Drawing.Point(8, 236);
         this.groupBox1.Name = "groupBox1";
         this.groupBox1.Size = new System.Drawing.Size(514, 70);
         this.groupBox1.TabIndex = 0;
         this.groupBox1.TabStop = false;
         this.groupBox1.Text = "Artikal";
         // 
         // groupBox2
         // 
         this.groupBox2.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.labKolicina});
         this.groupBox2.Location = new System.Drawing.Point(524, 236);
         this.groupBox2.Name = "groupBox2";
         this.groupBox2.Size = new System.Drawing.Size(128, 70);
         this.groupBox2.TabIndex = 1;
         this.groupBox2.TabStop = false;
         this.groupBox2.Text = "Količina";
         // 
         // labArtikal
         // 
         this.labArtikal.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
         this.labArtikal.Location = new System.Drawing.Point(6, 20);
         this.labArtikal.Name = "labArtikal";
         this.labArtikal.Size = new System.Drawing.Size(502, 46);
         this.labArtikal.TabIndex = 0;
         this.labArtikal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // labKolicina
         // 
         this.labKolicina.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
         this.labKolicina.Location = new System.Drawing.Point(4, 22);
         this.labKolicina.Name = "labKolicina";
         this.labKolicina.Size = new System.Drawing.Size(116, 46);
         this.labKolicina.TabIndex = 1;
         this.labKolicina.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // labVslBroj
         // 
         this.labVslBroj.BackColor = System.Drawing.Color.Ivory;
         this.labVslBroj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.labVslBroj.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
         this.labVslBroj.Location = new System.Drawing.Point(6, 6);
         this.labVslBroj.Name = "labVslBroj";
         this.labVslBroj.Size = new System.Drawing.Size(646, 36);
         this.labVslBroj.TabIndex = 4;
         this.labVslBroj.Text = "label1";
         this.labVslBroj.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // groupBox3
         // 
         this.groupBox3.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.labOJ});
         this.groupBox3.Location = new System.Drawing.Point(6, 48);
         this.groupBox3.Name = "groupBox3";
         this.groupBox3.Size = new System.Drawing.Size(646, 52);
         this.groupBox3.TabIndex = 5;
         this.groupBox3.TabStop = false;
         this.groupBox3.Text = "Organizaciona jedinica";
         // 
         // groupBox4
         // 
         this.groupBox4.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.labOj2});
         this.groupBox4.Location = new System.Drawing.Point(6, 108);
         this.groupBox4.Name = "groupBox4";
         this.groupBox4.Size = new System.Drawing.Size(646, 52);
         this.groupBox4.TabIndex = 6;
         this.groupBox4.TabStop = false;
         // 
         // labOJ
         // 
         this.labOJ.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.labOJ.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
         this.labOJ.Location = new System.Drawing.Point(6, 20);
         this.labOJ.Name = "labOJ";
         this.labOJ.Size = new System.Drawing.Size(634, 26);
         this.labOJ.TabIndex = 1;
         this.labOJ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // labOj2
         // 
         this.labOj2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.labOj2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
         this.labOj2.Location = new System.Drawing.Point(6, 20);
         this.labOj2.Name = "labOj2";
         this.labOj2.Size = new System.Drawing.Size(634, 26);
         this.labOj2.TabIndex = 2;
         this.labOj2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // frmPoslednjeTrebovanje
         // 
         this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
         this.AutoScroll = true;
         this.ClientSize = new System.Drawing.Size(656, 401);
         this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.groupBox4,
            this.groupBox3,
            this.labVslBroj,
            this.groupBox2,
            this.groupBox1,
            this.button1});
         this.MaximizeBox = false;
         this.MaximumSize = new System.Drawing.Size(800, 600);
         this.MinimumSize = new System.Drawing.Size(552, 176);
         this.Name = "frmPoslednjeTrebovanje";
         EpHelp.SetShowHelp(this, false);
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
         this.Text = "Poslednje trebovanje...";
         this.Load += new System.EventHandler(this.Form1_Load);
         ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).EndInit();
         this.groupBox1.ResumeLayout(false);
         this.groupBox2.ResumeLayout(false);
         this.groupBox3.ResumeLayout(false);
         this.groupBox4.ResumeLayout(false);
         this.ResumeLayout(false);

     }
        #endregion

     /// <summary>
     /// Replaces the designer texts with captions looked up by numeric key, wrapping the button
     /// caption in brackets.
     /// </summary>
     private void Formatiraj()
     {
         this.Text = BazneFunkcije.bfMojCaption("7110");
         this.groupBox1.Text = BazneFunkcije.bfMojCaption("238");   //artikla
         this.groupBox2.Text = BazneFunkcije.bfMojCaption("183");   //kolicine
         this.groupBox3.Text = BazneFunkcije.bfMojCaption("142");   //organizacione jedinice
         this.groupBox4.Text = BazneFunkcije.bfMojCaption("63");    //nosioca troska
         this.button1.Text = "[ " + BazneFunkcije.bfMojCaption("1450") + " ]";



     }

     private void Form1_Load(object sender, System.EventArgs e)
     {
         if (DesignMode) return;

         // Runs before the row values are filled in, so the groupBox4 caption set here is then
         // overwritten from Nosilac2 below.
         Formatiraj();
         // Builds the header as code, document number, " / ", then the date in day.month.year
         // form.
         this.labVslBroj.Text = xTable.Rows[0]["AlfaSifra"].ToString() + " " + xTable.Rows[0]["Broj_Dokumenta"].ToString() + " / "
             + meConvert2DateTime(xTable.Rows[0]["Datum_Dokumenta"].ToString()).ToString("dd.MM.yyyy");

         labOJ.Text = "[" + xTable.Rows[0]["sifraOj"].ToString() + "]  " + xTable.Rows[0]["NazivOj"].ToString();
         this.groupBox4.Text = xTable.Rows[0]["Nosilac2"].ToString();
         labOj2.Text = "[" + xTable.Rows[0]["sifraOj2"].ToString() + "]  " + xTable.Rows[0]["NazivOj2"].ToString();
         this.labArtikal.Text = this.xArtikal;
         // The "#.000" format drops a zero integer part: 2.5 shows as "2.500", but 0.5 shows as
         // ".500".
         labKolicina.Text = meConvert2Decimal(xTable.Rows[0]["Kolicina"].ToString()).ToString("#.000");

     }

     private void button1_Click(object sender, System.EventArgs e)
     {
         if (DesignMode) return;
         this.Close();
     }



    }
}
