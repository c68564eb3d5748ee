/*
 * Handles keyboard, mouse-wheel and click navigation for the calendar control, branching on
 * viewMode in every handler. Month view moves selectedMonthCell by days or weeks. Day, WorkWeek
 * and Week views move the selected time cell (selectedCellDate, selectedCellTime, isCellSelected)
 * or scroll vScrollBar. Schedule view steps selectedItem through lists sorted by Start. After a
 * handler changes a selection, a helper brings it into view: the date helpers reassign StartDate
 * and raise the period-changed notification, and the scroll helpers move scheduleScrollOffset or
 * the scrollbars inside their reachable range. The order is: change the selection first, then call
 * the visibility helper, then Invalidate, so the repaint shows the final period and offset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Albeno.Controls;
using BibliotekaKlasa;
namespace evveVel
{
    public partial class EpH_CalendarControl : Control, IMessageFilter, ISupportInitialize
    {
        /// <summary>
        /// Moves the selected cell one day back and keeps selectedCellTime, so the same time slot
        /// stays selected on the new day. The WorkWeek check tests the day being left, not the new
        /// day: leaving Monday the 10th goes back three days to Friday the 7th, and leaving any
        /// other day goes back one day.
        /// </summary>
        private void MoveCellLeft()
        {
            // Without a selected cell there is nothing to move, so the period and scroll stay
            // unchanged.
            if (!isCellSelected || !selectedCellDate.HasValue) return;

            DateTime newDate = selectedCellDate.Value.AddDays(-1);

            // Za WorkWeek view, preskoči vikend ako se pozicija nalazi na vikendu
            if (viewMode == EpH_CalendarViewMode.WorkWeek)
            {
                if (selectedCellDate.Value.DayOfWeek == DayOfWeek.Monday)
                {
                    newDate = selectedCellDate.Value.AddDays(-3); // idi na petak
                }
            }

            // The new date is stored before ObezbediVidljivDatum runs, because that method reads
            // selectedCellDate to decide whether StartDate must change.
            selectedCellDate = newDate;

            // Provera da li novi datum zahteva promenu StartDate da bi bio vidljiv
            ObezbediVidljivDatum();
            // Runs after the visibility check, so a changed StartDate and the moved selection are
            // painted in the same frame.
            Invalidate();
        }

        /// <summary>
        /// Mirrors MoveCellLeft going forward. In WorkWeek, leaving Friday the 7th adds three days
        /// and lands on Monday the 10th; any other day adds one day.
        /// </summary>
        private void MoveCellRight()
        {
            if (!isCellSelected || !selectedCellDate.HasValue) return;

            DateTime newDate = selectedCellDate.Value.AddDays(1);

            // Za WorkWeek view, preskoči vikend ako se pozicija nalazi na vikendu
            if (viewMode == EpH_CalendarViewMode.WorkWeek)
            {
                if (selectedCellDate.Value.DayOfWeek == DayOfWeek.Friday)
                {
                    newDate = selectedCellDate.Value.AddDays(3); // idi na ponedeljak
                }
            }

            // Only the date changes here; selectedCellTime keeps its value.
            selectedCellDate = newDate;

            // Provera da li novi datum zahteva promenu StartDate da bi bio vidljiv
            ObezbediVidljivDatum();
            Invalidate();
        }

        /// <summary>
        /// Work-week form of the left move that HandleArrowLeft uses when viewMode is WorkWeek. It
        /// does not check viewMode itself, so from Monday it always skips back to the previous
        /// Friday, whatever view is active.
        /// </summary>
        private void MoveCellLeftWorkWeek()
        {
            if (!isCellSelected || !selectedCellDate.HasValue) return;

            // Starts from the current date and not a precomputed one, so the day-of-week test
            // below checks the day being left.
            DateTime newDate = selectedCellDate.Value;

            // Posebna logika za work week - preskoči vikend
            if (newDate.DayOfWeek == DayOfWeek.Monday)
            {
                // Ponedeljak -> idi na petak prethodne nedelje
                newDate = newDate.AddDays(-3);
            }
            else
            {
                // Bilo koji drugi dan u nedelji -> prethodni dan
                newDate = newDate.AddDays(-1);
            }

            selectedCellDate = newDate;

            // Provera da li novi datum zahteva promenu StartDate da bi bio vidljiv
            ObezbediVidljivDatum();
            Invalidate();
        }

        /// <summary>
        /// Work-week form of the right move that HandleArrowRight uses in WorkWeek. From Friday it
        /// always skips to the next Monday, and otherwise it moves one day forward.
        /// </summary>
        private void MoveCellRightWorkWeek()
        {
            if (!isCellSelected || !selectedCellDate.HasValue) return;

            DateTime newDate = selectedCellDate.Value;

            // Posebna logika za work week - preskoči vikend
            if (newDate.DayOfWeek == DayOfWeek.Friday)
            {
                // Petak -> idi na ponedeljak sledeće nedelje
                newDate = newDate.AddDays(3);
            }
            else
            {
                // Bilo koji drugi dan u nedelji -> sledeći dan
                newDate = newDate.AddDays(1);
            }

            // The time of day in selectedCellTime is kept, so the same slot is highlighted on the
            // new day.
            selectedCellDate = newDate;

            // Provera da li novi datum zahteva promenu StartDate da bi bio vidljiv
            ObezbediVidljivDatum();
            Invalidate();
        }

        /// <summary>
        /// Moves the visible period so that selectedCellDate falls inside it. Each case builds the
        /// StartDate its view expects and assigns it only when it differs from the current
        /// startDate. It then records lastFocusedDate and raises the period-changed notification
        /// once. If the date is already visible, nothing is assigned or raised.
        /// </summary>
        private void ObezbediVidljivDatum()
        {
            if (!selectedCellDate.HasValue) return;

            bool shouldNavigate = false;

            switch (viewMode)
            {
                // Day view shows a single date. Its comparison uses the Date part only, so a
                // different time of day alone does not trigger navigation.
                case EpH_CalendarViewMode.Day:
                    // Za DayView - StartDate mora biti isti kao selectedCellDate
                    if (selectedCellDate.Value.Date != startDate.Date)
                    {
                        // Assigns through the StartDate property, not the startDate field, so
                        // whatever the property does on a change takes effect before the
                        // notification below.
                        StartDate = selectedCellDate.Value;
                        lastFocusedDate = selectedCellDate.Value;
                        shouldNavigate = true;
                    }
                    break;

                case EpH_CalendarViewMode.WorkWeek:
                case EpH_CalendarViewMode.Week:
                    // Za WeekView i WorkWeek - StartDate mora biti ponedeljak te nedelje
                    DateTime weekStart = selectedCellDate.Value;
                    // Walks back one day at a time to Monday, at most six steps. For example,
                    // Wednesday the 12th becomes Monday the 10th, and a Monday stays unchanged.
                    while (weekStart.DayOfWeek != DayOfWeek.Monday)
                    {
                        weekStart = weekStart.AddDays(-1);
                    }

                    // Compares the full DateTime values, including time of day, with the current
                    // startDate.
                    if (weekStart != startDate)
                    {
                        StartDate = weekStart;
                        lastFocusedDate = selectedCellDate.Value;
                        shouldNavigate = true;
                    }
                    break;

                // Month view only cares about year and month. Moving from 31 January to 1 February
                // sets StartDate to 1 February, while moving within January changes nothing.
                case EpH_CalendarViewMode.Month:
                    // Za MonthView - StartDate mora biti prvi dan meseca
                    if (selectedCellDate.Value.Year != startDate.Year ||
                        selectedCellDate.Value.Month != startDate.Month)
                    {
                        StartDate = new DateTime(selectedCellDate.Value.Year, selectedCellDate.Value.Month, 1);
                        lastFocusedDate = selectedCellDate.Value;
                        shouldNavigate = true;
                    }
                    break;

                // Schedule view shows the items of a single date, so it uses the same rule as Day
                // view.
                case EpH_CalendarViewMode.Schedule:
                    // Za ScheduleView - StartDate mora biti isti kao selectedCellDate
                    if (selectedCellDate.Value.Date != startDate.Date)
                    {
                        StartDate = selectedCellDate.Value;
                        lastFocusedDate = selectedCellDate.Value;
                        shouldNavigate = true;
                    }
                    break;
            }

            // Raised only after StartDate and lastFocusedDate are both updated, so handlers
            // observe the new period and focus together.
            if (shouldNavigate)
            {
                RaisePeriodChanged();
            }
        }

        /// <summary>
        /// Scrolls vScrollBar vertically so the selected half-hour slot is visible in the time-grid
        /// views. The slot's top in pixels is minutes × hourHeight / 60. With hourHeight 60, 14:30
        /// gives 870 minutes and 870 px, and the slot is 30 px tall. The visible band is from
        /// vScrollBar.Value to that value plus Height minus dayHeaderHeight.
        /// </summary>
        private void SkrolujDoCelijeAkoJePotrebno()
        {
            if (!isCellSelected || !selectedCellTime.HasValue) return;

            // Ovo treba da se primeni samo za views koji koriste vertični scroll
            if (viewMode != EpH_CalendarViewMode.Day &&
                viewMode != EpH_CalendarViewMode.WorkWeek &&
                viewMode != EpH_CalendarViewMode.Week) return;

            // With the scrollbar hidden all hours fit, so there is nothing to scroll.
            if (!vScrollBar.Visible) return;

            // The cast drops seconds, so only whole minutes affect the pixel position.
            int cellTotalMinutes = (int)selectedCellTime.Value.TotalMinutes;
            int cellPixelPosition = (cellTotalMinutes * hourHeight) / 60;
            // Assumes half-hour cells, matching the 30-minute rounding in HandleCellClick.
            int cellHeight = hourHeight / 2; // 30 minuta = pola sata

            int currentViewTop = vScrollBar.Value;
            int currentViewBottom = vScrollBar.Value + (Height - dayHeaderHeight);

            // Ako je celija iznad vidljivog područja
            if (cellPixelPosition < currentViewTop)
            {
                // Leaves one hour of space above the slot. A slot at 870 px becomes a scroll value
                // of 810 with hourHeight 60, clamped to Minimum near midnight.
                int newScrollValue = cellPixelPosition - hourHeight; // Ostavi malo prostora iznad
                if (newScrollValue < vScrollBar.Minimum)
                    newScrollValue = vScrollBar.Minimum;

                vScrollBar.Value = newScrollValue;
            }
            // Ako je celija ispod vidljivog područja
            else if (cellPixelPosition + cellHeight > currentViewBottom)
            {
                // Places the slot's bottom one hourHeight above the viewport's bottom edge. With a
                // 500 px viewport, pos 870 and cellHeight 30, the result is 870 − 470 + 60 = 460,
                // so the visible band is 460–960 and the slot ends at 900.
                int newScrollValue = cellPixelPosition - (Height - dayHeaderHeight - cellHeight) + hourHeight;
                // Maximum − LargeChange + 1 is the highest value a WinForms ScrollBar reaches
                // through user interaction, so the programmatic scroll stops where dragging would
                // stop.
                int maxScrollValue = vScrollBar.Maximum - vScrollBar.LargeChange + 1;
                if (newScrollValue > maxScrollValue)
                    newScrollValue = maxScrollValue;

                vScrollBar.Value = newScrollValue;
            }
        }

        /// <summary>
        /// Scrolls the list-style schedule so selectedItem's row is visible. Rows are 40 px tall
        /// and taken in the same order HandleArrowDown and HandleArrowUp use, which is items on
        /// startDate's date sorted by Start. For example, with Height 400 the viewport is 320 px,
        /// and the item at index 9 spans 360–400, so the offset becomes 360 − 280 = 80.
        /// </summary>
        private void SkrolujDoIzabranogDogadjajaURasporedu()
        {
            if (selectedItem == null || viewMode != EpH_CalendarViewMode.Schedule)
                return;

            // Dobij redosled stavki kao što se crtaju u ScheduleView
            var scheduleItems = items.Where(i => i.Start.Date == startDate.Date)
                                    .OrderBy(i => i.Start)
                                    .ToList();

            int selectedIndex = scheduleItems.IndexOf(selectedItem);
            // An item that does not start on the shown date is not in the list, so the offset is
            // left unchanged.
            if (selectedIndex < 0) return;

            const int SCHEDULE_ITEM_HEIGHT = 40;

            // Izračunaj poziciju stavke u ScheduleView
            int itemPosition = selectedIndex * SCHEDULE_ITEM_HEIGHT;

            // Proveri da li je stavka vidljiva
            int viewTop = scheduleScrollOffset;
            int viewBottom = scheduleScrollOffset + (Height - 80); // 80 je visina zaglavlja

            // Ako je stavka iznad vidljivog područja
            if (itemPosition < viewTop)
            {
                // Scrolling up aligns the row's top with the viewport's top.
                scheduleScrollOffset = itemPosition;
            }
            // Ako je stavka ispod vidljivog područja
            else if (itemPosition + SCHEDULE_ITEM_HEIGHT > viewBottom)
            {
                // Scrolling down aligns the row's bottom with the viewport's bottom.
                scheduleScrollOffset = itemPosition - (Height - 80 - SCHEDULE_ITEM_HEIGHT);
            }

            // Ograniči skrol na validan opseg
            int maxScroll = DohvatiMaksimalniSkrolRasporeda();
            // Keeps the offset between 0 and the content height minus the viewport. With 10 items
            // and Height 400 that range is 0–80.
            scheduleScrollOffset = Math.Max(0, Math.Min(maxScroll, scheduleScrollOffset));

            // Ažuriraj scrollbar
            if (scheduleScrollBar != null && scheduleScrollBar.Visible)
            {
                // Caps the value at the highest reachable scrollbar value. The range check then
                // skips the assignment whenever the value falls below zero or above Maximum.
                int safeValue = Math.Min(scheduleScrollOffset, scheduleScrollBar.Maximum - scheduleScrollBar.LargeChange + 1);
                if (safeValue >= 0 && safeValue <= scheduleScrollBar.Maximum)
                {
                    scheduleScrollBar.Value = safeValue;
                }
            }
        }

        /// <summary>
        /// Scrolls the timeline schedule by whole hours so the hour row containing selectedItem's
        /// start is visible. Minutes are ignored: a 15:40 start with HourHeight 60 targets 900 px.
        /// With a 400 px viewport and offset 0, the row end (960) lies below the view, so the
        /// offset becomes 900 − 400 + 60 = 560.
        /// </summary>
        private void SkrolujDoIzabranogDogadjajaURasporeduVremenskeLinije()
        {
            if (selectedItem == null) return;

            int startHour = selectedItem.Start.Hour;
            int hourPosition = startHour * HourHeight;
            // Viewport is the client height minus a fixed 50 px header.
            int viewportHeight = ClientSize.Height - 50; // 50 je visina zaglavlja

            // Ako je stavka iznad trenutno vidljivog područja
            if (hourPosition < scheduleScrollOffset)
            {
                scheduleScrollOffset = hourPosition;
            }
            // Ako je stavka ispod trenutno vidljivog područja
            else if (hourPosition + HourHeight > scheduleScrollOffset + viewportHeight)
            {
                scheduleScrollOffset = hourPosition - viewportHeight + HourHeight;
            }

            // Osiguraj da skrol nije negativan
            scheduleScrollOffset = Math.Max(0, scheduleScrollOffset);

            // Ažuriraj scrollbar ako je potrebno
            if (scheduleScrollBar.Visible)
            {
                int maxScroll = DohvatiMaksimalniSkrolRasporedaVremenskeLinije();
                scheduleScrollOffset = Math.Min(scheduleScrollOffset, maxScroll);
                // Writes the same offset to the scrollbar, capped at its highest reachable value.
                scheduleScrollBar.Value = Math.Min(scheduleScrollOffset, scheduleScrollBar.Maximum - scheduleScrollBar.LargeChange + 1);
            }
        }

        /// <summary>
        /// Month view shows a six-week grid of 42 days, starting on the culture's FirstDayOfWeek on
        /// or before the first of startDate's month. The leading and trailing days of neighbouring
        /// months count as visible, so selecting one of them keeps the current month. Only a cell
        /// outside the grid moves StartDate to the first of the cell's month.
        /// </summary>
        private void ObezbediVidljivostMesecneCelije()
        {
            if (!selectedMonthCell.HasValue) return;

            DateTime cellDate = selectedMonthCell.Value;
            DateTime monthStart = new DateTime(startDate.Year, startDate.Month, 1);
            DateTime monthEnd = monthStart.AddMonths(1).AddDays(-1);

            // Izračunaj početak prikazane mreže
            DateTime firstVisibleDate = monthStart;
            // For example, with FirstDayOfWeek Monday and a month beginning on Wednesday, the loop
            // steps back two days, so the grid opens with the previous month's last Monday.
            while (firstVisibleDate.DayOfWeek != XCULTURE.DateTimeFormat.FirstDayOfWeek)
            {
                firstVisibleDate = firstVisibleDate.AddDays(-1);
            }

            // 6 × 7 − 1 = 41 days after the first cell gives the 42nd cell, and the range check
            // below includes it.
            DateTime lastVisibleDate = firstVisibleDate.AddDays(6 * 7 - 1);

            // Ako je izabrana ćelija izvan trenutno vidljivog perioda
            if (cellDate < firstVisibleDate || cellDate > lastVisibleDate)
            {
                // Skoči na mesec izabrane ćelije
                StartDate = new DateTime(cellDate.Year, cellDate.Month, 1);
                // lastFocusedDate is set before the notification, so listeners see the focused day
                // of the new month.
                lastFocusedDate = cellDate;
                RaisePeriodChanged();
            }
        }

        /// <summary>
        /// Gives the largest timeline scroll offset: a content height of 24 ×
        /// TIMELINE_TIME_COLUMN_WIDTH minus the viewport (client height minus 50). The result is
        /// never below zero, so content shorter than the viewport yields 0.
        /// </summary>
        private int DohvatiMaksimalniSkrolRasporedaVremenskeLinije()
        {
            int totalHours = 24 * TIMELINE_TIME_COLUMN_WIDTH;
            int viewportHeight = ClientSize.Height - 50; // 50 je visina zaglavlja
            return Math.Max(0, totalHours - viewportHeight);
        }

        /// <summary>
        /// Gives the largest list-schedule offset, which is the number of items on startDate's date
        /// × 40 px minus (Height − 80). For example, 10 items and Height 400 give 80. Outside
        /// Schedule view, and whenever the items fit, it returns 0.
        /// </summary>
        private int DohvatiMaksimalniSkrolRasporeda()
        {
            if (viewMode != EpH_CalendarViewMode.Schedule) return 0;

            const int SCHEDULE_ITEM_HEIGHT = 40;

            var scheduleItems = items.Where(i => i.Start.Date == startDate.Date).ToList();
            int totalItemsHeight = scheduleItems.Count * SCHEDULE_ITEM_HEIGHT;
            int viewportHeight = Height - 80; // 80 je visina zaglavlja

            return Math.Max(0, totalItemsHeight - viewportHeight);
        }

        /// <summary>
        /// Builds the timeline's navigation order from appointmentViews, the views laid out for
        /// drawing, sorted by Start. The list is rebuilt on every call, so index-based stepping
        /// always works against the current layout.
        /// </summary>
        private List<EpH_CalendarItem> DohvatiVidljiveDogadjajeVremenskeLinije()
        {
            var visibleItems = new List<EpH_CalendarItem>();

            // Views whose item has a List in OverflowItemsList are skipped, so keyboard navigation
            // cannot land on them. When that property is null, the is test fails and the item is
            // kept.
            foreach (var view in appointmentViews)
            {
                // Preskoči "još stavki" stavke
                if (view.Item.OverflowItemsList is List<EpH_CalendarItem>)
                    continue;

                visibleItems.Add(view.Item);
            }

            // Sortiraj po vremenu početka
            var sortedItems = visibleItems.OrderBy(i => i.Start).ToList();
            return sortedItems;
        }

        /// <summary>
        /// Down arrow, dispatched by view. Month moves one week later and starts from today when no
        /// cell is selected. The time-grid views move the selected cell down, or scroll one
        /// SmallChange when no cell is selected. Schedule selects the next item.
        /// </summary>
        private void HandleArrowDown()
        {
            if (viewMode == EpH_CalendarViewMode.Month)
            {
                if (!selectedMonthCell.HasValue)
                    selectedMonthCell = DateTime.Today;

                // Pomeri za jedan red (7 dana) nadole
                selectedMonthCell = selectedMonthCell.Value.AddDays(7);
                // Focus follows the cell so the rest of the control sees the same day.
                lastFocusedDate = selectedMonthCell;

                // May switch the month when the new day falls past the six-week grid.
                ObezbediVidljivostMesecneCelije();
                Invalidate();
            }
            else if (viewMode == EpH_CalendarViewMode.Day ||
                     viewMode == EpH_CalendarViewMode.WorkWeek ||
                     viewMode == EpH_CalendarViewMode.Week)
            {
                if (isCellSelected)
                {
                    // A selected time cell takes precedence over scrolling.
                    MoveCellDown();
                }
                else if (selectedItem != null)
                {
                    // Skrol nadole za 1 sat kada je stavka izabrana
                    if (vScrollBar.Visible)
                    {
                        int newScroll = vScrollBar.Value + vScrollBar.SmallChange;
                        // Caps the scroll at the highest reachable value, so repeated presses at
                        // the bottom leave the value unchanged.
                        int maxScroll = vScrollBar.Maximum - vScrollBar.LargeChange + 1;
                        vScrollBar.Value = Math.Min(maxScroll, newScroll);
                        Invalidate();
                    }
                }
                else
                {
                    // Fallback na skrol ako nema izabranih stavki
                    if (vScrollBar.Visible)
                    {
                        int newScroll = vScrollBar.Value + vScrollBar.SmallChange;
                        int maxScroll = vScrollBar.Maximum - vScrollBar.LargeChange + 1;
                        vScrollBar.Value = Math.Min(maxScroll, newScroll);
                        Invalidate();
                    }
                }
            }
            else if (viewMode == EpH_CalendarViewMode.Schedule)
            {
                // The timeline steps through the drawn layout order, and the list layout steps
                // through items on startDate's date sorted by Start. Each then scrolls with its
                // own helper.
                if (scheduleMode == EpH_CalendarScheduleDisplayMode.TimeLine)
                {
                    // Logika za vremensku liniju
                    var visibleItems = DohvatiVidljiveDogadjajeVremenskeLinije();
                    if (visibleItems.Count == 0)
                        return;

                    if (selectedItem != null)
                    {
                        int currentIndex = visibleItems.IndexOf(selectedItem);
                        // At the last item nothing happens, with no wrap-around. An item that is
                        // not in the list (index −1) also leaves the selection unchanged.
                        if (currentIndex >= 0 && currentIndex < visibleItems.Count - 1)
                        {
                            SelectItemAndNotify(visibleItems[currentIndex + 1]);
                            SkrolujDoIzabranogDogadjajaURasporeduVremenskeLinije();
                        }
                    }
                    else
                    {
                        // With nothing selected, the first press selects the earliest item.
                        SelectItemAndNotify(visibleItems[0]);
                        SkrolujDoIzabranogDogadjajaURasporeduVremenskeLinije();
                    }
                }
                else
                {
                    // Logika za semafor-stil raspored
                    var scheduleItems = items.Where(i => i.Start.Date == startDate.Date)
                                            .OrderBy(i => i.Start)
                                            .ToList();

                    // An empty day leaves selection and scroll unchanged.
                    if (scheduleItems.Count == 0) return;

                    if (selectedItem != null)
                    {
                        int currentIndex = scheduleItems.IndexOf(selectedItem);
                        // Same rule as the timeline branch: there is no wrap-around past the last
                        // item, and a selected item that does not start on the shown date is not
                        // moved.
                        if (currentIndex >= 0 && currentIndex < scheduleItems.Count - 1)
                        {
                            SelectItemAndNotify(scheduleItems[currentIndex + 1]);
                            SkrolujDoIzabranogDogadjajaURasporedu();
                        }
                    }
                    else
                    {
                        SelectItemAndNotify(scheduleItems[0]);
                        SkrolujDoIzabranogDogadjajaURasporedu();
                    }
                }
            }

        }

        /// <summary>
        /// Up arrow, mirroring HandleArrowDown. Month moves one week earlier, the time-grid views
        /// move the cell up or scroll up one SmallChange, and Schedule selects the previous item.
        /// </summary>
        private void HandleArrowUp()
        {
            if (viewMode == EpH_CalendarViewMode.Month)
            {
                if (!selectedMonthCell.HasValue)
                    selectedMonthCell = DateTime.Today;

                // Pomeri za jedan red (7 dana) nagore
                selectedMonthCell = selectedMonthCell.Value.AddDays(-7);
                // Keeps focus on the moved cell.
                lastFocusedDate = selectedMonthCell;

                ObezbediVidljivostMesecneCelije();
                Invalidate();
            }
            else if (viewMode == EpH_CalendarViewMode.Day ||
                     viewMode == EpH_CalendarViewMode.WorkWeek ||
                     viewMode == EpH_CalendarViewMode.Week)
            {
                if (isCellSelected)
                {
                    MoveCellUp();
                }
                else if (selectedItem != null)
                {
                    // Skrol nagore za 1 sat kada je stavka izabrana
                    if (vScrollBar.Visible && vScrollBar.Value > vScrollBar.Minimum)
                    {
                        int newScroll = vScrollBar.Value - vScrollBar.SmallChange;
                        vScrollBar.Value = Math.Max(vScrollBar.Minimum, newScroll);
                        Invalidate();
                    }
                }
                else
                {
                    // Fallback na skrol ako nema izabranih stavki
                    if (vScrollBar.Visible && vScrollBar.Value > vScrollBar.Minimum)
                    {
                        int newScroll = vScrollBar.Value - vScrollBar.SmallChange;
                        vScrollBar.Value = Math.Max(vScrollBar.Minimum, newScroll);
                        Invalidate();
                    }
                }
            }
            else if (viewMode == EpH_CalendarViewMode.Schedule)
            {
                if (scheduleMode == EpH_CalendarScheduleDisplayMode.TimeLine)
                {
                    // Logika za vremensku liniju
                    var visibleItems = DohvatiVidljiveDogadjajeVremenskeLinije();
                    if (visibleItems.Count == 0)
                        return;

                    if (selectedItem != null)
                    {
                        int currentIndex = visibleItems.IndexOf(selectedItem);
                        // At the first item nothing happens. An index of −1 also leaves the
                        // selection unchanged.
                        if (currentIndex > 0)
                        {
                            SelectItemAndNotify(visibleItems[currentIndex - 1]);
                            SkrolujDoIzabranogDogadjajaURasporeduVremenskeLinije();
                        }
                    }
                    else
                    {
                        // With nothing selected, Up also selects the earliest item, not the last.
                        SelectItemAndNotify(visibleItems[0]);
                        SkrolujDoIzabranogDogadjajaURasporeduVremenskeLinije();
                    }
                }
                else
                {
                    // Logika za semafor-stil raspored
                    var scheduleItems = items.Where(i => i.Start.Date == startDate.Date)
                                            .OrderBy(i => i.Start)
                                            .ToList();

                    if (scheduleItems.Count == 0) return;

                    if (selectedItem != null)
                    {
                        int currentIndex = scheduleItems.IndexOf(selectedItem);
                        // Stops at the first item; there is no wrap-around.
                        if (currentIndex > 0)
                        {
                            SelectItemAndNotify(scheduleItems[currentIndex - 1]);
                            SkrolujDoIzabranogDogadjajaURasporedu();
                        }
                    }
                    else
                    {
                        SelectItemAndNotify(scheduleItems[0]);
                        SkrolujDoIzabranogDogadjajaURasporedu();
                    }
                }
            }
        }

        /// <summary>
        /// Left arrow. After the cell and item selection are synchronized, Month moves one day back
        /// or, with no selected cell, to the previous period. Other views move the selected cell
        /// back or, with no selected cell, go to the previous period. Schedule view also uses the
        /// cell branch when isCellSelected is true, and ObezbediVidljivDatum has a case for it.
        /// </summary>
        private void HandleArrowLeft()
        {
            // Ako je neka stavka aktivna, odznači je i pređi na ćeliju
            SinhronizujIzborCelijeSaDogajajem();

            if (viewMode == EpH_CalendarViewMode.Month)
            {
                if (!selectedMonthCell.HasValue)
                {
                    // Ako nema izabrane ćelije, pomeri se na prethodni period
                    PreviousPeriod();
                }
                else
                {
                    // Pomeri izabranu ćeliju za jedan dan levo
                    selectedMonthCell = selectedMonthCell.Value.AddDays(-1);
                    // Moving past the grid's first day triggers a month change in the next call.
                    lastFocusedDate = selectedMonthCell;

                    ObezbediVidljivostMesecneCelije();
                    Invalidate();
                }
            }
            else if (isCellSelected)
            {
                // Specifična logika za WorkWeek
                if (viewMode == EpH_CalendarViewMode.WorkWeek)
                {
                    // WorkWeek uses the variant that always skips the weekend.
                    MoveCellLeftWorkWeek();
                }
                else
                {
                    MoveCellLeft();
                }
            }
            else
            {
                // Without a selected cell, Left pages the whole view instead of moving a cell.
                PreviousPeriod();
            }
        }

        /// <summary>
        /// Right arrow, mirroring HandleArrowLeft going forward.
        /// </summary>
        private void HandleArrowRight()
        {
            // Ako je neka stavka aktivna, odznači je i pređi na ćeliju
            SinhronizujIzborCelijeSaDogajajem();

            if (viewMode == EpH_CalendarViewMode.Month)
            {
                if (!selectedMonthCell.HasValue)
                {
                    // Ako nema izabrane ćelije, pomeri se na sledeći period
                    NextPeriod();
                }
                else
                {
                    // Pomeri izabranu ćeliju za jedan dan desno
                    selectedMonthCell = selectedMonthCell.Value.AddDays(1);
                    // Moving past the grid's last day triggers a month change in the next call.
                    lastFocusedDate = selectedMonthCell;

                    ObezbediVidljivostMesecneCelije();
                    Invalidate();
                }
            }
            else if (isCellSelected)
            {
                // Specifična logika za WorkWeek
                if (viewMode == EpH_CalendarViewMode.WorkWeek)
                {
                    // From Friday this lands on the next Monday.
                    MoveCellRightWorkWeek();
                }
                else
                {
                    MoveCellRight();
                }
            }
            else
            {
                // Without a selected cell, Right pages to the next period.
                NextPeriod();
            }
        }

        /// <summary>
        /// Mouse-wheel handling. A delta of 120 is one notch, and the integer division means a
        /// partial delta below 120 in magnitude scrolls nothing. A positive delta scrolls up: delta
        /// 120 gives −1 × SmallChange, and −240 gives +2 × SmallChange.
        /// </summary>
        private void HandleMouseWheel(int delta)
        {
            if (viewMode == EpH_CalendarViewMode.Day ||
                viewMode == EpH_CalendarViewMode.WorkWeek ||
                viewMode == EpH_CalendarViewMode.Week)
            {
                if (vScrollBar != null && vScrollBar.Visible)
                {
                    int scrollAmount = (-delta / 120) * vScrollBar.SmallChange;
                    int newValue = vScrollBar.Value + scrollAmount;

                    // Clamps to the scrollbar's reachable range before assigning.
                    if (newValue < vScrollBar.Minimum) newValue = vScrollBar.Minimum;
                    if (newValue > vScrollBar.Maximum - vScrollBar.LargeChange + 1)
                        newValue = vScrollBar.Maximum - vScrollBar.LargeChange + 1;

                    // Skips the assignment when the upper clamp has pushed the value below
                    // Minimum, which happens when the range is smaller than LargeChange.
                    if (newValue >= vScrollBar.Minimum && newValue <= vScrollBar.Maximum)
                    {
                        vScrollBar.Value = newValue;
                        Invalidate();
                    }
                }
            }
            else if (viewMode == EpH_CalendarViewMode.Month)
            {
                // Za month view, skrol je nedeljno
                if (selectedMonthCell.HasValue)
                {
                    // Wheel up moves the cell one week earlier, and wheel down one week later.
                    int dayScroll = delta > 0 ? -1 : 1;
                    selectedMonthCell = selectedMonthCell.Value.AddDays(dayScroll * 7);
                    lastFocusedDate = selectedMonthCell;

                    ObezbediVidljivostMesecneCelije();
                    Invalidate();
                }
                else
                {
                    // Inicijaliziraj izbor ćelije
                    selectedMonthCell = DateTime.Today;
                    int dayScroll = delta > 0 ? -1 : 1;
                    selectedMonthCell = selectedMonthCell.Value.AddDays(dayScroll * 7);
                    lastFocusedDate = selectedMonthCell;

                    ObezbediVidljivostMesecneCelije();
                    Invalidate();
                }
            }
            else if (viewMode == EpH_CalendarViewMode.Schedule)
            {
                if (scheduleMode == EpH_CalendarScheduleDisplayMode.TimeLine)
                {
                    // Logika za TimeLine raspored
                    int scrollAmount = (-delta / 120) * TIMELINE_EVENT_HEIGHT * 2;
                    timelineVerticalScroll += scrollAmount;

                    // Ograniči vertikalni skrol
                    int maxVerticalScroll = Math.Max(0, IzracunajTimelineAllDayVisinu() + IzracunajTimelineTracksVisinu() + 40 -
                        (ClientSize.Height - 50 - timelineHScrollBar.Height));
                    timelineVerticalScroll = Math.Max(0, Math.Min(timelineVerticalScroll, maxVerticalScroll));

                    // Ažuriraj vertikalni scrollbar
                    if (timelineVScrollBar.Visible && timelineVerticalScroll <= timelineVScrollBar.Maximum - timelineVScrollBar.LargeChange)
                    {
                        timelineVScrollBar.Value = timelineVerticalScroll;
                    }

                    Invalidate();
                }
                else
                {
                    const int SCHEDULE_ITEM_HEIGHT = 40;

                    // Logika za semafor-stil raspored
                    int scrollAmount = (-delta / 120) * SCHEDULE_ITEM_HEIGHT;
                    scheduleScrollOffset += scrollAmount;

                    // Clamped with the same bounds that SkrolujDoIzabranogDogadjajaURasporedu
                    // uses.
                    int maxScroll = DohvatiMaksimalniSkrolRasporeda();
                    scheduleScrollOffset = Math.Max(0, Math.Min(maxScroll, scheduleScrollOffset));

                    if (scheduleScrollBar.Visible)
                    {
                        scheduleScrollBar.Value = Math.Min(scheduleScrollOffset,
                            scheduleScrollBar.Maximum - scheduleScrollBar.LargeChange + 1);
                    }

                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Enter or Space opens what the focused cell holds. In Month view only items whose Start
        /// falls on the selected date count. An empty cell raises the empty-cell double-click at
        /// the WorkingHoursStart hour (minutes dropped), one item opens its editor, and more than
        /// one shows the day's list. Other views read GetCurrentCell: an empty cell raises the
        /// empty-cell event, up to three items open the earliest, and more than three show the list
        /// dialog.
        /// </summary>
        private void HandleEnterOrSpace()
        {
            if (viewMode == EpH_CalendarViewMode.Month)
            {
                // With no selected month cell, the key does nothing.
                if (!selectedMonthCell.HasValue) return;

                // Pribavi stavke u odabranoj ćeliji
                var monthItems = items.Where(i => i.Start.Date == selectedMonthCell.Value.Date)
                      .OrderBy(i => i.Start)
                      .ToList();

                if (monthItems.Count == 0)
                {
                    // Prazna ćelija – otvori dijalog za kreiranje novog događaja
                    OnEmptyCellDoubleClicked(new EpH_CellClickedEventArgs(
                        selectedMonthCell.Value,
                        TimeSpan.FromHours(WorkingHoursStart.TimeOfDay.Hours)));
                }
                else if (monthItems.Count == 1)
                {
                    // Samo jedna stavka – otvori editor
                    OnItemDoubleClicked(new EpH_CalendarItemEventArgs(monthItems[0]));
                }
                else
                {
                    // više od jedne stavke, otvori dijalog koji sadrži popis stavki za selektovani dan
                    ShowMonthDayEventsDialog(selectedMonthCell.Value, monthItems);
                }
            }
            else
            {
                // Za ostale view-ove koji koriste cell navigation
                var currentCell = GetCurrentCell();

                // Without a current cell, the key does nothing.
                if (currentCell == null) return;

                if (currentCell.IsEmpty)
                {
                    OnEmptyCellDoubleClicked(new EpH_CellClickedEventArgs(currentCell.Date, currentCell.Time));
                }
                else if (currentCell.Items.Count <= 3)
                {
                    // Opens the cell's earliest item by Start.
                    var firstItem = currentCell.Items.OrderBy(i => i.Start).First();
                    OnItemDoubleClicked(new EpH_CalendarItemEventArgs(firstItem));
                }
                else
                {
                    // Dohvati sve stavke za datum kada ih ima > 3.
                    PrikaziEventDialogFormu(currentCell.Date, currentCell.Items);
                }
            }
        }

        /// <summary>
        /// Maps a click in the time grid to a day column and a half-hour slot, stores that
        /// selection and raises the cell-clicked event. It returns false, without changing
        /// selection, for other views or for clicks on the header, the time column or the vertical
        /// scrollbar.
        /// </summary>
        private bool HandleCellClick(Point location)
        {
            if (viewMode != EpH_CalendarViewMode.Day &&
                viewMode != EpH_CalendarViewMode.WorkWeek &&
                viewMode != EpH_CalendarViewMode.Week) return false;

            // The width excludes the vertical scrollbar when it is shown, so clicks on it fall
            // outside the grid.
            var clientRect = new Rectangle(0, 0, Width - (vScrollBar.Visible ? vScrollBar.Width : 0), Height);

            if (location.Y < dayHeaderHeight || location.X < timeColumnWidth) return false;

            var scrollableArea = new Rectangle(timeColumnWidth, dayHeaderHeight,
                clientRect.Width - timeColumnWidth, clientRect.Height - dayHeaderHeight);

            if (!scrollableArea.Contains(location)) return false;

            // Integer division can leave a few pixels at the right edge. With a grid 703 px wide
            // and 7 days, dayWidth is 100, so x offset 702 gives index 7, which the check below
            // rejects.
            int dayWidth = scrollableArea.Width / daysToShow;
            int dayIndex = (location.X - timeColumnWidth) / dayWidth;

            if (dayIndex < 0 || dayIndex >= daysToShow) return false;

            var date = startDate.AddDays(dayIndex);
            // Adds the scroll offset so y is measured from midnight in content pixels, not from
            // the visible top.
            int y = location.Y - dayHeaderHeight + vScrollBar.Value;
            int totalMinutes = (y * 60) / hourHeight;
            // Rounds down to the half hour. With hourHeight 60, a content y of 875 gives 875
            // minutes, which becomes 870, or 14:30.
            int roundedMinutes = (totalMinutes / 30) * 30;

            if (roundedMinutes < 0) roundedMinutes = 0;
            // Clamps to the last slot, 23:30, so a click below midnight's row still maps to a
            // valid time.
            if (roundedMinutes >= 24 * 60) roundedMinutes = (24 * 60) - 30;

            var time = TimeSpan.FromMinutes(roundedMinutes);

            // Ažuriraj izbor ćelije
            selectedCellDate = date;
            selectedCellTime = time;
            // Marks the cell as selected so the arrow handlers move this cell instead of paging or
            // scrolling.
            isCellSelected = true;
            lastFocusedDate = date;

            // The selection is stored before the event is raised, so handlers read the new cell.
            OnCellClicked(new EpH_CellClickedEventArgs(date, time));
            return true;
        }

    }
}
