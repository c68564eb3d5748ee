/*
 * Groups parameterless actions into four nested classes, each reached through a public field of
 * the outer helper, as in helper.Obrada.Zakljucavanje(). Each field is set by an inline
 * initializer, so every helper instance builds its own four group objects and none of them is null
 * right after construction. The methods take no arguments, return nothing and share no state, so
 * they can be called in any order.
 */
using BibliotekaKlasa;
using Europos.Kontroleri;
using BazneKlase;
using System.Data.SqlClient;
using System.Data.Common;
using System.Windows.Forms;

namespace Robno
{
    /// <summary>
    /// Holds only the four group fields, with no constructor logic of its own; creating one with
    /// new is what creates the group objects.
    /// </summary>
    public class UnosDokumenataSideBarFunkcijeHelper
    {
        public class Funkcije523
        {
            public void StampaObracuna() { }
            public void KarticaArtikla() { }
            public void UpitUStanjeZaliha() { }
            public void MasovnaStampa() { }
            public void StampaViskaIManjka() { }
            public void StampaRazlikePoPopisu() { }
            public void ExportDokumenataUExcel() { }
            public void StampaNalogaZaOtpremu() { }
            public void PredpopisnaListaPoRobnojGrupi() { }
            public void StampaKnjiznogZaduzenja() { }
            public void StampaKnjiznogOdobrenja() { }
        }
        /// <summary>
        /// Exposes Funkcije523 as DodatneOpcije; the field is public and not readonly, so callers
        /// can replace it or set it to null.
        /// </summary>
        public Funkcije523 DodatneOpcije = new Funkcije523();

        public class Funkcije522
        {
            public void Zakljucavanje() { }
            public void Otkljucavanje() { }
            public void PripremiZaSlanje() { }
            public void StorniranjeDokumenta() { }
            public void ImportXMLDokumenta() { }
            public void KopiranjeStavki() { }
            public void MultiKopiranjeStavki() { }
            public void Overa() { }
            public void ObjedinjavanjeDokumenata() { }
            public void PredracunKalaMP() { }
            public void KonacniObracunKala() { }
            public void FormirajDrugiDokument() { }
            public void OdgovornoLiceIzmena() { }
            public void OsvezavanjeKalkulacije() { }
            public void ObradaExport() { }
            public void UskladjivanjeKalkulacijeICenovnika() { }
            public void OsvezavanjeProdajnihUslova() { }
            public void RazlikePoPrijemu() { }
            public void AzuriranjeDrugogRadnikaPoZakljucavanju() { }
        }
        /// <summary>
        /// Obrada belongs to one helper; two helpers share a Funkcije522 object only if a caller
        /// assigns one field to the other.
        /// </summary>
        public Funkcije522 Obrada = new Funkcije522();

        public class Funkcije521
        {
            public void DownloadFile() { }
            public void UcitavanjeStavki() { }
            public void UcitavanjeTrebovanja() { }
            public void PrenosArtikalaSaDokumentaNaTerminal() { }
            public void PodaciZaEtikete() { }
            public void PrenosArtikalaNaTerminal() { }
            public void NeuspesnoUpisaneStavke() { }
            public void NeuspesanDokument() { }
        }
        /// <summary>
        /// The nested type is public, so a Funkcije521 can also be created with new outside any
        /// helper, apart from RucniTerminal.
        /// </summary>
        public Funkcije521 RucniTerminal = new Funkcije521();

        public class Funkcije63
        {
            public void PovracajRobe() { }
            public void ZaduzenjeRazduzenjeAmbalaze() { }
            public void ZavisniTroskovi() { }
            public void AzuriraoOperater() { }
            public void PretragaBrojaDostavnice() { }
            public void OstaleVrednostiDokumenta() { }
            public void ArtikliVanAsortimana() { }
            public void PredlogRastava() { }
            public void ZavisnaDokumenta() { }
            public void MasovanUnosPopisa() { }
            public void ProveraPrebacajaUlaza() { }
            public void Reklamacija() { }
            public void KursDokumenta() { }
        }
        /// <summary>
        /// Stampe is an instance field like the others, so it exists only on a constructed helper
        /// and not statically.
        /// </summary>
        public Funkcije63 Stampe = new Funkcije63();
    }
}
