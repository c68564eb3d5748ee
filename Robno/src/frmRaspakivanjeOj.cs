/*
 * Lets the user pick an organisational unit and turns the caller's rows into one order through a
 * stored procedure. The unit code is typed into wConsult1, and butPrikaz_Click checks that it
 * resolved to a name before it asks for confirmation. On Yes, PripremiPodatke reads the
 * procedure's parameters, fills them from the session, the unit code and the rows flattened by
 * VratiParametarArtikal, and runs it on the shared Setuj.epConn. That connection is opened and
 * closed twice per run. The result flag then decides whether the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BazneKlase;
using System.Windows;
using System.Data.SqlClient;
using Robno;
using System.Data.Sql;
using Europos;
using Europos.ImeKomponente;
using RControls.UI.Controls.WViewer;
using RControls.UI.Controls.WConsult;





namespace Robno
{
    /// <summary>
    /// Dialog that takes an organisational unit and, once the user confirms, creates an unpacking
    /// or item-replacement order for the rows in tabPodaci through sp_InsertNalogZamenaArtikla. The
    /// outcome is left in NalogZaRaspakivanje.UspesanUpisBaza for the caller.
    /// </summary>
    public class frmRaspakivanjeOj : BazneKlase.BaznaForma
    {

        private evveVel.epDugmeNew butIzlaz;
        public evveVel.MolimSacekajte molimSacekajte1;
        private evveVel.epDugmeNew butPrikaz;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox groupBox2;
        private RControls.UI.Controls.WConsult.WConsult wConsult1;

        SqlDataAdapter daZaPraznjenje = new System.Data.SqlClient.SqlDataAdapter();
        SqlCommand scZaPraznjenje = new System.Data.SqlClient.SqlCommand();
        
        SqlDataAdapter daZaPBL = new System.Data.SqlClient.SqlDataAdapter();
        SqlCommand scZaPBL = new System.Data.SqlClient.SqlCommand();
        
        SqlDataAdapter daZaPartnera = new System.Data.SqlClient.SqlDataAdapter();
        SqlCommand scZaPartnera = new System.Data.SqlClient.SqlCommand();

        DataSet xDataSetUcitanihPodataka = new DataSet();

        /// <summary>
        /// Name of the stored procedure that PripremiPodatke calls; its parameters are read from
        /// the database at call time, not declared here.
        /// </summary>
        string sp_SelectZaPripremu = "sp_InsertNalogZamenaArtikla";
          
        /// <summary>
        /// The constructor replaces this empty table with the caller's DataTable reference, so rows
        /// the caller changes before confirmation are the ones that get sent.
        /// </summary>
        private DataTable tabPodaci = new DataTable();

        /// <summary>
        /// Besides being sent to the procedure, this value also picks which confirmation text
        /// butPrikaz_Click shows.
        /// </summary>
        int ParamPrebacajSifra = 0;  //prebaci_sa_magacinske_sifre

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// xPrebacajSaSifre 0 selects unpacking and any other value selects replacement. Rows in
        /// xTabela are read by column position (0, 8, 3, 4, 9, 7), so the column order must match.
        /// </summary>
        public frmRaspakivanjeOj(int xPrebacajSaSifre, DataTable xTabela)
        {
            InitializeComponent();
            tabPodaci = xTabela;
            ParamPrebacajSifra = xPrebacajSaSifre;
        }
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
        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.butIzlaz = new evveVel.epDugmeNew();
            this.molimSacekajte1 = new evveVel.MolimSacekajte();
            this.butPrikaz = new evveVel.epDugmeNew();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.wConsult1 = new RControls.UI.Controls.WConsult.WConsult();
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // butIzlaz
            // 
            this.butIzlaz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.butIzlaz.DefColor = false;
            this.butIzlaz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butIzlaz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.butIzlaz.ForeColor = System.Drawing.Color.White;
            this.butIzlaz.Location = new System.Drawing.Point(238, 9);
            this.butIzlaz.mojDefColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.butIzlaz.mojDefForeColor = System.Drawing.Color.White;
            this.butIzlaz.Name = "butIzlaz";
            this.butIzlaz.pBojaOkvira = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.butIzlaz.pIdLexeme = 10;
            this.butIzlaz.pKojiRpt = null;
            this.butIzlaz.pKoristimFlatStyle = false;
            this.butIzlaz.Size = new System.Drawing.Size(95, 25);
            this.butIzlaz.TabIndex = 1;
            this.butIzlaz.Text = "Izlaz";
            this.butIzlaz.Click += new System.EventHandler(this.butIzlaz_Click);
            // 
            // molimSacekajte1
            // 
            this.molimSacekajte1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.molimSacekajte1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.molimSacekajte1.ForeColor = System.Drawing.Color.IndianRed;
            this.molimSacekajte1.Location = new System.Drawing.Point(65, 27);
            this.molimSacekajte1.Name = "molimSacekajte1";
            this.molimSacekajte1.Size = new System.Drawing.Size(377, 163);
            this.molimSacekajte1.TabIndex = 34;
            this.molimSacekajte1.TextID = "11";
            this.molimSacekajte1.Visible = false;
            // 
            // butPrikaz
            // 
            this.butPrikaz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.butPrikaz.DefColor = false;
            this.butPrikaz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butPrikaz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.butPrikaz.ForeColor = System.Drawing.Color.White;
            this.butPrikaz.Location = new System.Drawing.Point(5, 9);
            this.butPrikaz.mojDefColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.butPrikaz.mojDefForeColor = System.Drawing.Color.White;
            this.butPrikaz.Name = "butPrikaz";
            this.butPrikaz.pBojaOkvira = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.butPrikaz.pIdLexeme = 2582;
            this.butPrikaz.pKojiRpt = null;
            this.butPrikaz.pKoristimFlatStyle = false;
            this.butPrikaz.Size = new System.Drawing.Size(95, 25);
            this.butPrikaz.TabIndex = 0;
            this.butPrikaz.Text = null;
            this.butPrikaz.Click += new System.EventHandler(this.butPrikaz_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.butPrikaz,
            this.butIzlaz});
            this.groupBox2.Location = new System.Drawing.Point(86, 152);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(338, 39);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            // 
            // wConsult1
            // 
            this.wConsult1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(216)))), ((int)(((byte)(209)))));
            this.wConsult1.BwsForm = "BwsOrgJedinica";
            this.wConsult1.FormaPartneraCitaKonfiguraciju = true;
            this.wConsult1.GroupID = "";
            this.wConsult1.Location = new System.Drawing.Point(68, 29);
            this.wConsult1.Name = "wConsult1";
            this.wConsult1.ParametarStaticnaStavka1 = "";
            this.wConsult1.ParameterID = "5";
            this.wConsult1.RadimValidaciju = true;
            this.wConsult1.Required = false;
            this.wConsult1.Sifra = "0";
            this.wConsult1.SirinaPoljaSifre = 60;
            this.wConsult1.Size = new System.Drawing.Size(374, 27);
            this.wConsult1.SPGetData = "sp_VratiNaziv";
            this.wConsult1.TabIndex = 0;
            this.wConsult1.Table = "m_OrgJedinica";
            this.wConsult1.TextID = "142";
            // 
            // frmRaspakivanjeOj
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(508, 241);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.molimSacekajte1,
            this.wConsult1,
            this.groupBox2});
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "frmRaspakivanjeOj";
            this.pIdLexeme = 2585;
            EpHelp.SetShowHelp(this, false);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Formiranje naloga";
            this.Load += new System.EventHandler(this.FrmKontiranjeKaucije_Load);
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private void FrmKontiranjeKaucije_Load(object sender, System.EventArgs e)
        {
            // Skips control setup when the form is hosted by the designer.
            if (DesignMode) return;
            
            // The consult checkbox is cleared and locked for this dialog.
            wConsult1.wCheckBox1.Checked = false;
            wConsult1.wCheckBox1.Enabled =  false;

        }
        #region Obrada sifarnika

        #endregion
        #region funkcije

        private void butIzlaz_Click(object sender, System.EventArgs e)
        {
            if (DesignMode) return;
            this.Close();
        }


        private void butPrikaz_Click(object sender, System.EventArgs e)
        {
            if (DesignMode) return;
            // An empty name field means no valid unit was resolved, so the order is refused and
            // focus returns to the code field.
            if (wConsult1.wEditBox2.Text == string.Empty)
            {
                BazneKlase.EpUtil.EpMessageBox.Show(BazneFunkcije.dajTextPoruke("4"),
                    BazneFunkcije.dajTextPoruke("83") + "\n" + wConsult1.wLabel1.Text,
                    true, BazneKlase.EpUtil.EpMessageBoxType.OK, BazneKlase.EpUtil.EpMessageBoxIcon.Warning);
                this.ActiveControl = wConsult1.wEditBox1;
                this.ActiveControl.Select();
                this.ActiveControl.Focus();
                return;
            }

            // Mode 0 asks about unpacking; any other value, for example 1, asks about replacement.
            string xPoruka = ParamPrebacajSifra == 0 ? "Da li želite formiranje naloga za raspakivanje robe za :":
                                                       "Da li želite formiranje naloga za zamenu robe za :";
            // The prompt shows the unit code in brackets followed by its name; any answer other
            // than Yes leaves the form unchanged.
            if (BazneKlase.EpUtil.EpMessageBox.Show(false,BazneFunkcije.dajTextPoruke("4"),
              xPoruka + "\n\n[" +
              wConsult1.wEditBox1.Text + "]  " + wConsult1.wEditBox2.Text + "? \n\n"
              , true, BazneKlase.EpUtil.EpMessageBoxType.YesNo
              , BazneKlase.EpUtil.EpMessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The wait panel is shown only for the span of the synchronous database call.
                molimSacekajte1.Visible = true;
                PripremiPodatke();
                molimSacekajte1.Visible = false;
                // The dialog closes only after a successful write; on failure it stays open so the
                // user can retry.
                if (NalogZaRaspakivanje.UspesanUpisBaza) this.Close();

            }
            else
                return;
        }

        private void PripremiPodatke()
        {
            // A new command is built on every confirmation, so parameters from an earlier attempt
            // are not reused.
            SqlCommand FCMD = new SqlCommand(sp_SelectZaPripremu, Setuj.epConn);
            FCMD.CommandType = System.Data.CommandType.StoredProcedure;
            // The timeout is close to int.MaxValue, which in practice means the procedure is never
            // cut off.
            FCMD.CommandTimeout = 2147483646;
            // DeriveParameters needs an open connection. It is closed again so that it is not left
            // open while the parameters are filled.
            Setuj.epConn.Open();
            // After this call the collection holds the procedure's own parameter names; each
            // indexer below throws if the procedure lacks that name.
            SqlCommandBuilder.DeriveParameters(FCMD);
            Setuj.epConn.Close();
            // Company, user and fiscal year come from the application's active session objects.
            FCMD.Parameters["@sifra_preduzeca"].Value = Europos.Init.AktivnoPreduzece.Sifra;
            FCMD.Parameters["@kor_id"].Value = Europos.Init.AktivanKorisnik.ID;
            FCMD.Parameters["@fk_PoslovnaGodina"].Value = Europos.Init.AktivnaGodina.ID;
            // The code is sent exactly as typed, without trimming.
            FCMD.Parameters["@sifra_OJ"].Value = wConsult1.wEditBox1.Text;
            // The date is sent as a short-date string in the current culture, not as a DateTime.
            FCMD.Parameters["@datum"].Value = DateTime.Now.ToShortDateString();
            // The mode flag goes to the procedure as text, for example "0" for unpacking.
            FCMD.Parameters["@DaLiZamenaArtikla"].Value = this.ParamPrebacajSifra.ToString();
            FCMD.Parameters["@stringArtikala"].Value = VratiParametarArtikal(tabPodaci);
            // Reopened here only for the execution; the finally block closes it again.
            Setuj.epConn.Open();

            // Starts true and becomes false only in the catch, so it records whether
            // ExecuteNonQuery completed.
            bool xDaLiSam = true;
            try
            {
                FCMD.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                xDaLiSam = false;
                // The database error text is shown as is, under the same title message used
                // elsewhere in this form.
                BazneKlase.EpUtil.EpMessageBox.Show(BazneKlase.BazneFunkcije.dajTextPoruke("4"), ex.Message, true,
                    BazneKlase.EpUtil.EpMessageBoxType.OK, BazneKlase.EpUtil.EpMessageBoxIcon.Warning);

            }
            finally
            {
                // Closing in finally releases the connection after both success and failure.
                Setuj.epConn.Close();
                // The success message appears only when ExecuteNonQuery threw nothing; errors were
                // already shown in the catch.
                if (xDaLiSam) { BazneKlase.EpUtil.EpMessageBox.Show(BazneKlase.BazneFunkcije.dajTextPoruke("4"),
                    "Operacija uspešno završena !", true,
                     BazneKlase.EpUtil.EpMessageBoxType.OK,
                     BazneKlase.EpUtil.EpMessageBoxIcon.Warning);
                }

                // This is set in finally so the caller sees false after any failure as well as
                // true after success.
                NalogZaRaspakivanje.UspesanUpisBaza = xDaLiSam;                    

            }
        

        }

        /// <summary>
        /// Builds one string: the six fields of a row are joined by "~^" and rows are separated by
        /// "~#". For example, two rows give "a~^b~^c~^d~^e~^f~#g~^h~^i~^j~^k~^l".
        /// </summary>
        private string VratiParametarArtikal(DataTable xTab)
        {
            // Strings are concatenated in the loop, so each row copies the text built so far.
            string p_string = string.Empty;
            foreach (DataRow r in xTab.Rows)
            {
                // Each row contributes columns 0, 8, 3, 4, 9 and 7 in that order, trimmed; a
                // DBNull cell becomes an empty field. For example, cells "A1 ", "5", "X", "Y",
                // "2", "Z" give "A1~^5~^X~^Y~^2~^Z~#".
                p_string += r[0].ToString().Trim() + "~^" + r[8].ToString().Trim() + "~^" + r[3].ToString().Trim() + "~^" + r[4].ToString().Trim() + "~^"
                    + r[9].ToString().Trim() + "~^" + r[7].ToString().Trim() + 
                    "~#";

            }

            // This drops the trailing "~#". An empty table never enters the loop and yields an
            // empty string.
            if (p_string.Length > 2)
            {
                // With any row present the text ends in "~#" and is longer than two characters, so
                // only that trailing separator is removed.
                p_string = p_string.Remove(p_string.Length - 2, 2);
            }

            // This string becomes @stringArtikala, so the procedure must split on the same two
            // separators.
            return p_string;
        }


        #endregion
    }
}
