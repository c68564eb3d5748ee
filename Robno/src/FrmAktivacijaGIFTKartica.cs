/*
 * Lets an operator activate, cancel or check a gift card through a remote card web service. On
 * load it works out the organisational unit id, creates the service proxy and fetches the
 * configured gift-card articles, each with a price and a regular expression; if this fails or
 * returns nothing, the form closes. Each button picks the first article whose pattern matches the
 * typed card number and calls a stored procedure through the same proxy, passing company code,
 * language, unit id and the card text. The unit id, proxy and article list are filled on load and
 * shared by all three handlers. A waiting overlay covers each call and is hidden on every exit
 * path.
 */
using BazneKlase;
using BibliotekaKlasa;
using epKontrole;
using Europos;
using Europos.DomenskiModel;
using Europos.Windows.Controls.HubieDialogs;
using EpControls;
using EpControls.Misc;
using RControls.UI.Controls;
using StampeDokumenata;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Europos.Godine;
using Europos.PoslovneKlase;
using EuroPos.Kalkulacija.Repository;
#region WebIK
using BibliotekaKlasa;
using Robno.ServiceCard9;
using BibliotekaKlasa.Artikli;
#endregion

namespace Robno
{
    public partial class FrmAktivacijaGIFTKartica : BaznaForma
    {
        #region private vars This are web IK variables
        private EpControls.Base.EpLabelaBase epLabelaBase1;
        private EpControls.Base.EpDugmeBase butAktivacija;
        private EpControls.Base.EpDugmeBase butIzlaz;
        public evveVel.MolimSacekajte molimSacekajte1;
        /// <summary>
        /// Host part of the service URL, read from a static configuration entry when the form is
        /// constructed, before load builds the proxy address from it.
        /// </summary>
        string IP_Adresa_InterneKartice = BazneKlase.BazneFunkcije.GetStaticneStavkeKonfiguracijaPodatakString(1106);
        private Label labBrojKartice;
        private WEditBox edBrojKartice;
        private EpControls.Base.EpDugmeBase butDeaktivacija;
        private EpControls.Base.EpDugmeBase butProvera;
        /// <summary>
        /// Filled once on load. Handlers take the first entry whose RegexVIK matches the card
        /// number, so list order decides which article wins when patterns overlap.
        /// </summary>
        public List<Art> artikli = new List<Art>();
        /// <summary>
        /// Stays 0 until load resolves it; every stored procedure call sends it as the unit id.
        /// </summary>
        private long FK_OJ = 0;
        /// <summary>
        /// Created in load and reused by all handlers, which assume load has set it.
        /// </summary>
        private ServiceCard9.Service WebIK;
        /// <summary>
        /// Assigned only by the precondition getter below; load's fallback branch reads row 0 of
        /// it, so that getter must run before load when the worker has no unit.
        /// </summary>
        private DataTable DT_ORGJEDINICE;
        #endregion


        /// <summary>
        /// Returns false when the default unit table can't be read (exception or null) or has no
        /// rows. On an empty table it also shows a message ending with the active worker's first
        /// and last name. Reading it caches the table for load.
        /// </summary>
        public override bool IspunjenPreduslovZaStartovanje
        {
            get
            {
                bool ret = true; 
                DT_ORGJEDINICE = null;

                try { DT_ORGJEDINICE = EpOrgJedinicaDefault.DT_ORGJEDINICE; }
                catch { DT_ORGJEDINICE = null; ret = false; }
                finally
                {
                    // Runs after both try and catch; after a caught exception the table is null,
                    // so only the null check below applies.
                    if (DT_ORGJEDINICE != null && DT_ORGJEDINICE.Rows.Count == 0)
                    {
                        PorukaDlg.PrikaziInfoPoruku(BazneFunkcije.dajTextPoruke("6175") + "\n" +
                            Init.AktivanKorisnik.AktivanKorisnikRadnik?.Ime + " " + Init.AktivanKorisnik.AktivanKorisnikRadnik?.Prezime);
                        ret = false;
                    }
                    if (DT_ORGJEDINICE == null) ret = false;
                }

                return ret;
            }
        }


