/*
 * A borderless dialog that asks the user to choose one shipping location for an organizational
 * unit from a list the caller passes in. The list-taking constructor stores the unit key, the
 * entry count and the first entry, then IncrementSet wires up the lookup control. On load the form
 * either preselects the only entry or shows the whole list. Each selection is copied into
 * OpstiPodaciLokacijaOtpremeOJ, and btnGO_Click turns that copy into the LokacijaOtpreme property.
 * While the form is open the global pZakljucajNas flag is cleared, and OnClosed restores it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Europos;
using Europos.Windows.Forms;
using Europos.Controls;
using System.Globalization;
using EpControls.Controls;
using BasicControls.Controls;
using BibliotekaKlasa;
using EpControls.Misc;
using Robno;


namespace Robno
{
    public class frmLokacijaOtpremeKomision : BazneKlase.BaznaForma
    {
        private Button btnGO;
        private EpIncrementTextBasic epIncrementOM;
        private Label label11;
        private System.ComponentModel.IContainer components;
        private Label label1;
        private Button btnOdustani;
        private CultureInfo infoCulture;

        /// <summary>
        /// Called only from the list-taking constructor, so a form built with the parameterless
        /// constructor has no lookup handlers and no data source. Both handlers must be attached
        /// before Rpt_Load fills the list.
        /// </summary>
        private void IncrementSet()
        {
            epIncrementOM.AddGrid(19, 4, true);
            epIncrementOM.LiftGrid(23);

            epIncrementOM.NAZIV_TABELA_INCREMENT = "mag_LokacijaOtpremeOrgJedinica";
            epIncrementOM.NAZIV_SEARCH = "LokacijaOtpreme";
            epIncrementOM.EpIncrementValidate +=
                new EpIncrementTextBasic.EpIncrementValidateEventHandler(epIncrementOM_OnValidate);
            epIncrementOM.EpIncrementOnParameters +=
                new EpIncrementTextBasic.EpIncrementOnParametersEventHandler(epIncrementOM_EpIncrementOnParameters);

            this.ActiveControl = epIncrementOM;
            epIncrementOM.Focus();
        }

        /// <summary>
        /// Passes the unit key to the lookup as FK_ST. The key stays 0 unless the list-taking
        /// constructor set it.
        /// </summary>
        void epIncrementOM_EpIncrementOnParameters(object sender, EpIncrementOnParametersEventHandlerEventArgs e)
        {
            e.FK_ST = FK_ORGANIZACIONA_JEDINICA;
        }


        /// <summary>
        /// Copies the lookup's current selection into OpstiPodaciLokacijaOtpremeOJ, which
        /// btnGO_Click reads later. A null result resets that data through AnulirajOpstePodatke. An
        /// empty result or any error while reading the row lands in the catch and resets it the
        /// same way.
        /// </summary>
        void epIncrementOM_OnValidate(object sender, EpIncrementValidateEventHandlerEventArgs e)
        {
            if (DesignMode)
            {
                return;
            }
            {
                if (e.OPSTI_PODACI_ENUMERABLE == null)
                    OpstiPodaciLokacijaOtpremeOJ.AnulirajOpstePodatke();
                else
                {
                    try
                    {
                        // Only the first row is used. Indexing an empty result throws, and the
                        // catch below handles it.
                        OpstiPodaciIncrement opstiPodaci = e.OPSTI_PODACI_ENUMERABLE[0];
                        OpstiPodaciLokacijaOtpremeOJ.PkId = opstiPodaci.Id;
                        OpstiPodaciLokacijaOtpremeOJ.Sifra = opstiPodaci.Sifra;
                        OpstiPodaciLokacijaOtpremeOJ.Naziv = opstiPodaci.Podatak;
                        OpstiPodaciLokacijaOtpremeOJ.NekiValue = opstiPodaci.FkId.ToString();
                    }
                    catch
                    {
                        OpstiPodaciLokacijaOtpremeOJ.AnulirajOpstePodatke();
                    }

                }
            }
            epIncrementOM.BringToFront();
        }
        /// <summary>
        /// Set only by OnOdustani. A close from btnGO_Click leaves it false, so callers can use
        /// OTKAZI to tell a cancel from a confirmed choice.
        /// </summary>
        private bool xOTKAZI = false;

        private int FK_ORGANIZACIONA_JEDINICA = 0;
        /// <summary>
        /// Decides in Rpt_Load whether the single entry is auto-selected or the whole list is
        /// shown.
        /// </summary>
        private int COUNT_OTPREMNA_MESTA = 0;

        /// <summary>
        /// Holds the first entry passed in, or null when the list was empty.
        /// </summary>
        private LokacijaOtpreme lokacijaOtpreme = null;
        private Label label2;
        private ButtonFocus buttonFocus1;
        /// <summary>
        /// Cursor and form positions captured on mouse-down. FormMain_MouseMove offsets from them.
        /// </summary>
        private Point dragCursorPoint;
        private Point dragFormPoint;
        /// <summary>
        /// Backing field of LokacijaOtpreme. btnGO_Click replaces it on every click, even when
        /// nothing valid was chosen.
        /// </summary>
        private LokacijaOtpreme ess;
        private OpstiPodaci OpstiPodaciLokacijaOtpremeOJ = new OpstiPodaci();
        private bool ZakljucajNasOld = true;


        public frmLokacijaOtpremeKomision()
        {
            InitializeComponent();

            // Adds WS_EX_COMPOSITED to the extended window style so Windows double-buffers the
            // painting of the form and its children, which reduces flicker. Reading Handle here
            // forces the window handle to be created inside the constructor.
            int style = NativeWinAPI.GetWindowLong(this.Handle, NativeWinAPI.GWL_EXSTYLE);
            style |= NativeWinAPI.WS_EX_COMPOSITED;
            NativeWinAPI.SetWindowLong(this.Handle, NativeWinAPI.GWL_EXSTYLE, style);

            this.StartPosition = FormStartPosition.CenterScreen;

            // Saves the global flag and clears it for as long as the dialog lives. OnClosed puts
            // the saved value back.
            ZakljucajNasOld = BibliotekaKlasa.Class1.pZakljucajNas;
            BibliotekaKlasa.Class1.pZakljucajNas = false;

            try
            {
                // If the active language's culture name is missing or invalid, the catch falls
                // back to sr-Latn-CS.
                infoCulture = System.Globalization.CultureInfo.GetCultureInfo(
                    Europos.Init.AktivanJezik.Jezik.NazivKulture);
            }
            catch
            {
                infoCulture = System.Globalization.CultureInfo.GetCultureInfo("sr-Latn-CS");
            }
        }
        /// <summary>
        /// The list must not be null, because list.Count throws on null. An empty list gives a
        /// count of 0 and a null lokacijaOtpreme through the catch.
        /// </summary>
        public frmLokacijaOtpremeKomision(int fkorgjedinica, string SifraOJ,
            List<LokacijaOtpreme> list)
            : this()
        {
            FK_ORGANIZACIONA_JEDINICA = fkorgjedinica;
            COUNT_OTPREMNA_MESTA = list.Count;
            try
            {
                lokacijaOtpreme = list[0];
            }
            catch
            {
                lokacijaOtpreme = null;
            }

            // Appends the unit code in brackets to the label text. For example, code 05 produces
            // "Lokacije otpreme za objekat...[05]".
            label11.Text = string.Format(label11.Text + "[{0}]", SifraOJ );

            IncrementSet();
        }

        protected override void OnClosed(EventArgs e)
        {
            // In development mode the flag is not restored, so it stays false after the form
            // closes.
            if (!BazneKlase.Setuj.pRazvoj)
            {
                try
                {
                    BibliotekaKlasa.Class1.pZakljucajNas = ZakljucajNasOld;
                }
                catch
                {
                }
            }
            base.OnClosed(e);
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            btnOdustani = new Button();
            buttonFocus1 = new ButtonFocus();
            btnGO = new Button();
            epIncrementOM = new EpIncrementTextBasic();
            label11 = new Label();
            label2 = new Label();
            ((System.ComponentModel.ISupportInitialize)this.epDataSet).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.dsMultiLingval).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pAktivniGrid).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.BackColor = System.Drawing.Color.WhiteSmoke;
            label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label1.ForeColor = System.Drawing.Color.Black;
            label1.Location = new System.Drawing.Point(1, 35);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(463, 24);
            label1.TabIndex = 344;
            label1.Text = "Unesite vezu Lokacija otpreme - Komision";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnOdustani
            // 
            btnOdustani.BackColor = System.Drawing.Color.IndianRed;
            btnOdustani.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            btnOdustani.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnOdustani.ForeColor = System.Drawing.Color.White;
            btnOdustani.Location = new System.Drawing.Point(338, 331);
            btnOdustani.Name = "btnOdustani";
            btnOdustani.Size = new System.Drawing.Size(107, 31);
            btnOdustani.TabIndex = 2;
            btnOdustani.TabStop = false;
            btnOdustani.Text = "Odustani...";
            btnOdustani.UseVisualStyleBackColor = false;
            btnOdustani.Click += new System.EventHandler(this.btnOdustani_Click);
            // 
            // buttonFocus1
            // 
            buttonFocus1.BackColor = System.Drawing.Color.WhiteSmoke;
            buttonFocus1.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            buttonFocus1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonFocus1.ForeColor = System.Drawing.Color.Black;
            buttonFocus1.Location = new System.Drawing.Point(439, 1);
            buttonFocus1.Name = "buttonFocus1";
            buttonFocus1.Size = new System.Drawing.Size(25, 33);
            buttonFocus1.TabIndex = 355;
            buttonFocus1.TabStop = false;
            buttonFocus1.Text = "x";
            buttonFocus1.UseVisualStyleBackColor = false;
            buttonFocus1.Click += new System.EventHandler(this.btnOdustani_Click);
            // 
            // btnGO
            // 
            btnGO.BackColor = System.Drawing.Color.LightGreen;
            btnGO.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            btnGO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnGO.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            btnGO.ForeColor = System.Drawing.Color.Black;
            btnGO.Location = new System.Drawing.Point(338, 285);
            btnGO.Name = "btnGO";
            btnGO.Size = new System.Drawing.Size(107, 31);
            btnGO.TabIndex = 1;
            btnGO.Text = "Nastaviti >>";
            btnGO.UseVisualStyleBackColor = false;
            btnGO.Click += new System.EventHandler(this.btnGO_Click);
            // 
            // epIncrementOM
            // 
            epIncrementOM.BackColor = System.Drawing.Color.Gainsboro;
            epIncrementOM.ID_POLJE = "fk_id";
            epIncrementOM.Location = new System.Drawing.Point(25, 91);
            epIncrementOM.Name = "epIncrementOM";
            epIncrementOM.NAZIV_POLJE = "naziv";
            epIncrementOM.PODATAK_POLJE = "Podatak";
            epIncrementOM.SIFRA_POLJE = "sifra";
            epIncrementOM.Size = new System.Drawing.Size(297, 25);
            epIncrementOM.TabIndex = 0;
            // 
            // label11
            // 
            label11.BackColor = System.Drawing.Color.Gainsboro;
            label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            label11.ForeColor = System.Drawing.Color.Black;
            label11.Location = new System.Drawing.Point(26, 74);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(412, 16);
            label11.TabIndex = 358;
            label11.Text = "Lokacije otpreme za objekat...";
            label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            label2.ForeColor = System.Drawing.Color.Black;
            label2.Location = new System.Drawing.Point(1, 1);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(437, 33);
            label2.TabIndex = 359;
            label2.Text = "Zakljuèavanje komisiona...Nastaviti?";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmLokacijaOtpremeKomision
            // 
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(465, 384);
            this.Controls.Add(label2);
            this.Controls.Add(label11);
            this.Controls.Add(epIncrementOM);
            this.Controls.Add(btnGO);
            this.Controls.Add(buttonFocus1);
            this.Controls.Add(btnOdustani);
            this.Controls.Add(label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmLokacijaOtpremeKomision";
            this.pIdLexeme = 13225;
            EpHelp.SetShowHelp((System.Windows.Forms.Control)(this), false);
            this.Text = "...";
            this.Load += new System.EventHandler(this.Rpt_Load);
            ((System.ComponentModel.ISupportInitialize)this.epDataSet).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dsMultiLingval).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pAktivniGrid).EndInit();
            this.ResumeLayout(false);

        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private Boolean dragging = false;
        private void FormMain_MouseDown(Object sender, MouseEventArgs e)
        {
            if (DesignMode)
            {
                return;
            }
            dragging = true;
            dragCursorPoint = Cursor.Position;
            dragFormPoint = this.Location;
        }

        private void FormMain_MouseMove(Object sender, MouseEventArgs e)
        {
            if (DesignMode)
            {
                return;
            }
            if (dragging)
            {
                // A worked drag: the drag starts with the cursor at (100,100) and the form at
                // (300,200). When the cursor moves to (130,90), dif is (30,-10) and the form moves
                // to (330,190).
                Point dif = Point.Subtract(Cursor.Position, new Size(this.dragCursorPoint));
                this.Location = Point.Add(this.dragFormPoint, new Size(dif));
            }
        }

        private void FormMain_MouseUp(Object sender, MouseEventArgs e)
        {
            if (DesignMode)
            {
                return;
            }
            dragging = false;
        }



        private void Rpt_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            // Only label1 starts a drag. Attaching the handlers at load, not in
            // InitializeComponent, keeps them out of the designer.
            label1.MouseDown += new MouseEventHandler(FormMain_MouseDown);
            label1.MouseUp += new MouseEventHandler(FormMain_MouseUp);
            label1.MouseMove += new MouseEventHandler(FormMain_MouseMove);

            // With exactly one entry, it is preselected and an Enter keystroke is sent to the
            // focused lookup so that the lookup handles it.
            if (COUNT_OTPREMNA_MESTA == 1 && lokacijaOtpreme != null)
            {

                epIncrementOM.DefaultData(lokacijaOtpreme.PkId,
                    lokacijaOtpreme.PkId.ToString(), lokacijaOtpreme.Naziv);

                SendKeys.Send("{ENTER}");
            }
            else
            {
                // Otherwise the full list is shown, with the second argument capped at 16. For
                // example, 25 entries gives (25, 16) and 3 entries gives (3, 3).
                epIncrementOM.DisplayFullList(COUNT_OTPREMNA_MESTA,
                    (COUNT_OTPREMNA_MESTA > 16) ? 16 : COUNT_OTPREMNA_MESTA);
            }

        }

        /// <summary>
        /// Shared by the cancel button, the x button and the Escape key.
        /// </summary>
        private void OnOdustani()
        {
            xOTKAZI = true;
            this.Close();
        }

        private void btnOdustani_Click(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }
            OnOdustani();
        }



        public Boolean OTKAZI
        {
            get { return xOTKAZI; }
        }

        public LokacijaOtpreme LokacijaOtpreme
        {
            get
            {
                return ess;
            }
            set
            {
                ess = value;
            }
        }

        /// <summary>
        /// Builds a new LokacijaOtpreme on each click and fills in its id and name only when a
        /// positive id was selected. The form closes only when the resulting PkId is positive.
        /// Otherwise it shows a message and puts focus back on the lookup.
        /// </summary>
        private void btnGO_Click(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            try
            {
                this.LokacijaOtpreme = new LokacijaOtpreme();
                if (OpstiPodaciLokacijaOtpremeOJ.PkId > 0)
                {
                    this.LokacijaOtpreme.PkId = OpstiPodaciLokacijaOtpremeOJ.PkId;
                    this.LokacijaOtpreme.Naziv = OpstiPodaciLokacijaOtpremeOJ.Naziv;
                }
            }
            catch
            {
                this.LokacijaOtpreme = new LokacijaOtpreme();
            }

            if (this.LokacijaOtpreme.PkId > 0)
            {
                this.Close();
            }
            else
            {
                Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziInfoPoruku("Niste uneli lokaciju otpreme");
                this.ActiveControl = epIncrementOM;
                epIncrementOM.Focus();
            }


        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            try
            {

                // Draws a 6-pixel frame in place of the border that FormBorderStyle.None removes.
                // The pen is centred on the rectangle's edge, so part of its width falls outside
                // the client area.
                e.Graphics.DrawRectangle(new Pen(System.Drawing.Color.DimGray, 6.0f), this.DisplayRectangle);

            }
            catch
            {

            }
        }

        /// <summary>
        /// Handling Escape here cancels the dialog whichever control has focus. Returning true
        /// stops the key from being processed any further.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                OnOdustani();
                return true;
            }
            else
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }
    }
}
