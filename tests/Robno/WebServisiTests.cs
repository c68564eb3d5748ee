using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BazneKlase;
using Europos.Systems.Configurations;
using Robno;
using Stubs.Edi;
using Stubs.PoklonKartice;
using Xunit;

namespace Tests.RobnoEkrani
{
    /// <summary>
    /// The screens that talk to the web services, against their stand-ins at the addresses the
    /// program reads: the EDI service at EdiServisUrl, the gift-card service at configuration item 1106.
    /// </summary>
    [Collection("Baza")]
    public class WebServisiTests
    {
        public WebServisiTests()
        {
            Setuj.epConn.ConnectionString = AppSettingsHelper.FormirajKonekcioniStringZaBazu("HUBIE");
        }

        private static object Pozovi(Form forma, string metod, params object[] argumenti)
        {
            return forma.GetType().GetMethod(metod, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(forma, argumenti);
        }

        /// <summary>
        /// The text of the message box that the action shows, closed as it opens.
        /// </summary>
        private static string Poruka(Action akcija)
        {
            string poruka = null;
            Timer t = new Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(o => o.GetType().Name == "MessageBoxForm");
                if (f == null) return;
                poruka = (string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                f.Close();
            };
            t.Start();
            akcija();
            t.Stop();
            return poruka;
        }

        /// <summary>
        /// The e-delivery note screen sends an outgoing note and cancels it; the storno of a note
        /// never sent fails with the service's error.
        /// </summary>
        [Fact]
        public void EOtpremnicaPoslataSeStorniraNeposlataNe()
        {
            using (EdiStandIn servis = new EdiStandIn(ConfigurationManager.AppSettings["EdiServisUrl"]))
            using (EpH_eOtpremnica forma = new EpH_eOtpremnica())
            {
                servis.Start();
                bool? stornirana = null;

                Assert.True((bool)Pozovi(forma, "PosaljiDokument_SEOP", 41L, EpH_TipDokumenta_SEOP.IZLAZNA_OTPREMNICA));
                Assert.True((bool)Pozovi(forma, "StornirajDokument_SEOP", 41L, EpH_TipDokumenta_SEOP.IZLAZNA_OTPREMNICA, "", 0L));
                Assert.Contains("42", Poruka(() => stornirana = (bool)Pozovi(forma, "StornirajDokument_SEOP", 42L, EpH_TipDokumenta_SEOP.IZLAZNA_OTPREMNICA, "", 0L)));
                Assert.False(stornirana);
            }
        }

        /// <summary>
        /// A user with no org units and no worker record is told so (message 6175) and the gift-card
        /// screen does not start.
        /// </summary>
        [Fact]
        public void PoklonKarticaKorisnikBezJedinicaIRadnikaSeNeOtvara()
        {
            global::Europos.DomenskiModel.Radnik radnik = global::Europos.Init.AktivanKorisnik.AktivanKorisnikRadnik;
            int korisnik = global::Europos.Init.AktivanKorisnik.ID;
            global::Europos.Init.AktivanKorisnik.AktivanKorisnikRadnik = null;
            global::Europos.Init.AktivanKorisnik.ID = 99;
            try
            {
                using (FrmAktivacijaGIFTKartica forma = new FrmAktivacijaGIFTKartica())
                {
                    bool start = true;
                    Assert.StartsWith("6175", Poruka(() => start = forma.IspunjenPreduslovZaStartovanje));
                    Assert.False(start);
                }
            }
            finally
            {
                global::Europos.Init.AktivanKorisnik.AktivanKorisnikRadnik = radnik;
                global::Europos.Init.AktivanKorisnik.ID = korisnik;
            }
        }

        /// <summary>
        /// A gift card whose number matches a card product is activated with the product's amount,
        /// a check shows that balance (message 7715 of the test data shows only the balance), a
        /// cancel is accepted and the card is then unknown to the service; a number that matches
        /// no product gives message 7716.
        /// </summary>
        [Fact]
        public void PoklonKarticaSeAktiviraProveravaIPonistava()
        {
            // Mono's web service client puts the web configuration in place of the settings file,
            // which in the test host (its own settings file) then loses the tests' settings: they
            // are put back after the test.
            FieldInfo podesavanja = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            object testovi = podesavanja.GetValue(null);
            global::Europos.Init.AktivanKorisnik.AktivanKorisnikRadnik.OrgJedinica.Id = 3;
            try
            {
                using (PoklonKarticeStandIn servis = new PoklonKarticeStandIn("http://" + BazneFunkcije.GetStaticneStavkeKonfiguracijaPodatakString(1106), Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Baza")))
                using (FrmAktivacijaGIFTKartica forma = new FrmAktivacijaGIFTKartica())
                {
                    servis.Start();
                    forma.Show();
                    Control broj = forma.Controls.Find("edBrojKartice", true)[0];
                    broj.Text = "7700100000001";

                    Assert.Equal("7713", Poruka(() => Pozovi(forma, "butAktivacija_Click", null, EventArgs.Empty)));
                    Assert.Equal(1000m, decimal.Parse(Poruka(() => Pozovi(forma, "butProvera_Click", null, EventArgs.Empty))));
                    Assert.Equal("7714", Poruka(() => Pozovi(forma, "butDeaktivacija_Click", null, EventArgs.Empty)));
                    Assert.Contains(broj.Text, Poruka(() => Pozovi(forma, "butProvera_Click", null, EventArgs.Empty)));
                    broj.Text = "12345";
                    Assert.Equal("7716", Poruka(() => Pozovi(forma, "butAktivacija_Click", null, EventArgs.Empty)));
                    forma.Close();
                }
            }
            finally
            {
                podesavanja.SetValue(null, testovi);
                global::Europos.Init.AktivanKorisnik.AktivanKorisnikRadnik.OrgJedinica.Id = 0;
            }
        }
    }
}