        public FrmAktivacijaGIFTKartica()
        {
            InitializeComponent();
        }

        private void frmExportObracunIOPPD_Load(object sender, EventArgs e)
        {
            epLabelaBase1.pIdLexeme = 16983;
            Text = BazneFunkcije.bfMojCaption("16983");

            #region This is web IK 
            // Prefers the logged-in worker's unit id; if the worker, the unit or its id is missing
            // or 0, it falls back to the fk_orgjed column of the first cached unit row.
            if (Europos.Init.AktivanKorisnik.AktivanKorisnikRadnik != null && Europos.Init.AktivanKorisnik.AktivanKorisnikRadnik.OrgJedinica != null && Europos.Init.AktivanKorisnik.AktivanKorisnikRadnik.OrgJedinica.Id != 0)
            {
                FK_OJ = Europos.Init.AktivanKorisnik.AktivanKorisnikRadnik.OrgJedinica.Id;
            }
            else
            {
                FK_OJ = Convert.ToInt32(DT_ORGJEDINICE.Rows[0].Field<int>("fk_orgjed"));
            }
            
            // Shown before the blocking web call and hidden on both the success and failure paths
            // below.
            molimSacekajte1.Visible = true;

            try
            {
                // Built only once; Timeout is in milliseconds, so each call waits up to 30
                // seconds.
                if (WebIK == null)
                {
                    
                    WebIK = new ServiceCard9.Service();
                    WebIK.Timeout = 30000;
                    WebIK.Url = "http://" + IP_Adresa_InterneKartice + "/europos.pos.cards.server.9/service.asmx ";
                }
                // Asks the service for the gift-card articles of this company, language and unit;
                // the result carries an error state, a message and a data set.
                ErrorDataSet inf = WebIK.GetErrorDataSet("sp_PosGetGiftCardCarderServise", new[]
                {
                   new ParameterArray{ParameterName = "@Sifra_Preduzeca", ParameterValue = Init.AktivnoPreduzece.Sifra},
                   new ParameterArray{ParameterName = "@jezik_id", ParameterValue = Init.AktivanJezik.ID},
                   new ParameterArray{ParameterName = "@fk_orgJed", ParameterValue = FK_OJ},
                });

                // A service-side error becomes an exception so the catch below reports it and
                // closes the form. A null result fails on the next line and ends in the same
                // catch.
                if (inf != null && inf.ErrorState != ErrorState.None)
                    throw new Exception(inf.Message);

                // Columns are read by names equal to the Art property names; a missing column, a
                // wrong type or a null in a non-nullable field throws and is caught below.
                foreach (DataRow row in inf.Dataset.Tables[0].Rows)
                {
                    artikli.Add(new Art
                    {
                          Barkod = row.Field<string>(nameof(Art.Barkod))
                        , Cena = row.Field<decimal>(nameof(Art.Cena))
                        , fk_artikalEan = row.Field<int>(nameof(Art.fk_artikalEan))
                        , NazivArt = row.Field<string>(nameof(Art.NazivArt))
                        , RegexVIK = row.Field<string>(nameof(Art.RegexVIK))
                        , Pk_Id = row.Field<int>(nameof(Art.Pk_Id))
                    });
                }
                // No configured articles means no card number can ever match, so this is treated
                // as a failure that closes the form.
                if (artikli.Count == 0)
                {
                    throw new Exception("Nisu konfigurisane IK!!!");
                }
                molimSacekajte1.Visible = false;
            }
            catch (Exception ex)
            {
                molimSacekajte1.Visible = false;
                PorukaDlg.PrikaziGresku("Greška u komunikaciji sa WEB servisom:\n" + ex.Message);
                // The form cannot work without the article list and proxy, so it closes right
                // after the error is shown.
                Close();
            }
            #endregion
        }
        private void butIzlaz_Click(object sender, EventArgs e)
        {
            // On a modal form, setting DialogResult closes it with Cancel.
            DialogResult = DialogResult.Cancel;
        }

