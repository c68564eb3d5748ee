using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Globalization;

using Albeno.Controls;
namespace evveVel
{
    public partial class EpH_CalendarControl : Control
    {
        #region Public Methods
        private void UpdateViewMode()
        {
            ClearAllSelections();

            // Determine the date to use for calculations
            DateTime dateToUse = lastFocusedDate ?? DateTime.Today;

            // First adjust controls based on view mode
            switch (viewMode)
            {
                case BibliotekaKlasa.EpH_CalendarViewMode.Day:
                    daysToShow = 1;
                    vScrollBar.Visible = true;
                    scheduleScrollBar.Visible = false;
                    timelineHScrollBar.Visible = false;
                    timelineVScrollBar.Visible = false;
                    StartDate = dateToUse;
                    break;
                case BibliotekaKlasa.EpH_CalendarViewMode.Week:
                    daysToShow = 7;
                    vScrollBar.Visible = true;
                    scheduleScrollBar.Visible = false;
                    timelineHScrollBar.Visible = false;
                    timelineVScrollBar.Visible = false;
                    // DayOfWeek numbers Sunday as 0, so Sunday is remapped to 7 to make Monday 1.
                    // Subtracting (n - 1) days then lands on that week's Monday: Wednesday (3)
                    // goes back 2 days, Sunday (7) goes back 6.
                    int daysFromMonday1 = (int)dateToUse.DayOfWeek;
                    if (daysFromMonday1 == 0) daysFromMonday1 = 7;
                    StartDate = dateToUse.AddDays(-(daysFromMonday1 - 1));
                    lastFocusedDate = StartDate;
                    break;
                case BibliotekaKlasa.EpH_CalendarViewMode.WorkWeek:
                    daysToShow = 5;
                    vScrollBar.Visible = true;
                    scheduleScrollBar.Visible = false;
                    timelineHScrollBar.Visible = false;
                    timelineVScrollBar.Visible = false;
                    int daysFromMonday2 = (int)dateToUse.DayOfWeek;
                    if (daysFromMonday2 == 0) daysFromMonday2 = 7;
                    // Monday to Friday (1-5) snap back to that week's Monday. Saturday and Sunday
                    // jump forward to the next Monday instead: Saturday gives -(6 - 1) + 7 = +2
                    // days, Sunday gives -(7 - 1) + 7 = +1 day.
                    if (daysFromMonday2 <= 5)
                        StartDate = dateToUse.AddDays(-(daysFromMonday2 - 1));
                    else
                        StartDate = dateToUse.AddDays(-(daysFromMonday2 - 1) + 7);
                    lastFocusedDate = StartDate;
                    break;
                case BibliotekaKlasa.EpH_CalendarViewMode.Month:
                    // In Month view the selected month cell replaces the time-cell selection, so
                    // the cell flag is cleared.
                    isCellSelected = false;
                    vScrollBar.Visible = false;
                    scheduleScrollBar.Visible = false;
                    timelineHScrollBar.Visible = false;
                    timelineVScrollBar.Visible = false;
                    // The exact day stays selected while StartDate snaps to the 1st.
                    selectedMonthCell = dateToUse;
                    StartDate = new DateTime(dateToUse.Year, dateToUse.Month, 1);
                    break;
                case BibliotekaKlasa.EpH_CalendarViewMode.Agenda:
                    vScrollBar.Visible = false;

                    if (scheduleMode == BibliotekaKlasa.EpH_CalendarScheduleDisplayMode.Timeline)
                    {
                        // Timeline layout
                        scheduleScrollBar.Visible = false;
                        timelineHScrollBar.Visible = true;
                        timelineVScrollBar.Visible = true;

                        // Both timeline offsets are reset to 0 before the working-hours scroll
                        // runs.
                        timelineHorizontalScroll = 0;
                        timelineVerticalScroll = 0;

                        // This is deferred through the message queue so that the scroll bars
                        // configured below, and the visibility changes above, are in place before
                        // scrolling to working hours.
                        BeginInvoke(new Action(() =>
                            ScrollTimelineToWorkingHours()
                        )); 
                    }
                    else
                    {
                        // List layout
                        scheduleScrollBar.Visible = true;
                        timelineHScrollBar.Visible = false;
                        timelineVScrollBar.Visible = false;
                        // The list is reset to its top on every view change.
                        scheduleScrollOffset = 0;
                    }

                    StartDate = dateToUse;

                    // This preselects the earliest item on the shown day. When the day is empty,
                    // selectedItem is not assigned here.
                    var eventsToday = items.Where(i => i.Start.Date == startDate.Date).OrderBy(i => i.Start).ToList();

                    if (eventsToday.Count > 0)
                    {
                        selectedItem = eventsToday[0];
                    }

                    // Update scroll bars after layout is determined
                    if (scheduleMode == BibliotekaKlasa.EpH_CalendarScheduleDisplayMode.Timeline)
                        AzurirajTimelineScrollBars();
                    else
                        AzurirajSkrolBarRasporeda();
                    break;
            }

            // Now update scrollbar with correct ClientSize.Height
            UpdateScrollBar();

            // Raised only after StartDate and the scroll bars are final, so handlers see the new
            // period.
            RaisePeriodChanged();

            Invalidate();
        }
        private void UpdateScrollBar()
        {
            try
            {
                if (vScrollBar.Visible || onEndInit)
                {
                    // Calculate the total height needed for 24 hours
                    int totalHeight = 24 * hourHeight;

                    // Set the visible height (area available for content)
                    int visibleHeight = Height - dayHeaderHeight;

                    // Configure scrollbar
                    vScrollBar.Maximum = Math.Max(0, totalHeight - visibleHeight + vScrollBar.LargeChange);
                    // LargeChange is assigned after Maximum has already been computed from the
                    // previous LargeChange.
                    vScrollBar.LargeChange = visibleHeight / 2;
                    vScrollBar.SmallChange = hourHeight / 2;
                }
            }
            catch
            {
            }
        }
        private void ScrollToCurrentTime()
        {
            if(viewMode == BibliotekaKlasa.EpH_CalendarViewMode.Month)
                return;

            DateTime now = DateTime.Now;
            // The same constant multiplies the hour here and divides the result below, so the
            // position scales with hourHeight alone.
            int currentMinutes = now.Hour * TIMELINE_TIME_COLUMN_WIDTH + now.Minute;
            int currentTimePosition = (currentMinutes * hourHeight) / TIMELINE_TIME_COLUMN_WIDTH;

            // Calculate scroll position to center the current time in view
            int visibleHeight = Height - dayHeaderHeight;
            // This centres the current time vertically. Near midnight the result goes negative and
            // is clamped to 0 below.
            int scrollPosition = currentTimePosition - (visibleHeight / 2);

            // Ensure scroll position is within valid range
            scrollPosition = Math.Max(0, Math.Min(scrollPosition, vScrollBar.Maximum - vScrollBar.LargeChange + 1));

            vScrollBar.Value = scrollPosition;
            Invalidate();
        }
        public void LoadCurrentPeriod()
        {
            RaisePeriodChanged();
        }
        private string FormatDayHeaderShort(DateTime date, CultureInfo culture)
        {
            // Clone culture to safely modify formatting
            CultureInfo clonedCulture = (CultureInfo)culture.Clone();

            // Remove dot from abbreviated month and day names
            clonedCulture.DateTimeFormat.AbbreviatedMonthNames =
                clonedCulture.DateTimeFormat.AbbreviatedMonthNames
                    .Select(m => m.Replace(".", ""))
                    .ToArray();

            clonedCulture.DateTimeFormat.AbbreviatedDayNames =
                clonedCulture.DateTimeFormat.AbbreviatedDayNames
                    .Select(d => d.Replace(".", ""))
                    .ToArray();

            // Explicit formatting: short day name + short month + day
            string day = date.ToString("ddd", clonedCulture);      // Mon, Tue, Aspet, etc.
            string monthDay = date.ToString("MMM dd", clonedCulture); // Aug 05, Avg 05, Авг 05, etc.

            // Apply proper casing depending on culture (important for Croatian!)
            var textInfo = clonedCulture.TextInfo;

            // ToTitleCase follows the culture's casing rules but leaves words that are entirely
            // upper case unchanged.
            day = textInfo.ToTitleCase(day);
            monthDay = textInfo.ToTitleCase(monthDay);

            // Combine: two-line header
            return day + "\n" + monthDay;
        }
        #endregion

