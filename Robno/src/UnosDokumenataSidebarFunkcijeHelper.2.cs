using BazneKlase;

namespace Robno
{
    /// <summary>
    /// Groups the sidebar actions of the document entry screen into four nested classes, one per
    /// sidebar group, each exposed through a field created together with the helper. Every method
    /// body is empty, so calling any of them currently does nothing and returns immediately.
    /// Renaming a method or nested class changes the public surface other code binds to.
    /// </summary>
    public class UnosDokumenataSideBarFunkcijeHelper
    {
        /// <summary>
        /// Sidebar - Dodatne Opcije GRUPA / FUNKCIJE 523 ///
        /// </summary>
        public Funkcije523 DodatneOpcije = new Funkcije523();
        /// <summary>
        /// The numbers in each summary are the option's position within group 523 and have gaps,
        /// such as no 4. Keep a method's number when reordering, since the number, not the method's
        /// place in the class, identifies the option.
        /// </summary>
        public class Funkcije523
        {
            ///<summary>
            /// Opis: 1 STAMPA OBRACUNA
            ///</summary>
            public void StampaObracuna() { }

            ///<summary>
            /// Opis: 2 KARTICA ARTIKLA
            ///</summary>
            public void KarticaArtikla() { }

            ///<summary>
            /// Opis: 3 UPIT U STANJE ZALIHA
            ///</summary>
            public void UpitUStanjeZaliha() { }

            ///<summary>
            /// Opis: 5 MASOVNA STAMPA
            ///</summary>
            public void MasovnaStampa() { }

            ///<summary>
            /// Opis: 6 STAMPA VIŠKA I MANJKA
            ///</summary>
            public void StampaViskaIManjka() { }

            ///<summary>
            /// Opis: 7 STAMPA RAZLIKE PO POPISU
            ///</summary>
            public void StampaRazlikePoPopisu() { }

            ///<summary>
            /// Opis: 8 EXPORT DOKUMENATA U EXCEL
            ///</summary>
            public void ExportDokumenataUExcel() { }

            ///<summary>
            /// Opis: 9 STAMPA NALOGA ZA OTPREMU
            ///</summary>
            public void StampaNalogaZaOtpremu() { }

            ///<summary>
            /// Opis: 10 PREDPOPISNA LISTA PO ROBNOJ GRUPI
            ///</summary>
            public void PredpopisnaListaPoRobnojGrupi() { }

            ///<summary>
            /// Opis: 11 KNJIŽNO ZADUŽENJE
            ///</summary>
            public void StampaKnjiznogZaduzenja() { }

            ///<summary>
            /// Opis: 12 KNJIŽNO ODOBRENJE
            ///</summary>
            public void StampaKnjiznogOdobrenja() { }
        }

        /// <summary>
        /// Sidebar - Obrada GRUPA / FUNKCIJE 522 ///
        /// </summary>
        public Funkcije522 Obrada = new Funkcije522();
        /// <summary>
        /// Group 522 numbering skips 4, 9, 16, 17, 19, 21 to 23 and 27. The methods follow the
        /// numbers in ascending order, so a new option belongs at the position of its number rather
        /// than at the end.
        /// </summary>
        public class Funkcije522
        {
            ///<summary>
            /// Opis: 1 ZAKLJUČAVANJE
            ///</summary>
            public void Zakljucavanje() { }

            ///<summary>
            /// Opis: 2 OTKLJUČAVANJE
            ///</summary>
            public void Otkljucavanje() { }

            ///<summary>
            /// Opis: 3 PRIPREMI ZA SLANJE
            ///</summary>
            public void PripremiZaSlanje() { }

            ///<summary>
            /// Opis: 5 STORNIRANJE DOKUMENTA
            ///</summary>
            public void StorniranjeDokumenta() { }

            ///<summary>
            /// Opis: 6 IMPORT XML DOKUMENTA
            ///</summary>
            public void ImportXMLDokumenta() { }

            ///<summary>
            /// Opis: 7 KOPIRANJE STAVKI
            ///</summary>
            public void KopiranjeStavki() { }
            ///<summary>
            /// Opis: 8 MULTI KOPIRANJE STAVKI
            ///</summary>
            public void MultiKopiranjeStavki() { }

            ///<summary>
            /// Opis: 10 OVERA
            ///</summary>
            public void Overa() { }

            ///<summary>
            /// Opis: 11 OBJEDINJAVANJE DOKUMENATA
            ///</summary>
            public void ObjedinjavanjeDokumenata() { }

            ///<summary>
            /// Opis: 12 PREDRAČUN KALA U MP
            ///</summary>
            public void PredracunKalaMP() { }

            ///<summary>
            /// Opis: 13 KONAČNI OBRAČUN KALA
            ///</summary>
            public void KonacniObracunKala() { }

            ///<summary>
            /// Opis: 14 FORMIRAJ DRUGI DOKUMENT
            ///</summary>
            public void FormirajDrugiDokument() { }

            ///<summary>
            /// Opis: 15 ODGOVORNO LICE IZMENA
            ///</summary>
            public void OdgovornoLiceIzmena() { }

            ///<summary>
            /// Opis: 18 OSVEZAVANJE KALKULACIJE
            ///</summary>
            public void OsvezavanjeKalkulacije() { }