        private void butAktivacija_Click(object sender, EventArgs e)
        {
            #region WebIk
            molimSacekajte1.Visible = true;
            try
            {
                // IsMatch finds the pattern anywhere in the text unless the pattern is anchored;
                // an invalid pattern throws and reaches the catch. Only the matched article's
                // price is used.
                Art odabrani = artikli.Where(p => Regex.IsMatch(edBrojKartice.Text, p.RegexVIK)).Select(p => p).FirstOrDefault();
                if (odabrani != null)
                {
                    // Payment call: DaLiUplata = 1 loads the matched article's price onto the
                    // card. Napomena records the operator as "#[" + id + "]" + name + " #", so for
                    // user id 7 it starts with "#[7]".
                    ErrorDataSet inf = WebIK.GetErrorDataSet("sp_posInternaKarticaGiftAktivacija", new[]
                    {
                        new ParameterArray{ParameterName = "@Sifra_Preduzeca", ParameterValue = Init.AktivnoPreduzece.Sifra},
                        new ParameterArray{ParameterName = "@jezik_id", ParameterValue = Init.AktivanJezik.ID},
                        new ParameterArray{ParameterName = "@fk_orgJed", ParameterValue = FK_OJ},
                        new ParameterArray{ParameterName = "@PretragaKartice", ParameterValue = edBrojKartice.Text},
                        new ParameterArray{ParameterName = "@DaLiBrojKartice", ParameterValue = 1},
                        new ParameterArray{ParameterName = "@IznosUplateSaArtiklaUsluge", ParameterValue = odabrani.Cena},
                        new ParameterArray{ParameterName = "@DaLiUplata", ParameterValue = 1},
                        new ParameterArray{ParameterName = "@Napomena", ParameterValue = "#[" + Init.AktivanKorisnik.ID + "]" + Init.AktivanKorisnik.Ime + " #"}
                    });
                    // The overlay is hidden before the early return, because the line that hides
                    // it after the call is skipped.
                    if (inf != null && inf.ErrorState != ErrorState.None)
                    {
                        molimSacekajte1.Visible = false;
                        PorukaDlg.PrikaziGresku(inf.Message);
                        return;
                    }
                    // Message 7713 is filled with the card number and paid amount from the first
                    // result row; a result without rows throws and is shown by the catch.
                    PorukaDlg.PrikaziInfoPoruku(string.Format(BazneFunkcije.dajTextPoruke("7713"), inf.Dataset.Tables[0].Rows[0].Field<string>("BrojKartice"), inf.Dataset.Tables[0].Rows[0].Field<decimal>("iznosUplate")));
                }
                else
                {
                    // Shown when no article pattern matches the typed number; nothing is sent to
                    // the service.
                    PorukaDlg.PrikaziGresku(BazneFunkcije.dajTextPoruke("7716"));
                }
                molimSacekajte1.Visible = false;
            }
            catch (Exception x)
            {
                molimSacekajte1.Visible = false;
                PorukaDlg.PrikaziGresku(BazneFunkcije.dajTextPoruke("7717")+"\n"+x.Message);
            }
            #endregion
        }

        /// <summary>
        /// Cancels the card through a separate procedure. The same pattern match is required first,
        /// but no amount or note is sent.
        /// </summary>
        private void butDeaktivacija_Click(object sender, EventArgs e)
        {
            #region WebIk
            molimSacekajte1.Visible = true;
            try
            {
                Art odabrani = artikli.Where(p => Regex.IsMatch(edBrojKartice.Text, p.RegexVIK)).Select(p => p).FirstOrDefault();
                if (odabrani != null)
                {
                    ErrorDataSet inf = WebIK.GetErrorDataSet("sp_posInternaKarticaGiftCancel", new[]
                    {
                        new ParameterArray{ParameterName = "@Sifra_Preduzeca", ParameterValue = Init.AktivnoPreduzece.Sifra},
                        new ParameterArray{ParameterName = "@jezik_id", ParameterValue = Init.AktivanJezik.ID},
                        new ParameterArray{ParameterName = "@FK_Orgjed", ParameterValue = FK_OJ},
                        new ParameterArray{ParameterName = "@PretragaKartice", ParameterValue = edBrojKartice.Text},
                        new ParameterArray{ParameterName = "@DaLiBrojKartice", ParameterValue = 1},
                    });
                    if (inf != null && inf.ErrorState != ErrorState.None)
                    {
                        molimSacekajte1.Visible = false;
                        PorukaDlg.PrikaziGresku(inf.Message);
                        return;
                    }
                    // Message 7714 gets the card number and amount from the first row of the
                    // cancel result.
                    PorukaDlg.PrikaziInfoPoruku(string.Format(BazneFunkcije.dajTextPoruke("7714"), inf.Dataset.Tables[0].Rows[0].Field<string>("BrojKartice"), inf.Dataset.Tables[0].Rows[0].Field<decimal>("iznosUplate")));
                }
                else
                {
                    PorukaDlg.PrikaziGresku(BazneFunkcije.dajTextPoruke("7716"));
                }
                molimSacekajte1.Visible = false;
            }
            catch (Exception x)
            {
                molimSacekajte1.Visible = false;
                PorukaDlg.PrikaziGresku(BazneFunkcije.dajTextPoruke("7717") + "\n" + x.Message);
            }
            #endregion
        }

