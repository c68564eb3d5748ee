using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using BazneKlase;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;

namespace RControls.UI.Controls.WPrintButtonsVertical
{
    /// <summary>
    /// A column of report buttons, each shown when its DaLi... property says so: screen
    /// (preview), print, PDF, mail, plain Excel and Excel from a template. Screen, print and the
    /// two Excel buttons raise their events; PDF and mail, unless <see cref="NeRadimDefault"/>,
    /// export the report of the form's report viewer (to a file the user picks, or to a
    /// temporary file attached to a new mail). The printer picked in <see cref="printDialog1"/>
    /// is kept in <see cref="PrinterSettings"/>.
    /// </summary>
    public class WPrintButtonsVertical : UserControl
    {
        private readonly FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = true };
        private readonly Button butEkran = NovoDugme();
        private readonly Button butStampa = NovoDugme();
        private readonly Button butPDF = NovoDugme();
        private readonly Button butMail = NovoDugme();
        private readonly Button butSiroviExcel = NovoDugme();
        private readonly Button butTemplate = NovoDugme();
        public PrintDialog printDialog1 = new PrintDialog { AllowSomePages = true, UseEXDialog = true };

        public class WPrintButtonsVerticalPreviewEventArgs : EventArgs { }
        public class WPrintButtonsVerticalPrintEventArgs : EventArgs { }
        public class WPrintButtonsVerticalRawExcelEventArgs : EventArgs { }
        public class WPrintButtonsVerticalTemplateExcelEventArgs : EventArgs { }
        public delegate void WPrintButtonsVerticalPreviewEventHandler(object sender, WPrintButtonsVerticalPreviewEventArgs e);
        public delegate void WPrintButtonsVerticalPrintEventHandler(object sender, WPrintButtonsVerticalPrintEventArgs e);
        public delegate void WPrintButtonsVerticalRawExcelEventHandler(object sender, WPrintButtonsVerticalRawExcelEventArgs e);
        public delegate void WPrintButtonsVerticalTemplateExcelEventHandler(object sender, WPrintButtonsVerticalTemplateExcelEventArgs e);

        public event WPrintButtonsVerticalPreviewEventHandler WPrintButtonsVerticalPreviewClick;
        public event WPrintButtonsVerticalPrintEventHandler WPrintButtonsVerticalPrintClick;
        public event WPrintButtonsVerticalRawExcelEventHandler WPrintButtonsVerticalRawExcelClick;
        public event WPrintButtonsVerticalTemplateExcelEventHandler WPrintButtonsVerticalTemplateExcelClick;

        public WPrintButtonsVertical()
        {
            panel.Controls.AddRange(new Control[] { butEkran, butStampa, butPDF, butMail, butSiroviExcel, butTemplate });
            Controls.Add(panel);
            butEkran.Click += (s, e) => WPrintButtonsVerticalPreviewClick?.Invoke(this, new WPrintButtonsVerticalPreviewEventArgs());
            butStampa.Click += (s, e) => WPrintButtonsVerticalPrintClick?.Invoke(this, new WPrintButtonsVerticalPrintEventArgs());
            butSiroviExcel.Click += (s, e) => WPrintButtonsVerticalRawExcelClick?.Invoke(this, new WPrintButtonsVerticalRawExcelEventArgs());
            butTemplate.Click += (s, e) => WPrintButtonsVerticalTemplateExcelClick?.Invoke(this, new WPrintButtonsVerticalTemplateExcelEventArgs());
            butPDF.Click += ButPDF_Click;
            butMail.Click += ButMail_Click;
            Size = new Size(40, 200);
        }

        private static Button NovoDugme()
        {
            return new Button { Width = 34, Height = 30, Image = new Bitmap(16, 16), TextImageRelation = TextImageRelation.ImageAboveText };
        }

        public PrinterSettings PrinterSettings { get; set; } = new PrinterSettings();

        public bool DaLiEkran { get => butEkran.Visible; set => butEkran.Visible = value; }
        public bool DaLiStampa { get => butStampa.Visible; set => butStampa.Visible = value; }
        public bool DaLiPDF { get => butPDF.Visible; set => butPDF.Visible = value; }
        public bool DaLiMail { get => butMail.Visible; set => butMail.Visible = value; }
        public bool DaLiSiroviExcel { get => butSiroviExcel.Visible; set => butSiroviExcel.Visible = value; }
        public bool DaLiZaTemplate { get => butTemplate.Visible; set => butTemplate.Visible = value; }

        /// <summary>
        /// Outputs that no screen of this program offers (Excel through C1, OpenOffice, grid,
        /// chart): kept as set, with no button.
        /// </summary>
        public bool DaLiC1 { get; set; }
        public bool DaLiOpenOffice { get; set; }
        public bool DaLiGrid { get; set; }
        public bool DaLiChart { get; set; }

        /// <summary>Whether PDF and mail are left to the form instead of exporting the viewer's report.</summary>
        public bool NeRadimDefault { get; set; }

        /// <summary>The lexemes of the captions of the Excel buttons.</summary>
        public uint LexC1Excel { get; set; }
        public uint LexSiroviExcel
        {
            get => lexSiroviExcel;
            set { lexSiroviExcel = value; butSiroviExcel.Text = Caption(value); }
        }
        private uint lexSiroviExcel;
        public uint LexTemplate
        {
            get => lexTemplate;
            set { lexTemplate = value; butTemplate.Text = Caption(value); }
        }
        private uint lexTemplate;

        private string Caption(uint lex)
        {
            return lex == 0 || DesignMode ? "" : BazneFunkcije.bfMojCaption(lex.ToString());
        }

        /// <summary>The report shown in the first report viewer of the form, or null.</summary>
        private ReportDocument ReportForme()
        {
            Control[] nadjeni = FindForm() == null ? new Control[0] : FindForm().Controls.Find("crystalReportViewer1", true);
            foreach (Control c in nadjeni)
                if (c is CrystalReportViewer v && v.ReportSource is ReportDocument r)
                    return r;
            return null;
        }

        private void ButPDF_Click(object sender, EventArgs e)
        {
            var r = ReportForme();
            if (NeRadimDefault || r == null) return;
            using (var sfd = new SaveFileDialog { DefaultExt = "pdf", AddExtension = true, Filter = "PDF file (*.pdf) | *.pdf" })
                if (sfd.ShowDialog(this) == DialogResult.OK)
                    r.ExportToDisk(ExportFormatType.PortableDocFormat, sfd.FileName);
        }

        private void ButMail_Click(object sender, EventArgs e)
        {
            var r = ReportForme();
            if (NeRadimDefault || r == null) return;
            string pdf = Path.Combine(Path.GetTempPath(), (FindForm().Name == "" ? "Report" : FindForm().Name) + ".pdf");
            r.ExportToDisk(ExportFormatType.PortableDocFormat, pdf);
            Stampa.CreateAttachedMail.RaiseOutlook(new List<string> { pdf });
        }
    }
}
