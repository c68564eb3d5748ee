/*
 * Hosts a borderless dialog that delegates calculation entry to one of two embedded controls:
 * KALK_TLP (fields) or DGV_KALK (grid), chosen by EpH_NacinUnosa. The constructor clones the
 * supplied article data and loads the last locked price. It then hides the form at zero opacity
 * until KALK_TLP reports that filling is finished, or until a fallback timer fires. OnLoad places
 * and configures the active control, pushes the two MPC option checkboxes to it, applies read-only
 * mode and fills the header and info panel. Save takes the active control's result table and
 * closes with DialogResult.Yes. The inner controls' events are re-raised through the form's own
 * events.
 */
using BazneKlase;
using BazneKontroleNew;
using BibliotekaKlasa;
using Europos.Windows.Controls.HubieDialogs;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace evveVel
{
    public partial class EpH_Kalkulacija_Grid_TLP_Unos : BaznaForma
    {
        /// <summary>
        /// Used only by OnMouseDown. It posts a non-client left-button press on the caption so that
        /// Windows starts a window drag.
        /// </summary>
        public const Int32 WM_NCLBUTTONDOWN = 0xA1;
        /// <summary>
        /// Hit-test value passed as wParam with WM_NCLBUTTONDOWN. It makes the press count as a
        /// press on the title bar.
        /// </summary>
        public const Int32 HT_CAPTION = 0x2;

        /// <summary>
        /// Win32 SendMessage is declared with int parameters because OnMouseDown passes only small
        /// constants.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        /// <summary>
        /// Releasing mouse capture first is required; otherwise the control that got the press
        /// keeps the mouse and the drag message has no effect.
        /// </summary>
        [DllImportAttribute("user32.dll", CharSet = CharSet.Auto)]
        public static extern bool ReleaseCapture();

        #region EpH_Events

        [Category("EuroPos Events"), Description("Event handler kojim izvedena forma može da podesi procedure i parametre koje kontrola koristi za učitavanje kalkulativnih elemenata i poreskih stopa.")]
        public event EpH_Kalkulacija_Grid_TLP_CustomProcedureEventHandler EpH_Kalkulacija_Grid_TLP_SetCustomProcedure;
        /// <summary>
        /// Re-raises the event with the original sender, so subscribers see the inner control
        /// (KALK_TLP or DGV_KALK), not this form. If nothing is subscribed, nothing happens.
        /// </summary>
        void OnEpH_Kalkulacija_Grid_TLP_SetCustomProcedure(object sender, EpH_Kalkulacija_Grid_TLP_CustomProcedureEventArgs e)
        {
            if (EpH_Kalkulacija_Grid_TLP_SetCustomProcedure != null) { EpH_Kalkulacija_Grid_TLP_SetCustomProcedure(sender, e); }
        }

        /// <summary>Event koji se diže pre izdavanja unete kalkulacije (iz EpH_DajUnetuKalkulaciju) Pretplatnik proverava e.XKalkulacija i, ako nije validna, postavlja e.Cancel = true i e.XPoruka.</summary>
        [Category("EuroPos Events"), Description("Event koji se diže pre izdavanja unete kalkulacije (iz EpH_DajUnetuKalkulaciju) Pretplatnik proverava e.XKalkulacija i, ako nije validna, postavlja e.Cancel = true i e.XPoruka.")]
        public event EpH_Kalkulacija_Grid_TLP_ProveraPreUpisaEventHandler EpH_Kalkulacija_Grid_TLP_ProveraPreUpisa;
        /// <summary>
        /// Same pass-through as above. A subscriber that sets e.Cancel on the shared args object is
        /// seen by the inner control that raised the event.
        /// </summary>
        void OnEpH_Kalkulacija_Grid_TLP_ProveraPreUpisa(object sender, EpH_Kalkulacija_Grid_TLP_ProveraPreUpisaEventArgs e)
        {
            if (EpH_Kalkulacija_Grid_TLP_ProveraPreUpisa != null) { EpH_Kalkulacija_Grid_TLP_ProveraPreUpisa(sender, e); }
        }

        #endregion EpH_Events




        #region EpH_PROPERTY

        /// <summary>
        /// UnosPolja is the default, which matches the designer, where DGV_KALK starts hidden.
        /// </summary>
        EpH_Kalkulacija_Grid_TLP_NacinUnosa xNacinUnosa = EpH_Kalkulacija_Grid_TLP_NacinUnosa.UnosPolja;
        /// <summary>Određuje da li se kalkulacija unosi kroz polja/TLP ili kroz grid.</summary>
        [Browsable(true), DefaultValue(EpH_Kalkulacija_Grid_TLP_NacinUnosa.UnosPolja), Category("EuroPos Properties"), Description("Određuje da li se kalkulacija unosi kroz polja/TLP ili kroz grid.")]
        public EpH_Kalkulacija_Grid_TLP_NacinUnosa EpH_NacinUnosa
        {
            get { return xNacinUnosa; }
            // The setter applies visibility right away. Because PrimeniNacinUnosa returns early
            // while the controls are null, a value set before InitializeComponent only takes
            // effect when OnLoad calls PrimeniNacinUnosa again.
            set
            {
                xNacinUnosa = value;
                PrimeniNacinUnosa();
            }
        }

        /// <summary>Kada je uključeno, unos rabata zadržava postojeću MPC.</summary>
        [Browsable(true), DefaultValue(false), Category("EuroPos Properties"), Description("Kada je uključeno, unos rabata zadržava postojeću MPC.")]
        public bool EpH_ZadrziMpcPriRabatu
        {
            get { return chkZadrziMpcPriRabatu.Checked; }
            // Setting Checked raises CheckedChanged when the value changes, and that handler
            // already pushes the options. The call below repeats the same values, which is
            // harmless, and it also covers the case where the value did not change.
            set
            {
                chkZadrziMpcPriRabatu.Checked = value;
                PrimeniOpcijeNaKontrole();
            }
        }

        /// <summary>Kada je uključeno, posle unosa marže MPC se automatski zaokružuje na jedan dinar.</summary>
        [Browsable(true), DefaultValue(false), Category("EuroPos Properties"), Description("Kada je uključeno, posle unosa marže MPC se automatski zaokružuje na jedan dinar.")]
        public bool EpH_ZaokruziMpcNaDinar
        {
            get { return chkZaokruziMpcNaDinar.Checked; }
            set
            {
                chkZaokruziMpcNaDinar.Checked = value;
                PrimeniOpcijeNaKontrole();
            }
        }

        /// <summary>
        /// Becomes true only in butSacuvaj_Click after the active control returns a non-null table.
        /// Every other exit path leaves it false.
        /// </summary>
        private bool xMozeSacuvaj = false;
        [Browsable(false)]
        public bool MozeSacuvaj
        {
            get { return xMozeSacuvaj; }
        }

        /// <summary>
        /// Stays null until a successful save. Callers should read it only when MozeSacuvaj is true
        /// or the dialog returned Yes.
        /// </summary>
        private DataTable xUnetaKalkulacija = null;
        [Browsable(false)]
        public DataTable EpH_UnetaKalkulacija
        {
            get { return xUnetaKalkulacija; }
        }

        [Browsable(false)]
        public bool EpH_SamoPrikazKalkulacije
        {
            get { return Get_DaLiSamoPrikazKalkulacije(); }
        }

        /// <summary>
        /// Always asks the control that is active for the current EpH_NacinUnosa, so the answer can
        /// change if the mode changes. It returns false when that control does not exist yet.
        /// </summary>
        private bool Get_DaLiSamoPrikazKalkulacije()
        {
            return
                xNacinUnosa == EpH_Kalkulacija_Grid_TLP_NacinUnosa.UnosPolja
                    ? KALK_TLP != null && KALK_TLP.EpH_SamoPrikazKalkulacije
                    : DGV_KALK != null && DGV_KALK.EpH_SamoPrikazKalkulacije;
        }

        #endregion EpH_PROPERTY




        //===========================================================================================
        #region CONSTRUCTORS

        EpH_PoslednjaZakljucanaCena PoslednjaZakljucanaCena = new EpH_PoslednjaZakljucanaCena();
        /// <summary>
        /// Evaluated once per instance, while the fields are initialised. A configuration value of
        /// exactly 1 shifts the default date to tomorrow; any other value keeps today, with the
        /// time stripped by .Date.
        /// </summary>
        DateTime DafaultDatum = 
            BazneKlase.BazneFunkcije.GetStaticneStavkeKonfiguracijaPodatakInt(3554) != 1 
            ? DateTime.Now.Date 
            : DateTime.Now.AddDays(1).Date;
        /// <summary>
        /// This holds a private deep clone. Edits made here never reach the object the caller
        /// passed in.
        /// </summary>
        EpH_PodaciCenovnikArtikalInsUpd PODACI_ARTIKAL_CENOVNIK;

        /// <summary>
        /// The chained this() runs first, so InitializeComponent and the fallback timer are already
        /// set up. The default data object that this() created is then replaced by the clone. The
        /// lookup uses the caller's price list, article and validity date.
        /// </summary>
        public EpH_Kalkulacija_Grid_TLP_Unos(EpH_PodaciCenovnikArtikalInsUpd podaci) : this()
        {
            PODACI_ARTIKAL_CENOVNIK = podaci.EpH_DeepClone();
            PoslednjaZakljucanaCena.GetPodaciCenovnik(podaci.CP_CENOVNIK.ID, podaci.CP_ARTIKAL.ID, podaci.InsUpdDatumVaznostiOd);
        }
        
        /// <summary>Kreiranje instance forme koja se koristi za unos kalkulacije.</summary>
        public EpH_Kalkulacija_Grid_TLP_Unos()
        {
            // InitializeComponent replaces this with a new Container. The Dispose override in the
            // designer part relies on that container to dispose the timer and the side-bar
            // components.
            components = null;

            // This ensures PODACI_ARTIKAL_CENOVNIK is never null even when the parameterless
            // constructor is used on its own.
            PODACI_ARTIKAL_CENOVNIK = new EpH_PodaciCenovnikArtikalInsUpd();

            //  Postavi optimizacije za iscrtavanje forme i kontrola...
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable
                            | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);

            //  Inicijalizacija komponenti...
            InitializeComponent();

            //  Setovanje stilova...
            ACTION_PANEL.XCustomPaint = false;
            // Takes the button strip's background color so the two parts of the side bar look like
            // one surface once custom painting is turned off.
            ACTION_PANEL.BackColor = panActionButtons.BackColor;

            //  Inicijalizacija eventa za nakon učitavanja grida...
            KALK_TLP.EpH_Kalkulacija_Grid_TLP_PunjenjeZavrseno += KALK_TLP_EpH_Kalkulacija_Grid_TLP_PunjenjeZavrseno;
            // Must run after InitializeComponent, because FallbackTimer is created there.
            FallbackTimer_Inicijalizuj();
        }
        #endregion




        //===========================================================================================
        #region PomocneProcedure

        void EpH_PostaviPodatkeArtikla()
        {
            // Null strings become empty text, so the header never shows the designer's
            // single-space placeholder as text.
            tbSifraArtikla.Text = PODACI_ARTIKAL_CENOVNIK.CP_ARTIKAL.Sifra == null ? "" : (PODACI_ARTIKAL_CENOVNIK.CP_ARTIKAL.Sifra);
            tbNazivArtikla.Text = PODACI_ARTIKAL_CENOVNIK.CP_ARTIKAL.Naziv == null ? "" : (PODACI_ARTIKAL_CENOVNIK.CP_ARTIKAL.Naziv);
            tbJmeArtikla.Text = PODACI_ARTIKAL_CENOVNIK.CP_ARTIKAL.DodatniPodatak3 == null ? "" : (PODACI_ARTIKAL_CENOVNIK.CP_ARTIKAL.DodatniPodatak3);


            // The quantity fields are always hidden here, whatever the data. Their BackColor and
            // ForeColor are still read later as the header colors of the info panels.
            labKolicinaArtikla.Visible = tbKolicinaArtikla.Visible = false;
        }

        /// <summary>
        /// Called only from OnLoad, and only when a last locked price was found for an article. The
        /// title wording depends on read-only mode, so this must run after the active control has
        /// been configured.
        /// </summary>
        void EpH_PostaviInfoPanel()
        {
            // The lexeme is chosen by read-only mode. EpH_SamoPrikazKalkulacije reads the active
            // control, so it reflects the state after KonfigurisiUnosKalkulacije.
            labNaslov.Text = GetTextLekseme(EpH_SamoPrikazKalkulacije ? 21113: 3923);

            labDatum.Text = GetTextLekseme(3925);
            tbDatum.Text = DafaultDatum.ToString("dd.MM.yyyy");

            labDatumVaznostiOd.Text = PoslednjaZakljucanaCena.NazivDatumaVaznostiOd;
            // Any date in year 1900 or earlier is treated as "no date" and shown blank. This
            // covers DateTime.MinValue and placeholder values such as 1.1.1900.
            tbDatumVaznostiOd.Text = PoslednjaZakljucanaCena.DatumVaznostiOd.Year <= 1900 
                                        ? "" 
                                        : PoslednjaZakljucanaCena.DatumVaznostiOd.ToString("dd.MM.yyyy");

            labDatumZakljucenja.Text = PoslednjaZakljucanaCena.NazivDatumaZakljucenja;
            tbDatumZakljucenja.Text = PoslednjaZakljucanaCena.DatumIVremeZakljucenja.Year <= 1900 
                                        ? "" 
                                        : PoslednjaZakljucanaCena.DatumIVremeZakljucenja.ToString("dd.MM.yyyy HH:mm:ss");

            // Both panels take their header colors from a quantity label that is never visible.
            // That label is used only as a color source.
            panCenovnik.SetCustomBojaPodloge(labKolicinaArtikla.BackColor, labKolicinaArtikla.ForeColor);
            panCenovnik.SetHeaderText(GetTextLekseme(3926));
            panCenovnik.Invalidate();

            // The number of decimals comes from the price data. For example, with 2 decimals the
            // format is "#,##0.00" and 1234.5 displays as 1,234.50 (separators follow the current
            // culture).
            string sFormaVPC = @"#,##0." + new string('0', PoslednjaZakljucanaCena.BrojDecimalaVpCene);
            // A price of exactly zero is shown blank rather than as 0.00.
            tbCenovnikVp.Text = PoslednjaZakljucanaCena.VpCena == 0 ? "" : PoslednjaZakljucanaCena.VpCena.ToString(sFormaVPC);
            labCenovnikVp.Text = PoslednjaZakljucanaCena.NazivVpCene;

            string sFormaMPC = @"#,##0." + new string('0', PoslednjaZakljucanaCena.BrojDecimalaMpCene); ;
            tbCenovnikMp.Text = PoslednjaZakljucanaCena.MpCena == 0 ? "" : PoslednjaZakljucanaCena.MpCena.ToString(sFormaMPC);
            labCenovnikMp.Text = PoslednjaZakljucanaCena.NazivMpCene;

            // The margin panel is shown only when the two margins sum to more than zero. For
            // example, VP 5.5 and MP 0 shows "5.50" and a blank MP. If both are 0, the panel is
            // hidden.
            if (PoslednjaZakljucanaCena.VpMarza + PoslednjaZakljucanaCena.MpMarza > 0)
            {
                panMarzovnik.SetCustomBojaPodloge(labKolicinaArtikla.BackColor, labKolicinaArtikla.ForeColor);
                panMarzovnik.SetHeaderText(GetTextLekseme(12747));
                panMarzovnik.Invalidate();

                tbCenovnikMarzaVpc.Text = PoslednjaZakljucanaCena.VpMarza == 0 ? "" : PoslednjaZakljucanaCena.VpMarza.ToString(@"#,##0.00");
                tbCenovnikMarzaMpc.Text = PoslednjaZakljucanaCena.MpMarza == 0 ? "" : PoslednjaZakljucanaCena.MpMarza.ToString(@"#,##0.00");
            }
            else
            {
                // Hidden rather than cleared, so the designer's empty value boxes are never shown.
                panMarzovnik.Visible = false;
            }
        }

        /// <summary>
        /// Positions whichever control is active inside SPLT_KALK.Panel1. With the designer's
        /// Panel1 margin of 3, the top and bottom gaps are 5 each. Height is the client height
        /// minus 10, and Left centres the control. For example, (660 − 474) / 2 = 93 for the field
        /// panel.
        /// </summary>
        void Init_KALK_Location_Size()
        {
            int iMarginTopSum = SPLT_KALK.Panel1.Margin.Top + 2;
            int iMarginBottomSum = SPLT_KALK.Panel1.Margin.Bottom + 2;
            int iMarginSum = iMarginTopSum + iMarginBottomSum;

            if (xNacinUnosa == EpH_Kalkulacija_Grid_TLP_NacinUnosa.UnosPolja)
            {
                panTLP_KALK.Visible = true;
                panTLP_KALK.Top = iMarginTopSum;
                panTLP_KALK.Height = SPLT_KALK.Panel1.ClientSize.Height - iMarginSum;
                panTLP_KALK.Left = (SPLT_KALK.Panel1.ClientSize.Width - panTLP_KALK.Width) / 2;
                // Anchoring top and bottom with no left or right anchor lets the height follow the
                // panel. When the panel is resized, WinForms keeps the control centred
                // horizontally.
                panTLP_KALK.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
                DGV_KALK.Visible = false;
            }
            else
            {

                DGV_KALK.Visible = true;
                DGV_KALK.Top = iMarginTopSum;
                DGV_KALK.Height = SPLT_KALK.Panel1.ClientSize.Height - iMarginSum;
                DGV_KALK.Left = (SPLT_KALK.Panel1.ClientSize.Width - DGV_KALK.Width) / 2;
                DGV_KALK.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
                panTLP_KALK.Visible = false;
            }
        }

        /// <summary>
        /// Layout runs first and the options are pushed before the active control configures
        /// itself, so configuration sees the current checkbox values. Only the active control is
        /// configured; the other one stays unconfigured.
        /// </summary>
        private void KonfigurisiUnosKalkulacije()
        {
            //  Pripremi lokaciju i dimenzije aktivne kontrole...
            Init_KALK_Location_Size();

            PrimeniOpcijeNaKontrole();
            //  Pokreni konfigurisanje kontrole...
            if (xNacinUnosa == EpH_Kalkulacija_Grid_TLP_NacinUnosa.UnosPolja)
            {
                KALK_TLP.KonfigurisiUnosKalkulacije();
            }
            else
            {
                DGV_KALK.KonfigurisiUnosKalkulacije();
            }
        }

        /// <summary>
        /// KALK_TLP and DGV_KALK are toggled here. Init_KALK_Location_Size separately toggles
        /// panTLP_KALK, the panel that contains KALK_TLP. Both steps are needed for the field mode
        /// to show. Returns silently while the controls do not exist yet.
        /// </summary>
        private void PrimeniNacinUnosa()
        {
            if (KALK_TLP == null || DGV_KALK == null) { return; }
            KALK_TLP.Visible = xNacinUnosa == EpH_Kalkulacija_Grid_TLP_NacinUnosa.UnosPolja;
            DGV_KALK.Visible = xNacinUnosa == EpH_Kalkulacija_Grid_TLP_NacinUnosa.UnosGrid;
            if (KALK_TLP.Visible) { KALK_TLP.BringToFront(); }
            if (DGV_KALK.Visible) { DGV_KALK.BringToFront(); }
        }

        /// <summary>
        /// The checkboxes are the single source of truth for both options. Only the active control
        /// receives them, and the inactive control keeps whatever it had.
        /// </summary>
        private void PrimeniOpcijeNaKontrole()
        {
            if (xNacinUnosa == EpH_Kalkulacija_Grid_TLP_NacinUnosa.UnosPolja)
            {
                if (KALK_TLP == null) { return; }
                KALK_TLP.EpH_ZadrziMpcPriRabatu = chkZadrziMpcPriRabatu.Checked;
                KALK_TLP.EpH_ZaokruziMpcNaDinar = chkZaokruziMpcNaDinar.Checked;
            }
            else
            {
                if (DGV_KALK == null) { return; }
                DGV_KALK.EpH_ZadrziMpcPriRabatu = chkZadrziMpcPriRabatu.Checked;
                DGV_KALK.EpH_ZaokruziMpcNaDinar = chkZaokruziMpcNaDinar.Checked;
            }
        }

        /// <summary>
        /// May return null when the active control refuses to produce a result. butSacuvaj_Click
        /// treats null as a failure and shows the control's last message.
        /// </summary>
        private DataTable DajUnetuKalkulacijuIzAktivneKontrole()
        {
            return xNacinUnosa == EpH_Kalkulacija_Grid_TLP_NacinUnosa.UnosPolja
                        ? KALK_TLP.EpH_DajUnetuKalkulaciju()
                        : DGV_KALK.EpH_DajUnetuKalkulaciju();
        }

        private string DajZadnjuPorukuAktivneKontrole()
        {
            return xNacinUnosa == EpH_Kalkulacija_Grid_TLP_NacinUnosa.UnosPolja
                        ? KALK_TLP.EpH_ZadnjaPoruka
                        : DGV_KALK.EpH_ZadnjaPoruka;
        }

        /// <summary>
        /// Returns the active control to the state it had after its initial fill. The form's own
        /// fields, MozeSacuvaj and EpH_UnetaKalkulacija, are left unchanged.
        /// </summary>
        private void PonistiAktivnuKontrolu()
        {
            if (xNacinUnosa == EpH_Kalkulacija_Grid_TLP_NacinUnosa.UnosPolja)
            {
                KALK_TLP.EpH_PonistiIzmeneNaInicijalno();
            }
            else
            {
                DGV_KALK.EpH_PonistiIzmeneNaInicijalno();
            }
        }

        private void PrikaziZadnjuGreskuAktivneKontrole()
        {
            string sPoruka = DajZadnjuPorukuAktivneKontrole();
            // No dialog is shown when the control left no message, so a failed save can end
            // silently.
            if (string.IsNullOrEmpty(sPoruka)) { return; }
            PorukaDlg.PrikaziGresku(sPoruka);
        }

        private void PrimeniSamoPrikazNaFormu()
        {
            // This repeats the logic of Get_DaLiSamoPrikazKalkulacije inline, including the null
            // guards.
            bool MozdaPrikaz =
                xNacinUnosa == EpH_Kalkulacija_Grid_TLP_NacinUnosa.UnosPolja
                    ? KALK_TLP != null && KALK_TLP.EpH_SamoPrikazKalkulacije
                    : DGV_KALK != null && DGV_KALK.EpH_SamoPrikazKalkulacije;
            // Only hides the buttons and checkboxes; nothing is shown again when the mode is
            // editable. The checkboxes already start hidden in the designer.
            if (!MozdaPrikaz) { return; } //  Nije opcija sam prikaz...
            butSacuvaj.Visible = false;
            butPonisti.Visible = false;
            chkZadrziMpcPriRabatu.Visible = false;
            chkZaokruziMpcNaDinar.Visible = false;
        }

        #endregion PomocneProcedure




        //===========================================================================================
        #region EventProcedures

        private void butIzlaz_Click(object sender, EventArgs e)
        {
            // Escape also reaches this handler, because the designer makes butIzlaz the form's
            // CancelButton.
            xMozeSacuvaj = false;
            base.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        void butSacuvaj_Click(object sender, EventArgs e)
        {
            // Pushing the options again guarantees that the control computes its result with the
            // checkbox values shown at the moment of saving.
            PrimeniOpcijeNaKontrole();
            // When the control refuses to save, the form stays open and no message is shown here.
            // Any feedback must come from the control itself.
            if(!DaLiMozeSacuvatiAktivnaKontrola())
            {
                xMozeSacuvaj = false;
                return;
            }
            // Per the event's description, EpH_DajUnetuKalkulaciju raises ProveraPreUpisa. A
            // subscriber that cancels makes this return null, and the else branch below is taken.
            xUnetaKalkulacija = DajUnetuKalkulacijuIzAktivneKontrole();
            if (xUnetaKalkulacija != null)
            {
                xMozeSacuvaj = true;
                // Yes, not OK, is the success result. Callers that test for OK will not see a
                // saved calculation.
                base.DialogResult = DialogResult.Yes;
                this.Close();
            }
            else
            {
                xMozeSacuvaj = false;
                PrikaziZadnjuGreskuAktivneKontrole();
            }
        }

        private bool DaLiMozeSacuvatiAktivnaKontrola()
        {
            return
                xNacinUnosa == EpH_Kalkulacija_Grid_TLP_NacinUnosa.UnosPolja
                    ? KALK_TLP.EpH_DaLiMozeSacuvati()
                    : DGV_KALK.EpH_DaLiMozeSacuvati();
        }

        /// <summary>
        /// Resets only the active control's input; the dialog stays open.
        /// </summary>
        private void butPonisti_Click(object sender, EventArgs e)
        {
            PonistiAktivnuKontrolu();
        }

        private void chkZadrziMpcPriRabatu_CheckedChanged(object sender, EventArgs e)
        {
            PrimeniOpcijeNaKontrole();
        }

        private void chkZaokruziMpcNaDinar_CheckedChanged(object sender, EventArgs e)
        {
            PrimeniOpcijeNaKontrole();
        }

        /// <summary>
        /// The four handlers below only bubble events up. Whichever inner control raised an event,
        /// subscribers to the form receive it with that control as sender.
        /// </summary>
        void KALK_TLP_EpH_Kalkulacija_Grid_TLP_SetCustomProcedure(object sender, EpH_Kalkulacija_Grid_TLP_CustomProcedureEventArgs e)
        {
            OnEpH_Kalkulacija_Grid_TLP_SetCustomProcedure(sender, e);
        }

        void DGV_KALK_EpH_Kalkulacija_Grid_TLP_SetCustomProcedure(object sender, EpH_Kalkulacija_Grid_TLP_CustomProcedureEventArgs e)
        {
            OnEpH_Kalkulacija_Grid_TLP_SetCustomProcedure(sender, e);
        }

        void KALK_TLP_EpH_Kalkulacija_Grid_TLP_ProveraPreUpisa(object sender, EpH_Kalkulacija_Grid_TLP_ProveraPreUpisaEventArgs e)
        {
            OnEpH_Kalkulacija_Grid_TLP_ProveraPreUpisa(sender, e);
        }
        void DGV_KALK_EpH_Kalkulacija_Grid_TLP_ProveraPreUpisa(object sender, EpH_Kalkulacija_Grid_TLP_ProveraPreUpisaEventArgs e)
        {
            OnEpH_Kalkulacija_Grid_TLP_ProveraPreUpisa(sender, e);
        }

        /// <summary>
        /// The DesignMode check stops the runtime setup from running inside the designer. After it,
        /// the order matters: double buffering, then visibility, then options, then layout and
        /// configuration, then read-only mode, then article data.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (base.DesignMode) return;

            // DoubleBuffered is protected on Control, so reflection is used to turn it on for
            // controls this form does not own the class of. This reduces flicker while the
            // calculation panels repaint.
            typeof(System.Windows.Forms.Control).GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(KALK_TLP, true, null);
            DGV_KALK.EpH_DGV_DoubleBuffered(true);
            typeof(System.Windows.Forms.Control).GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(SPLT_KALK, true, null);

            PrimeniNacinUnosa();

            PrimeniOpcijeNaKontrole();
            KonfigurisiUnosKalkulacije();

            PrimeniSamoPrikazNaFormu();

            // Header and info panel are filled only when the last-locked-price lookup gave an
            // article key above zero. Otherwise they keep the designer texts.
            if (PoslednjaZakljucanaCena.fk_Artikal > 0)
            {
                EpH_PostaviPodatkeArtikla();
                EpH_PostaviInfoPanel();
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // base.OnPaint is not called, so handlers attached to the form's own Paint event are
            // not raised. The locked frame drawn here is all the form itself paints.
            e.Graphics.EpH_DrawLockedFrame(this.ClientRectangle, true);
        }
        /// <summary>
        /// Gives the borderless form resize edges. The base result is computed first and kept for
        /// the interior. Points within 10 px of an edge are overridden with the Win32 hit-test
        /// codes for left, right, top, bottom and the four corners.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // 0x0084 is WM_NCHITTEST. Its lParam carries the screen point, and Point(int) splits
            // it into signed 16-bit x and y, so monitors at negative coordinates still work.
            if (m.Msg == 0x0084)
            {
                base.WndProc(ref m);
                //  Put point in client coordinates. 
                Point pos = this.PointToClient(new Point(unchecked((int)m.LParam.ToInt64())));
                // Corners are checked before edges. For example, with a 1034×700 client, the point
                // (5, 695) has X ≤ 10 and Y ≥ 690, so it returns 0x10, the bottom-left corner.
                if (pos.X <= 10)
                {
                    if (pos.Y <= 10)
                        m.Result = (IntPtr)(0x0d);
                    else if (pos.Y >= this.ClientSize.Height - 10)
                        m.Result = (IntPtr)(0x10);
                    else
                        m.Result = (IntPtr)(0x0a);
                }
                else if (pos.X >= this.ClientSize.Width - 10)
                {
                    // Right band: X ≥ width − 10, for example X ≥ 1024. Corners are again checked
                    // before the plain right edge (0x0b).
                    if (pos.Y <= 10)
                        m.Result = (IntPtr)(0x0e);
                    else if (pos.Y >= this.ClientSize.Height - 10)
                        m.Result = (IntPtr)(0x11);
                    else
                        m.Result = (IntPtr)(0x0b);
                }
                else
                {
                    // In the middle horizontal range only the top and bottom bands change the
                    // result. Points in the interior keep whatever base.WndProc returned.
                    if (pos.Y <= 10)
                        m.Result = (IntPtr)(0xc);
                    else if (pos.Y >= this.ClientSize.Height - 10)
                        m.Result = (IntPtr)(0xf);
                }
            }
            else
                base.WndProc(ref m);
        }

        /// <summary>
        /// Any left press on the form's own surface starts a window drag. labNaslov forwards single
        /// clicks here so that the title strip can drag the form too.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        /// <summary>
        /// Unlike butIzlaz, this also clears the inherited RETURN_VALUE before closing with Cancel.
        /// </summary>
        private void butClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.RETURN_VALUE = null;
            this.Close();
        }

        private void butClose_MouseHover(object sender, EventArgs e)
        {
            // Hover and enter set the same red tint, and leave restores the designer color
            // 128,137,145. Any change to one color must be made in all three handlers.
            butClose.XCustomPaintBackColor = Color.FromArgb(186, 14, 28);
            this.Invalidate();
        }

        private void butClose_MouseEnter(object sender, EventArgs e)
        {
            butClose.XCustomPaintBackColor = Color.FromArgb(186, 14, 28);
            this.Invalidate();
        }

        private void butClose_MouseLeave(object sender, EventArgs e)
        {
            butClose.XCustomPaintBackColor = Color.FromArgb(128, 137, 145);
            this.Invalidate();
        }

        private void labNaslov_MouseDown(object sender, MouseEventArgs e)
        {
            // A press with Clicks == 2 toggles between maximized and normal and is not forwarded,
            // so a double-click does not also start a drag. Any exception from the state change is
            // swallowed.
            if (e.Clicks == 2)
            {
                try
                {
                    if (this.WindowState == FormWindowState.Maximized)
                    {
                        this.WindowState = FormWindowState.Normal;
                    }
                    else
                    {
                        this.WindowState = FormWindowState.Maximized;
                    }
                }
                catch { }
                return;
            }
            
            // The label's MouseEventArgs are reused as they are. OnMouseDown checks only the
            // button, so the label-relative coordinates do not matter.
            OnMouseDown(e);
        }

        private void butMinimize_MouseHover(object sender, EventArgs e)
        {
            // Minimize and maximize use a lightened version of the base gray instead of the red
            // used by close.
            butMinimize.XCustomPaintBackColor = System.Windows.Forms.ControlPaint.Light(Color.FromArgb(128, 137, 145));
            this.Invalidate();
        }

        private void butMinimize_MouseEnter(object sender, EventArgs e)
        {
            butMinimize.XCustomPaintBackColor = System.Windows.Forms.ControlPaint.Light(Color.FromArgb(128, 137, 145));
            this.Invalidate();
        }

        private void butMinimize_MouseLeave(object sender, EventArgs e)
        {
            butMinimize.XCustomPaintBackColor = Color.FromArgb(128, 137, 145);
            this.Invalidate();
        }

        private void butMinimize_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception raised by the state change is ignored, and the form keeps its
                // current state.
                this.WindowState = FormWindowState.Minimized;
            }
            catch { }
        }

        private void butMaximize_MouseHover(object sender, EventArgs e)
        {
            butMaximize.XCustomPaintBackColor = System.Windows.Forms.ControlPaint.Light(Color.FromArgb(128, 137, 145));
            this.Invalidate();
        }

        private void butMaximize_MouseEnter(object sender, EventArgs e)
        {
            butMaximize.XCustomPaintBackColor = System.Windows.Forms.ControlPaint.Light(Color.FromArgb(128, 137, 145));
            this.Invalidate();
        }

        private void butMaximize_MouseLeave(object sender, EventArgs e)
        {
            butMaximize.XCustomPaintBackColor = Color.FromArgb(128, 137, 145);
            this.Invalidate();
        }

        private void butMaximize_Click(object sender, EventArgs e)
        {
            try
            {
                // Toggles between maximized and normal. Any exception is swallowed, as with the
                // title double-click.
                if (this.WindowState != FormWindowState.Maximized)
                {
                    this.WindowState = FormWindowState.Maximized;
                }
                else
                {
                    this.WindowState = FormWindowState.Normal;
                }
            }
            catch { }
        }

        private void SPLT_KALK_Panel2_Paint(object sender, PaintEventArgs e)
        {
            // Draws a 1-pixel border inset 1 px from the left and 3 px from the top. For example,
            // with a 254×620 client the rectangle is (1, 3, 252, 614), and DrawRectangle's pen
            // covers x = 1..253.
            using (Pen pen_border = ((EpColorStyleEntity.EpControlsColorTableBase)BibliotekaKlasa.EpAplUtilities.ASP_COLORTABLE).Border.EpH_PenFromColor())
            {
                int top = 3, left = 1;
                int width = (SPLT_KALK.Panel2.ClientSize.Width - 2);
                int heigth = (SPLT_KALK.Panel2.ClientSize.Height - 6);
                e.Graphics.DrawRectangle(pen_border, left, top, width, heigth);
            }
        }

        private void SPLT_KALK_Panel1_Paint(object sender, PaintEventArgs e)
        {
            // Same inset as the Panel2 border. For Panel1 at 660×620, the rectangle is (1, 3, 658,
            // 614).
            using (Pen pen_border = ((EpColorStyleEntity.EpControlsColorTableBase)BibliotekaKlasa.EpAplUtilities.ASP_COLORTABLE).Border.EpH_PenFromColor())
            {
                int top = 3, left = 1;
                int width = (SPLT_KALK.Panel1.ClientSize.Width - 2);
                int heigth = (SPLT_KALK.Panel1.ClientSize.Height - 6);
                e.Graphics.DrawRectangle(pen_border, left, top, width, heigth);
            }
        }

        #endregion EventProcedures




        //===========================================================================================
        #region FallbackTimer

        private void FallbackTimer_Inicijalizuj()
        {
            // The form stays invisible until PrikaziFormu raises opacity. This hides the fill of
            // the active control. The designer sets the timer's 3000 ms interval, so the form
            // appears no later than that.
            Opacity = 0;
            FallbackTimer.Start();
        }

        // Ovaj event hendler se poziva POSLE što je grid završio sa izračunavanjem i punjenjem... =====================================
        private void KALK_TLP_EpH_Kalkulacija_Grid_TLP_PunjenjeZavrseno(object sender, EventArgs e)
        {
            //  Ponovo prikaži formu kad je kontrola za unos spremna za rad... posle učitavanja podataka o artiklu i stavkama...
            this.BeginInvoke((MethodInvoker)(() => { PrikaziFormu(); }));
        }

        private void FallbackTimer_Tick(object sender, EventArgs e)
        {
            // This is the fallback path. Only KALK_TLP's completion event is wired in the
            // constructor, so whenever that event does not arrive, the form appears on this tick.
            PrikaziFormu();
        }

        /// <summary>
        /// Safe to call more than once. Stopping the timer first means that a completion event and
        /// a tick together still reveal the form only once. The opacity check avoids setting 1
        /// again.
        /// </summary>
        private void PrikaziFormu()
        {
            //  Zaustavi timer...
            if (FallbackTimer != null) { FallbackTimer.Stop(); }

            //  Ne nastavljaj ako je forma odbačena...
            if (this.IsDisposed || this.Disposing)
            {
                // A queued BeginInvoke or a final tick can run after the form has closed.
                // Returning here avoids touching a disposed form.
                return;
            }

            if (Opacity < 1)
            {
                this.Opacity = 1;
            }

        }


        #endregion FallbackTimer

    }
}
