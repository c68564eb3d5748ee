/*
 * Turns the button into an attention signal driven by StatusLabele. Switching to Blink saves the
 * current ForeColor, sets the text to BojaStatic and starts a 500 ms timer. Each tick flips
 * BackColor between BojaFadeIn and BojaFadeOut. Switching back to Normal stops the timer, restores
 * the saved ForeColor and sets BojaBackDefault. Setting the status it already has changes nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EpControls.Kontrole
{
    /// <summary>
    /// A button that calls for attention: Blink makes it blink between BojaFadeIn and BojaFadeOut
    /// with its text in BojaStatic; Normal gives it BojaBackDefault again.
    /// </summary>
    public class epBlinkingButton : Button
    {
        public enum Status
        {
            Normal,
            Blink
        }

        private readonly Timer tajmer = new Timer();
        private Status status = Status.Normal;
        /// <summary>
        /// Holds the text color from before blinking, so leaving Blink can put it back.
        /// </summary>
        private Color foreNormal;
        /// <summary>
        /// Not reset when blinking stops, so the next blink may start on either color.
        /// </summary>
        private bool upaljeno = false;

        public epBlinkingButton()
        {
            tajmer.Interval = 500;
            tajmer.Tick += new EventHandler(tajmer_Tick);
        }

        public Color BojaBackDefault { get; set; } = SystemColors.Control;
        public Color BojaFadeIn { get; set; } = SystemColors.Info;
        public Color BojaFadeOut { get; set; } = Color.DimGray;
        public Color BojaStatic { get; set; } = Color.Black;

        public Status StatusLabele
        {
            get { return status; }
            set
            {
                // The check against the current status keeps a second Blink from overwriting
                // foreNormal with BojaStatic.
                if (value == Status.Blink && status != Status.Blink)
                {
                    foreNormal = ForeColor;
                    ForeColor = BojaStatic;
                    tajmer.Start();
                }
                else if (value == Status.Normal && status == Status.Blink)
                {
                    tajmer.Stop();
                    ForeColor = foreNormal;
                    BackColor = BojaBackDefault;
                }
                status = value;
            }
        }

        private void tajmer_Tick(object sender, EventArgs e)
        {
            upaljeno = !upaljeno;
            BackColor = upaljeno ? BojaFadeIn : BojaFadeOut;
        }

        /// <summary>
        /// Disposing the timer also stops its ticks.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                tajmer.Dispose();
            base.Dispose(disposing);
        }
    }
}
