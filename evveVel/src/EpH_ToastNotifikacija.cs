/*
 * Shows a borderless, topmost toast for one notification. It slides up from the bottom of the
 * primary screen's working area while fading in. Each stackIndex sits one toast height plus 5
 * pixels higher. After the close timer fires, or on a click on any part, it fades out and closes.
 * _isClosing is shared by all three timers and the closing override, so each timer stops once the
 * close has begun.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BibliotekaKlasa;
using BazneKlase;
using evveVel.Properties;
using System.Security.Policy;

namespace evveVel
{
    public partial class EpH_ToastNotifikacija : BaznaForma
    {
        private EpH_ButtonImage butClose;
        private EpH_Panel accent;
        private EpH_Label lblTitle;
        private EpH_Label lblMessage;
        private EpH_Panel epH_Panel1;
        private PictureBox icon;
        private Timer _animTimer;
        private Timer _closeTimer;
        private Timer _fadeTimer; // Timer za postepenu providnost
        private int _targetY;
        /// <summary>
        /// Once this is set, the animation stops and StartFadeOut does not run again.
        /// </summary>
        private bool _isClosing = false; // Flag da sprečimo rušenje tokom fade-out
        private Color darkBlue = Color.FromArgb(26, 43, 75);
        private Color lightBlueText = Color.FromArgb(74, 144, 226);

        public EpH_ToastNotifikacija(EpH_Notifikacija notif, int stackIndex)
        {
            InitializeComponent();

            lblTitle.Text = notif.Title;
            lblMessage.Text = notif.Message;

            butClose.XCustomPaintBackColor = this.BackColor = darkBlue;
            epH_Panel1.BackColor = lblMessage.BackColor = lblTitle.BackColor = darkBlue;

            var workingArea = Screen.PrimaryScreen.WorkingArea;
            // For example, with Height 250, stackIndex 2 and a working-area bottom of 1040: 1040 -
            // 250 - 10 - 2 * 255 = 270.
            _targetY = workingArea.Bottom - this.Height - 10 - (stackIndex * (this.Height + 5));
            // The toast starts with its top edge at the bottom of the working area, so it is out
            // of view before it slides up.
            this.Location = new Point(workingArea.Right - this.Width - 10, workingArea.Bottom);

            InitTimers();
        }

       

        private void InitTimers()
        {
            _animTimer.Start();
            _closeTimer.Start();
        }

        private void AnimTimer_Tick(object sender, EventArgs e)
        {
            if (_isClosing) { _animTimer.Stop(); return; }

            // Every 15 ms tick moves 6 pixels up and adds 0.06 opacity; the two can finish on
            // different ticks.
            if (this.Top > _targetY) this.Top -= 6;
            if (this.Opacity < 0.95) this.Opacity += 0.06;

            if (this.Top <= _targetY && this.Opacity >= 0.95)
            {
                // Snapped to the exact target, because 6-pixel steps can go past it.
                this.Top = _targetY;
                this.Opacity = 0.95;
                _animTimer.Stop();
            }
        }

        private void CloseTimer_Tick(object sender, EventArgs e)
        {
            _closeTimer.Stop();
            StartFadeOut();
        }

        private void FadeTimer_Tick(object sender, EventArgs e)
        {
            // Each tick lowers opacity by 0.05 until it is at most 0.05; both closing branches
            // stop the timer before closing.
            if (_isClosing && this.Opacity <= 0.05)
            {
                _fadeTimer.Stop();
                ZatvoriFormu();
            }
            else if (this.Opacity > 0.05)
            {
                this.Opacity -= 0.05;
            }
            else
            {
                _fadeTimer.Stop();
                ZatvoriFormu();
            }
        }

        private void StartFadeOut()
        {
            if (_isClosing) return;
            _isClosing = true;
            _animTimer.Stop();
            _closeTimer.Stop();
            _fadeTimer.Start();
        }

        private void ZatvoriFormu()
        {
            // Guards against calling Close on a form that is already being disposed.
            if (!this.IsDisposed && !this.Disposing)
                this.Close();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.EpH_DrawLockedFrame(this.ClientRectangle, true);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Stops every timer so that a late tick does not move or fade the form while it
            // closes.
            _isClosing = true;
            _animTimer.Stop();
            _closeTimer.Stop();
            _fadeTimer.Stop();
            base.OnFormClosing(e);
        }

        private void EpH_ToastNotifikacija_Click(object sender, EventArgs e)
        {
             StartFadeOut();       
        }

        private void butClose_MouseHover(object sender, EventArgs e)
        {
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
            // On leave the button shows a lightened grey instead of the red set on hover and
            // enter.
            butClose.XCustomPaintBackColor = ControlPaint.Light(Color.FromArgb(128, 137, 145));
            this.Invalidate();
        }
    }
}
