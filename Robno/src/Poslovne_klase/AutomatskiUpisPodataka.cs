using System;
using EpControls.Data;

namespace Robno.Poslovne_klase
{
    /// <summary>
    /// Writes of data that follow a document without the user's entry (expiry book, barcodes).
    /// </summary>
    public static class AutomatskiUpisPodataka
    {
        /// <summary>
        /// Writes a new entry of the expiry book. A failure is added to Greska (one line per
        /// entry); with DaliPrikaz it is also shown.
        /// </summary>
        public static void InsertNoviPodatak(ArtikalKnjigaRokovaPodatak Podatak, ref string Greska, bool DaliPrikaz)
        {
            string poruka = epDataObjects.AzurirajPodatakBezGreske("sp_InsertArtikalKnjigaRokova", new object[,]
                {
                    { "@sifra_preduzeca", Europos.Init.AktivnoPreduzece.Sifra },
                    { "@kor_id", Europos.Init.AktivanKorisnik.ID },
                    { "@fk_OrgJed", Podatak.Fk_OrgJed },
                    { "@Ean", Podatak.Ean },
                    { "@fk_Artikal", Podatak.Fk_Artikal },
                    { "@SerijskiBroj", Podatak.SerijskiBroj },
                    { "@Lot", Podatak.Lot },
                    { "@Kolicina", Podatak.Kolicina },
                    { "@RokTrajanja", Podatak.RokTrajanja.Year > 1900 ? (object)Podatak.RokTrajanja : DBNull.Value },
                    { "@Pk_Id", Podatak.Pk_Id },
                    { "@fk_Dokument", Podatak.Fk_Dokument }
                });
            if (poruka.Length > 0)
            {
                Greska += "[" + Podatak.Ean + "] " + poruka + "\n";
                if (DaliPrikaz)
                {
                    Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(poruka);
                }
            }
        }
    }
}