        #region Public Event Handling Methods
        private void SelectItemAndNotify(BibliotekaKlasa.EpH_CalendarItem item)
        {
            // A null item is ignored, so the current selection stays as it is.
            if (item == null)
                return;

            selectedItem = item;
            isCellSelected = false; // Clear cell selection when item is selected
            // Focus moves to the item's date, so a later view change centres on that day.
            lastFocusedDate = item.Start.Date;

            // Notify of selection if not programmatic
            if (!isSelectingProgrammatically)
            {
                OnItemClicked(new EpH_CalendarItemEventArgs(item));
            }

            Invalidate();
        }
        #endregion

        #region Public Item Selection

        /// <summary>
        /// Selects an item by ID and ensures it's visible by adjusting the view mode if needed
        /// </summary>
        /// <param name="eventId">The ID of the event to select</param>
        /// <returns>True if the item was found and selected, false otherwise</returns>
        public bool SelectItemByID(Guid eventId)
        {
            // Prevent reentrancy
            if (isSelectingProgrammatically)
                return false;

            try
            {
                // While this is true, SelectItemAndNotify does not raise ItemClicked. The finally
                // block clears it on every exit, including when the item is not found.
                isSelectingProgrammatically = true;

                // Find the item by ID
                BibliotekaKlasa.EpH_CalendarItem item = FindItemByID(eventId);

                if (item == null)
                    return false;

                bool periodChanged = false;

                // Check if item is visible in current view, adjust StartDate if needed
                switch (viewMode)
                {
                    case BibliotekaKlasa.EpH_CalendarViewMode.Day:
                        // Check if item is on a different day
                        if (item.Start.Date != startDate.Date)
                        {
                            // The backing field is written directly, so the StartDate setter does
                            // not run. The scroll bar update and PeriodChanged are therefore
                            // raised explicitly once the switch is done.
                            startDate = item.Start.Date;
                            lastFocusedDate = item.Start.Date;
                            periodChanged = true;
                        }
                        break;

                    case BibliotekaKlasa.EpH_CalendarViewMode.Week:
                    case BibliotekaKlasa.EpH_CalendarViewMode.WorkWeek:
                        // Check if item is outside current week
                        DateTime viewEndDate = startDate.AddDays(daysToShow);
                        if (item.Start.Date < startDate.Date || item.Start.Date >= viewEndDate)
                        {
                            // Navigate to week containing the item
                            DateTime itemDate = item.Start.Date;

                            // Find Monday of the week containing itemDate
                            while (itemDate.DayOfWeek != DayOfWeek.Monday)
                            {
                                itemDate = itemDate.AddDays(-1);
                            }
                            startDate = itemDate;
                            lastFocusedDate = item.Start.Date;
                            periodChanged = true;
                        }
                        break;

                    case BibliotekaKlasa.EpH_CalendarViewMode.Month:
                        // Check if item is in different month
                        if (item.Start.Year != startDate.Year || item.Start.Month != startDate.Month)
                        {
                            startDate = new DateTime(item.Start.Year, item.Start.Month, 1);
                            periodChanged = true;
                        }
                        // The month cell follows the item even when the month does not change, so
                        // the highlighted day always matches the selection.
                        selectedMonthCell = item.Start.Date;
                        lastFocusedDate = item.Start.Date;
                        break;

                    case BibliotekaKlasa.EpH_CalendarViewMode.Agenda:
                        if (item.Start.Date != startDate.Date)
                        {
                            startDate = item.Start.Date;
                            lastFocusedDate = item.Start.Date;
                            periodChanged = true;
                        }
                        break;
                }

                if (periodChanged)
                {
                    // This runs only when the period moved, so re-selecting within the visible
                    // period does not raise PeriodChanged.
                    UpdateScrollBar();
                    RaisePeriodChanged();
                }

                selectedItem = item;
                isCellSelected = false;
                lastFocusedDate = item.Start.Date;

                // Scroll to make the item visible

                // In Agenda mode, scroll the schedule view
                if (viewMode == BibliotekaKlasa.EpH_CalendarViewMode.Agenda)
                {
                    if (scheduleMode == BibliotekaKlasa.EpH_CalendarScheduleDisplayMode.Timeline)
                        SkrolujDoIzabranogDogadjajaURasporeduVremenskeLinije();
                    else
                        SkrolujDoIzabranogDogadjajaURasporedu();
                }
                // In Day/Week/WorkWeek modes, scroll the time grid
                else if (viewMode == BibliotekaKlasa.EpH_CalendarViewMode.Day ||
                         viewMode == BibliotekaKlasa.EpH_CalendarViewMode.Week ||
                         viewMode == BibliotekaKlasa.EpH_CalendarViewMode.WorkWeek)
                {
                    // Nothing is scrolled when the time grid's scroll bar is hidden.
                    if (vScrollBar.Visible)
                    {
                        // Calculate Y position of item start time
                        int itemStartMinutes = item.Start.Hour * TIMELINE_TIME_COLUMN_WIDTH + item.Start.Minute;
                        int itemYPosition = (itemStartMinutes * hourHeight) / TIMELINE_TIME_COLUMN_WIDTH;

                        // Calculate scroll position to center the item in view
                        int visibleHeight = Height - dayHeaderHeight;
                        int scrollPosition = itemYPosition - (visibleHeight / 2);

                        // Ensure scroll position is within valid range
                        scrollPosition = Math.Max(0, Math.Min(scrollPosition, vScrollBar.Maximum - vScrollBar.LargeChange + 1));

                        vScrollBar.Value = scrollPosition;
                    }
                }

                Invalidate();
                return true;
            }
            finally
            {
                isSelectingProgrammatically = false;
            }
        }
        #endregion

