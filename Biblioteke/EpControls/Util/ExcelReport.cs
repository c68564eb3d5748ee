using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using ClosedXML.Excel;

namespace EpControls.Util
{
    /// <summary>
    /// An Excel report of one or more sheets. The footer of each page carries the print date
    /// between FooterDatumCaptions and the page number and count between FooterStranicaCaptions
    /// ("Page 1 of 3"); the rows up to TitleRowBottom are repeated at the top of each page.
    /// ShowExcelDokument writes the workbook and opens it.
    /// </summary>
    public class ExcelReport
    {
        private readonly string naziv;
        private readonly bool polozeno;
        private readonly List<EpSheet> sheets = new List<EpSheet>();

        /// <summary>
        /// A report named naziv with brojSheetova sheets; polozeno prints its pages in landscape.
        /// </summary>
        public ExcelReport(string naziv, bool polozeno, int brojSheetova)
        {
            this.naziv = naziv;
            this.polozeno = polozeno;
            for (int i = 0; i < brojSheetova; i++)
                sheets.Add(new EpSheet { SheetName = "Sheet" + (i + 1) });
        }

        public List<EpSheet> EpSheets
        {
            get { return sheets; }
        }

        public string[] FooterDatumCaptions { get; } = new string[] { string.Empty, string.Empty };

        public string[] FooterStranicaCaptions { get; } = new string[] { string.Empty, string.Empty };

        /// <summary>
        /// Whether the footer shows the print date.
        /// </summary>
        public bool DaLiPrikazDatumaStampe { get; set; } = true;

        /// <summary>
        /// The last row of the title, repeated at the top of each printed page; 0 for none.
        /// </summary>
        public int TitleRowBottom { get; set; }

        /// <summary>
        /// Lays out one worksheet of the workbook; the matrix report fits its columns as well.
        /// </summary>
        protected virtual void Uredi(IXLWorksheet list, int index)
        {
        }

        /// <summary>
        /// Writes the report to a workbook in the temp folder and opens it.
        /// </summary>
        public void ShowExcelDokument()
        {
            string fajl = Path.Combine(Path.GetTempPath(), naziv + ".xlsx");
            using (XLWorkbook knjiga = new XLWorkbook())
            {
                for (int i = 0; i < sheets.Count; i++)
                {
                    IXLWorksheet list = knjiga.Worksheets.Add(sheets[i].SheetName);
                    sheets[i].Upisi(list);
                    list.PageSetup.PageOrientation = polozeno ? XLPageOrientation.Landscape : XLPageOrientation.Portrait;
                    if (TitleRowBottom > 0)
                        list.PageSetup.SetRowsToRepeatAtTop(1, TitleRowBottom);
                    if (DaLiPrikazDatumaStampe)
                        list.PageSetup.Footer.Left.AddText(FooterDatumCaptions[0] + " " + DateTime.Now.ToString("dd.MM.yyyy") + " " + FooterDatumCaptions[1]);
                    list.PageSetup.Footer.Right.AddText(FooterStranicaCaptions[0] + " ");
                    list.PageSetup.Footer.Right.AddText(XLHFPredefinedText.PageNumber);
                    list.PageSetup.Footer.Right.AddText(" " + FooterStranicaCaptions[1] + " ");
                    list.PageSetup.Footer.Right.AddText(XLHFPredefinedText.NumberOfPages);
                    Uredi(list, i);
                }
                knjiga.SaveAs(fajl);
            }
            Process.Start(fajl);
        }
    }
}
