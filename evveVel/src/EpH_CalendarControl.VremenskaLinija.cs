/*
 * Paints the calendar control's single-day views and handles the cell selection and scroll offsets
 * that those views read. The views are a horizontal hour timeline (an axis with 24 hour cells,
 * timed events stacked in tracks, and a compact all-day line) and a five-column list of the day's
 * events. The data comes from shared fields: items, startDate, selectedItem, theme and the scroll
 * offsets. Every drawn event, list row or overflow summary appends a rectangle paired with an item
 * to appointmentViews, and an overflow summary pairs it with a placeholder item that carries the
 * grouped events. The scroll handlers and the selection helpers only change fields and call
 * Invalidate, so their effect shows up on the next paint.
 */
using BibliotekaKlasa;
using EpControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace evveVel
{
    public partial class EpH_CalendarControl : Control, IMessageFilter, ISupportInitialize
    {
        /// <summary>
        /// Crta all-day evente u jednoj kompaktnoj liniji (agregirani prikaz)
        /// </summary>
        /// <returns>Visina koju zauzima linija (0 ako nema all-day evenata)</returns>
        private int DrawScheduleTimelineAllDayEventsCompact(Graphics g, Rectangle rect)
        {
            // An item counts as all-day for the shown date if its date span covers startDate and
            // it is flagged all-day or IsMultiDayEvent accepts it. A timed event that runs from
            // yesterday into today therefore appears here, not on the timeline.
            var allDayEvents = items.Where(i => i.Start.Date <= startDate.Date && i.End.Date >= startDate.Date && (i.IsAllDay || IsMultiDayEvent(i))).ToList();

            // Returning 0 tells the caller that the all-day strip takes no vertical space, so
            // nothing is drawn and no hit rectangle is added.
            if (allDayEvents.Count == 0)
                return 0;

            int allDayHeight = TIMELINE_ALLDAY_HEIGHT;
            // lineRect is the strip that holds the dots and the count. Its height is
            // TIMELINE_ALLDAY_HEIGHT minus 3, and it starts 5 px below rect.Y.
            Rectangle lineRect = new Rectangle(65, rect.Y + 5, rect.Width - TIMELINE_TIME_COLUMN_WIDTH - 10, allDayHeight - 3);
            Rectangle labelRect = new Rectangle(timeColumnWidth, rect.Y, rect.Width - TIMELINE_TIME_COLUMN_WIDTH, 32);
            labelRect.Inflate(0, -2);
            using (SolidBrush sb = new SolidBrush(theme.HeaderBackground))
            {
                g.FillRectangle(sb, labelRect);
            }
            using (Pen sp = new Pen(theme.BorderGray))
            {
                g.DrawRectangle(sp, labelRect);
            }
            // Undoes the 2 px vertical shrink, so labelRect returns to its full 32 px height after
            // the background and border are drawn inside it.
            labelRect.Inflate(0, 2);
            using (Font f = new Font("Segoe UI", 7, FontStyle.Bold))
            using (SolidBrush sb = new SolidBrush(theme.TextLight))
            {
                // The label is placed 5 px below the top of the strip, at a fixed x of 5 in the
                // left margin.
                g.DrawString("All-day", f, sb, 5, lineRect.Y + 5);
            }
            Color c = Color.FromArgb(250, 252, 255);
            using (SolidBrush b = new SolidBrush(c))
                g.FillRectangle(b, lineRect);
            using (Pen pen = new Pen(theme.BorderGray, 1))
            {
                g.DrawRectangle(pen, lineRect);
            }

            // Struktura: [tacka][tacka][tacka] [+N] ... broj evenata

            int dotSize = 5;
            // Centres the 5 px dots vertically in the strip. Each dot is placed 8 px (size plus 3)
            // after the previous one, starting 5 px inside the left edge.
            int dotY = lineRect.Y + (lineRect.Height - dotSize) / 2;
            int dotX = lineRect.X + 5;
            // At most three dots are drawn, coloured by the first three events in the order items
            // yields them. For example, with 5 events the code draws three dots, then "+2", then
            // the count 5 at the right edge.
            for (int i = 0; i < Math.Min(3, allDayEvents.Count); i++)
            {
                using (SolidBrush brush = new SolidBrush(allDayEvents[i].BackColor))
                {
                    g.FillEllipse(brush, dotX, dotY, dotSize, dotSize);
                }

                dotX += dotSize + 3;
            }

            // Dodaj "+N" ako ih ima vise od 3
            if (allDayEvents.Count > 3)
            {
                // dotX already points past the last dot, so "+N" starts 5 px after it. N is the
                // number of events that got no dot.
                string moreText = string.Format("+{0}", allDayEvents.Count - 3);
                using (Font f = new Font("Segoe UI", 7))
                using (SolidBrush brush = new SolidBrush(theme.TextLight))
                {
                    g.DrawString(moreText, f, brush, dotX + 5, lineRect.Y + 7);
                }
            }

            // Count broj na samom kraju
            string countText = allDayEvents.Count.ToString();
            using (Font countFont = new Font("Segoe UI", 8, FontStyle.Bold))
            using (SolidBrush brush = new SolidBrush(theme.TextDark))
            {
                // The count is right-aligned by measuring its text and placing it 5 px inside the
                // strip's right edge, vertically centred on the strip height.
                SizeF countSize = g.MeasureString(countText, countFont);
                g.DrawString(countText, countFont, brush,
                    lineRect.Right - countSize.Width - 5,
                    lineRect.Y + (lineRect.Height - countSize.Height) / 2);
            }

            // A placeholder item that spans the whole shown day, from midnight to one tick before
            // the next midnight. It carries the full all-day list in OverflowItemsList, so the
            // strip's hit rectangle represents every all-day event at once.
            EpH_CalendarItem overflowData = new EpH_CalendarItem
            {
                AllDayPlaceholder = true,
                IsAllDay = true,
                Start = startDate.Date,
                End = startDate.Date.AddDays(1).AddTicks(-1),
                OverflowItemsList = allDayEvents
            };

            // Only the strip rectangle is registered, not the individual dots, so a hit anywhere
            // on the line maps to the placeholder.
            appointmentViews.Add(new EpH_AppointmentView(lineRect, overflowData));

            // The 7 px beyond TIMELINE_ALLDAY_HEIGHT covers the 5 px top offset plus spacing below
            // the strip.
            return allDayHeight + 7;
        }

        /// <summary>
        /// Crta timeline skalu (vreme u header-u, eventi ispod) za horizontalni prikaz dana
        /// </summary>
        private void DrawScheduleTimelineHorizontal(Graphics g, Rectangle rect)
        {
            using (SolidBrush b = new SolidBrush(Color.White))
            {
                g.FillRectangle(b, rect);
            }
            // The 40 px axis moves up with timelineVerticalScroll. The horizontal offset is
            // applied inside DrawTimelineAxis and DrawTimelineEvents, which both receive rect as
            // the clip.
            Rectangle axisRect = new Rectangle(0, rect.Y - timelineVerticalScroll + 1, rect.Width, 40);
            DrawTimelineAxis(g, axisRect, rect);

            // The events area height leaves out the axis header and, only while it is visible, the
            // horizontal scroll bar.
            int hScrollBarHeight = timelineHScrollBar.Visible ? timelineHScrollBar.Height : 0;
            Rectangle eventsAreaRect = new Rectangle(
                TIMELINE_TIME_COLUMN_WIDTH,               // Posle kolone za vreme
                rect.Y + 40 - timelineVerticalScroll + 3, // Ispod header-a vremenske skale
                rect.Width - TIMELINE_TIME_COLUMN_WIDTH,  // Minus kolona za vreme
                rect.Height - 40 - hScrollBarHeight       // Minus header i horizontalna traka za skrolovanje
            );
            DrawTimelineEvents(g, eventsAreaRect, rect);
        }

        /// <summary>
        /// Crta axis (skalu) za timeline - horizontalna skala sa vremenom
        /// </summary>
        private void DrawTimelineAxis(Graphics g, Rectangle axisRect, Rectangle clipRect)
        {
            g.SetClip(clipRect);
            // Hour 0 starts right after the time column and moves left by
            // timelineHorizontalScroll. Hour h therefore begins at TIMELINE_TIME_COLUMN_WIDTH + h
            // * TIMELINE_HOUR_WIDTH - scroll.
            int x = TIMELINE_TIME_COLUMN_WIDTH - timelineHorizontalScroll;

            for (int hour = 0; hour < 24; hour++)
            {
                // A cell is skipped when it ends left of the time column or starts right of the
                // clip. x still advances so that later hours keep their positions.
                Rectangle hourCell = new Rectangle(x, axisRect.Y, TIMELINE_HOUR_WIDTH, axisRect.Height);

                // Preskoci sat koji je van vidljive oblasti
                if (hourCell.Right < TIMELINE_TIME_COLUMN_WIDTH || hourCell.X > clipRect.Right)
                {
                    // This advance is required before continue. Without it, every later hour would
                    // be drawn at the skipped cell's x.
                    x += TIMELINE_HOUR_WIDTH;
                    continue;
                }

                // Boja pozadine - working hours imaju svetliju boju
                Color bgColor = (hour >= workingHoursStart.Hour && hour < workingHoursEnd.Hour)
                    ? Color.FromArgb(250, 250, 250)  // Svetlija boja za working hours
                    : Color.FromArgb(245, 245, 245);  // Malo tamnija za vreme van radnog vremena

                using (SolidBrush bgBrush = new SolidBrush(bgColor))
                {
                    g.FillRectangle(bgBrush, hourCell);
                }

                // Border za celiju
                using (Pen borderPen = new Pen(theme.BorderGray, 1))
                {
                    g.DrawRectangle(borderPen, hourCell);
                }
                // Text vremena
                string timeText = $"{hour.ToString("00")}:00";
                using (Font font = new Font("Segoe UI", 7))
                using (SolidBrush brush = new SolidBrush(theme.TextDark))
                {
                    StringFormat sf = new StringFormat
                    {
                        Alignment = StringAlignment.Center,
                        LineAlignment = StringAlignment.Center
                    };
                    g.DrawString(timeText, font, brush, hourCell, sf);
                }

                x += TIMELINE_HOUR_WIDTH;
            }

            // Crtanje tankih vertikalnih linija na granicama sati
            g.ResetClip();
            g.SetClip(clipRect);

            // x restarts from the hour-0 position, so the boundary lines line up with the cell
            // edges drawn above.
            x = TIMELINE_TIME_COLUMN_WIDTH - timelineHorizontalScroll;
            using (Pen thinPen = new Pen(Color.FromArgb(230, 230, 230), 1))
            {
                // The loop runs to 24 inclusive, giving 25 boundaries, so the end of 23:00 also
                // gets a line. Each line spans the full clip height, through the axis and the
                // events area.
                for (int hour = 0; hour <= 24; hour++)
                {
                    // Linija na granici sata - samo ako je u vidljivoj zoni
                    if (x >= TIMELINE_TIME_COLUMN_WIDTH && x <= clipRect.Right)
                    {
                        g.DrawLine(thinPen, x, clipRect.Top, x, clipRect.Bottom);
                    }
                    x += TIMELINE_HOUR_WIDTH;
                }
            }

            g.ResetClip();
        }

        /// <summary>
        /// Crta evente u timeline prikazu
        /// </summary>
        private void DrawTimelineEvents(Graphics g, Rectangle eventsRect, Rectangle clipRect)
        {
            // Only timed events that start on the shown date, are not all-day and are not
            // multi-day are drawn here. Sorting by start gives ArrangeEventsInTracks its input in
            // time order.
            var eventsOnDay = items
                .Where(i => i.Start.Date == startDate.Date && !i.IsAllDay && !IsMultiDayEvent(i))
                .OrderBy(i => i.Start)
                .ToList();

            if (eventsOnDay.Count == 0)
                return;

            g.SetClip(clipRect);
            // Each returned track becomes one row. Rows are laid out top to bottom starting at
            // eventsRect.Y, 23 px apart.
            var tracks = ArrangeEventsInTracks(eventsOnDay);
            int trackY = eventsRect.Y;

            foreach (var track in tracks)
            {
                foreach (EpH_CalendarItem evt in track)
                {
                    // Start and end are turned into pixel offsets from their hour and minute only.
                    // The date part is not used, so an end time is read as a time on the same day.
                    int startHour = evt.Start.Hour;
                    int startMinute = evt.Start.Minute;
                    int endHour = Math.Min(evt.End.Hour, 23);
                    int endMinute = evt.End.Hour >= 24 ? 59 : evt.End.Minute;

                    // Izracunaj horizontalnu poziciju sa oduzimanjem scroll vrednosti
                    int x = TIMELINE_TIME_COLUMN_WIDTH + (startHour * TIMELINE_HOUR_WIDTH) + (startMinute * TIMELINE_HOUR_WIDTH / 60) - timelineHorizontalScroll;

                    // The minute part uses integer division (minute * TIMELINE_HOUR_WIDTH / 60),
                    // so sub-pixel offsets are truncated. For example, 9:30 lands 9.5 hour widths
                    // right of the time column, minus the horizontal scroll.
                    int endX = TIMELINE_TIME_COLUMN_WIDTH + (endHour * TIMELINE_HOUR_WIDTH) + (endMinute * TIMELINE_HOUR_WIDTH / 60) - timelineHorizontalScroll;
                    int width = endX - x;
                    // Very short or zero-length events are widened to 10 px, so they stay visible
                    // and clickable.
                    if (width < 10) width = 10;
                    Rectangle eventRect = new Rectangle(x, trackY, width, TIMELINE_EVENT_HEIGHT);


                    // Preskoci evente koji su potpuno van vidljive oblasti
                    if (eventRect.Right < TIMELINE_TIME_COLUMN_WIDTH ||
                        eventRect.X > clipRect.Right ||
                        eventRect.Bottom < clipRect.Top ||
                        eventRect.Y > clipRect.Bottom)
                    {
                        // Events outside the visible area are neither painted nor added to
                        // appointmentViews, so they cannot be hit until scrolled into view.
                        continue;
                    }

                    // Pozadina eventa - svetla jer je text taman
                    bool isSelected = selectedItem != null && selectedItem.Event_ID == evt.Event_ID;
                    // Selection is matched by Event_ID here, not by reference. A different
                    // instance with the same ID still shows as selected.
                    Color eventBg = isSelected ? Color.FromArgb(230, 240, 255) : Color.White;

                    using (SolidBrush bgBrush = new SolidBrush(eventBg))
                    {
                        g.FillRectangle(bgBrush, eventRect);
                    }

                    // Kategorijska linija
                    Rectangle categoryRect = new Rectangle(eventRect.X, eventRect.Y, 4, eventRect.Height);
                    using (SolidBrush catBrush = new SolidBrush(evt.BackColor))
                    {
                        g.FillRectangle(catBrush, categoryRect);
                    }

                    // Border

                    Color borderColor = isSelected ? theme.SelectedBorder : Color.FromArgb(200, 200, 200);
                    using (Pen pen = new Pen(borderColor, isSelected ? 2 : 1))
                    {
                        g.DrawRectangle(pen, eventRect);
                    }

                    // Text

                    if (width > 15)
                    {
                        // Text is drawn only when the box is wider than 15 px. Over 40 px, the
                        // title and the HH:mm-HH:mm range share one line. Otherwise only the title
                        // is drawn, trimmed with an ellipsis.
                        string title = evt.NazivEventa;
                        string time = string.Format("{0:HH:mm}-{1:HH:mm}", evt.Start, evt.End);

                        using (Font titleFont = new Font("Segoe UI", 7, FontStyle.Bold))
                        using (Font timeFont = new Font("Segoe UI", 6))
                        using (SolidBrush textBrush = new SolidBrush(Color.FromArgb(60, 60, 60))) // Tamna slova
                        {
                            StringFormat sf = new StringFormat
                            {
                                Alignment = StringAlignment.Near,
                                LineAlignment = StringAlignment.Center,
                                Trimming = StringTrimming.EllipsisCharacter,
                                FormatFlags = StringFormatFlags.NoWrap
                            };

                            // Title
                            Rectangle titleRect = new Rectangle(
                                eventRect.X + 6,
                                eventRect.Y + 1,
                                eventRect.Width - 8,
                                18
                            );

                            // Postavi vertikalnu sredinu za oba teksta, i za vreme i za naziv
                            if (width > 40)
                            {
                                // Dovoljno za oba teksta na istoj liniji
                                Rectangle titleTextRect = new Rectangle(titleRect.X, titleRect.Y, titleRect.Width, titleRect.Height);
                                g.DrawString(title, titleFont, textBrush, titleTextRect, sf);

                                // The time string starts 1 px after the title's measured width.
                                // TextRenderer measures the full title, so a long title pushes the
                                // time past the box, where the clip hides it.
                                int titleWidth = TextRenderer.MeasureText(title, titleFont).Width;
                                Rectangle timeRect = new Rectangle(
                                    titleRect.X + titleWidth + 1,
                                    titleRect.Y,
                                    titleRect.Width,
                                    titleRect.Height
                                );
                                g.DrawString(time, timeFont, textBrush, timeRect, sf);
                            }
                            else
                            {
                                // Samo naslov ako nema mesta za oba teksta
                                sf.LineAlignment = StringAlignment.Center;
                                // In the narrow case only the title is drawn, in the same 18 px
                                // band 6 px inside the colour bar.
                                g.DrawString(title, titleFont, textBrush, titleRect, sf);
                            }
                        }
                    }

                    // Every event that is not skipped is registered, including ones too narrow to
                    // show text.
                    appointmentViews.Add(new EpH_AppointmentView(eventRect, evt));
                }

                // The 23 px step between tracks is hard-coded, separate from
                // TIMELINE_EVENT_HEIGHT.
                trackY += 23;
            }

            g.ResetClip();
        }


        /// <summary>
        /// Scrolls the timeline so that the hour before the working-hours start sits at the left
        /// edge. It runs only in Day view with Detail schedule mode.
        /// </summary>
        private void ScrollTimelineToWorkingHours()
        {
            // Proveri da li je u Day prikazu (timeline mode) i Detail mode
            if (viewMode != EpH_CalendarViewMode.Day || scheduleMode != EpH_CalendarScheduleDisplayMode.Detail) return;

            // Skroluj timeline tako da se vidi pocetak radnog vremena
            int workingStartHour = workingHoursStart.Hour;
            // Example: a working start of 8:00 gives an offset of 8 hour widths, and the scroll
            // becomes 7 hour widths. With a start of 0:00, Math.Max keeps the scroll at 0.
            int scrollToOffset = workingStartHour * TIMELINE_HOUR_WIDTH;

            // Scroll offset = pozicija sata - jedan sat, da bi sat bio blizu leve strane

            // Izracunaj timeline viewport width
            int viewportWidth = this.ClientSize.Width - TIMELINE_TIME_COLUMN_WIDTH - timelineVScrollBar.Width;

            // Postavi scroll tako da je working start hour na levoj poziciji
            timelineHorizontalScroll = Math.Max(0, scrollToOffset - TIMELINE_HOUR_WIDTH);

            // Proveri da li je scroll veci od max
            if (timelineHScrollBar.Visible)
            {
                // The upper bound is 1920 minus the viewport width, and the result is clamped into
                // the range 0 to that bound. The clamp applies only while the horizontal bar is
                // visible.
                int maxScrollValue = 1920 - viewportWidth;
                timelineHorizontalScroll = Math.Max(0, Math.Min(timelineHorizontalScroll, maxScrollValue));

                // Sinhronizuj scrollbar
                if (timelineHorizontalScroll <= timelineHScrollBar.Maximum - timelineHScrollBar.LargeChange)
                {
                    // The scroll bar is updated only if the value is within Maximum - LargeChange,
                    // the range a user can reach by scrolling. Otherwise the field changes but the
                    // bar keeps its old position.
                    timelineHScrollBar.Value = timelineHorizontalScroll;
                }
            }
            this.Invalidate();
        }

        /// <summary>
        /// Same scroll rule as ScrollTimelineToWorkingHours, but it anchors to the hour of the
        /// day's earliest timed event. With no such event, it falls back to working hours.
        /// </summary>
        private void ScrollTimelineToFirstEvent()
        {
            // Proveri da li je u Day prikazu (timeline mode) i Detail mode
            if (viewMode != EpH_CalendarViewMode.Day || scheduleMode != EpH_CalendarScheduleDisplayMode.Detail) return;

            // This filter leaves out all-day items but not multi-day ones, so the earliest
            // qualifying item can be a multi-day event that the timeline itself does not draw.
            var eventsOnDay = items
                .Where(i => i.Start.Date == startDate.Date && !i.IsAllDay)
                .OrderBy(i => i.Start)
                .ToList();

            if (eventsOnDay.Count == 0)
            {
                ScrollTimelineToWorkingHours(); // fallback
                return;
            }

            // Find first event time
            int firstHour = eventsOnDay[0].Start.Hour;

            // Ista logika kao ScrollTimelineToWorkingHours
            int scrollToOffset = firstHour * TIMELINE_HOUR_WIDTH;
            int viewportWidth = this.ClientSize.Width - TIMELINE_TIME_COLUMN_WIDTH - timelineVScrollBar.Width;

            // Example: a first event at 14:20 uses only its hour, 14, so the scroll becomes 13
            // hour widths.
            timelineHorizontalScroll = Math.Max(0, scrollToOffset - TIMELINE_HOUR_WIDTH);

            // Sync sa scrollbar
            if (timelineHScrollBar.Visible)
            {
                int maxScrollValue = 1920 - viewportWidth;
                timelineHorizontalScroll = Math.Max(0, Math.Min(timelineHorizontalScroll, maxScrollValue));

                if (timelineHorizontalScroll <= timelineHScrollBar.Maximum - timelineHScrollBar.LargeChange)
                {
                    timelineHScrollBar.Value = timelineHorizontalScroll;
                }
            }
            this.Invalidate();
        }
        /// <summary>
        /// Fills a slot with an aggregated summary when several events fall in it: up to three
        /// coloured dots, a centred "N dogadjaja" label, and one hit rectangle for the whole group.
        /// </summary>
        private void DrawScheduleHourOverflow(Graphics g, Rectangle rect, List<EpH_CalendarItem> hourEvents)
        {

            using (SolidBrush bgBrush = new SolidBrush(Color.FromArgb(250, 252, 255)))
            {
                g.FillRectangle(bgBrush, rect);
            }

            // Tackasti border
            using (Pen pen = new Pen(theme.BorderGray, 1))
            {
                pen.DashStyle = DashStyle.Dot;
                g.DrawRectangle(pen, rect);
            }

            // Male obojene tacke - vizuelni indikator
            int dotSize = 6;
            int dotY = rect.Y + 10;
            int dotX = rect.X + 10;
            // Dots are 6 px, spaced 11 px apart and inset 10 px from the top-left corner. Only the
            // first three events get a dot.
            for (int i = 0; i < Math.Min(3, hourEvents.Count); i++)
            {
                using (SolidBrush brush = new SolidBrush(hourEvents[i].BackColor))
                {
                    g.FillEllipse(brush, dotX, dotY, dotSize, dotSize);
                }

                dotX += dotSize + 5;
            }

            // Count badge 
            string countText = $"{hourEvents.Count} dogadjaja";
            using (Font badgeFont = new Font("Segoe UI", 9, FontStyle.Bold))
            using (SolidBrush brush = new SolidBrush(theme.TextDark))
            {
                SizeF badgeSize = g.MeasureString(countText, badgeFont);
                g.DrawString(countText, badgeFont, brush,
                    rect.X + (rect.Width - badgeSize.Width) / 2,
                    rect.Y + rect.Height / 2 - badgeSize.Height / 2);
            }

            // Unlike the all-day placeholder, this one sets only OverflowItemsList and leaves its
            // dates and flags at their defaults.
            EpH_CalendarItem overflowData = new EpH_CalendarItem
            {
                OverflowItemsList = hourEvents
            };

            appointmentViews.Add(new EpH_AppointmentView(rect, overflowData));
        }


        /// <summary>
        /// Draws the list view header: a grey band with a bottom border, and five labels laid out
        /// left to right from x = 10.
        /// </summary>
        private void DrawScheduleColumnHeaders(Graphics g, Rectangle rect)
        {
            using (SolidBrush backBrush = new SolidBrush(Color.FromArgb(245, 245, 245)))
            {
                g.FillRectangle(backBrush, rect);
            }
            using (Pen bottomBorder = new Pen(theme.BorderGray))
            {
                g.DrawLine(bottomBorder, rect.Left, rect.Bottom - 1, rect.Right, rect.Bottom - 1);
            }

            // Kolonski nazivi i njihova sirina
            string[] columnNames = { _vreme, _naziv_dogadjaj, _status, _OJ, _vrsta_dogadjaj };
            // These widths must match columnWidths in DrawScheduleItems, or the header labels
            // drift away from the row cells.
            int[] columnWidths = { 100, 200, 100, 200, 200 };

            int x = 10;
            for (int i = 0; i < columnNames.Length; i++)
            {
                int colWidth = columnWidths[i];
                Rectangle colRect = new Rectangle(x, rect.Y, colWidth, rect.Height);

                using (SolidBrush textBrush = new SolidBrush(theme.TextDark))
                {
                    StringFormat sf = new StringFormat { LineAlignment = StringAlignment.Center };
                    g.DrawString(columnNames[i], theme.BoldFont, textBrush,
                        colRect, sf);
                }

                x += colWidth;
            }
        }

        /// <summary>
        /// Lists the events that start on the shown date as fixed 40 px rows, offset by
        /// scheduleScrollOffset. Each row is registered as a full-width hit rectangle.
        /// </summary>
        private void DrawScheduleItems(Graphics g, Rectangle rect)
        {
            // Preuzmi dogadjaje za izabrani datum, sortiraj po vremenu
            var itemsToday = items
                .Where(i => i.Start.Date == startDate.Date)
                .OrderBy(i => i.Start)
                .ToList();

            if (itemsToday.Count == 0)
            {
                // Prikaz "nema dogadjaja"
                using (SolidBrush textBrush = new SolidBrush(theme.TextLight))
                {
                    StringFormat sf = new StringFormat
                    {
                        Alignment = StringAlignment.Center,
                        LineAlignment = StringAlignment.Center
                    };
                    g.DrawString(_nema_dogadjaja, theme.BaseFont,
                        textBrush, rect, sf);
                }
                return;
            }

            // Setuj clip
            g.SetClip(rect);
            // Visina reda - konstantna!
            int rowHeight = 40;  // Konstantna visina za sve redove
            // Example: with a scroll of 100, rows start at rect.Y-100 and rect.Y-60. Both end
            // above rect.Y and are skipped. The row at rect.Y-20 is drawn partly, and the clip
            // cuts off its top.
            int y = rect.Y - scheduleScrollOffset;
            // The same widths as the header. Cells start at rect.X + 15, and each one is 5 px
            // narrower than its column, which leaves a gap.
            int[] columnWidths = { 100, 200, 100, 200, 200 };  // Vreme, Naslov, Stanje, Organizaciona jedinica, Vrsta dogadjaja

            int visibleRows = 0;
            foreach (var evt in itemsToday)
            {
                // Preskoci redove koji su potpuno iznad vidljivog dela
                if (y + rowHeight < rect.Y)
                {
                    // Skipped rows still advance y, so the rows below keep their positions
                    // relative to the scroll offset.
                    y += rowHeight;
                    visibleRows++;
                    continue;
                }

                // Break ako smo ispod donje granice
                if (y > rect.Bottom)
                {
                    // The loop stops at the first row that starts below the visible bottom,
                    // because all later rows are lower still.
                    break;
                }

                // Pozadina za red, svetloplava za selektovan
                Rectangle rowRect = new Rectangle(rect.X, y, rect.Width, rowHeight);
                // Here selection is a reference comparison, unlike the Event_ID match in the
                // timeline.
                bool isSelected = evt == selectedItem;
                Color rowBgColor = isSelected ? Color.FromArgb(220, 240, 255) : theme.BackgroundWhite;

                using (SolidBrush brush = new SolidBrush(rowBgColor))
                {
                    g.FillRectangle(brush, rowRect);
                }
                using (Pen pen = new Pen(isSelected ? theme.SelectedBorder : theme.BorderGray, isSelected ? 2f : 1))
                {
                    g.DrawLine(pen, rowRect.Left, rowRect.Bottom - 1, rowRect.Right, rowRect.Bottom - 1);
                }

                // Obojeni pravougaonik sa leve strane
                using (SolidBrush eventBrush = new SolidBrush(evt.BackColor))
                {
                    Rectangle coloredRect = new Rectangle(rowRect.X + 5, rowRect.Y + 10, 4, rowRect.Height - 20);
                    g.FillRectangle(eventBrush, coloredRect);
                }

                // Kolone za polja u redovima
                int currentX = rect.X + 15;
                // Only the last value gets a null fallback to an empty string. Each value is drawn
                // in a single line and trimmed with an ellipsis to its cell.
                string[] columnValues = {
                    $"{evt.Start:HH:mm} - {evt.End:HH:mm}",
                    evt.NazivEventa,
                    evt.Naziv_Fk_St_714,
                    evt.Naziv_OJ,
                    (evt.Naziv_Fk_st_849 ?? "")
                };

                // Column index 1, the event name, is drawn in the theme's bold font. The other
                // columns use the base font.
                for (int col = 0; col < columnValues.Length; col++)
                {
                    int colWidth = columnWidths[col];
                    Rectangle cellRect = new Rectangle(currentX, y, colWidth - 5, rowHeight);

                    using (SolidBrush textBrush = new SolidBrush(theme.TextDark))
                    {
                        StringFormat sf = new StringFormat
                        {
                            LineAlignment = StringAlignment.Center,
                            Trimming = StringTrimming.EllipsisCharacter,
                            FormatFlags = StringFormatFlags.NoWrap
                        };

                        // Bold font za Naslov, normalan za ostalo
                        Font font = col == 1 ? theme.BoldFont : theme.BaseFont;
                        g.DrawString(columnValues[col], font, textBrush, cellRect, sf);
                    }

                    currentX += colWidth;
                }

                Rectangle appointmentRect = new Rectangle(rect.X, y, rect.Width, rowHeight);
                // Only rows that are at least partly visible are registered, so hit testing covers
                // only what was painted.
                appointmentViews.Add(new EpH_AppointmentView(appointmentRect, evt));

                y += rowHeight;
                visibleRows++;
            }

            // Resetuj clip
            g.ResetClip();
        }

        /// <summary>
        /// Highlights a half-hour cell in a day column. Its y comes from the time of day and the
        /// vertical scroll bar, below the day header.
        /// </summary>
        private void DrawCellSelection(Graphics g, Rectangle dayRect, TimeSpan time)
        {
            // Example: 10:30 gives 630 minutes. The cell top is then 10.5 hour heights below the
            // header, minus vScrollBar.Value.
            int minutes = (int)time.TotalMinutes;
            int cellHeight = hourHeight / 2; // 30 minuta = pola sata
            int cellY = dayHeaderHeight + (minutes * hourHeight / 60) - vScrollBar.Value;
            Rectangle cellRect = new Rectangle(dayRect.X + 1, cellY, dayRect.Width - 2, cellHeight);
            // Nothing is drawn when the cell lies entirely above the header or starts below the
            // control's height.
            if (cellRect.Bottom < dayHeaderHeight || cellRect.Y > Height) return;
            Color selectionColor = theme.SelectedCellColor;

            // Highlight celije
            using (SolidBrush brush = new SolidBrush(selectionColor))
            {
                g.FillRectangle(brush, cellRect);
            }

            // Border za celiju
            using (Pen pen = new Pen(theme.SelectedBorder, 2))
            {
                g.DrawRectangle(pen, cellRect);
            }
        }

        /// <summary>
        /// Draws a two-line "READ ONLY" label in semi-transparent red at a fixed spot near the
        /// top-left corner.
        /// </summary>
        private void DrawReadOnlyWatermark(Graphics g)
        {
            // Tekst oznake
            string ReadOnlyText = "READ" + Environment.NewLine + "ONLY";
            using (Font watermarkFont = new Font("Segoe UI", 10, FontStyle.Bold))
            using (SolidBrush watermarkBrush = new SolidBrush(Color.FromArgb(80, 255, 0, 0)))
            {
                SizeF size = g.MeasureString(ReadOnlyText, watermarkFont);
                float x = 2;
                float y = 5;
                g.DrawString(ReadOnlyText, watermarkFont, watermarkBrush, x, y);
            }
        }

        private void ScheduleScrollBar_Scroll(object sender, ScrollEventArgs e)
        {
            // Storing the offset and invalidating is enough, because DrawScheduleItems reads
            // scheduleScrollOffset on every paint.
            scheduleScrollOffset = e.NewValue;
            Invalidate();
        }

        private void vScrollBar_Scroll(object sender, ScrollEventArgs e)
        {
            // No field is updated here, because DrawCellSelection reads vScrollBar.Value directly
            // when it paints.
            Invalidate();
        }

        private void TimelineHScrollBar_Scroll(object sender, ScrollEventArgs e)
        {
            // DrawTimelineAxis and DrawTimelineEvents both subtract this offset on the next paint.
            timelineHorizontalScroll = e.NewValue;
            Invalidate();
        }

        private void TimelineVScrollBar_Scroll(object sender, ScrollEventArgs e)
        {
            // Moves the axis and the events area vertically on the next paint.
            timelineVerticalScroll = e.NewValue;
            Invalidate();
        }

        // Ocisti sve selekcije
        private void ClearAllSelections()
        {
            // Clears the event selection, the time-cell selection, the month-cell selection and
            // the all-day zone date together, then repaints once.
            this.selectedItem = null;
            this.isCellSelected = false;
            this.selectedCellDate = null;
            this.selectedCellTime = null;
            this.selectedMonthCell = null;
            this.allDayZoneDate = null;
            this.Invalidate();
        }

        // SYNC: Ako ima selected item ali nema selected cell, postavi cell na pocetak selected item-a
        private void SinhronizujIzborCelijeSaDogajajem()
        {
            // Turns an event selection into a cell selection, but only when no cell is selected
            // already. The event selection is dropped afterwards.
            if (selectedItem != null && !isCellSelected)
            {
                selectedCellDate = selectedItem.Start.Date;

                // Minutu dogadjaja zaokruzi na 30-minutni interval
                int totalMinutes = selectedItem.Start.Hour * 60 + selectedItem.Start.Minute;
                // Integer division rounds down to the half hour. For example, 9:47 is 587 minutes,
                // and 587 / 30 * 30 = 570, so the cell is 9:30.
                int roundedMinutes = (totalMinutes / 30) * 30; // Zaokruzi na 30-min interval
                selectedCellTime = TimeSpan.FromMinutes(roundedMinutes);

                isCellSelected = true;
                // Only one kind of selection stays active: after the sync, the cell is selected
                // and the event is not.
                selectedItem = null; // Clear event selection
            }
        }

        // Metoda za pomeranje selekcione celije gore
        private void MoveCellUp()
        {
            // Every part of the cell selection must be set. If any part is missing, the move does
            // nothing.
            if (!isCellSelected || !selectedCellDate.HasValue || !selectedCellTime.HasValue)
                return;

            // Moving up from 00:00 gives -30 minutes, which wraps to 23:30 on the previous day.
            TimeSpan newTime = selectedCellTime.Value.Add(TimeSpan.FromMinutes(-30));

            // Handle prelazak u prethodni dan
            if (newTime < TimeSpan.Zero)
            {
                selectedCellDate = selectedCellDate.Value.AddDays(-1);
                selectedCellTime = TimeSpan.FromHours(23.5); // 23:30
                // Called only after the date changes, so that the selected day stays on screen.
                ObezbediVidljivDatum();  // Osiguraj da je novi datum vidljiv
            }
            else
            {
                selectedCellTime = newTime;
            }

            // Called after every move, including moves within the same day, before repainting.
            SkrolujDoCelijeAkoJePotrebno();
            Invalidate();
        }

        // Metoda za pomeranje selekcione celije dole 
        private void MoveCellDown()
        {
            if (!isCellSelected || !selectedCellDate.HasValue || !selectedCellTime.HasValue)
                return;

            // Moving down from 23:30 reaches exactly 24:00, which the >= test catches and wraps to
            // 00:00 on the next day.
            TimeSpan newTime = selectedCellTime.Value.Add(TimeSpan.FromMinutes(30));

            // Handle prelazak u sledeci dan
            if (newTime >= TimeSpan.FromHours(24))
            {
                // The date changes before ObezbediVidljivDatum runs, so that method sees the new
                // day.
                selectedCellDate = selectedCellDate.Value.AddDays(1);
                selectedCellTime = TimeSpan.Zero; // 0:00
                ObezbediVidljivDatum();  // Osiguraj da je novi datum vidljiv
            }
            else
            {
                selectedCellTime = newTime;
            }

            SkrolujDoCelijeAkoJePotrebno();
            Invalidate();
        }
    }
}
