using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BibliotekaKlasa;

namespace evveVel
{
    /// <summary>
    /// Builds the row filter (DataView.RowFilter syntax) of a grid from the filter states of its
    /// columns and puts it on the grid's view. Per column a text filter comes first, then a range,
    /// then the ticked values; the column clauses are joined with AND, and the grid's
    /// DefaultFilterString always applies as well.
    /// </summary>
    public static class EpH_FilterConditionBuilder
    {
        private static string Kolona(string column)
        {
            return "[" + column.Replace("]", "\\]") + "]";
        }

        private static bool JeSamoDatum(EpDataTypes tip)
        {
            return EpH_TextBoxGlobal.JeDatum(tip) && !EpH_TextBoxGlobal.JeDatumIVreme(tip);
        }

        /// <summary>
        /// The value as a literal of the filter syntax.
        /// </summary>
        private static string Literal(object vrednost)
        {
            if (vrednost == null || vrednost == DBNull.Value)
                return "NULL";
            if (vrednost is string)
                return "'" + ((string)vrednost).Replace("'", "''") + "'";
            if (vrednost is DateTime)
                return "#" + ((DateTime)vrednost).ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "#";
            if (vrednost is TimeSpan)
                return "CONVERT('" + ((TimeSpan)vrednost).ToString("c", CultureInfo.InvariantCulture) + "', 'System.TimeSpan')";
            if (vrednost is bool)
                return (bool)vrednost ? "true" : "false";
            return Convert.ToString(vrednost, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Escapes the LIKE wildcards and quotes of a search text.
        /// </summary>
        private static string LikeTekst(string tekst)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in tekst)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']')
                    sb.Append('[').Append(c).Append(']');
                else if (c == '\'')
                    sb.Append("''");
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Text of the column starting with, containing or ending with the given text.
        /// </summary>
        public static string BuildTextFilterCondition(string column, string text, EpH_Sort_FilterComponentTipFiltriranja mode)
        {
            if (string.IsNullOrEmpty(text))
                return null;
            string t = LikeTekst(text);
            switch (mode)
            {
                case EpH_Sort_FilterComponentTipFiltriranja.StartWith: t = t + "*"; break;
                case EpH_Sort_FilterComponentTipFiltriranja.EndWith: t = "*" + t; break;
                default: t = "*" + t + "*"; break;
            }
            return "CONVERT(" + Kolona(column) + ", 'System.String') LIKE '" + t + "'";
        }

        /// <summary>
        /// The column between from and to, either bound left out when empty. For date columns the
        /// upper bound takes in its whole day.
        /// </summary>
        public static string BuildRangeCondition(string column, object from, object to, EpDataTypes valueType, int substringValueForDateTime, EpH_GridFilterState state)
        {
            List<string> delovi = new List<string>();
            if (from != null && from != DBNull.Value)
                delovi.Add(Kolona(column) + " >= " + Literal(from));
            if (to != null && to != DBNull.Value)
            {
                if (to is DateTime && JeSamoDatum(valueType))
                    delovi.Add(Kolona(column) + " < " + Literal(((DateTime)to).Date.AddDays(1)));
                else
                    delovi.Add(Kolona(column) + " <= " + Literal(to));
            }
            return delovi.Count == 0 ? null : string.Join(" AND ", delovi);
        }

        /// <summary>
        /// The column equal to one of the ticked values; empty values pass when allowNull is set
        /// or the empty value is ticked. Dates match their whole day.
        /// </summary>
        public static string BuildDistinctConditions(string column, List<object> checkedValues, bool allowNull, EpDataTypes valueType, int substringValueForDateTime, EpH_GridFilterState state, DataTable table)
        {
            List<string> delovi = new List<string>();
            List<object> vrednosti = checkedValues.Where(v => v != null && v != DBNull.Value).ToList();
            if (vrednosti.Count > 0)
            {
                if (JeSamoDatum(valueType) && vrednosti.All(v => v is DateTime))
                {
                    foreach (DateTime d in vrednosti.Cast<DateTime>().Select(p => p.Date).Distinct())
                        delovi.Add("(" + Kolona(column) + " >= " + Literal(d) + " AND " + Kolona(column) + " < " + Literal(d.AddDays(1)) + ")");
                }
                else
                {
                    delovi.Add(Kolona(column) + " IN (" + string.Join(", ", vrednosti.Select(Literal)) + ")");
                }
            }
            if (allowNull || checkedValues.Contains(DBNull.Value))
                delovi.Add(Kolona(column) + " IS NULL");
            return delovi.Count == 0 ? null : string.Join(" OR ", delovi);
        }

