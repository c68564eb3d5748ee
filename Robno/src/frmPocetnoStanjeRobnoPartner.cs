/*
 * Runs the stored procedure sp_InsertPocetnoStanjePartner for either every partner or one chosen
 * partner, and shows the message the procedure returns. Load reads the document kind into vsl,
 * sets the captions and hooks the partner control's checkbox to a caption switch. The Formiraj
 * click checks vsl and the partner choice, then asks for confirmation. It then runs the procedure
 * with a wait overlay shown and passes the session values and the form's choices as parameters. On
 * success it shows the result and closes the form by sending Enter to the focused exit button.
 */
using BazneKlase;
using BibliotekaKlasa;
using epKontrole;
using static Europos.Init;
using Europos.Systems.Configurations;
using Europos.Windows.Controls.HubieDialogs;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Robno {
  public class frmPocetnoStanjeRobnoPartner : BaznaForma {
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Stays null until the Load handler assigns it.
    /// </summary>
    private string vsl = null;

    private RControls.UI.Controls.WConsult.WConsult konsPartner;
    private EpControls.Base.EpDugmeBase butSacuvaj;
    private EpControls.Base.EpDugmeBase butIzlaz;
    private CheckBox chUkljuciSveArtikle;
    /// <summary>
    /// Wait overlay that covers most of the form; it starts hidden and is shown only while the
    /// procedure runs.
    /// </summary>
    public evveVel.MolimSacekajte molimSacekajte1;
    private Label labPodloga;
    private Label labNaslov;

    protected override void Dispose(bool disposing) {
      if (disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      konsPartner = new RControls.UI.Controls.WConsult.WConsult();
      butSacuvaj = new EpControls.Base.EpDugmeBase();
      butIzlaz = new EpControls.Base.EpDugmeBase();
      chUkljuciSveArtikle = new System.Windows.Forms.CheckBox();
      molimSacekajte1 = new evveVel.MolimSacekajte();
      labPodloga = new System.Windows.Forms.Label();
      labNaslov = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(LAYOUT)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(EXPORT)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(epDataSet)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(dsMultiLingval)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(pAktivniGrid)).BeginInit();
      base.SuspendLayout();
      // 
      // LAYOUT
      // 
      this.LAYOUT.XOwner = this;
      // 
      // konsPartner
      // 
      this.konsPartner.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(216)))), ((int)(((byte)(209)))));
      this.konsPartner.BwsForm = "BwsPartner";
      this.konsPartner.FormaPartneraCitaKonfiguraciju = true;
      this.konsPartner.GroupID = "";
      this.konsPartner.Location = new System.Drawing.Point(16, 42);
      this.konsPartner.Name = "konsPartner";
      this.konsPartner.Naziv = "";
      this.konsPartner.ParametarStaticnaStavka1 = "";
      this.konsPartner.ParameterID = "4";
      this.konsPartner.RadimValidaciju = true;
      this.konsPartner.Required = false;
      EpHelp.SetShowHelp(this.konsPartner, false);
      this.konsPartner.Sifra = "";
      this.konsPartner.SirinaPoljaSifre = 70;
      this.konsPartner.Size = new System.Drawing.Size(352, 27);
      this.konsPartner.SPGetData = "sp_VratiNaziv";
      this.konsPartner.TabIndex = 160;
      this.konsPartner.Table = "m_Partner";
      this.konsPartner.TextID = "401";
      this.EpToolTip.SetToolTip(this.konsPartner, "Označite za sve ili izaberite jednog radnika");
      // 
      // butSacuvaj
      // 
      this.butSacuvaj.BackColor = System.Drawing.Color.Gray;
      this.butSacuvaj.DefColor = true;
      this.butSacuvaj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.butSacuvaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.butSacuvaj.ForeColor = System.Drawing.Color.White;
      this.butSacuvaj.Location = new System.Drawing.Point(160, 151);
      this.butSacuvaj.mojDefColor = System.Drawing.Color.Gray;
      this.butSacuvaj.mojDefForeColor = System.Drawing.Color.White;
      this.butSacuvaj.Name = "butSacuvaj";
      this.butSacuvaj.pBojaOkvira = System.Drawing.Color.Gray;
      this.butSacuvaj.pIdLexeme = 2582;
      this.butSacuvaj.pKojiRpt = null;
      this.butSacuvaj.pKoristimFlatStyle = false;
      this.butSacuvaj.Size = new System.Drawing.Size(100, 40);
      this.butSacuvaj.TabIndex = 161;
      this.butSacuvaj.Text = "Formiraj";
      this.butSacuvaj.UseVisualStyleBackColor = false;
      this.butSacuvaj.XButtonImage = null;
      this.butSacuvaj.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.Default;
      this.butSacuvaj.XEpH_InputState = BibliotekaKlasa.EpH_InputState.Default;
      this.butSacuvaj.XEpH_LocationOfImage = BibliotekaKlasa.EpH_LocationOfImage.Right;
      this.butSacuvaj.XLockedImage = null;
      this.butSacuvaj.Click += new System.EventHandler(this.butSacuvaj_Click);
      // 
      // butIzlaz
      // 
      this.butIzlaz.BackColor = System.Drawing.Color.Gray;
      this.butIzlaz.DefColor = true;
      this.butIzlaz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.butIzlaz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.butIzlaz.ForeColor = System.Drawing.Color.White;
      this.butIzlaz.Location = new System.Drawing.Point(264, 151);
      this.butIzlaz.mojDefColor = System.Drawing.Color.Gray;
      this.butIzlaz.mojDefForeColor = System.Drawing.Color.White;
      this.butIzlaz.Name = "butIzlaz";
      this.butIzlaz.pBojaOkvira = System.Drawing.Color.Gray;
      this.butIzlaz.pIdLexeme = 2149;
      this.butIzlaz.pKojiRpt = null;
      this.butIzlaz.pKoristimFlatStyle = false;
      this.butIzlaz.Size = new System.Drawing.Size(100, 40);
      this.butIzlaz.TabIndex = 162;
      this.butIzlaz.TabStop = false;
      this.butIzlaz.Text = "Izlaz";
      this.butIzlaz.UseVisualStyleBackColor = false;
      this.butIzlaz.XButtonImage = null;
      this.butIzlaz.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.Default;
      this.butIzlaz.XEpH_InputState = BibliotekaKlasa.EpH_InputState.Default;
      this.butIzlaz.XEpH_LocationOfImage = BibliotekaKlasa.EpH_LocationOfImage.Right;
      this.butIzlaz.XLockedImage = null;
      this.butIzlaz.Click += new System.EventHandler(this.butIzlaz_Click);
      // 
      // chUkljuciSveArtikle
      // 
      this.chUkljuciSveArtikle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.chUkljuciSveArtikle.BackColor = System.Drawing.Color.White;
      this.chUkljuciSveArtikle.Checked = true;
      this.chUkljuciSveArtikle.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chUkljuciSveArtikle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.chUkljuciSveArtikle.Location = new System.Drawing.Point(20, 112);
      this.chUkljuciSveArtikle.Name = "chUkljuciSveArtikle";
      this.chUkljuciSveArtikle.Size = new System.Drawing.Size(269, 17);
      this.chUkljuciSveArtikle.TabIndex = 164;
      this.chUkljuciSveArtikle.Text = "Ukljuci i artikle kojih nema na zalihama";
      this.chUkljuciSveArtikle.UseVisualStyleBackColor = false;
      // 
      // molimSacekajte1
      // 
      this.molimSacekajte1.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.molimSacekajte1.BackColor = System.Drawing.SystemColors.ControlLight;
      this.molimSacekajte1.ForeColor = System.Drawing.Color.IndianRed;
      this.molimSacekajte1.Location = new System.Drawing.Point(4, 23);
      this.molimSacekajte1.Name = "molimSacekajte1";
      this.molimSacekajte1.Size = new System.Drawing.Size(377, 162);
      this.molimSacekajte1.TabIndex = 165;
      this.molimSacekajte1.TextFont = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.molimSacekajte1.TextID = "11";
      this.molimSacekajte1.Visible = false;
      // 
      // labPodloga
      // 
      this.labPodloga.BackColor = System.Drawing.Color.White;
      this.labPodloga.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.labPodloga.Dock = System.Windows.Forms.DockStyle.Fill;
      this.labPodloga.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labPodloga.ForeColor = System.Drawing.Color.Black;
      this.labPodloga.Location = new System.Drawing.Point(0, 0);
      this.labPodloga.Name = "labPodloga";
      this.labPodloga.Size = new System.Drawing.Size(384, 208);
      this.labPodloga.TabIndex = 252;
      this.labPodloga.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.labPodloga.Visible = false;
      // 
      // labNaslov
      // 
      this.labNaslov.BackColor = System.Drawing.Color.Azure;
      this.labNaslov.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.labNaslov.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.labNaslov.ForeColor = System.Drawing.Color.Black;
      this.labNaslov.Location = new System.Drawing.Point(16, 14);
      this.labNaslov.Name = "labNaslov";
      this.labNaslov.Size = new System.Drawing.Size(352, 27);
      this.labNaslov.TabIndex = 253;
      this.labNaslov.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // frmPocetnoStanjeRobnoPartner
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.Color.White;
      this.ClientSize = new System.Drawing.Size(384, 208);
      this.Controls.Add(this.labNaslov);
      this.Controls.Add(this.chUkljuciSveArtikle);
      this.Controls.Add(this.konsPartner);
      this.Controls.Add(this.butSacuvaj);
      this.Controls.Add(this.butIzlaz);
      this.Controls.Add(this.molimSacekajte1);
      this.Controls.Add(this.labPodloga);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmPocetnoStanjeRobnoPartner";
      this.pIdLexeme = 18930;
      this.Text = "frmPocetnoStanjeRobnoPartner";
      this.Load += new System.EventHandler(this.frmPocetnoStanjeRobnoPartner_Load);
      ((System.ComponentModel.ISupportInitialize)(LAYOUT)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(EXPORT)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(epDataSet)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(dsMultiLingval)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(pAktivniGrid)).EndInit();
      this.ResumeLayout(false);

    }

    private SqlDataAdapter daZaDokument = new SqlDataAdapter();
    private SqlCommand scZaDokument = new SqlCommand();

    public frmPocetnoStanjeRobnoPartner() {
      InitializeComponent();
    }

    private void butSacuvaj_Click(object sender, EventArgs e) {
      if (DesignMode == true) return;
      // vsl is read in Load from configuration item 8406; a null or blank value stops the run
      // before any database work.
      if (vsl == null) {
        PorukaDlg.PrikaziInfoPoruku("Nije konfigurisana vrsta dokumenta (SS 8406) !");
        return;
      } else if (vsl.Trim() == string.Empty) {
        PorukaDlg.PrikaziInfoPoruku("Nije konfigurisana vrsta dokumenta (SS 8406) !");
        return;
      }

      // Either the "all" box must be ticked or a partner must be chosen; otherwise nothing runs.
      if (!konsPartner.wCheckBox1.Checked && konsPartner.wEditBox2.Text == "") {
        PorukaDlg.PrikaziInfoPoruku(BazneFunkcije.dajTextPoruke("3782"));
        return;
      }

      // Any answer other than Yes cancels without touching the database.
      if (PorukaDlg.PrikaziDialogPitanjeDaNe(BazneFunkcije.bfMojCaption("8416") + " ?", BazneFunkcije.bfMojCaption("139"), BazneFunkcije.bfMojCaption("350")) != DialogResult.Yes)
        return;

      var errMessage = string.Empty;
      bool noError = true;

      // Pokrecem SP
      molimSacekajte1.Visible = true;
      // A new connection is opened for each click, and the using block disposes it once the
      // procedure has finished or failed.
      using (var konekcija = new SqlConnection()) {
        konekcija.ConnectionString = AppSettingsHelper.FormirajKonekcioniStringZaBazu("HUBIE");
        var da = new SqlDataAdapter("sp_InsertPocetnoStanjePartner", konekcija);
        // The timeout is effectively unlimited so a long-running procedure is not cut off.
        da.SelectCommand.CommandTimeout = int.MaxValue - 1;
        da.SelectCommand.CommandType = CommandType.StoredProcedure;
        // The first four parameters come from the active session: company, language, business year
        // and user.
        da.SelectCommand.Parameters.Add("@sifra_preduzeca", SqlDbType.Int).Value = AktivnoPreduzece.Sifra;
        da.SelectCommand.Parameters.Add("@jezik_id", SqlDbType.Int).Value = AktivanJezik.ID;
        da.SelectCommand.Parameters.Add("@fk_poslovnaGodina", SqlDbType.Int).Value = AktivnaGodina.ID;
        da.SelectCommand.Parameters.Add("@kor_id", SqlDbType.Int).Value = AktivanKorisnik.ID;

        // The checkbox state is sent as bit 1 when ticked and 0 otherwise.
        da.SelectCommand.Parameters.Add("@ZaliheNula", SqlDbType.Bit).Value = chUkljuciSveArtikle.Checked ? 1 : 0;
        da.SelectCommand.Parameters.Add("@VSL", SqlDbType.NVarChar).Value = vsl;
        // Zero stands for all partners when the box is ticked; otherwise the partner code from
        // wEditBox1 is sent.
        da.SelectCommand.Parameters.Add("@Sifra_Partner", SqlDbType.Int).Value = konsPartner.wCheckBox1.Checked ? 0 : meConvert2Int32(konsPartner.wEditBox1.Text);

        var ds = new DataSet();
        try {
          // Fill opens the closed connection itself and closes it again afterwards, so no explicit
          // Open call is needed.
          da.Fill(ds);
          try {
            // The procedure's message is the first cell of the first table; a missing table or row
            // leaves it empty, so the default message 5153 is shown instead.
            errMessage = ds.Tables[0].Rows[0][0].ToString();
          }
          catch {
            errMessage = string.Empty;
          }
        }
        catch (Exception err) {
          // On failure only the error is shown and the form stays open for another try.
          noError = false;
          molimSacekajte1.Visible = false;
          PorukaDlg.PrikaziGresku(err.Message);
        }
        finally {
          // Errors while disposing are swallowed so they cannot replace the result or the error
          // already shown.
          try {
            da.Dispose();
            ds.Dispose();
          }
          catch { }
        }
      }
      // Hides the overlay on the success path as well; on failure it was already hidden in the
      // catch block.
      this.molimSacekajte1.Visible = false;
      if (noError) {
        // A blank or whitespace-only reply, for example "  ", counts as empty and is replaced by
        // message 5153.
        if (errMessage.Trim().Length < 1) {
          errMessage = BazneFunkcije.dajTextPoruke("5153");
        }
        PorukaDlg.PrikaziInfoPoruku(errMessage);
        ActiveControl = butIzlaz;
        butIzlaz.Focus();
        // Enter goes to the focused exit button, so the form closes after the result message.
        System.Windows.Forms.SendKeys.Send("{ENTER}");
      }
    }

    /// <summary>
    /// Closes the form without running anything.
    /// </summary>
    private void butIzlaz_Click(object sender, EventArgs e) {
      if (DesignMode == true) return;
      this.Close();
    }

    private void frmPocetnoStanjeRobnoPartner_Load(object sender, EventArgs e) {
      // From now on, each toggle of the partner control's checkbox calls PromeniLabela.
      konsPartner.wCheckBox1.CheckedChanged += new System.EventHandler(this.PromeniLabela);

      // A missing configuration value leaves vsl null, which the Formiraj click reports instead of
      // running the procedure.
      this.vsl = BazneFunkcije.GetStaticneStavkeKonfiguracijaPodatakString(8406);
      this.Text = BazneFunkcije.bfMojCaption("18930");

      this.chUkljuciSveArtikle.Text = BazneFunkcije.bfMojCaption("8628");
      // The title names the following year; a business year of 2024 gives "za 2025. godinu".
      this.labNaslov.Text = "za " + (Europos.Init.AktivnaGodina.BrojGodine + 1).ToString("0") + ". godinu";

    }

    private void PromeniLabela(object sender, EventArgs e) {
      // The sender is expected to be the WCheckBox of a WConsult control; only konsPartner's box
      // is wired here.
      RControls.UI.Controls.WCheckBox.WCheckBox cb = (RControls.UI.Controls.WCheckBox.WCheckBox)sender;
      // Assumes the checkbox sits two levels inside the WConsult control; any other nesting makes
      // this cast throw.
      RControls.UI.Controls.WConsult.WConsult kons = (RControls.UI.Controls.WConsult.WConsult)cb.Parent.Parent;
      switch (kons.Name) {
        case "konsPartner":
          // The caption switches between text 401 when all partners are included and 63 when one
          // is chosen.
          kons.TextID = cb.Checked ? "401" : "63";
          break;
        // Other consult controls keep their caption unchanged.
        default:
          break;
      }
    }
  }
}