        #region Public Hit Testing
        private BibliotekaKlasa.EpH_CalendarItem GetItemAt(Point location) {
            // The first matching view in appointmentViews wins where views overlap.
            foreach (var view in appointmentViews)
            {
                if (view.Contains(location))
                {
                    return view.Item;
                }
            }
            return null;
        }
        private DateTime? GetMonthCellAt(Point location)
        {
            if( viewMode != BibliotekaKlasa.EpH_CalendarViewMode.Month )
                return null;

            // Month grid area
            if (location.Y < TIMELINE_HOUR_WIDTH)
                return null;

            var gridRect = new Rectangle(
                0,
                TIMELINE_HOUR_WIDTH,
                Width,
                Height - TIMELINE_HOUR_WIDTH);

            if (!gridRect.Contains(location))
                return null;

            // The grid is always 7 columns by 6 rows (42 days). That covers any month, since a
            // month never spans more than 6 week rows.
            int cols = 7;
            int rows = 6;

            int cellW = gridRect.Width / cols;
            int cellH = gridRect.Height / rows;

            int col = location.X / cellW;
            int row = (location.Y - TIMELINE_HOUR_WIDTH) / cellH;

            // Integer division can leave a few leftover pixels at the right and bottom edges.
            // Those give column 7 or row 6 and are rejected here.
            if (col < 0 || col >= cols || row < 0 || row >= rows)
                return null;

            DateTime monthStart = new DateTime(startDate.Year, startDate.Month, 1);

            DateTime gridStart = monthStart;
            DayOfWeek firstDay = XCULTURE.DateTimeFormat.FirstDayOfWeek;

            // The grid begins on the culture's first weekday on or before the 1st, so the leading
            // cells show the previous month. With Monday first and a month that starts on a
            // Wednesday, gridStart moves back 2 days and index 0 is that Monday.
            while (gridStart.DayOfWeek != firstDay)
                gridStart = gridStart.AddDays(-1);

            int index = row * 7 + col;
            DateTime cellDate = gridStart.AddDays(index);

            return cellDate;
        }

