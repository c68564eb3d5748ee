using System;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BibliotekaKlasa;
using Europos;
using Robno;
using Xunit;

namespace Tests.Sesija
{
    /// <summary>
    /// The session as the start sets it from its own settings (Start/App.config) and the start's
    /// data (Start/Baza), and the screens that read it.
    /// </summary>
    [Collection("Baza")]
    public class SesijaTests : IDisposable
    {
        private readonly bool headOffice = EpAplUtilities.EpDaLiSamHeadOffice;
        private readonly int korisnik = Init.AktivanKorisnik.ID;
        private readonly System.Globalization.CultureInfo kultura = System.Threading.Thread.CurrentThread.CurrentCulture;

        public void Dispose()
        {
            EpAplUtilities.EpDaLiSamHeadOffice = headOffice;
            Init.AktivanKorisnik.ID = korisnik;
            System.Threading.Thread.CurrentThread.CurrentCulture = kultura;
            System.Threading.Thread.CurrentThread.CurrentUICulture = kultura;
        }

        private static void PostaviSesijuStarta(string korisnik = null, string headOffice = null)
        {
            ExeConfigurationFileMap mapa = new ExeConfigurationFileMap { ExeConfigFilename = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Start.config") };
            KeyValueConfigurationCollection start = ConfigurationManager.OpenMappedExeConfiguration(mapa, ConfigurationUserLevel.None).AppSettings.Settings;
            NameValueCollection podesavanja = new NameValueCollection();
            foreach (string kljuc in start.AllKeys)
            {
                podesavanja[kljuc] = start[kljuc].Value;
            }
            podesavanja["AktivanKorisnik"] = korisnik ?? podesavanja["AktivanKorisnik"];
            podesavanja["HeadOffice"] = headOffice ?? podesavanja["HeadOffice"];
            global::Start.Program.PostaviSesiju(podesavanja);
        }

        /// <summary>
        /// On an installation that is not the head office the sites' packaging obligations report
        /// starts.
        /// </summary>
        [Fact]
        public void PoslovnicaOtvaraPregledObavezaAmbalaze()
        {
            PostaviSesijuStarta(headOffice: "false");

            Assert.False(EpAplUtilities.EpDaLiSamHeadOffice);
            using (RptPregledObavezaAmbalazaBO forma = new RptPregledObavezaAmbalazaBO())
            {
                Assert.True(forma.IspunjenPreduslovZaStartovanje);
            }
        }

        /// <summary>
        /// The year's id (sent as @fk_poslovnaGodina) and the user's default unit (the gift card
        /// server's @fk_orgJed) come from the database; that unit is the company's active one (the
        /// receipt control's unit).
        /// </summary>
        [Fact]
        public void PocetakCitaIdGodineIOrgJedinicuKorisnika()
        {
            PostaviSesijuStarta();

            Assert.Equal(12, Init.AktivnaGodina.ID);
            Assert.Equal(5, Init.AktivanKorisnik.AktivanKorisnikRadnik.OrgJedinica.Id);
            Assert.Equal(5, Init.AktivnoPreduzece.OrganizacionaJedinica.Id);
        }

        /// <summary>
        /// At the head office, deleting and Excel import of planned counts are offered to the user
        /// who holds right 377 in the database (user 1) and not to one who doesn't.
        /// </summary>
        [Theory]
        [InlineData("1", true)]
        [InlineData("2", false)]
        public void PlanPopisaNudiUpisKorisnikuSaPravom377(string korisnik, bool nudi)
        {
            PostaviSesijuStarta(korisnik, "true");

            using (FrmOrgJedinicaPlanPopisa forma = new FrmOrgJedinicaPlanPopisa())
            {
                forma.Show();

                Assert.Equal(nudi, forma.Controls.Find("btnBrisanje", true).First().Visible);
                Assert.Equal(nudi, forma.Controls.Find("btnExcel", true).First().Visible);
                forma.Close();
            }
        }

        /// <summary>
        /// The start's data name no planned-count document types (item 6348), so new entry stays
        /// hidden for the user with right 377, also after he enters and leaves delete mode.
        /// </summary>
        [Fact]
        public void PlanPopisaBezKonfiguracijeNoviOstajeSkrivenPosleBrisanja()
        {
            PostaviSesijuStarta("1", "true");

            using (FrmOrgJedinicaPlanPopisa forma = new FrmOrgJedinicaPlanPopisa())
            {
                forma.Show();
                ((Button)forma.Controls.Find("btnRefresh", true).First()).PerformClick();
                ((Button)forma.Controls.Find("btnBrisanje", true).First()).PerformClick();
                Assert.True(forma.Controls.Find("btnBrisanjeOdustani", true).First().Visible);
                ((Button)forma.Controls.Find("btnBrisanjeOdustani", true).First()).PerformClick();

                Assert.True(forma.Controls.Find("btnBrisanje", true).First().Visible);
                Assert.False(forma.Controls.Find("btnNovi", true).First().Visible);
                forma.Close();
            }
        }
    }
}
