/*
 * Shows a modal choice of four ways to resolve a document flagged by WMS, numbered 0 to 3, plus an
 * editable note, and sends the chosen code to the stored procedure sp_ResolveWMS_SpornogNaloga.
 * The constructor stores the document keys, description, starting note, configuration object and
 * document type. Load then fills the captions and, depending on that configuration, can narrow the
 * choice down to rPrihvatiZateceno. Save asks for confirmation and runs the procedure. Only when
 * the call succeeds does it store the returned document key and the chosen code, which callers
 * read after the form closes through zVratioFkDokument and zVratioResenje.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using Europos.Windows.Controls.HubieDialogs;
namespace Robno
{
    public class Dok6_WMSResolve : BazneKlase.BaznaForma
    {
        private Label labPodloga;
        private Button butPonisti;
        private Button butSacuvaj;
        private BazneKontroleNew.BaznaLabelaNew labDokument;
        private BazneKontroleNew.BaznaLabelaPodlogaNew Naslovlabkupac;

        private RadioButton rNoviNalogBezSpornih;
        private RadioButton rNoviNalogIsteStavke;
        private RadioButton rBrisanjeDokumenta;
        private RadioButton rPrihvatiZateceno;
        public evveVel.MolimSacekajte molimSacekajte1;
        private GroupBox grupaKomentar;
        private RControls.UI.Controls.WEditBox EdKomentar;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labPodloga = new System.Windows.Forms.Label();
            this.butPonisti = new System.Windows.Forms.Button();
            this.butSacuvaj = new System.Windows.Forms.Button();
            this.labDokument = new BazneKontroleNew.BaznaLabelaNew();
            this.Naslovlabkupac = new BazneKontroleNew.BaznaLabelaPodlogaNew();
            this.rNoviNalogBezSpornih = new System.Windows.Forms.RadioButton();
            this.rNoviNalogIsteStavke = new System.Windows.Forms.RadioButton();
            this.rBrisanjeDokumenta = new System.Windows.Forms.RadioButton();
            this.rPrihvatiZateceno = new System.Windows.Forms.RadioButton();
            this.molimSacekajte1 = new evveVel.MolimSacekajte();
            this.grupaKomentar = new System.Windows.Forms.GroupBox();
            this.EdKomentar = new RControls.UI.Controls.WEditBox();
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pAktivniGrid)).BeginInit();
            this.grupaKomentar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EdKomentar)).BeginInit();
            this.SuspendLayout();
            // 
            // labPodloga
            // 
            this.labPodloga.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labPodloga.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labPodloga.Location = new System.Drawing.Point(0, 0);
            this.labPodloga.Name = "labPodloga";
            this.labPodloga.Size = new System.Drawing.Size(669, 323);
            this.labPodloga.TabIndex = 0;
            // 
            // butPonisti
            // 
            this.butPonisti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butPonisti.BackColor = System.Drawing.Color.IndianRed;
            this.butPonisti.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.butPonisti.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butPonisti.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.butPonisti.ForeColor = System.Drawing.Color.White;
            this.butPonisti.Location = new System.Drawing.Point(12, 273);
            this.butPonisti.Name = "butPonisti";
            this.butPonisti.Size = new System.Drawing.Size(138, 37);
            this.butPonisti.TabIndex = 214;
            this.butPonisti.TabStop = false;
            this.butPonisti.Text = "PPonisti";
            this.butPonisti.UseVisualStyleBackColor = false;
            this.butPonisti.Click += new System.EventHandler(this.butPonisti_Click);
            // 
            // butSacuvaj
            // 
            this.butSacuvaj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butSacuvaj.BackColor = System.Drawing.Color.SeaGreen;
            this.butSacuvaj.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.butSacuvaj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butSacuvaj.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.butSacuvaj.ForeColor = System.Drawing.Color.White;
            this.butSacuvaj.Location = new System.Drawing.Point(519, 273);
            this.butSacuvaj.Name = "butSacuvaj";
            this.butSacuvaj.Size = new System.Drawing.Size(138, 37);
            this.butSacuvaj.TabIndex = 6;
            this.butSacuvaj.Text = "SSacuvaj";
            this.butSacuvaj.UseVisualStyleBackColor = false;
            this.butSacuvaj.Click += new System.EventHandler(this.butSacuvaj_Click);
            // 
            // labDokument
            // 
            this.labDokument.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labDokument.BackColor = System.Drawing.Color.Transparent;
            this.labDokument.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labDokument.ForeColor = System.Drawing.Color.Black;
            this.labDokument.Location = new System.Drawing.Point(102, 11);
            this.labDokument.Name = "labDokument";
            this.labDokument.Size = new System.Drawing.Size(554, 26);
            this.labDokument.TabIndex = 218;
            this.labDokument.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Naslovlabkupac
            // 
            this.Naslovlabkupac.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Naslovlabkupac.BojaPodloge = BazneKontroleNew.BackColorLabelePodloga.Crvena;
            this.Naslovlabkupac.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold);
            this.Naslovlabkupac.ForeColor = System.Drawing.Color.Black;
            this.Naslovlabkupac.Location = new System.Drawing.Point(1, 1);
            this.Naslovlabkupac.Name = "Naslovlabkupac";
            this.Naslovlabkupac.pIdLexeme = 152;
            this.Naslovlabkupac.Size = new System.Drawing.Size(666, 45);
            this.Naslovlabkupac.TabIndex = 219;
            this.Naslovlabkupac.Text = "Dokument";
            // 
            // rNoviNalogBezSpornih
            // 
            this.rNoviNalogBezSpornih.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rNoviNalogBezSpornih.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rNoviNalogBezSpornih.Location = new System.Drawing.Point(34, 138);
            this.rNoviNalogBezSpornih.Name = "rNoviNalogBezSpornih";
            this.rNoviNalogBezSpornih.Size = new System.Drawing.Size(302, 17);
            this.rNoviNalogBezSpornih.TabIndex = 3;
            this.rNoviNalogBezSpornih.Text = "Novi dokument sa korigovanim stavkama";
            this.rNoviNalogBezSpornih.UseVisualStyleBackColor = true;
            // 
            // rNoviNalogIsteStavke
            // 
            this.rNoviNalogIsteStavke.AutoSize = true;
            this.rNoviNalogIsteStavke.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rNoviNalogIsteStavke.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rNoviNalogIsteStavke.Location = new System.Drawing.Point(34, 113);
            this.rNoviNalogIsteStavke.Name = "rNoviNalogIsteStavke";
            this.rNoviNalogIsteStavke.Size = new System.Drawing.Size(182, 17);
            this.rNoviNalogIsteStavke.TabIndex = 2;
            this.rNoviNalogIsteStavke.Text = "Novi dokument sa istim stavkama";
            this.rNoviNalogIsteStavke.UseVisualStyleBackColor = true;
            // 
            // rBrisanjeDokumenta
            // 
            this.rBrisanjeDokumenta.AutoSize = true;
            this.rBrisanjeDokumenta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rBrisanjeDokumenta.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rBrisanjeDokumenta.Location = new System.Drawing.Point(34, 88);
            this.rBrisanjeDokumenta.Name = "rBrisanjeDokumenta";
            this.rBrisanjeDokumenta.Size = new System.Drawing.Size(118, 17);
            this.rBrisanjeDokumenta.TabIndex = 1;
            this.rBrisanjeDokumenta.Text = "Brisanje dokumenta";
            this.rBrisanjeDokumenta.UseVisualStyleBackColor = true;
            // 
            // rPrihvatiZateceno
            // 
            this.rPrihvatiZateceno.AutoSize = true;
            this.rPrihvatiZateceno.Checked = true;
            this.rPrihvatiZateceno.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rPrihvatiZateceno.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rPrihvatiZateceno.Location = new System.Drawing.Point(34, 63);
            this.rPrihvatiZateceno.Name = "rPrihvatiZateceno";
            this.rPrihvatiZateceno.Size = new System.Drawing.Size(140, 17);
            this.rPrihvatiZateceno.TabIndex = 0;
            this.rPrihvatiZateceno.TabStop = true;
            this.rPrihvatiZateceno.Text = "Prihvati zatečeno stanje";
            this.rPrihvatiZateceno.UseVisualStyleBackColor = true;
            // 
            // molimSacekajte1
            // 
            this.molimSacekajte1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.molimSacekajte1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.molimSacekajte1.ForeColor = System.Drawing.Color.IndianRed;
            this.molimSacekajte1.Location = new System.Drawing.Point(146, 80);
            this.molimSacekajte1.Name = "molimSacekajte1";
            this.molimSacekajte1.Size = new System.Drawing.Size(377, 162);
            this.molimSacekajte1.TabIndex = 224;
            this.molimSacekajte1.TextFont = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.molimSacekajte1.TextID = "11";
            this.molimSacekajte1.Visible = false;
            // 
            // grupaKomentar
            // 
            this.grupaKomentar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grupaKomentar.Controls.Add(this.EdKomentar);
            this.grupaKomentar.Location = new System.Drawing.Point(12, 196);
            this.grupaKomentar.Name = "grupaKomentar";
            this.grupaKomentar.Size = new System.Drawing.Size(645, 56);
            this.grupaKomentar.TabIndex = 4;
            this.grupaKomentar.TabStop = false;
            this.grupaKomentar.Text = "KKomentar";
            // 
            // EdKomentar
            // 
            this.EdKomentar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EdKomentar.DaLiBrisemSadrzaj = false;
            this.EdKomentar.DaLiFocus = false;
            this.EdKomentar.DecimalPlaces = 0;
            this.EdKomentar.DecMaxValue = new decimal(new int[] {
            1316134911,
            2328,
            0,
            0});
            this.EdKomentar.DecMinValue = new decimal(new int[] {
            1316134911,
            2328,
            0,
            -2147483648});
            this.EdKomentar.Font = new System.Drawing.Font("Tahoma", 8F);
            this.EdKomentar.IzlazEnter = false;
            this.EdKomentar.Location = new System.Drawing.Point(10, 23);
            this.EdKomentar.MaxLength = 200;
            this.EdKomentar.Name = "EdKomentar";
            this.EdKomentar.Size = new System.Drawing.Size(624, 21);
            this.EdKomentar.TabIndex = 5;
            this.EdKomentar.WordWrap = false;
            // 
            // Dok6_WMSResolve
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(669, 323);
            this.ControlBox = false;
            this.Controls.Add(this.grupaKomentar);
            this.Controls.Add(this.molimSacekajte1);
            this.Controls.Add(this.rNoviNalogBezSpornih);
            this.Controls.Add(this.rNoviNalogIsteStavke);
            this.Controls.Add(this.rBrisanjeDokumenta);
            this.Controls.Add(this.rPrihvatiZateceno);
            this.Controls.Add(this.labDokument);
            this.Controls.Add(this.Naslovlabkupac);
            this.Controls.Add(this.butSacuvaj);
            this.Controls.Add(this.butPonisti);
            this.Controls.Add(this.labPodloga);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Dok6_WMSResolve";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "WMS Resolve";
            this.Load += new System.EventHandler(this.Dok6_WMSResolve_Load);
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pAktivniGrid)).EndInit();
            this.grupaKomentar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.EdKomentar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;

        private long Fk_RW_Dokument;
        private long Fk_Dokument;
        private long VratioFkDokument = 0;
        private string OpisDokumenta;
        private string Komentar;
        /// <summary>
        /// Stays -1 when the form closes through butPonisti, when the user declines the
        /// confirmation, or when the procedure call fails, so callers can tell that nothing was
        /// resolved.
        /// </summary>
        private int VratioResenje=-1;
        /// <summary>
        /// Answers, per document type, which resolutions are enabled; Formatiraj reads it to turn
        /// options off.
        /// </summary>
        private BibliotekaKlasa.EpDok6_KonfiguracijeVSL KonfiguracijeVSL;
        private int Fk_VrstaDokument;
        public Dok6_WMSResolve(long xFk_RW_Dokument, long xFk_Dokument,string xOpisDokumenta,string xKomentar,  BibliotekaKlasa.EpDok6_KonfiguracijeVSL xKonfiguracijeVSL, int xFk_VrstaDokument)
        {
            InitializeComponent();
            this.Fk_RW_Dokument = xFk_RW_Dokument;
            this.Fk_Dokument = xFk_Dokument;
            this.OpisDokumenta = xOpisDokumenta;
            this.Komentar = xKomentar;
            this.KonfiguracijeVSL = xKonfiguracijeVSL;
            this.Fk_VrstaDokument = xFk_VrstaDokument;
        }

        /// <summary>
        /// Holds the key read from the procedure's first result cell, or -1 if there were no rows
        /// or the value could not be converted.
        /// </summary>
        public long zVratioFkDokument
        {
            get { return VratioFkDokument; }
        }
        /// <summary>
        /// Vraca izabrano resenje 0-3
        /// </summary>
        public int zVratioResenje
        {
            get { return VratioResenje; }
        }

        /// <summary>
        /// The form is shown before Formatiraj runs, and any exception from Show is swallowed so
        /// the captions and option locks are still applied.
        /// </summary>
        private void Dok6_WMSResolve_Load(object sender, EventArgs e)
        {
            try
            {
                this.Show();
            }
            catch
            {
            }
            Formatiraj();
        }

        /// <summary>
        /// Captions are looked up by numeric ID, and the note box starts with the comment passed to
        /// the constructor. The three configuration checks only ever disable options and never
        /// re-enable them, so an earlier check's restriction survives a later one. Example: with
        /// WMS_KI_ResenjeNoviNalogSaIstimStavkama alone, the two "new document" options are
        /// disabled but rBrisanjeDokumenta stays usable. If a ResenjeZateceno setting also applies,
        /// rBrisanjeDokumenta is disabled as well.
        /// </summary>
        private void Formatiraj()
        {
            this.butSacuvaj.Text = BazneKlase.BazneFunkcije.bfMojCaption("2719");
            this.butPonisti.Text = BazneKlase.BazneFunkcije.bfMojCaption("2720");
            this.EdKomentar.Text=this.Komentar;
            this.grupaKomentar.Text = BazneKlase.BazneFunkcije.bfMojCaption("496");
            this.labDokument.Text = this.OpisDokumenta;
            if (this.KonfiguracijeVSL.GetDaliVSL_Moze(this.Fk_VrstaDokument, BibliotekaKlasa.Enum_VrstaKonfiguracijeDokumenta.WMS_KI_ResenjeZateceno) || this.KonfiguracijeVSL.GetDaliVSL_Moze(this.Fk_VrstaDokument, BibliotekaKlasa.Enum_VrstaKonfiguracijeDokumenta.WMS_KII_ResenjeZateceno))
            {
                this.rPrihvatiZateceno.Checked = true;
                this.rNoviNalogIsteStavke.Enabled = this.rNoviNalogBezSpornih.Enabled = this.rBrisanjeDokumenta.Enabled = false;
                // Replaces the designer caption, so this longer text is also what
                // GetIzabranoResenjeText returns for the confirmation prompt.
                this.rPrihvatiZateceno.Text = "Prihvati zatečeno stanje (stanje će po zaključavanju biti nivelisano korekcijama)";
            }
            if (this.KonfiguracijeVSL.GetDaliVSL_Moze(this.Fk_VrstaDokument, BibliotekaKlasa.Enum_VrstaKonfiguracijeDokumenta.WMS_KI_ResenjeNoviNalogSaIstimStavkama))
            {
                rPrihvatiZateceno.Checked = true;
                this.rNoviNalogIsteStavke.Enabled = this.rNoviNalogBezSpornih.Enabled = false;
            }
            if (this.KonfiguracijeVSL.GetDaliVSL_Moze(this.Fk_VrstaDokument, BibliotekaKlasa.Enum_VrstaKonfiguracijeDokumenta.WMS_KI_ResenjeNoviNalogBezSpornih))
            {
                rPrihvatiZateceno.Checked = true;
                this.rNoviNalogIsteStavke.Enabled = this.rNoviNalogBezSpornih.Enabled = this.rBrisanjeDokumenta.Enabled = false;
            }
        }

        private void butPonisti_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The form closes only when UpisUBazu reports success. A declined confirmation or a failed
        /// call leaves it open so the user can pick again.
        /// </summary>
        private void butSacuvaj_Click(object sender, EventArgs e)
        {
            if (this.Validacija())
            {
                if (this.UpisUBazu())
                {
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Validacija podataka
        /// </summary>
        /// <returns>false u slucaju loseg unosa u formu</returns>
        private bool Validacija()
        {
            bool ok = true;
            return ok;
        }

        /// <summary>
        /// Code and caption are read before the prompt, so the question names the exact option that
        /// will be sent. A "No" answer skips the database and returns false. The first cell of the
        /// first result table becomes the returned key. If the cell cannot be converted, the key
        /// stays -1 but the call still counts as a success. If the procedure returns no table at
        /// all, indexing Tables[0] throws, and the error is reported through the catch below.
        /// </summary>
        private bool UpisUBazu()
        {
            bool flag = false;
            int iResenje = this.GetIzabranoResenje();
            string Resenje = this.GetIzabranoResenjeText();
            long fk_dokument = -1;
            if (PorukaDlg.PrikaziDialogPitanjeDaNe(Resenje + "\nDa li ste sigurni ?", true) == System.Windows.Forms.DialogResult.Yes)
            {
                // The wait panel stays visible for the whole call; it is hidden in the catch and
                // again after the connection block, so it is cleared on both paths.
                molimSacekajte1.Visible = true;
                using (var connection = new System.Data.SqlClient.SqlConnection())
                {
                    connection.ConnectionString = Europos.Systems.Configurations.AppSettingsHelper.FormirajKonekcioniStringZaBazu("HUBIE");
                    using (var cmd = new SqlDataAdapter("sp_ResolveWMS_SpornogNaloga", connection))
                    {
                        cmd.SelectCommand.CommandTimeout = 2147483646;
                        cmd.SelectCommand.CommandType = CommandType.StoredProcedure;
                        cmd.SelectCommand.Parameters.Add("@Sifra_preduzeca", SqlDbType.Int).Value = Europos.Init.AktivnoPreduzece.Sifra;
                        cmd.SelectCommand.Parameters.Add("@Jezik_Id", SqlDbType.Int).Value = Europos.Init.AktivanJezik.ID;
                        cmd.SelectCommand.Parameters.Add("@Kor_Id", SqlDbType.Int).Value = Europos.Init.AktivanKorisnik.ID;
                        cmd.SelectCommand.Parameters.Add("@Fk_Dokument", SqlDbType.BigInt).Value = this.Fk_Dokument;
                        cmd.SelectCommand.Parameters.Add("@Fk_Rw_Dokument", SqlDbType.BigInt).Value = this.Fk_RW_Dokument;
                        // Sends the 0-3 code from GetIzabranoResenje, or -1 if no option is
                        // checked.
                        cmd.SelectCommand.Parameters.Add("@Resenje", SqlDbType.Int).Value = iResenje;
                        // Trimmed before sending; the box itself limits input to 200 characters.
                        cmd.SelectCommand.Parameters.Add("@Napomena", SqlDbType.NVarChar).Value = this.EdKomentar.Text.Trim();
                        cmd.SelectCommand.Parameters.Add("@DodatniPodatak", SqlDbType.NVarChar).Value = string.Empty;
                        cmd.SelectCommand.Parameters.Add("@DodatniPodatak1", SqlDbType.NVarChar).Value = string.Empty;
                        cmd.SelectCommand.Parameters.Add("@DodatniPodatak2", SqlDbType.NVarChar).Value = string.Empty;
                        var ds = new DataSet();
                        try
                        {
                            cmd.Fill(ds);
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                try
                                {
                                    fk_dokument = meConvert2Int64(ds.Tables[0].Rows[0][0].ToString());
                                }
                                catch { }
                            }
                            flag = true;

                        }
                        catch (Exception ex)
                        {
                            // The exception message is shown to the user instead of being
                            // rethrown, and the result fields keep their previous values.
                            flag = false;
                            this.molimSacekajte1.Visible = false;
                            Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(ex.Message);
                        }
                        finally
                        {
                            try
                            {
                                cmd.Dispose();
                                ds.Dispose();
                            }
                            catch { }
                        }
                    }
                }
                molimSacekajte1.Visible = false;
            }
            // The results are written only after a successful call, so a failed attempt never
            // overwrites values from an earlier success.
            if (flag)
            {
                this.VratioFkDokument = fk_dokument;
                this.VratioResenje = iResenje;

            }
            return flag;
        }

        /// <summary>
        /// Follows the same check order as GetIzabranoResenje, so the text always describes the
        /// code that gets sent. It returns an empty string if nothing is checked.
        /// </summary>
        private string GetIzabranoResenjeText()
        {
            string Rez = string.Empty;
            if (this.rPrihvatiZateceno.Checked) Rez = this.rPrihvatiZateceno.Text;
            else if (this.rBrisanjeDokumenta.Checked) Rez = this.rBrisanjeDokumenta.Text;
            else if (this.rNoviNalogIsteStavke.Checked) Rez = this.rNoviNalogIsteStavke.Text;
            else if (this.rNoviNalogBezSpornih.Checked) Rez = this.rNoviNalogBezSpornih.Text;
            return Rez;
        }
        private int GetIzabranoResenje()
        {
            int Rez = -1;
            if (this.rPrihvatiZateceno.Checked) Rez = 0;
            else if (this.rBrisanjeDokumenta.Checked) Rez = 1;
            else if (this.rNoviNalogIsteStavke.Checked) Rez = 2;
            else if (this.rNoviNalogBezSpornih.Checked) Rez = 3;
            return Rez;
        }
    }
}