        #endregion 

        #region Cell Selection
        /// <summary>
        /// Gets current cell selection with all items starting at selected time/cell
        /// </summary>
        public BibliotekaKlasa.EpH_CellInfo GetCurrentCell()
        {
            if (!isCellSelected || !selectedCellDate.HasValue || !selectedCellTime.HasValue)
                return null;

            DateTime cellStart = selectedCellDate.Value.Date.Add(selectedCellTime.Value);
            // A cell is the half-open range [cellStart, cellStart + 30 min). Only items that start
            // inside it are listed, not items that merely overlap it, so an item at exactly
            // cellEnd falls in the next cell.
            DateTime cellEnd = cellStart.AddMinutes(30);

            // Get all items that start at this time
            var itemsAtCell = items
                .Where(i => i.Start >= cellStart && i.Start < cellEnd)
                .OrderBy(i => i.Start)
                .ToList();

            return new BibliotekaKlasa.EpH_CellInfo
            {
                Date = selectedCellDate.Value,
                Time = selectedCellTime.Value,
                StartDateTime = cellStart,
                EndDateTime = cellEnd,
                Items = itemsAtCell
            };
        }
        public void ClearCellSelection()
        {
            isCellSelected = false;
            selectedCellDate = null;
            selectedCellTime = null;
            // The cell's items are not touched, only the selection state.
            Invalidate();
        }
        #endregion

        #region Public Item Handling Methods
        public BibliotekaKlasa.EpH_CellSelection GetSelectedCell()
        {
            // Month view uses selectedMonthCell alone and ignores isCellSelected. The other views
            // require all three cell fields to be set.
            if( viewMode == BibliotekaKlasa.EpH_CalendarViewMode.Month )
            {
                if (!selectedMonthCell.HasValue)
                {
                    return null;
                }

                return new BibliotekaKlasa.EpH_CellSelection
                {
                    Date = selectedMonthCell.Value.Date,
                    Time = selectedMonthCell.Value.TimeOfDay,
                    StartTime = selectedMonthCell.Value.Date.Add(selectedMonthCell.Value.TimeOfDay),
                    EndTime = selectedMonthCell.Value.Date.Add(selectedMonthCell.Value.TimeOfDay).AddMinutes(30)
                };
            }

            // Get the selected cell
            if (!isCellSelected || !selectedCellDate.HasValue || !selectedCellTime.HasValue)
                return null;

            return new BibliotekaKlasa.EpH_CellSelection
            {
                Date = selectedCellDate.Value,
                Time = selectedCellTime.Value,
                StartTime = selectedCellDate.Value.Date.Add(selectedCellTime.Value),
                EndTime = selectedCellDate.Value.Date.Add(selectedCellTime.Value).AddMinutes(30)
            };
        }
        public BibliotekaKlasa.EpH_CalendarItem FindItemByID(Guid eventID)
        {
            // Only the first item with this ID is returned, so with duplicate IDs RemoveItemByID
            // removes just one of them.
            return items.FirstOrDefault(i => i.Event_ID == eventID);
        }
        /// <summary>
        /// Removes an item from collection by ID
        /// </summary>
        public bool RemoveItemByID(Guid eventID)
        {
            var item = FindItemByID(eventID);
            if (item != null)
            {
                return RemoveItem(item);
            }
            return false;
        }
        /// <summary>
        /// Removes an item from the collection
        /// </summary>
        public bool RemoveItem(BibliotekaKlasa.EpH_CalendarItem item)
        {
            bool retVal = false;
            if (items.Remove(item))
            {
                // The selection is cleared so that a removed item cannot stay selected.
                if (selectedItem == item) selectedItem = null;
                Invalidate();
                retVal = true;
            }
            return retVal;
        }
        public void AddItem(BibliotekaKlasa.EpH_CalendarItem item)
        {
            // A null item is ignored.
            if (item != null)
            {
                items.Add(item);
                Invalidate();
            }
        }
        public void ClearItems() {
            items.Clear();
            selectedItem = null;
            Invalidate();
        }
        public BibliotekaKlasa.EpH_CalendarItem GetSelectedItem() {
            return selectedItem;
        }
        #endregion

