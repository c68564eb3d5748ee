/*
 * Previews and prints a DataTable as a plain grid. The PrintPreviewControl renders the
 * PrintDocument, and the print button sends the same document to a printer picked in a
 * PrintDialog. Each run starts at BeginPrint, which rewinds the shared row cursor, and PrintPage
 * then fills page after page until no rows remain, so preview and print each begin at the first
 * row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Robno
{
    /// <summary>
    /// Print of the planned inventories shown on the screen: the table in a print preview, one
    /// line per plan.
    /// </summary>
    public class frmDialogOrgJedPlanPopisa : Form
    {
        private DataTable Podaci;
        private PrintDocument dokument;
        private PrintPreviewControl pregled;
        private FlowLayoutPanel panDugmad;
        private Button butStampa;
        private Button butIzlaz;
        /// <summary>
        /// Index of the next row to print; it carries over from one page to the next within a
        /// single run.
        /// </summary>
        private int sledeciRed = 0;

        public frmDialogOrgJedPlanPopisa(DataTable xPodaci)
        {
            Podaci = xPodaci;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.dokument = new PrintDocument();
            this.pregled = new PrintPreviewControl();
            this.panDugmad = new FlowLayoutPanel();
            this.butStampa = new Button();
            this.butIzlaz = new Button();
            this.SuspendLayout();
            this.dokument.BeginPrint += new PrintEventHandler(this.dokument_BeginPrint);
            this.dokument.PrintPage += new PrintPageEventHandler(this.dokument_PrintPage);
            this.pregled.Dock = DockStyle.Fill;
            this.pregled.Document = this.dokument;
            this.panDugmad.Dock = DockStyle.Bottom;
            this.panDugmad.AutoSize = true;
            this.panDugmad.Controls.Add(this.butStampa);
            this.panDugmad.Controls.Add(this.butIzlaz);
            this.butStampa.AutoSize = true;
            this.butIzlaz.AutoSize = true;
            this.butStampa.Text = "Štampa";
            this.butIzlaz.Text = BazneKlase.BazneFunkcije.bfMojCaption("10");
            this.butStampa.Click += new EventHandler(this.butStampa_Click);
            this.butIzlaz.Click += new EventHandler(this.butIzlaz_Click);
            this.Controls.Add(this.pregled);
            this.Controls.Add(this.panDugmad);
            this.ClientSize = new Size(800, 600);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Planirani popisi";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void dokument_BeginPrint(object sender, PrintEventArgs e)
        {
            // Preview and print reuse one document; without this reset a second run would start
            // past the last row and produce a page with headers only.
            sledeciRed = 0;
        }

        /// <summary>
        /// Writes the column names, then the rows as many as fit, each cell cut to its column's
        /// width.
        /// </summary>
        private void dokument_PrintPage(object sender, PrintPageEventArgs e)
        {
            using (Font font = new Font("Microsoft Sans Serif", 8f))
            {
                float visina = font.GetHeight(e.Graphics) + 2;
                // Columns share the margin width equally: 650 units and 5 columns give 130 each.
                // With no columns the full width is used, so nothing is divided by zero.
                float sirina = Podaci.Columns.Count > 0 ? e.MarginBounds.Width / (float)Podaci.Columns.Count : e.MarginBounds.Width;
                float y = e.MarginBounds.Top;
                for (int k = 0; k < Podaci.Columns.Count; k++)
                {
                    e.Graphics.DrawString(Podaci.Columns[k].ColumnName, font, Brushes.Black, new RectangleF(e.MarginBounds.Left + k * sirina, y, sirina, visina));
                }
                // An extra half line separates the header from the first data row.
                y += visina * 1.5f;
                // A row is drawn only when its whole line fits above the bottom margin; the rest
                // wait for the next page.
                while (sledeciRed < Podaci.Rows.Count && y + visina <= e.MarginBounds.Bottom)
                {
                    DataRow red = Podaci.Rows[sledeciRed++];
                    for (int k = 0; k < Podaci.Columns.Count; k++)
                    {
                        // Dates print as day.month.year; other values use ToString, so a DBNull
                        // cell prints empty.
                        string tekst = red[k] is DateTime ? ((DateTime)red[k]).ToString("dd.MM.yyyy") : red[k].ToString();
                        e.Graphics.DrawString(tekst, font, Brushes.Black, new RectangleF(e.MarginBounds.Left + k * sirina, y, sirina, visina));
                    }
                    y += visina;
                }
                // Requesting another page makes the framework call this handler again, continuing
                // from sledeciRed.
                e.HasMorePages = sledeciRed < Podaci.Rows.Count;
            }
        }

        private void butStampa_Click(object sender, EventArgs e)
        {
            using (PrintDialog pd = new PrintDialog())
            {
                pd.Document = dokument;
                if (pd.ShowDialog(this) == DialogResult.OK)
                {
                    dokument.Print();
                }
            }
        }

        private void butIzlaz_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
