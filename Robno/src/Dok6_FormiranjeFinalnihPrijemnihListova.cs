/*
 * Shows a caller-supplied table of documents, lets the user set a date and, when a caption is
 * given, a yes/no option, and on confirmation runs the stored procedure
 * sp_FormirajRealnePrijemneListove once. The constructor stores the table and fills the date and
 * option, Load sets the captions and binds the grid, and the confirm button runs the confirmation
 * prompt, UpisUBazu and then Close in that order. Afterwards the caller reads zDatum and
 * zVrednostCheckera to learn the outcome. The procedure gets the active company, language and
 * user, the key from the first table row, the date and the option.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BazneKlase;
using Europos;
using System.Data.SqlClient;
using System.Drawing;
using Europos.UniverzalniGrid;
using Europos.Windows.Controls.HubieDialogs;

namespace Robno
{
    public class Dok6_FormiranjeFinalnihPrijemnihListova : BaznaForma
    {
        private System.Windows.Forms.Label labPodloga;
        private System.Windows.Forms.Button butPonisti;
        private System.Windows.Forms.Button butFormiranjeDok;
        private RptControls.Controls.RptEditBox EdDatum;
        private evveVel.epLabelaNew epLabelaNew4;
        private System.Windows.Forms.CheckBox chChecker;
        private BazneKontroleNew.BaznaLabelaPodlogaNew NaslovlabDokument1;
        private System.Windows.Forms.DataGridView gridNormativi;
        private System.Windows.Forms.DataGridViewTextBoxColumn kFk_Dokument;
        private System.Windows.Forms.DataGridViewTextBoxColumn kFk_OrgJed;
        private System.Windows.Forms.DataGridViewTextBoxColumn kSifra_OJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn kNaziv_OJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn kFk_VrstaDokument;
        private System.Windows.Forms.DataGridViewTextBoxColumn kSifra_Alfa;
        private System.Windows.Forms.DataGridViewTextBoxColumn kNaziv_VSL;
        private System.Windows.Forms.DataGridViewTextBoxColumn kBroj;
        private System.Windows.Forms.DataGridViewTextBoxColumn kDatum;
        private System.Windows.Forms.DataGridViewTextBoxColumn kFk_VrstaRealno;
        public evveVel.MolimSacekajte molimSacekajte1;

        /// <summary>
        /// The caller's table, stored as a reference. It is both the grid's data source and the
        /// source of the key sent to the procedure, so changes the caller makes to it are seen here
        /// too.
        /// </summary>
        System.Data.DataTable Podaci = null;
        DateTime Datum = DateTime.MinValue;

        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// xDatum only pre-fills the edit box. The date actually written is whatever text the box
        /// holds when the user confirms.
        /// </summary>
        public Dok6_FormiranjeFinalnihPrijemnihListova(DateTime xDatum, string xTextCheckera, bool xVrednostCheckera, System.Data.DataTable xPodaci)
        {
            InitializeComponent();
            // Only the designer columns appear, each bound by its DataPropertyName to a column of
            // Podaci.
            gridNormativi.AutoGenerateColumns = false;
            Podaci = xPodaci;
            // An empty or whitespace caption hides the option and forces it to false, so the
            // procedure receives a false bit. A null caption throws on Trim.
            if (xTextCheckera.Trim().Length < 1)
            {
                chChecker.Visible = false;
                chChecker.Checked = false;
            }
            else
            {
                chChecker.Text = xTextCheckera;
                chChecker.Checked = xVrednostCheckera;
                chChecker.Visible = true;
            }
            // Uses the same dd.MM.yyyy layout as the date mask of the edit box.
            EdDatum.Text = xDatum.ToString("dd.MM.yyyy");

        }

        private Int64 Fk_DokumentFakturaDobavljaca
        {
            get { Int64 rez = 0;
            // Reads only the first row. A null table, an empty table or an unconvertible value
            // throws here, is swallowed, and yields 0, which is then passed to the procedure.
            try { rez = meConvert2Int64(Podaci.Rows[0]["Fk_DokumentFakturaDobavljaca"].ToString()); }
            catch { }
            return rez;
            }
        }

        /// <summary>
        /// Read by the caller once the form has closed.
        /// </summary>
        public DateTime zDatum
        {
            get { return Datum; }
        }

        /// <summary>
        /// Reads the checkbox live, so unlike zDatum it reports the last state even when the user
        /// cancelled or the write failed.
        /// </summary>
        public Boolean zVrednostCheckera
        {
            get { return chChecker.Checked; }
        
        }

        /// <summary>
        /// Binding to DefaultView means any sort or filter the caller set on that view also applies
        /// to the grid. A null Podaci throws on the binding line.
        /// </summary>
        private void Dok6_FormiranjeFinalnihPrijemnihListova_Load(object sender, EventArgs e)
        {
            // The window is shown and pending messages are pumped so it paints before formatting
            // and binding run.
            try { this.Show(); }
            catch { }
            Application.DoEvents();
            Formatiraj();
             gridNormativi.DataSource = Podaci.DefaultView;
        }

        /// <summary>
        /// Replaces the designer captions with texts looked up by key, so the designer HeaderText
        /// values only show before this runs. Hidden columns keep their designer headers.
        /// </summary>
        private void Formatiraj()
        {
            butPonisti.Text = BazneFunkcije.bfMojCaption("21");  
            butFormiranjeDok.Text = BazneFunkcije.bfMojCaption("22");
            kSifra_OJ.HeaderText = BazneFunkcije.bfMojCaption("25");
            kNaziv_OJ.HeaderText = BazneFunkcije.bfMojCaption("26");
            kSifra_Alfa.HeaderText = BazneFunkcije.bfMojCaption("803");
            kDatum.HeaderText = BazneFunkcije.bfMojCaption("153");
            kBroj.HeaderText = BazneFunkcije.bfMojCaption("151");
        }

        /// <summary>
        /// Closes without calling the procedure.
        /// </summary>
        private void butPonisti_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Each step gates the next: validation, then the yes/no prompt, then the database write.
        /// The box text is converted to a date twice, once for the procedure and once for the
        /// stored result, so both get the same value as long as the text is unchanged.
        /// </summary>
        private void butFormiranjeDok_Click(object sender, EventArgs e)
        {
            if (Validacija())
            {
                if (PorukaDlg.PrikaziDialogPitanjeDaNe("Da li ste sigurni ?", true) == DialogResult.Yes)
                {
                    if (UpisUBazu(meConvert2DateTime(EdDatum.Text)))
                    {
                        // Set only after the procedure succeeds. On cancel or failure, zDatum
                        // stays DateTime.MinValue, so the caller can tell whether anything was
                        // written.
                        Datum = meConvert2DateTime(EdDatum.Text);
                        this.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Always returns true, so the confirmation prompt is the only check before the write.
        /// </summary>
        private bool Validacija()
        {
            bool pom = true;
            return pom;
        }

        /// <summary>
        /// Returns true when ExecuteNonQuery finishes without an exception, and false after showing
        /// the error otherwise. The parameter Datum hides the field of the same name, so this
        /// method never sets the result date.
        /// </summary>
        private bool UpisUBazu(DateTime Datum)
        {
            bool pom = true;
            molimSacekajte1.Visible = true;

            // The using block disposes the connection even if something outside the try throws,
            // for example while the parameters are built.
            using (SqlConnection SqlConnection1 = new SqlConnection())
            {
                SqlConnection1.ConnectionString = Europos.Systems.Configurations.AppSettingsHelper.FormirajKonekcioniStringZaBazu("HUBIE");
                SqlCommand myCommand = new SqlCommand("sp_FormirajRealnePrijemneListove", SqlConnection1);
                // Nearly Int32.MaxValue seconds, so the command effectively never times out. The
                // call runs on the UI thread, so the window stays unresponsive behind the wait
                // notice until the procedure returns.
                myCommand.CommandTimeout = 2147483646; 
                myCommand.CommandType = CommandType.StoredProcedure;

                // The first three values come from the application's active-session state in
                // Europos.Init and are read at call time.
                myCommand.Parameters.Add("@Sifra_preduzeca", SqlDbType.Int).Value = Europos.Init.AktivnoPreduzece.Sifra;
                myCommand.Parameters.Add("@Jezik_Id", SqlDbType.Int).Value = Europos.Init.AktivanJezik.ID;
                myCommand.Parameters.Add("@Kor_id", SqlDbType.Int).Value = Europos.Init.AktivanKorisnik.ID;
                myCommand.Parameters.Add("@Fk_FakturaDobavljaca", SqlDbType.BigInt).Value = Fk_DokumentFakturaDobavljaca;
                myCommand.Parameters.Add("@Datum", SqlDbType.DateTime).Value = Datum;
                myCommand.Parameters.Add("@DaliFormiranjeNamenskihFaktura", SqlDbType.Bit).Value = chChecker.Checked;
                try
                {
                    // An Open failure is swallowed here. ExecuteNonQuery then throws on the closed
                    // connection, and that error reaches the catch below and is shown to the user.
                    try { SqlConnection1.Open(); } catch { }
                    myCommand.ExecuteNonQuery();
                }
                catch (Exception exp)
                {
                    pom = false;
                    try { SqlConnection1.Close(); } catch { }
                    // The wait notice is hidden before the error dialog so it does not stay over
                    // the message. The finally block hides it on every path.
                    molimSacekajte1.Visible = false;
                    PorukaDlg.PrikaziGresku(exp.Message);
                }
                finally
                {
                    // Runs after the catch as well, so Close can be called twice. Calling
                    // SqlConnection.Close on an already closed connection does nothing, and each
                    // call is guarded anyway.
                    try { SqlConnection1.Close(); } catch { }
                    try { myCommand.Dispose(); } catch { }
                    molimSacekajte1.Visible = false;
                }
            }
            return pom;
        }

        /// <summary>
        /// Disposes the designer container before the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout of the form. The grid gets ten bound columns, and those mapped
        /// to the Fk_ keys and to Naziv_VSL are hidden, so they carry data without being shown.
        /// Number and date columns use the formats "0" and dd.MM.yyyy. The wait notice starts
        /// hidden and is added to Controls first, so it lies above the grid and buttons when
        /// UpisUBazu shows it. BeginInit and EndInit also wrap members inherited from BaznaForma.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.labPodloga = new System.Windows.Forms.Label();
            this.epLabelaNew4 = new evveVel.epLabelaNew();
            this.EdDatum = new RptControls.Controls.RptEditBox();
            this.butPonisti = new System.Windows.Forms.Button();
            this.butFormiranjeDok = new System.Windows.Forms.Button();
            this.chChecker = new System.Windows.Forms.CheckBox();
            this.NaslovlabDokument1 = new BazneKontroleNew.BaznaLabelaPodlogaNew();
            this.gridNormativi = new System.Windows.Forms.DataGridView();
            this.kFk_Dokument = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kFk_OrgJed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kSifra_OJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kNaziv_OJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kFk_VrstaDokument = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kSifra_Alfa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kNaziv_VSL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kBroj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kDatum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kFk_VrstaRealno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.molimSacekajte1 = new evveVel.MolimSacekajte();
            ((System.ComponentModel.ISupportInitialize)(this.EXPORT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pAktivniGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNormativi)).BeginInit();
            this.SuspendLayout();
            // 
            // labPodloga
            // 
            this.labPodloga.BackColor = System.Drawing.Color.White;
            this.labPodloga.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labPodloga.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labPodloga.Location = new System.Drawing.Point(0, 0);
            this.labPodloga.Name = "labPodloga";
            this.labPodloga.Size = new System.Drawing.Size(608, 296);
            this.labPodloga.TabIndex = 189;
            // 
            // epLabelaNew4
            // 
            this.epLabelaNew4.BackColor = System.Drawing.Color.Transparent;
            this.epLabelaNew4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.epLabelaNew4.ForeColor = System.Drawing.Color.Black;
            this.epLabelaNew4.Location = new System.Drawing.Point(9, 57);
            this.epLabelaNew4.Name = "epLabelaNew4";
            this.epLabelaNew4.pIdLexeme = 153;
            this.epLabelaNew4.Size = new System.Drawing.Size(121, 31);
            this.epLabelaNew4.TabIndex = 241;
            this.epLabelaNew4.Text = "Datum";
            this.epLabelaNew4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // EdDatum
            // 
            this.EdDatum.DaLiBrisemSadrzaj = false;
            this.EdDatum.DaLiFocus = false;
            this.EdDatum.DecimalPlaces = 3;
            this.EdDatum.DecMaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.EdDatum.DecMinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdDatum.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.EdDatum.Location = new System.Drawing.Point(137, 57);
            this.EdDatum.Mask = RptControls.Controls.RptEditBox_Mask.Datum;
            this.EdDatum.Name = "EdDatum";
            this.EdDatum.Size = new System.Drawing.Size(97, 31);
            this.EdDatum.TabIndex = 1;
            this.EdDatum.Text = "05.06.2016";
            this.EdDatum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.EdDatum.ViewStyle.EditFocusedColor = System.Drawing.Color.AliceBlue;
            // 
            // butPonisti
            // 
            this.butPonisti.BackColor = System.Drawing.Color.IndianRed;
            this.butPonisti.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.butPonisti.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butPonisti.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.butPonisti.ForeColor = System.Drawing.Color.White;
            this.butPonisti.Location = new System.Drawing.Point(12, 242);
            this.butPonisti.Name = "butPonisti";
            this.butPonisti.Size = new System.Drawing.Size(177, 40);
            this.butPonisti.TabIndex = 191;
            this.butPonisti.TabStop = false;
            this.butPonisti.Text = "Poništi";
            this.butPonisti.UseVisualStyleBackColor = false;
            this.butPonisti.Click += new System.EventHandler(this.butPonisti_Click);
            // 
            // butFormiranjeDok
            // 
            this.butFormiranjeDok.BackColor = System.Drawing.Color.SeaGreen;
            this.butFormiranjeDok.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.butFormiranjeDok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butFormiranjeDok.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.butFormiranjeDok.ForeColor = System.Drawing.Color.White;
            this.butFormiranjeDok.Location = new System.Drawing.Point(419, 242);
            this.butFormiranjeDok.Name = "butFormiranjeDok";
            this.butFormiranjeDok.Size = new System.Drawing.Size(177, 40);
            this.butFormiranjeDok.TabIndex = 2;
            this.butFormiranjeDok.Text = "Upis";
            this.butFormiranjeDok.UseVisualStyleBackColor = false;
            this.butFormiranjeDok.Click += new System.EventHandler(this.butFormiranjeDok_Click);
            // 
            // chChecker
            // 
            this.chChecker.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chChecker.Location = new System.Drawing.Point(254, 61);
            this.chChecker.Name = "chChecker";
            this.chChecker.Size = new System.Drawing.Size(342, 24);
            this.chChecker.TabIndex = 242;
            this.chChecker.TabStop = false;
            this.chChecker.Text = "Text checkera";
            this.chChecker.UseVisualStyleBackColor = true;
            // 
            // NaslovlabDokument1
            // 
            this.NaslovlabDokument1.BojaPodloge = BazneKontroleNew.BackColorLabelePodloga.Naslov;
            this.NaslovlabDokument1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.NaslovlabDokument1.ForeColor = System.Drawing.Color.Black;
            this.NaslovlabDokument1.Location = new System.Drawing.Point(3, 3);
            this.NaslovlabDokument1.Name = "NaslovlabDokument1";
            this.NaslovlabDokument1.pIdLexeme = 15303;
            this.NaslovlabDokument1.Size = new System.Drawing.Size(600, 45);
            this.NaslovlabDokument1.TabIndex = 243;
            this.NaslovlabDokument1.Text = "Formiranje finalnih prijemnih listova";
            this.NaslovlabDokument1.TextAlign = BazneKontroleNew.TextLabelePodloga.Centar;
            // 
            // gridNormativi
            // 
            this.gridNormativi.AllowUserToAddRows = false;
            this.gridNormativi.AllowUserToDeleteRows = false;
            this.gridNormativi.AllowUserToResizeRows = false;
            this.gridNormativi.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridNormativi.BackgroundColor = System.Drawing.Color.White;
            this.gridNormativi.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridNormativi.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridNormativi.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridNormativi.ColumnHeadersHeight = 30;
            this.gridNormativi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridNormativi.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.kFk_Dokument,
            this.kFk_OrgJed,
            this.kSifra_OJ,
            this.kNaziv_OJ,
            this.kFk_VrstaDokument,
            this.kSifra_Alfa,
            this.kNaziv_VSL,
            this.kBroj,
            this.kDatum,
            this.kFk_VrstaRealno});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridNormativi.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridNormativi.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.gridNormativi.GridColor = System.Drawing.Color.DimGray;
            this.gridNormativi.Location = new System.Drawing.Point(6, 94);
            this.gridNormativi.MultiSelect = false;
            this.gridNormativi.Name = "gridNormativi";
            this.gridNormativi.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.gridNormativi.RowHeadersVisible = false;
            this.gridNormativi.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gridNormativi.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gridNormativi.RowTemplate.Height = 20;
            this.gridNormativi.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.gridNormativi.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridNormativi.ShowCellErrors = false;
            this.gridNormativi.ShowRowErrors = false;
            this.gridNormativi.Size = new System.Drawing.Size(597, 137);
            this.gridNormativi.TabIndex = 244;
            this.gridNormativi.TabStop = false;
            // 
            // kFk_Dokument
            // 
            this.kFk_Dokument.DataPropertyName = "Fk_Dokument";
            this.kFk_Dokument.HeaderText = "Fk_Dokument";
            this.kFk_Dokument.Name = "kFk_Dokument";
            this.kFk_Dokument.ReadOnly = true;
            this.kFk_Dokument.Visible = false;
            // 
            // kFk_OrgJed
            // 
            this.kFk_OrgJed.DataPropertyName = "Fk_OrgJed";
            this.kFk_OrgJed.HeaderText = "Fk_OrgJed";
            this.kFk_OrgJed.Name = "kFk_OrgJed";
            this.kFk_OrgJed.ReadOnly = true;
            this.kFk_OrgJed.Visible = false;
            // 
            // kSifra_OJ
            // 
            this.kSifra_OJ.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.kSifra_OJ.DataPropertyName = "Sifra_OJ";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.Format = "0";
            this.kSifra_OJ.DefaultCellStyle = dataGridViewCellStyle3;
            this.kSifra_OJ.HeaderText = "Sifra_OJ";
            this.kSifra_OJ.Name = "kSifra_OJ";
            this.kSifra_OJ.ReadOnly = true;
            this.kSifra_OJ.Width = 73;
            // 
            // kNaziv_OJ
            // 
            this.kNaziv_OJ.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.kNaziv_OJ.DataPropertyName = "Naziv_OJ";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.kNaziv_OJ.DefaultCellStyle = dataGridViewCellStyle4;
            this.kNaziv_OJ.HeaderText = "Naziv_OJ";
            this.kNaziv_OJ.Name = "kNaziv_OJ";
            this.kNaziv_OJ.ReadOnly = true;
            // 
            // kFk_VrstaDokument
            // 
            this.kFk_VrstaDokument.DataPropertyName = "Fk_VrstaDokument";
            this.kFk_VrstaDokument.HeaderText = "Fk_VrstaDokument";
            this.kFk_VrstaDokument.Name = "kFk_VrstaDokument";
            this.kFk_VrstaDokument.ReadOnly = true;
            this.kFk_VrstaDokument.Visible = false;
            // 
            // kSifra_Alfa
            // 
            this.kSifra_Alfa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.kSifra_Alfa.DataPropertyName = "Sifra_Alfa";
            this.kSifra_Alfa.HeaderText = "VSL";
            this.kSifra_Alfa.Name = "kSifra_Alfa";
            this.kSifra_Alfa.ReadOnly = true;
            this.kSifra_Alfa.Width = 49;
            // 
            // kNaziv_VSL
            // 
            this.kNaziv_VSL.DataPropertyName = "Naziv_VSL";
            this.kNaziv_VSL.HeaderText = "Naziv_VSL";
            this.kNaziv_VSL.Name = "kNaziv_VSL";
            this.kNaziv_VSL.ReadOnly = true;
            this.kNaziv_VSL.Visible = false;
            // 
            // kBroj
            // 
            this.kBroj.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.kBroj.DataPropertyName = "Broj";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.Format = "0";
            this.kBroj.DefaultCellStyle = dataGridViewCellStyle5;
            this.kBroj.HeaderText = "Broj";
            this.kBroj.Name = "kBroj";
            this.kBroj.ReadOnly = true;
            this.kBroj.Width = 51;
            // 
            // kDatum
            // 
            this.kDatum.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.kDatum.DataPropertyName = "Datum";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "dd.MM.yyyy";
            this.kDatum.DefaultCellStyle = dataGridViewCellStyle6;
            this.kDatum.HeaderText = "Datum";
            this.kDatum.Name = "kDatum";
            this.kDatum.ReadOnly = true;
            this.kDatum.Width = 63;
            // 
            // kFk_VrstaRealno
            // 
            this.kFk_VrstaRealno.DataPropertyName = "Fk_VrstaRealno";
            this.kFk_VrstaRealno.HeaderText = "Fk_VrstaRealno";
            this.kFk_VrstaRealno.Name = "kFk_VrstaRealno";
            this.kFk_VrstaRealno.ReadOnly = true;
            this.kFk_VrstaRealno.Visible = false;
            // 
            // molimSacekajte1
            // 
            this.molimSacekajte1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.molimSacekajte1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.molimSacekajte1.ForeColor = System.Drawing.Color.IndianRed;
            this.molimSacekajte1.Location = new System.Drawing.Point(116, 67);
            this.molimSacekajte1.Name = "molimSacekajte1";
            this.molimSacekajte1.Size = new System.Drawing.Size(377, 162);
            this.molimSacekajte1.TabIndex = 245;
            this.molimSacekajte1.TextFont = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.molimSacekajte1.TextID = "11";
            this.molimSacekajte1.Visible = false;
            // 
            // Dok6_FormiranjeFinalnihPrijemnihListova
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(608, 296);
            this.Controls.Add(this.molimSacekajte1);
            this.Controls.Add(this.gridNormativi);
            this.Controls.Add(this.NaslovlabDokument1);
            this.Controls.Add(this.chChecker);
            this.Controls.Add(this.epLabelaNew4);
            this.Controls.Add(this.butPonisti);
            this.Controls.Add(this.EdDatum);
            this.Controls.Add(this.butFormiranjeDok);
            this.Controls.Add(this.labPodloga);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximumSize = new System.Drawing.Size(1022, 690);
            this.Name = "Dok6_FormiranjeFinalnihPrijemnihListova";
            this.Text = "Formiranje finalnih prijemnih listova";
            this.Load += new System.EventHandler(this.Dok6_FormiranjeFinalnihPrijemnihListova_Load);
            ((System.ComponentModel.ISupportInitialize)(this.EXPORT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pAktivniGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNormativi)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
