using System;
using System.Collections.Generic;
using BibliotekaKlasa.Kolekcije;
using ClosedXML.Excel;

namespace EpControls.Util
{
    /// <summary>
    /// One sheet of an Excel report: its name and the cells written into it, each with its kind
    /// and look. Rows and columns count from 1.
    /// </summary>
    public class EpSheet
    {
        private class Celija
        {
            public int Red;
            public int Kolona;
            public object Vrednost;
            public ExcelObjectType Tip;
            public bool Bold;
            public bool Zaglavlje;
            public bool Spoji;
            public DetaljniRed? Detalj;
        }

        private readonly List<Celija> celije = new List<Celija>();

        public string SheetName { get; set; }

        /// <summary>
        /// Writes a value into a cell. A bold cell is a title; a heading cell is framed, bold and
        /// shaded; a cell to be merged joins the cell left of it into one.
        /// </summary>
        public void AddColumnValue(int red, int kolona, object vrednost, ExcelObjectType tip, bool bold = false, bool zaglavlje = false, bool spoji = false)
        {
            celije.Add(new Celija { Red = red, Kolona = kolona, Vrednost = vrednost, Tip = tip, Bold = bold, Zaglavlje = zaglavlje, Spoji = spoji });
        }

        /// <summary>
        /// Writes a value into a cell of a detail row with the look given.
        /// </summary>
        public void AddColumnValue(int red, int kolona, object vrednost, ExcelObjectType tip, DetaljniRed detalj)
        {
            celije.Add(new Celija { Red = red, Kolona = kolona, Vrednost = vrednost, Tip = tip, Detalj = detalj });
        }

        /// <summary>
        /// Writes the cells into the worksheet.
        /// </summary>
        internal void Upisi(IXLWorksheet list)
        {
            foreach (Celija celija in celije)
            {
                IXLCell cell = list.Cell(celija.Red, celija.Kolona);
                if (celija.Vrednost != null && !(celija.Vrednost is DBNull))
                    UpisiVrednost(cell, celija.Vrednost, celija.Tip);
                if (celija.Bold)
                    cell.Style.Font.Bold = true;
                if (celija.Zaglavlje)
                {
                    cell.Style.Font.Bold = true;
                    cell.Style.Fill.BackgroundColor = XLColor.LightGray;
                    cell.Style.Border.OutsideBorder = XLBorderStyleValues.Thin;
                }
                if (celija.Detalj.HasValue)
                {
                    cell.Style.Border.OutsideBorder = XLBorderStyleValues.Thin;
                    if (celija.Detalj.Value == DetaljniRed.alignLeft)
                        cell.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Left;
                }
            }
            // A run of cells to be merged joins the cell left of its first cell into one range.
            HashSet<long> spojene = new HashSet<long>();
            foreach (Celija celija in celije)
            {
                if (celija.Spoji && celija.Kolona > 1)
                    spojene.Add(Kljuc(celija.Red, celija.Kolona));
            }
            HashSet<long> krajevi = new HashSet<long>();
            foreach (Celija celija in celije)
            {
                if (!celija.Spoji || celija.Kolona <= 1 || spojene.Contains(Kljuc(celija.Red, celija.Kolona + 1)) || !krajevi.Add(Kljuc(celija.Red, celija.Kolona)))
                    continue;
                int pocetak = celija.Kolona;
                while (spojene.Contains(Kljuc(celija.Red, pocetak - 1)))
                    pocetak--;
                list.Range(celija.Red, pocetak - 1, celija.Red, celija.Kolona).Merge(false);
            }
        }

        private static long Kljuc(int red, int kolona)
        {
            return ((long)red << 20) + kolona;
        }

        private static void UpisiVrednost(IXLCell cell, object vrednost, ExcelObjectType tip)
        {
            switch (tip)
            {
                case ExcelObjectType.enInteger:
                    cell.Value = Convert.ToInt64(vrednost);
                    cell.Style.NumberFormat.Format = "#,##0";
                    break;
                case ExcelObjectType.enIntegerGeneral:
                    cell.Value = Convert.ToInt64(vrednost);
                    break;
                case ExcelObjectType.decimal_4_prikaz:
                    cell.Value = Convert.ToDecimal(vrednost);
                    cell.Style.NumberFormat.Format = "#,##0.0000";
                    break;
                case ExcelObjectType.enDate:
                    cell.Value = Convert.ToDateTime(vrednost);
                    cell.Style.DateFormat.Format = "dd.MM.yyyy";
                    break;
                case ExcelObjectType.enTime:
                    cell.Value = Convert.ToDateTime(vrednost);
                    cell.Style.DateFormat.Format = "HH:mm";
                    break;
                case ExcelObjectType.enString:
                    cell.Value = vrednost.ToString().Trim();
                    break;
                default:
                    cell.Value = vrednost.ToString();
                    break;
            }
        }
    }
}
