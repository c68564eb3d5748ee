/*
 * Preview-and-print form that lays out the caller's table as equal-width columns under a bold
 * title, spreading the rows over as many pages as they need. BeginPrint resets the row cursor,
 * PrintPage draws from it and moves it on, so the preview's rendering and a real print each start
 * again from the first row. When the form is first shown it hides the caller's wait display.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ProdajaC1
{
    /// <summary>
    /// Print of an article's off-invoice rebate periods (as the screen shows them), under the
    /// article's name; the caller's wait display is hidden once the preview is ready.
    /// </summary>
    public class RptStampaIstorije : Form
    {
        private DataTable Podaci;
        private string Naziv;
        private evveVel.MolimSacekajte MolimSacekajte;
        private PrintDocument dokument;
        private PrintPreviewControl pregled;
        private FlowLayoutPanel panDugmad;
        private Button butStampa;
        private Button butIzlaz;
        /// <summary>
        /// Index of the next row to draw, shared by BeginPrint and PrintPage.
        /// </summary>
        private int sledeciRed = 0;

        public RptStampaIstorije(DataTable xPodaci, string xNaziv, evveVel.MolimSacekajte xMolimSacekajte)
        {
            Podaci = xPodaci;
            Naziv = xNaziv;
            MolimSacekajte = xMolimSacekajte;
            InitializeComponent();
            this.Text = Naziv;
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
            this.Shown += new EventHandler(this.RptStampaIstorije_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void RptStampaIstorije_Shown(object sender, EventArgs e)
        {
            // The wait display may be null, in which case nothing is hidden.
            if (MolimSacekajte != null) MolimSacekajte.Visible = false;
        }

        private void dokument_BeginPrint(object sender, PrintEventArgs e)
        {
            // The preview and the printer both run the same document; without this reset a print
            // after the preview would start past the last row and give only the headings.
            sledeciRed = 0;
        }

        /// <summary>
        /// The article's name on top, then the column names and the periods, as many as fit.
        /// </summary>
        private void dokument_PrintPage(object sender, PrintPageEventArgs e)
        {
            using (Font font = new Font("Microsoft Sans Serif", 8f))
            using (Font naslov = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold))
            {
                float visina = font.GetHeight(e.Graphics) + 2;
                float y = e.MarginBounds.Top;
                e.Graphics.DrawString(Naziv, naslov, Brushes.Black, e.MarginBounds.Left, y);
                y += naslov.GetHeight(e.Graphics) * 1.5f;
                int kolona = Podaci == null ? 0 : Podaci.Columns.Count;
                // Each column gets an equal share of the margin width, e.g. 650 across 5 columns
                // gives 130 per column; with no columns the header loop draws nothing.
                float sirina = kolona > 0 ? e.MarginBounds.Width / (float)kolona : e.MarginBounds.Width;
                for (int k = 0; k < kolona; k++)
                {
                    e.Graphics.DrawString(Podaci.Columns[k].ColumnName, font, Brushes.Black, new RectangleF(e.MarginBounds.Left + k * sirina, y, sirina, visina));
                }
                y += visina * 1.5f;
                // Rows are drawn until the next one would cross the bottom margin; the rest wait
                // for the next page, which repeats the title and headings.
                while (Podaci != null && sledeciRed < Podaci.Rows.Count && y + visina <= e.MarginBounds.Bottom)
                {
                    DataRow red = Podaci.Rows[sledeciRed++];
                    for (int k = 0; k < kolona; k++)
                    {
                        // Dates print as dd.MM.yyyy; other values use ToString, so DBNull prints
                        // empty.
                        string tekst = red[k] is DateTime ? ((DateTime)red[k]).ToString("dd.MM.yyyy") : red[k].ToString();
                        e.Graphics.DrawString(tekst, font, Brushes.Black, new RectangleF(e.MarginBounds.Left + k * sirina, y, sirina, visina));
                    }
                    y += visina;
                }
                // While rows remain, PrintPage is called again for another page.
                e.HasMorePages = Podaci != null && sledeciRed < Podaci.Rows.Count;
            }
        }

        private void butStampa_Click(object sender, EventArgs e)
        {
            using (PrintDialog pd = new PrintDialog())
            {
                pd.Document = dokument;
                // Prints only on OK; because the dialog holds the document, the printer chosen
                // there is the one used.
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
