/*
 * Lays out three buttons and turns their clicks into this control's events, so the host form
 * decides what preview and printing do; only closing the form is handled here.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace RControls.UI.Controls.WPrintButtons
{
    /// <summary>
    /// A row of report buttons: preview on screen (<see cref="wButton1"/>), print
    /// (<see cref="wButton2"/>) and close the form (<see cref="wButton3"/>). The printer the user
    /// picks in <see cref="printDialog1"/> is kept in <see cref="PrinterSettings"/>.
    /// </summary>
    public class WPrintButtons : UserControl
    {
        public Button wButton1 = new Button { Dock = DockStyle.Left, Width = 32, Image = new Bitmap(16, 16) };
        public Button wButton2 = new Button { Dock = DockStyle.Left, Width = 32, Image = new Bitmap(16, 16) };
        public Button wButton3 = new Button { Dock = DockStyle.Left, Width = 32, Image = new Bitmap(16, 16) };
        public PrintDialog printDialog1 = new PrintDialog { AllowSomePages = true, UseEXDialog = true };

        public class WPrintButtonsPreviewEventArgs : EventArgs { }
        public class WPrintButtonsPrintEventArgs : EventArgs { }
        public delegate void WPrintButtonsPreviewEventHandler(object sender, WPrintButtonsPreviewEventArgs e);
        public delegate void WPrintButtonsPrintEventHandler(object sender, WPrintButtonsPrintEventArgs e);

        public event WPrintButtonsPreviewEventHandler WPrintButtonsPreviewClick;
        public event WPrintButtonsPrintEventHandler WPrintButtonsPrintClick;

        public WPrintButtons()
        {
            // Docking lays out the last-added control first, so adding in reverse order puts
            // wButton1 at the left, then wButton2, then wButton3.
            Controls.Add(wButton3);
            Controls.Add(wButton2);
            Controls.Add(wButton1);
            // The events carry this control as sender, not the button, and nothing is raised when
            // no handler is attached.
            wButton1.Click += (s, e) => WPrintButtonsPreviewClick?.Invoke(this, new WPrintButtonsPreviewEventArgs());
            wButton2.Click += (s, e) => WPrintButtonsPrintClick?.Invoke(this, new WPrintButtonsPrintEventArgs());
            // With no containing form, FindForm gives null and the click does nothing.
            wButton3.Click += (s, e) => FindForm()?.Close();
            Size = new Size(100, 32);
        }

        /// <summary>
        /// Starts as a new PrinterSettings, which names the system's default printer.
        /// </summary>
        public PrinterSettings PrinterSettings { get; set; } = new PrinterSettings();
    }
}
