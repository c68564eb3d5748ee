/*
 * Loads a fixed set of price-list rights and settings once, when the object is constructed, and
 * exposes them as read-only properties. The constructor calls SetujPravaPristupa. That method
 * first resets every flag through PonistiPrava. Then, only when Setuj.pRazvoj is false, it fills
 * the flags from BazneFunkcije.imaPravo and from configuration values read by the Get helpers.
 * Each helper parses its value with int.Parse and swallows any failure, so a missing or
 * non-numeric value gives the helper's default instead of an exception. Nothing refreshes the
 * values later, so a new instance is needed to see changed rights or configuration.
 */
using BazneKlase;
using System;

namespace evveVel
{
    [Serializable]
    public class EpH_KalkulacijaUtil
    {
        #region Constructors (1)
        public EpH_KalkulacijaUtil() { SetujPravaPristupa(); }
        #endregion Constructors

        #region Methods (8)


        /// <summary>
        /// Sets each flag back to the value its field initializer gives, so SetujPravaPristupa
        /// starts from a known state. xDafaultDatum is not touched here, so it keeps its
        /// initializer value.
        /// </summary>
        private void PonistiPrava()
        {
            xPravoAzuriranjaDatumaVaznosti = false;
            xPravoZakljucivanjaCena = false;
            xPrikazujemZalihe = false;
            xDefaultFkSt195 = 0;
            xPromenaNacUPodredjenimCenovnicima = false;
            xSifraDefaultCenovnika = 0;
            xKoristimStariSetUslovaPosleNovog = false;
            xCenovnikKoristiKips = false;
        }
        private void SetujPravaPristupa()
        {
            PonistiPrava();
            // When Setuj.pRazvoj is true, every flag keeps its PonistiPrava value and no
            // configuration is read.
            if (!Setuj.pRazvoj)
            {
                xPravoAzuriranjaDatumaVaznosti = BazneKlase.BazneFunkcije.imaPravo("44");
                xPravoZakljucivanjaCena = BazneKlase.BazneFunkcije.imaPravo("45");
                xDefaultFkSt195 = GetDefaultFkStaTrazim();
                xPrikazujemZalihe = GetPrikazujemZalihe();
                xPromenaNacUPodredjenimCenovnicima = GetPromenaNac();
                xSifraDefaultCenovnika = GetSifraDefaultCenovnika();
                xKoristimStariSetUslovaPosleNovog = GetDaLiKoristimStariSetUslovaPosleNovog();
                xCenovnikKoristiKips = GetDaLiCenovnikKoristiKips();
                // Both branches take .Date, so the time is midnight. If configuration value 3554
                // is 1 and this runs at 15:30 on the 10th, DefaultDatum becomes the 11th at 00:00;
                // any other value gives the 10th at 00:00.
                xDafaultDatum = BazneKlase.BazneFunkcije.GetStaticneStavkeKonfiguracijaPodatakInt(3554) == 1 ? DateTime.Now.AddDays(1).Date : DateTime.Now.Date;

            }

        }

        /// <summary>
        /// Any nonzero integer means true, so "2" and "-1" both give true. A null, empty or
        /// non-numeric value makes int.Parse throw, and the method returns false.
        /// </summary>
        private bool GetDaLiKoristimStariSetUslovaPosleNovog()
        {
            bool odg = false;
            try
            {
                int memPromenaPraveZateveCena = int.Parse(BibliotekaKlasa.Class1.StaticneStavkeKolekcija.GetVrednostPodatakByID(1591));
                odg = memPromenaPraveZateveCena == 0 ? false : true;

            }
            catch { }

            return odg;
        }
        /// <summary>
        /// Falls back to 1062 whenever the configured value cannot be parsed, while the other
        /// helpers fall back to 0 or false.
        /// </summary>
        private int GetDefaultFkStaTrazim()
        {
            int odg = 1062;
            try
            {
                odg = int.Parse(BibliotekaKlasa.Class1.StaticneStavkeKolekcija.GetVrednostPodatakByID(864));

            }
            catch { }

            return odg;

        }
        /// <summary>
        /// A value that fails to parse leaves 0, so callers get 0 both when the setting is 0 and
        /// when it is unusable.
        /// </summary>
        private int GetSifraDefaultCenovnika()
        {
            int odg = 0;
            try
            {
                odg = int.Parse(BibliotekaKlasa.Class1.StaticneStavkeKolekcija.GetVrednostPodatakByID(1489));
            }
            catch { }

            return odg;
        }

        private bool GetPrikazujemZalihe()
        {
            bool odg = false;
            try
            {
                int vrednost = int.Parse(BibliotekaKlasa.Class1.StaticneStavkeKolekcija.GetVrednostPodatakByID(1486));
                odg = vrednost == 0 ? false : true;

            }
            catch { }
            return odg;
        }

        /// <summary>
        /// Uses the same zero/nonzero rule as the other boolean helpers; a parse failure gives
        /// false.
        /// </summary>
        private bool GetPromenaNac()
        {
            bool odg = false;
            try
            {
                int vrednost = int.Parse(BibliotekaKlasa.Class1.StaticneStavkeKolekcija.GetVrednostPodatakByID(1561));
                odg = vrednost == 0 ? false : true;

            }
            catch { }
            return odg;
        }
        private bool GetDaLiCenovnikKoristiKips()
        {
            bool odg = false;
            try
            {
                int vrednost = int.Parse(BibliotekaKlasa.Class1.StaticneStavkeKolekcija.GetVrednostPodatakByID(1641));
                odg = vrednost == 0 ? false : true;

            }
            catch { }
            return odg;
        }

        #endregion Methods
        #region Properties (9)
        public int DefaultFkSt195
        {
            get
            {
                return xDefaultFkSt195;
            }
        }

        public bool PravoAzuriranjaDatumaVaznosti
        {
            get
            {
                return xPravoAzuriranjaDatumaVaznosti;
            }
        }

        public bool PravoZakljucivanjaCena
        {
            get
            {
                return xPravoZakljucivanjaCena;
            }
        }
        public bool PrikazujemZalihe
        {
            get { return xPrikazujemZalihe; }
        }

        public bool PromenaNacUPodredjenimCenovnicima
        {
            get
            {
                return xPromenaNacUPodredjenimCenovnicima;
            }
        }

        public int SifraDefaultCenovnika
        {
            get { return xSifraDefaultCenovnika; }
        }
        public bool KoristimStariSetUslovaPosleNovog
        {
            get { return xKoristimStariSetUslovaPosleNovog; }
        }

        public bool CenovnikKoristiKips
        {
            get { return xCenovnikKoristiKips; }
        }

        public DateTime DefaultDatum { get => xDafaultDatum; }

        #endregion Properties

        #region Fields

        private bool xPravoAzuriranjaDatumaVaznosti = false;
        private bool xPravoZakljucivanjaCena = false;
        private bool xPrikazujemZalihe = false;
        private int xDefaultFkSt195 = 0;
        private bool xPromenaNacUPodredjenimCenovnicima = false;
        private int xSifraDefaultCenovnika = 0;
        private bool xKoristimStariSetUslovaPosleNovog = false;
        private bool xCenovnikKoristiKips = false;
        /// <summary>
        /// Starts with the current date and time of day. Only the branch that runs when
        /// Setuj.pRazvoj is false replaces it with a midnight date, so otherwise DefaultDatum keeps
        /// the construction instant.
        /// </summary>
        private DateTime xDafaultDatum = DateTime.Now;
        #endregion Fields
    }
}
