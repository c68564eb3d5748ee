using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BazneKlase;
using EpControls.Data;
using Europos.Windows.Controls.HubieDialogs;
using Robno.Ispisi;

namespace Robno
{
    public partial class frmPredprijemRobePregled : BaznaForma
    {
        #region Tabele
        private DataTable DT_SORT = new DataTable("DT_SORT");
        private DataTable DT_SORTORDER = new DataTable("DT_SORTORDER");
        private DataTable DT_MODEL = new DataTable("DT_MODEL");
        /// <summary>
        /// Suppliers chosen for the search (id, fk_id, Sifra, Naziv, DodatniPodatak).
        /// </summary>
        private DataTable DT_OJ_LISTA = NovaTabelaListe("DT_OJ_LISTA");
        /// <summary>
        /// Receiving objects (organisational units) chosen for the search; DodatniPodatak holds the
        /// kind of the unit.
        /// </summary>
        private DataTable DT_OBJEKAT_LISTA = NovaTabelaListe("DT_OBJEKAT_LISTA");
        /// <summary>
        /// Statuses of pre-receipt chosen for the search.
        /// </summary>
        private DataTable DT_STATUSI_LISTA = NovaTabelaListe("DT_STATUSI_LISTA");
        /// <summary>
        /// Pre-receipt headers found.
        /// </summary>
        private DataTable DT_ORGJEDINICE = new DataTable("DT_ORGJEDINICE");
        /// <summary>
        /// Suppliers whose items may be copied into a pre-receipt of a retail (MP) or wholesale
        /// (VP) unit.
        /// </summary>
        private DataTable DT_Dobavljaci_KopiranjeStavki_MP = null;
        private DataTable DT_Dobavljaci_KopiranjeStavki_VP = null;

        private static DataTable NovaTabelaListe(string naziv)
        {
            return new DataTable()
            {
                TableName = naziv,
                Columns =
                {
                    { "id", typeof(int) },
                    { "fk_id", typeof(int) },
                    { "Sifra", typeof(string) },
                    { "Naziv", typeof(string) },
                    { "DodatniPodatak", typeof(string) }
                }
            };
        }
        #endregion

        #region Konfiguracija i stanje
        /// <summary>
        /// Requisition kinds (configuration item 2137) as "KIND##KIND##...", built by
        /// TabStatTab_2137.
        /// </summary>
        private string parametarStaticneStavkeKonfiguracija_2137_trebovanja = string.Empty;
        /// <summary>
        /// "1": the receipt takes its due date and totals from the delivery note.
        /// </summary>
        private readonly string parametarStaticneStavkeKonfiguracija_3189 = BazneFunkcije.GetStaticneStavkeKonfiguracijaPodatakString(3189);
        /// <summary>
        /// "1": a ban of trade with the supplier stops the receipt.
        /// </summary>
        private readonly string parametarStaticneStavkeKonfiguracija_3444 = BazneFunkcije.GetStaticneStavkeKonfiguracijaPodatakString(3444);
        /// <summary>
        /// "1": the receipt is left unlocked after it is written.
        /// </summary>
        private readonly string parametarStaticneStavkeKonfiguracija_7686 = BazneFunkcije.GetStaticneStavkeKonfiguracijaPodatakString(7686);
        /// <summary>
        /// How pre-receipt headers are entered: the mode (PredprijemrobeMode) of configuration item
        /// 2138, a number of our own; the terminal (CipherLab) when it is not set.
        /// </summary>
        private IPredprijemModel predprijemModelFactory = PredprijemModelFactory.CreateRunTime((PredprijemrobeMode)BazneFunkcije.GetStaticneStavkeKonfiguracijaPodatakInt(2138));
        /// <summary>
        /// Renumbering of the items is on.
        /// </summary>
        private bool pressed = false;
        /// <summary>
        /// Separator of a requisition kind and its receipt kind in configuration item 2137.
        /// </summary>
        private char[] sepTex = { ';' };
        private string xDobavljac = string.Empty;
        private string xVRATI_ULAZ_VSL = string.Empty;
        private bool PrviPutTableStylesDataGridViewObjekat = true;
        #endregion

