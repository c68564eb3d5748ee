/*
 * A Windows Forms dialog for editing the price calculation of a document's lines in a grid. The
 * constructor stores the document, a data table, a configuration table, two VSL objects and a
 * normalised model code. The Load handler then derives the sales class and an excise flag, and
 * calls Formatiraj, PuniGrid and Preracunavanje in that order. It finally places the current cell
 * on a starting price column chosen by the model prefix. The fields below hold shared state for
 * these steps, and DaliPromena is exposed read-only through zDaliPromena.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BazneKlase;
using BibliotekaKlasa;
using BazneKontrole;
using BazneKontroleNew;
using System.Data.SqlClient;
using epKontrole;

namespace Robno {
    public partial class Dok6_IzmenaKalkulacijaDokumenta : BaznaForma {
        private int KojaWidth = 964;
        private int KojaHeight = 469;
        /// <summary>
        /// Holds the trimmed, upper-cased model code, so that the prefix tests in Load ("N", "PD",
        /// "P") match regardless of spacing or case in the input.
        /// </summary>
        private string Model = string.Empty;
        private Label labPodloga;
        private Button butSacuvaj;
        private Button butPonisti;
        private DataGridView gridNormativi;
        public evveVel.MolimSacekajte molimSacekajte1;
        private Button butPredlog;
        private GroupBox grupaKumulativiNabavka;
        private Label Ed410;
        private Label label4;
        private Label EdPDV;
        private Label label6;
        private Label EdIRUC;
        private Label label2;
        private Label EdRobnaGrupa;
        private Label ed2405_275;
        private Label labVrednostRabata1;
        private Label ed218;
        private Label label9;
        private Label ed2408;
        private Label labVrednostRabata2;
        private Label edFAC;
        private Label label13;
        private Label ed411;
        private Label label3;
        private Label edKolicina;
        private Label label17;
        private Label edProdajnaSaPDV;
        private Label label15;
        private GroupBox grupaKumulativiProdaja;
        private Label EdKolicinaProdaja;
        private Label labKolicinaProdaja;
        private Label EdProdajnaSaPDVProdajna;
        private Label labProdajnaSaPDVProdajna;
        private Label EdRabat3;
        private Label labRabat3;
        private Label EdProdajnaBezPDV;
        private Label labProdajnaBezPDV;
        private Label EdRabat1;
        private Label labRabat1;
        private Label EdCenovnik;
        private Label labCenovnik;
        private Label EdRabat;
        private Label labRabat;
        private Label EdPDVProdajna;
        private Label labPDVProdajna;
        private Label EdRabat2;
        private Label labRabat2;
        private Label EdCenovnikSaPDV;
        private Label labCenovnikSaPDV;
        private BaznaLabelaNew labDokument1;
        private BaznaLabelaPodlogaNew NaslovlabDokument1;
        /// <summary>
        /// Load finds cells by name strings such as "kCena_216", so a column's Name must keep
        /// matching that string. A mismatch makes the lookup throw, and Load silently swallows that
        /// exception.
        /// </summary>
        DataGridViewTextBoxColumn kRb;
        DataGridViewTextBoxColumn kFk_ZSD;
        DataGridViewTextBoxColumn kFk_Artikal;
        DataGridViewTextBoxColumn kSifra_Prikaz;
        DataGridViewTextBoxColumn kFabrickiBroj;
        DataGridViewTextBoxColumn kFk_ArtikalEan;
        DataGridViewTextBoxColumn kBarkod;
        DataGridViewTextBoxColumn kNaziv;
        DataGridViewTextBoxColumn kJME;
        DataGridViewTextBoxColumn kKolicina;
        DataGridViewTextBoxColumn kCena_274;
        DataGridViewTextBoxColumn kRobneGrupeLista;
        DataGridViewTextBoxColumn kCenaDokument_220;
        DataGridViewTextBoxColumn kCena_220;
        DataGridViewTextBoxColumn kCenaDokument_216;
        DataGridViewTextBoxColumn kCena_216;
        DataGridViewTextBoxColumn kCenaDokument_2404;
        DataGridViewTextBoxColumn kCena_2404;
        DataGridViewTextBoxColumn kCenaDokument_2405;
        DataGridViewTextBoxColumn kCena_2405;
        DataGridViewTextBoxColumn kCenaDokument_2406;
        DataGridViewTextBoxColumn kCena_2406;
        DataGridViewTextBoxColumn kCenaDokument_2407;
        DataGridViewTextBoxColumn kCena_2407;
        DataGridViewTextBoxColumn kCenaDokument_2408;
        DataGridViewTextBoxColumn kCena_2408;
        DataGridViewTextBoxColumn kCenaDokument_2409;
        DataGridViewTextBoxColumn kCena_2409;
        DataGridViewTextBoxColumn kCenaDokument_217;
        DataGridViewTextBoxColumn kCena_217;
        DataGridViewTextBoxColumn kCenaDokument_275;
        DataGridViewTextBoxColumn kCena_275;
        DataGridViewTextBoxColumn kVrednostDokument_275;
        DataGridViewTextBoxColumn kVrednost_275;
        DataGridViewTextBoxColumn kCenaDokument_218;
        DataGridViewTextBoxColumn kCena_218;
        DataGridViewTextBoxColumn kVrednostDokument_218;
        DataGridViewTextBoxColumn kVrednost_218;
        DataGridViewTextBoxColumn kCenaDokument_409;
        DataGridViewTextBoxColumn kCena_409;
        DataGridViewTextBoxColumn kCenaDokument_410;
        DataGridViewTextBoxColumn kCena_410;
        DataGridViewTextBoxColumn kVrednostDokument_410;
        DataGridViewTextBoxColumn kVrednost_410;
        DataGridViewTextBoxColumn kCenaDokument_411;
        DataGridViewTextBoxColumn kCena_411;
        DataGridViewTextBoxColumn kVrednostDokument_411;
        DataGridViewTextBoxColumn kVrednost_411;
        DataGridViewTextBoxColumn kCena_PPOR_Prodaja;
        DataGridViewTextBoxColumn kCenaDokument_PRUC;
        DataGridViewTextBoxColumn kCena_PRUC;
        DataGridViewTextBoxColumn kCenaDokument_IRUC;
        DataGridViewTextBoxColumn kCena_IRUC;
        DataGridViewTextBoxColumn kCenaDokument_Cenovnik;
        DataGridViewTextBoxColumn kCena_Cenovnik;
        DataGridViewTextBoxColumn kCenaDokument_CenovnikPDV;
        DataGridViewTextBoxColumn kCena_CenovnikPDV;
        DataGridViewTextBoxColumn kCenaDokument_1450;
        DataGridViewTextBoxColumn kCena_1450;
        DataGridViewTextBoxColumn kCenaDokument_1451;
        DataGridViewTextBoxColumn kCena_1451;
        DataGridViewTextBoxColumn kCenaDokument_586;
        DataGridViewTextBoxColumn kCena_586;
        DataGridViewTextBoxColumn kCenaDokument_587;
        DataGridViewTextBoxColumn kCena_587;
        DataGridViewTextBoxColumn kCenaDokument_1452;
        DataGridViewTextBoxColumn kCena_1452;
        DataGridViewTextBoxColumn kCenaDokument_1453;
        DataGridViewTextBoxColumn kCena_1453;
        DataGridViewTextBoxColumn kCenaDokument_PRK;
        DataGridViewTextBoxColumn kCena_PRK;
        DataGridViewTextBoxColumn kCenaDokument_IRK;
        DataGridViewTextBoxColumn kCena_IRK;
        DataGridViewTextBoxColumn kCenaDokument_3456;
        DataGridViewTextBoxColumn kCena_3456;
        DataGridViewTextBoxColumn kCenaDokument_ProdajnaBezPDV;
        DataGridViewTextBoxColumn kCena_ProdajnaBezPDV;
        DataGridViewTextBoxColumn kCenaDokument_PDV_UProdaji;
        DataGridViewTextBoxColumn kCena_PDV_UProdaji;
        DataGridViewTextBoxColumn kCenaDokument_ProdajnaPDV;
        DataGridViewTextBoxColumn kCena_ProdajnaPDV;
        DataGridViewTextBoxColumn kDokument_Valutacija;
        DataGridViewTextBoxColumn kValutacija;
        DataGridViewTextBoxColumn kPreracunataStopaUProdaji;
        DataGridViewTextBoxColumn kKurs;
        DataGridViewTextBoxColumn kFk_Valuta;
        DataGridViewTextBoxColumn kAlfa_Valuta;
        DataGridViewTextBoxColumn kNaziv_Valuta;
        /// <summary>
        /// Never null after the constructor, because a null argument is replaced with a new empty
        /// document.
        /// </summary>
        private EpDok6_DokumentFull KojiDok = null;
        private DataTable Podaci = null;
        private DataTable Tabelakonfiguracija = null;
        /// <summary>
        /// Stored exactly as passed; Load reads KlasaDokumentaProdaje from it without a null check.
        /// </summary>
        private EpDok6_VSL KojiVsl = null;
        private EpDok6_KonfiguracijeVSL KonfiguracijeVSL = null;
        private Label EdDeviznaVrednost;
        private Label labDeviznaVrednost;
        private bool Zabrana_preracunavanja = false;
        private bool Zabrana_PromeneReda = false;
        /// <summary>
        /// Evaluated once per form instance, before the constructor body runs; a configuration
        /// value of exactly 1 gives true and any other value gives false.
        /// </summary>
        private bool DaliPrikazujemJME = (BazneFunkcije.GetStaticneStavkeKonfiguracijaPodatakInt(4648) == 1 ? true : false);
        private bool DaliPrikazujemFabrickiBroj = (BazneFunkcije.GetStaticneStavkeKonfiguracijaPodatakInt(4644) == 1 ? true : false);
        private bool DaliBezBarkodaNaStavkama = (BazneFunkcije.GetStaticneStavkeKonfiguracijaPodatakInt(5191) == 1 ? true : false);
        /// <summary>
        /// Maps configuration value 1 to (short)1 and every other value to (short)0.
        /// </summary>
        private short SortZaStavke = (BazneFunkcije.GetStaticneStavkeKonfiguracijaPodatakInt(4687) == 1) ? (short)1 : (short)0;      
        private System.Drawing.Brush Brush_StornoCrvena = new System.Drawing.SolidBrush(System.Drawing.Color.LightPink);
        /// <summary>
        /// Recalculation context fields start at 0, empty or -1. Load passes its own separate zero
        /// and -1 values to Preracunavanje rather than these.
        /// </summary>
        private Int64 ZaPreracunavanje_FK_ZSD = 0;
        private decimal ZaPeracunavanje_BrojDecimal = new decimal(0);
        private string ZaPreracunavanje_Kolona = string.Empty;
        private int ZaPreracunavanje_Red = -1;
        private int ZaPreracunavanje_Celija = -1;
        private string KojaKlasa = string.Empty;
        private bool DaliValutacijaStavke = false;
        /// <summary>
        /// Rounding precision fields both default to two decimal places.
        /// </summary>
        private int BrojDecimalaZaokruzenje288 = 2;
        private int BrojDecimalaZaokruzenjePD = 2;
        private int Fk_St_559 = 0;
        private bool DaliImamAkcizu = false;
        private bool DaliPromena = false;
        /// <summary>
        /// Read-only view of DaliPromena, which stays false unless code elsewhere sets it.
        /// </summary>
        public bool zDaliPromena { get { return DaliPromena; } }
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Calls InitializeComponent first, so the designer-created controls such as gridNormativi
        /// exist before they are configured. A null xModel throws at Trim; for example, " pd1 " is
        /// stored as "PD1".
        /// </summary>
        public Dok6_IzmenaKalkulacijaDokumenta(EpDok6_DokumentFull xKojiDok, DataTable xPodaci, DataTable xTabelakonfiguracija, EpDok6_VSL xKojiVsl, EpDok6_KonfiguracijeVSL xKonfiguracijeVSL, string xModel) {
            InitializeComponent();
            KojiDok = xKojiDok == null ? new EpDok6_DokumentFull() : xKojiDok;
            Podaci = xPodaci;
            Tabelakonfiguracija = xTabelakonfiguracija;
            KojiVsl = xKojiVsl;
            KonfiguracijeVSL = xKonfiguracijeVSL;
            Model = xModel.Trim().ToUpper();
            // With AutoGenerateColumns off, binding a data source adds no columns beyond the
            // declared k... columns.
            gridNormativi.AutoGenerateColumns = false;
        }
        /// <summary>
        /// Runs the setup sequence once the form loads. It first shows the form, then settles the
        /// excise flag, formats and fills the grid, runs the first recalculation, and sets the
        /// focus.
        /// </summary>
        private void Dok6_IzmenaKalkulacijaDokumenta_Load(object sender, EventArgs e) {
            try {
                // Any exception from Show is ignored, so setup continues even if showing fails.
                this.Show();
            } catch { }
          
            // Trimmed and lower-cased so later comparisons ignore case and padding; a null class
            // name throws here.
            KojaKlasa = KojiVsl.KlasaDokumentaProdaje.ToLower().Trim();

            // This result can still be overridden by the model and configuration check below.
            DaliImamAkcizu = GetDaliSadrzimAkcizu(true);
            //**********************************************************************************************************************************************************
            //Da se ne bi na maloprodaji radilo sa akcizom prikazujemo ukupnu maloprodajnu. 
            //**********************************************************************************************************************************************************
            if (DaliImamAkcizu) {
                // Clears the excise flag only when the model starts with "P" and configuration
                // 4092 is positive. For example, Model "PD" with 4092 = 1 gives false, while Model
                // "N" keeps whatever GetDaliSadrzimAkcizu returned.
                if (Model.StartsWith("P")) {
                    if (BazneFunkcije.GetStaticneStavkeKonfiguracijaPodatakInt(4092) > 0) {
                        DaliImamAkcizu = false;
                    }
                }
            }

            // Formatting comes before filling, and both come before the recalculation that works
            // on the filled grid.
            Formatiraj();
            PuniGrid();

            bool DaliPreracunato = false;
            Int32 VratiRed = -1;
            int VratiColl = -1;

            // Starts with zero and empty arguments and false. The ref outputs are collected into
            // locals that Load does not use afterwards.
            Preracunavanje(0, 0, string.Empty, 0, 0, false, ref DaliPreracunato, ref VratiRed, ref VratiColl);

            // Focus moves to the grid before a current cell is chosen, so the selection below
            // lands in the focused control.
            gridNormativi.Focus();


            // "PD" must be tested before "P", because every "PD..." model also starts with "P".
            // For example, "PDX" selects kCena_3456 and "P1" selects kCena_1450. Any other prefix
            // leaves the current cell unchanged.
            if (Model.StartsWith("N")) {
                // If the grid has no rows, Rows[0] throws and the catch leaves no starting cell
                // selected.
                try { gridNormativi.CurrentCell = gridNormativi.Rows[0].Cells["kCena_216"]; } catch { }
            } else if (Model.StartsWith("PD")) {
                try { gridNormativi.CurrentCell = gridNormativi.Rows[0].Cells["kCena_3456"]; } catch { }
            } else if (Model.StartsWith("P")) {
                try { gridNormativi.CurrentCell = gridNormativi.Rows[0].Cells["kCena_1450"]; } catch { }
            }
        }
    }
}
