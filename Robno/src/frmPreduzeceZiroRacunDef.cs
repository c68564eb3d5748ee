/*
 * Shows the active company's bank accounts in a grid, with a checkbox column marking the default
 * account, and saves one checked account as the new default. On load, captions are set, then
 * PopuniGrid fetches the rows through a stored procedure, binds them, and copies the flagged
 * account and bank into the two header labels. Saving requires exactly one checked row and a
 * yes/no confirmation. It then reads that row's hidden key, runs the write procedure, and reloads
 * the grid so the labels match what was stored. Opening is gated by
 * IspunjenPreduslovZaStartovanje.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BazneKlase;
using Europos;
using Europos.Windows.Controls.HubieDialogs;
using BibliotekaKlasa;

namespace Robno
{
    public class frmPreduzeceZiroRacunDef : BaznaForma
    {

        private DataGridView dgZiroRacuni;
        private Button butSacuvaj;
        private Label label1;
        private Label labZRDefault;
        private Label label3;
        private Label labBankaDefault;
        private Button butIzlaz;
        private Label label2;
        private DataGridViewTextBoxColumn KZRRacun;
        private DataGridViewTextBoxColumn KBanka;
        private DataGridViewCheckBoxColumn KDefault;
        private DataGridViewTextBoxColumn Fk_ZiroRacun;
        private System.ComponentModel.IContainer components = null;

        public frmPreduzeceZiroRacunDef()
        {
            InitializeComponent();
        }

        private void butIzlaz_Click(object sender, EventArgs e)
        {
            Close();
        }
        
        private void frmPreduzeceZiroRacunDef_Load(object sender, EventArgs e)
        {
            // The title and the first two grid headers take text from bfMojCaption lookups, which
            // replaces the designer's literal text; the checkbox header keeps its designer text.
            Text = label1.Text = BazneFunkcije.bfMojCaption("9056");// "Žiro računi preduzeća";
            KZRRacun.HeaderText = BazneFunkcije.bfMojCaption("1696");//"Žiro račun"
            KBanka.HeaderText = BazneFunkcije.bfMojCaption("98");

            butSacuvaj.Text = BazneFunkcije.bfMojCaption("22");//"Sačuvaj";

            PopuniGrid();
        }
        

        /// <summary>
        /// Binds the first result table filtered by active company and language.
        /// AutoGenerateColumns is off, so only the four designer columns appear, matched by
        /// DataPropertyName. Any failure in fill or binding is swallowed and leaves the grid as it
        /// was.
        /// </summary>
        private bool PopuniGrid()
        {
            bool retVal = false;
            SqlDataAdapter da = new SqlDataAdapter("SP_VratiPreduzeceZiroRacuniPage", Setuj.epConn);
            da.SelectCommand.CommandType = CommandType.StoredProcedure;
            da.SelectCommand.CommandTimeout = 2147483646;
            da.SelectCommand.Parameters.Add("@Sifra_preduzeca", SqlDbType.Int).Value = Init.AktivnoPreduzece.Sifra;
            da.SelectCommand.Parameters.Add("@Jezik_Id", SqlDbType.Int).Value = Init.AktivanJezik.ID;
            DataSet ds = new DataSet();
            try
            {
                da.Fill(ds);
                dgZiroRacuni.AutoGenerateColumns = false;
                dgZiroRacuni.DataSource = ds.Tables[0].DefaultView;
                PostaviDefaultULabelu(ds.Tables[0]);
            }
            catch(Exception)
            { }

            return retVal;
        }
        

        /// <summary>
        /// Every row is scanned, so if several rows are flagged the last one wins. If reading a row
        /// throws, the labels stay empty even when an earlier row matched.
        /// </summary>
        private void PostaviDefaultULabelu(DataTable tabela)
        {
            string tmpZiroRacun = "";
            string tmpBanka = "";
            bool tmpNadjenDef = false;
            try
            {
                foreach (DataRow row in tabela.Rows)
                {
                    if (meConvert2Bool(row["DaliDefault"].ToString()))
                    {
                        tmpNadjenDef = true;
                        tmpZiroRacun = row["ZiroRacun"].ToString().Trim();
                        tmpBanka = row["NazivBanka"].ToString().Trim();
                    }
                }
            }
            catch
            {
                tmpNadjenDef = false;
            }

            // The labels are cleared first, so a reload with no flagged row does not keep the
            // previously shown account.
            labBankaDefault.Text = labZRDefault.Text = "";

            if(tmpNadjenDef)
            {
                labZRDefault.Text = tmpZiroRacun;
                labBankaDefault.Text = tmpBanka;
            }
        }


        /// <summary>
        /// Returns the hidden key of the first checked row. It returns 0 when no row is checked or
        /// when a cell cast fails, such as DBNull in the checkbox or key cell. The save handler
        /// calls it only after BrojOznacenih reported exactly one.
        /// </summary>
        private int VratiOznaceniZiroRacun()
        {
            int retVal = 0;
            try
            {
                retVal = (from red in dgZiroRacuni.Rows.Cast<DataGridViewRow>()
                          where (bool)red.Cells["KDefault"].Value
                          select (int)red.Cells["Fk_ZiroRacun"].Value).First();
            }
            catch { retVal = 0; }
            return retVal;
        }

        /// <summary>
        /// Every read of this property shows the error message when the installation is not head
        /// office, then returns that flag.
        /// </summary>
        public override bool IspunjenPreduslovZaStartovanje
        {
            get
            {
                bool tmp = EpAplUtilities.EpDaLiSamHeadOffice;
                if (tmp == false)
                {
                    PorukaDlg.PrikaziGresku(BazneFunkcije.dajTextPoruke("4109"));
                }
                return tmp;
            }
        }

        /// <summary>
        /// Counts checked rows. A cast failure on any checkbox cell yields 0, which the save
        /// handler reports as nothing checked.
        /// </summary>
        private int BrojOznacenih()
        {
            int retVal = 0;
            try
            {
                retVal = (from red in dgZiroRacuni.Rows.Cast<DataGridViewRow>()
                          where (bool)red.Cells["KDefault"].Value
                          select red).Count();
            }
            catch { retVal = 0; }
            return retVal;
        }

        /// <summary>
        /// Zero checked rows shows message 4110, and more than one shows 4111. Only a single
        /// checked row reaches the confirmation. On success, message 544 is shown and the grid is
        /// reloaded.
        /// </summary>
        private void butSacuvaj_Click(object sender, EventArgs e)
        {
            int brojOznacenih = BrojOznacenih();
            if (brojOznacenih < 1)
            {
                PorukaDlg.PrikaziGresku(BazneFunkcije.dajTextPoruke("4110"));
            }
            else if (brojOznacenih > 1)
            {
                PorukaDlg.PrikaziGresku(BazneFunkcije.dajTextPoruke("4111"));
            }
            else if(PorukaDlg.PrikaziDialogPitanjeDaNe(BazneFunkcije.dajTextPoruke("2997")) == DialogResult.Yes)
            {
                int defZiroRacun = VratiOznaceniZiroRacun();
                if (UpisiOznaceni(defZiroRacun))
                {
                    PorukaDlg.PrikaziGresku(BazneFunkcije.dajTextPoruke("544"));
                    PopuniGrid();
                }
            }
        }

        /// <summary>
        /// Sends the account key and the current user ID to the procedure. It returns true only
        /// when ExecuteNonQuery completes; otherwise the exception message is shown.
        /// </summary>
        private bool UpisiOznaceni(int Fk_ZiroRacun)
        {
            bool retVal = false;

            SqlCommand sqlComm = new SqlCommand("sp_SetDefaultZiroRacun", Setuj.epConn);
            sqlComm.CommandType = CommandType.StoredProcedure;
            sqlComm.CommandTimeout = 2147483646;
            sqlComm.Parameters.Add("@Fk_ZiroRacun", SqlDbType.Int).Value = Fk_ZiroRacun;
            sqlComm.Parameters.Add("@Kor_ID", SqlDbType.Int).Value = Init.AktivanKorisnik.ID;
            try
            {
                try
                {
                    // An exception from Open is ignored, so execution continues with the shared
                    // connection in whatever state it already has.
                    Setuj.epConn.Open();
                }
                catch
                { }
                sqlComm.ExecuteNonQuery();
                retVal = true;
            }
            catch (Exception ex)
            {
                PorukaDlg.PrikaziGresku(ex.Message);
            }
            finally
            {
                try
                {
                    // The shared connection is closed after each write.
                    Setuj.epConn.Close();
                    sqlComm.Dispose();
                }
                catch
                { }
            }

            return retVal;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// KDefault is the only column not marked read-only, so its checkbox is the only editable
        /// cell. Fk_ZiroRacun is hidden but bound, so the key stays readable for saving. label2 is
        /// added last, which places it behind the other controls as a full-size border.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgZiroRacuni = new System.Windows.Forms.DataGridView();
            this.KZRRacun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KBanka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KDefault = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Fk_ZiroRacun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.butSacuvaj = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.labZRDefault = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labBankaDefault = new System.Windows.Forms.Label();
            this.butIzlaz = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pAktivniGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgZiroRacuni)).BeginInit();
            this.SuspendLayout();
            // 
            // dgZiroRacuni
            // 
            this.dgZiroRacuni.AllowUserToAddRows = false;
            this.dgZiroRacuni.AllowUserToDeleteRows = false;
            this.dgZiroRacuni.AllowUserToOrderColumns = true;
            this.dgZiroRacuni.AllowUserToResizeRows = false;
            this.dgZiroRacuni.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgZiroRacuni.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgZiroRacuni.ColumnHeadersHeight = 28;
            this.dgZiroRacuni.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgZiroRacuni.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KZRRacun,
            this.KBanka,
            this.KDefault,
            this.Fk_ZiroRacun});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgZiroRacuni.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgZiroRacuni.Location = new System.Drawing.Point(12, 88);
            this.dgZiroRacuni.MultiSelect = false;
            this.dgZiroRacuni.Name = "dgZiroRacuni";
            this.dgZiroRacuni.RowHeadersVisible = false;
            this.dgZiroRacuni.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Ivory;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.IndianRed;
            this.dgZiroRacuni.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgZiroRacuni.RowTemplate.Height = 18;
            this.dgZiroRacuni.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgZiroRacuni.ShowCellErrors = false;
            this.dgZiroRacuni.ShowCellToolTips = false;
            this.dgZiroRacuni.ShowEditingIcon = false;
            this.dgZiroRacuni.ShowRowErrors = false;
            this.dgZiroRacuni.Size = new System.Drawing.Size(546, 295);
            this.dgZiroRacuni.TabIndex = 0;
            this.dgZiroRacuni.TabStop = false;
            // 
            // KZRRacun
            // 
            this.KZRRacun.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.KZRRacun.DataPropertyName = "ZiroRacun";
            this.KZRRacun.HeaderText = "Žiro račun";
            this.KZRRacun.Name = "KZRRacun";
            this.KZRRacun.ReadOnly = true;
            this.KZRRacun.Width = 80;
            // 
            // KBanka
            // 
            this.KBanka.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.KBanka.DataPropertyName = "NazivBanka";
            this.KBanka.HeaderText = "Banka";
            this.KBanka.Name = "KBanka";
            this.KBanka.ReadOnly = true;
            // 
            // KDefault
            // 
            this.KDefault.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.KDefault.DataPropertyName = "DaliDefault";
            this.KDefault.HeaderText = "Def.";
            this.KDefault.Name = "KDefault";
            this.KDefault.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.KDefault.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.KDefault.ToolTipText = "Da li je default";
            this.KDefault.Width = 30;
            // 
            // Fk_ZiroRacun
            // 
            this.Fk_ZiroRacun.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Fk_ZiroRacun.DataPropertyName = "Fk_ZiroRacun";
            this.Fk_ZiroRacun.HeaderText = "Column1";
            this.Fk_ZiroRacun.Name = "Fk_ZiroRacun";
            this.Fk_ZiroRacun.ReadOnly = true;
            this.Fk_ZiroRacun.Visible = false;
            // 
            // butSacuvaj
            // 
            this.butSacuvaj.BackColor = System.Drawing.Color.Gray;
            this.butSacuvaj.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.butSacuvaj.ForeColor = System.Drawing.Color.White;
            this.butSacuvaj.Location = new System.Drawing.Point(381, 389);
            this.butSacuvaj.Name = "butSacuvaj";
            this.butSacuvaj.Size = new System.Drawing.Size(177, 38);
            this.butSacuvaj.TabIndex = 1;
            this.butSacuvaj.Text = "Sačuvaj";
            this.butSacuvaj.UseVisualStyleBackColor = false;
            this.butSacuvaj.Click += new System.EventHandler(this.butSacuvaj_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Ivory;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(12, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(546, 34);
            this.label1.TabIndex = 2;
            this.label1.Text = "Žiro računi preduzeća";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labZRDefault
            // 
            this.labZRDefault.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.labZRDefault.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labZRDefault.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labZRDefault.Location = new System.Drawing.Point(38, 17);
            this.labZRDefault.Name = "labZRDefault";
            this.labZRDefault.Size = new System.Drawing.Size(196, 34);
            this.labZRDefault.TabIndex = 3;
            this.labZRDefault.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.White;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(12, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(24, 34);
            this.label3.TabIndex = 4;
            this.label3.Text = "*";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labBankaDefault
            // 
            this.labBankaDefault.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.labBankaDefault.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labBankaDefault.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labBankaDefault.Location = new System.Drawing.Point(237, 17);
            this.labBankaDefault.Name = "labBankaDefault";
            this.labBankaDefault.Size = new System.Drawing.Size(285, 34);
            this.labBankaDefault.TabIndex = 5;
            this.labBankaDefault.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // butIzlaz
            // 
            this.butIzlaz.BackColor = System.Drawing.Color.DimGray;
            this.butIzlaz.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.butIzlaz.ForeColor = System.Drawing.Color.White;
            this.butIzlaz.Location = new System.Drawing.Point(525, 17);
            this.butIzlaz.Name = "butIzlaz";
            this.butIzlaz.Size = new System.Drawing.Size(33, 33);
            this.butIzlaz.TabIndex = 6;
            this.butIzlaz.Text = "X";
            this.butIzlaz.UseVisualStyleBackColor = false;
            this.butIzlaz.Click += new System.EventHandler(this.butIzlaz_Click);
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(572, 435);
            this.label2.TabIndex = 7;
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // frmPreduzeceZiroRacunDef
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(572, 435);
            this.Controls.Add(this.butIzlaz);
            this.Controls.Add(this.labBankaDefault);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.labZRDefault);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.butSacuvaj);
            this.Controls.Add(this.dgZiroRacuni);
            this.Controls.Add(this.label2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmPreduzeceZiroRacunDef";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Žiro računi preduzeća";
            this.Load += new System.EventHandler(this.frmPreduzeceZiroRacunDef_Load);
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pAktivniGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgZiroRacuni)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