            ///<summary>
            /// Opis: 20 OBRADA EXPORT
            ///</summary>
            public void ObradaExport() { }

            ///<summary>
            /// Opis: 24 USKLADJIVANJE KALKULACIJE I CENOVNIKA
            ///</summary>
            public void UskladjivanjeKalkulacijeICenovnika() { }

            ///<summary>
            /// Opis: 25 OSVEŽAVANJE PRODAJNIH USLOVA
            ///</summary>
            public void OsvezavanjeProdajnihUslova() { }

            ///<summary>
            /// Opis: 26 RAZLIKE PO PRIJEMU
            ///</summary>
            public void RazlikePoPrijemu() { }

            ///<summary>
            /// Opis: 28 AZURIRANJE DRUGOG RADNIKA PO ZAKLJUCAVANJU
            ///</summary>
            public void AzuriranjeDrugogRadnikaPoZakljucavanju() { }

        }

        /// <summary>
        /// Sidebar - Ručni terminal GRUPA / FUNKCIJE 521 ///
        /// </summary>
        public Funkcije521 RucniTerminal = new Funkcije521();
        /// <summary>
        /// Group 521 is the only one whose numbering starts at 0, with DownloadFile as option 0.
        /// Skipped number 4 has no method here.
        /// </summary>
        public class Funkcije521
        {
            ///<summary>
            /// Opis: 0 DOWNLOAD FILE
            ///</summary>
            public void DownloadFile() { }

            ///<summary>
            /// Opis: 1 UCITAVANJE STAVKI
            ///</summary>
            public void UcitavanjeStavki() { }

            ///<summary>
            /// Opis: 2 UČITAVANJE TREBOVANJA
            ///</summary>
            public void UcitavanjeTrebovanja() { }

            ///<summary>
            /// Opis: 3 PRENOS ARTIKALA SA DOKUMENTA NA TERMINAL
            ///</summary>
            public void PrenosArtikalaSaDokumentaNaTerminal() { }

            ///<summary>
            /// Opis: 5 PODATCI ZA ETIKETE
            ///</summary>
            public void PodaciZaEtikete() { }

            ///<summary>
            /// Opis: 6 PRENOS ARTIKALA NA TERMINAL
            ///</summary>
            public void PrenosArtikalaNaTerminal() { }

            ///<summary>
            /// Opis: 7 NEUSPEŠNO UPISANE STAVKE
            ///</summary>
            public void NeuspesnoUpisaneStavke() { }

            ///<summary> 
            /// Opis: 8 NEUSPEŠNO UPISAN DOKUMENT
            ///</summary>
            public void NeuspesanDokument() { }

        }

        /// <summary>
        /// Sidebar - Stampe GRUPA / FUNKCIJE 63 ///
        /// </summary>
        public Funkcije63 Stampe = new Funkcije63();
        /// <summary>
        /// Group 63 numbering skips 6, 8 and 12. The summary of ProveraPrebacajaUlaza mentions "U
        /// ULAZA" while the method name drops the "U"; the method name is what callers use.
        /// </summary>
        public class Funkcije63
        {
            ///<summary> 
            /// Opis: 1 POVRAĆAJ ROBE
            ///</summary>
            public void PovracajRobe() { }

            ///<summary> 
            /// Opis: 2 ZADUŽENJE RAZDUŽENJE AMBALAŽE
            ///</summary>
            public void ZaduzenjeRazduzenjeAmbalaze() { }

            ///<summary> 
            /// Opis: 3 ZAVISNI TROŠKOVI
            ///</summary>
            public void ZavisniTroskovi() { }

            ///<summary> 
            /// Opis: 4 AZURIRAO OPERATER
            ///</summary>
            public void AzuriraoOperater() { }

            ///<summary> 
            /// Opis: 5 PRETRAGA BROJA DOSTAVNICE
            ///</summary>
            public void PretragaBrojaDostavnice() { }

            ///<summary> 
            /// Opis: 7 OSTALE VREDNOSTI DOKUMENTA
            ///</summary>
            public void OstaleVrednostiDokumenta() { }

            ///<summary> 
            /// Opis: 9 ARTIKLI VAN ASORTIMANA
            ///</summary>
            public void ArtikliVanAsortimana() { }

            ///<summary> 
            /// Opis: 10 PREDLOG RASTAVA
            ///</summary>
            public void PredlogRastava() { }

            ///<summary> 
            /// Opis: 11 ZAVISNA DOKUMENTA
            ///</summary>
            public void ZavisnaDokumenta() { }

            ///<summary> 
            /// Opis: 13 MASOVAN UNOS POPISA
            ///</summary>
            public void MasovanUnosPopisa() { }

            ///<summary> 
            /// Opis: 14 PROVERA PREBACAJA U ULAZA
            ///</summary>
            public void ProveraPrebacajaUlaza() { }

            ///<summary> 
            /// Opis: 15 REKLAMACIJA
            ///</summary>
            public void Reklamacija() { }

            ///<summary> 
            /// Opis: 16 KURS DOKUMENTA
            ///</summary>
            public void KursDokumenta() { }

        }
    }
}