        #region Time State and TimeSlots

        /// <summary>
        /// Checks if an event can be created at the specified date/time
        /// </summary>
        public bool CanCreateEventAt(DateTime dateTime)
        {
            return IsStartTimeValid(dateTime);
        }
        /// <summary>
        /// Checks if the specified start time is valid for creating a new event.
        /// </summary>
        private bool IsStartTimeValid(DateTime startTime)
        {
            DateTime now = DateTime.Now;
            DateTime today = now.Date;
            DateTime selectedDate = startTime.Date;

            // Cannot create events in the past dates
            if (selectedDate < today)
            {
                return false;
            }

            // For future dates, any time is valid
            if (selectedDate > today)
            {
                return true;
            }

            // For today, check if the time slot is in the past
            int nowSlotIndex = GetHalfHourSlot(now);
            int selectedSlotIndex = GetHalfHourSlot(startTime);

            // Event must start at current time slot or later
            return selectedSlotIndex >= nowSlotIndex;
        }
        /// <summary>
        /// Gets the half-hour slot index (0-47) for the specified DateTime within its day.
        /// </summary>
        private int GetHalfHourSlot(DateTime time)
        {
            // Convert current time to total minutes since start of day
            int totalMinutes = time.Hour * TIMELINE_TIME_COLUMN_WIDTH + time.Minute;

            // Divide by 30 minutes to get the slot number
            // This will give us a value from 0 to 47 for a 24-hour period
            return totalMinutes / 30;
        }
        /// <summary>
        /// Gets the start time of the half hour slot the DateTime time belongs to.
        /// </summary>
        private DateTime GetHalfHourSlotStart(DateTime time)
        {
            // Calculate slot number (0-47) based on minutes from start of day
            int totalMinutes = time.Hour * TIMELINE_TIME_COLUMN_WIDTH + time.Minute;
            int slotIndex = totalMinutes / 30;

            // Convert slot index back to minutes (0, 30, 60, 90, ...)
            int slotStartMinutes = slotIndex * 30;

            // Return date with added minutes to get exact start of the slot
            return time.Date.AddMinutes(slotStartMinutes);
        }

        /// <summary>
        /// Gets the end time of the half hour slot the DateTime time belongs to.
        /// </summary>
        private DateTime GetHalfHourSlotEnd(DateTime time)
        {
            // End time = start time + 30 minutes - 1 millisecond
            return GetHalfHourSlotStart(time).AddMinutes(30).AddMilliseconds(-1);
        }
        /// <summary>
        /// Returns the next available time slot based on current time.
        /// </summary>
        private DateTime GetNextAvailableTimeSlot()
        {
            DateTime now = DateTime.Now;

            // Get current slot index
            int currentSlot = GetHalfHourSlot(now);

            // Get next slot index
            int nextSlot = currentSlot + 1;

            // If next slot is beyond today (24 hours = 48 slots), return tomorrow start
            if (nextSlot >= 48)
            {
                return now.Date.AddDays(1);
            }

            // Calculate minutes for next slot start
            int minutesFromMidnight = nextSlot * 30;

            // Return today at the next slot start
            return now.Date.AddMinutes(minutesFromMidnight);
        }
        /// <summary>
        /// Checks if an all-day event can be created at the specified date/time
        /// </summary>
        public bool CanCreateAllDayEventAt(DateTime dateTime)
        {
            // All-day events can be created any time from now forward
            return dateTime.Date >= DateTime.Now.Date;
        }
        /// <summary>
        /// Checks if the specified item can be deleted
        /// </summary>
        public bool CanDeleteItem(BibliotekaKlasa.EpH_CalendarItem item)
        {
            // A null item can be neither deleted nor edited.
            if (item == null)
                return false;

            // Expired items cannot be deleted
            return !item.IsExpired;
        }
        /// <summary>
        /// Checks if the specified item can be edited
        /// </summary>
        public bool CanEditItem(BibliotekaKlasa.EpH_CalendarItem item)
        {
            if (item == null)
                return false;

            // Expired items cannot be edited
            return !item.IsExpired;
        }

        #endregion

        #region All Day Events

