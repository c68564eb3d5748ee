using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Windows.Forms;
using BazneKlase;
using BibliotekaKlasa;
using Europos;
using Europos.DomenskiModel;
using Europos.Kontroleri;
using Europos.Systems.Configurations;

namespace Start
{
    /// <summary>
    /// Starts the program the way its menu does: the session's company, year, user, language and
    /// database from the settings file, then the form named on the command line.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("Start.exe <modul> <forma>   (npr. Start.exe Robno frmPredprijemRobeUnosRucno)");
                Environment.Exit(2);
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            PostaviSesiju(ConfigurationManager.AppSettings);
            BazneFunkcije.bfStartujFormu(args[0], args[1]);
        }

        /// <summary>
        /// The session from the settings: company, year, user, language, database and whether this
        /// installation is the head office; then from the database the year's id, the user's rights
        /// and his organisational unit.
        /// </summary>
        public static void PostaviSesiju(NameValueCollection podesavanja)
        {
            Init.AktivnoPreduzece.Sifra = int.Parse(podesavanja["AktivnoPreduzece"]);
            Init.AktivnaGodina.BrojGodine = int.Parse(podesavanja["AktivnaGodina"]);
            Init.AktivanKorisnik.ID = int.Parse(podesavanja["AktivanKorisnik"]);
            Init.AktivanJezik.ID = int.Parse(podesavanja["AktivanJezik"]);
            Setuj.pAktivnoPreduzece = Init.AktivnoPreduzece.Sifra;
            Setuj.pPoslovnaGodina = podesavanja["AktivnaGodina"];
            Setuj.pSifraUsera = podesavanja["AktivanKorisnik"];
            Setuj.pGlavniJezik = Init.AktivanJezik.ID;
            // The program reads and writes dates and numbers in its language's culture.
            Setuj.pGlavniJezikLcId = int.Parse(podesavanja["AktivanJezikLcId"]);
            EpControls.Util.Globalizacija.mePromeniKulturu(Setuj.pGlavniJezikLcId.ToString());

            Class1.pImeBaze = podesavanja["ImeBaze"];
            Setuj.pConnectionString = AppSettingsHelper.FormirajKonekcioniStringZaBazu(Class1.pImeBaze);
            Setuj.epConn.ConnectionString = Setuj.pConnectionString;

            EpAplUtilities.EpDaLiSamHeadOffice = bool.Parse(podesavanja["HeadOffice"]);
            Init.AktivnaGodina.ID = Administracija.NadjiPoslovnuGodinu(Init.AktivnoPreduzece.Sifra, Init.AktivnaGodina.BrojGodine);
            Setuj.pFkPoslovnaGodina = Init.AktivnaGodina.ID;
            Init.AktivanKorisnik.Korisnik.Prava = Administracija.VratiPravaKorisnika(Init.AktivanKorisnik.ID);
            OrganizacionaJedinica orgJedinica = Init.AktivanKorisnik.AktivanKorisnikRadnik.OrgJedinica;
            orgJedinica.Id = EpOrgJedinicaDefault.FK_ORGJEDINICA;
            orgJedinica.Sifra = EpOrgJedinicaDefault.SIFRA_ORGJEDINICA;
            orgJedinica.Naziv = EpOrgJedinicaDefault.NAZIV_ORGJEDINICA;
            Init.AktivnoPreduzece.OrganizacionaJedinica = orgJedinica;
        }
    }
}
