using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using BazneKlase;
using Europos.Systems.Configurations;

namespace BibliotekaKlasa
{
    /// <summary>
    /// The "please wait" display of a screen, which also runs the screen's long jobs. Shown with a
    /// working XTip, it runs the owner's background job: EpH_LocalWorkInitializeEvent and
    /// EpDoWorkEvent set it up; a job with a stored procedure runs it on a worker thread (the
    /// procedure's messages come as progress), any other job raises EpLocalWorkEvent for each of
    /// its steps; EpProgressChangedEvent reports progress and EpRunWorkerCompletedEvent its end.
    /// EpH_MolimSacekajte runs one stored procedure while the display is shown and returns its
    /// result.
    /// </summary>
    public class EpH_MolimSacekajte_BGW : UserControl, ISupportInitialize
    {
        private string textID = string.Empty;
        private string poruka = string.Empty;
        private string progres = string.Empty;
        private bool radi = false;

        public EpH_MolimSacekajte_BGW()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint, true);
        }

        public event EpH_LocalWorkInitializeEventHandler EpH_LocalWorkInitializeEvent;
        public event EpH_DoWorkEventHandler EpDoWorkEvent;
        public event EpH_LocalWorkEventHandler EpLocalWorkEvent;
        public event EpH_ProgressChangedEventHandler EpProgressChangedEvent;
        public event EpH_RunWorkerCompletedEventHandler EpRunWorkerCompletedEvent;

        /// <summary>
        /// Number of the message shown.
        /// </summary>
        [DefaultValue("")]
        public string TextID
        {
            get { return textID; }
            set
            {
                textID = value;
                poruka = null;
                Invalidate();
            }
        }

        private Font textFont = null;
        public Font TextFont
        {
            get { return textFont ?? Font; }
            set
            {
                textFont = value;
                Invalidate();
            }
        }

        public EpH_MessageBoxTip XTip { get; set; } = EpH_MessageBoxTip.MolimSacekajte;

        public Form XOwner { get; set; }

        /// <summary>
        /// The separator of the parts of a progress message a stored procedure sends.
        /// </summary>
        public string XDefaultProgressMessageDelimiter { get; set; } = "~^";

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private string Poruka
        {
            get
            {
                if (poruka == null)
                {
                    poruka = DesignMode || textID.Length == 0 ? textID : BazneFunkcije.dajTextPoruke(textID);
                }
                return poruka;
            }
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (!Visible || DesignMode) return;
            progres = string.Empty;
            BringToFront();
            Refresh();
            bool radniTip = XTip != EpH_MessageBoxTip.ObradaPodataka && XTip != EpH_MessageBoxTip.MSG_UploadFinish && XTip != EpH_MessageBoxTip.DESTROY;
            if (radniTip && !radi && (EpDoWorkEvent != null || EpLocalWorkEvent != null))
            {
                radi = true;
                BeginInvoke((MethodInvoker)Pokreni);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string tekst = progres.Length > 0 ? Poruka + Environment.NewLine + progres : Poruka;
            TextRenderer.DrawText(e.Graphics, tekst, TextFont, ClientRectangle, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, ControlPaint.Dark(BackColor), ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Runs the owner's background job; see the class.
        /// </summary>
        private void Pokreni()
        {
            EpH_LocalWorkInitializeEventArgs init = new EpH_LocalWorkInitializeEventArgs();
            EpH_LocalWorkInitializeEvent?.Invoke(this, init);
            EpH_DoWorkEventArgs posao = new EpH_DoWorkEventArgs(init.XID_Obrada);
            EpDoWorkEvent?.Invoke(this, posao);

            if (!posao.XNazivProcedure.EpH_IsNullOrWhiteSpace())
            {
                BackgroundWorker bgw = new BackgroundWorker();
                bgw.WorkerReportsProgress = true;
                string konekcija = posao.XImeBaze.EpH_IsNullOrWhiteSpace() ? Setuj.pConnectionString : AppSettingsHelper.FormirajKonekcioniStringZaBazu(posao.XImeBaze);
                long broj = 0;
                bgw.DoWork += (s, e) =>
                {
                    e.Result = IzvrsiProceduru(konekcija, posao.XNazivProcedure, posao.XParametriProcedure, posao.XOUT_PARAMETER,
                        tekst => bgw.ReportProgress(0, tekst));
                };
                bgw.ProgressChanged += (s, e) =>
                {
                    string[] delovi = Convert.ToString(e.UserState).Split(new string[] { XDefaultProgressMessageDelimiter }, StringSplitOptions.None);
                    broj = delovi.Length > 1 ? delovi[1].AspToInt64() : broj + 1;
                    Progres(posao.XID_Obrada, broj, init.XCount, e.UserState);
                };
                bgw.RunWorkerCompleted += (s, e) =>
                {
                    EpH_SQLReturnValue rv = e.Error == null ? (EpH_SQLReturnValue)e.Result : new EpH_SQLReturnValue { ERROR_MESSAGE = e.Error.Message };
                    Zavrsi(posao.XID_Obrada, rv.DATA_SET, rv.ERROR_MESSAGE);
                    bgw.Dispose();
                };
                bgw.RunWorkerAsync();
            }
            else
            {
                for (long i = 0; i < init.XCount; i++)
                {
                    EpH_LocalWorkEventArgs korak = new EpH_LocalWorkEventArgs(posao.XID_Obrada, i);
                    EpLocalWorkEvent?.Invoke(this, korak);
                    if (korak.Cancel) break;
                    Progres(posao.XID_Obrada, i + 1, init.XCount, null);
                    Application.DoEvents();
                }
                Zavrsi(posao.XID_Obrada, null, string.Empty);
            }
        }

        private void Progres(int idObrada, long current, long count, object userState)
        {
            EpH_ProgressChangedEventArgs e = new EpH_ProgressChangedEventArgs(idObrada, current, count, userState);
            EpProgressChangedEvent?.Invoke(this, e);
            progres = e.XProgressMessage ?? string.Empty;
            Refresh();
        }

        private void Zavrsi(int idObrada, DataSet ds, string greska)
        {
            radi = false;
            EpRunWorkerCompletedEvent?.Invoke(this, new EpH_RunWorkerCompletedEventArgs(idObrada, ds, greska));
        }

        /// <summary>
        /// Runs the stored procedure (parameters as name, value pairs) on the form's database while
        /// the display is shown, and returns its data set or error. Unless silent, an error is
        /// also shown to the user.
        /// </summary>
        public EpH_SQLReturnValue EpH_MolimSacekajte(string nazivProcedure, object[,] parametri, bool silent)
        {
            EpH_SQLReturnValue rezultat = null;
            bool bioVidljiv = Visible;
            radi = true;
            Visible = true;
            try
            {
                using (BackgroundWorker bgw = new BackgroundWorker())
                {
                    string konekcija = Setuj.pConnectionString;
                    // The worker hands its result over itself: Mono raises RunWorkerCompleted
                    // through one control, made on the first thread that used a form, so on any
                    // other thread it never comes.
                    bgw.DoWork += (s, e) => { rezultat = IzvrsiProceduru(konekcija, nazivProcedure, parametri, null, null); };
                    bgw.RunWorkerAsync();
                    while (rezultat == null)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(10);
                    }
                }
            }
            finally
            {
                Visible = bioVidljiv;
                radi = false;
            }
            if (!silent && rezultat.ERROR_MESSAGE.Length > 0)
            {
                Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(rezultat.ERROR_MESSAGE);
            }
            return rezultat;
        }

        /// <summary>
        /// Runs the procedure on its own connection; the procedure's messages go to poruke.
        /// </summary>
        private static EpH_SQLReturnValue IzvrsiProceduru(string konekcija, string nazivProcedure, object[,] parametri, EpH_OutputParameter izlazni, Action<string> poruke)
        {
            EpH_SQLReturnValue rv = new EpH_SQLReturnValue();
            try
            {
                using (SqlConnection conn = new SqlConnection(konekcija))
                using (SqlDataAdapter da = new SqlDataAdapter(nazivProcedure, conn))
                {
                    da.SelectCommand.CommandType = CommandType.StoredProcedure;
                    da.SelectCommand.CommandTimeout = 0;
                    if (parametri != null)
                    {
                        for (int i = 0; i < parametri.GetLength(0); i++)
                        {
                            da.SelectCommand.Parameters.AddWithValue(Convert.ToString(parametri[i, 0]), parametri[i, 1] ?? DBNull.Value);
                        }
                    }
                    SqlParameter izlaz = null;
                    if (izlazni != null)
                    {
                        izlaz = da.SelectCommand.Parameters.Add(izlazni.Naziv, izlazni.Tip, izlazni.Velicina);
                        izlaz.Direction = ParameterDirection.Output;
                    }
                    if (poruke != null)
                    {
                        conn.FireInfoMessageEventOnUserErrors = false;
                        conn.InfoMessage += (s, e) => poruke(e.Message);
                    }
                    da.Fill(rv.DATA_SET);
                    if (izlaz != null) izlazni.Vrednost = izlaz.Value;
                }
            }
            catch (Exception ex)
            {
                rv.ERROR_MESSAGE = ex.Message;
            }
            return rv;
        }
    }
}