        /// <summary>
        /// Returns the height of the all-day area: 30 if the current view has events, otherwise 0.
        /// </summary>
        private int GetAllDaysEvents()
        {
            int retVal = 0;

            var allItems = new List<BibliotekaKlasa.EpH_CalendarItem>();

            for (int dayIndex = 0; dayIndex < daysToShow; dayIndex++)
            {
                DateTime date = startDate.AddDays(dayIndex);
                var itemsForDay = items.Where(i => i.Start.Date == date).ToList();
                allItems.AddRange(itemsForDay);
            }
            // The result is a height, not a count. Any item starting on a shown day counts,
            // whether or not it is all-day.
            retVal = allItems.Count == 0 ? 0 : 30;

            return retVal;
        }
        /// <summary>
        /// Finds the first available column for a given time range by checking existing events
        /// </summary>
        private int PronadjiSlobodnuKolonuZaVremenskiOpseg(int startMinutes, int endMinutes,
            Dictionary<int, HashSet<int>> occupiedColumns)
        {
            HashSet<int> usedColumns = new HashSet<int>();

            // Check all time slots in the range for colliding events
            for (int time = startMinutes; time < endMinutes; time++)
            {
                if (occupiedColumns.ContainsKey(time))
                {
                    foreach (int col in occupiedColumns[time])
                    {
                        usedColumns.Add(col);
                    }
                }
            }

            // Find first available column starting from 0
            int freeColumn = 0;
            // This picks the lowest free column, which may be a gap left between used ones. An
            // empty range returns 0.
            while (usedColumns.Contains(freeColumn))
            {
                freeColumn++;
            }

            return freeColumn;
        }
        /// <summary>
        /// Gets the maximum number of overlapping columns in a time range
        /// </summary>
        private int GetMaxColumnsInRange(int startMinutes, int endMinutes,
            Dictionary<int, HashSet<int>> occupiedColumns)
        {
            // The result is at least 1 even with no occupancy, so callers can divide a width by
            // it.
            int maxCols = 1;

            for (int time = startMinutes; time < endMinutes; time++)
            {
                if (occupiedColumns.ContainsKey(time))
                {
                    maxCols = Math.Max(maxCols, occupiedColumns[time].Count);
                }
            }

            return maxCols;
        }
        /// <summary>
        /// Ažurira skrol bar za listu rasporeda
        /// </summary>
        private void AzurirajSkrolBarRasporeda()
        {
            if (!scheduleScrollBar.Visible)
                return;

            try
            {
                // Pronalazi maksimalni skrol tracking
                int maxSchedule = DohvatiMaksimalniSkrolRasporeda();

                // Postavlja visinu rasporeda
                int scheduleHeight = Height - TIMELINE_HOUR_WIDTH;

                // Postavlja maksimalni skrol
                if (maxSchedule > 0)
                {
                    scheduleScrollBar.Enabled = true;
                    scheduleScrollBar.Minimum = 0;
                    // With LargeChange equal to the visible height, this Maximum lets Value reach
                    // maxSchedule. For example, maxSchedule 300 and height 400 give Maximum 700
                    // and a usable Value of 0..300.
                    scheduleScrollBar.Maximum = maxSchedule + scheduleHeight;
                    scheduleScrollBar.LargeChange = scheduleHeight;
                    scheduleScrollBar.SmallChange = 40;

                    // Osigurava da skrol pozicija ostaje validna
                    int currentValue = Math.Max(0, Math.Min(scheduleScrollOffset, scheduleScrollBar.Maximum - scheduleScrollBar.LargeChange));
                    scheduleScrollBar.Value = currentValue;
                }
                else
                {
                    // With nothing to scroll, the bar is disabled and Value is set to 0.
                    scheduleScrollBar.Enabled = false;
                    scheduleScrollBar.Maximum = 0;
                    scheduleScrollBar.Value = 0;
                }
            }
            catch { /* Ignoriše greške */ }
        }

