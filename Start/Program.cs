using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Windows.Forms;
using BazneKlase;
using BibliotekaKlasa;
using Europos;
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

            NameValueCollection podesavanja = ConfigurationManager.AppSettings;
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

            BazneFunkcije.bfStartujFormu(args[0], args[1]);
        }
    }
}