        #region Metode
        /// <summary>
        /// Binds the chosen objects to their grid; the columns are made on the first call only.
        /// </summary>
        private void TableStylesDataGridViewObjekat(bool _PrviPut)
        {
            if (_PrviPut)
            {
                NapraviKoloneListe(dataGridViewOrgJed, BazneFunkcije.bfMojCaption("26"));
            }
            dataGridViewOrgJed.DataSource = DT_OBJEKAT_LISTA.DefaultView;
            PrviPutTableStylesDataGridViewObjekat = false;
        }

        /// <summary>
        /// The one column (name) of a grid of chosen suppliers, objects or statuses.
        /// </summary>
        private static void NapraviKoloneListe(DataGridView Grid, string Naslov)
        {
            Grid.AutoGenerateColumns = false;
            Grid.RowHeadersVisible = false;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.MultiSelect = false;
            DataGridViewTextBoxColumn tccNaziv = new DataGridViewTextBoxColumn();
            tccNaziv.SortMode = DataGridViewColumnSortMode.NotSortable;
            tccNaziv.ReadOnly = true;
            tccNaziv.DataPropertyName = "Naziv";
            tccNaziv.HeaderText = Naslov;
            tccNaziv.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Grid.Columns.Add(tccNaziv);
        }

        /// <summary>
        /// All suppliers (m_Partner), objects (m_OrgJedinica) or pre-receipt statuses the filter's
        /// pickers locate in: id, Sifra, Naziv and DodatniPodatak (the kind of an object). Empty
        /// when it could not be read.
        /// </summary>
        private DataTable VratiListuZaLociranje(string Tabela)
        {
            try
            {
                return epDataObjects.KreirajDatasetPodaci("sp_VratiListuZaLociranje", new object[,]
                    {
                        { "@sifra_preduzeca", Europos.Init.AktivnoPreduzece.Sifra },
                        { "@jezik_id", Europos.Init.AktivanJezik.ID },
                        { "@kor_id", Europos.Init.AktivanKorisnik.ID },
                        { "@Tabela", Tabela }
                    }).Tables[0].Copy();
            }
            catch
            {
                return NovaTabelaListe(Tabela);
            }
        }

        /// <summary>
        /// The picker a control belongs to: its text box, list of matches, the table it locates in
        /// and the table of the chosen ones.
        /// </summary>
        private (TextBox Tekst, ListBox Lista, DataTable Svi, DataTable Izabrani) Birac(object Kontrola)
        {
            if (Kontrola == tbNazivPretragaOrgJed || Kontrola == listBoxNazivPretragaOrgJEd || Kontrola == btnBrisiListuOrgJed)
                return (tbNazivPretragaOrgJed, listBoxNazivPretragaOrgJEd, Tab_ObjekatSviLociraj, DT_OBJEKAT_LISTA);
            if (Kontrola == tbNazivPretragaStatusi || Kontrola == listBoxNazivPretragaStatusi || Kontrola == btnBrisiListuStatusi)
                return (tbNazivPretragaStatusi, listBoxNazivPretragaStatusi, Tab_StatusiSviLociraj, DT_STATUSI_LISTA);
            return (tbNazivPretraga, listBoxNazivPretraga, Tab_OrgJedinicaSviLociraj, DT_OJ_LISTA);
        }

        /// <summary>
        /// The keys of the chosen ones, "##"-separated ("" when none is chosen: no filter).
        /// </summary>
        private static string Kljucevi(DataTable Izabrani)
        {
            return string.Join("##", Izabrani.Rows.Cast<DataRow>().Select(r => r["id"].ToString()));
        }

