/*
 * Acts as an invisible launcher form. On its first show message it becomes fully transparent and
 * loads the Robno assembly by name. It then creates Robno.FrmArtikalSastavnicaCustom through
 * reflection and shows that form modally. When that dialog returns, or fails with an error
 * message, a one-millisecond timer closes the launcher, so the launcher lasts only as long as the
 * inner dialog.
 */
using System;
using System.Drawing;
using System.Diagnostics;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Europos.Forme;
using BazneKlase;

namespace Robno
{
    public class FrmArtikalSastavnicaCustom_5487 : BaznaForma
    {
        Button button1;
        private System.ComponentModel.IContainer components = null;
        Timer timer1;
        /// <summary>
        /// Set to false on the first WM_SHOWWINDOW so the inner form is launched once; later show
        /// messages skip straight to base handling.
        /// </summary>
        private bool PrviPut = true;
        /// <summary>
        /// Passed as the only constructor argument when the inner form is created.
        /// </summary>
        private int Fk_St_637 = 5487; //po formi FrmArtikalSastavnicaCustom

        #region forma

        public FrmArtikalSastavnicaCustom_5487()
        {
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            InitializeComponent();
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.button1 = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(32, 8);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(56, 16);
            this.button1.TabIndex = 0;
            this.button1.Text = "Izlaz";
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 1;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FrmArtikalSastavnicaCustom_5487
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.button1;
            this.ClientSize = new System.Drawing.Size(115, 26);
            this.ControlBox = false;
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.button1});
            this.Name = "FrmArtikalSastavnicaCustom_5487";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            EpHelp.SetShowHelp(this, false);
            this.Text = "";
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion forma

        private const int WM_SHOWWINDOW = 0x00000018;
        private const int WM_CLOSE = 0x00000010;

        protected override void WndProc(ref Message m)
        {

            switch (m.Msg)
            {
                case WM_SHOWWINDOW:
                    if (PrviPut)
                    {
                        PrviPut = false;
                        try
                        {
                            // Opacity 0 keeps the launcher unseen while ShowDialog blocks here
                            // until the inner form closes; only then is the closing timer started.
                            this.Opacity = 0;
                            StartujFormu();
                            timer1.Start();
                        }
                        catch (Exception ex)
                        {
                            Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(ex.Message);
                            // Starting the timer after the error message still closes the launcher
                            // when creating or showing the inner form throws.
                            timer1.Start();
                        }
                    }
                    break;
                case WM_CLOSE:
                    Trace.WriteLine("Kraj");
                    break;
            }

            // Runs for every message, including the first show, so default window handling
            // continues after the custom work.
            base.WndProc(ref m);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (DesignMode) return;

            this.Close();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (DesignMode) return;

            // With an interval of 1 ms this fires almost at once after timer1.Start and is the
            // only automatic path that closes the launcher.
            this.Close();
        }

        private void StartujFormu()
        {
            System.Reflection.Assembly param_assembly = System.Reflection.Assembly.Load("Robno");
            BaznaForma param_objekat;

            // ignoreCase is true, and the single-int argument array selects a constructor taking
            // an int, here 5487.
            param_objekat = param_assembly.CreateInstance
                                ("Robno.FrmArtikalSastavnicaCustom"
                                , true
                                , System.Reflection.BindingFlags.CreateInstance
                                , null
                                , new object[] {  (int)Fk_St_637 }
                                , System.Globalization.CultureInfo.CurrentCulture
                                , null) as BaznaForma;
            param_objekat.StartPosition = FormStartPosition.CenterScreen;
            param_objekat.ShowDialog(this);

            // Any exception from Dispose is discarded so it cannot reach the error dialog in
            // WndProc after the form has already been shown.
            try { param_objekat.Dispose(); }
            catch { }
        }

    }
}
