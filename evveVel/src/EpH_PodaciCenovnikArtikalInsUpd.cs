/*
 * Holds one price list and one article, each an EpH_CustomPodatak, together with a long key and a
 * valid-from date. The four-argument constructor is the only code that sets those four values,
 * because their setters are private. InsUpdFkArtikal, InsUpdFkCenovnik, Jme and NazivArtikal read
 * straight from the two stored objects. The IEpH_CustomPodatak members are plain backing fields
 * and are not linked to the stored price list or article.
 */
using BibliotekaKlasa;
using System;
using System.Data;

namespace evveVel
{
    [Serializable]
    public class EpH_PodaciCenovnikArtikalInsUpd : IEpH_CustomPodatak
    {
        #region Constructors (2)

        public EpH_PodaciCenovnikArtikalInsUpd() { }
        #endregion Constructors
        #region Properties (14)

        public EpH_CustomPodatak CP_CENOVNIK
        {
            get { return _CPCENOVNIK; }
            private set { _CPCENOVNIK = value; }
        }

        public EpH_CustomPodatak CP_ARTIKAL
        {
            get { return _CPARTIKAL; }
            private set { _CPARTIKAL = value; }
        }
        public EpH_PodaciCenovnikArtikalInsUpd(EpH_CustomPodatak cenovnik, EpH_CustomPodatak artikal, Int64 PkIdKonkretan, DateTime date) : this()
        {
            // The stored objects are whatever EpH_DeepClone returns, not the references the caller
            // passed in.
            CP_CENOVNIK = cenovnik.EpH_DeepClone();
            CP_ARTIKAL = artikal.EpH_DeepClone();
            InsUpdPkIdKonkretan = PkIdKonkretan;
            InsUpdDatumVaznostiOd = date;

        }

        public DateTime InsUpdDatumVaznostiOd
        {
            get { return _InsUpdDatumVaznostiOd; }
            private set { _InsUpdDatumVaznostiOd = value; }
        }

        /// <summary>
        /// Reads through CP_ARTIKAL. On an instance made with the parameterless constructor,
        /// CP_ARTIKAL and CP_CENOVNIK are still null, so this property and the other derived ones
        /// throw NullReferenceException.
        /// </summary>
        public int InsUpdFkArtikal { get { return CP_ARTIKAL.ID; } }


        public int InsUpdFkCenovnik { get { return CP_CENOVNIK.ID; } }

        public Int64 InsUpdPkIdKonkretan
        {
            get { return _InsUpdPkIdKonkretan; }
            private set { _InsUpdPkIdKonkretan = value; }
        }

        public string Jme { get { return CP_ARTIKAL.DodatniPodatak3; } }
        public string NazivArtikal { get { return CP_ARTIKAL.Naziv; } }

        #endregion Properties

        #region Interface
        public bool DaliDefault
        {
            get => _DaliDefault; set => _DaliDefault = value;
        }

        public string DodatniPodatak1 { get => _DodatniPodatak1; set => _DodatniPodatak1 = value; }

        public string DodatniPodatak2 { get => _DodatniPodatak2; set => _DodatniPodatak2 = value; }

        public string DodatniPodatak3 { get => _DodatniPodatak3; set => _DodatniPodatak3 = value; }

        public int FkSt_1 { get => _FkSt_1; set => _FkSt_1 = value; }

        public int FkSt_2 { get => _FkSt_2; set => _FkSt_2 = value; }

        /// <summary>
        /// These values stay separate from the stored objects: ID can differ from InsUpdFkArtikal,
        /// and Naziv from NazivArtikal.
        /// </summary>
        public int ID { get => _ID; set => _ID = value; }
        public string Naziv { get => _Naziv; set => _Naziv = value; }

        public string Sifra { get => _Sifra; set => _Sifra = value; }

        public void SetCustomPodatak(DataRow dr)
        {
        }

        #endregion Interface
        #region Fields (13)

        private EpH_CustomPodatak _CPCENOVNIK;
        private EpH_CustomPodatak _CPARTIKAL;
        private Int64 _InsUpdPkIdKonkretan;
        private DateTime _InsUpdDatumVaznostiOd;
        private bool _DaliDefault;
        private string _DodatniPodatak1;
        private string _DodatniPodatak2;
        private string _DodatniPodatak3;
        private int _FkSt_1;
        private int _FkSt_2;
        private int _ID;
        private string _Naziv;
        private string _Sifra;

        #endregion Fields



    }
}