        /// <summary>
        /// Status check: it calls the activation procedure with DaLiUplata = 0, so the matched
        /// price is passed but no payment is made.
        /// </summary>
        private void butProvera_Click(object sender, EventArgs e)
        {
            #region WebIk
            molimSacekajte1.Visible = true;
            try
            {
                Art odabrani = artikli.Where(p => Regex.IsMatch(edBrojKartice.Text, p.RegexVIK)).Select(p => p).FirstOrDefault();
                if (odabrani != null)
                {
                    ErrorDataSet inf = WebIK.GetErrorDataSet("sp_posInternaKarticaGiftAktivacija", new[]
                    {
                        new ParameterArray{ParameterName = "@Sifra_Preduzeca", ParameterValue = Init.AktivnoPreduzece.Sifra},
                        new ParameterArray{ParameterName = "@jezik_id", ParameterValue = Init.AktivanJezik.ID},
                        new ParameterArray{ParameterName = "@fk_orgJed", ParameterValue = FK_OJ},
                        new ParameterArray{ParameterName = "@PretragaKartice", ParameterValue = edBrojKartice.Text},
                        new ParameterArray{ParameterName = "@DaLiBrojKartice", ParameterValue = 1},
                        new ParameterArray{ParameterName = "@IznosUplateSaArtiklaUsluge", ParameterValue = odabrani.Cena},
                        new ParameterArray{ParameterName = "@DaLiUplata", ParameterValue = 0},
                        new ParameterArray{ParameterName = "@Napomena", ParameterValue = "#[" + Init.AktivanKorisnik.ID + "]" + Init.AktivanKorisnik.Ime + " #"}
                    });
                    if (inf != null && inf.ErrorState != ErrorState.None)
                    {
                        molimSacekajte1.Visible = false;
                        PorukaDlg.PrikaziGresku(inf.Message);
                        return;
                    }
                    // Message 7715 gets four values from the first row: card number, blocked flag
                    // shown as "Da" or "Ne", expiry date as two-digit day, two-digit month and
                    // four-digit year, and the card balance.
                    PorukaDlg.PrikaziInfoPoruku(string.Format(BazneFunkcije.dajTextPoruke("7715"), inf.Dataset.Tables[0].Rows[0].Field<string>("BrojKartice"), inf.Dataset.Tables[0].Rows[0].Field<bool>("Blokirana")?"Da":"Ne", inf.Dataset.Tables[0].Rows[0].Field<DateTime>("DatumVaznostiDo").ToString("dd.MM.yyyy"), inf.Dataset.Tables[0].Rows[0].Field<decimal>("SaldoNaKartici")));
                }
                else
                {
                    PorukaDlg.PrikaziGresku(BazneFunkcije.dajTextPoruke("7716"));
                }
                molimSacekajte1.Visible = false;
            }
            catch (Exception x)
            {
                molimSacekajte1.Visible = false;
                PorukaDlg.PrikaziGresku(BazneFunkcije.dajTextPoruke("7717") + "\n" + x.Message);
            }
            #endregion
        }
    }
}