        /// <summary>
        /// The clause of one column's filter, or null when it has none.
        /// </summary>
        private static string Uslov(EpH_GridFilterState state, DataTable table)
        {
            string column = state.Column.DataPropertyName;
            if (state.ValueType == EpDataTypes.EpString && state.HasTextFilter)
                return BuildTextFilterCondition(column, state.TextValue, state.TextMode);
            if (state.IsRangeActive && (state.RangeFrom != null && state.RangeFrom != DBNull.Value || state.RangeTo != null && state.RangeTo != DBNull.Value))
                return BuildRangeCondition(column, state.RangeFrom, state.RangeTo, state.ValueType, state.SubstringValueForDateTime, state);
            if (state.CheckedValues.Count > 0)
                return BuildDistinctConditions(column, state.CheckedValues, state.AllowNull, state.ValueType, state.SubstringValueForDateTime, state, table);
            return null;
        }

        private static void Dodaj(StringBuilder sb, string uslov)
        {
            if (string.IsNullOrEmpty(uslov))
                return;
            if (sb.Length > 0)
                sb.Append(" AND ");
            sb.Append("(").Append(uslov).Append(")");
        }

        private static string Spoji(params string[] delovi)
        {
            List<string> neprazni = delovi.Where(p => !string.IsNullOrEmpty(p)).ToList();
            if (neprazni.Count == 1)
                return neprazni[0];
            return string.Join(" AND ", neprazni.Select(p => "(" + p + ")"));
        }

        private static DataTable Tabela(DataGridView dgv)
        {
            DataView view = dgv.EpH_GetGridView();
            return view != null ? view.Table : null;
        }

        private static void Primeni(DataGridView dgv, string filter)
        {
            DataView view = dgv.EpH_GetGridView();
            if (view != null)
                view.RowFilter = filter;
        }

        /// <summary>
        /// Puts the filters of all the grid's columns, with the default filter, on its view.
        /// </summary>
        public static void ApplyAllFilters(DataGridView dgv, EpH_DGV_State state)
        {
            DataTable table = Tabela(dgv);
            StringBuilder sb = new StringBuilder();
            foreach (EpH_GridFilterState f in state.ColumnFilters.Where(p => p.DGV == dgv && p.HasFilter && p.Column != null))
                Dodaj(sb, Uslov(f, table));
            state.LastUserFilterString = sb.ToString();
            Primeni(dgv, Spoji(state.DefaultFilterString, state.LastUserFilterString));
        }

        /// <summary>
        /// As ApplyAllFilters, with the conditions of detail and aggregate columns kept apart from
        /// those of the master columns.
        /// </summary>
        public static void ApplyAllFilters_MasterDetail(DataGridView dgv, EpH_DGV_State state)
        {
            DataTable table = Tabela(dgv);
            StringBuilder master = new StringBuilder();
            StringBuilder detail = new StringBuilder();
            foreach (EpH_GridFilterState f in state.ColumnFilters.Where(p => p.DGV == dgv && p.HasFilter && p.Column != null))
            {
                string column = f.Column.DataPropertyName;
                bool detaljni = state.IsDetailColumn(column) || state.IsAggregateColumn(column);
                Dodaj(detaljni ? detail : master, Uslov(f, table));
            }
            string filter = BuildMDCombinedFilter(dgv, state, master.ToString(), detail.ToString());
            state.LastUserFilterString = Spoji(master.ToString(), detail.ToString());
            Primeni(dgv, filter);
        }

        /// <summary>
        /// The master conditions, the detail conditions and the default filter joined into the
        /// grid's filter.
        /// </summary>
        public static string BuildMDCombinedFilter(DataGridView dgv, EpH_DGV_State state, string masterParts, string detailParts)
        {
            return Spoji(state.DefaultFilterString, masterParts, detailParts);
        }
    }
}
