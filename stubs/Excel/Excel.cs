// Stand-in for Microsoft.Office.Interop.Excel (Excel, a host program that can't be had here).
// It keeps the cells, formats, borders and merges it is given in a workbook of the ClosedXML
// package, and where the code shows Excel (Visible = true) it writes that workbook to an .xlsx
// file in the temp folder, named after the template the workbook was made from.
using System;
using System.Collections.Generic;
using System.IO;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        public Workbooks Workbooks { get; }

        public Application()
        {
            Workbooks = new Workbooks(this);
        }

        internal _Workbook AktivnaKnjiga;

        /// <summary>The cells of the active sheet.</summary>
        public Range Cells => AktivnaKnjiga.AktivniList.Cells;

        public bool DisplayFullScreen { get; set; }
        public XlWindowState WindowState { get; set; }

        /// <summary>Showing Excel writes the open workbooks out.</summary>
        public bool Visible
        {
            get => visible;
            set
            {
                visible = value;
                if (value)
                    foreach (var k in Workbooks.Knjige) k.Zapisi();
            }
        }
        private bool visible;
    }

    public class ApplicationClass : Application
    {
    }

    public class Workbooks
    {
        private readonly Application aplikacija;
        internal readonly List<_Workbook> Knjige = new List<_Workbook>();

        internal Workbooks(Application aplikacija)
        {
            this.aplikacija = aplikacija;
        }

        /// <summary>A new workbook from the template (its name is kept; its layout is not read).</summary>
        public _Workbook Add(object Template)
        {
            var k = new _Workbook(Path.GetFileNameWithoutExtension(Convert.ToString(Template).Replace('\\', '/')));
            Knjige.Add(k);
            aplikacija.AktivnaKnjiga = k;
            return k;
        }
    }

    public class _Workbook
    {
        internal readonly XLWorkbook Knjiga = new XLWorkbook();
        private readonly string naziv;
        private readonly List<_Worksheet> listovi = new List<_Worksheet>();
        internal _Worksheet AktivniList;

        internal _Workbook(string naziv)
        {
            this.naziv = naziv;
            AktivniList = new Worksheet(this, Knjiga.Worksheets.Add("Sheet1"));
            listovi.Add(AktivniList);
        }

        /// <summary>The sheets, from 1.</summary>
        public Sheets Sheets => new Sheets(listovi);

        internal void Zapisi()
        {
            Knjiga.SaveAs(Path.Combine(Path.GetTempPath(), (naziv == "" ? "Excel" : naziv) + ".xlsx"));
        }
    }

    /// <summary>The sheets of a workbook by their number, from 1.</summary>
    public class Sheets
    {
        private readonly List<_Worksheet> listovi;
        internal Sheets(List<_Worksheet> listovi) { this.listovi = listovi; }
        public object this[object Index] => listovi[Convert.ToInt32(Index) - 1];
    }

    public class _Worksheet
    {
        private readonly _Workbook knjiga;
        internal readonly IXLWorksheet List;

        internal _Worksheet(_Workbook knjiga, IXLWorksheet list)
        {
            this.knjiga = knjiga;
            List = list;
        }

        public string Name
        {
            get => List.Name;
            set => List.Name = value;
        }

        public void Activate()
        {
            knjiga.AktivniList = this;
        }

        public Range Cells => new Range(List.Range(1, 1, XLHelper.MaxRowNumber, XLHelper.MaxColumnNumber));

        public Range get_Range(object Cell1, object Cell2)
        {
            var a = ((Range)Cell1).Opseg.RangeAddress.FirstAddress;
            var b = ((Range)Cell2).Opseg.RangeAddress.LastAddress;
            return new Range(List.Range(a, b));
        }
    }

    /// <summary>A worksheet, as the sheets of a workbook hand it out.</summary>
    public class Worksheet : _Worksheet
    {
        internal Worksheet(_Workbook knjiga, IXLWorksheet list) : base(knjiga, list) { }
    }

    public class Range
    {
        internal readonly IXLRange Opseg;

        internal Range(IXLRange opseg)
        {
            Opseg = opseg;
        }

        /// <summary>The cell at the row and column within this range; setting it sets the cell's value.</summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get => new Range(Opseg.Cell(Convert.ToInt32(RowIndex), Convert.ToInt32(ColumnIndex)).AsRange());
            set => Opseg.Cell(Convert.ToInt32(RowIndex), Convert.ToInt32(ColumnIndex)).Value = XLCellValue.FromObject(value);
        }

        /// <summary>The whole columns of this range.</summary>
        public Range EntireColumn => new Range(Opseg.Worksheet.Range(1, Opseg.RangeAddress.FirstAddress.ColumnNumber,
            XLHelper.MaxRowNumber, Opseg.RangeAddress.LastAddress.ColumnNumber)) { celeKolone = true };
        private bool celeKolone;

        public object NumberFormat
        {
            get => Opseg.Style.NumberFormat.Format;
            set
            {
                // Whole columns take the format as column styles rather than cell by cell.
                if (celeKolone)
                    Opseg.Worksheet.Columns(Opseg.RangeAddress.FirstAddress.ColumnNumber, Opseg.RangeAddress.LastAddress.ColumnNumber)
                        .Style.NumberFormat.Format = Convert.ToString(value);
                else
                    Opseg.Style.NumberFormat.Format = Convert.ToString(value);
            }
        }

        public Borders Borders => new Borders(Opseg);
        public Font Font => new Font(Opseg);

        public void Merge(object Across)
        {
            Opseg.Merge();
        }
    }

    public class Borders
    {
        private readonly IXLRange opseg;
        internal Borders(IXLRange opseg) { this.opseg = opseg; }

        /// <summary>A continuous line draws thin borders around and inside the range.</summary>
        public object LineStyle
        {
            set
            {
                var stil = (XlLineStyle)value == XlLineStyle.xlContinuous ? XLBorderStyleValues.Thin : XLBorderStyleValues.None;
                opseg.Style.Border.OutsideBorder = stil;
                opseg.Style.Border.InsideBorder = stil;
            }
        }
    }

    public class Font
    {
        private readonly IXLRange opseg;
        internal Font(IXLRange opseg) { this.opseg = opseg; }

        public object Bold
        {
            get => opseg.Style.Font.Bold;
            set => opseg.Style.Font.Bold = Convert.ToBoolean(value);
        }
    }

    public enum XlLineStyle
    {
        xlLineStyleNone = -4142,
        xlContinuous = 1
    }

    public enum XlWindowState
    {
        xlMaximized = -4137
    }
}
