/*
 * Keeps a ribbon built on a TableLayoutPanel tidy as its buttons are shown or hidden. Attach
 * records each column's designed width once per panel, then subscribes to VisibleChanged on every
 * non-separator child. Each change, and the initial call, first shows or hides the named
 * separators according to their button groups, then sets each absolute column to zero width when
 * no visible control covers it, or back to its recorded width.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace evveVel
{
    /// <summary>
    /// The width cache is static and keyed by panel instance, so recorded widths are taken only the
    /// first time a panel is attached and are reused by every later refresh.
    /// </summary>
    internal static class RibbonLayoutManager
    {
        // Za svaki panel čuvamo dictionary<columnIndex, originalWidth> za sve kolone
        private static readonly Dictionary<TableLayoutPanel, Dictionary<int, float>> _panelWidthCache =
            new Dictionary<TableLayoutPanel, Dictionary<int, float>>();


        public static void Attach(TableLayoutPanel panel)
        {
            // A null panel is ignored without error.
            if (panel == null) return;

            // Snimi originalne širine svih kolona
            CacheOriginalWidths(panel);

            // Event za promenu vidljivosti dugmadi
            foreach (Control ctrl in panel.Controls)
            {
                // Separators get no handler, so setting a separator's Visible in SetSep raises no
                // refresh of its own.
                if (IsSeparator(ctrl)) continue;

                // Only direct children present at this point are hooked. Calling Attach again on
                // the same panel adds a second handler to each child, while the cached widths stay
                // from the first call.
                ctrl.VisibleChanged += (_, __) =>
                {
                    // Layout is suspended around the refresh so separator and column width changes
                    // are laid out together at ResumeLayout.
                    panel.SuspendLayout();
                    RefreshRibbonLayout(panel);
                    panel.ResumeLayout();
                };
            }


            // Inicijalno osveženje
            RefreshRibbonLayout(panel);
        }

        /// <summary>
        /// Osvežava vidljivost separatora i podešava apsolutne i Percent kolone
        /// </summary>
        private static void RefreshRibbonLayout(TableLayoutPanel panel)
        {
            // Separators are updated first, then widths; separators never count toward keeping a
            // column open.
            OsveziVidljivostSeparatora(panel);
            SrediApsolutnuSirinuKolona(panel);
        }

        private static void CacheOriginalWidths(TableLayoutPanel panel)
        {
            if (!_panelWidthCache.ContainsKey(panel))
            {
                var dict = new Dictionary<int, float>();

                for (int i = 0; i < panel.ColumnStyles.Count; i++)
                {
                    // The width is recorded for every style whatever its SizeType; for a Percent
                    // column it is the percentage value.
                    dict.Add(i, panel.ColumnStyles[i].Width);  
                }

                _panelWidthCache.Add(panel, dict);
            }
        }

        private static void SrediApsolutnuSirinuKolona(TableLayoutPanel panel)
        {
            if (!_panelWidthCache.ContainsKey(panel)) return;

            var cachedWidths = _panelWidthCache[panel];

            // Index Percent kolone
            int percentColumnIndex = -1;
            // Only the first Percent column is found and excluded.
            for (int i = 0; i < panel.ColumnStyles.Count; i++)
            {
                if (panel.ColumnStyles[i].SizeType == SizeType.Percent)
                {
                    percentColumnIndex = i;
                    break;
                }
            }

            // Podesi apsolutne kolone (preskoči Percent kolonu)
            for (int col = 0; col < panel.ColumnCount; col++)
            {
                // Columns beyond the style list have no width to set and are skipped.
                if (col >= panel.ColumnStyles.Count) continue;
                if (panel.ColumnStyles[col].SizeType != SizeType.Absolute) continue;
                if (col == percentColumnIndex) continue; // preskoči Percent kolonu

                bool anyVisible = false;

                foreach (Control ctrl in panel.Controls)
                {
                    // Visible also reads false when a parent is hidden, so refreshing while the
                    // panel itself is hidden collapses every absolute column and hides every
                    // separator.
                    if (!ctrl.Visible) continue;
                    if (IsSeparator(ctrl)) continue;

                    int pos = panel.GetColumn(ctrl);      // početna kolona
                    int span = panel.GetColumnSpan(ctrl);  // broj spanovanih kolona

                    // For example a control at column 2 with span 2 has last = 3 and keeps columns
                    // 2 and 3 open.
                    int last = pos + span - 1;

                    // Proveri da li ctrl zauzima bilo koji deo ove kolone
                    if (col >= pos && col <= last)
                    {
                        anyVisible = true;
                        break;
                    }

                }

                // A column holding only a separator therefore gets width 0 whatever the
                // separator's visibility.
                float newWidth = anyVisible ? cachedWidths[col] : 0f;
                panel.ColumnStyles[col].Width = newWidth;
            }
        }




        private static void OsveziVidljivostSeparatora(TableLayoutPanel panel)
        {
            // Each separator is tied to a fixed list of button names; a name not found counts as
            // hidden.
            SetSep(panel, "Sep_0", "btnToday", "btnGoTo", "btnNext7Days");
            SetSep(panel, "Sep_1", "btnDay", "btnWorkWeek", "btnWeek", "btnMonth", "btnScheduleView", "btnScheduleTime");
            SetSep(panel, "Sep_2", "btnPrevious", "btnNext");
            SetSep(panel, "Sep_3", "btnNovi", "btnDelete");
            SetSep(panel, "Sep_4", "btnCut", "btnCopy", "btnPaste");
        }

        private static void SetSep(TableLayoutPanel panel, string sepName, params string[] btnNames)
        {
            // Find with true searches nested controls by Name and only the first match is used; if
            // the separator does not exist nothing changes.
            var sepArr = panel.Controls.Find(sepName, true);
            if (sepArr.Length == 0) return;

            Control sep = sepArr[0];
            bool anyVisible = false;

            foreach (var b in btnNames)
            {
                var found = panel.Controls.Find(b, true);
                if (found.Length > 0 && found[0].Visible)
                {
                    anyVisible = true;
                    break;
                }
            }

            // The separator is shown when at least one button of its group is visible and hidden
            // otherwise.
            sep.Visible = anyVisible;
        }

        private static bool IsSeparator(Control c)
        {
            // A null name is never a separator; the prefix is compared ignoring case, so "sep_x"
            // also counts.
            if (c.Name == null) return false;
            return c.Name.StartsWith("Sep_", StringComparison.OrdinalIgnoreCase);
        }
    }
}
