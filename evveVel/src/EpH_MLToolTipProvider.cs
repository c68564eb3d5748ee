/*
 * Shows a custom-drawn WinForms tooltip under one text box that lists the field's value in each
 * company language, each with its flag icon. The text box's mouse events drive it: enter and move
 * call TryShowTooltip, which checks the form mode, the collapsed state, the language count and the
 * owner's data table before calling Show. The tooltip's Popup handler then sizes the window and
 * Draw paints the header and rows. Both handlers rebuild the rows from the owner's data table, so
 * the size and the painting come from the same data. Dispose detaches every handler and releases
 * the tooltip and the font.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BazneKlase;
using BibliotekaKlasa;
using BibliotekaKlasa.EpH_Collections;
using DataRowExtensions = System.Data.DataRowExtensions;
using DataTableExtensions = System.Data.DataTableExtensions;

namespace evveVel
{
    /// <summary>
    /// Interni GDI provider tooltipa za ML wrapper.
    /// Svaka instanca je vezana isključivo za jednu tbDefault kontrolu.
    /// </summary>
    internal sealed class EpH_MLToolTipProvider : IDisposable
    {
        // ── Konstante ──
        private const int ROW_HEIGHT = 20;
        /// <summary>
        /// Horizontal layout: a 5 px pad before the 16 px icon and a 6 px gap before the text give
        /// a text column that starts 27 px from the left edge.
        /// </summary>
        private const int ICON_LEFT_PAD = 5;
        private const int ICON_TEXT_GAP = 6;
        private const int RIGHT_PAD = 6;

        // Heder tooltipa
        private const int HEADER_HEIGHT = 18;

        // Boje za redove i okvir
        private static readonly Color COLOR_DIVIDER = Color.FromArgb(180, 180, 180);
        /// <summary>
        /// The border is drawn one pixel inside the bounds, so the right and bottom edges stay
        /// visible.
        /// </summary>
        private static readonly Color COLOR_BORDER = Color.FromArgb(169, 169, 169);

        // Heder boje
        private static readonly Color COLOR_HDR_BC = Color.FromArgb(128, 137, 145);
        private static readonly Color COLOR_HDR_FC = Color.FromArgb(255, 255, 255);
        private static readonly Color COLOR_TEXT = Color.Black;

        // ── Reference ──
        private EpH_TextBoxGlobalML _owner;
        /// <summary>
        /// The tooltip is shown relative to this control, and its MouseEnter, MouseLeave and
        /// MouseMove events are the only triggers.
        /// </summary>
        private EpH_TextBoxGlobal _tbDefault;
        /// <summary>
        /// Supplies JeziciPreduzeca, which sets both the show condition (more than one language)
        /// and the row order.
        /// </summary>
        private EpH_TbGlobalMLDodatak _mlData;

        // ── ToolTip instanca ──
        private ToolTip _toolTip;
        /// <summary>
        /// Set once in Dispose, after which every mouse handler returns at once.
        /// </summary>
        private bool _disposed = false;

        // Status: da li je tooltip trenutno vidljiv
        private bool _tooltipVisible = false;

        // Cache za font (pre-alocirano — NEMA GC u Draw/Popup handler-ima)
        private readonly Font _drawFont = new Font("Microsoft Sans Serif", 8.0f);

        // ═══════════════════════════════════════════════════════════════
        //  CTOR
        // ═══════════════════════════════════════════════════════════════
        internal EpH_MLToolTipProvider(EpH_TextBoxGlobalML owner, EpH_TextBoxGlobal tbDefault, EpH_TbGlobalMLDodatak mlData)
        {
            // All three references are needed by the handlers, so they are rejected up front
            // instead of failing later inside a swallowed exception.
            if (owner == null) throw new ArgumentNullException("owner");
            if (tbDefault == null) throw new ArgumentNullException("tbDefault");
            if (mlData == null) throw new ArgumentNullException("mlData");

            _owner = owner;
            _tbDefault = tbDefault;
            _mlData = mlData;

            // Kreiramo ToolTip komponentu
            _toolTip = new ToolTip();
            // OwnerDraw is required for the Popup and Draw events to control the size and the
            // content.
            _toolTip.OwnerDraw = true;
            _toolTip.ShowAlways = true;
            _toolTip.UseAnimation = false; // Bez delay-ova, instant pojavljivanje

            // GDI handleri
            _toolTip.Popup += ToolTip_Popup;
            _toolTip.Draw += ToolTip_Draw;

            // Kontrolišemo prikazivanje ISKLJUČIVO preko native mouse događaja.
            // ToolTip komponenta je pasivni GDI provider — ne otvara se sama.
            _tbDefault.MouseEnter += TbDefault_MouseEnter;
            // MouseLeave is the only path that hides the tooltip.
            _tbDefault.MouseLeave += TbDefault_MouseLeave;
            _tbDefault.MouseMove += TbDefault_MouseMove;
        }

        // ═══════════════════════════════════════════════════════════════
        //  MouseEnter / MouseLeave / MouseMove na tbDefault
        // ═══════════════════════════════════════════════════════════════
        private void TbDefault_MouseEnter(object sender, EventArgs e)
        {
            // Entering always tries to show; MouseMove covers retries when an earlier attempt did
            // not show anything.
            if (_disposed) return;
            TryShowTooltip();
        }

        private void TbDefault_MouseMove(object sender, MouseEventArgs e)
        {
            // Retries run only while nothing is shown. After a Popup cancel clears the flag,
            // moving the mouse tries again, so a change of mode or data can be picked up without
            // leaving the control.
            if (_disposed) return;
            // Re-trigger samo ako tooltip nije trenutno vidljiv
            if (_tooltipVisible) return;
            TryShowTooltip();
        }

        private void TbDefault_MouseLeave(object sender, EventArgs e)
        {
            if (_disposed) return;
            HideTooltip();
        }

        /// <summary>
        /// Pokušava da prikaže tooltip ako su svi uslovi ispunjeni.
        /// </summary>
        private void TryShowTooltip()
        {
            try
            {
                // Uslovi za prikaz:
                // 1) ReadOnly mod forme
                // 2) Nije expanded (DrawBorder == false znači collapsed)
                // 3) Ima alternativnih jezika (EpH_NaJezicima_DT nije null i ima redova)
                if (!IsReadOnlyMode()) return;
                // DrawBorder being true counts as expanded, and then no tooltip is shown.
                if (IsExpanded()) return;

                // Provera: da li je ovo ML wrapper?
                // Ako nije JeziciPreduzeca null I ima više od 1 jezika → pokaži tooltip
                if (_mlData == null) return;
                if (_mlData.JeziciPreduzeca == null) return;
                // A single language has no alternatives to list, so at least two are required.
                if (_mlData.JeziciPreduzeca.Count <= 1) return;

                // Provera: da li postoje podaci za prikazivanje
                var dt = _owner.EpH_NaJezicima_DT;
                if (dt == null) return;
                if (dt.Rows.Count == 0) return;

                // The flag is set before Show. This is why Popup resets it when it cancels, so
                // MouseMove can retry.
                _tooltipVisible = true;
                // The text is only a placeholder, since Draw paints everything from BuildStavke. A
                // y offset of the control's height places the popup right under the text box.
                _toolTip.Show(" ", _tbDefault, 0, _tbDefault.Height);
            }
            catch { }
        }

        private void HideTooltip()
        {
            try
            {
                // The guard means Hide is called only after a show attempt that was not cancelled.
                if (_tooltipVisible)
                {
                    _tooltipVisible = false;
                    _toolTip.Hide(_tbDefault);
                }
            }
            catch { }
        }

        private bool IsReadOnlyMode()
        {
            try
            {
                var frm = _owner.XParentForm;
                // With no parent form the mode is unknown, and it is treated as editable, so no
                // tooltip appears.
                if (frm == null) return false;
                var mod = frm.TekuciModForme;
                // Any mode other than Unos and Izmena counts as read-only.
                return mod != BazneKlase.BaznaForma.ModForme.Unos &&
                       mod != BazneKlase.BaznaForma.ModForme.Izmena;
            }
            catch { return false; }
        }

        private bool IsExpanded()
        {
            try
            {
                // Any exception reads as collapsed, which leaves showing allowed.
                return _owner.DrawBorder;
            }
            catch { return false; }
        }

        // ═══════════════════════════════════════════════════════════════
        //  HELPER: Učitaj redove tekućeg zapisa i formiraj listu (zastava + tekst)
        // ═══════════════════════════════════════════════════════════════
        private List<TooltipStavka> BuildStavke()
        {
            // Each failure path returns this list, empty or partly filled. Callers treat an empty
            // list as "nothing to show".
            var stavke = new List<TooltipStavka>();

            try
            {
                var dt = _owner.EpH_NaJezicima_DT;
                if (dt == null) return stavke;

                // Zero means the current record is unknown, and then rows of any record match in
                // the filter below.
                long currentId = GetCurrentId();
                // Descending order on DaLiDefault_Hubie sets which language is the first row under
                // the header.
                var jeziciSorted = _mlData.JeziciPreduzeca.OrderByDescending(p => p.DaLiDefault_Hubie);

                foreach (var jezik in jeziciSorted)
                {
                    string tekst = "";
                    try
                    {
                        // A row matches when its t0_bigint_0 equals the current id (or the id is
                        // 0) and its t0_bigint_1 equals the language id.
                        var rows = dt.AsEnumerable()
                                     .Where(p => (currentId == 0 || AspExt.AspToInt64(p.Field<long>("t0_bigint_0")) == currentId) &&
                                                 AspExt.AspToInt64(p.Field<long>("t0_bigint_1")) == AspExt.AspToInt64(jezik.ID_Jezik_Hubie));
                        // First throws when no row matches. The inner catch then leaves an empty
                        // text, so the language still gets a row with its flag.
                        var row = rows.First();
                        tekst = row["t0_nvarchar1"] == DBNull.Value ? "" : row["t0_nvarchar1"].ToString();
                    }
                    catch { tekst = ""; }

                    // Exactly one entry is added per language, so the row count equals
                    // JeziciPreduzeca's count unless the outer catch clears the list.
                    stavke.Add(new TooltipStavka
                    {
                        Zastava = jezik.JezikIcon,
                        Tekst = tekst
                    });
                }
            }
            catch { stavke.Clear(); }

            return stavke;
        }

        /// <summary>
        /// Reads the record id through the text box's first data binding. If there is no binding,
        /// the source is not a BindingSource, or the current item is not a DataRowView, it returns
        /// 0.
        /// </summary>
        private long GetCurrentId()
        {
            try
            {
                var binding = _tbDefault.DataBindings[0];
                var bs = binding.DataSource as BindingSource;
                if (bs == null) return 0;
                var rowView = bs.Current as DataRowView;
                if (rowView == null) return 0;
                // XCurrentRowIdName names the column of the bound row that holds the id matched
                // against t0_bigint_0.
                return AspExt.AspToInt64(rowView[_owner.XCurrentRowIdName]);
            }
            catch { return 0; }
        }

        // ═══════════════════════════════════════════════════════════════
        //  HELPER: Struktura stavke za tooltip
        // ═══════════════════════════════════════════════════════════════
        private sealed class TooltipStavka
        {
            /// <summary>
            /// Drawn at 16x16 regardless of its real size. When null, only the text is drawn for
            /// that row.
            /// </summary>
            public Image Zastava { get; set; }
            public string Tekst { get; set; }
        }

        // ═══════════════════════════════════════════════════════════════
        //  GDI HANDLERI
        // ═══════════════════════════════════════════════════════════════

        private void ToolTip_Popup(object sender, PopupEventArgs e)
        {
            try
            {
                // Popup runs before Draw and rebuilds the same list, which keeps the window size
                // and the painted rows in line.
                var stavke = BuildStavke();
                if (stavke.Count == 0)
                {
                    // Cancelling stops the window from opening. Clearing the flag lets the next
                    // MouseMove try again.
                    e.Cancel = true;
                    _tooltipVisible = false;
                    return;
                }

                // Širina = max(širina kontrole, najveća širina među svim stavkama)
                int tooltipW = IzracunajSirinu(stavke);

                // Visina: HEADER_HEIGHT + N redova + 1px border
                int tooltipH = HEADER_HEIGHT + stavke.Count * ROW_HEIGHT + 1;

                // Height is 18 for the header, plus 20 per row, plus 1 for the border. For
                // example, three languages give 18 + 60 + 1 = 79 px.
                e.ToolTipSize = new Size(tooltipW, tooltipH);
            }
            catch
            {
                e.Cancel = true;
                _tooltipVisible = false;
            }
        }

        private void ToolTip_Draw(object sender, DrawToolTipEventArgs e)
        {
            try
            {
                var stavke = BuildStavke();
                // If the data is gone between Popup and Draw, the window is left unpainted instead
                // of showing partial content.
                if (stavke.Count == 0) return;

                var g = e.Graphics;
                var bounds = e.Bounds;
                int w = bounds.Width;

                // 1) Pozadina
                using (var br = new SolidBrush(ControlPaint.LightLight(SystemColors.Info)))
                {
                    g.FillRectangle(br, bounds);
                }

                // 2) Border
                using (var pen = new Pen(COLOR_BORDER))
                {
                    g.DrawRectangle(pen, new Rectangle(bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1));
                }

                // 3) Heder
                using (var brHdr = new SolidBrush(COLOR_HDR_BC))
                {
                    // The header fill starts one pixel inside the border on the left and top and
                    // stops short of the divider line drawn at HEADER_HEIGHT.
                    g.FillRectangle(brHdr, new Rectangle(bounds.X + 1, bounds.Y + 1, w - 2, HEADER_HEIGHT - 1));
                }

                // 4) Tekst naslova u hederu
                string hdrText = GetNaslov();
                // The header text starts 7 px in and is clipped to the header band. It uses the
                // same font that IzracunajSirinu measured.
                TextRenderer.DrawText(g, hdrText, _drawFont,
                    new Rectangle(bounds.X + ICON_LEFT_PAD + 2, bounds.Y, w - ICON_LEFT_PAD - RIGHT_PAD, HEADER_HEIGHT),
                    COLOR_HDR_FC,
                    TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter);

                // 5) Divider ispod headera
                using (var penDiv = new Pen(COLOR_DIVIDER))
                {
                    // The divider sits at y = HEADER_HEIGHT, which is also where the first row
                    // begins.
                    g.DrawLine(penDiv, new Point(bounds.X + 1, bounds.Y + HEADER_HEIGHT), new Point(bounds.Right - 1, bounds.Y + HEADER_HEIGHT));
                }

                // 6) Redovi: zastava (16x16) + tekst
                int textColX = bounds.X + ICON_LEFT_PAD + 16 + ICON_TEXT_GAP;
                // Whatever width remains after the icon column and the right pad is given to the
                // text. Longer text is clipped, not wrapped.
                int textW = w - textColX - RIGHT_PAD;

                for (int i = 0; i < stavke.Count; i++)
                {
                    // Row i starts at HEADER_HEIGHT + i * 20. For example, the third row (i = 2)
                    // starts 58 px below the top.
                    int iy = bounds.Y + HEADER_HEIGHT + i * ROW_HEIGHT;

                    // Iscrtaj zastavu ako postoji
                    if (stavke[i].Zastava != null)
                    {
                        int iconY = iy + 2; // malo off-set od dna

                        // On the last row the icon moves 2 px further down, to y = row top + 4.
                        if (i == stavke.Count - 1) iconY += 2;
                        
                        g.DrawImage(stavke[i].Zastava, new Rectangle(bounds.X + ICON_LEFT_PAD, iconY, 16, 16));
                    }

                    // Tekst
                    TextRenderer.DrawText(g, stavke[i].Tekst, _drawFont,
                        new Rectangle(textColX, iy, textW, ROW_HEIGHT),
                        COLOR_TEXT,
                        TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter);

                    // Separator između redova (ne za poslednji)
                    if (i < stavke.Count - 1)
                    {
                        using (var pen = new Pen(COLOR_DIVIDER))
                        {
                            // The separator is drawn on the row's last pixel line, so it never
                            // overlaps the next row's content.
                            g.DrawLine(pen, new Point(bounds.X + 1, iy + ROW_HEIGHT - 1), new Point(bounds.Right - 1, iy + ROW_HEIGHT - 1));
                        }
                    }
                }
            }
            catch { /* Crvena zona: paint path — ne crashiraj */ }
        }

        private int IzracunajSirinu(List<TooltipStavka> stavke)
        {
            // The tooltip is never narrower than the owner control. Text can only widen it.
            int w = _owner.Width;
            try
            {
                // Širina naslova u headeru
                string hdrText = GetNaslov();
                if (!string.IsNullOrEmpty(hdrText))
                {
                    // The header needs only the two pads. For example, a 90 px title gives 101 px.
                    int hdrW = TextRenderer.MeasureText(hdrText, _drawFont).Width + ICON_LEFT_PAD + RIGHT_PAD;
                    if (hdrW > w) w = hdrW;
                }

                foreach (var stavka in stavke)
                {
                    if (!string.IsNullOrEmpty(stavka.Tekst))
                    {
                        // A row needs the text plus 5 + 16 + 6 + 6 px. For example, 100 px of text
                        // gives 133 px, which is used if it exceeds the owner width.
                        int tw = TextRenderer.MeasureText(stavka.Tekst, _drawFont).Width
                                 + ICON_LEFT_PAD + 16 + ICON_TEXT_GAP + RIGHT_PAD;
                        if (tw > w) w = tw;
                    }
                }
            }
            catch { }
            // On any exception the widest value found so far is returned, and never less than the
            // owner's width.
            return w;
        }

        private string GetNaslov()
        {
            try
            {
                // The associated label's text is used when it is present and not empty. Otherwise
                // the owner control's Name is the title.
                if (_owner.XAssociatedLabel != null && !string.IsNullOrEmpty(_owner.XAssociatedLabel.Text))
                    return _owner.XAssociatedLabel.Text;
            }
            catch { }
            return _owner.Name;
        }

        // ═══════════════════════════════════════════════════════════════
        //  DISPOSE
        // ═══════════════════════════════════════════════════════════════
        public void Dispose()
        {
            // Repeat calls return here, so the tooltip and font are disposed only once.
            if (_disposed) return;
            _disposed = true;

            // Odvezi mouse handlere od nativne kontrole
            try
            {
                if (_tbDefault != null)
                {
                    // Detaching first stops the text box from keeping this instance alive through
                    // its events.
                    _tbDefault.MouseEnter -= TbDefault_MouseEnter;
                    _tbDefault.MouseLeave -= TbDefault_MouseLeave;
                    _tbDefault.MouseMove -= TbDefault_MouseMove;
                }
            }
            catch { }

            try
            {
                if (_toolTip != null)
                {
                    _toolTip.Popup -= ToolTip_Popup;
                    _toolTip.Draw -= ToolTip_Draw;
                    // The paint handlers are removed before disposing, so no late Popup or Draw
                    // runs on a released tooltip.
                    _toolTip.Dispose();
                    _toolTip = null;
                }
            }
            catch { }

            try
            {
                // The font is shared by measuring and drawing, so it is released only after the
                // tooltip that uses it.
                if (_drawFont != null) _drawFont.Dispose();
            }
            catch { }

            // Clearing the references lets the owner, the text box and the language data be
            // collected even if this instance stays referenced.
            _owner = null;
            _tbDefault = null;
            _mlData = null;
        }
    }
}