        /// <summary>
        /// Ažurira skrol traku vremenske linije
        /// </summary>
        private void AzurirajTimelineScrollBars()
        {
            if (!timelineHScrollBar.Visible || !timelineVScrollBar.Visible)
                return;

            try
            {
                // Jednostavan pristup - postavlja razumne skrol vrednosti
                int totalWidth = 1920; // Dovoljno za 24 sata × 80px = 1920px
                int visibleWidth = ClientSize.Width - TIMELINE_TIME_COLUMN_WIDTH - timelineVScrollBar.Width;

                // Horizontalna skrol traka
                if (totalWidth > visibleWidth)
                {
                    timelineHScrollBar.Enabled = true;
                    timelineHScrollBar.Minimum = 0;
                    timelineHScrollBar.Maximum = totalWidth;
                    timelineHScrollBar.LargeChange = visibleWidth;
                    timelineHScrollBar.SmallChange = TIMELINE_HOUR_WIDTH;

                    // Ograničava trenutni skrol
                    int maxHorizontalScroll = totalWidth - visibleWidth;
                    timelineHorizontalScroll = Math.Max(0, Math.Min(timelineHorizontalScroll, maxHorizontalScroll));

                    // jer modifikacija može izazvati iznimku
                    if(timelineHorizontalScroll <= timelineHScrollBar.Maximum - timelineHScrollBar.LargeChange)
                        timelineHScrollBar.Value = timelineHorizontalScroll;
                }
                else
                {
                    timelineHScrollBar.Enabled = false;
                    timelineHorizontalScroll = 0;
                }

                // Vertikalna skrol traka
                int allDayHeight = IzracunajTimelineAllDayVisinu();
                int tracksHeight = IzracunajTimelineTracksVisinu();
                int totalVerticalHeight = allDayHeight + 40 + tracksHeight; // +40 za header
                // This is the client height less a fixed 50 px and the horizontal bar.
                int visibleVerticalHeight = ClientSize.Height - 50 - timelineHScrollBar.Height;
                // The bar is configured only when the timeline content is taller than the visible
                // area.
                if (totalVerticalHeight > visibleVerticalHeight)
                {
                    timelineVScrollBar.Enabled = true;
                    timelineVScrollBar.Minimum = 0;
                    timelineVScrollBar.Maximum = totalVerticalHeight;
                    timelineVScrollBar.LargeChange = visibleVerticalHeight;
                    timelineVScrollBar.SmallChange = TIMELINE_EVENT_HEIGHT;

                    // Ograničava trenutni skrol
                    int maxVerticalScroll = totalVerticalHeight - visibleVerticalHeight;
                    timelineVerticalScroll = Math.Max(0, Math.Min(timelineVerticalScroll, maxVerticalScroll));

                    // jer modifikacija može izazvati iznimku
                    if (timelineVerticalScroll <= timelineVScrollBar.Maximum - timelineVScrollBar.LargeChange)
                        timelineVScrollBar.Value = timelineVerticalScroll;
                }
                else
                {
                    timelineVScrollBar.Enabled = false;
                    timelineVerticalScroll = 0;
                }
            }
            catch { /* Ignoriše greške */ }
        }

        /// <summary>
        /// Izračunava visinu sekcije za ceo dan u vremenskoj liniji
        /// </summary>
        private int IzracunajTimelineAllDayVisinu()
        {
            var allDayEvents = items.Where(i => i.Start.Date == startDate.Date && i.IsAllDay).ToList();

            if (allDayEvents.Count == 0)
                return 0;

            // This is a fixed height, however many all-day events there are.
            return 35;
        }

        /// <summary>
        /// Izračunava visinu sekcije za vremenske pravce u vremenskoj liniji
        /// </summary>
        private int IzracunajTimelineTracksVisinu()
        {
            var timedEvents = items.Where(i => i.Start.Date == startDate.Date && !i.IsAllDay).ToList();

            if (timedEvents.Count == 0)
                return 0;

            var tracks = ArrangeEventsInTracks(timedEvents);
            int horizontalScrollHeight = timelineHScrollBar.Visible ? timelineHScrollBar.Height : 0;

            // Each track takes 23 px, plus the horizontal bar's height when it is visible, plus 10
            // px of padding.
            return (tracks.Count * 23) + horizontalScrollHeight + 10;
        }
        /// <summary>
        /// Gets all-day area clicked date and stores it in global variable allDayZoneDate
        /// </summary>
        private DateTime? GetAllDayAreaClickedDate(Point location)
        {
            // This is reset first, so any miss leaves allDayZoneDate null.
            allDayZoneDate = null; // reset at start

            if (!IsPointInExtraZone(location))
            {
                return null;
            }

            int dayWidth = (Width - timeColumnWidth - (vScrollBar.Visible ? vScrollBar.Width : 0)) / daysToShow;
            int dayIndex = (location.X - timeColumnWidth) / dayWidth;

            if (dayIndex < 0 || dayIndex >= daysToShow)
                return null;

            DateTime clickedDate = startDate.AddDays(dayIndex);
            allDayZoneDate = clickedDate;

            return clickedDate;
        }
        /// <summary>
        /// Checks if the point is in the all-day zone between time-grid and day-header
        /// </summary>
        private bool IsPointInExtraZone(Point clickPoint)
        {
            // The band exists only when the day header is 70 px tall. It then spans Y 40 to 70
            // inclusive.
            if (dayHeaderHeight != 70)
                return false;

            // Zone between 40px and 70px
            return clickPoint.Y >= 40 && clickPoint.Y <= 70;
        }
        /// <summary>
        /// Checks if an event spans multiple days
        /// </summary>
        private bool IsMultiDayEvent(BibliotekaKlasa.EpH_CalendarItem item)
        {
            // This compares calendar dates, so an item ending exactly at midnight the next day
            // counts as multi-day.
            return item.Start.Date != item.End.Date;
        }

        #endregion

        #region Go To Today
        public void GoToToday()
        {
            ClearAllSelections(); // this function contains Invalidate()

            // Set start date to today
            StartDate = DateTime.Today;

            // Sets the focused date to today
            lastFocusedDate = DateTime.Today;

            // UpdateViewMode re-aligns today to the view: Week snaps to Monday, WorkWeek to the
            // current or next Monday, and Month to the 1st. It also raises PeriodChanged.
            UpdateViewMode();
        }
        #endregion

