/*
 * Shares its state with the rest of the partial class. Clicks set selectedItem, the selected cell,
 * selectedMonthCell and allDayZoneDate, which the next paint highlights and a double-click reads.
 * The day view keeps dayHeaderHeight and the scroll range in step with the all-day band. A drag
 * takes three steps in order: OnMouseDown records the candidate item and its original times,
 * OnMouseMove turns it into a drag past DRAG_THRESHOLD, and OnMouseUp clears that state and
 * applies the move.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BibliotekaKlasa;
using Europos.Windows.Controls.HubieDialogs;

namespace evveVel
{
    /// <summary>
    /// Painting of the current view mode and the mouse: a click selects the item, the time cell,
    /// the all-day band or the month day under the pointer (the right button too, before the
    /// context menu opens), a double-click raises ItemDoubleClicked or EmptyCellDoubleClicked the
    /// way Enter does, and an item dropped on another time cell moves there and raises ItemMoved.
    /// </summary>
    public partial class EpH_CalendarControl : Control, IMessageFilter, ISupportInitialize
    {
        #region Paint
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            // The draw methods register the hit areas of what they draw, anew on every paint.
            appointmentViews.Clear();
            using (SolidBrush pozadina = new SolidBrush(theme.BackgroundWhite))
            {
                g.FillRectangle(pozadina, ClientRectangle);
            }

            if (viewMode == EpH_CalendarViewMode.Month)
                DrawMonthView(g);
            else if (viewMode == EpH_CalendarViewMode.Schedule)
                DrawScheduleView(g);
            else
                DrawDayView(g);

            // The watermark is drawn last so it lies over whichever view was painted.
            if (xIsReadOnly)
                DrawReadOnlyWatermark(g);
        }

        /// <summary>
        /// Day, work week and week: daysToShow columns from startDate next to the time column, a
        /// row per half hour scrolled by vScrollBar, each day's appointments, and above them the
        /// day headers with the all-day band (GetAllDaysEvents) under them.
        /// </summary>
        private void DrawDayView(Graphics g)
        {
            // The header is 40 pixels of day titles plus the height of the all-day band. When that
            // sum changes, the scroll bar is recomputed because the scrollable area below the
            // header changes with it.
            int visinaZaglavlja = 40 + GetAllDaysEvents();
            if (dayHeaderHeight != visinaZaglavlja)
            {
                dayHeaderHeight = visinaZaglavlja;
                UpdateScrollBar();
            }

            // The same columns as HandleCellClick and GetAllDayAreaClickedDate hit-test.
            int sirina = ClientSize.Width - (vScrollBar.Visible ? vScrollBar.Width : 0);
            // Integer division leaves the remainder unused at the right. With a width of 800, a
            // time column of 60 and seven days, each day gets 105 pixels and 5 are left over.
            int dayWidth = (sirina - timeColumnWidth) / daysToShow;
            TimeSpan pocetakRada = workingHoursStart.TimeOfDay;
            TimeSpan krajRada = workingHoursEnd.TimeOfDay;

            // The clip keeps rows scrolled above the header from painting over it.
            g.SetClip(new Rectangle(0, dayHeaderHeight, sirina, ClientSize.Height - dayHeaderHeight));
            for (int dan = 0; dan < daysToShow; dan++)
            {
                DateTime datum = startDate.AddDays(dan);
                Rectangle dayRect = new Rectangle(timeColumnWidth + dan * dayWidth, 0, dayWidth, ClientSize.Height);
                bool vikend = datum.DayOfWeek == DayOfWeek.Saturday || datum.DayOfWeek == DayOfWeek.Sunday;

                for (int minut = 0; minut < 24 * 60; minut += 30)
                {
                    // Each row's height is the next row's top minus its own, so rounding leaves no
                    // gaps. With hourHeight 25, no scroll and a 40-pixel header, the rows start at
                    // 40, 52 and 65 and alternate between 12 and 13 pixels.
                    int y = dayHeaderHeight + (minut * hourHeight / 60) - vScrollBar.Value;
                    int sledeci = dayHeaderHeight + ((minut + 30) * hourHeight / 60) - vScrollBar.Value;
                    TimeSpan vreme = TimeSpan.FromMinutes(minut);
                    // Weekends never count as working hours. The start is inclusive and the end
                    // exclusive: with hours from 08:00 to 16:00, the 15:30 slot is working and the
                    // 16:00 slot is not.
                    bool radno = !vikend && vreme >= pocetakRada && vreme < krajRada;

                    using (SolidBrush brush = new SolidBrush(radno ? theme.WorkingHoursBackground : theme.NonWorkingHoursBackground))
                    {
                        g.FillRectangle(brush, dayRect.X, y, dayRect.Width, sledeci - y);
                    }
                    using (Pen pen = new Pen(minut % 60 == 0 ? theme.HourLine : theme.HalfHourLine))
                    {
                        g.DrawLine(pen, dayRect.X, y, dayRect.Right, y);
                    }
                }

                using (Pen pen = new Pen(theme.BorderGray))
                {
                    g.DrawLine(pen, dayRect.X, 0, dayRect.X, ClientSize.Height);
                }

                // The selected cell is drawn only in the column of its date and inside the grid
                // clip.
                if (isCellSelected && selectedCellTime.HasValue && selectedCellDate.HasValue && selectedCellDate.Value.Date == datum)
                    DrawCellSelection(g, dayRect, selectedCellTime.Value);
            }
            g.ResetClip();

            // Appointments are drawn after the grid, with the clip reset, so they lie on top of
            // the row shading.
            for (int dan = 0; dan < daysToShow; dan++)
            {
                DrawAppointmentsForDay(g, new Rectangle(timeColumnWidth + dan * dayWidth, 0, dayWidth, ClientSize.Height), startDate.AddDays(dan));
            }

            // Time column, scrolled with the grid.
            g.SetClip(new Rectangle(0, dayHeaderHeight, timeColumnWidth, ClientSize.Height - dayHeaderHeight));
            using (SolidBrush brush = new SolidBrush(theme.HeaderBackground))
            {
                g.FillRectangle(brush, 0, dayHeaderHeight, timeColumnWidth, ClientSize.Height - dayHeaderHeight);
            }
            using (SolidBrush textBrush = new SolidBrush(theme.TextDark))
            using (Pen pen = new Pen(theme.HourLine))
            {
                for (int sat = 0; sat < 24; sat++)
                {
                    // Hour labels use the same offset as the grid rows, so they scroll with them;
                    // the label sits 2 pixels below its line.
                    int y = dayHeaderHeight + sat * hourHeight - vScrollBar.Value;
                    g.DrawLine(pen, 0, y, timeColumnWidth, y);
                    g.DrawString(string.Format("{0:00}:00", sat), theme.BaseFont, textBrush, 5, y + 2);
                }
            }
            g.ResetClip();

            // Day headers, today highlighted, and the all-day band with the chosen day.
            using (SolidBrush brush = new SolidBrush(theme.HeaderBackground))
            {
                // The header is painted after the grid and the appointments, so anything scrolled
                // above dayHeaderHeight is covered.
                g.FillRectangle(brush, 0, 0, sirina, dayHeaderHeight);
            }
            StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            for (int dan = 0; dan < daysToShow; dan++)
            {
                DateTime datum = startDate.AddDays(dan);
                Rectangle headerRect = new Rectangle(timeColumnWidth + dan * dayWidth, 0, dayWidth, 40);
                if (datum == DateTime.Today)
                {
                    using (SolidBrush brush = new SolidBrush(theme.TodayHighlight))
                    {
                        g.FillRectangle(brush, headerRect);
                    }
                }
                using (SolidBrush textBrush = new SolidBrush(theme.TextDark))
                {
                    g.DrawString(FormatDayHeaderShort(datum, XCULTURE), theme.BoldFont, textBrush, headerRect, format);
                }

                // The band exists only when all-day events made the header taller than its 40
                // pixels; the chosen day gets the selected colours.
                if (dayHeaderHeight > 40)
                {
                    Rectangle bandRect = new Rectangle(headerRect.X, 40, dayWidth, dayHeaderHeight - 40);
                    using (SolidBrush brush = new SolidBrush(allDayZoneDate == datum ? theme.SelectedCellColor : theme.BackgroundWhite))
                    {
                        g.FillRectangle(brush, bandRect);
                    }
                    using (Pen pen = new Pen(allDayZoneDate == datum ? theme.SelectedBorder : theme.BorderGray))
                    {
                        g.DrawRectangle(pen, bandRect.X, bandRect.Y, bandRect.Width - 1, bandRect.Height - 1);
                    }
                }

                using (Pen pen = new Pen(theme.BorderGray))
                {
                    g.DrawLine(pen, headerRect.X, 0, headerRect.X, 40);
                }
            }
            using (Pen pen = new Pen(theme.BorderGray))
            {
                g.DrawLine(pen, 0, dayHeaderHeight - 1, sirina, dayHeaderHeight - 1);
            }
        }
        #endregion

        #region Mouse
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Other buttons are ignored. The right button also selects, so a context menu acts on
            // what lies under the pointer.
            if (e.Button != MouseButtons.Left && e.Button != MouseButtons.Right)
                return;
            Focus();
            IzaberiNaPoziciji(e.Location);

            // Only a timed item that may still be edited can be dragged; the drop is in OnMouseUp.
            EpH_CalendarItem item = GetItemAt(e.Location);
            // All-day items and items carrying an OverflowItemsList are never dragged, nor are
            // items that may not be edited. The candidate becomes a drag only in OnMouseMove.
            if (e.Button == MouseButtons.Left && item != null && item.OverflowItemsList == null && !item.IsAllDay &&
                CanModifyCalendar() && CanEditItem(item))
            {
                isMouseDown = true;
                dragStartPoint = e.Location;
                draggedItem = item;
                dragOriginalStart = item.Start;
                dragOriginalEnd = item.End;
            }
        }

        /// <summary>
        /// Selects what lies under the point: an item, a month day (DateClicked), a time cell
        /// (CellClicked) or a day of the all-day band; elsewhere the item and the cell are let go.
        /// </summary>
        private void IzaberiNaPoziciji(Point location)
        {
            // Month and schedule views have no all-day band, so its selection is dropped there.
            // Other views let GetAllDayAreaClickedDate read the point.
            if (viewMode == EpH_CalendarViewMode.Month || viewMode == EpH_CalendarViewMode.Schedule)
                allDayZoneDate = null;
            else
                GetAllDayAreaClickedDate(location);

            EpH_CalendarItem item = GetItemAt(location);
            DateTime? dan = GetMonthCellAt(location);
            // Checks run in order: an item wins over a month day, and a month day wins over a time
            // cell.
            if (item != null)
            {
                SelectItemAndNotify(item);
            }
            else if (dan.HasValue)
            {
                selectedItem = null;
                selectedMonthCell = dan;
                lastFocusedDate = dan;
                OnDateClicked(new EpH_DateEventArgs(dan.Value));
            }
            else if (HandleCellClick(location))
            {
                selectedItem = null;
            }
            else
            {
                selectedItem = null;
                isCellSelected = false;
            }
            Invalidate();
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (e.Button != MouseButtons.Left)
                return;

            // The second press has already selected what lies under the pointer.
            EpH_CalendarItem item = GetItemAt(e.Location);
            // An overflow item opens the dialog with its list for that date. A real item raises
            // ItemDoubleClicked. In month view an empty day counts only if a month cell lies under
            // the pointer; elsewhere a selected time cell is needed. Failing those, a chosen
            // all-day day raises EmptyCellDoubleClicked at midnight.
            if (item != null && item.OverflowItemsList != null)
                PrikaziEventDialogFormu(item.Start.Date, item.OverflowItemsList);
            else if (item != null)
                OnItemDoubleClicked(new EpH_CalendarItemEventArgs(item));
            else if (viewMode == EpH_CalendarViewMode.Month ? GetMonthCellAt(e.Location).HasValue : isCellSelected)
                HandleEnterOrSpace();
            else if (allDayZoneDate.HasValue)
                OnEmptyCellDoubleClicked(new EpH_CellClickedEventArgs(allDayZoneDate.Value, TimeSpan.Zero));
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (isMouseDown)
            {
                // Movement beyond DRAG_THRESHOLD on either axis starts the drag, so small jitter
                // keeps a click a click. While the button is down, the tooltip is not updated.
                if (!isDragging && (Math.Abs(e.X - dragStartPoint.X) > DRAG_THRESHOLD || Math.Abs(e.Y - dragStartPoint.Y) > DRAG_THRESHOLD))
                {
                    isDragging = true;
                    Cursor = Cursors.SizeAll;
                }
                return;
            }

            EpH_CalendarItem item = GetItemAt(e.Location);
            // The tooltip is reset only when the hovered item changes, not on every move.
            if (item != lastHoveredItem)
            {
                lastHoveredItem = item;
                TOOL_TIP.SetToolTip(this, item == null ? null :
                    item.OverflowItemsList != null ? KreirajOverflowTooltipText(item.OverflowItemsList) : KreirajTooltipText(item));
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // The drag state is read first and then cleared in every case, so a plain click leaves
            // nothing pending.
            EpH_CalendarItem item = draggedItem;
            bool premesten = isDragging;
            isMouseDown = false;
            isDragging = false;
            draggedItem = null;
            if (!premesten)
                return;
            // The cursor is restored only after a real drag, since only then was it changed.
            Cursor = Cursors.Default;

            // The drop goes through the cell hit test; like a paste, the item starts at the cell
            // and keeps its length.
            if (HandleCellClick(e.Location))
            {
                // A successful cell hit has set the selected date and time. An item from 09:00 to
                // 10:15 dropped on a 10:30 cell moves to 10:30–11:45.
                DateTime noviPocetak = selectedCellDate.Value.Date.Add(selectedCellTime.Value);
                if (!CanCreateEventAt(noviPocetak))
                {
                    // If an event may not be created at the new start, message 8614 is shown and
                    // the item keeps its times.
                    PorukaDlg.PrikaziGresku(Class1.EpH_GetTekstPoruke(8614));
                }
                else if (noviPocetak != dragOriginalStart)
                {
                    item.Start = noviPocetak;
                    item.End = noviPocetak + (dragOriginalEnd - dragOriginalStart);
                    selectedItem = item;
                    isCellSelected = false;
                    OnItemMoved(new EpH_ItemMovedEventArgs(item, dragOriginalStart, dragOriginalEnd));
                }
            }
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            isMouseOver = false;
        }
        #endregion
    }
}
