/*
 * A status label whose visibility follows StatusLabele. Stop shows it with BojaStatic text and
 * starts a 500 ms timer that flips BackColor between BojaFadeIn and BojaFadeOut. Green stops the
 * timer, sets BojaBackDefault and hides it. Every assignment reapplies its state, even when the
 * status is unchanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EpControls.Kontrole
{
    /// <summary>
    /// A status label. Stop shows it blinking between BojaFadeIn and BojaFadeOut with its text in
    /// BojaStatic; Green means all is well: it stops, takes BojaBackDefault and hides.
    /// </summary>
    public class epBlinkingLabel : Label
    {
        public enum Status
        {
            Stop,
            Green
        }

        private readonly Timer tajmer = new Timer();
        /// <summary>
        /// The constructor does not hide the label, so it stays visible until StatusLabele is first
        /// assigned.
        /// </summary>
        private Status status = Status.Green;
        private bool upaljena = false;

        public epBlinkingLabel()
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
                // Unlike the button, there is no check against the old value, so assigning Stop
                // again restarts the timer and resets the text color.
                status = value;
                if (status == Status.Stop)
                {
                    ForeColor = BojaStatic;
                    Visible = true;
                    tajmer.Start();
                }
                else
                {
                    tajmer.Stop();
                    BackColor = BojaBackDefault;
                    Visible = false;
                }
            }
        }

        private void tajmer_Tick(object sender, EventArgs e)
        {
            // The phase is not reset on Green, so a later Stop may start on either color.
            upaljena = !upaljena;
            BackColor = upaljena ? BojaFadeIn : BojaFadeOut;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                tajmer.Dispose();
            base.Dispose(disposing);
        }
    }
}
