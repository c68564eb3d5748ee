/*
 * Creates, edits and deletes calendar items and puts them on the control's internal clipboard. It
 * also builds the tooltip text for items. The public commands, the context menu handlers and the
 * overflow preview all lead to a few dialog methods. These call AddItem or RemoveItemByID and then
 * raise OnItemAdded, OnItemUpdated or OnItemDeleted. ShowNewEventDialog picks the start time from
 * shared selection state in a fixed order: allDayZoneDate first, then the selected cell, then
 * selectedItem, then the next free slot. The clipboard stores only an event ID and a cut flag, so
 * the item is looked up again at paste time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using BazneKlase;
using BibliotekaKlasa;
using Europos.Kontroleri;
using Europos.Windows.Controls;
using Europos.Windows.Controls.HubieDialogs;
using Europos.Forme;
using StampeDokumenata;

namespace evveVel
{
    public partial class EpH_CalendarControl : Control, IMessageFilter, ISupportInitialize
    {
        #region Click na tipke
        public void NewEvent()
        {
            // The read-only check comes first, so nothing is selected, shown or changed while
            // xIsReadOnly is set.
            if (xIsReadOnly) { ShowReadOnlyMessage(); return; }
            if (viewMode == EpH_CalendarViewMode.MONTH)
            {
                // In month view with no selected cell, the new event falls back to today's date
                // instead of being refused.
                DateTime date = selectedMonthCell ?? DateTime.Today;
                ShowNewEventDialogForMonthCell(date);
            }
            else
                ShowNewEventDialog();
        }
        public void DeleteSelectedEvent()
        {
            if (xIsReadOnly) { ShowReadOnlyMessage(); return; }
            // Without a selected item there is nothing to confirm, so an error message replaces
            // the confirmation dialog.
            if (selectedItem == null) { PorukaDlg.PrikaziGresku(Class1.EpH_GetTekstPoruke(8609)); return; }
            ShowDeleteEventDialog(selectedItem);
        }
        public void EditSelectedEvent()
        {
            if (xIsReadOnly) { ShowReadOnlyMessage(); return; }
            if (selectedItem == null) { PorukaDlg.PrikaziGresku(Class1.EpH_GetTekstPoruke(8610)); return; }
            ShowEditEventDialog(selectedItem);
        }
        private void ShowMonthDayEventsDialog(DateTime date, List<EpH_CalendarItem> dayItems)
        {
            using (EpH_CalendarEvent_OverflowPreview preview = new EpH_CalendarEvent_OverflowPreview(date, dayItems))
            {
                // Only a Yes result with a non-null RETURN_VALUE counts; closing the preview in
                // any other way leaves the calendar unchanged.
                if (preview.ShowDialog(this) != DialogResult.Yes || preview.RETURN_VALUE == null) return;

                // RETURN_VALUE is read as an object array: index 0 holds the EpH_CalendarAction
                // and index 1 the item it targets. For NEW, index 1 is not read.
                object[] rezultat = (object[])preview.RETURN_VALUE;
                EpH_CalendarAction akcija = (EpH_CalendarAction)rezultat[0];
                if (akcija == EpH_CalendarAction.NEW)
                {
                    ShowNewEventDialog();
                }
                else if (akcija == EpH_CalendarAction.EDIT)
                {
                    // The type pattern skips the edit quietly if index 1 is not a calendar item.
                    if (rezultat[1] is EpH_CalendarItem editItem)
                        ShowEditEventDialog(editItem);
                }
                else if (akcija == EpH_CalendarAction.DELETE)
                {
                    if (rezultat[1] is EpH_CalendarItem deleteItem)
                        ShowDeleteEventDialog(deleteItem);
                }
            }
        }
        private void PrikaziEventDialogFormu(DateTime date, List<EpH_CalendarItem> cellItems)
        {
            using (EpH_CalendarEvent_OverflowPreview preview = new EpH_CalendarEvent_OverflowPreview(date, cellItems))
            {
                // Same result handling as ShowMonthDayEventsDialog, but the preview is owned by
                // the containing form (FindForm()) rather than by this control.
                if (preview.ShowDialog(FindForm()) != DialogResult.Yes || preview.RETURN_VALUE == null) return;

                object[] rezultat = (object[])preview.RETURN_VALUE;
                EpH_CalendarAction akcija = (EpH_CalendarAction)rezultat[0];
                if (akcija == EpH_CalendarAction.NEW)
                {
                    ShowNewEventDialog();
                }
                else if (akcija == EpH_CalendarAction.EDIT)
                {
                    if (rezultat[1] is EpH_CalendarItem editItem)
                        ShowEditEventDialog(editItem);
                }
                else if (akcija == EpH_CalendarAction.DELETE)
                {
                    if (rezultat[1] is EpH_CalendarItem deleteItem)
                        ShowDeleteEventDialog(deleteItem);
                }
            }
        }
        public void ShowNewEventDialog()
        {
            // A pending all-day request, set by ShowNewEventDialogForMonthCell, takes priority
            // over any cell or item selection.
            if (allDayZoneDate != null)
            {
                DateTime date= (DateTime)allDayZoneDate;
                // The request is cleared before validation, so a refused date does not stay
                // pending for the next call.
                allDayZoneDate = null; // Reset nakon korisavanja
                if (!CanCreateAllDayEventAt(date))
                {
                    PorukaDlg.PrikaziGresku(Class1.EpH_GetTekstPoruke(8611));
                    return;
                }
                else
                {
                    // The constructor that takes true and a date is used for all-day creation; the
                    // timed path below uses the default constructor and sets times explicitly.
                    using (EpH_CalendaEvent_InsUpdDel dialog = new EpH_CalendaEvent_InsUpdDel(true, date ))
                    {
                        if (dialog.ShowDialog() == DialogResult.OK && dialog.RETURN_VALUE is EpH_CalendarItem newItem)
                        {
                            AddItem(newItem);
                            OnItemAdded(new EpH_CalendarItemEventArgs(newItem));
                        }
                    }
                    return;
                }
            }

            DateTime startTime;

            // All three parts of the cell selection must be present. The start is the cell date
            // plus its time of day, for example a cell at 14:00 gives a 14:00 start on that date.
            if (isCellSelected && selectedCellDate !=  null && selectedCellTime != null)
            {
                startTime = ((DateTime)selectedCellDate).Add((TimeSpan)selectedCellTime);

                if (!IsStartTimeValid(startTime))
                {
                    // Message 8612 gets the chosen time in place of "#" and the current time in
                    // place of "$", both as HH:mm.
                    string selectedTime = string.Format("{0:HH:mm}", startTime);
                    string currentTime = string.Format("{0:HH:mm}", DateTime.Now);
                    PorukaDlg.PrikaziGresku(BibliotekaKlasa.EpExtendedMethodes.EpH_ToStringReplaceChar(BibliotekaKlasa.EpExtendedMethodes.EpH_ToStringReplaceChar(Class1.EpH_GetTekstPoruke(8612), "#", selectedTime), "$", currentTime));
                    return;
                }
            }
            else if (selectedItem != null)
            {
                // Selecting an all-day item or its placeholder starts a new all-day event on that
                // item's Start date, not a timed one.
                if (selectedItem.AllDayPlaceholder || selectedItem.IsAllDay)
                {
                    using (EpH_CalendaEvent_InsUpdDel dialog = new EpH_CalendaEvent_InsUpdDel(true, selectedItem.Start))
                    {
                        if (dialog.ShowDialog() == DialogResult.OK && dialog.RETURN_VALUE is EpH_CalendarItem newItem)
                        {
                            AddItem(newItem);
                            OnItemAdded(new EpH_CalendarItemEventArgs(newItem));
                        }
                    }
                    return;
                }
                else
                {
                    // A timed selected item gives its own start time to the new event, which is
                    // validated below like any other start.
                    startTime = selectedItem.Start;
                }
            }
            else
            {
                // With no selection at all, the start comes from GetNextAvailableTimeSlot and is
                // still checked by IsStartTimeValid.
                startTime = GetNextAvailableTimeSlot();
            }

            if (!IsStartTimeValid(startTime))
            {
                string selectedTime = string.Format("{0:HH:mm}", startTime);
                string currentTime = string.Format("{0:HH:mm}", DateTime.Now);
                PorukaDlg.PrikaziGresku(BibliotekaKlasa.EpExtendedMethodes.EpH_ToStringReplaceChar(BibliotekaKlasa.EpExtendedMethodes.EpH_ToStringReplaceChar(Class1.EpH_GetTekstPoruke(8612), "#", selectedTime), "$", currentTime));
            }
            else
            {
                using (EpH_CalendaEvent_InsUpdDel dialog = new EpH_CalendaEvent_InsUpdDel())
                {
                    dialog.SetStartTime(startTime);
                    // New timed events default to 30 minutes: a 09:00 start opens the dialog with
                    // a 09:30 end.
                    dialog.SetEndTime(startTime.AddMinutes(30));

                    // The item is added only when the dialog returns OK and a real
                    // EpH_CalendarItem; cancelling adds nothing.
                    if (dialog.ShowDialog() == DialogResult.OK && dialog.RETURN_VALUE is EpH_CalendarItem newItem)
                    {
                        AddItem(newItem);
                        OnItemAdded(new EpH_CalendarItemEventArgs(newItem));
                    }
                }
            }
        }
        private void ShowNewEventDialogForMonthCell(DateTime date)
        {
            // This method is also reached from the context menu, so it repeats the read-only
            // check.
            if (xIsReadOnly) { ShowReadOnlyMessage(); return; }
            if (!CanCreateAllDayEventAt(date))
            {
                PorukaDlg.PrikaziGresku(Class1.EpH_GetTekstPoruke(8611));
                return;
            }
            string formattedDate = string.Format(XCULTURE, "{0:dd.MM.yyyy}", date);
            // The date is inserted in dd.MM.yyyy form with a line break after it, in place of "#"
            // in message 8635.
            string customMessage = Class1.EpH_GetTekstPoruke(8635).EpH_ToStringReplaceChar("#",formattedDate+Environment.NewLine);
            using (EpH_MessageBoxYesNoCancel dijalog=new EpH_MessageBoxYesNoCancel(customMessage, 20696, 20706, 20176))
            {
                DialogResult izbor = dijalog .ShowDialog(this );
                if (izbor == DialogResult.Cancel) return;
                // Yes means an all-day event. The date goes through allDayZoneDate so that
                // ShowNewEventDialog takes its all-day branch.
                if (izbor == DialogResult.Yes)
                {
                    allDayZoneDate = date;
                    ShowNewEventDialog();
                    return;
                }
                if (izbor == DialogResult.No)
                {
                    // No means a timed event at 08:00 on that date. The cell selection fields are
                    // overwritten, so they are still set after this dialog closes.
                    isCellSelected = true;
                    selectedCellDate = date;
                    selectedCellTime = new TimeSpan(8,0,0);
                    ShowNewEventDialog();
                    return;
                }
            }
        }
        public void ShowEditEventDialog(EpH_CalendarItem item)
        {
            if (item == null) return;
            using (EpH_CalendaEvent_InsUpdDel dialog = new EpH_CalendaEvent_InsUpdDel(item))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    if (dialog.RETURN_VALUE!=null)
                    {
                        if (dialog.RETURN_VALUE is EpH_CalendarItem updatedItem)
                        {
                            // The old entry is removed by its Event_ID before the updated one is
                            // added, so the removal cannot match the new copy even if it keeps the
                            // same ID.
                            RemoveItemByID(item.Event_ID);
                            AddItem(updatedItem);
                            // Selection is compared by reference. It is moved to the new object
                            // only when the edited item was the selected one.
                            if (selectedItem == item)
                            {
                                selectedItem = updatedItem;
                            }
                            OnItemUpdated(new EpH_CalendarItemEventArgs(updatedItem));
                        }
                    }
                }
            }
        }
        public void ShowDeleteEventDialog(EpH_CalendarItem item)
        {
            // Items that CanDeleteItem rejects are skipped without any message, and so are null
            // items.
            if (item == null || !CanDeleteItem(item)) return;
            // The event's name replaces "#" in the confirmation text of message 8613.
            DialogResult result = PorukaDlg.PrikaziDialogPitanjeDaNe(Class1.EpH_GetTekstPoruke(8613).EpH_ToStringReplaceChar("#",item.NazivEventa));
            if (result == DialogResult.Yes)
            {
                // Selection and the delete event are handled only if the removal actually found
                // the item; otherwise message 9 is shown.
                if (RemoveItemByID(item.Event_ID))
                {
                    if (selectedItem == item)
                    {
                        selectedItem = null;
                    }
                    OnItemDeleted(new EpH_CalendarItemEventArgs(item));
                    Invalidate();
                }
                else
                {
                    PorukaDlg.PrikaziGresku(Class1.EpH_GetTekstPoruke(9));
                }
            }
        }

        #endregion

        #region Context Menu
        /// <summary>   
            /// Kreira context menu za edit i delete akcije
            /// </summary>
            private void CreateContextMenu()
        {
            // The order of items added here fixes the indexes used by ContextMenu_Opening: 0 New,
            // 1 separator, 2 Cut, 3 Copy, 4 Paste, 5 separator, 6 Edit, 7 Delete. Inserting an
            // item shifts them.
            contextMenu = new EpH_ContextStripMenu();

            ToolStripMenuItem newItem = new ToolStripMenuItem("New Event");
            newItem.Click += ContextMenu_NewEvent;

            ToolStripMenuItem cutItem = new ToolStripMenuItem("Cut");
            cutItem.ShortcutKeys = Keys.Control | Keys.X;
            cutItem.Click += ContextMenu_cutItem_Click;

            ToolStripMenuItem copyItem = new ToolStripMenuItem("Copy");
            copyItem.ShortcutKeys = Keys.Control | Keys.C;
            copyItem.Click += ContextMenu_copyItem_Click;

            ToolStripMenuItem pasteItem = new ToolStripMenuItem("Paste");
            pasteItem.ShortcutKeys = Keys.Control | Keys.V;
            pasteItem.Click += ContextMenu_pasteItem_Click;

            ToolStripMenuItem editItem = new ToolStripMenuItem("Edit");
            editItem.Click += ContextMenu_EditEvent;

            ToolStripMenuItem deleteItem = new ToolStripMenuItem("Delete");
            deleteItem.Click += ContextMenu_DeleteEvent;

            contextMenu.Items.Add(newItem);
            contextMenu.Items.Add(new ToolStripSeparator());
            contextMenu.Items.Add(cutItem);
            contextMenu.Items.Add(copyItem);
            contextMenu.Items.Add(pasteItem);
            contextMenu.Items.Add(new ToolStripSeparator());
            contextMenu.Items.Add(editItem);
            contextMenu.Items.Add(deleteItem);

            // Event handler za otvaranje context menu-a
            contextMenu.Opening += ContextMenu_Opening;
            // Assigning the strip to ContextMenuStrip replaces the menu instance created in
            // InitializeComponent.
            ContextMenuStrip = contextMenu;
        }
        /// <summary>
        /// Cut
        /// </summary>
        private void ContextMenu_cutItem_Click(object sender, EventArgs e)
        {
            CutSelectedItem();
        }

        /// <summary>
        /// Copy
        /// </summary>
        private void ContextMenu_copyItem_Click(object sender, EventArgs e)
        {
            CopySelectedItem();
        }

        /// <summary>
        /// Paste
        /// </summary>
        private void ContextMenu_pasteItem_Click(object sender, EventArgs e)
        {
            PasteToSelectedCell();
        }
        /// <summary>
        /// Prilagođava dostupne opcije ovisno o tome da li je item označen ili nije
        /// </summary>
        private void ContextMenu_Opening(object sender, CancelEventArgs e)
        {
            // Cancelling the event in read-only mode stops the menu from opening at all. Because
            // of this, the Edit and Delete handlers below do not check xIsReadOnly themselves.
            if (xIsReadOnly) { ShowReadOnlyMessage(); e.Cancel = true; return; }
            // This local copy hides the field of the same name for the rest of the method.
            var selectedItem = this.selectedItem;
            bool hasSelection = selectedItem != null;
            bool hasClipboard = HasClipboardData();
            // "New Event" and "Paste" need a target. Either a selected time cell or a selected
            // item provides one.
            bool isCurrentCellSelected = isCellSelected || hasSelection;

            // The branches are checked in order, so month view wins over a pending all-day date,
            // and an all-day placeholder is checked before IsAllDay.
            if (viewMode == EpH_CalendarViewMode.MONTH)
            {
                // Mjesečni prikaz — samo New Event
                bool hasMonthCell = selectedMonthCell.HasValue;
                contextMenu.Items[0].Enabled = hasMonthCell; // New Event
                contextMenu.Items[2].Enabled = false; // Cut
                contextMenu.Items[3].Enabled = false; // Copy
                contextMenu.Items[4].Enabled = false; // Paste
                contextMenu.Items[6].Enabled = false; // Edit
                contextMenu.Items[7].Enabled = false; // Delete
            }
            else if (allDayZoneDate.HasValue)
            {
                // A pending all-day date allows only New Event, which ShowNewEventDialog then
                // handles as all-day.
                contextMenu.Items[0].Enabled = true; // Allowed New Event
                contextMenu.Items[2].Enabled = false; // Disabled Cut
                contextMenu.Items[3].Enabled = false; // Disabled Copy
                contextMenu.Items[4].Enabled = false; // Disabled Paste
                contextMenu.Items[6].Enabled = false; // Disabled Edit
                contextMenu.Items[7].Enabled = false; // Disabled Delete
            }
            else if (hasSelection && selectedItem.AllDayPlaceholder)
            {
                // AllDayPlaceholder — samo New Event
                contextMenu.Items[0].Enabled = isCurrentCellSelected; // New Event
                contextMenu.Items[2].Enabled = false; // Cut
                contextMenu.Items[3].Enabled = false; // Copy
                contextMenu.Items[4].Enabled = false; // Paste
                contextMenu.Items[6].Enabled = false; // Edit
                contextMenu.Items[7].Enabled = false; // Delete
            }
            else if (hasSelection && selectedItem.IsAllDay)
            {
                // AllDayEvent — samo New Event, Edit i Delete (bez Cut/Copy/Paste)
                contextMenu.Items[0].Enabled = isCurrentCellSelected; // New Event
                contextMenu.Items[2].Enabled = false; // Cut
                contextMenu.Items[3].Enabled = false; // Copy
                contextMenu.Items[4].Enabled = false; // Paste
                // hasSelection is always true inside this branch, so Edit is always enabled for an
                // all-day item.
                contextMenu.Items[6].Enabled = hasSelection; // Edit
                contextMenu.Items[7].Enabled = hasSelection && CanDeleteItem(selectedItem); // Delete
            }
            else
            {
                // Normalni raspored — svi itemi
                contextMenu.Items[0].Enabled = isCurrentCellSelected; // New Event
                contextMenu.Items[2].Enabled = hasSelection; // Cut
                contextMenu.Items[3].Enabled = hasSelection; // Copy
                // Paste needs both a clipboard item that still exists and a selected target.
                contextMenu.Items[4].Enabled = hasClipboard && isCurrentCellSelected; // Paste
                contextMenu.Items[6].Enabled = hasSelection; // Edit
                contextMenu.Items[7].Enabled = hasSelection && CanDeleteItem(selectedItem); // Delete
            }
        }
        /// <summary>
        /// Handler za New Event
        /// </summary>
        private void ContextMenu_NewEvent(object sender, EventArgs e)
        {
            if (xIsReadOnly) { ShowReadOnlyMessage(); return; }
            // Unlike NewEvent, a month view without a selected cell does not fall back to today.
            // It goes to the general dialog instead.
            if (viewMode == EpH_CalendarViewMode.MONTH && selectedMonthCell != null )
            {
                ShowNewEventDialogForMonthCell((DateTime)selectedMonthCell);
            }
            else
                ShowNewEventDialog();
        }

        /// <summary>
        /// Handler za Edit Event
        /// </summary>
        private void ContextMenu_EditEvent(object sender, EventArgs e)
        {
            if (selectedItem != null)
            {
                ShowEditEventDialog(selectedItem);
            }
        }

        /// <summary>
        /// Handler za Delete Event
        /// </summary>
        private void ContextMenu_DeleteEvent(object sender, EventArgs e)
        {
            if (selectedItem != null)
            {
                ShowDeleteEventDialog(selectedItem);
            }
        }
        #endregion

        #region Cut, Copy, Paste
        /// <summary>
        /// Cut - stavi item u clipboard za premještanje
        /// </summary>
        public void CutSelectedItem()
        {
            if (xIsReadOnly) { ShowReadOnlyMessage(); return; }
            if (selectedItem == null) return;
            // An event whose End is already past cannot be cut. Message 8614 is shown and the
            // clipboard stays as it was.
            if (selectedItem.End.CompareTo(DateTime.Now) < 0)
            {
                PorukaDlg.PrikaziGresku(Class1.EpH_GetTekstPoruke(8614));
            }
            else
            {
                // Cut only records the ID and sets the flag. The item stays in the calendar until
                // a paste moves it.
                clipboardItemID = selectedItem.Event_ID;
                isClipboardCut = true;
            }
            // Repaint in both cases so any drawing that depends on the clipboard state is
            // refreshed.
            Invalidate();
        }
        /// <summary>
        /// Copy - stavi item u clipboard za kopiranje
        /// </summary>
        public void CopySelectedItem()
        {
            if (xIsReadOnly) { ShowReadOnlyMessage(); return; }
            if (selectedItem == null) return;
            clipboardItemID = selectedItem.Event_ID;
            // Copying clears the cut flag, so a cut followed by a copy of another item does not
            // remove anything on paste.
            isClipboardCut = false;
            Invalidate();
        }
        public void PasteToSelectedCell()
        {
            if (xIsReadOnly) { ShowReadOnlyMessage(); return; }
            if (clipboardItemID == null)
            {
                PorukaDlg.PrikaziGresku(Class1.EpH_GetTekstPoruke(8604));
                return;
            }
            // Paste needs a full cell selection. A selected item alone is not enough here.
            if (!isCellSelected || selectedCellDate == null || selectedCellTime == null)
            {
                PorukaDlg.PrikaziGresku(Class1.EpH_GetTekstPoruke(8604));
                return;
            }
            // Only the date part of the cell date is used, plus the cell's time of day.
            DateTime pasteTime = selectedCellDate.Value.Date.Add(selectedCellTime.Value);
            if (!CanCreateEventAt(pasteTime))
            {
                PorukaDlg.PrikaziGresku(Class1.EpH_GetTekstPoruke(8614));
                return;
            }
            EpH_CalendarItem originalItem = FindItemByID(clipboardItemID.Value);
            // The recorded item may be gone since the copy. The stale ID is then dropped so
            // HasClipboardData stops reporting data.
            if (originalItem == null)
            {
                PorukaDlg.PrikaziGresku(Class1.EpH_GetTekstPoruke(8604));
                ClearClipboard();
                return;
            }
            // The original length is kept. An item from 09:00 to 10:15 pasted at 10:30 runs 10:30
            // to 11:45.
            TimeSpan duration = originalItem.End - originalItem.Start;
            EpH_CalendarItem newItem = originalItem.Clone();
            newItem.Start = pasteTime;
            newItem.End = pasteTime.Add(duration);
            // For a cut, the original is removed only now. The flag is reset, but clipboardItemID
            // still holds the removed ID.
            if (isClipboardCut)
            {
                if (RemoveItemByID(clipboardItemID.Value))
                {
                    OnItemDeleted(new EpH_CalendarItemEventArgs(originalItem));
                }
                isClipboardCut = false;
            }
            AddItem(newItem);
            OnItemAdded(new EpH_CalendarItemEventArgs(newItem));
            // The pasted copy becomes the selected item and the cell selection is cleared. A
            // following paste then needs a new cell.
            selectedItem = newItem;
            isCellSelected = false;
            Invalidate();
        }
        public bool HasClipboardData()
        {
            // The ID must still match an existing item. A recorded ID whose item has been removed
            // counts as empty.
            return clipboardItemID != null && FindItemByID(clipboardItemID.Value) != null;
        }
        public void ClearClipboard()
        {
            clipboardItemID = null;
            isClipboardCut = false;
            Invalidate();
        }

        #endregion


        #region Tooltip 
        private string KreirajTooltipText(EpH_CalendarItem item)
        {
            StringBuilder sb = new StringBuilder();

            // Naslov
            sb.AppendLine(item.NazivEventa);
            // The underline has as many dashes as the title has characters.
            sb.AppendLine(new string('-', item.NazivEventa.Length));

            // Datum i vrijeme
            if (IsMultiDayEvent(item))
            {
                // Multi-day items get an upper-cased label, a range showing the year only on the
                // end, and a day count rounded up: 36 hours gives TotalDays 1.5, shown as 2.
                sb.AppendLine(Class1.EpH_GetTekstLekseme(20693).ToUpper ());
                sb.AppendLine(string.Format(XCULTURE, "{0:dd.MM. HH:mm} - {1:dd.MM.yyyy HH:mm}", item.Start, item.End));
                TimeSpan trajanje = item.End - item.Start;
                sb.AppendLine(Class1.EpH_GetTekstLekseme(20698).EpH_ToStringReplaceChar ("#", Math.Ceiling(trajanje.TotalDays).ToString()));
            }
            else if (item.IsAllDay)
            {
                sb.AppendLine(Class1.EpH_GetTekstLekseme(20696));
            }
            else
            {
                string startStr = item.Start.ToString("HH:mm", XCULTURE);
                string endStr = item.End.ToString("HH:mm", XCULTURE);

                // A timed item that crosses midnight shows weekday and date on both ends;
                // otherwise only the HH:mm times are shown.
                if (item.Start.Date != item.End.Date)
                {
                    sb.AppendLine(string.Format(XCULTURE, "{0:ddd, MMM d, HH:mm} - {1:ddd, MMM d, HH:mm}", item.Start, item.End));
                }
                else
                {
                    sb.AppendLine($"{startStr} - {endStr}");
                }

                TimeSpan duration = item.End - item.Start;
                // The duration is split into parts for the template placeholders. For example 90
                // minutes fails the day test, gives Hours 1 and Minutes 30, and uses template
                // 20700.
                if (duration.TotalDays >= 1)
                {
                    sb.AppendLine(Class1.EpH_GetTekstLekseme(20699).EpH_ToStringReplaceChar ("#", duration.Days.ToString()).EpH_ToStringReplaceChar ("%", duration.Hours.ToString()).EpH_ToStringReplaceChar("$", duration.Minutes.ToString()));
                }
                else if (duration.TotalHours >= 1)
                {
                    sb.AppendLine(Class1.EpH_GetTekstLekseme(20700).EpH_ToStringReplaceChar ("#", duration.Hours.ToString()).EpH_ToStringReplaceChar ("%", duration.Minutes.ToString()));
                }
                else
                {
                    sb.AppendLine(Class1.EpH_GetTekstLekseme(20701).EpH_ToStringReplaceChar("#", duration.Minutes.ToString()));
                }
            }

            // Lokacija
            if (!string.IsNullOrEmpty(item.Lokacija))
            {
                sb.AppendLine(Class1.EpH_GetTekstLekseme(2151) + " " + item.Lokacija);
            }

            // TrimEnd drops the trailing line break left by the last AppendLine.
            return sb.ToString().TrimEnd();
        }
        private string KreirajOverflowTooltipText(List<EpH_CalendarItem> events)
        {
            StringBuilder sb = new StringBuilder();

            // The header template gets the total count of events in place of "#", including any
            // beyond the six listed below.
            string naslov= Class1.EpH_GetTekstLekseme(2151).EpH_ToStringReplaceChar ("#", events.Count.ToString());
            sb.AppendLine(naslov);
            sb.AppendLine(new string('-', 35));

            int preostalo = 0;

            // At most six events are listed, in order of start time.
            foreach (EpH_CalendarItem item in events.OrderBy (e => e.Start).Take(6))
            {
                if (events.Count > 6)
                {
                    // The same value is assigned on every pass. Only whether it is above zero
                    // matters: it decides if the trailer lines are added. For example, 9 events
                    // list 6 and set it to 3.
                    preostalo = events.Count - 6;
                }

                if (IsMultiDayEvent(item))
                {
                    sb.AppendLine(Class1.EpH_GetTekstLekseme(20693).ToUpper());
                    sb.AppendLine(string.Format(XCULTURE, "{0:dd.MM. HH:mm} - {1:dd.MM.yyyy HH:mm}", item.Start, item.End));
                    TimeSpan trajanje = item.End - item.Start;
                    sb.AppendLine(Class1.EpH_GetTekstLekseme(20701).EpH_ToStringReplaceChar ("#", Math.Ceiling(trajanje.TotalDays).ToString()));
                }
                else
                {
                    // All-day entries show the all-day label instead of a time range.
                    string timeRange = item.IsAllDay ? Class1.EpH_GetTekstLekseme(20696) : string.Format(XCULTURE, "{0:HH:mm} - {1:HH:mm}", item.Start, item.End);
                    sb.AppendLine($"• {item.NazivEventa}");
                    sb.AppendLine($"  {timeRange}");
                }
            }

            if (preostalo > 0)
            {
                // The trailer is indented by 35 spaces, the same width as the dash rule under the
                // header.
                sb.AppendLine(new string(' ', 35) + "•••");
                sb.AppendLine(new string(' ', 35) + Class1.EpH_GetTekstLekseme(20703));
            }

            return sb.ToString().TrimEnd();
        }
        private void EventToolTip_Popup(object sender, PopupEventArgs e)
        {
            using (Graphics g = e.AssociatedControl.CreateGraphics())
            {
                // The size is measured with the same font and size as EventToolTip_Draw uses, plus
                // 10 pixels of padding in each direction, so the drawn text fits the popup.
                Size textSize = TextRenderer.MeasureText(TOOL_TIP.GetToolTip(e.AssociatedControl), new Font("Segoe UI", 9));
                e.ToolTipSize = new Size(textSize.Width + 10, textSize.Height + 10);
            }
        }

        private void EventToolTip_Draw(object sender, DrawToolTipEventArgs e)
        {
            e.Graphics.FillRectangle(new SolidBrush(theme.HeaderBackground), e.Bounds);
            // The border rectangle is one pixel narrower and shorter than the bounds, so its right
            // and bottom edges fall inside the drawn area.
            e.Graphics.DrawRectangle(new Pen(theme.SelectedBorder), new Rectangle(e.Bounds.X, e.Bounds.Y, e.Bounds.Width - 1, e.Bounds.Height - 1));
            // The text is centred vertically only; it starts at the left edge of the bounds.
            TextRenderer.DrawText(e.Graphics, e.ToolTipText, new Font("Segoe UI", 9), e.Bounds, theme.TextDark, TextFormatFlags.VerticalCenter);
        }
        #endregion

        #region ISupportInitialize implementation

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            // The view mode is set up once all designer properties have been assigned. onEndInit
            // is cleared only after that, and before scrolling to the current time.
            UpdateViewMode();

            onEndInit = false;
            ScrollToCurrentTime();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Only managed resources need disposing. The tooltip and the designer's context menu
            // were created with the components container, so they are disposed with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            TOOL_TIP = new System.Windows.Forms.ToolTip(components);
            CONTEXT_STRIP_MENU = new EpH_ContextStripMenu();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SuspendLayout();
            TOOL_TIP.ShowAlways = true;
            //
            // contextMenu
            //
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.Size = new System.Drawing.Size(61, 4);
            //
            // CONTEXT_STRIP_MENU
            //
            CONTEXT_STRIP_MENU.Name = "CONTEXT_STRIP_MENU";
            CONTEXT_STRIP_MENU.Size = new System.Drawing.Size(61, 4);
            CONTEXT_STRIP_MENU.XClickMethodForInvoke = null;
            CONTEXT_STRIP_MENU.XOwner = null;
            this.ResumeLayout(false);
        }

        #endregion

        #region Shared Read-Only mode

        /// <summary>
        /// Being static, this flag is shared by every instance of the control in the process.
        /// </summary>
        private static bool globalReadOnlyMode = false;

        #endregion
    }
}