        /// <summary>
        /// Writes a value into the current pre-receipt header row, so the grid shows what the
        /// database now holds.
        /// </summary>
        private void OsvezikolonuTabelaZaglavlja(string Kolona, object Vrednost)
        {
            try
            {
                DataRowView red = DT_ORGJEDINICE.DefaultView[datagridviewOJ.CurrentRow.Index];
                red[Kolona] = Vrednost;
                red.Row.AcceptChanges();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Processes the data read into the current pre-receipt (from the terminal when
        /// DaliTerminal), which moves it from status 1 (unprocessed) to 2; the header row then
        /// shows the new status.
        /// </summary>
        private void ObradiPredprijem(bool DaliTerminal)
        {
            if (ID_PREDPRIJEM < 1) return;
            molimSacekajte1.Visible = true;
            string greska = epDataObjects.AzurirajPodatakBezGreske("sp_ObradaDokumentRFTerminal", new object[,]
                {
                    { "@sifra_preduzeca", Europos.Init.AktivnoPreduzece.Sifra },
                    { "@jezik_id", Europos.Init.AktivanJezik.ID },
                    { "@kor_id", Europos.Init.AktivanKorisnik.ID },
                    { "@fk_DokumentRFTerminal", ID_PREDPRIJEM },
                    { "@DaliTerminal", DaliTerminal }
                });
            molimSacekajte1.Visible = false;
            if (greska.Length > 0)
            {
                PorukaDlg.PrikaziInfoPoruku(greska);
            }
            // Reading the status name refreshes the status columns of the header row.
            string status = STATUS_DOKUMENT_PREDPRIJEM_NAZIV;
        }

        /// <summary>
        /// Sets the status of the pre-receipt (3: closed by the receipt Fk_DokumentPrijem). True
        /// when it was written.
        /// </summary>
        private bool PromenaStatusaPredprijema(int Status, long Fk_DokumentPrijem, int Fk_DokumentRFTerminal)
        {
            string greska = epDataObjects.AzurirajPodatakBezGreske("sp_PromenaStatusaDokumentRFTerminal", new object[,]
                {
                    { "@sifra_preduzeca", Europos.Init.AktivnoPreduzece.Sifra },
                    { "@kor_id", Europos.Init.AktivanKorisnik.ID },
                    { "@fk_DokumentRFTerminal", Fk_DokumentRFTerminal },
                    { "@Status", Status },
                    { "@Fk_DokumentPrijem", Fk_DokumentPrijem }
                });
            if (greska.Length > 0)
            {
                PorukaDlg.PrikaziInfoPoruku(greska);
            }
            return greska.Length == 0;
        }

        /// <summary>
        /// Raises the packaging of the receipt (its returnable packaging records); with
        /// ForsiranaEvidencijaAmbalaze above 0 even for articles that do not track it by default.
        /// </summary>
        private void DizanjeAmbalaze(long Fk_Dokument, int ForsiranaEvidencijaAmbalaze)
        {
            string greska = epDataObjects.AzurirajPodatakBezGreske("sp_DizanjeAmbalazeDokumenta", new object[,]
                {
                    { "@sifra_preduzeca", Europos.Init.AktivnoPreduzece.Sifra },
                    { "@kor_id", Europos.Init.AktivanKorisnik.ID },
                    { "@fk_Dokument", Fk_Dokument },
                    { "@ForsiranaEvidencijaAmbalaze", ForsiranaEvidencijaAmbalaze }
                });
            if (greska.Length > 0)
            {
                PorukaDlg.PrikaziInfoPoruku(greska);
            }
        }

        /// <summary>
        /// Shows what the current pre-receipt received differently from its requisition; with
        /// DaliPitanje the user is asked first.
        /// </summary>
        private void StampaNeusaglasenostiTrebovanjeBezKontrole(bool DaliPitanje)
        {
            if (DaliPitanje && PorukaDlg.PrikaziDialogPitanjeDaNe("Da li želite štampu neusaglašenosti sa trebovanjem ?") != DialogResult.Yes)
            {
                return;
            }
            IIzvestajONeusaglasenosti izvestaj = new IzvestajONeusaglasenostiTrebovanja(ID_PREDPRIJEM, ID_DOKUMENT_TREBOVANJE, PretprijemRptTrebovanjeBezKontroleModelType.SamoRazlike);
            try
            {
                DataSet podaci = izvestaj.GetData;
                if (podaci.Tables.Count < 1 || podaci.Tables[0].Rows.Count < 1)
                {
                    PorukaDlg.PrikaziInfoPoruku(GetTekstPoruke(5522)); //"Nema podataka."
                    return;
                }
                using (Form pregled = new Form())
                {
                    CrystalDecisions.Windows.Forms.CrystalReportViewer viewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
                    viewer.Dock = DockStyle.Fill;
                    viewer.ReportSource = izvestaj.GetReport;
                    pregled.Controls.Add(viewer);
                    pregled.Text = "Neusaglašenost sa trebovanjem";
                    pregled.WindowState = FormWindowState.Maximized;
                    pregled.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                PorukaDlg.PrikaziGresku(ex.Message);
            }
        }

        /// <summary>
        /// The receipt the current pre-receipt would form on the receipt document kind VSL: kind
        /// (0), number (1), supplier (2; SifraDobavljac, Dobavljac, fk_Nosilac_2), fk_st_42 (3),
        /// code of the kind (4), packaging flag. Null when it could not be read.
        /// </summary>
        private DataSet VratiPodatke_FormiranDokument(string Vsl)
        {
            try
            {
                return epDataObjects.KreirajDatasetPodaci("sp_VratiPodatkeFormiranogDokumentaPredprijem", new object[,]
                    {
                        { "@sifra_preduzeca", Europos.Init.AktivnoPreduzece.Sifra },
                        { "@jezik_id", Europos.Init.AktivanJezik.ID },
                        { "@fk_poslovnagodina", Europos.Init.AktivnaGodina.ID },
                        { "@fk_DokumentRFTerminal", ID_PREDPRIJEM },
                        { "@vsl", Vsl }
                    });
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// The current pre-receipt, when there is one whose status (1 or 2) lets it be worked on;
        /// otherwise the reason is shown.
        /// </summary>
        private bool DaliPredprijemUObradi()
        {
            if (ID_PREDPRIJEM < 1)
            {
                PorukaDlg.PrikaziInfoPoruku("Nema podataka o predprijemu.");
                return false;
            }
            short status = STATUS_DOKUMENT_PREDPRIJEM;
            if (status < 1 || status > 2)
            {
                PorukaDlg.PrikaziInfoPoruku("Status dokumenta predprijema\n   - " + STATUS_DOKUMENT_PREDPRIJEM_NAZIV + "\n\nFunkcija nedostupna.");
                return false;
            }
            return true;
        }
        #endregion

        #region Dogadjaji
        private void frmPredprijemRobePregled_Load(object sender, EventArgs e)
        {
            PunjenjeSorta();
            TabStatTab_2137();
            btnCLRFmode.Text = predprijemModelFactory.GetButtonText;
            btnCLRFmode.Visible = predprijemModelFactory.IsButtonVisible;
            btnCLRFmodeBezTrebovanja.Visible = predprijemModelFactory.GetPredprijemrobeMode == PredprijemrobeMode.BezTrebovanja;
            btnRFBezKontrole.Visible = predprijemModelFactory.GetPredprijemrobeMode == PredprijemrobeMode.RFTerminalBezKontrole;
            btnKombinovanomode.Visible = predprijemModelFactory.GetPredprijemrobeMode == PredprijemrobeMode.Kombinovano;
            Tab_OrgJedinicaSviLociraj = VratiListuZaLociranje("m_Partner");
            Tab_ObjekatSviLociraj = VratiListuZaLociranje("m_OrgJedinica");
            Tab_StatusiSviLociraj = VratiListuZaLociranje("rt_DokumentRFTerminal");
            NapraviKoloneListe(dataGridView1, label5.Text);
            dataGridView1.DataSource = DT_OJ_LISTA.DefaultView;
            TableStylesDataGridViewObjekat(PrviPutTableStylesDataGridViewObjekat);
            NapraviKoloneListe(dataGridViewStatusi, label4.Text);
            dataGridViewStatusi.DataSource = DT_STATUSI_LISTA.DefaultView;
        }

        /// <summary>
        /// The picker's list shows what its table holds with the typed text in the code or name.
        /// </summary>
        private void Birac_TextChanged(object sender, EventArgs e)
        {
            var birac = Birac(sender);
            string tekst = birac.Tekst.Text.Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
            birac.Svi.DefaultView.RowFilter = "Convert(Sifra, 'System.String') LIKE '*" + tekst + "*' OR Naziv LIKE '*" + tekst + "*'";
            birac.Lista.DisplayMember = "Naziv";
            birac.Lista.DataSource = birac.Svi.DefaultView;
        }

        /// <summary>
        /// The item picked in the list (double click, or Enter in the list or the text box) is
        /// added to the chosen ones, once.
        /// </summary>
        private void Birac_Izbor(object sender, EventArgs e)
        {
            var birac = Birac(sender);
            DataRowView red = birac.Lista.SelectedItem as DataRowView;
            if (red == null || birac.Izabrani.Select("id = " + meConvert2Int32(red["id"]).ToString()).Length > 0) return;
            birac.Izabrani.Rows.Add(red["id"], red["id"], red["Sifra"], "[" + red["Sifra"].ToString() + "]  " + red["Naziv"].ToString(), red["DodatniPodatak"]);
            birac.Tekst.Text = string.Empty;
        }

        private void Birac_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) Birac_Izbor(sender, e);
        }

        private void Birac_Brisi(object sender, EventArgs e)
        {
            var birac = Birac(sender);
            birac.Izabrani.Clear();
            birac.Tekst.Text = string.Empty;
        }

        /// <summary>
        /// Lists the pre-receipts of the period (of the date chosen: pre-receipt, delivery note or
        /// requisition), of the chosen suppliers, objects and statuses (all when none is chosen),
        /// in the order chosen.
        /// </summary>
        private void btnUpis_Click(object sender, EventArgs e)
        {
            molimSacekajte1.Visible = true;
            datagridviewOJ.DataSource = null;
            try
            {
                DT_ORGJEDINICE = epDataObjects.KreirajDatasetPodaci("sp_PagePredprijemDokument", new object[,]
                    {
                        { "@sifra_preduzeca", Europos.Init.AktivnoPreduzece.Sifra },
                        { "@jezik_id", Europos.Init.AktivanJezik.ID },
                        { "@kor_id", Europos.Init.AktivanKorisnik.ID },
                        { "@fk_poslovnagodina", Europos.Init.AktivnaGodina.ID },
                        { "@DatumOd", meConvert2DateTime(wPeriod1.DateFrom).Year > 2000 ? (object)meConvert2DateTime(wPeriod1.DateFrom) : Convert.DBNull },
                        { "@DatumDo", meConvert2DateTime(wPeriod1.DateUntil).Year > 2000 ? (object)meConvert2DateTime(wPeriod1.DateUntil) : Convert.DBNull },
                        { "@ModelDatuma", epComboBoxToolTip1.SelectedIndex },
                        { "@Dobavljaci", Kljucevi(DT_OJ_LISTA) },
                        { "@Objekti", Kljucevi(DT_OBJEKAT_LISTA) },
                        { "@Statusi", Kljucevi(DT_STATUSI_LISTA) },
                        { "@Sort", cbSort.SelectedIndex },
                        { "@SmerSorta", cbSmer.SelectedIndex }
                    }).Tables[0].Copy();
            }
            catch (Exception ex)
            {
                DT_ORGJEDINICE = new DataTable("DT_ORGJEDINICE");
                PorukaDlg.PrikaziGresku(ex.Message);
            }
            bindingSource1.DataSource = DT_ORGJEDINICE;
            datagridviewOJ.DataSource = bindingSource1;
            molimSacekajte1.Visible = false;
        }

        private void btnOdustani_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens the items of the pre-receipt double clicked (where they are also entered by hand).
        /// </summary>
        private void datagridviewOJ_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || ID_PREDPRIJEM < 1) return;
            using (frmPredprijemRobePregledStavke stavke = new frmPredprijemRobePregledStavke(ID_PREDPRIJEM, ID_DOKUMENT_TREBOVANJE,
                "[" + SIFRA_ORGJED_PREDPRIJEM.ToString() + "]  " + NAZIV_ORGJED_PREDPRIJEM + "   [" + SIFRA_DOBAVLJACA_DOKUMENT.ToString() + "]  " + NAZIV_DOBAVLJACA_DOKUMENT,
                UNOS_DATUMA_ISTEKA_ROKA, predprijemModelFactory.GetPredprijemrobeMode))
            {
                stavke.ShowDialog(this);
                UNOS_DATUMA_ISTEKA_ROKA = stavke.UNOS_DATUMA_ISTEKA_ROKA;
            }
            // Reading the count refreshes the items column of the header row.
            int brojStavki = BROJ_STAVKI_PREDPRIJEMA;
        }

        private void btnObradi_Click(object sender, EventArgs e)
        {
            if (DaliPredprijemUObradi() && STATUS_DOKUMENT_PREDPRIJEM == 1) ObradiPredprijem(btnCLRFmode.Visible);
        }

        /// <summary>
        /// Confirms a pre-receipt that has items: it becomes processed (status 2).
        /// </summary>
        private void btnPotvrdiPredprijem_Click(object sender, EventArgs e)
        {
            if (!DaliPredprijemUObradi()) return;
            if (BROJ_STAVKI_PREDPRIJEMA == 0)
            {
                PorukaDlg.PrikaziInfoPoruku("Potvrda preprijema nije moguća. Niste uneli stavke predprijema.");
                return;
            }
            PromenaStatusaPredprijema(2, 0L, ID_PREDPRIJEM);
            string status = STATUS_DOKUMENT_PREDPRIJEM_NAZIV;
        }

        private void btnStorno_Click(object sender, EventArgs e)
        {
            if (!DaliPredprijemUObradi()) return;
            PromenaStatusaPredprijema(4, 0L, ID_PREDPRIJEM);
            string status = STATUS_DOKUMENT_PREDPRIJEM_NAZIV;
        }

        private void btnFormirajPrijem_Click(object sender, EventArgs e)
        {
            if (!DaliPredprijemUObradi()) return;
            Transakcija();
            string status = STATUS_DOKUMENT_PREDPRIJEM_NAZIV;
        }

        private void btnStampaIzvestaja_Click(object sender, EventArgs e)
        {
            StampaNeusaglasenostiTrebovanjeBezKontrole(false);
        }

        /// <summary>
        /// Prints the receipt formed from the current pre-receipt.
        /// </summary>
        private void btnStampaZavisnihDokumenata_Click(object sender, EventArgs e)
        {
            if (ID_DOKUMENT_PRIJEM < 1)
            {
                PorukaDlg.PrikaziInfoPoruku(GetTekstPoruke(5522)); //"Nema podataka."
                return;
            }
            using (Form stampa = Europos.Factory.FormFactory.KreirajFormu("Robno", "Robno.RptStampaDokumenata", "", 0, 0, (long)ID_DOKUMENT_PRIJEM, 0, ""))
            {
                stampa.ShowDialog(this);
            }
        }

        /// <summary>
        /// Header of a pre-receipt read by the terminal: the user picks the terminal header of the
        /// chosen object (and supplier); the list is refreshed on it and an unprocessed one is
        /// processed.
        /// </summary>
        private void btnCLRFmode_Click(object sender, EventArgs e)
        {
            if (DesignMode) return;
            if (ID_OBJEKAT < 1)
            {
                PorukaDlg.PrikaziInfoPoruku(BazneFunkcije.dajTextPoruke("83") + "\n" + "Organizacionu jedinicu");
                return;
            }
            long idZaglavlja = 0L;
            bool izlaz = true;
            using (frmPregledZaglavljaRF frmZaglavlja = new frmPregledZaglavljaRF(ID_OBJEKAT, NAZIV_OBJEKAT, 6198, false, ID_DOBAVLJAC, ID_DOBAVLJAC > 0))
            {
                frmZaglavlja.ShowDialog(this);
                izlaz = frmZaglavlja.DA_LI_IZLAZ;
                idZaglavlja = meConvert2Int64(frmZaglavlja.ID_ZAGLAVLJA);
            }
            if (izlaz || idZaglavlja <= 0L) return;

            btnUpis.PerformClick();
            int pozicija = bindingSource1.Find("Pk_id", idZaglavlja);
            if (pozicija > -1)
            {
                bindingSource1.Position = pozicija;
                if (STATUS_DOKUMENT_PREDPRIJEM == 1) ObradiPredprijem(true);
            }
        }
        #endregion
    }
}
