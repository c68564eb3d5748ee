/*
 * Code behind a form that works on POS receipt settlements. It finds and selects rows in the items
 * grid by one of several columns, and it switches the screen between filter entry and data view.
 * It also fills detail boxes from a settlement record, loads another form by reflection from a
 * DLL, opens a document viewer, and builds an outlook bar that starts two reports. Much of its
 * state is static and shared: StartujFormu and the name search in LocirajStavku write settings
 * into Setuj and Class1, and other forms read those settings. LocirajStavku also reads
 * Setuj.pGlavniVratioSam back after the chooser form closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BazneKlase;
using BibliotekaKlasa;
using epKontrole;
using Europos.Windows.Controls.HubieDialogs;

namespace Robno
{  
    public partial class FrmObracunPosRacuna : BaznaForma
    {
        /// <summary>
        /// Finds the first row in gridStavke that matches the text for the chosen mode and moves
        /// the selection to it. Modes 0, 1, 2, 3 and 5 use an exact match on the trimmed,
        /// lowercased cell text. Mode 4 uses a substring match on the name column, and mode 100 an
        /// exact match on Pk_Id. Any other mode value finds nothing.
        /// </summary>
        private void LocirajStavku(string ZaLociranje, short PoCemu     // 0=Broj Racuna // 1=JIKR // 2=Broj kartice // 3=Broj kase // 4=Naziv ili deo naziva // 5=Sifra OJ // 100=Pk_Id
                                        )
        {
            DataGridView Grid = gridStavke;
            // Input is trimmed and lowercased; every mode lowercases the cell's text alike.
            ZaLociranje = ZaLociranje.Trim().ToLower();
            string KolonaNaziv = "ksDodatniPodatakPrikaz",
                   KolonaSifraNosioca = "ksSifra_OJ",
                   KolonaFiskalniBroj = "ksJIKR",
                   KolonaBrojRacuna = "ksBrojRacuna",
                   KolonaBrojKase = "ksBrojKase",
                   KolonaBrojKartice = "ksBrojKartice",
                   KolonaPkId = "ksPk_Id";

            // Stays -1 when nothing is found. At the end, -1 means "leave the selection as it is".
            int PoziciraiRow = -1;

            if (PoCemu == 0) // ovde se traze brojevi racuna
            {
                try
                {
                    // Min() gives the lowest matching row index, so the first match wins. If no
                    // row matches, Min() on the empty sequence throws, the catch swallows it, and
                    // the result stays -1. A null value in the column of any row also throws here
                    // and gives the same -1.
                    PoziciraiRow = Grid.Rows.Cast<DataGridViewRow>()
                                       .Where(r => r.Cells[KolonaBrojRacuna].Value.ToString().Trim().ToLower() == ZaLociranje
                                                 )
                                       .Select(r => r.Index).Min();
                }
                catch { }
            }
            else if (PoCemu == 1) // ovde se traze JIKR
            {
                try
                {
                    PoziciraiRow = Grid.Rows.Cast<DataGridViewRow>()
                                       .Where(r => r.Cells[KolonaFiskalniBroj].Value.ToString().Trim().ToLower() == ZaLociranje
                                                 )
                                       .Select(r => r.Index).Min();
                }
                catch { }
            }
            else if (PoCemu == 2) // ovde se traze broj kartice
            {
                try
                {
                    PoziciraiRow = Grid.Rows.Cast<DataGridViewRow>()
                                       .Where(r => r.Cells[KolonaBrojKartice].Value.ToString().Trim().ToLower() == ZaLociranje
                                                 )
                                       .Select(r => r.Index).Min();
                }
                catch { }
            }
            else if (PoCemu == 3) // ovde traze BrojKase
            {
                try
                {
                    PoziciraiRow = Grid.Rows.Cast<DataGridViewRow>()
                                       .Where(r => r.Cells[KolonaBrojKase].Value.ToString().Trim().ToLower() == ZaLociranje
                                                 )
                                       .Select(r => r.Index).Min();
                }
                catch { }
            }
            else if (PoCemu == 4) // ovde se traze deo naziva
            {
                // Stays null if the query throws, for example on a null name cell. In that case
                // the search selects nothing.
                List<DataGridViewRow> Pomocna = null;
                try
                {
                    Pomocna = Grid.Rows.Cast<DataGridViewRow>()
                                       .Where(r => r.Cells[KolonaNaziv].Value.ToString().Trim().ToLower().Contains(ZaLociranje)
                                                 )
                                       .ToList();
                }
                catch { }

                if (Pomocna != null)
                {
                    // A single substring hit is selected at once. Zero or several hits go to the
                    // chooser path below.
                    if (Pomocna.Count == 1)
                    {
                        PoziciraiRow = Pomocna[0].Index;
                    }
                    else
                    {
                        long VratioNesto = 0;
                        // The matched rows are turned into a table with the Pk_Id, receipt number
                        // and name columns, and the chooser form gets that table.
                        DataTable T = Class1.PopuniTabeluZaArtikalGlobal(Pomocna, KolonaPkId, KolonaBrojRacuna, KolonaNaziv);
                        if (T != null)
                        {
                            if (T.Rows.Count > 0)
                            {
                                // The table and the search text travel through static fields. They
                                // must be set before bfStartujFormu, because the chooser form
                                // reads them from there.
                                Class1.TabelaZaGlobalArtikal = T;
                                Setuj.pParametar4 = ZaLociranje;
                                BazneKlase.BazneFunkcije.bfStartujFormu("MaticniPodaci", "FrmIzborArtikalaIzGlobala");
                                // The chooser reports the picked row's Pk_Id through
                                // Setuj.pGlavniVratioSam. A value of 0 or less means nothing was
                                // picked.
                                VratioNesto = meConvert2Int64(Setuj.pGlavniVratioSam);
                                if (VratioNesto > 0)
                                {
                                    // Selection is done again through mode 100 with the Pk_Id
                                    // text. For example, 42 becomes "42" and is matched exactly
                                    // against ksPk_Id. The recursive call already positions the
                                    // grid, so PoziciraiRow is reset to -1 and the code below does
                                    // not run a second time.
                                    LocirajStavku(VratioNesto.ToString("0"), 100);
                                    PoziciraiRow = -1;
                                }
                            }
                        }
                    }
                }
            }
            else if (PoCemu == 5) // ovde se traze sifra OJ
            {
                try
                {
                    PoziciraiRow = Grid.Rows.Cast<DataGridViewRow>()
                                       .Where(r => r.Cells[KolonaSifraNosioca].Value.ToString().Trim().ToLower() == ZaLociranje
                                                 )
                                       .Select(r => r.Index).Min();
                }
                catch { }
            }
            else if (PoCemu == 100) // Pk_Id pristize
            {
                try
                {
                    // The cell is not lowercased here. This only matches because Pk_Id text holds
                    // digits only, which lowercasing leaves unchanged.
                    PoziciraiRow = Grid.Rows.Cast<DataGridViewRow>()
                                       .Where(r => r.Cells[KolonaPkId].Value.ToString().Trim() == ZaLociranje
                                                 )
                                       .Select(r => r.Index).Min();
                }
                catch { }
            }

            if (PoziciraiRow > -1)
            {
                // Selecting the row and setting the current cell each have their own try, so a
                // failure in one does not skip the other. Setting CurrentCell also scrolls the
                // grid to the row.
                try
                {
                    Grid.Rows[PoziciraiRow].Selected = true;
                }
                catch { }
                try
                {
                    Grid.CurrentCell = Grid.Rows[PoziciraiRow].Cells[KolonaBrojRacuna];
                }
                catch { }
            }
        }
        /// <summary>
        /// With true, it validates the filter and loads the settlement grid. Only when loading
        /// succeeds are the filters locked, the status set to document entry, and the button turned
        /// into a red cancel button. With false, it clears the grid and the total and restores
        /// filter-entry mode with a green apply button.
        /// </summary>
        private void PrimeniPonistiObracun(bool DaliPrimeni)
        {
            if (DaliPrimeni)
            {
                if (ValidacijaFilteraObracun())
                {
                    molimSacekajte1.Visible = true;
                    if (PuniGridObracuni())
                    {
                        grupaFilteri.Enabled = false;
                        CurrObracunStatus = Enum_StatusUnosa.UnosDokumenata;
                        molimSacekajte1.Visible = false;
                        butPrimeniPonistiObracun.BackColor = Color.IndianRed;
                        butPrimeniPonistiObracun.Text = LexemaPonisti;
                        grupaPodaci.Visible = true;
                    }
                }
            }
            else
            {
                gridObracun.DataSource = null;
                // The count label is reset to 0 with the same N0 format used for the total.
                labUkupnoObracun.Text = 0.ToString("N0");
                grupaFilteri.Enabled = true;
                CurrObracunStatus = Enum_StatusUnosa.UnosFiltera;
                butPrimeniPonistiObracun.Text = LexemaPrimeni;
                butPrimeniPonistiObracun.BackColor = Color.SeaGreen;
                grupaPodaci.Visible = false;
            }
        }

        /// <summary>
        /// Copies a settlement record into the read-only detail boxes. DateTime.MinValue counts as
        /// "no date" and shows as an empty box. A foreign key below 1 counts as "not set".
        /// Otherwise the box shows code and name, for example code 15 with name Ana gives "[15]
        /// Ana".
        /// </summary>
        private void PopuniDetalje(BibliotekaKlasa.EpObracunPosRacuna K)
        {
            edID.Text = K.Pk_Id.ToString("0");
            edGuid.Text = K.Pk_Guid.ToString();
            edBroj.Text = K.Broj.ToString("0");
            edDatum.Text = K.Datum_Obracuna.ToString("dd.MM.yyyy");
            edDatumValute.Text = K.Datum_Valute == DateTime.MinValue ? "" : K.Datum_Valute.ToString("dd.MM.yyyy");
            edDatumRealizacije.Text = K.Datum_Realizacije == DateTime.MinValue ? "" : K.Datum_Realizacije.ToString("dd.MM.yyyy");
            edDatumOd.Text = K.DatumPrometa_Od == DateTime.MinValue ? "" : K.DatumPrometa_Od.ToString("dd.MM.yyyy");
            edDatumDo.Text = K.DatumPrometa_Do == DateTime.MinValue ? "" : K.DatumPrometa_Do.ToString("dd.MM.yyyy");
            edNosilac.Text = (K.Fk_Pk_Id_Nosioca < 1) ? "" : "[" + K.Sifra_Nosioca.ToString("0") + "] " + K.Naziv_Nosioca;
            edRadnik1.Text = (K.Fk_Radnik1 < 1) ? "" : "[" + K.Sifra_Radnik1.ToString("0") + "] " + K.Naziv_Radnik1;
            edRadnik2.Text = (K.Fk_Radnik2 < 1) ? "" : "[" + K.Sifra_Radnik2.ToString("0") + "] " + K.Naziv_Radnik2;
            edRadnik3.Text = (K.Fk_Radnik3 < 1) ? "" : "[" + K.Sifra_Radnik3.ToString("0") + "] " + K.Naziv_Radnik3;
            edNapomena.Text = K.Napomena;
            edKomentar.Text = K.Komentar;
        }
        
        /// <summary>
        /// Looks up the form's metadata by name, copies it into static settings, and then loads the
        /// form class from a DLL in the application folder and shows it as a modal form. The wait
        /// indicator is hidden on every exit path.
        /// </summary>
        void StartujFormu(string NameSpace, string FormName)
        {
            molimSacekajte1.Visible = true;

            int RadRaspolozivost = 0;
            Europos.PoslovneKlase.FormaHubie recForma = null;
            try
            {
                recForma = Europos.Kontroleri.Administracija.NadjiFormuPoNazivu(FormName.Trim());
                if (recForma != null)
                {
                    BazneKlase.Setuj.SetUskladiteneProcedure(recForma);
                    // When the form is found in the metadata, the namespace argument is replaced
                    // by the namespace stored there.
                    NameSpace = recForma.NamespaceForme;
                    Setuj.pKojaTabelaIzbazeJeVodeca = recForma.NazivGlavneTabele;
                    // The earlier namespace is kept in the Pomocni field before it is overwritten.
                    // If there was none, the new one is stored there instead.
                    Class1.pFormaNamespacePomocni = (Class1.pFormaNamespace != string.Empty) ?
                        Class1.pFormaNamespace : recForma.NamespaceForme.ToString();
                    Class1.pFormaNamespace = recForma.NamespaceForme;
                    Setuj.RptModel = recForma.RptModel;
                    Setuj.pKojaSpRpt = recForma.NazivReportSP;
                    Class1.pHelpName = recForma.HelpTopicForme;
                    Setuj.pKojaSpRpt = recForma.NazivReportSP;
                    Setuj.pNivoPristupaKorisnikaZaIzmenuPodataka = recForma.NivoPristupZaIzmenu;
                    // In the same way, the earlier database name is kept before it changes. A form
                    // record with an empty database name falls back to "HUBIE".
                    Class1.pImeBazePomocni = (Class1.pImeBaze != string.Empty) ?
                        Class1.pImeBaze : recForma.NazivBaze;
                    RadRaspolozivost = Convert.ToInt32(recForma.Id);
                    Europos.Init.AktivnaForma.Forma = recForma;
                    if (recForma.NazivBaze != string.Empty)
                    {
                        Class1.pImeBaze = recForma.NazivBaze;
                    }
                    else
                    {
                        Class1.pImeBaze = "HUBIE";
                    }
                }
            }
            catch (Exception o)
            {
                molimSacekajte1.Visible = false;
                Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(o.Message);
                return;
            }

            Europos.Forme.Interfejsi.IBaznaForma AssemblyForma = null;
            // The connection string is rebuilt from Class1.pImeBaze. If no form record was found,
            // this still uses the database name that was set earlier.
            Setuj.pConnectionString =
                    Europos.Systems.Configurations.AppSettingsHelper.FormirajKonekcioniStringZaBazu(Class1.pImeBaze);
            Setuj.epConn.ConnectionString = Setuj.pConnectionString;
            // The file and type names both come from the namespace and form name. For example,
            // namespace "MaticniPodaci" and form "FrmX" give StartupPath\MaticniPodaci.dll and
            // type MaticniPodaci.FrmX.
            string NazivDllBiblioteke = Application.StartupPath + "\\" + NameSpace.Trim() + ".dll";
            string PunoImeMetode = NameSpace.Trim() + "." + FormName.Trim();
            System.Reflection.Assembly Kola = null;
            try
            {
                Kola = System.Reflection.Assembly.LoadFrom(NazivDllBiblioteke);
                // CreateInstance returns null when the type is not in the assembly, and the
                // as-cast gives null when the type does not implement IBaznaForma. Both cases go
                // to the else branch below, not to the catch.
                AssemblyForma = Kola.CreateInstance(PunoImeMetode) as Europos.Forme.Interfejsi.IBaznaForma;
            }
            catch (Exception)
            {
                Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku("Greška prilikom učitavanja forme iz fajla " + NazivDllBiblioteke +
                    " Naziv klase : " + PunoImeMetode);
                molimSacekajte1.Visible = false;
                return;
            }
            if (AssemblyForma != null)
            {
                // The loaded form can refuse to start. In that case the method returns without
                // showing it.
                if (!AssemblyForma.IspunjenPreduslovZaStartovanje)
                {
                    molimSacekajte1.Visible = false;
                    Form.ActiveForm.Cursor = Cursors.Default;
                    return;
                }
                // FORMA_BAZA_START
                AssemblyForma.TrenutniJezik = this.pTrenutniJezik;
                AssemblyForma.DefaultJezik = this.pTrenutniJezik;
                AssemblyForma.JeFormaPozvanaIzDrugeForme = false;
                AssemblyForma.RptModel = Setuj.RptModel;
                AssemblyForma.UserImaRWOgranicenje = BibliotekaKlasa.EpRWPrava.meDaLiOgranicenje(RadRaspolozivost);
                Form AssF = (Form)AssemblyForma;
                AssemblyForma.EpHelpProvider.SetShowHelp(AssF, false);
                // Context help is turned on only when the help provider has a help file set. It
                // then opens the keyword index at the form's help topic.
                if (AssemblyForma.EpHelpProvider.HelpNamespace != string.Empty)
                {
                    AssemblyForma.EpHelpProvider.SetHelpKeyword(AssF, Class1.pHelpName);
                    AssemblyForma.EpHelpProvider.SetHelpNavigator(AssF, HelpNavigator.KeywordIndex);
                    AssemblyForma.EpHelpProvider.SetShowHelp(AssF, true);
                }
                // FORMA_BAZA_END
                molimSacekajte1.Visible = false;
                AssemblyForma.PrikaziModalnuFormu();
            }
            else
            {
                molimSacekajte1.Visible = false;
                // The name "Forma 1" gets no error message when the form cannot be created. Every
                // other name reports that the option is not available.
                if (FormName != "Forma 1")
                {
                    molimSacekajte1.Visible = false;
                    Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku("Opcija nije dostupna");
                    return;
                }
            }

            if (Form.ActiveForm != null) Form.ActiveForm.Cursor = Cursors.Default;
        }       

        private void PromenaKombo()
        {
        }
        /// <summary>
        /// Opens the Dok6 viewer for the current document's linked document, and only when that
        /// link is above 0. AktiviranDok6 blocks a second opening while the modal dialog is already
        /// shown. The flag is cleared again after the dialog closes.
        /// </summary>
        void LociranjeUDoku6()
        {
            if (!AktiviranDok6)
            {
                AktiviranDok6 = true;
                KlasaDokument K = CurrDokument;
                if (K.Fk_Dokument > 0)
                {
                    molimSacekajte1.Visible = true;
                    Dok6 frmLociranje = new Dok6(K.Fk_Dokument);
                    frmLociranje.ShowDialog(this);
                    try
                    {
                        frmLociranje.Dispose();
                    }
                    catch { }
                    molimSacekajte1.Visible = false;
                }
                AktiviranDok6 = false;
            }
        }

        #region Outlook bar
        /// <summary>
        /// Builds one outlook bar with two items, but only at run time, so the designer does not
        /// run this. The PkIdSelItem values 0 and 1 are the keys that epOutlookBar_ItemClicked
        /// switches on.
        /// </summary>
        private void InitOutlookBar()
        {
            if (!DesignMode)
            {
                EpMeni.Kontrole.Item OutlookBarItem = null;
                EpMeni.Kontrole.Bar OutlookBar = null;
                OutlookBar = epOutlookBar.Bars.Add(BazneKlase.BazneFunkcije.bfMojCaption("4907"));
                OutlookBar.ItemsStyle = EpMeni.Kontrole.ItemsStyle.SmallIconText;
                OutlookBarItem = OutlookBar.Items.Add(BazneKlase.BazneFunkcije.bfMojCaption("18284"), 0);
                OutlookBarItem.ImageIndex = 0;
                OutlookBarItem.PkIdSelItem = 0; // Lista prometa posl kase. Svi racuni sa svim stavkama izabranog obracuna
                OutlookBarItem = OutlookBar.Items.Add(BazneKlase.BazneFunkcije.bfMojCaption("168"), 1);
                OutlookBarItem.ImageIndex = 0;
                OutlookBarItem.PkIdSelItem = 1; // Zaglavlja racuna izabranog obracuna
            }
        }
        private void epOutlookBar_ItemClicked(object sender, EpMeni.Kontrole.ItemClicked_EventArgs e)
        {
            // Only the first bar (index 0) is handled. Within it, the item's PkIdSelItem picks the
            // report mode.
            int i = e.Item.Bar.Index;
            switch (i)
            {
                case 0:
                    i = e.Item.PkIdSelItem;
                    switch (i)
                    {
                        case 0: // Lista prometa posl kase. Svi racuni sa svim stavkama izabranog obracuna
                            // The current settlement's Pk_Id and the mode 0 or 1 go to the report
                            // form, which is shown modally.
                            RptObracunPosRacuna F = new RptObracunPosRacuna(CurrObracun.Pk_Id, 0);
                            F.ShowDialog();
                            break;
                        case 1: RptObracunPosRacuna P = new RptObracunPosRacuna(CurrObracun.Pk_Id, 1);      // Zaglavlja racuna izabranog obracuna
                            P.ShowDialog();
                            break;
                        default:
                            break;
                    }
                    break;
            }
        }
        #endregion

        /// <summary>
        /// The ispravno flag lets checks be chained. At present the only check is that an
        /// organisational unit is chosen (key of 1 or more). On failure it shows message 83 with
        /// the field's label and puts the focus in that field with its text selected.
        /// </summary>
        bool ValidacijaFilteraObracun()
        {
            bool ispravno = true;

            if (ispravno)
            {
                if (CurrFk_OrgJed < 1)
                {
                    ispravno = false;
                    Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(
                        BazneKlase.BazneFunkcije.dajTextPoruke("83") + '\n' + konsOrgJed.wLabel1.Text);
                    try
                    {
                        konsOrgJed.wEditBox1.Focus();
                        konsOrgJed.wEditBox1.SelectAllText();
                    }
                    catch { }
                }
            }
            return ispravno;
        }

        /// <summary>
        /// Disposes the designer's component container when disposing is requested, and then passes
        /// the call on to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