        #region Next 7 days
        public void Next7Days()
        {
            BibliotekaKlasa.EpH_CalendarViewMode currentViewMode = viewMode;

            // Pomeranje se obavlja samo u nedeljnom prikazu
            switch (currentViewMode)
            {
                // Only Week view moves. Other views still raise PeriodChanged and repaint without
                // changing the period.
                case BibliotekaKlasa.EpH_CalendarViewMode.Week:
                    StartDate = StartDate.AddDays(7);
                    lastFocusedDate = StartDate;
                    break;
                default:
                    break;
            }
            RaisePeriodChanged();
            Invalidate();
        }
        #endregion 

        #region Go To Date
        public BibliotekaKlasa.EpH_CalendarViewMode? ShowGoToDialog()
        {
            using (EpH_Calendar_GoToDateDialog dialog = new EpH_Calendar_GoToDateDialog())
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    ClearAllSelections(); // this function contains Invalidate()

                    // Setting the new date
                    DateTime newDate = dialog.SelectedDate;

                    // StartDate and lastFocusedDate are set before ViewMode is assigned.
                    StartDate = newDate;
                    lastFocusedDate = newDate;

                    ViewMode = dialog.SelectedViewMode;

                    if (viewMode == BibliotekaKlasa.EpH_CalendarViewMode.Month)
                    {
                        // Postavlja mesečno polje na odabrani datum
                        selectedMonthCell = newDate;
                    }
                    else
                    {
                        // Set Days Cell za sve Day|Week|Work Week|Schedule visualize
                        selectedCellDate = newDate;
                        // Only the whole hour of WorkingHoursStart is kept; its minutes are
                        // dropped.
                        selectedCellTime = TimeSpan.FromHours(WorkingHoursStart.TimeOfDay.Hours);
                        isCellSelected = true;
                    }

                    Invalidate();
                    return (dialog.SelectedViewMode);
                }
            }
            // Cancel returns null and leaves the view and selection untouched.
            return (null);
        }
        #endregion 

        #region Navigation
        public void NextPeriod()
        {
            ClearAllSelections(); // This function contains Invalidate()

            if (selectedItem != null)
            {
                // Clear item selection when navigating
                selectedItem = null;
            }

            switch (viewMode)
            {
                case BibliotekaKlasa.EpH_CalendarViewMode.Day:
                    StartDate = StartDate.AddDays(1);
                    lastFocusedDate = StartDate;
                    break;
                case BibliotekaKlasa.EpH_CalendarViewMode.Week:
                    StartDate = StartDate.AddDays(7);
                    lastFocusedDate = StartDate;
                    break;
                // WorkWeek advances a full 7 days, not 5, so StartDate stays on a Monday.
                case BibliotekaKlasa.EpH_CalendarViewMode.WorkWeek:
                    StartDate = StartDate.AddDays(7);
                    lastFocusedDate = StartDate;
                    break;
                case BibliotekaKlasa.EpH_CalendarViewMode.Month:
                    StartDate = StartDate.AddMonths(1);
                    // In Month view focus moves to the 1st of the new month.
                    lastFocusedDate = new DateTime( StartDate.Year, StartDate.Month, 1);
                    break;
                // Agenda shows one day, so it steps a day at a time.
                case BibliotekaKlasa.EpH_CalendarViewMode.Agenda:
                    StartDate = StartDate.AddDays(1);
                    lastFocusedDate = StartDate;
                    break;
            }
            RaisePeriodChanged();
            Invalidate();
        }
        public void PreviousPeriod()
        {
            ClearAllSelections(); // This function contains Invalidate()

            if (selectedItem != null)
            {
                // Clear item selection when navigating
                selectedItem = null;
            }

            switch (viewMode)
            {
                case BibliotekaKlasa.EpH_CalendarViewMode.Day:
                    StartDate = StartDate.AddDays(-1);
                    lastFocusedDate = StartDate;
                    break;
                case BibliotekaKlasa.EpH_CalendarViewMode.Week:
                    StartDate = StartDate.AddDays(-7);
                    lastFocusedDate = StartDate;
                    break;
                case BibliotekaKlasa.EpH_CalendarViewMode.WorkWeek:
                    // WorkWeek steps back a full 7 days, so StartDate stays on a Monday.
                    StartDate = StartDate.AddDays(-7);
                    lastFocusedDate = StartDate;
                    break;
                case BibliotekaKlasa.EpH_CalendarViewMode.Month:
                    StartDate = StartDate.AddMonths(-1);
                    // In Month view focus moves to the 1st of the new month.
                    lastFocusedDate = new DateTime( StartDate.Year, StartDate.Month, 1);
                    break;
                // Agenda shows one day, so it steps back one day at a time.
                case BibliotekaKlasa.EpH_CalendarViewMode.Agenda:
                    StartDate = StartDate.AddDays(-1);
                    lastFocusedDate = StartDate;
                    break;
            }
            RaisePeriodChanged();
            Invalidate();
        }
        #endregion
    }
}
