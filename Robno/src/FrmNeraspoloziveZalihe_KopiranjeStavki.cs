/*
 * Lets the user pick one source document by organisational unit, document-type code and number, or
 * by opening the document entry form, and load that document's items into a grid. The user marks
 * items, and the marked items are checked against the database before the form closes and hands
 * them back through zListaRedova. The apply/cancel button switches kojiMod between filter mode and
 * data mode: PuniGridStavke fills the shared Podaci table, and clearing it returns to the filter.
 * On Accept, the marked rows with a positive quantity are taken from Podaci and passed to
 * ValidacijaBaza. It checks price, runs a stored-procedure check and compares against unavailable
 * stock, and lists every failure in one grid dialog. The selection is kept only if no row fails.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Europos;
using Europos.Forme.Interfejsi;
using Europos.PoslovneKlase;
using Europos.Systems.ErrorHandling;
using Albeno.Windows.Controls.GalromexDialogs;
using Europos.Windows.Controls;
using Europos.Controls;
using BazneKlase;
using BibliotekaKlasa;
using EpControls;
using evveVel;
using Europos.Kontroleri;
using EpControls.Data;
using Europos.Systems.Configurations;
using Europos.DomenskiModel;

namespace Robno
{    
    /// <summary>
    /// The constructor context has two uses. Fk_VrstaDokument and the org-unit code and name only
    /// prefill the filter. Fk_Orgjed, Datum, the Fk_ST_28_2 pair, direction, sign and
    /// Fk_VrstaDokumentKojiSeFormira are also passed into validation of the chosen items.
    /// </summary>
    public class FrmNeraspoloziveZalihe_KopiranjeStavki : BaznaForma
    {                                                                
        private System.Windows.Forms.Label labPodloga;
        private Button butIzbor;
        
        private Button butDeSelektujDok;
        private Button butSelektujDok;
        private DataGridView gridStavke;
        private Button butPonisti;
        
        private GroupBox grupaFilter;
        private EpControls.Base.EpLabelaBase labbrojDokumenta;
 
        private RControls.UI.Controls.WEditBox edBrojDokumenta;
        private RControls.UI.Controls.WConsult.WConsult konsOrgJed;
        private RControls.UI.Controls.WConsult.WConsult konsVrsta;

        private Button butDok;
        private Button butPrimeniPonisti;
        /// <summary>
        /// Wait overlay, made visible around each database call and around opening the external
        /// form, and hidden again on every exit path.
        /// </summary>
        public evveVel.MolimSacekajte molimSacekajte1;

        /// <summary>
        /// The grid columns bind by DataPropertyName to the result set of
        /// sp_VratiPodatkeZaKopiranjeStavkiNZ. Only kOznaci is left editable; kFk_ArtikalEan,
        /// kFk_Artikal, kRB and kMinZSD are hidden but still carry their values.
        /// </summary>
        private DataGridViewCheckBoxColumn kOznaci;
        private DataGridViewTextBoxColumn kFk_ArtikalEan;
        private DataGridViewTextBoxColumn kFk_Artikal;
        private DataGridViewTextBoxColumn kBarKod;
        private DataGridViewTextBoxColumn kSifra_Prikaz;        
        private DataGridViewTextBoxColumn kNaziv;
        private DataGridViewTextBoxColumn kJME;
        private DataGridViewTextBoxColumn kKolicina;


        private DataGridViewTextBoxColumn kRB;
        private DataGridViewTextBoxColumn kMinZSD;
        

        private IContainer components = null;
        /// <summary>
        /// Starts in filter mode and becomes Unos_Podataka only after the grid has been filled
        /// successfully.
        /// </summary>
        private enum_KojiMod kojiMod = enum_KojiMod.Unos_Filtera;                
        
        // prikaz
        string LeksemaPrimeni = BazneFunkcije.bfMojCaption("2242");  
        /// <summary>
        /// Captions for butPrimeniPonisti: LeksemaPrimeni in filter mode and LeksemaPonisti in data
        /// mode. Both are resolved once, when the form object is constructed.
        /// </summary>
        string LeksemaPonisti = BazneFunkcije.bfMojCaption("1806");

        /// <summary>
        /// The table behind the grid. The accepted rows are read from its Oznaci and Kolicina
        /// columns, not from the grid cells. It is set to null before each reload.
        /// </summary>
        DataTable Podaci = null;

        int Fk_VrstaDokument = 0;
        int Fk_VrstaDokumentKojiSeFormira = 0;
        string Sifra_Alfa = string.Empty;
        string Naziv_VrstaDokument = string.Empty;

        int Fk_Orgjed = 0;
        int Sifra_OJ = 0;
        string Naziv_OJ = string.Empty;

        /// <summary>
        /// The same date is used for the per-item database check and for the unavailable-stock
        /// lookup.
        /// </summary>
        DateTime Datum = DateTime.MinValue;

        int Fk_ST_28_2 = 0;
        int Fk_Id_Fk_ST_28_2 = 0;
        /// <summary>
        /// Only the first letter, upper-cased, of SmerDokumenta and ZnakDokumenta is used. It
        /// decides which quantity parameter receives the item quantity and whether that quantity is
        /// negated.
        /// </summary>
        string SmerDokumenta = string.Empty;
        string ZnakDokumenta = string.Empty;

        /// <summary>
        /// When true, Formatiraj hides butDok and disables the document-type code box and its
        /// browse button, so the source type stays as passed in.
        /// </summary>
        bool zabranaIzboraVSLIzvora = false;

        /// <summary>
        /// Null until Accept succeeds; reset to null when validation fails. Callers read it through
        /// zListaRedova after the form closes.
        /// </summary>
        List<DataRow> ListaRedova = null;

        private enum enum_KojiMod
        {
            Unos_Podataka = 0,
            Unos_Filtera = 1
        }

        #region ctor       
        /// <summary>
        /// Moguce stvari : 
        /// Ako se vec bira VSL izvora nema smisla da se dozvoli izbor drugog dokumenta ukoliko se vec bira da se vuce VSL izvora npr. Fk_VrstaDokument > 0 ili Fk_Orgjed > 0
        /// </summary>
        public FrmNeraspoloziveZalihe_KopiranjeStavki(int xFk_VrstaDokument, string xSifra_Alfa, string xNaziv_VrstaDokument,
            int xFk_Orgjed, int xSifra_OJ, string xNaziv_OJ,
            DateTime xDatum,            
            int xFk_ST_28_2, int xFk_Id_Fk_ST_28_2 , string xSmerDokumenta, string xZnakDokumenta,
            int xFk_VrstaDokumentKojiSeFormira)
        {
            // Controls are created here. The values stored below are applied to those controls
            // later, by Formatiraj during Load.
            InitializeComponent();
            gridStavke.AutoGenerateColumns = false;
            
            Fk_VrstaDokument = xFk_VrstaDokument;
            Sifra_Alfa = xSifra_Alfa;
            Naziv_VrstaDokument = xNaziv_VrstaDokument;

            Fk_Orgjed = xFk_Orgjed;
            Sifra_OJ = xSifra_OJ;
            Naziv_OJ = xNaziv_OJ;

            Datum = xDatum;

            Fk_ST_28_2 = xFk_ST_28_2;
            Fk_Id_Fk_ST_28_2 = xFk_Id_Fk_ST_28_2;
            SmerDokumenta = xSmerDokumenta;
            ZnakDokumenta = xZnakDokumenta;

            Fk_VrstaDokumentKojiSeFormira = xFk_VrstaDokumentKojiSeFormira;
        }

        public FrmNeraspoloziveZalihe_KopiranjeStavki(int xFk_VrstaDokument, string xSifra_Alfa, string xNaziv_VrstaDokument,
            int xFk_Orgjed, int xSifra_OJ, string xNaziv_OJ,
            DateTime xDatum,            
            int xFk_ST_28_2, int xFk_Id_Fk_ST_28_2, string xSmerDokumenta, string xZnakDokumenta,
            int xFk_VrstaDokumentKojiSeFormira,
            bool xZabranaIzboraVSLIzvora)
            : this(xFk_VrstaDokument, xSifra_Alfa, xNaziv_VrstaDokument,
            xFk_Orgjed, xSifra_OJ, xNaziv_OJ,
            xDatum,            
            xFk_ST_28_2, xFk_Id_Fk_ST_28_2, xSmerDokumenta, xZnakDokumenta,
            xFk_VrstaDokumentKojiSeFormira          
            )
        {
            // Only this overload can set the flag; the other constructor leaves it false.
            zabranaIzboraVSLIzvora = xZabranaIzboraVSLIzvora;
        }


        #endregion ctor              

        #region Helper

        /// <summary>
        /// Counts the rows that are checked and have a quantity above zero. It reads
        /// EditedFormattedValue, so a checkbox still being edited already counts. Any exception
        /// leaves the count at 0, which makes Accept report that nothing is marked.
        /// </summary>
        private int BrojOznacenihStavki 
        {
            get 
            {
                int brojOznacenih = 0;

                try
                {
                    brojOznacenih = gridStavke.Rows.Cast<DataGridViewRow>().Where(r => (Boolean)r.Cells["kOznaci"].EditedFormattedValue
                        && meConvert2Decimal(r.Cells["kKolicina"].EditedFormattedValue.ToString()) > 0).Count();
                }
                catch { }

                return brojOznacenih;
            }
        }

        /// <summary>
        /// Koriste ga realne forme
        /// </summary>
        public List<DataRow> zListaRedova
        {
            get { return ListaRedova; }
        }

        /// <summary>
        /// After formatting, focus goes to the first filter field that was not prefilled. That is
        /// the org unit when Fk_Orgjed &lt; 1, otherwise the document type when Fk_VrstaDokument
        /// &lt; 1, otherwise the document number.
        /// </summary>
        private void FrmNeraspoloziveZalihe_KopiranjeStavki_Load(object sender, EventArgs e)
        {
            Formatiraj();
            
            try
            {
                // The form is shown before focusing, because Control.Focus has no effect on a
                // control that is not yet visible.
                this.Show();
            }
            catch { }

            if (Fk_Orgjed < 1)
            {
                try
                {
                    konsOrgJed.wEditBox1.Focus();
                    konsOrgJed.wEditBox1.SelectAllText();
                }
                catch { }                
            }
            else
            {
                if (Fk_VrstaDokument < 1)
                {
                    try
                    {
                        konsVrsta.wEditBox1.Focus();
                        konsVrsta.wEditBox1.SelectAllText();
                    }
                    catch { }
                }
                else
                {
                    try
                    {
                        edBrojDokumenta.Focus();
                        edBrojDokumenta.SelectAllText();
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Sets up the filter from the constructor values. Each consult box gets its code, name and
        /// record id (pIdSloga) only when the matching key is positive.
        /// </summary>
        private void Formatiraj()
        {
            butPrimeniPonisti.Text = LeksemaPrimeni;
            gridStavke.AutoGenerateColumns = false;

            // The "all" checkboxes of both consult boxes are unchecked, disabled and hidden, so a
            // single concrete org unit and document type must always be chosen.
            konsVrsta.wCheckBox1.Checked = false;
            konsOrgJed.wCheckBox1.Checked = false;

            konsVrsta.wCheckBox1.Enabled = false;
            konsOrgJed.wCheckBox1.Enabled = false;
            konsVrsta.wCheckBox1.Visible = false;
            konsOrgJed.wCheckBox1.Visible = false;

            if (Fk_Orgjed > 0)
            {
                konsOrgJed.wEditBox1.Text = Sifra_OJ.ToString("0");
                konsOrgJed.wEditBox2.Text = Naziv_OJ;
                konsOrgJed.pIdSloga = Fk_Orgjed.ToString("0");
            }

            if (Fk_VrstaDokument > 0)
            {
                konsVrsta.wEditBox1.Text = Sifra_Alfa;
                konsVrsta.wEditBox2.Text = Naziv_VrstaDokument;
                konsVrsta.pIdSloga = Fk_VrstaDokument.ToString("0");                
            }

            if (zabranaIzboraVSLIzvora)
            {
                butDok.Visible = false;
                konsVrsta.wButton1.Enabled = false;
                konsVrsta.wEditBox1.Enabled = false;
            }
        }

        /// <summary>
        /// Leaving data mode discards the grid and any marks, so the user is asked first. Entering
        /// data mode needs no confirmation.
        /// </summary>
        private void butPrimeniPonisti_Click(object sender, EventArgs e)
        {
            if (kojiMod == enum_KojiMod.Unos_Podataka)
            {
                if (PorukaDlg.PrikaziDialogPitanjeDaNe("Postojeći podaci biće izgubljeni.\nDa li ste sigurni ?" )== DialogResult.Yes)
                {
                    PrimenaPonistavanjeFiltera(enum_KojiMod.Unos_Filtera);
                }
            }
            else
            {
                PrimenaPonistavanjeFiltera(enum_KojiMod.Unos_Podataka);
            }
               
        }
        private void butIzlazMali_Click(object sender, EventArgs e)
        {        
            this.Close();
        }

        /// <summary>
        /// The double negation picks rows whose checkbox shows false, and only those are set to
        /// true. Any cast failure leaves the list null and nothing changes.
        /// </summary>
        private void butSelektujDok_Click(object sender, EventArgs e)
        {
            // izbor reda
            List<DataGridViewRow> ruteri = null;
            try
            {
                ruteri = gridStavke.Rows.Cast<DataGridViewRow>()
                            .Where(r => !(Boolean)r.Cells["kOznaci"].FormattedValue == true).ToList();
            }
            catch { }

            if (ruteri != null)
            {
                foreach (var ruter in ruteri)
                {
                    ruter.Cells["kOznaci"].Value = true;
                }
            }
        }

        /// <summary>
        /// Here the condition picks rows whose checkbox shows true, and each of those is cleared.
        /// </summary>
        private void butDeSelektujDok_Click(object sender, EventArgs e)
        {
            // izbor reda
            List<DataGridViewRow> ruteri = null;
            try
            {
                ruteri = gridStavke.Rows.Cast<DataGridViewRow>()
                            .Where(r => !(Boolean)r.Cells["kOznaci"].FormattedValue == false).ToList();
            }
            catch { }

            if (ruteri != null)
            {
                foreach (var ruter in ruteri)
                {
                    ruter.Cells["kOznaci"].Value = false;
                }
            }
        }

        /// <summary>
        /// Accept first uses the grid-based count to stop on "nothing marked". It then rebuilds the
        /// selection from Podaci. The form closes only if ValidacijaBaza accepts every selected
        /// row.
        /// </summary>
        private void butIzborStavki_Click(object sender, EventArgs e)
        {
            if (BrojOznacenihStavki > 0)
            {
                try
                {
                    // A row with Oznaci true but Kolicina 0 is left out here, the same as in
                    // BrojOznacenihStavki.
                    ListaRedova = Podaci.Rows.Cast<DataRow>().Where(r => (Boolean)r["Oznaci"]
                        && meConvert2Decimal(r["Kolicina"].ToString()) > 0).ToList();
                }
                catch { }

                if (ValidacijaBaza(ListaRedova))
                {
                    this.Close();
                }
                else
                {
                    ListaRedova = null;
                }

            }
            else
            {
                PorukaDlg.PrikaziGresku("Nema označenih stavki !");

            }   
        }

        private void butPonisti_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        
        /// <summary>
        /// Opens the document entry form. If a positive document id is left behind, the filter is
        /// filled from that document and the apply button is clicked programmatically. butDok sits
        /// inside grupaFilter, which is disabled in data mode, so that click always takes the apply
        /// branch.
        /// </summary>
        private void butDok_Click(object sender, EventArgs e)
        {            
            long FkDokumentTemp = DovuciDokument();         


            if (FkDokumentTemp > 0)
            {
                PopuniKonsultePoDoku(FkDokumentTemp);
                butPrimeniPonisti.PerformClick();
            }
        }
        #endregion Events

        #region MetodeObrada

        /// <summary>
        /// Data mode is entered only if MozeFilter passes and PuniGridStavke returns rows. A failed
        /// load calls back with Unos_Filtera, which re-enables the filter and clears the grid. A
        /// failed MozeFilter changes nothing.
        /// </summary>
        private void PrimenaPonistavanjeFiltera(enum_KojiMod StaDaPrimenim)
        {
            if (StaDaPrimenim == enum_KojiMod.Unos_Podataka)
            {
                if (MozeFilter())
                {
                    if (PuniGridStavke())
                    {
                        grupaFilter.Enabled = false;
                        kojiMod = enum_KojiMod.Unos_Podataka;

                        butPrimeniPonisti.BackColor = Color.IndianRed;
                        butPrimeniPonisti.Text = LeksemaPonisti;
                    }
                    else
                    {
                        PrimenaPonistavanjeFiltera(enum_KojiMod.Unos_Filtera);
                    }
                }
            }
            else
            {
                grupaFilter.Enabled = true;
                kojiMod = enum_KojiMod.Unos_Filtera;

                butPrimeniPonisti.BackColor = Color.SeaGreen;
                butPrimeniPonisti.Text = LeksemaPrimeni;

                gridStavke.DataSource = null;
            }
        }

        /// <summary>
        /// Configuration item 4838 equal to 1 selects form "Dok6"; any other value selects "Dok5".
        /// The result is whatever Setuj.pDok5_IdDokumenta holds once that modal form returns,
        /// converted to a long.
        /// </summary>
        private long DovuciDokument()
        {
            molimSacekajte1.Visible = true;
            string naziv = BazneFunkcije.GetStaticneStavkeKonfiguracijaPodatakInt(4838) == 1
                ? "Dok6"
                : "Dok5";

            StartujFormu("Robno", naziv);                   

            molimSacekajte1.Visible = false;

            return meConvert2Int64(Setuj.pDok5_IdDokumenta.ToString());
        }

        /// <summary>
        /// Looks up form metadata by name and copies it into the global Setuj and Class1 settings.
        /// It then rebuilds the shared connection for the chosen database, loads
        /// "&lt;namespace&gt;.dll" from the startup folder, creates
        /// "&lt;namespace&gt;.&lt;form&gt;" as an IBaznaForma and shows it modally. These global
        /// settings stay changed after return, and PopuniKonsultePoDoku then queries through the
        /// Setuj.epConn configured here.
        /// </summary>
        private void StartujFormu(string NameSpace, string FormName)
        {
            molimSacekajte1.Visible = true;
            int idKorisnika = 0;
            try
            {
                var forma = Administracija.NadjiFormuPoNazivu(FormName.Trim());
                if (forma != null)
                {
                    Setuj.SetUskladiteneProcedure(forma);

                    // The namespace from the metadata replaces the argument. The passed-in "Robno"
                    // is used only when no metadata is found.
                    NameSpace = forma.NamespaceForme;
                    Setuj.pKojaTabelaIzbazeJeVodeca = forma.NazivGlavneTabele;

                    // The previous namespace is kept in the helper slot. If there was none, the
                    // helper gets the new form's namespace.
                    Class1.pFormaNamespacePomocni = Class1.pFormaNamespace != string.Empty ? Class1.pFormaNamespace : forma.NamespaceForme.ToString();
                    Class1.pFormaNamespace = forma.NamespaceForme;
                    Setuj.RptModel = forma.RptModel;
                    Setuj.pKojaSpRpt = forma.NazivReportSP;
                    Class1.pHelpName = forma.HelpTopicForme;

                    Setuj.pKojaSpRpt = forma.NazivReportSP;
                    Setuj.pNivoPristupaKorisnikaZaIzmenuPodataka = forma.NivoPristupZaIzmenu;
                    // The database name in effect before this call is saved. Only when it is empty
                    // does the helper slot take the form's own database name.
                    Class1.pImeBazePomocni = Class1.pImeBaze != string.Empty ? Class1.pImeBaze : forma.NazivBaze;

                    idKorisnika = Convert.ToInt32(forma.Id);

                    Init.AktivnaForma.Forma = forma;
    
                    // A form with no database name of its own runs against the GALROMEX database.
                    if (forma.NazivBaze != string.Empty)
                    {
                        Class1.pImeBaze = forma.NazivBaze;
                    }
                    else
                    {
                        Class1.pImeBaze = "GALROMEX";
                    }
                }
            }
            catch (Exception ex)
            {
                molimSacekajte1.Visible = false;
                PorukaDlg.PrikaziGresku(ex.Message);
                return;
            }

            IBaznaForma nekaForma = null;
            // This runs even when the lookup found nothing, in which case it reuses whatever
            // database name is already current.
            Setuj.pConnectionString = AppSettingsHelper.FormirajKonekcioniStringZaBazu(Class1.pImeBaze);
            Setuj.epConn.ConnectionString = Setuj.pConnectionString;

            string dllPath = Application.StartupPath +
                             "\\" + NameSpace.Trim() + ".dll";

            string fullPathFormName = NameSpace.Trim() + "." + FormName.Trim();
            Assembly asm = null;

            try
            {
                asm = Assembly.LoadFrom(dllPath);
                nekaForma = asm.CreateInstance(fullPathFormName) as IBaznaForma;
            }
            catch (Exception ex)
            {
                LastError.LogErrorUEventLog(ex);
                PorukaDlg.PrikaziGresku(BazneFunkcije.dajTextPoruke("3433") + " " + dllPath + " " + BazneFunkcije.bfMojCaption("172") + " : " + fullPathFormName);
                molimSacekajte1.Visible = false;
                return;
            }

            if (nekaForma != null)
            {
                // The target form can refuse to open; the wait overlay is hidden and nothing is
                // shown.
                if (!nekaForma.IspunjenPreduslovZaStartovanje)
                {
                    molimSacekajte1.Visible = false;
                    Form.ActiveForm.Cursor = Cursors.Default;
                    return;
                }
                System.Diagnostics.Debug.WriteLine(@"meStartujNekuFormu:  ");
                nekaForma.TrenutniJezik = pTrenutniJezik;
                nekaForma.DefaultJezik = pTrenutniJezik;

                nekaForma.JeFormaPozvanaIzDrugeForme = false;
                nekaForma.RptModel = Setuj.RptModel;

                nekaForma.UserImaRWOgranicenje = EpRWPrava.meDaLiOgranicenje(idKorisnika);

                Form push = (Form)nekaForma;
                nekaForma.EpHelpProvider.SetShowHelp(push, false);
                if (nekaForma.EpHelpProvider.HelpNamespace != String.Empty)
                {
                    nekaForma.EpHelpProvider.SetHelpKeyword(push, Class1.pHelpName);
                    nekaForma.EpHelpProvider.SetHelpNavigator(push, HelpNavigator.KeywordIndex);
                    nekaForma.EpHelpProvider.SetShowHelp(push, true);
                }


                molimSacekajte1.Visible = false;
                nekaForma.PrikaziModalnuFormu();
            }
            else
            {
                molimSacekajte1.Visible = false;
                // When no instance was created, the failure is logged and reported for any name
                // except "Forma 1", which falls through silently.
                if (FormName != "Forma 1")
                {
                    molimSacekajte1.Visible = false;
                    LastError.LogErrorUEventLog(BazneFunkcije.dajTextPoruke("3595") + " " + FormName);
                    PorukaDlg.PrikaziGresku(BazneFunkcije.dajTextPoruke("616"));
                    return;
                }
            }

            if (Form.ActiveForm != null) Form.ActiveForm.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Reads the document's number, org unit and type from fn_GetDokumentPodaci using company,
        /// language and document id, and uses only the first row. Any failure, including an empty
        /// result, leaves the filter controls exactly as they were.
        /// </summary>
        private void PopuniKonsultePoDoku(long iddokument)
        {
            long brojDoc = 0;
            string sifOJ = "";
            string nazOJ = "";
            int FkOrgjed = 0;
            string SifraAlfa = "";
            string NazivDoc = "";
            int FkVrsta = 0;
            bool uspelo = false;

            SqlDataAdapter da = new SqlDataAdapter("Select * from Galromex.dbo.fn_GetDokumentPodaci (@SIfra_Preduzeca,@Jezik_Id,@Fk_DOkument)", Setuj.epConn);
            da.SelectCommand.Parameters.Add("@SIfra_Preduzeca", SqlDbType.Int).Value = Init.AktivnoPreduzece.Sifra;
            da.SelectCommand.Parameters.Add("@Jezik_Id", SqlDbType.Int).Value = Init.AktivanJezik.ID;
            da.SelectCommand.Parameters.Add("@Fk_DOkument", SqlDbType.BigInt).Value = iddokument;
            DataSet ds = new DataSet();
            try
            {
                da.Fill(ds);
                brojDoc = meConvert2Int64(ds.Tables[0].Rows[0]["BrojDOkumenta"].ToString());
                sifOJ = meConvert2Int32(ds.Tables[0].Rows[0]["Sifra_OJ"].ToString()).ToString();
                nazOJ = ds.Tables[0].Rows[0]["Naziv_OJ"].ToString();
                FkOrgjed = meConvert2Int32(ds.Tables[0].Rows[0]["Fk_OrgJed"].ToString());

                SifraAlfa = ds.Tables[0].Rows[0]["SIfra_Alfa"].ToString(); //NE ID UNUTRA KONSULTE VEC NEKA SIFRA ILI ALPHA
                NazivDoc = ds.Tables[0].Rows[0]["Naziv_DOkument"].ToString();
                FkVrsta = meConvert2Int32(ds.Tables[0].Rows[0]["Fk_VrstaDOkument"].ToString());
                uspelo = true;
            }
            catch
            {
                uspelo = false;
            }
            finally
            {
                ds.Dispose();
            }
            if (uspelo)
            {
                // The type box receives the alphanumeric code and the org-unit box the numeric
                // code, while pIdSloga receives the record ids.
                konsOrgJed.pIdSloga = FkOrgjed.ToString();
                konsOrgJed.wEditBox1.Text = sifOJ.ToString();
                konsOrgJed.wEditBox2.Text = nazOJ;
                konsVrsta.wEditBox1.Text = SifraAlfa;
                konsVrsta.wEditBox2.Text = NazivDoc;
                konsVrsta.pIdSloga = FkVrsta.ToString();
                edBrojDokumenta.Text = brojDoc.ToString();
            }

        }
        /// <summary>
        /// Selects the Sifra_Prikaz cell of the first row whose hidden Fk_Artikal matches, and
        /// scrolls that row to the top. When no row matches, First throws, the exception is caught,
        /// and nothing moves.
        /// </summary>
        private void LocirajArtikalUGridu(int Fk_Artikal)
        {
            DataGridViewRow ruter = null;

            try
            {
                ruter = gridStavke.Rows.Cast<DataGridViewRow>().Where(r => meConvert2Int32(r.Cells["kFk_Artikal"].Value.ToString()) == Fk_Artikal).First();
            }
            catch
            {
            }

            if (ruter != null)
            {
                // fokus prvo
                try
                {
                    gridStavke.CurrentCell = gridStavke.Rows[ruter.Index].Cells["kSifra_Prikaz"];
                }
                catch
                {
                }

                // prikazi ga
                try
                {
                    gridStavke.FirstDisplayedScrollingRowIndex = ruter.Index;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Clears the grid and Podaci, then runs sp_VratiPodatkeZaKopiranjeStavkiNZ against the
        /// GALROMEX database with the filter values. It returns true only when the first result
        /// table has at least one row. An empty or missing result raises "Nema podataka !", which
        /// is shown to the user, and the grid stays unbound.
        /// </summary>
        private bool PuniGridStavke()
        {
            bool uspeo = false;
            molimSacekajte1.Visible = true;
            gridStavke.DataSource = null;
            Podaci = null;

            using (SqlConnection sqlConn = new SqlConnection())
            {
                sqlConn.ConnectionString = AppSettingsHelper.FormirajKonekcioniStringZaBazu("GALROMEX");

                SqlDataAdapter da = new SqlDataAdapter("sp_VratiPodatkeZaKopiranjeStavkiNZ", sqlConn);
                DataSet ds = new DataSet();

                da.SelectCommand.CommandType = CommandType.StoredProcedure;
                // The command timeout is set to Int32.MaxValue - 1 seconds.
                da.SelectCommand.CommandTimeout = Int32.MaxValue - 1;

                da.SelectCommand.Parameters.Add("@Sifra_preduzeca", SqlDbType.Int).Value = Init.AktivnoPreduzece.Sifra;
                da.SelectCommand.Parameters.Add("@Jezik_Id", SqlDbType.Int).Value = Init.AktivanJezik.ID;
                da.SelectCommand.Parameters.Add("@Fk_OrgJed", SqlDbType.Int).Value = meConvert2Int32(konsOrgJed.pIdSloga);                
                // The document type goes in as the typed code text, not as pIdSloga. The number is
                // parsed from the edit box text.
                da.SelectCommand.Parameters.Add("@VSL", SqlDbType.NVarChar).Value = konsVrsta.wEditBox1.Text;
                da.SelectCommand.Parameters.Add("@Broj", SqlDbType.BigInt).Value = meConvert2Int64(edBrojDokumenta.Text);
                da.SelectCommand.Parameters.Add("@Fk_PoslovnaGodina", SqlDbType.Int).Value = Init.AktivnaGodina.ID;
                // @Fk_Dokument is sent as null, so the document is identified by org unit, type
                // code, number and business year. @Oznaci is 1.
                da.SelectCommand.Parameters.Add("@Fk_Dokument", SqlDbType.BigInt).Value = DBNull.Value;
                da.SelectCommand.Parameters.Add("@Oznaci", SqlDbType.Bit).Value = 1;
                

                try
                {
                    da.Fill(ds);

                    if (ds == null)
                    {
                        throw new Exception("Nema podataka !");
                    }

                    if (ds.Tables.Count < 1)
                    {
                        throw new Exception("Nema podataka !");
                    }

                    if (ds.Tables[0].Rows.Count < 1)
                    {
                        throw new Exception("Nema podataka !");
                    }                    

                    Podaci = ds.Tables[0];
                    gridStavke.DataSource = Podaci.DefaultView;
                    uspeo = true;                    

                }
                catch (Exception ex)
                {
                    molimSacekajte1.Visible = false;
                    PorukaDlg.PrikaziGresku(ex.Message);
                }


            }
            molimSacekajte1.Visible = false;

            return uspeo;
        }
        
        #region VALIDACIJE
       
        /// <summary>
        /// Runs sp_ProveraArtikalDokument for one item and reads its return value. A positive value
        /// becomes Greska, using the message text for that code, and makes the item invalid;
        /// DaliSilent suppresses the dialog. If the call itself throws, the message is always
        /// shown, the result is false, and Greska stays empty.
        /// </summary>
        private bool ValidacijaStavkaBaza(int Fk_Artikal, decimal Kolicina, int Fk_VrstaDokument, DateTime Datum, int Fk_ST_28_1, int Fk_OrgJed, int Fk_ST_28_2, int Fk_Id_Fk_ST_28_2,
            string SmerDokumenta, string ZnakDokumenta, ref string Greska, bool DaliSilent)
        {
            bool validno = true;

            Greska = string.Empty;

            decimal kolUlaz = 0;
            decimal kolIzlaz = 0;
            decimal kolNeutice = 0;
            decimal kolNeraspoloz = 0;

            // Only the first character is kept. An empty or blank direction is not trimmed or cut,
            // so it falls to the last branch.
            SmerDokumenta = SmerDokumenta.ToUpper();
            if (SmerDokumenta.Trim().Length > 0)
            {
                SmerDokumenta = SmerDokumenta.Substring(0, 1);
            }

            ZnakDokumenta = ZnakDokumenta.ToUpper();
            if (ZnakDokumenta.Trim().Length > 0)
            {
                ZnakDokumenta = ZnakDokumenta.Substring(0, 1);
            }
                    
            // The absolute quantity goes into exactly one slot, and the other three stay 0. For
            // example, Kolicina 5 with Smer "izlaz" and Znak "-" gives kolIzlaz = -5. Smer
            // "rezerv" gives kolNeraspoloz = 5, and an unrecognised Smer gives kolNeutice = 5.
            if (SmerDokumenta == "U")
            {
                kolUlaz = Math.Abs(Kolicina);
                if (ZnakDokumenta == "-")
                {
                    kolUlaz = kolUlaz * -1;
                }
            }
            else if (SmerDokumenta == "I")
            {
                kolIzlaz = Math.Abs(Kolicina);
                if (ZnakDokumenta == "-")
                {
                    kolIzlaz = kolIzlaz * -1;
                }
            }
            else if (SmerDokumenta == "R")
            {
                kolNeraspoloz = Math.Abs(Kolicina);
                if (ZnakDokumenta == "-")
                {
                    kolNeraspoloz = kolNeraspoloz * -1;
                }
            }
            else
            {
                kolNeutice = Math.Abs(Kolicina);
                if (ZnakDokumenta == "-")
                {
                    kolNeutice = kolNeutice * -1;
                }
            }

            using (SqlConnection sqlConn = new SqlConnection())
            {
                sqlConn.ConnectionString = AppSettingsHelper.FormirajKonekcioniStringZaBazu("GALROMEX");

                SqlCommand sqlComm = new SqlCommand("sp_ProveraArtikalDokument", sqlConn);
                sqlComm.CommandTimeout = Int32.MaxValue - 1;
                sqlComm.CommandType = CommandType.StoredProcedure;

                sqlComm.Parameters.Add("@Sifra_Preduzeca", SqlDbType.Int).Value = Init.AktivnoPreduzece.Sifra;
                sqlComm.Parameters.Add("@Fk_Artikal", SqlDbType.Int).Value = Fk_Artikal;
                sqlComm.Parameters.Add("@Fk_Dokument", SqlDbType.BigInt).Value = 0;
                sqlComm.Parameters.Add("@Kolicina_Ulaz", SqlDbType.Decimal).Value = kolUlaz;
                sqlComm.Parameters.Add("@Kolicina_Izlaz", SqlDbType.Decimal).Value = kolIzlaz;
                sqlComm.Parameters.Add("@Kolicina_Neutice", SqlDbType.Decimal).Value = kolNeutice;
                sqlComm.Parameters.Add("@Kolicina_Rezervacija", SqlDbType.Decimal).Value = kolNeraspoloz;

                sqlComm.Parameters.Add("@DodatniPodatak", SqlDbType.NVarChar).Value = string.Empty;
                sqlComm.Parameters.Add("@DodatniPodatak1", SqlDbType.NVarChar).Value = string.Empty;
                sqlComm.Parameters.Add("@DodatniPodatak2", SqlDbType.NVarChar).Value = string.Empty;

                sqlComm.Parameters.Add("@Kor_Id", SqlDbType.Int).Value = Init.AktivanKorisnik.ID;
                sqlComm.Parameters.Add("@BezProvereZaliha", SqlDbType.Bit).Value = 0;
                sqlComm.Parameters.Add("@Fk_ZalihaStavkaDokIzostaviKodProvereZaliha", SqlDbType.BigInt).Value = 0;

                // The _Fix parameters carry the context of the document being formed: its type,
                // date, both analytic pairs and the business year. The org unit is sent as the id
                // for the first pair.
                sqlComm.Parameters.Add("@Fk_VrstaDokument_Fix", SqlDbType.Int).Value = Fk_VrstaDokument;                
                sqlComm.Parameters.Add("@Datum_Fix", SqlDbType.DateTime).Value = Datum;
                sqlComm.Parameters.Add("@Fk_ST_28_1_Fix", SqlDbType.Int).Value = Fk_ST_28_1;
                sqlComm.Parameters.Add("@Fk_Id_Fk_ST_28_1_Fix", SqlDbType.Int).Value = Fk_OrgJed;
                sqlComm.Parameters.Add("@Fk_ST_28_2_Fix", SqlDbType.Int).Value = Fk_ST_28_2;
                sqlComm.Parameters.Add("@Fk_ID_Fk_ST_28_2_Fix", SqlDbType.Int).Value = Fk_Id_Fk_ST_28_2;
                sqlComm.Parameters.Add("@Fk_PoslovnaGodina_Fix", SqlDbType.Int).Value = Init.AktivnaGodina.ID;

                sqlComm.Parameters.Add("@Fk_ArtikalEan", SqlDbType.Int).Value = DBNull.Value;

                sqlComm.Parameters.Add("@Fk_PartnerIsporuka_Fix", SqlDbType.Int).Value = DBNull.Value;

                // The procedure's result comes through the RETURN value, not a result set. It
                // stays -1 if execution throws, so no second message is produced.
                SqlParameter ret = new SqlParameter("@RetValue", SqlDbType.Int);
                ret.Direction = ParameterDirection.ReturnValue;
                sqlComm.Parameters.Add(ret);

                int vratiRetValue = -1;

                try
                {
                    if (sqlConn.State != ConnectionState.Open)
                    {
                        sqlConn.Open();
                    }

                    sqlComm.ExecuteNonQuery();

                    vratiRetValue = meConvert2Int32(ret.Value.ToString());

                }
                catch (Exception ex)
                {
                    PorukaDlg.PrikaziGresku(ex.Message);
                    validno = false;
                }
                finally
                {
                    try
                    {
                        sqlConn.Close();
                        sqlComm.Dispose();
                        sqlConn.Dispose();
                    }
                    catch { }
                }

                // Only positive codes count as failures; zero or negative return values pass the
                // item.
                if (vratiRetValue > 0)
                {
                    Greska = BazneFunkcije.dajTextPoruke(vratiRetValue.ToString());
                    validno = false;
                    if (!DaliSilent)
                    {
                        PorukaDlg.PrikaziGresku(BazneFunkcije.dajTextPoruke(vratiRetValue.ToString()));
                    }
                }
            }

            return validno;
        }
        /// <summary>
        /// Checks the org unit name, then the document type name, then a number of at least 1,
        /// stopping at the first that fails. It shows message 83 followed by that field's label and
        /// puts focus on the field. The name boxes are checked rather than pIdSloga.
        /// </summary>
        private bool MozeFilter()
        {
            bool uspeo = true;

            if (uspeo)
            {
                if (konsOrgJed.wEditBox2.Text.Trim() == string.Empty)
                {
                    uspeo = false;
                    PorukaDlg.PrikaziInfoPoruku(BazneFunkcije.dajTextPoruke("83") + "\n" + konsOrgJed.wLabel1.Text);
                    try
                    {
                        konsOrgJed.wEditBox1.Focus();
                        konsOrgJed.wEditBox1.Select();
                    }
                    catch { }
                }
            }

            if (uspeo)
            {
                if (konsVrsta.wEditBox2.Text.Trim() == string.Empty)
                {
                    uspeo = false;
                    PorukaDlg.PrikaziInfoPoruku(BazneFunkcije.dajTextPoruke("83") + "\n" + konsVrsta.wLabel1.Text);
                    try
                    {
                        konsVrsta.wEditBox1.Focus();
                        konsVrsta.wEditBox1.Select();
                    }
                    catch { }
                }
            }

            if (uspeo)
            {
                if (meConvert2Int64(edBrojDokumenta.Text) < 1)
                {
                    uspeo = false;
                    PorukaDlg.PrikaziInfoPoruku(BazneFunkcije.dajTextPoruke("83") + "\n" + labbrojDokumenta.Text);
                    try
                    {
                        edBrojDokumenta.Focus();
                        edBrojDokumenta.SelectAllText();
                    }
                    catch { }
                }
            }

            return uspeo;

        }

        /// <summary>
        /// Checks every selected row without stopping, so all failures are collected into one table
        /// and shown together. A row with a price of 0 or less fails without any database call.
        /// Otherwise the silent procedure check runs, and only if it passes is the quantity
        /// compared with unavailable stock.
        /// </summary>
        private bool ValidacijaBaza(List<DataRow> ListaRedova)
        {
            DataTable tabNeuspeli = KreirajtabeluNeuspelih();
            bool validno = true;
            int Fk_Artikal = 0;
            decimal Kolicina = 0;
            decimal Neraspolozivo = 0;
            decimal Cena = 0;
            string Naziv = string.Empty;
            string Sifra = string.Empty;            

            string Greska = string.Empty;

            molimSacekajte1.Visible = true;

            foreach (DataRow red in ListaRedova)
            {
                Fk_Artikal = meConvert2Int32(red["Fk_Artikal"].ToString());
                Kolicina = meConvert2Decimal(red["Kolicina"].ToString());
                Cena = meConvert2Decimal(red["Cena"].ToString());
                Naziv = red["Naziv"].ToString();
                Sifra = red["Sifra_Prikaz"].ToString();

                if (Cena <= 0)
                {
                    validno = false;
                    Greska = "Artikal nema cenu !";

                    DodajGresku(ref tabNeuspeli, Sifra, Naziv, Kolicina, Cena, Greska);
                }
                else
                {                        
                    // Fk_ST_28_1 is passed as 139 with Fk_Orgjed as its id. Silent mode routes
                    // procedure messages into tabNeuspeli instead of separate dialogs.
                    bool validnoStavka = ValidacijaStavkaBaza(Fk_Artikal, Kolicina, Fk_VrstaDokumentKojiSeFormira, Datum, 139, Fk_Orgjed, Fk_ST_28_2, Fk_Id_Fk_ST_28_2, SmerDokumenta, ZnakDokumenta, ref Greska, true);

                    if (!validnoStavka)
                    {
                        validno = false;

                        DodajGresku(ref tabNeuspeli, Sifra, Naziv, Kolicina, Cena, Greska);
                    }
                    else
                    {
                        Neraspolozivo = ArtikalNeraspolozivo(Fk_Artikal, Fk_Orgjed, Datum);
                        // The quantity must not exceed unavailable stock. For example, Kolicina 10
                        // against 7.5 fails with the text "(NZ lager: 7.500)", while Kolicina 7.5
                        // passes.
                        if (Kolicina > Neraspolozivo)
                        {
                            validno = false;
                            Greska = "Artikla nema dovoljno na neraspoloživim zalihama! (NZ lager: " + Neraspolozivo.ToString("#0.000") + ")";

                            DodajGresku(ref tabNeuspeli, Sifra, Naziv, Kolicina, Cena, Greska);
                        }
                    }
                }
            }

            molimSacekajte1.Visible = false;

            if (!validno)
            {
                PrikaziNeuspele(tabNeuspeli);
            }


            return validno;
        }

        /// <summary>
        /// Calls sp_GetArtikalNeraspoloziveZalihe through epDataObjects with nine name/value pairs.
        /// The code, group, org-unit code and EAN lookups are null because ids are supplied. It
        /// returns the first column of the first row, or 0 when there is no data set or no row.
        /// </summary>
        private decimal ArtikalNeraspolozivo(int xFkArtikal, int xFkOrgJed, DateTime xDatum)
        {
            decimal vrednost = 0;

            string SpName = "sp_GetArtikalNeraspoloziveZalihe";
            DataSet ds;
            Object[,] SpPars = new object[9, 2];
            SpPars[0, 0] = "@Sifra_preduzeca";
            SpPars[0, 1] = Init.AktivnoPreduzece.Sifra;
            SpPars[1, 0] = "@Fk_Artikal";
            SpPars[1, 1] = xFkArtikal;
            SpPars[2, 0] = "@Sifra_Prikaz_Artikal";
            SpPars[2, 1] = Convert.DBNull;
            SpPars[3, 0] = "@Fk_St_22";
            SpPars[3, 1] = Convert.DBNull;
            SpPars[4, 0] = "@Fk_OrgJed";
            SpPars[4, 1] = xFkOrgJed;
            SpPars[5, 0] = "@Sifra_OJ";
            SpPars[5, 1] = Convert.DBNull;
            SpPars[6, 0] = "@Datum";
            SpPars[6, 1] = xDatum;
            SpPars[7, 0] = "@Fk_PoslovnaGodina";
            SpPars[7, 1] = Init.AktivnaGodina.ID;
            SpPars[8, 0] = "@EanKod";
            SpPars[8, 1] = Convert.DBNull;

            ds = epDataObjects.KreirajDatasetPodaci(SpName, SpPars);

            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                vrednost = AspExt.AspToDecimal(ds.Tables[0].Rows[0][0]);
            }

            return vrednost;
        }

        /// <summary>
        /// Appends one failure row whose column names match KreirajtabeluNeuspelih. AcceptChanges
        /// leaves the row in the Unchanged state.
        /// </summary>
        private void DodajGresku(ref DataTable tabNeuspeli, string Sifra, string Naziv, decimal Kolicina, decimal Cena, string Greska)
        {
            DataRow red = tabNeuspeli.NewRow();

            red["Sifra"] = Sifra;
            red["Naziv"] = Naziv;
            red["Kolicina"] = Kolicina;
            red["Cena"] = Cena;
            red["Greska"] = Greska;

            tabNeuspeli.Rows.Add(red);
            tabNeuspeli.AcceptChanges();
        }
        /// <summary>
        /// These column names must stay equal to those written by DodajGresku and to the
        /// DataPropertyName values used in mb_EpForceDGV_MessageBoxColumnList.
        /// </summary>
        private DataTable KreirajtabeluNeuspelih()
        {
            DataTable neuspeli = new DataTable()
            {
                Columns =
                {
                    { "Sifra", typeof(string) },
                    { "Naziv", typeof(string) },
                    { "Kolicina", typeof(decimal) },
                    { "Cena", typeof(decimal) },
                    { "Greska", typeof(string) }
                }
            };

            return neuspeli;
        }

        /// <summary>
        /// The dialog opens only for a non-null table with rows. It is sized to this form and
        /// disposed after closing. Its columns come from the handler attached just before
        /// ShowDialog.
        /// </summary>
        private void PrikaziNeuspele(DataTable dataTable)
        {
            if (dataTable != null)
            {
                if (dataTable.Rows.Count > 0)
                {
                    using (EpH_DGV_MessageBox mb = new EpH_DGV_MessageBox(dataTable, GetTextLekseme(975), GetTextLekseme(8124)))
                    {
                        mb.EpForceDGV_MessageBoxColumnList += new EpForceDGV_MessageBoxColumnEventHandler(mb_EpForceDGV_MessageBoxColumnList);
                        mb.Size = new Size(this.Width, this.Height);
                        mb.ShowDialog(this);
                    }
                }
            }
        }
        /// <summary>
        /// Supplies the failure dialog's columns in this order: code, name, quantity with 3
        /// decimals, price with 2 decimals, and the error text. The column names bind to the fields
        /// of the failure table.
        /// </summary>
        void mb_EpForceDGV_MessageBoxColumnList(object sender, EpForceDGV_MessageBoxColumnEventArgs e)
        {
            if (!DesignMode)
            {
                try
                {
                    e.FORCE_COLUMNS_LIST.Add(new EpDGV_TextBoxColumn(GetTextLekseme(25), 80, false, "Sifra"));
                    e.FORCE_COLUMNS_LIST.Add(new EpDGV_TextBoxColumn(GetTextLekseme(26), 220, false, "Naziv"));

                    EpDGV_TextBoxColumn c1 = new EpDGV_TextBoxColumn(GetTextLekseme(183), 80, false, "Kolicina");
                    c1.DefaultCellStyle.EpH_CellStyleNumeric(3);

                    EpDGV_TextBoxColumn c2= new EpDGV_TextBoxColumn(GetTextLekseme(316), 80, false, "Cena");
                    c2.DefaultCellStyle.EpH_CellStyleNumeric(2);

                    e.FORCE_COLUMNS_LIST.Add(c1);
                    e.FORCE_COLUMNS_LIST.Add(c2);
                    e.FORCE_COLUMNS_LIST.Add(new EpDGV_TextBoxColumn(GetTextLekseme(8562), 200, true, "Greska"));
                }
                catch { }

            }
        }        

        #endregion VALIDACIJE

        #endregion MetodeObrada


        #region Designer
        /// <summary>
        /// Disposes designer components only on an explicit dispose, then defers to BaznaForma.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the handlers: Accept, Cancel, select all, clear all,
        /// document picker, apply/cancel toggle and Load. The org-unit and document-type consult
        /// boxes read names through sp_VratiNaziv from m_orgjedinica and s_VrstaDokument. The
        /// number box takes integers only, up to 11 characters.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.labPodloga = new System.Windows.Forms.Label();
            this.butPonisti = new System.Windows.Forms.Button();
            this.butIzbor = new System.Windows.Forms.Button();
            this.butDeSelektujDok = new System.Windows.Forms.Button();
            this.butSelektujDok = new System.Windows.Forms.Button();
            this.gridStavke = new System.Windows.Forms.DataGridView();
            this.grupaFilter = new System.Windows.Forms.GroupBox();
            this.labbrojDokumenta = new EpControls.Base.EpLabelaBase();
            this.edBrojDokumenta = new RControls.UI.Controls.WEditBox();
            this.butDok = new System.Windows.Forms.Button();
            this.konsVrsta = new RControls.UI.Controls.WConsult.WConsult();
            this.konsOrgJed = new RControls.UI.Controls.WConsult.WConsult();
            this.butPrimeniPonisti = new System.Windows.Forms.Button();
            this.molimSacekajte1 = new evveVel.MolimSacekajte();
            this.kOznaci = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.kFk_ArtikalEan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kFk_Artikal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kBarKod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kSifra_Prikaz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kNaziv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kJME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kKolicina = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kRB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kMinZSD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pAktivniGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridStavke)).BeginInit();
            this.grupaFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edBrojDokumenta)).BeginInit();
            this.SuspendLayout();
            // 
            // labPodloga
            // 
            this.labPodloga.BackColor = System.Drawing.Color.White;
            this.labPodloga.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labPodloga.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labPodloga.Location = new System.Drawing.Point(0, 0);
            this.labPodloga.Name = "labPodloga";
            this.labPodloga.Size = new System.Drawing.Size(839, 532);
            this.labPodloga.TabIndex = 189;
            // 
            // butPonisti
            // 
            this.butPonisti.BackColor = System.Drawing.Color.IndianRed;
            this.butPonisti.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.butPonisti.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butPonisti.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.butPonisti.ForeColor = System.Drawing.Color.White;
            this.butPonisti.Location = new System.Drawing.Point(12, 489);
            this.butPonisti.Name = "butPonisti";
            this.butPonisti.Size = new System.Drawing.Size(170, 31);
            this.butPonisti.TabIndex = 185;
            this.butPonisti.TabStop = false;
            this.butPonisti.Text = "Odustani";
            this.butPonisti.UseVisualStyleBackColor = false;
            this.butPonisti.Click += new System.EventHandler(this.butPonisti_Click);
            // 
            // butIzbor
            // 
            this.butIzbor.BackColor = System.Drawing.Color.SeaGreen;
            this.butIzbor.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.butIzbor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butIzbor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.butIzbor.ForeColor = System.Drawing.Color.White;
            this.butIzbor.Location = new System.Drawing.Point(657, 489);
            this.butIzbor.Name = "butIzbor";
            this.butIzbor.Size = new System.Drawing.Size(170, 31);
            this.butIzbor.TabIndex = 184;
            this.butIzbor.TabStop = false;
            this.butIzbor.Text = "Prihvati ";
            this.butIzbor.UseVisualStyleBackColor = false;
            this.butIzbor.Click += new System.EventHandler(this.butIzborStavki_Click);
            // 
            // butDeSelektujDok
            // 
            this.butDeSelektujDok.BackColor = System.Drawing.Color.White;
            this.butDeSelektujDok.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.butDeSelektujDok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butDeSelektujDok.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.butDeSelektujDok.ForeColor = System.Drawing.Color.Black;
            this.butDeSelektujDok.Location = new System.Drawing.Point(246, 489);
            this.butDeSelektujDok.Name = "butDeSelektujDok";
            this.butDeSelektujDok.Size = new System.Drawing.Size(170, 31);
            this.butDeSelektujDok.TabIndex = 183;
            this.butDeSelektujDok.TabStop = false;
            this.butDeSelektujDok.Text = "Skini oznaku sa svih";
            this.butDeSelektujDok.UseVisualStyleBackColor = false;
            this.butDeSelektujDok.Click += new System.EventHandler(this.butDeSelektujDok_Click);
            // 
            // butSelektujDok
            // 
            this.butSelektujDok.BackColor = System.Drawing.Color.Gainsboro;
            this.butSelektujDok.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.butSelektujDok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butSelektujDok.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.butSelektujDok.ForeColor = System.Drawing.Color.Black;
            this.butSelektujDok.Location = new System.Drawing.Point(422, 489);
            this.butSelektujDok.Name = "butSelektujDok";
            this.butSelektujDok.Size = new System.Drawing.Size(170, 31);
            this.butSelektujDok.TabIndex = 182;
            this.butSelektujDok.TabStop = false;
            this.butSelektujDok.Text = "Označi sve";
            this.butSelektujDok.UseVisualStyleBackColor = false;
            this.butSelektujDok.Click += new System.EventHandler(this.butSelektujDok_Click);
            // 
            // gridStavke
            // 
            this.gridStavke.AllowUserToAddRows = false;
            this.gridStavke.AllowUserToDeleteRows = false;
            this.gridStavke.AllowUserToResizeColumns = false;
            this.gridStavke.AllowUserToResizeRows = false;
            this.gridStavke.BackgroundColor = System.Drawing.Color.White;
            this.gridStavke.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridStavke.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridStavke.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridStavke.ColumnHeadersHeight = 26;
            this.gridStavke.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridStavke.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.kOznaci,
            this.kFk_ArtikalEan,
            this.kFk_Artikal,
            this.kBarKod,
            this.kSifra_Prikaz,
            this.kNaziv,
            this.kJME,
            this.kKolicina,
            this.kRB,
            this.kMinZSD});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridStavke.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridStavke.GridColor = System.Drawing.Color.DimGray;
            this.gridStavke.Location = new System.Drawing.Point(12, 142);
            this.gridStavke.MultiSelect = false;
            this.gridStavke.Name = "gridStavke";
            this.gridStavke.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridStavke.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.gridStavke.RowHeadersVisible = false;
            this.gridStavke.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gridStavke.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gridStavke.RowTemplate.Height = 20;
            this.gridStavke.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.gridStavke.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridStavke.ShowCellErrors = false;
            this.gridStavke.ShowEditingIcon = false;
            this.gridStavke.ShowRowErrors = false;
            this.gridStavke.Size = new System.Drawing.Size(815, 335);
            this.gridStavke.TabIndex = 119;
            this.gridStavke.TabStop = false;
            // 
            // grupaFilter
            // 
            this.grupaFilter.Controls.Add(this.labbrojDokumenta);
            this.grupaFilter.Controls.Add(this.edBrojDokumenta);
            this.grupaFilter.Controls.Add(this.butDok);
            this.grupaFilter.Controls.Add(this.konsVrsta);
            this.grupaFilter.Controls.Add(this.konsOrgJed);
            this.grupaFilter.Location = new System.Drawing.Point(12, 6);
            this.grupaFilter.Name = "grupaFilter";
            this.grupaFilter.Size = new System.Drawing.Size(815, 128);
            this.grupaFilter.TabIndex = 0;
            this.grupaFilter.TabStop = false;
            this.grupaFilter.Text = "Izbor dokumenta";
            // 
            // labbrojDokumenta
            // 
            this.labbrojDokumenta.BackColor = System.Drawing.Color.White;
            this.labbrojDokumenta.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labbrojDokumenta.ForeColor = System.Drawing.Color.IndianRed;
            this.labbrojDokumenta.Location = new System.Drawing.Point(418, 87);
            this.labbrojDokumenta.Name = "labbrojDokumenta";
            this.labbrojDokumenta.pIdLexeme = 501;
            this.labbrojDokumenta.Size = new System.Drawing.Size(115, 16);
            this.labbrojDokumenta.TabIndex = 184;
            this.labbrojDokumenta.Text = "Broj dokumenta";
            this.labbrojDokumenta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edBrojDokumenta
            // 
            this.edBrojDokumenta.DaLiBrisemSadrzaj = false;
            this.edBrojDokumenta.DaLiFocus = false;
            this.edBrojDokumenta.DecimalPlaces = 0;
            this.edBrojDokumenta.DecMaxValue = new decimal(new int[] {
            1316134911,
            2328,
            0,
            0});
            this.edBrojDokumenta.DecMinValue = new decimal(new int[] {
            1316134911,
            2328,
            0,
            -2147483648});
            this.edBrojDokumenta.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.edBrojDokumenta.IzlazEnter = false;
            this.edBrojDokumenta.Location = new System.Drawing.Point(539, 86);
            this.edBrojDokumenta.Mask = RControls.UI.Controls.WEditBox_Mask.Integer;
            this.edBrojDokumenta.MaxLength = 11;
            this.edBrojDokumenta.Name = "edBrojDokumenta";
            this.edBrojDokumenta.Size = new System.Drawing.Size(126, 21);
            this.edBrojDokumenta.TabIndex = 3;
            this.edBrojDokumenta.Text = "0";
            this.edBrojDokumenta.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.EpToolTip.SetToolTip(this.edBrojDokumenta, "Izaberite broj dokumenta");
            ((RControls.UI.Controls.WControlBase)(this.edBrojDokumenta)).ViewStyle.BarBorderColor = System.Drawing.Color.Black;
            ((RControls.UI.Controls.WControlBase)(this.edBrojDokumenta)).ViewStyle.BarColor = System.Drawing.Color.Black;
            ((RControls.UI.Controls.WControlBase)(this.edBrojDokumenta)).ViewStyle.BorderColor = System.Drawing.Color.Black;
            ((RControls.UI.Controls.WControlBase)(this.edBrojDokumenta)).ViewStyle.EditDisabledColor = System.Drawing.Color.White;
            ((RControls.UI.Controls.WControlBase)(this.edBrojDokumenta)).ViewStyle.EditFocusedColor = System.Drawing.Color.White;
            ((RControls.UI.Controls.WControlBase)(this.edBrojDokumenta)).ViewStyle.EditReadOnlyColor = System.Drawing.Color.White;
            ((RControls.UI.Controls.WControlBase)(this.edBrojDokumenta)).ViewStyle.TextShadowColor = System.Drawing.Color.Black;
            this.edBrojDokumenta.WordWrap = false;
            // 
            // butDok
            // 
            this.butDok.BackColor = System.Drawing.Color.Gray;
            this.butDok.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.butDok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butDok.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.butDok.ForeColor = System.Drawing.Color.White;
            this.butDok.Location = new System.Drawing.Point(190, 80);
            this.butDok.Name = "butDok";
            this.butDok.Size = new System.Drawing.Size(208, 31);
            this.butDok.TabIndex = 183;
            this.butDok.TabStop = false;
            this.butDok.Text = "Izbor iz unosa dokumenata";
            this.butDok.UseVisualStyleBackColor = false;
            this.butDok.Click += new System.EventHandler(this.butDok_Click);
            // 
            // konsVrsta
            // 
            this.konsVrsta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(216)))), ((int)(((byte)(209)))));
            this.konsVrsta.BwsForm = "BwsVrsteDokumenata";
            this.konsVrsta.FormaPartneraCitaKonfiguraciju = true;
            this.konsVrsta.GroupID = "";
            this.konsVrsta.Location = new System.Drawing.Point(418, 19);
            this.konsVrsta.Name = "konsVrsta";
            this.konsVrsta.Naziv = "";
            this.konsVrsta.ParametarStaticnaStavka1 = "";
            this.konsVrsta.ParameterID = "5";
            this.konsVrsta.RadimValidaciju = true;
            this.konsVrsta.Required = false;
            this.EpHelp.SetShowHelp(this.konsVrsta, false);
            this.konsVrsta.Sifra = "";
            this.konsVrsta.SirinaPoljaSifre = 60;
            this.konsVrsta.Size = new System.Drawing.Size(381, 27);
            this.konsVrsta.SPGetData = "sp_VratiNaziv";
            this.konsVrsta.TabIndex = 2;
            this.konsVrsta.Table = "s_VrstaDokument";
            this.konsVrsta.TextID = "953";
            this.EpToolTip.SetToolTip(this.konsVrsta, "Označite za sve ili izaberite jednu vrstu pregleda");
            // 
            // konsOrgJed
            // 
            this.konsOrgJed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(216)))), ((int)(((byte)(209)))));
            this.konsOrgJed.BwsForm = "BwsOrgJedinica";
            this.konsOrgJed.FormaPartneraCitaKonfiguraciju = true;
            this.konsOrgJed.GroupID = "0";
            this.konsOrgJed.Location = new System.Drawing.Point(19, 19);
            this.konsOrgJed.Name = "konsOrgJed";
            this.konsOrgJed.Naziv = "";
            this.konsOrgJed.ParametarStaticnaStavka1 = "";
            this.konsOrgJed.ParameterID = "4";
            this.konsOrgJed.RadimValidaciju = true;
            this.konsOrgJed.Required = false;
            this.EpHelp.SetShowHelp(this.konsOrgJed, false);
            this.konsOrgJed.Sifra = "";
            this.konsOrgJed.SirinaPoljaSifre = 60;
            this.konsOrgJed.Size = new System.Drawing.Size(381, 27);
            this.konsOrgJed.SPGetData = "sp_VratiNaziv";
            this.konsOrgJed.TabIndex = 1;
            this.konsOrgJed.Table = "m_orgjedinica";
            this.konsOrgJed.TextID = "142";
            this.EpToolTip.SetToolTip(this.konsOrgJed, "Označite za sve ili izaberite jednu vrstu pregleda");
            // 
            // butPrimeniPonisti
            // 
            this.butPrimeniPonisti.BackColor = System.Drawing.Color.SeaGreen;
            this.butPrimeniPonisti.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.butPrimeniPonisti.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butPrimeniPonisti.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.butPrimeniPonisti.ForeColor = System.Drawing.Color.White;
            this.butPrimeniPonisti.Location = new System.Drawing.Point(687, 87);
            this.butPrimeniPonisti.Name = "butPrimeniPonisti";
            this.butPrimeniPonisti.Size = new System.Drawing.Size(122, 31);
            this.butPrimeniPonisti.TabIndex = 4;
            this.butPrimeniPonisti.Text = "Primeni";
            this.butPrimeniPonisti.UseVisualStyleBackColor = false;
            this.butPrimeniPonisti.Click += new System.EventHandler(this.butPrimeniPonisti_Click);
            // 
            // molimSacekajte1
            // 
            this.molimSacekajte1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.molimSacekajte1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.molimSacekajte1.ForeColor = System.Drawing.Color.IndianRed;
            this.molimSacekajte1.Location = new System.Drawing.Point(231, 185);
            this.molimSacekajte1.Name = "molimSacekajte1";
            this.molimSacekajte1.Size = new System.Drawing.Size(377, 162);
            this.molimSacekajte1.TabIndex = 190;
            this.molimSacekajte1.TextFont = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.molimSacekajte1.TextID = "11";
            this.molimSacekajte1.Visible = false;
            // 
            // kOznaci
            // 
            this.kOznaci.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.kOznaci.DataPropertyName = "Oznaci";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.NullValue = false;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.kOznaci.DefaultCellStyle = dataGridViewCellStyle4;
            this.kOznaci.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.kOznaci.HeaderText = "O";
            this.kOznaci.Name = "kOznaci";
            this.kOznaci.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.kOznaci.ToolTipText = "Označi";
            this.kOznaci.Width = 20;
            // 
            // kFk_ArtikalEan
            // 
            this.kFk_ArtikalEan.DataPropertyName = "Fk_ArtikalEan";
            this.kFk_ArtikalEan.HeaderText = "Fk_ArtikalEan";
            this.kFk_ArtikalEan.Name = "kFk_ArtikalEan";
            this.kFk_ArtikalEan.ReadOnly = true;
            this.kFk_ArtikalEan.Visible = false;
            // 
            // kFk_Artikal
            // 
            this.kFk_Artikal.DataPropertyName = "Fk_Artikal";
            this.kFk_Artikal.HeaderText = "Fk_Artikal";
            this.kFk_Artikal.Name = "kFk_Artikal";
            this.kFk_Artikal.ReadOnly = true;
            this.kFk_Artikal.Visible = false;
            // 
            // kBarKod
            // 
            this.kBarKod.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.kBarKod.DataPropertyName = "BarKod";
            this.kBarKod.HeaderText = "Ean";
            this.kBarKod.Name = "kBarKod";
            this.kBarKod.ReadOnly = true;
            this.kBarKod.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.kBarKod.Width = 50;
            // 
            // kSifra_Prikaz
            // 
            this.kSifra_Prikaz.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.kSifra_Prikaz.DataPropertyName = "Sifra_Prikaz";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.kSifra_Prikaz.DefaultCellStyle = dataGridViewCellStyle5;
            this.kSifra_Prikaz.HeaderText = "Šifra";
            this.kSifra_Prikaz.Name = "kSifra_Prikaz";
            this.kSifra_Prikaz.ReadOnly = true;
            this.kSifra_Prikaz.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.kSifra_Prikaz.Width = 54;
            // 
            // kNaziv
            // 
            this.kNaziv.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.kNaziv.DataPropertyName = "Naziv";
            this.kNaziv.HeaderText = "Naziv";
            this.kNaziv.Name = "kNaziv";
            this.kNaziv.ReadOnly = true;
            // 
            // kJME
            // 
            this.kJME.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.kJME.DataPropertyName = "JME";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.kJME.DefaultCellStyle = dataGridViewCellStyle6;
            this.kJME.HeaderText = "JME";
            this.kJME.Name = "kJME";
            this.kJME.ReadOnly = true;
            this.kJME.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.kJME.ToolTipText = "Jedinica mere";
            this.kJME.Width = 51;
            // 
            // kKolicina
            // 
            this.kKolicina.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.kKolicina.DataPropertyName = "Kolicina";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N3";
            this.kKolicina.DefaultCellStyle = dataGridViewCellStyle7;
            this.kKolicina.HeaderText = "Količina";
            this.kKolicina.Name = "kKolicina";
            this.kKolicina.ReadOnly = true;
            this.kKolicina.Width = 90;
            // 
            // kRB
            // 
            this.kRB.DataPropertyName = "RB";
            this.kRB.HeaderText = "RB";
            this.kRB.Name = "kRB";
            this.kRB.ReadOnly = true;
            this.kRB.Visible = false;
            // 
            // kMinZSD
            // 
            this.kMinZSD.DataPropertyName = "MinZSD";
            this.kMinZSD.HeaderText = "MinZSD";
            this.kMinZSD.Name = "kMinZSD";
            this.kMinZSD.ReadOnly = true;
            this.kMinZSD.Visible = false;
            // 
            // FrmNeraspoloziveZalihe_KopiranjeStavki
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(839, 532);
            this.Controls.Add(this.molimSacekajte1);
            this.Controls.Add(this.butPrimeniPonisti);
            this.Controls.Add(this.grupaFilter);
            this.Controls.Add(this.butIzbor);
            this.Controls.Add(this.butPonisti);
            this.Controls.Add(this.butSelektujDok);
            this.Controls.Add(this.butDeSelektujDok);
            this.Controls.Add(this.gridStavke);
            this.Controls.Add(this.labPodloga);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmNeraspoloziveZalihe_KopiranjeStavki";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zbirni nalog - izbor stavki";
            this.Load += new System.EventHandler(this.FrmNeraspoloziveZalihe_KopiranjeStavki_Load);
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pAktivniGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridStavke)).EndInit();
            this.grupaFilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edBrojDokumenta)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion Designer

    }
}
