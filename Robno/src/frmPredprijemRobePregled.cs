/*
 * Implements part of a form for reviewing goods pre-receipts: its control fields, read-only
 * properties that take values from the selected rows of its grids, the sort and date-filter option
 * tables, buttons built at runtime, and two button handlers. The row properties index each table's
 * DefaultView with the grid's current row index and fall back to 0 or an empty string when that
 * fails. The item count and status properties query the database on every read and write fresh
 * values back into the header table. PunjenjeSorta must run once to give the option tables their
 * columns and rows before it binds them to the combo boxes. The item-calculation handler validates
 * the selected pre-receipt, copies its header row and loads its items through a stored procedure
 * before opening a modal dialog. The combined-mode handler asks for a mode, rebuilds
 * predprijemModelFactory and hands off to the matching header-entry handler.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Data.OleDb;

using System.Globalization;

using Europos.Excel;

using evveVel.StampaMag;

using DataTable = System.Data.DataTable;
using EpControls.Data;
using EuroPos.StampeDokumenata;

namespace Robno
{
    public partial class frmPredprijemRobePregled : BazneKlase.BaznaForma
    {
   

        /// <summary>
        /// Created and placed on the items tab by AddCustomControl, which also gives it to the
        /// items grid as its Fokuskontrola.
        /// </summary>
        private EpControls.Kontrole.epBlinkingButton btnIzmenaRednihBrojeva;
        private EpControls.Misc.EpEvidencijaRada.EpImageButton btnBrisiListuOJ;
        private Timer timer1;
        private IContainer components;
        private Label label5;
        private TextBox tbNazivPretraga;
        private Panel panel2;
        private Label label1;
        private Button btnOdustani;
        private CultureInfo infoCulture;
        private EpControls.Controls.EpComboBoxToolTip cbSmer;
        private Label label3;
        private EpControls.Controls.EpComboBoxToolTip cbSort;
        private Label label2;
        private Button btnUpis;
        private DataGridView dataGridView1;
        private RControls.UI.Controls.WPeriod.WPeriod wPeriod1;
        private EpControls.Misc.EpEvidencijaRada.EpImageButton btnBrisiListuStatusi;
        private TextBox tbNazivPretragaStatusi;
        private ListBox listBoxNazivPretragaStatusi;
        private Label label4;
        private DataGridView dataGridViewStatusi;
        private DataGridView dataGridViewOrgJed;


        private EpControls.Misc.EpEvidencijaRada.EpImageButton btnBrisiListuOrgJed;
        private ListBox listBoxNazivPretragaOrgJEd;
        private TextBox tbNazivPretragaOrgJed;


        private Label label6;
        private EpControls.Controls.EpComboBoxToolTip epComboBoxToolTip1;
        private Label label7;
        private Label label9;
        private Label label11;
        private Label label10;
        private Button btnObradi;
        private Button btnStorno;
        private Button btnPotvrdiPredprijem;
        private Button btnStampaZapisnika;
        private Button btnStampaIzvestaja;
        private Button btnFormirajPrijem;
        private Button btnStampaZavisnihDokumenata;
        private Button btnCLRFmode;
        private ListBox listBoxNazivPretraga;
        private Europos.Controls.EpTabControl tabControl;
        /// <summary>
        /// tabStavke receives btnIzmenaRednihBrojeva and tabZaglavlje receives the header-entry
        /// buttons from the AddCustomControl methods below.
        /// </summary>
        private TabPage tabStavke;
        private TabPage tabZaglavlje;
        private DataGridView datagridviewOJ;
        private Label label12;
        private DataGridViewDownFocus datagridStavke;
        private DataGridView datagridviewStavkeZaglavlje;
        
        
        private EpControls.Controls.EpComboBoxToolTip cbSmerStavke;
        private EpControls.Controls.EpComboBoxToolTip cbSortStavke;
        private Label label21;
        private Label label23;
        private Button button6;
        #region titleBar



        private EpControls.Misc.EpEvidencijaRada.EpImageButton btnClose;




        #endregion




        #region PodaciKonfiguracije

        private EpControls.Controls.EpTextBoxBorderColored tblocirajpass;
        private EpControls.Controls.EpTextBoxBorderColored tbLocirajuser;




        #endregion

        private Button btnPodaciZaglavlje;
        private DataTable DT_konfig_2137;

        // drag
        //for form moving
        private Point dragCursorPoint;
        private Point dragFormPoint;

        //drag
        private DataTable Tab_OrgJedinicaSviLociraj;     //radi lociranja 
        private DataTable Tab_ObjekatSviLociraj;     //radi lociranja
        private DataTable Tab_StatusiSviLociraj;
        /// <summary>
        /// Starts with a single Int64 column Fk_Dokument, so rows added to it carry only document
        /// ids.
        /// </summary>
        private DataTable TabelaDokumentaZaPromenuStatusa = new DataTable() { Columns = { { "Fk_Dokument", typeof(long) } } };
        private DataTable DT_STAVKE_stavke;

        DataGridViewCell dvc;

        /// <summary>
        /// Backing field for UNOS_DATUMA_ISTEKA_ROKA; its value is handed to the item-calculation
        /// dialog and replaced by that dialog's value when it closes.
        /// </summary>
        private bool unosDatumaIstekaRoka;


        internal bool UNOS_DATUMA_ISTEKA_ROKA
        {
            get { return unosDatumaIstekaRoka; }
            set { unosDatumaIstekaRoka = value; }
        }


        #region podaci aktivnih redova

        /// <summary>
        /// Id of the supplier selected in dataGridView1, read from DT_OJ_LISTA's DefaultView at the
        /// grid's current row index. That index points at the right view row only while the grid
        /// shows the view's rows in the same order. Any failure, including no current row, yields
        /// 0.
        /// </summary>
        private int ID_DOBAVLJAC
        {
            get
            {
                try
                {
                    return meConvert2Int32(DT_OJ_LISTA.DefaultView[dataGridView1.CurrentRow.Index]["id"].ToString());
                }
                catch
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Same lookup as ID_DOBAVLJAC but for the Sifra column; 0 when there is no row or the
        /// value cannot be converted.
        /// </summary>
        private int SIFRA_DOBAVLJAC
        {
            get
            {
                try
                {
                    return meConvert2Int32(DT_OJ_LISTA.DefaultView[dataGridView1.CurrentRow.Index]["Sifra"].ToString());
                }
                catch
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Name of the selected supplier, or an empty string on any failure.
        /// </summary>
        private string NAZIV_DOBAVLJAC
        {
            get
            {
                try
                {
                    return DT_OJ_LISTA.DefaultView[dataGridView1.CurrentRow.Index]["Naziv"].ToString();
                }
                catch
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Id of the object selected in dataGridViewOrgJed, looked up in DT_OBJEKAT_LISTA the same
        /// way; 0 on failure. The item-calculation handler passes it both to VratiVslPrijemRobe and
        /// to the dialog.
        /// </summary>
        private int ID_OBJEKAT
        {
            get
            {
                try
                {
                    return meConvert2Int32(DT_OBJEKAT_LISTA.DefaultView[dataGridViewOrgJed.CurrentRow.Index]["id"].ToString());
                }
                catch
                {
                    return 0;
                }
            }
        }

        private int SIFRA_OBJEKAT
        {
            get
            {
                try
                {
                    return meConvert2Int32(DT_OBJEKAT_LISTA.DefaultView[dataGridViewOrgJed.CurrentRow.Index]["Sifra"].ToString());
                }
                catch
                {
                    return 0;
                }
            }
        }

        private string NAZIV_OBJEKAT
        {
            get
            {
                try
                {
                    return DT_OBJEKAT_LISTA.DefaultView[dataGridViewOrgJed.CurrentRow.Index]["Naziv"].ToString();
                }
                catch
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Reads the DodatniPodatak column of the selected object row, which the dialog receives as
        /// its VRSTA_OJ argument; empty on failure.
        /// </summary>
        private string VRSTA_OJ
        {
            get
            {
                try
                {
                    return DT_OBJEKAT_LISTA.DefaultView[dataGridViewOrgJed.CurrentRow.Index]["DodatniPodatak"].ToString();
                }
                catch
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// The properties from here on read the selected pre-receipt header from DT_ORGJEDINICE at
        /// datagridviewOJ's current row. Number fields give 0 and text fields an empty string when
        /// there is no row or the conversion fails.
        /// </summary>
        private int BROJ_PREDPRIJEM
        {
            get
            {
                try
                {
                    return meConvert2Int32(DT_ORGJEDINICE.DefaultView[datagridviewOJ.CurrentRow.Index]["Broj_DokumentaRF"].ToString());
                }
                catch
                {
                    return 0;
                }
            }
        }

        private string DATUM_PREDPRIJEM
        {
            get
            {
                DateTime datum;
                try
                {
                    datum = meConvert2DateTime(DT_ORGJEDINICE.DefaultView[datagridviewOJ.CurrentRow.Index]["Datum_DokumentaRF"].ToString());
                }
                catch
                {
                    datum = DateTime.MinValue;
                }

                // A failed read becomes DateTime.MinValue (year 1), and any year up to 2000 counts
                // as no date, so the caller gets an empty string instead of a placeholder.
                // Otherwise the value is formatted as day, month, year and time to the second.
                if (datum.Year <= 2000) return string.Empty;
                return datum.ToString("dd.MM.yyyy HH:mm:ss");
            }
        }

        /// <summary>
        /// Primary key of the selected pre-receipt header; 0 means none, which the item-calculation
        /// handler rejects with a message. BROJ_STAVKI_PREDPRIJEMA and STATUS_DOKUMENT_PREDPRIJEM
        /// build their queries from it.
        /// </summary>
        private int ID_PREDPRIJEM
        {
            get
            {
                try
                {
                    return meConvert2Int32(DT_ORGJEDINICE.DefaultView[datagridviewOJ.CurrentRow.Index]["Pk_id"].ToString());
                }
                catch
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Counts the active items (Neaktivnost = 0) of the selected pre-receipt directly in the
        /// database on every read, so the result reflects changes saved elsewhere. Reading it also
        /// writes the count into the header's BrojStavkiOtpremnice column.
        /// </summary>
        private int BROJ_STAVKI_PREDPRIJEMA
        {
            get
            {
                int brojStavki = 0;
                try
                {
                    string upit = "select COUNT(Pk_Id) from hubie.dbo.rt_DokumentRFTerminalStavke where Neaktivnost = 0 and fk_DokumentRFTerminal = " + ID_PREDPRIJEM.ToString();
                    object rezultat = EpControls.Data.epDataObjects.VratiPodatakExecuteText(upit);
                    brojStavki = Convert.ToInt32(rezultat);
                    // Keeps the grid's item count column in step with the database value just
                    // read.
                    OsvezikolonuTabelaZaglavlja("BrojStavkiOtpremnice", brojStavki);
                }
                catch
                {
                    // A failed query or conversion reports 0 items, which the item-calculation
                    // handler treats the same as a pre-receipt with no items.
                    brojStavki = 0;
                }
                return brojStavki;
            }
        }

        /// <summary>
        /// Reads the Zavrsen value of the selected pre-receipt from the database on each access. If
        /// the query or the Int16 conversion fails the result is 0, which no status name maps to.
        /// </summary>
        private short STATUS_DOKUMENT_PREDPRIJEM
        {
            get
            {
                short status = 0;
                try
                {
                    string upit = "select Zavrsen from hubie.dbo.rt_DokumentRFTerminal where Pk_Id = " + ID_PREDPRIJEM.ToString();
                    object rezultat = EpControls.Data.epDataObjects.VratiPodatakExecuteText(upit);
                    status = Convert.ToInt16(rezultat);
                }
                catch
                {
                    status = 0;
                }
                return status;
            }
        }

        /// <summary>
        /// Turns the database status into a display name: 1 neobradjen, 2 obradjen, 3 zatvoren, 4
        /// storniran, and any other value keeps the default text. For example, status 2 gives
        /// obradjen.
        /// </summary>
        private string STATUS_DOKUMENT_PREDPRIJEM_NAZIV
        {
            get
            {
                string naziv = "Neodredjen status";
                try
                {
                    short status = STATUS_DOKUMENT_PREDPRIJEM;
                    if (status == 1) naziv = "neobradjen";
                    else if (status == 2) naziv = "obradjen";
                    else if (status == 3) naziv = "zatvoren";
                    else if (status == 4) naziv = "storniran";

                    // When the status cached in the grid row differs from the database value, both
                    // status columns of the header are refreshed, so reading this property also
                    // corrects the row. A row showing 1 whose document is now 3 is updated to 3
                    // and zatvoren.
                    if (meConvert2Int16(DT_ORGJEDINICE.DefaultView[datagridviewOJ.CurrentRow.Index]["status_predprijem"].ToString()) != status)
                    {
                        OsvezikolonuTabelaZaglavlja("status_predprijem", status);
                        OsvezikolonuTabelaZaglavlja("status_predprijem_naziv", naziv);
                    }
                }
                catch
                {
                    // This read sits in the same try, so a missing current row makes the property
                    // return the default text even when the status query succeeded.
                    naziv = "Neodredjen status";
                }
                return naziv;
            }
        }

        private int ID_ORGJED_PREDPRIJEM
        {
            get
            {
                try
                {
                    return meConvert2Int32(DT_ORGJEDINICE.DefaultView[datagridviewOJ.CurrentRow.Index]["Fk_OrgJed"].ToString());
                }
                catch
                {
                    return 0;
                }
            }
        }

        private int SIFRA_ORGJED_PREDPRIJEM
        {
            get
            {
                try
                {
                    return meConvert2Int32(DT_ORGJEDINICE.DefaultView[datagridviewOJ.CurrentRow.Index]["Sifra_OrgJed"].ToString());
                }
                catch
                {
                    return 0;
                }
            }
        }

        private string NAZIV_ORGJED_PREDPRIJEM
        {
            get
            {
                try
                {
                    return DT_ORGJEDINICE.DefaultView[datagridviewOJ.CurrentRow.Index]["Naziv_OrgJed"].ToString();
                }
                catch
                {
                    return string.Empty;
                }
            }
        }

        private int ID_DOKUMENT_PRIJEM
        {
            get
            {
                try
                {
                    return meConvert2Int32(DT_ORGJEDINICE.DefaultView[datagridviewOJ.CurrentRow.Index]["Fk_DokumentPrijem"].ToString());
                }
                catch
                {
                    return 0;
                }
            }
        }

        private string ALFA_SIFRA_TREBOVANJA
        {
            get
            {
                try
                {
                    return DT_ORGJEDINICE.DefaultView[datagridviewOJ.CurrentRow.Index]["AlfaSifraTrebovanje"].ToString();
                }
                catch
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Read with a 64-bit conversion, unlike the 32-bit ids above.
        /// </summary>
        private long BROJ_TREBOVANJE
        {
            get
            {
                try
                {
                    return meConvert2Int64(DT_ORGJEDINICE.DefaultView[datagridviewOJ.CurrentRow.Index]["BrojTrebovanja"].ToString());
                }
                catch
                {
                    return 0L;
                }
            }
        }

        /// <summary>
        /// Id of the requisition document (Fk_Dokument) behind the selected header; passed to the
        /// item-calculation dialog, 0 when absent.
        /// </summary>
        private long ID_DOKUMENT_TREBOVANJE
        {
            get
            {
                try
                {
                    return meConvert2Int64(DT_ORGJEDINICE.DefaultView[datagridviewOJ.CurrentRow.Index]["Fk_Dokument"].ToString());
                }
                catch
                {
                    return 0L;
                }
            }
        }

        private string DATUM_TREBOVANJE
        {
            get
            {
                DateTime datum;
                try
                {
                    datum = meConvert2DateTime(DT_ORGJEDINICE.DefaultView[datagridviewOJ.CurrentRow.Index]["DatumTrebovanja"].ToString());
                }
                catch
                {
                    datum = DateTime.MinValue;
                }

                // Same year-2000 cutoff as DATUM_PREDPRIJEM, but formatted as a date without the
                // time.
                if (datum.Year <= 2000) return string.Empty;
                return datum.ToString("dd.MM.yyyy");
            }
        }

        /// <summary>
        /// Supplier key stored on the header (FK_Dobavljac); the dialog receives it alongside the
        /// supplier code from SIFRA_DOBAVLJACA_DOKUMENT.
        /// </summary>
        private int ID_DOBAVLJACA_DOKUMENT
        {
            get
            {
                try
                {
                    return meConvert2Int32(DT_ORGJEDINICE.DefaultView[datagridviewOJ.CurrentRow.Index]["FK_Dobavljac"].ToString());
                }
                catch
                {
                    return 0;
                }
            }
        }

        private int SIFRA_DOBAVLJACA_DOKUMENT
        {
            get
            {
                try
                {
                    return meConvert2Int32(DT_ORGJEDINICE.DefaultView[datagridviewOJ.CurrentRow.Index]["SifraDobavljaca"].ToString());
                }
                catch
                {
                    return 0;
                }
            }
        }

        private string NAZIV_DOBAVLJACA_DOKUMENT
        {
            get
            {
                try
                {
                    return DT_ORGJEDINICE.DefaultView[datagridviewOJ.CurrentRow.Index]["NazivDobavljaca"].ToString();
                }
                catch
                {
                    return string.Empty;
                }
            }
        }

        #endregion


        #region sort

        /// <summary>
        /// Builds the three option tables behind the date-filter, sort-field and sort-direction
        /// combos and binds them. It adds the columns itself, and adding a column name that already
        /// exists throws, so call it only once on the same tables.
        /// </summary>
        private void PunjenjeSorta()
        {
            DT_SORTORDER.Columns.Add("rbIndex");
            DT_SORTORDER.Columns.Add("prikaz");
            DT_SORTORDER.Columns.Add("opis");

            DT_SORT.Columns.Add("rbIndex");
            DT_SORT.Columns.Add("prikaz");
            DT_SORT.Columns.Add("opis");

            DT_MODEL.Columns.Add("rbIndex");
            DT_MODEL.Columns.Add("prikaz");
            DT_MODEL.Columns.Add("opis");

            // rbIndex matches each row's position, 0 to 11, so a combo's selected index and the
            // rbIndex of its row are the same number.
            DT_SORT.Rows.Add(0, "Originalni sort", "Sort po redosledu unosa u bazu");
            DT_SORT.Rows.Add(1, "Broj predprijema", "Sort po broju dokumenta predprijema");
            DT_SORT.Rows.Add(2, "Datum predprijema", "Sort po datumu dokumenta predprijema");
            DT_SORT.Rows.Add(3, "Vrsta trebovanja", "Sort po vrsti dokumenta trebovanja");
            DT_SORT.Rows.Add(4, "Broj trebovanja", "Sort po broju dokumenta trebovanja");
            DT_SORT.Rows.Add(5, "Datum trebovanja", "Sort po datumu dokumenta trebovanja");
            DT_SORT.Rows.Add(6, "Šifra dobavljaèa", "Sort po šifri dobavljaèa");
            DT_SORT.Rows.Add(7, "Naziv dobavljaèa", "Sort po nazivu dobavljaèa");
            DT_SORT.Rows.Add(8, "Datum otpremnice", "Sort po datumu otpremnice");
            DT_SORT.Rows.Add(9, "Broj otpremnice", "Sort po Broju otpremnice");
            DT_SORT.Rows.Add(10, "Broj stavki otpremnice", "Sort po broju stavki na otpremnici");
            DT_SORT.Rows.Add(11, "Statusu", "Sort po statusu");

            // Two directions: 0 ascending, 1 descending.
            DT_SORTORDER.Rows.Add(0, "Rastuæe", "Sortiranje po rastuæoj vrednosti");
            DT_SORTORDER.Rows.Add(1, "Opadajuæe", "Sortiranje po opadajuæoj vrednosti");

            // Options for which of the three dates the period filter applies to.
            DT_MODEL.Rows.Add(0, "Datum predprijema", "Filter po datumu predprijema");
            DT_MODEL.Rows.Add(1, "Datum otpremnice", "Filter po datumu otpremnice");
            DT_MODEL.Rows.Add(2, "Datum trebovanja", "Filter po datumu trebovanja");

            // Each table is bound to its combo only after its rows are filled, with prikaz passed
            // as the column name and opis in the extra column array.
            PuniComboPodaci(epComboBoxToolTip1, DT_MODEL, false, "prikaz", new string[] { "opis" });
            PuniComboPodaci(cbSort, DT_SORT, false, "prikaz", new string[] { "opis" });
            PuniComboPodaci(cbSmer, DT_SORTORDER, false, "prikaz", new string[] { "opis" });
        }

        #endregion

        #region custom controll



        /// <summary>
        /// Creates the blinking renumbering button on the items tab and moves and resizes label12
        /// to sit beside it; tabStavke, label12 and datagridStavke must already exist when it runs.
        /// </summary>
        void AddCustomControl()
        {
            btnIzmenaRednihBrojeva = new EpControls.Kontrole.epBlinkingButton();


            tabStavke.Controls.Add(this.btnIzmenaRednihBrojeva);

            this.btnIzmenaRednihBrojeva.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))),
                                                                                  ((int)(((byte)(255)))),
                                                                                  ((int)(((byte)(192)))));
            this.btnIzmenaRednihBrojeva.BojaBackDefault = System.Drawing.Color.FromArgb(((int)(((byte)(255)))),
                                                                                     ((int)(((byte)(255)))),
                                                                                     ((int)(((byte)(192)))));
            this.btnIzmenaRednihBrojeva.BojaFadeIn = System.Drawing.Color.Gray;
            this.btnIzmenaRednihBrojeva.BojaFadeOut = System.Drawing.Color.WhiteSmoke;
            this.btnIzmenaRednihBrojeva.BojaStatic = System.Drawing.Color.Black;
            this.btnIzmenaRednihBrojeva.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular,
                                                                    System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnIzmenaRednihBrojeva.ForeColor = System.Drawing.SystemColors.ControlText;

            // The button spans x 2 to 190 at y 71. label12 is moved to x 191 with the same 25 px
            // height, so the two sit edge to edge on one row.
            this.btnIzmenaRednihBrojeva.Location = new System.Drawing.Point(2, 71);
            this.btnIzmenaRednihBrojeva.Name = "btnIzmenaRednihBrojeva";
            this.btnIzmenaRednihBrojeva.Size = new System.Drawing.Size(188, 25);
            this.btnIzmenaRednihBrojeva.TabIndex = 363;
            this.btnIzmenaRednihBrojeva.Text = "...izmena rednih brojeva";
            this.btnIzmenaRednihBrojeva.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnIzmenaRednihBrojeva.Click += new System.EventHandler(this.btnIzmenaRednihBrojeva_Click);

            label12.Location = new System.Drawing.Point(191, 71);

            label12.Size = new System.Drawing.Size(381, 25);

            // Registers the new button with the items grid as its Fokuskontrola.
            datagridStavke.Fokuskontrola = btnIzmenaRednihBrojeva;
        }

        //button btnCLRFmodeBezTrebovanja
        void AddCustomControlButtonBezTrebovanja()
        {


            // Styles the header-entry button for receipts without a requisition and puts it on the
            // header tab. The button object must already exist, because this method only sets its
            // properties.
            btnCLRFmodeBezTrebovanja.BackColor = System.Drawing.Color.DimGray;
            btnCLRFmodeBezTrebovanja.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte) (65)))),
                                                                         ((int)(((byte) (65)))),
                                                                         ((int)(((byte) (65)))));
            btnCLRFmodeBezTrebovanja.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnCLRFmodeBezTrebovanja.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            btnCLRFmodeBezTrebovanja.ForeColor = System.Drawing.Color.WhiteSmoke;
            // Location (3, 30) and size 230 x 30 are shared with btnRFBezKontrole and
            // btnKombinovanomode, so these three buttons take the same spot on the header tab and
            // only their Visible flags decide which one the user sees.
            btnCLRFmodeBezTrebovanja.Location = new System.Drawing.Point(3, 30);
            btnCLRFmodeBezTrebovanja.Name = "btnCLRFmodeBezTrebovanja";
            btnCLRFmodeBezTrebovanja.Size = new System.Drawing.Size(230, 30);
            btnCLRFmodeBezTrebovanja.TabIndex = 359;
            btnCLRFmodeBezTrebovanja.Text = "Unos zaglavlja - predprijem od dobavljaèa";
            btnCLRFmodeBezTrebovanja.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;


            btnCLRFmodeBezTrebovanja.UseVisualStyleBackColor = false;
            btnCLRFmodeBezTrebovanja.Visible = true;
            // Handlers are attached with +=, so calling this method twice would make a single
            // click run the handler twice.
            btnCLRFmodeBezTrebovanja.Click += new System.EventHandler(btnCLRFmodeBezTrebovanja_Click);
            this.tabZaglavlje.Controls.Add(this.btnCLRFmodeBezTrebovanja);
        }

        //button btnRFBezKontrole
        void AddCustomControlButtonRFBezKontrole()
        {
            // Same styling, caption and spot as the button above, but wired to
            // btnRFBezKontrole_Click.
            btnRFBezKontrole.BackColor = System.Drawing.Color.DimGray;
            btnRFBezKontrole.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))),
                                                                                         ((int)(((byte)(65)))),
                                                                                         ((int)(((byte)(65)))));
            btnRFBezKontrole.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnRFBezKontrole.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            btnRFBezKontrole.ForeColor = System.Drawing.Color.WhiteSmoke;
            btnRFBezKontrole.Location = new System.Drawing.Point(3, 30);
            btnRFBezKontrole.Name = "btnRFBezKontrole";
            btnRFBezKontrole.Size = new System.Drawing.Size(230, 30);
            btnRFBezKontrole.TabIndex = 359;
            btnRFBezKontrole.Text = "Unos zaglavlja - predprijem od dobavljaèa";
            btnRFBezKontrole.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;


            btnRFBezKontrole.UseVisualStyleBackColor = false;
            btnRFBezKontrole.Visible = true;
            btnRFBezKontrole.Click += new System.EventHandler(btnRFBezKontrole_Click);
            this.tabZaglavlje.Controls.Add(this.btnRFBezKontrole);
        }


        //button btnStavkeKalkulacijaPregled                       
        void AddCustomControlButtonStavkeKalkulacijaPregled()
        {
            // Styles the item-calculation overview button and places it under dataGridViewStatusi
            // in panel2.
            btnStavkeKalkulacijaPregled.BackColor = System.Drawing.Color.DimGray;
            btnStavkeKalkulacijaPregled.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))),
                                                                                         ((int)(((byte)(65)))),
                                                                                         ((int)(((byte)(65)))));
            btnStavkeKalkulacijaPregled.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnStavkeKalkulacijaPregled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
                                                                        System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            btnStavkeKalkulacijaPregled.ForeColor = System.Drawing.Color.WhiteSmoke;
           
            // Position and width come from dataGridViewStatusi at call time: 2 px left of the
            // grid, 4 px below it and 4 px wider. A grid at (10, 100) with height 200 and width
            // 150 gives a button at (8, 304) sized 154 x 34, so call this after that grid has its
            // final layout.
            btnStavkeKalkulacijaPregled.Location = new System.Drawing.Point(dataGridViewStatusi.Location.X - 2,
                                                                dataGridViewStatusi.Location.Y + dataGridViewStatusi.Height + 4);

            btnStavkeKalkulacijaPregled.Name = "btnStavkeKalkulacijaPregled";
            btnStavkeKalkulacijaPregled.Size = new System.Drawing.Size(dataGridViewStatusi.Width + 4,
                                                                        34);
            btnStavkeKalkulacijaPregled.TabIndex = 359;
            btnStavkeKalkulacijaPregled.TabStop = false;
            btnStavkeKalkulacijaPregled.Text = "Pregled stavki - kalkulacija";
            btnStavkeKalkulacijaPregled.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;


            btnStavkeKalkulacijaPregled.UseVisualStyleBackColor = false;
            btnStavkeKalkulacijaPregled.Visible = true;
            btnStavkeKalkulacijaPregled.Click += new System.EventHandler(btnStavkeKalkulacijaPregled_Click);
            btnStavkeKalkulacijaPregled.BringToFront() ;
            this.panel2.Controls.Add(this.btnStavkeKalkulacijaPregled);
            
        }

        //button kombinovano
        void AddCustomControlButtonKombinovano()
        {
            // Combined-mode chooser button, in the same spot as the two header-entry buttons
            // above.
            btnKombinovanomode.BackColor = System.Drawing.Color.DimGray;
            btnKombinovanomode.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))),
                                                                                         ((int)(((byte)(65)))),
                                                                                         ((int)(((byte)(65)))));
            btnKombinovanomode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnKombinovanomode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            btnKombinovanomode.ForeColor = System.Drawing.Color.WhiteSmoke;
            btnKombinovanomode.Location = new System.Drawing.Point(3, 30);
            btnKombinovanomode.Name = "btnKombinovanomode";
            btnKombinovanomode.Size = new System.Drawing.Size(230, 30);
            btnKombinovanomode.TabIndex = 359;
            btnKombinovanomode.Text = "Izbor kreiranja zaglavlja";
            btnKombinovanomode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;


            btnKombinovanomode.UseVisualStyleBackColor = false;
            // Load shows it in the combined mode (Kombinovano).
            btnKombinovanomode.Visible = false ;
            btnKombinovanomode.Click += new System.EventHandler(btnKombinovanomode_Click);
            this.tabZaglavlje.Controls.Add(this.btnKombinovanomode);
        }


        /// <summary>
        /// Opens the item calculation view for the selected pre-receipt after three checks: a
        /// header must be selected, its status must be 1 or 2, and it must have at least one active
        /// item.
        /// </summary>
        void btnStavkeKalkulacijaPregled_Click(object sender, System.EventArgs e)
        {


            // Returns at once in the designer, so no database query runs there.
            if (DesignMode) return;

            if (ID_PREDPRIJEM < 1)
            {
                Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku("Nema podataka o predprijemu.");
                return;
            }


            // Each use of STATUS_DOKUMENT_PREDPRIJEM queries the database again, and
            // STATUS_DOKUMENT_PREDPRIJEM_NAZIV queries once more for the message. A closed
            // document (3) gets a message naming zatvoren, and the handler stops.
            if (STATUS_DOKUMENT_PREDPRIJEM < 1 || STATUS_DOKUMENT_PREDPRIJEM > 2)
            {
                Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku(
                    "Status dokumenta predprijema\n   - " + STATUS_DOKUMENT_PREDPRIJEM_NAZIV +
                    "\n\nFunkcija nedostupna.");
                return;
            }

            // Reading the count also refreshes the header row's item count column.
            if (BROJ_STAVKI_PREDPRIJEMA == 0)
            {
                Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku(
                    "Potvrda preprijema nije moguæa. Niste uneli stavke predprijema.");
                return;
            }

            #region active row 


            // Clone copies only the schema, and ImportRow then adds a copy of the current header
            // row, so the dialog gets a one-row table separate from DT_ORGJEDINICE.
            DataTable Tabela_otpremnica_zaglavlje_kopija = DT_ORGJEDINICE.Clone();


            // Find returns the position of the header with this key in bindingSource1, or -1 when
            // it is absent. Any exception from setting bindingSource2.Position to that value is
            // ignored, so the handler continues with the grid's current row.
            int index = bindingSource1.Find("Pk_id", ID_PREDPRIJEM);

            try
            {
                bindingSource2.Position = index;

            }
            catch { };

            // Reads by the grid's current row index, as the properties do.
            DataRowView red = DT_ORGJEDINICE.DefaultView[datagridviewOJ.CurrentRow.Index];
            Tabela_otpremnica_zaglavlje_kopija.ImportRow(red.Row);
            #endregion


            #region varible for stavka


            // Holds the supplier code from SifraDobavljaca; the FK_Dobavljac key is passed
            // separately as ID_DOBAVLJACA_DOKUMENT.
            int id_dobavljac_dokument = this.SIFRA_DOBAVLJACA_DOKUMENT;
            string naziv_dobavljaca_dokumen = NAZIV_DOBAVLJACA_DOKUMENT;
            xVRATI_ULAZ_VSL = VratiVslUlaz();


            DataTable DT_vratiArtikleUDokumentuPredprijema =
                null;

            // The wait indicator covers the stored procedure call. Errors are caught inside the
            // try, so the indicator is hidden again in every case.
            molimSacekajte1.Visible = true;
            try
            {
                // The value sent as @vsl comes from VratiVslPrijemRobe for the selected object,
                // and the same value goes on to the dialog.
                xVRATI_ULAZ_VSL = PredPrijemRobe.VratiVslPrijemRobe(ID_OBJEKAT);
                string ProfedureName = "sp_PagePredprijemDokumentStavkeKalkulacija";
                object[,] val =
                    {
                        { "@sifra_preduzeca", Europos.Init.AktivnoPreduzece.Sifra },
                        { "@jezik_id", Europos.Init.AktivanJezik.ID },
                        { "@fk_DokumentRFTerminal", ID_PREDPRIJEM },
                        { "@fk_poslovnagodina", Europos.Init.AktivnaGodina.ID },
                        { "@vsl", xVRATI_ULAZ_VSL }
                    };
                // Copy detaches the first result table from its dataset; any failure leaves the
                // dialog with null instead of an item table.
                DT_vratiArtikleUDokumentuPredprijema =
                    EpControls.Data.epDataObjects.KreirajDatasetPodaci(ProfedureName, val).Tables[0].Copy();
            }
            catch
            {
                DT_vratiArtikleUDokumentuPredprijema = null;
            }

            molimSacekajte1.Visible = false;

            #endregion


            // The dialog runs modally with the header copy, the supplier tables, the ids and the
            // current mode from predprijemModelFactory; using disposes it once it closes.
            using (var novaForma = new frmPredprijemRobePregledStavkeKalkulacija(
                                       ID_PREDPRIJEM,
                                       Tabela_otpremnica_zaglavlje_kopija,
                                       VRSTA_OJ,
                                       DT_Dobavljaci_KopiranjeStavki_MP,
                                       DT_Dobavljaci_KopiranjeStavki_VP,
                                       id_dobavljac_dokument,
                                       ID_DOKUMENT_TREBOVANJE,
                                       ID_OBJEKAT,
                                       naziv_dobavljaca_dokumen,
                                       xVRATI_ULAZ_VSL, 
                                       DT_vratiArtikleUDokumentuPredprijema,
                                       parametarStaticneStavkeKonfiguracija_2137_trebovanja,
                                       true,
                                       NAZIV_OBJEKAT,
                                       ID_DOBAVLJACA_DOKUMENT,
                                       UNOS_DATUMA_ISTEKA_ROKA,
                                       predprijemModelFactory.GetPredprijemrobeMode
                                       ))
            {
                novaForma.ShowDialog(this);
                // The dialog's expiry-date entry choice is kept, so the next opening starts from
                // it.
                UNOS_DATUMA_ISTEKA_ROKA = novaForma.UNOS_DATUMA_ISTEKA_ROKA;
            }
        }


        /// <summary>
        /// Lets the user pick a pre-receipt mode at run time and switches the form to it.
        /// </summary>
        private void btnKombinovanomode_Click(object sender, EventArgs e)
        {
           
            if (DesignMode) return;
            PredprijemrobeMode nacinPredprijemaRobe;

            using (var dialogKombinovanoOdabir = new FrmModelPretPrijemRunTime())
            {
                dialogKombinovanoOdabir.ShowDialog(this);
                // The mode is read after the dialog closes, whatever the dialog result.
                nacinPredprijemaRobe = dialogKombinovanoOdabir.GetPredprijemrobeMode;
            }


            // Getting Kombinovano back changes nothing: the factory and buttons stay as they were,
            // and the user can choose again.
            if (nacinPredprijemaRobe == PredprijemrobeMode.Kombinovano)
                return;

            // From here on the new factory supplies the mode, for example the one passed to the
            // item-calculation dialog.
            predprijemModelFactory = PredprijemModelFactory.CreateRunTime(nacinPredprijemaRobe);

          
            // The three header-entry buttons are hidden whichever mode was picked, and the
            // matching handler below then runs as if its button had been clicked. A mode matching
            // neither check only hides them.
            btnCLRFmode.Visible = false;
            btnCLRFmodeBezTrebovanja.Visible = false;

            btnRFBezKontrole.Visible = false;

          if (nacinPredprijemaRobe == PredprijemrobeMode.BezTrebovanja)
          {
                this.btnCLRFmodeBezTrebovanja_Click(sender, e);
           }

          if (nacinPredprijemaRobe == PredprijemrobeMode.CipherLab)
          {
                this.btnCLRFmode_Click(sender, e);
           }
        }

        #endregion

   }
}
