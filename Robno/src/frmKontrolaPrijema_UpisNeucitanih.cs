/*
 * Form that records rejected articles: the user picks an org unit, a supplier, a date, internal or
 * external type and a comment. Upis then writes one record per row of the DataTable given to the
 * constructor, using sp_InsertKontrolaPrijemaRobe_Nerealizovani. Load localizes the captions and
 * prefills the org unit from the active company. Upis checks both lookups before writing and
 * closes the form afterwards. The parameterless constructor leaves the table unset, so the
 * DataTable constructor is the one to use when rows must be written.
 */
using RptControls;
using RptControls.Controls;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BazneKlase;
using Europos;
using RControls.UI.Controls.WConsult;
using EpControls.Data;
using BazneKontroleNew;
using evveVel; 

namespace Robno
{
    public class frmKontrolaPrijema_UpisNeucitanih : BaznaForma
    {
        /// <summary>
        /// Rows to write; each needs BarKod, Fk_Artikal and Kolicina columns.
        /// </summary>
        DataTable xTabela;
        private GroupBox groupBox17;
        private GroupBox groupBox2;
        private epDugmeNew btnDodaj;
        private WConsult_Edit konsOrgJedinica;
        private GroupBox groupBox1;
        private GroupBox groupBox3;
        private RptEditBox tbdatum;
        private RptEditBox tbOpis;
        private WConsult konsDobavljac;
        private RadioButton rbInterno;
        private RadioButton rbExterno;
        private epDugmeNew btnPonisti;

        public frmKontrolaPrijema_UpisNeucitanih()
        {
           
            InitializeComponent();
          
        }

        public frmKontrolaPrijema_UpisNeucitanih(DataTable _dt)
            : this()
        {
            this.xTabela = _dt;
        }
     
