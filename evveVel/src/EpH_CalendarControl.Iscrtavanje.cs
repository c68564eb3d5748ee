/*
 * Paints the calendar control's views onto a Graphics surface: appointment blocks for one day
 * column, the six-week month grid, the schedule list and the horizontal schedule timeline. All of
 * them read shared state: the items collection, startDate, XCULTURE, theme and the scroll
 * positions. Each method computes rectangles from fixed header heights (50 and 30 pixels),
 * hourHeight and scroll offsets, then fills, outlines and labels them with short-lived brushes,
 * pens and fonts. Appointment blocks, overflow boxes and hourly schedule items are appended to
 * appointmentViews together with the rectangle each was drawn in. DrawScheduleView picks the list
 * or the timeline renderer, and both finish by updating their scroll bars after painting.
 */
using BibliotekaKlasa;
using BazneKontroleNew;
using EpControls;
using Albeno.QR;
using Albeno.System;
using System;
using System.ComponentModel;
using System.Linq;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace evveVel {
    public partial class EpH_CalendarControl : Control, IMessageFilter, ISupportInitialize {

        #region === ISCRTAVANJE APPOINTMENATA DANA ===
        /// <summary>
        /// Lays out and paints every item whose date range covers date inside one day column. Items
        /// are grouped into 30-minute slots by start time. Slots with more than three items
        /// collapse into one overflow box; the others get side-by-side columns. Two passes are
        /// needed: the first assigns a column to every non-overflow item and fills columnLayout, so
        /// the second can ask how many columns a time range uses before computing widths.
        /// </summary>
        private void DrawAppointmentsForDay(Graphics g, Rectangle dayRect, DateTime date) {
            // Both ends are inclusive and compared by date only, so an item from Monday 22:00 to
            // Wednesday 01:00 is picked on Monday, Tuesday and Wednesday.
            List<EpH_CalendarItem> dayEvents = items.Where(i =>
                (i.Start.Date <= date.Date && date.Date <= i.End.Date)).ToList();

            // Returning here, before SetClip, leaves the Graphics clip untouched for days with no
            // items.
            if (dayEvents.Count == 0) return;

            // The area runs from below the day header to the control's bottom, ignoring dayRect's
            // own Y and height, so blocks scrolled upward cannot paint over the header.
            Rectangle appointmentArea = new Rectangle(
                dayRect.X,
                dayHeaderHeight,
                dayRect.Width,
                this.Height - dayHeaderHeight);

            g.SetClip(appointmentArea);

            // Maps a half-hour slot index (0–47) to the items starting in it; for example, a 09:45
            // start gives 585 / 30 = slot 19.
            Dictionary<int, List<EpH_CalendarItem>> appointmentSlots =
                new Dictionary<int, List<EpH_CalendarItem>>();

            foreach (var item in dayEvents) {
                // Only the time of Start is used, so a multi-day item lands in the same slot on
                // every day it covers.
                int startMinutes = item.Start.Hour * 60 + item.Start.Minute;
                int slotIndex = startMinutes / 30;

                if (!appointmentSlots.ContainsKey(slotIndex))
                    appointmentSlots[slotIndex] = new List<EpH_CalendarItem>();

                appointmentSlots[slotIndex].Add(item);
            }

            // Tracks items already handled in the current pass; it is cleared between the two
            // passes and reused by the second.
            HashSet<EpH_CalendarItem> processedItems =
                new HashSet<EpH_CalendarItem>();

            // Column index assigned to each non-overflow item. The second pass reads it with the
            // indexer, so every item drawn there must have received a column in the first pass.
            Dictionary<EpH_CalendarItem, int> eventColumns =
                new Dictionary<EpH_CalendarItem, int>();

            // Maps each minute of the day to the set of column indexes occupied at that minute;
            // both the free-column search and GetMaxColumnsInRange read it.
            Dictionary<int, HashSet<int>> columnLayout =
                new Dictionary<int, HashSet<int>>();

            // Walks the slots in ascending time, so earlier items claim their columns before later
            // ones.
            for (int pass = 0; pass < 48; pass++) {
                if (!appointmentSlots.ContainsKey(pass))
                    continue;

                List<EpH_CalendarItem> slotItems = appointmentSlots[pass];

                // Three is the overflow threshold. The second pass tests the complement (> 3); if
                // the two tests disagreed, an item would reach the eventColumns indexer without an
                // entry and throw KeyNotFoundException.
                if (slotItems.Count <= 3) {
                    foreach (EpH_CalendarItem item in slotItems) {
                        if (processedItems.Contains(item) || eventColumns.ContainsKey(item))
                            continue;

                        int startMinutes = item.Start.Hour * 60 + item.Start.Minute;
                        int endMinutes = item.End.Hour * 60 + item.End.Minute;

                        // The block is cut at the end of the hour in which it starts, even though
                        // grouping uses half hours. For 09:15–11:00, currentSlot is 9,
                        // nextSlotStart is 600 and actualEndMinutes is 600, so only minutes
                        // 555–599 are reserved.
                        int currentSlot = startMinutes / 60;
                        int nextSlotStart = (currentSlot + 1) * 60;
                        int actualEndMinutes = Math.Min(endMinutes, nextSlotStart);

                        // Gets a column for this minute range from the current columnLayout; the
                        // loop below then reserves that column minute by minute.
                        int col = PronadjiSlobodnuKolonuZaVremenskiOpseg(
                            startMinutes, actualEndMinutes, columnLayout);

                        eventColumns[item] = col;

                        // Reserves col for every minute in [start, end); if the end equals the
                        // start, nothing is reserved.
                        for (int m = startMinutes; m < actualEndMinutes; m++) {
                            if (!columnLayout.ContainsKey(m))
                                columnLayout[m] = new HashSet<int>();

                            columnLayout[m].Add(col);
                        }
                    }
                } else {
                    // Items in an overflow slot get no column; here they are only marked as
                    // processed.
                    foreach (EpH_CalendarItem item in slotItems)
                        processedItems.Add(item);
                }
            }

            // Cleared so the second pass can use the set to avoid drawing an item twice.
            processedItems.Clear();

            for (int pass = 0; pass < 48; pass++) {
                if (!appointmentSlots.ContainsKey(pass))
                    continue;

                List<EpH_CalendarItem> slotItems = appointmentSlots[pass];

                // For an overflow slot, one summary box replaces the individual blocks for that
                // half hour.
                if (slotItems.Count > 3) {
                    DrawTimeSlotOverflow(g, dayRect, pass, slotItems);

                    foreach (EpH_CalendarItem item in slotItems)
                        processedItems.Add(item);

                    continue;
                }

                foreach (EpH_CalendarItem item in slotItems) {
                    if (processedItems.Contains(item))
                        continue;

                    int startMinutes = item.Start.Hour * 60 + item.Start.Minute;
                    int endMinutes = item.End.Hour * 60 + item.End.Minute;

                    // Applies the same hour-end cut as the first pass, so the drawn range matches
                    // the range reserved in columnLayout.
                    int currentSlot = startMinutes / 60;
                    int nextSlotStart = (currentSlot + 1) * 60;
                    int renderEndMinutes = Math.Min(endMinutes, nextSlotStart);

                    int durationMinutes = renderEndMinutes - startMinutes;

                    int col = eventColumns[item];
                    // The largest number of columns in use anywhere in this item's range sets the
                    // column width. For example, if three columns are busy at some minute, the
                    // block gets a third of the day width.
                    int maxCol = GetMaxColumnsInRange(
                        startMinutes, renderEndMinutes, columnLayout);

                    // Converts minutes to pixels with integer math; with hourHeight 60, a 09:30
                    // start gives y 570 and a 30-minute block 30 pixels tall.
                    int startY = startMinutes * hourHeight / 60;
                    int itemHeight = durationMinutes * hourHeight / 60;
                    // A minimum height of 15 pixels keeps very short items, such as five minutes,
                    // visible.
                    if (itemHeight < 15)
                        itemHeight = 15;

                    // Shifts content coordinates by the vertical scroll position and pushes them
                    // below the day header.
                    int renderY = startY - vScrollBar.Value + dayHeaderHeight;
                    int colWidth = dayRect.Width / maxCol;
                    int x = dayRect.X + col * colWidth;
                    // Two pixels narrower than the column, leaving a gap between adjacent blocks.
                    int width = colWidth - 2;

                    Rectangle itemRect = new Rectangle(x, renderY, width, itemHeight);

                    // Blocks lying wholly above the header or below the control are neither drawn
                    // nor added to appointmentViews, but are still marked as processed.
                    if (itemRect.Y < this.Height && itemRect.Bottom > dayHeaderHeight) {
                        bool isSelected = item == selectedItem;
                        // Cut items are recognised by an Event_ID equal to the stored clipboard
                        // ID, and only while isClipboardCut is set.
                        bool isCut = isClipboardCut && clipboardItemID.HasValue &&
                                     item.Event_ID == clipboardItemID.Value;

                        // Uses the uncut end time: any item lasting 60 minutes or more gets
                        // IsTruncatedDisplay set before the item is passed to
                        // theme.DrawAppointment.
                        int actualDurationMinutes = endMinutes - startMinutes;
                        item.IsTruncatedDisplay = actualDurationMinutes >= 60;

                        theme.DrawAppointment(g, itemRect, item, isSelected, isCut);
                        // Records the drawn rectangle together with its item.
                        appointmentViews.Add(new EpH_AppointmentView(itemRect, item));
                    }

                    processedItems.Add(item);
                }
            }

            // Removes the clip set above so later drawing in the same paint is not confined to
            // this column.
            g.ResetClip();
        }

        /// <summary>
        /// Draws a summary box for one half-hour slot: up to three colour dots, a "+N" label for
        /// the remaining items and the total count. It also registers a synthetic item standing for
        /// the whole slot.
        /// </summary>
        private void DrawTimeSlotOverflow(
            Graphics g,
            Rectangle dayRect,
            int slotIndex,
            List<EpH_CalendarItem> slotItems) {

            // Converts the slot index back to minutes; slot 19 starts at 570, which is 09:30.
            int startMinutes = slotIndex * 30;

            int startY =
                dayHeaderHeight +
                (startMinutes * hourHeight / 60) -
                vScrollBar.Value;

            // The box always covers exactly half an hour, whatever the durations of its items.
            int height = hourHeight / 2;
            int width = dayRect.Width - 4;

            Rectangle overflowRect =
                new Rectangle(
                    dayRect.X + 2,
                    startY,
                    width,
                    height);

            // Off-screen boxes return here, so they are also not added to appointmentViews.
            if (overflowRect.Bottom < dayHeaderHeight ||
                overflowRect.Y > this.Height)
                return;

            // Napravi virtualni overflow item da bi mogao biti selektiran i modificiran
            EpH_CalendarItem virtualOverflowItem = new EpH_CalendarItem() {
                OverflowItemsList = slotItems,
                Start = slotItems[0].Start.Date.AddMinutes(startMinutes),
                End = slotItems[0].Start.Date.AddMinutes(startMinutes + 30)
            };

            // Selektiran ako selektirani overflow počinje istim itemom kao ovaj
            bool isSelected = false;
            // A new virtual item is built on every call, so selectedItem can never equal it by
            // reference; comparing the first underlying items lets the selection survive repaints.
            if (selectedItem != null && selectedItem.OverflowItemsList is List<EpH_CalendarItem> selectedList) {
                if (selectedList != null && selectedList.Count > 0 && slotItems.Count > 0) {
                    if (selectedList[0] == slotItems[0]) {
                        isSelected = true;
                    }
                }
            }

            // The unselected background is a fixed near-white, not a theme colour.
            Color bgColor = isSelected ? theme.SelectedCellColor : Color.FromArgb(250, 252, 255);

            using (SolidBrush bgBrush = new SolidBrush(bgColor))
            {
                g.FillRectangle(bgBrush, overflowRect);
            }

            Color borderColor = isSelected ? theme.SelectedBorder : theme.BorderGray;
            // Selected boxes get a 2-pixel border instead of 1.
            int borderWidth = isSelected ? 2 : 1;

            using (Pen border = new Pen(borderColor, borderWidth)) {
                g.DrawRectangle(border, overflowRect);
            }

            int dotSize = 6;
            int dotY = overflowRect.Y + 5;
            int dotX = overflowRect.X + 5;

            // Draws dots for the first three items in slot order, each in that item's BackColor,
            // spaced 9 pixels apart (6-pixel diameter plus 3).
            int dotsToDraw = Math.Min(3, slotItems.Count);

            for (int i = 0; i < dotsToDraw; i++) {
                using (SolidBrush dot =
                    new SolidBrush(slotItems[i].BackColor)) {
                    g.FillEllipse(
                        dot,
                        dotX,
                        dotY,
                        dotSize,
                        dotSize);
                }

                dotX += dotSize + 3;
            }

            // Always true when called from DrawAppointmentsForDay, which passes only slots with
            // more than three items; for example, 5 items show three dots, "+2" and the count "5".
            if (slotItems.Count > 3) {
                string overflowText =
                    $"+{slotItems.Count - 3}";

                using (Font tinyFont =
                    new Font("Segoe UI", 7f)) {
                    using (SolidBrush textBrush =
                        new SolidBrush(theme.TextLight)) {
                        g.DrawString(
                            overflowText,
                            tinyFont,
                            textBrush,
                            overflowRect.X + 5,
                            overflowRect.Y + 15);
                    }
                }
            }

            string countText =
                slotItems.Count.ToString();

            using (Font countFont =
                new Font("Segoe UI", 8f, FontStyle.Bold)) {
                using (SolidBrush countBrush =
                    new SolidBrush(theme.TextDark)) {
                    // The count text is measured so it can be aligned to the bottom-right corner
                    // with 5- and 3-pixel margins.
                    SizeF size =
                        g.MeasureString(
                            countText,
                            countFont);

                    g.DrawString(
                        countText,
                        countFont,
                        countBrush,
                        overflowRect.Right - size.Width - 5,
                        overflowRect.Bottom - size.Height - 3);
                }
            }

            // Registered with the virtual item rather than the underlying ones, so the box acts as
            // one appointment view.
            appointmentViews.Add(new EpH_AppointmentView(overflowRect, virtualOverflowItem));
        }
        #endregion

        #region === MESEČNI PRIKAZ ===
        /// <summary>
        /// Paints the month view: a 50-pixel title, a 30-pixel weekday row, then a 7×6 grid of 42
        /// day cells. The grid starts on the culture's first weekday on or before the first of
        /// startDate's month.
        /// </summary>
        private void DrawMonthView(Graphics g) {
            Rectangle bounds = this.ClientRectangle;

            Rectangle headerRect = new Rectangle(0, 0, bounds.Width, 50);
            DrawMonthHeader(g, headerRect);

            Rectangle dayNamesRect = new Rectangle(0, 50, bounds.Width, 30);
            DrawDayNames(g, dayNamesRect);

            // The grid height is the client height minus TIMELINE_HOUR_WIDTH; cell height is one
            // sixth of that.
            Rectangle gridRect = new Rectangle(
                0, 80,
                bounds.Width,
                bounds.Height - TIMELINE_HOUR_WIDTH);

            // Integer division leaves leftover pixels blank at the right and bottom; for example,
            // a width of 710 gives 101-pixel cells with 3 pixels unused.
            int cellWidth = gridRect.Width / 7;
            int cellHeight = gridRect.Height / 6;

            DateTime firstOfMonth = new DateTime(startDate.Year, startDate.Month, 1);
            DateTime gridStart = firstOfMonth;

            System.DayOfWeek firstDayOfWeek =
                XCULTURE.DateTimeFormat.FirstDayOfWeek;

            // Steps back to the culture's first day of week. For a month starting on Wednesday
            // with Monday as the first day, gridStart moves back two days, so the first row shows
            // two days of the previous month. The loop ends within six steps.
            while (gridStart.DayOfWeek != firstDayOfWeek) {
                gridStart = gridStart.AddDays(-1);
            }

            // Six rows cover any month (at most 31 days plus at most six leading days is 37,
            // within 42); trailing cells show the next month.
            for (int week = 0; week < 6; week++) {
                for (int day = 0; day < 7; day++) {
                    Rectangle cellRect = new Rectangle(
                        day * cellWidth,
                        80 + week * cellHeight,
                        cellWidth,
                        cellHeight);

                    // The month number is passed so cells from neighbouring months can be dimmed.
                    DrawMonthCell(g, cellRect, gridStart, firstOfMonth.Month);

                    gridStart = gridStart.AddDays(1);
                }
            }
        }

        /// <summary>
        /// Fills the 50-pixel title band, draws its bottom rule and centres the month and year in
        /// title case.
        /// </summary>
        private void DrawMonthHeader(Graphics g, Rectangle rect) {
            using (SolidBrush headerBrush =
                new SolidBrush(theme.HeaderBackground))
            {
                g.FillRectangle(headerBrush, rect);
            }

            using (Pen border = new Pen(theme.BorderGray)) {
                g.DrawLine(
                    border,
                    rect.Left,
                    rect.Bottom - 1,
                    rect.Right,
                    rect.Bottom - 1);
            }

            // "MMMM yyyy" under XCULTURE gives the localized month name and year; ToTitleCase
            // capitalizes the name for cultures that write month names in lowercase.
            string monthYearText =
                startDate.ToString(
                    "MMMM yyyy",
                    XCULTURE);

            monthYearText =
                XCULTURE.TextInfo.ToTitleCase(
                    monthYearText);

            using (Font headerFont =
                new Font("Segoe UI", 16f,
                         FontStyle.Bold)) {
                using (SolidBrush textBrush =
                    new SolidBrush(theme.TextDark)) {
                    StringFormat format =
                        new StringFormat() {
                            Alignment =
                                StringAlignment.Center,
                            LineAlignment =
                                StringAlignment.Center
                        };

                    g.DrawString(
                        monthYearText,
                        headerFont,
                        textBrush,
                        rect,
                        format);
                }
            }
        }

        /// <summary>
        /// Centres the abbreviated weekday names in seven equal cells, ordered to match the grid's
        /// first day of week.
        /// </summary>
        private void DrawDayNames(
            Graphics g,
            Rectangle rect) {
            string[] dayNames =
                XCULTURE.DateTimeFormat
                    .AbbreviatedDayNames;

            // Prvi dan nedelje prema kulturi
            int firstDayOfWeek = (int)XCULTURE.DateTimeFormat.FirstDayOfWeek;

            string[] reorderedDayNames = new string[7];

            for (int i = 0; i < 7; i++)
            {
                // AbbreviatedDayNames starts at Sunday, so the array is rotated by the numeric
                // first day; with Monday (1), index 0 reads Monday and index 6 wraps round to
                // Sunday.
                reorderedDayNames[i] = dayNames[(i + firstDayOfWeek) % 7];
            }

            int cellWidth = rect.Width / 7;

            // A fixed light-gray background, not a theme colour.
            using (SolidBrush bgBrush =
                new SolidBrush(
                    Color.FromArgb(245, 245, 245))) {
                g.FillRectangle(bgBrush, rect);
            }

            using (Pen border = new Pen(theme.BorderGray)) {
                g.DrawLine(
                    border,
                    rect.Left,
                    rect.Bottom - 1,
                    rect.Right,
                    rect.Bottom - 1);
            }

            for (int day = 0; day < 7; day++) {
                Rectangle dayRect = new Rectangle(
                    rect.X + day * cellWidth,
                    rect.Y,
                    cellWidth,
                    rect.Height);

                // A new brush and StringFormat are created for each day; all seven names use the
                // same text colour.
                using (SolidBrush textBrush =
                    new SolidBrush(theme.TextDark)) {
                    StringFormat format =
                        new StringFormat() {
                            Alignment =
                                StringAlignment.Center,
                            LineAlignment =
                                StringAlignment.Center
                        };

                    g.DrawString(
                        reorderedDayNames[day],
                        theme.BoldFont,
                        textBrush,
                        dayRect,
                        format);
                }
            }
        }

        /// <summary>
        /// Paints one month-grid cell: a background chosen by state, an inset border, the day
        /// number, up to three event dots and a "+N" count.
        /// </summary>
        private void DrawMonthCell(
            Graphics g,
            Rectangle rect,
            DateTime date,
            int currentMonth) {
            bool isCurrentMonth =
                date.Month == currentMonth;

            bool isToday =
                date.Date ==
                DateTime.Today;

            // The weekend is fixed to Saturday and Sunday, whatever the culture's first day of
            // week.
            bool isWeekend =
                date.DayOfWeek ==
                    System.DayOfWeek.Saturday ||
                date.DayOfWeek ==
                    System.DayOfWeek.Sunday;

            bool isSelected =
                selectedMonthCell.HasValue &&
                selectedMonthCell.Value.Date ==
                    date.Date;

            Color bgColor =
                theme.BackgroundWhite;

            // Priority runs selection, then today, then out-of-month, then weekend; for example, a
            // selected Saturday in the next month still uses SelectedCellColor.
            if (isSelected) {
                bgColor =
                    theme.SelectedCellColor;
            } else if (isToday) {
                bgColor =
                    theme.TodayHighlight;
            } else if (!isCurrentMonth) {
                bgColor =
                    Color.FromArgb(
                        245,
                        245,
                        245);
            } else if (isWeekend) {
                bgColor =
                    theme.WeekendBackground;
            }

            using (SolidBrush cellBrush =
                new SolidBrush(bgColor)) {
                g.FillRectangle(
                    cellBrush,
                    rect);
            }

            // Shrinks the rectangle by one pixel so the border lies inside the cell; it is
            // restored right after so the text positions use the full cell.
            rect.Inflate(-1, -1);

            using (Pen cellBorder =
                new Pen(
                    isSelected
                        ? theme.SelectedBorder
                        : theme.BorderGray,
                    isSelected ? 2 : 1)) {
                g.DrawRectangle(
                    cellBorder,
                    rect);
            }

            rect.Inflate(1, 1);

            Color dayNumberColor =
                isCurrentMonth
                    ? theme.TextDark
                    : theme.TextLight;

            // Today's day number uses the header font; every other day uses the base font.
            Font dayFont =
                isToday
                    ? theme.HeaderFont
                    : theme.BaseFont;

            using (SolidBrush dayNumberBrush =
                new SolidBrush(dayNumberColor)) {
                g.DrawString(
                    date.Day.ToString(),
                    dayFont,
                    dayNumberBrush,
                    rect.X + 5,
                    rect.Y + 5);
            }

            // Only items starting on this date count here, unlike the day view, which includes
            // items spanning the date; the first three in collection order are kept.
            List<EpH_CalendarItem> dayEvents =
                items.Where(e =>
                    e.Start.Date ==
                    date.Date)
                .Take(3)
                .ToList();

            int indicatorX =
                rect.X + 5;

            int indicatorY =
                rect.Y + 25;

            foreach (EpH_CalendarItem evt
                     in dayEvents) {
                using (SolidBrush indicatorBrush =
                    new SolidBrush(
                        evt.BackColor)) {
                    g.FillEllipse(
                        indicatorBrush,
                        indicatorX,
                        indicatorY,
                        6,
                        6);
                }

                // Each dot is 6 pixels wide, drawn at a 10-pixel step.
                indicatorX += 10;
            }

            // Counts over the whole collection again for the "+N" label below the dots; for
            // example, 5 items show three dots and "+2".
            int totalEvents =
                items.Count(e =>
                    e.Start.Date ==
                    date.Date);

            if (totalEvents > 3) {
                using (Font tinyFont =
                    new Font("Segoe UI", 7f)) {
                    using (SolidBrush textBrush =
                        new SolidBrush(
                            theme.TextLight)) {
                        string overflowText =
                            $"+{totalEvents - 3}";

                        g.DrawString(
                            overflowText,
                            tinyFont,
                            textBrush,
                            rect.X + 5,
                            rect.Y + 35);
                    }
                }
            }
        }
        #endregion

        #region === DANAŠNJI RASPORED ===
        /// <summary>
        /// Chooses the renderer by scheduleMode: Timeline draws the horizontal timeline, and any
        /// other value draws the list.
        /// </summary>
        private void DrawScheduleView(
            Graphics g) {
            if (scheduleMode ==
                EpH_CalendarScheduleDisplayMode.Timeline) {
                DrawScheduleTimeline(g);
            } else {
                DrawScheduleList(g);
            }
        }

        /// <summary>
        /// Paints the single-day schedule list: a 50-pixel date title, 30-pixel column headers,
        /// then the items from y 80. The schedule scroll bar is refreshed last.
        /// </summary>
        private void DrawScheduleList(
            Graphics g) {
            // Subtracts the vertical scroll bar's width only while the bar is visible.
            int scrollWidth =
                scheduleScrollBar.Visible
                    ? scheduleScrollBar.Width
                    : 0;

            Rectangle bounds =
                new Rectangle(
                    0,
                    0,
                    ClientSize.Width -
                    scrollWidth,
                    ClientSize.Height);

            Rectangle headerRect =
                new Rectangle(
                    0,
                    0,
                    bounds.Width,
                    50);

            using (SolidBrush headerBrush =
                new SolidBrush(
                    theme.HeaderBackground))
            {
                g.FillRectangle(
                    headerBrush,
                    headerRect);
            }

            using (Pen border =
                new Pen(
                    theme.BorderGray)) {
                g.DrawLine(
                    border,
                    0,
                    headerRect.Bottom - 1,
                    bounds.Width,
                    headerRect.Bottom - 1);
            }

            // "D" is the culture's long date pattern; it is title-cased as in the month header.
            string dateText =
                startDate.ToString(
                    "D",
                    XCULTURE);

            dateText =
                XCULTURE.TextInfo.ToTitleCase(
                    dateText);

            using (SolidBrush textBrush =
                new SolidBrush(
                    theme.TextDark)) {
                StringFormat format =
                    new StringFormat() {
                        Alignment =
                            StringAlignment.Center,
                        LineAlignment =
                            StringAlignment.Center
                    };

                g.DrawString(
                    dateText,
                    theme.HeaderFont,
                    textBrush,
                    headerRect,
                    format);
            }

            Rectangle columnHeaderRect =
                new Rectangle(
                    0,
                    50,
                    bounds.Width,
                    30);

            DrawScheduleColumnHeaders(
                g,
                columnHeaderRect);

            Rectangle scheduleRect =
                new Rectangle(
                    0,
                    80,
                    bounds.Width,
                    bounds.Height - 80);

            // The items area takes the rest of the client height below the 80-pixel header block.
            DrawScheduleItems(
                g,
                scheduleRect);

            // Runs after painting, on every repaint of the list.
            AzurirajSkrolBarRasporeda();
        }
        #endregion

        #region === DANAŠNJI TIMELINE HORIZONTALNI ===
        /// <summary>
        /// Draws the same title band as the list view: a fill, a bottom rule from x 0 to rect.Width
        /// and the centred long date.
        /// </summary>
        private void DrawScheduleTimelineHeader(
            Graphics g,
            Rectangle rect) {
            using (SolidBrush headerBrush =
                new SolidBrush(
                    theme.HeaderBackground))
            {
                g.FillRectangle(
                    headerBrush,
                    rect);
            }

            using (Pen border =
                new Pen(
                    theme.BorderGray)) {
                g.DrawLine(
                    border,
                    0,
                    rect.Bottom - 1,
                    rect.Width,
                    rect.Bottom - 1);
            }

            string dateText =
                startDate.ToString(
                    "D",
                    XCULTURE);

            dateText =
                XCULTURE.TextInfo.ToTitleCase(
                    dateText);

            using (SolidBrush textBrush =
                new SolidBrush(
                    theme.TextDark)) {
                StringFormat format =
                    new StringFormat() {
                        Alignment =
                            StringAlignment.Center,
                        LineAlignment =
                            StringAlignment.Center
                    };

                g.DrawString(
                    dateText,
                    theme.HeaderFont,
                    textBrush,
                    rect,
                    format);
            }
        }

        /// <summary>
        /// Assigns events to tracks first-fit. Events are sorted by Start; each joins the first
        /// track in which it conflicts with no event already placed, or otherwise opens a new
        /// track. Every event lands in exactly one track, and empty input gives an empty list.
        /// </summary>
        private List<List<EpH_CalendarItem>>
            ArrangeEventsInTracks(
                List<EpH_CalendarItem> events) {
            List<List<EpH_CalendarItem>>
                tracks = new List<List<EpH_CalendarItem>>();

            // OrderBy is stable, so events with equal Start keep their input order.
            List<EpH_CalendarItem>
                sortedEvents = events.OrderBy(e => e.Start).ToList();

            foreach (EpH_CalendarItem item
                     in sortedEvents) {
                bool added = false;

                foreach (List<EpH_CalendarItem>
                         track in tracks) {
                    bool conflict = false;

                    // Checks every item already in the track, not only the last one, and leaves
                    // the overlap decision to ConflictsWith.
                    foreach (EpH_CalendarItem
                             trackItem
                             in track) {
                        if (item.ConflictsWith(trackItem)) {
                            conflict = true;
                            break;
                        }
                    }

                    if (!conflict) {
                        track.Add(item);
                        added = true;
                        break;
                    }
                }

                // For example, with A at 09:00–10:00 and B at 09:30–10:30, if they conflict then B
                // opens track 1; a later C that conflicts with neither A nor B still joins track
                // 0.
                if (!added) {
                    tracks.Add(
                        new List<EpH_CalendarItem>() {
                            item
                        });
                }
            }

            return tracks;
        }

        /// <summary>
        /// Lays out the timeline view from top to bottom: the date title, an all-day strip whose
        /// height the callee returns, then the hour timeline in the remaining space. Both timeline
        /// scroll bars are updated last.
        /// </summary>
        private void DrawScheduleTimeline(
            Graphics g) {
            // headerHeight holds the horizontal scroll bar's height while that bar is visible, and
            // is subtracted from the usable height.
            int headerHeight = timelineHScrollBar.Visible
                ? timelineHScrollBar.Height
                : 0;

            int rightScrollWidth = timelineVScrollBar.Visible
                ? timelineVScrollBar.Width
                : 0;

            Rectangle bounds =
                new Rectangle(
                    0,
                    0,
                    ClientSize.Width - rightScrollWidth,
                    ClientSize.Height - headerHeight);

            Rectangle headerRect =
                new Rectangle(0, 0, bounds.Width, 50);

            DrawScheduleTimelineHeader(
                g,
                headerRect);

            // The compact all-day section is offered up to 200 pixels below the title and returns
            // the height it used; a return value of 40 puts the timeline at y 90.
            int allDayEventsHeight = DrawScheduleTimelineAllDayEventsCompact(
                g,
                new Rectangle(0, 50, bounds.Width, 200));

            Rectangle timelineRect =
                new Rectangle(
                    0,
                    50 + allDayEventsHeight,
                    bounds.Width,
                    bounds.Height -
                    50 - allDayEventsHeight);

            DrawScheduleTimelineHorizontal(
                g,
                timelineRect);

            AzurirajTimelineScrollBars();
        }

        /// <summary>
        /// Paints hour labels and hour lines for hours 0–23 inside rect, in rows of HourHeight
        /// pixels shifted up by scheduleScrollOffset.
        /// </summary>
        private void DrawScheduleTimelineContent(Graphics g, Rectangle rect) {
            int leftWidth = TIMELINE_HOUR_WIDTH;
            int rowHeight = this.HourHeight;
            
            // Ograniči crtanje na zadati pravougaonik
            g.SetClip(rect);
            
            // Nema horizontalnog skrolovanja, samo prikazaj sve sate
            int visibleHours = 24;
            for (int hour = 0; hour < visibleHours; hour++) {
                // With rowHeight 60 and an offset of 120, hour 2 starts exactly at rect.Y and
                // hours 0 and 1 are skipped.
                int hourY = rect.Y + (hour * rowHeight) - scheduleScrollOffset;
                
                // Skip ako je iznad vidljivog područja
                if (hourY + rowHeight < rect.Y)
                    continue;
                
                // Stop ako je ispod vidljivog područja
                if (hourY > rect.Bottom)
                    break;

                Rectangle hourRect =
                    new Rectangle(
                        rect.X,
                        hourY,
                        leftWidth,
                        rowHeight);

                using (SolidBrush bgBrush =
                    new SolidBrush(
                        Color.FromArgb(
                            250,
                            250,
                            250))) {
                    g.FillRectangle(
                        bgBrush,
                        hourRect);
                }

                // Zero-pads the hour to two digits, giving labels such as "07:00".
                string hourText =
                    string.Format(
                        XCULTURE,
                        "{0}:00",
                        hour.ToString("00"));

                using (SolidBrush textBrush =
                    new SolidBrush(
                        theme.TextDark)) {
                    StringFormat format =
                        new StringFormat() {
                            Alignment =
                                StringAlignment.Center,
                            LineAlignment =
                                StringAlignment.Center
                        };

                    g.DrawString(
                        hourText,
                        theme.BoldFont,
                        textBrush,
                        hourRect,
                        format);
                }

                // The line at the top edge of each row spans the whole rect width, crossing the
                // label column.
                using (Pen hourLine =
                    new Pen(
                        theme.HourLine)) {
                    g.DrawLine(
                        hourLine,
                        rect.X,
                        hourY,
                        rect.Right,
                        hourY);
                }
            }
            
            // Clears the clip set at the start of the method.
            g.ResetClip();
        }

        /// <summary>
        /// Paints the items that overlap one hour of startDate inside rect, stacked vertically; an
        /// hour with more than three items is handed to DrawScheduleHourOverflow instead.
        /// </summary>
        private void DrawScheduleHourEvents(
            Graphics g,
            Rectangle rect,
            int hour) {
            DateTime hourStart =
                startDate.Date.AddHours(hour);

            DateTime hourEnd =
                hourStart.AddHours(1);

            // The overlap test is half-open: an item ending exactly at hourStart, or starting
            // exactly at hourEnd, is excluded. For hour 9, an item from 08:00 to 09:00 is left
            // out, while one from 08:30 to 09:15 is included.
            List<EpH_CalendarItem> hourEvents =
                items.Where(i =>
                    !(i.End <=
                        hourStart ||
                      i.Start >=
                        hourEnd))
                .OrderBy(i =>
                    i.Start)
                .ToList();

            if (hourEvents.Count == 0)
                return;

            // Returns after the overflow call, so this method neither draws nor registers the
            // individual items of that hour.
            if (hourEvents.Count > 3) {
                DrawScheduleHourOverflow(
                    g,
                    rect,
                    hourEvents);

                return;
            }

            // Leaves a 5-pixel margin on each side.
            int itemWidth =
                rect.Width - 10;

            int itemHeight = 35;
            int itemY =
                rect.Y + 5;

            int itemSpacing = 3;

            foreach (EpH_CalendarItem evt
                     in hourEvents) {
                // Stops at the first item that would cross rect.Bottom; with a rect height of 80,
                // items at offsets 5 and 43 fit, but a third at 81 does not.
                if (itemY +
                        itemHeight >
                    rect.Bottom) {
                    break;
                }

                Rectangle itemRect =
                    new Rectangle(
                        rect.X + 5,
                        itemY,
                        itemWidth,
                        itemHeight);

                bool isSelected =
                    evt == selectedItem;

                // Fixed light-blue and near-white backgrounds, not theme colours.
                Color itemBgColor =
                    isSelected
                        ? Color.FromArgb(
                            200,
                            220,
                            255)
                        : Color.FromArgb(
                            245,
                            248,
                            252);

                using (SolidBrush itemBrush =
                    new SolidBrush(
                        itemBgColor))
                {
                    g.FillRectangle(
                        itemBrush,
                        itemRect);
                }

                // A 4-pixel stripe in the item's BackColor marks the left edge.
                using (SolidBrush leftBorder =
                    new SolidBrush(
                        evt.BackColor)) {
                    Rectangle borderRect =
                        new Rectangle(
                            itemRect.X,
                            itemRect.Y,
                            4,
                            itemRect.Height);

                    g.FillRectangle(
                        leftBorder,
                        borderRect);
                }

                using (Pen border =
                    new Pen(
                        isSelected
                            ? theme.SelectedBorder
                            : theme.BorderGray,
                        isSelected ? 2 : 1)) {
                    g.DrawRectangle(
                        border,
                        itemRect);
                }

                // HH:mm gives 24-hour times, such as "09:00 - 10:30".
                string timeText =
                    string.Format(
                        XCULTURE,
                        "{0:HH:mm} - {1:HH:mm}",
                        evt.Start,
                        evt.End);

                string titleText =
                    evt.NazivEventa;

                using (SolidBrush textBrush =
                    new SolidBrush(
                        theme.TextDark)) {
                    using (Font timeFont =
                        new Font("Segoe UI",
                                 7f)) {
                        // The time text sits 3 pixels below the top and the title 17 pixels below;
                        // both are indented 8 pixels to clear the colour stripe.
                        g.DrawString(
                            timeText,
                            timeFont,
                            textBrush,
                            itemRect.X +
                            8,
                            itemRect.Y +
                            3);
                    }

                    using (Font titleFont =
                        new Font("Segoe UI",
                                 8f,
                                 FontStyle.Bold)) {
                        g.DrawString(
                            titleText,
                            titleFont,
                            textBrush,
                            itemRect.X +
                            8,
                            itemRect.Y +
                            17);
                    }
                }

                // Only items that were actually drawn are registered.
                appointmentViews.Add(
                    new EpH_AppointmentView(
                        itemRect,
                        evt));

                // Advances 38 pixels per item (35 for the item plus 3 of spacing).
                itemY += itemHeight +
                         itemSpacing;
            }
        }
        #endregion
    }
}
