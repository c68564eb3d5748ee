using System;
using System.Data;
using System.Drawing;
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
        /// How pre-receipt headers are entered; the terminal (CipherLab) until the user picks
        /// another way.
        /// </summary>
        private IPredprijemModel predprijemModelFactory = PredprijemModelFactory.CreateRunTime(PredprijemrobeMode.CipherLab);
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
                dataGridViewOrgJed.AutoGenerateColumns = false;
                dataGridViewOrgJed.RowHeadersVisible = false;
                dataGridViewOrgJed.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                dataGridViewOrgJed.MultiSelect = false;
                DataGridViewTextBoxColumn tccNaziv = new DataGridViewTextBoxColumn();
                tccNaziv.SortMode = DataGridViewColumnSortMode.NotSortable;
                tccNaziv.ReadOnly = true;
                tccNaziv.DataPropertyName = "Naziv";
                tccNaziv.HeaderText = BazneFunkcije.bfMojCaption("26");
                tccNaziv.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dataGridViewOrgJed.Columns.Add(tccNaziv);
            }
            dataGridViewOrgJed.DataSource = DT_OBJEKAT_LISTA.DefaultView;
            PrviPutTableStylesDataGridViewObjekat = false;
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