        /// <summary>
        /// Captions and the date set here are replaced in Form1_Load with localized text and the
        /// current time.
        /// </summary>
        private void InitializeComponent()
        {
            groupBox17 = new System.Windows.Forms.GroupBox();
            tbdatum = new RptControls.Controls.RptEditBox();
            groupBox2 = new System.Windows.Forms.GroupBox();
            btnPonisti = new evveVel.epDugmeNew();
            btnDodaj = new evveVel.epDugmeNew();
            konsDobavljac = new RControls.UI.Controls.WConsult.WConsult();
            konsOrgJedinica = new RControls.UI.Controls.WConsult.WConsult_Edit();
            groupBox1 = new System.Windows.Forms.GroupBox();
            rbInterno = new System.Windows.Forms.RadioButton();
            rbExterno = new System.Windows.Forms.RadioButton();
            tbOpis = new RptControls.Controls.RptEditBox();
            groupBox3 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)epDataSet).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dsMultiLingval).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pAktivniGrid).BeginInit();
            groupBox17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tbdatum).BeginInit();
            groupBox2.SuspendLayout();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tbOpis).BeginInit();
            groupBox3.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox17
            // 
            groupBox17.Controls.Add(tbdatum);
            groupBox17.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            groupBox17.ForeColor = System.Drawing.Color.Black;
            groupBox17.Location = new System.Drawing.Point(184, 154);
            groupBox17.Name = "groupBox17";
            groupBox17.Size = new System.Drawing.Size(96, 50);
            groupBox17.TabIndex = 2;
            groupBox17.TabStop = false;
            groupBox17.Text = "Datum";
            // 
            // tbdatum
            // 
            tbdatum.DecimalPlaces = 3;
            tbdatum.DecMaxValue = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            tbdatum.DecMinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            tbdatum.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            tbdatum.ForeColor = System.Drawing.Color.Black;
            tbdatum.Location = new System.Drawing.Point(4, 20);
            tbdatum.Mask = RptControls.Controls.RptEditBox_Mask.Date;
            tbdatum.Name = "tbdatum";
            tbdatum.Size = new System.Drawing.Size(88, 26);
            tbdatum.TabIndex = 0;
            tbdatum.Text = "29.11.2008";
            tbdatum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tbdatum.ViewStyle.EditFocusedColor = System.Drawing.Color.AliceBlue;
            // 
            // groupBox2
            // 
            groupBox2.BackColor = System.Drawing.SystemColors.Control;
            groupBox2.Controls.Add(btnPonisti);
            groupBox2.Controls.Add(btnDodaj);
            groupBox2.Location = new System.Drawing.Point(366, 288);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(164, 40);
            groupBox2.TabIndex = 4;
            groupBox2.TabStop = false;
            // 
            // btnPonisti
            // 
            btnPonisti.BackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            btnPonisti.DefColor = false;
            btnPonisti.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnPonisti.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            btnPonisti.ForeColor = System.Drawing.Color.White;
            btnPonisti.Location = new System.Drawing.Point(82, 8);
            btnPonisti.mojDefColor = System.Drawing.Color.FromArgb(128, 128, 128);
            btnPonisti.mojDefForeColor = System.Drawing.Color.White;
            btnPonisti.Name = "btnPonisti";
            btnPonisti.pBojaOkvira = System.Drawing.Color.FromArgb(128, 128, 128);
            btnPonisti.pIdLexeme = 10;
            btnPonisti.pKojiRpt = null;
            btnPonisti.pKoristimFlatStyle = false;
            btnPonisti.Size = new System.Drawing.Size(78, 28);
            btnPonisti.TabIndex = 1;
            btnPonisti.Text = "Izlaz";
            btnPonisti.UseVisualStyleBackColor = false;
            btnPonisti.Click += new System.EventHandler(this.btnPonisti_Click);
            // 
            // btnDodaj
            // 
            btnDodaj.BackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            btnDodaj.DefColor = false;
            btnDodaj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnDodaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            btnDodaj.ForeColor = System.Drawing.Color.White;
            btnDodaj.Location = new System.Drawing.Point(2, 8);
            btnDodaj.mojDefColor = System.Drawing.Color.FromArgb(128, 128, 128);
            btnDodaj.mojDefForeColor = System.Drawing.Color.White;
            btnDodaj.Name = "btnDodaj";
            btnDodaj.pBojaOkvira = System.Drawing.Color.FromArgb(128, 128, 128);
            btnDodaj.pIdLexeme = 2588;
            btnDodaj.pKojiRpt = null;
            btnDodaj.pKoristimFlatStyle = false;
            btnDodaj.Size = new System.Drawing.Size(78, 28);
            btnDodaj.TabIndex = 0;
            btnDodaj.Text = "Upis";
            btnDodaj.UseVisualStyleBackColor = false;
            btnDodaj.Click += new System.EventHandler(this.btnDodaj_Click);
            // 
            // konsDobavljac
            // 
            konsDobavljac.BackColor = System.Drawing.Color.FromArgb(219, 216, 209);
            konsDobavljac.BwsForm = "BwsPartnerFKSt8_F";
            konsDobavljac.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            konsDobavljac.ForeColor = System.Drawing.Color.Black;
            konsDobavljac.FormaPartneraCitaKonfiguraciju = true;
            konsDobavljac.GroupID = "653";
            konsDobavljac.Location = new System.Drawing.Point(14, 82);
            konsDobavljac.Name = "konsDobavljac";
            konsDobavljac.Naziv = "";
            konsDobavljac.ParametarStaticnaStavka1 = "";
            konsDobavljac.ParameterID = "4";
            konsDobavljac.RadimValidaciju = true;
            konsDobavljac.Required = false;
            konsDobavljac.Sifra = "";
            konsDobavljac.SirinaPoljaSifre = 60;
            konsDobavljac.Size = new System.Drawing.Size(518, 27);
            konsDobavljac.SPGetData = "sp_VratiNaziv";
            konsDobavljac.TabIndex = 1;
            konsDobavljac.Table = "m_partner";
            konsDobavljac.TextID = "624";
            konsDobavljac.Enter += new System.EventHandler(konsPreferiraniDobavljac_Enter_1);
            // 
            // konsOrgJedinica
            // 
            konsOrgJedinica.BackColor = System.Drawing.Color.FromArgb(219, 216, 209);
            konsOrgJedinica.BwsForm = "BwsOrgJedinica";
            konsOrgJedinica.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            konsOrgJedinica.ForeColor = System.Drawing.Color.Black;
            konsOrgJedinica.FormaPartneraCitaKonfiguraciju = true;
            konsOrgJedinica.GroupID = "";
            konsOrgJedinica.Location = new System.Drawing.Point(14, 12);
            konsOrgJedinica.Name = "konsOrgJedinica";
            konsOrgJedinica.Naziv = "";
            konsOrgJedinica.ParametarStaticnaStavka1 = "";
            konsOrgJedinica.ParameterID = "4";
            konsOrgJedinica.RadimValidaciju = true;
            konsOrgJedinica.Required = false;
            konsOrgJedinica.Sifra = "";
            konsOrgJedinica.SirinaPoljaSifre = 60;
            konsOrgJedinica.Size = new System.Drawing.Size(518, 27);
            konsOrgJedinica.SPGetData = "sp_VratiNaziv";
            konsOrgJedinica.TabIndex = 0;
            konsOrgJedinica.Table = "m_OrgJedinica";
            konsOrgJedinica.TextID = "142";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(rbInterno);
            groupBox1.Controls.Add(rbExterno);
            groupBox1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            groupBox1.Location = new System.Drawing.Point(14, 155);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(164, 76);
            groupBox1.TabIndex = 13;
            groupBox1.TabStop = false;
            groupBox1.Text = "Tip trebovanja";
            // 
            // rbInterno
            // 
            rbInterno.Location = new System.Drawing.Point(16, 47);
            rbInterno.Name = "rbInterno";
            rbInterno.Size = new System.Drawing.Size(84, 20);
            rbInterno.TabIndex = 1;
            rbInterno.Text = "Interno";
            // 
            // rbExterno
            // 
            rbExterno.Checked = true;
            rbExterno.Location = new System.Drawing.Point(16, 23);
            rbExterno.Name = "rbExterno";
            rbExterno.Size = new System.Drawing.Size(82, 19);
            rbExterno.TabIndex = 0;
            rbExterno.TabStop = true;
            rbExterno.Text = "Externo";
            // 
            // tbOpis
            // 
            tbOpis.Font = new System.Drawing.Font("Tahoma", 8F);
            tbOpis.Location = new System.Drawing.Point(4, 20);
            tbOpis.MaxLength = 500;
            tbOpis.Multiline = true;
            tbOpis.Name = "tbOpis";
            tbOpis.Size = new System.Drawing.Size(508, 24);
            tbOpis.TabIndex = 0;
            tbOpis.ViewStyle.EditFocusedColor = System.Drawing.Color.AliceBlue;
            tbOpis.WordWrap = false;
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(tbOpis);
            groupBox3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            groupBox3.Location = new System.Drawing.Point(14, 232);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(516, 48);
            groupBox3.TabIndex = 3;
            groupBox3.TabStop = false;
            groupBox3.Text = "Komentar";
            // 
            // frmKontrolaPrijema_UpisNeucitanih
            //
            this.AutoScroll = true;
            ClientSize = new System.Drawing.Size(544, 341);
            Controls.Add(groupBox3);
            Controls.Add(groupBox1);
            Controls.Add(konsOrgJedinica);
            Controls.Add(konsDobavljac);
            Controls.Add(groupBox2);
            Controls.Add(groupBox17);
            MaximizeBox = false;
            MaximumSize = new System.Drawing.Size(552, 384);
            MinimumSize = new System.Drawing.Size(300, 200);
            Name = "frmKontrolaPrijema_UpisNeucitanih";
            EpHelp.SetShowHelp(this, false);
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Upis odbijenih artikala...";
            Load += new EventHandler(Form1_Load);







            ((System.ComponentModel.ISupportInitialize)epDataSet).EndInit();
            ((System.ComponentModel.ISupportInitialize)dsMultiLingval).EndInit();
            ((System.ComponentModel.ISupportInitialize)pAktivniGrid).EndInit();
            groupBox17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tbdatum).EndInit();
            groupBox2.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tbOpis).EndInit();
            groupBox3.ResumeLayout(false);
            ResumeLayout(false);

        }

        private void Form1_Load(object sender, EventArgs e)
        {
            if (DesignMode) return;

            groupBox17.Text = BazneFunkcije.bfMojCaption("153");
            groupBox1.Text = BazneFunkcije.bfMojCaption("11148");
            rbInterno.Text = BazneFunkcije.bfMojCaption("7044");
            rbExterno.Text = BazneFunkcije.bfMojCaption("11147");
            groupBox3.Text = BazneFunkcije.bfMojCaption("334");
            Text = BazneFunkcije.bfMojCaption("11146");

            // Both lookups' checkboxes are cleared and locked so the user cannot toggle them.
            konsOrgJedinica.wCheckBox1.Checked = false; konsOrgJedinica.wCheckBox1.Enabled = false;
            konsDobavljac.wCheckBox1.Checked = false; konsDobavljac.wCheckBox1.Enabled = false;


            tbdatum.Text = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss");

            // When the active company has an org unit with Id above 0, it is prefilled and focus
            // moves to the supplier. Any exception clears the lookup and sets its id to "0".
            try
            {
                if (Init.AktivnoPreduzece.OrganizacionaJedinica.Id > 0)
                {
                    konsOrgJedinica.wEditBox1.Text = Init.AktivnoPreduzece.OrganizacionaJedinica.Sifra.ToString();
                    konsOrgJedinica.wEditBox2.Text = Init.AktivnoPreduzece.OrganizacionaJedinica.Naziv.ToString();
                    konsOrgJedinica.pIdSloga = Init.AktivnoPreduzece.OrganizacionaJedinica.Id.ToString();

                    ActiveControl = konsDobavljac.wEditBox1;
                }
            }
            catch
            {
                konsOrgJedinica.wEditBox1.Text = string.Empty;
                konsOrgJedinica.wEditBox2.Text = string.Empty;
                konsOrgJedinica.pIdSloga = "0";
            }

        }
        private void btnDodaj_Click(object sender, EventArgs e)
        {
            if (DesignMode) return;
            // Tests the name boxes rather than the code boxes. The org unit is checked before the
            // supplier, and the first empty one gets focus.
            if (konsOrgJedinica.wEditBox2.Text.Length == 0)
            {
                Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku(BazneKlase.BazneFunkcije.dajTextPoruke("83") + "\n" + konsOrgJedinica.wLabel1.Text );
                ActiveControl = konsOrgJedinica.wEditBox1;
                return;
            }
            else if (konsDobavljac.wEditBox2.Text.Length == 0)
            {
                Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku(BazneKlase.BazneFunkcije.dajTextPoruke("83") + "\n" + konsDobavljac.wLabel1.Text);
                ActiveControl = konsDobavljac.wEditBox1;
                return;
            }
            else
            {
                // The form closes after writing even if some rows reported errors.
                UpisUbazu();
                this.Close();
            }

        }

        private void btnPonisti_Click(object sender, EventArgs e)
        {
            if (DesignMode) return;

            this.Close();
        }

        private void konsPreferiraniDobavljac_Enter_1(object sender, EventArgs e)
        {
            if (DesignMode) return;

            // Each time the supplier lookup gains focus, the same group value is set on it and
            // copied into the shared Setuj.pParametar1.
            konsDobavljac.GroupID = "653";
            BazneKlase.Setuj.pParametar1 = "653";
        }

        private void UpisUbazu()
        {
            string err = string.Empty;

            // Org unit, supplier, date, type, comment and user are the same for every row; only
            // EAN, article and quantity come from the row. A failing row shows its error and the
            // loop continues. The final info message appears in every case, even with an empty
            // table.
            foreach (DataRow row in xTabela.Rows)
            {
                int i = 0;

                string NazivSP = "sp_InsertKontrolaPrijemaRobe_Nerealizovani";


                object[,] Param = new object[9, 2];

                Param[i, 0] = "@Fk_OrgJed";
                Param[i++, 1] = konsOrgJedinica.pIdSloga;
                Param[i, 0] = "@Fk_Dobavljac";
                Param[i++, 1] = konsDobavljac.pIdSloga;
                Param[i, 0] = "@Datum";
                Param[i++, 1] = meConvert2DateTime(tbdatum.Text).ToString("yyyy-MM-ddTHH:mm:ss");
                Param[i, 0] = "@DaLi_Externo";
                // Passes true when Externo is selected.
                Param[i++, 1] = bool.Parse(rbExterno.Checked.ToString());
                Param[i, 0] = "@EAN";
                Param[i++, 1] = row["BarKod"].ToString();
                Param[i, 0] = "@Fk_Artikal";
                Param[i++, 1] = row["Fk_Artikal"].ToString();
                Param[i, 0] = "@Kolicina";
                Param[i++, 1] = row["Kolicina"].ToString();
                Param[i, 0] = "@Komentar";
                Param[i++, 1] = tbOpis.Text;
                Param[i, 0] = "@kor_id";
                Param[i++, 1] = Init.AktivanKorisnik.ID;
                err = epDataObjects.AzurirajPodatakBezGreske(NazivSP, Param);
                if (err.Length > 0) Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(err);

            }
            Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku(BazneKlase.BazneFunkcije.dajTextPoruke("2833"));
        }
    }
}
