using ClosedXML.Excel;

namespace EpControls.Util
{
    /// <summary>
    /// An Excel report whose sheets are tables of a set number of columns: the columns are fitted to
    /// their contents and each sheet is printed one page wide.
    /// </summary>
    public class ExcelReportMatrix : ExcelReport
    {
        private readonly int[] brojKolona;

        /// <summary>
        /// brojKolona gives the number of columns of each sheet.
        /// </summary>
        public ExcelReportMatrix(string naziv, bool polozeno, int brojSheetova, int[] brojKolona) : base(naziv, polozeno, brojSheetova)
        {
            this.brojKolona = brojKolona;
        }

        protected override void Uredi(IXLWorksheet list, int index)
        {
            if (index >= brojKolona.Length)
                return;
            list.Columns(1, brojKolona[index]).AdjustToContents();
            list.PageSetup.FitToPages(1, 0);
        }
    }
}
