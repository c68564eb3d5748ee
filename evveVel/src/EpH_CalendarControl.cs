/*
 * Implements a user-painted Windows Forms calendar control. It holds a list of calendar items, a
 * view mode and a start date, and reports the visible date range through PeriodChanged. The
 * constructor fixes the setup order: paint styles, InitializeComponent, tooltip, four scroll bars,
 * context menu, then event wiring, which needs the scroll bars to exist. Mouse wheel input arrives
 * either through an application-wide message filter, gated by the isMouseOver flag that
 * OnMouseEnter sets, or through WndProc. Keyboard shortcuts are intercepted in ProcessCmdKey.
 * Teardown runs from OnHandleDestroyed, which removes the filter, clears the item lists and
 * disposes the scroll bars unless the handle is only being recreated.
 */
using BazneKlase;
using BazneKontroleNew;
using BibliotekaKlasa;
using EpControls;
using EpMeni;
using StampeDokumenata;
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Globalization;
namespace evveVel
{
    public partial class EpH_CalendarControl : Control, IMessageFilter, ISupportInitialize
    {
        #region WinAPI

        /// <summary>
        /// Windows message number for a mouse wheel turn, checked both in PreFilterMessage and in
        /// WndProc.
        /// </summary>
        private const int WM_MOUSEWHEEL = 0x20A;

        #endregion

        #region Fields
        /// <summary>
        /// The culture's FirstDayOfWeek decides on which weekday the Month view's six-week range
        /// starts in RaisePeriodChanged.
        /// </summary>
        private CultureInfo XCULTURE = EpAplUtilities.CULTURE.AspCurrentCulture;
        private bool onEndInit = true;

        /// <summary>
        /// Read from CalendarTheme on every access rather than cached, so a theme change through
        /// Theme is seen by the next read in any instance.
        /// </summary>
        private EpH_CalendarTheme theme { get { return CalendarTheme.Current; } }

        private bool isMouseOver = false;
        private int scheduleScrollOffset = 0;
        private List<EpH_CalendarItem> items = new List<EpH_CalendarItem>();
        private EpH_CalendarViewMode viewMode = EpH_CalendarViewMode.Day;
        private DateTime startDate = DateTime.Today;
        private EpH_CalendarItem selectedItem = null;
        /// <summary>
        /// Default pixel height of one hour; the HourHeight setter keeps it between 20 and 200.
        /// </summary>
        private int hourHeight = 60;
        private int dayHeaderHeight = 40;
        private int timeColumnWidth = 60;
        private int daysToShow = 1;
        /// <summary>
        /// The date part is fixed at 1 January of year 1, so these two values carry only a time of
        /// day, 08:00 and 18:00 by default.
        /// </summary>
        private DateTime workingHoursStart = new DateTime(1, 1, 1, 8, 0, 0);
        private DateTime workingHoursEnd = new DateTime(1, 1, 1, 18, 0, 0);
        private List<EpH_AppointmentView> appointmentViews = new List<EpH_AppointmentView>();

        private ToolTip TOOL_TIP;
        private VScrollBar vScrollBar;
        private VScrollBar scheduleScrollBar;
        private HScrollBar timelineHScrollBar;
        private VScrollBar timelineVScrollBar;
        private ContextMenuStrip contextMenu;
        private EpH_ContextStripMenu CONTEXT_STRIP_MENU;

        private DateTime? selectedMonthCell = null;
        private DateTime? selectedCellDate = null;
        private TimeSpan? selectedCellTime = null;
        private bool isCellSelected = false;
        private bool isSelectingProgrammatically = false;
        private DateTime? lastFocusedDate = DateTime.Now;

        private Point dragStartPoint;
        private bool isDraggingFromSchedule = false;
        private bool isDragging = false;
        private bool isMouseDown = false;
        private EpH_CalendarItem draggedItem = null;
        private DateTime dragOriginalStart;
        private DateTime dragOriginalEnd;
        private DateTime? allDayZoneDate = null;

        private EpH_CalendarItem lastHoveredItem = null;
        private int timelineHorizontalScroll = 0;
        private int timelineVerticalScroll = 0;
        private const int DRAG_THRESHOLD = 5;
        private const int TIMELINE_HOUR_WIDTH = 80;
        private const int TIMELINE_EVENT_HEIGHT = 20;
        private const int TIMELINE_ALLDAY_HEIGHT = 25;
        private const int TIMELINE_TIME_COLUMN_WIDTH = 60;
        private EpH_CalendarScheduleDisplayMode scheduleMode = EpH_CalendarScheduleDisplayMode.List;
        /// <summary>
        /// Captions fetched by numeric key through Class1.EpH_GetTekstLekseme; field initializers
        /// run before the constructor body, so they are read once when each instance is created.
        /// </summary>
        private string _vreme = Class1.EpH_GetTekstLekseme(13463);
        private string _naziv_dogadjaj = Class1.EpH_GetTekstLekseme(20720);
        private string _OJ = Class1.EpH_GetTekstLekseme(3257);
        private string _status = Class1.EpH_GetTekstLekseme(646);
        private string _nema_dogadjaja = Class1.EpH_GetTekstLekseme(20694);


        /// <summary>
        /// Instance flag that the XIsReadOnly setter also copies into the static
        /// GlobalReadOnlyMode.
        /// </summary>
        private bool xIsReadOnly = false;


        private string _vrsta_dogadjaj = Class1.EpH_GetTekstLekseme(20697);

        /// <summary>
        /// Holds only the Guid of the copied or cut item, not the item itself; null means nothing
        /// is held.
        /// </summary>
        private Guid? clipboardItemID = null;
        private bool isClipboardCut = false;

        private IContainer components = null;
        #endregion

        #region Properties
        [Browsable(false)]
        [Category("Northwind properties")]
        public EpH_CalendarThemeType Theme
        {
            // Theme state lives in the static CalendarTheme, so reading or setting it here affects
            // every calendar instance, not just this one.
            get { return CalendarTheme.CurrentType; }
            set
            {
                // Skips SetTheme, the event and the repaint when the value is unchanged. The event
                // is invoked directly here, not through OnThemeChanged.
                if (CalendarTheme.CurrentType != value)
                {
                    CalendarTheme.SetTheme(value);
                    // Obavesti sve kontrole da se tema promenila
                    EpH_ThemeChanged?.Invoke(this, EventArgs.Empty);
                    Invalidate();
                }
            }
        }

        [Category("Northwind properties")]
        public EpH_CalendarViewMode ViewMode
        {
            get { return viewMode; }
            // No equality check: assigning the current mode again still runs UpdateViewMode and
            // raises EpH_ViewModeChanged. This setter does not call RaisePeriodChanged.
            set
            {
                viewMode = value;
                UpdateViewMode();
                OnViewModeChanged(EventArgs.Empty);
            }
        }
        [Category("Northwind properties")]
        [Browsable(false)]
        public DateTime StartDate
        {
            get { return startDate; }
            set
            {
                // The time of day is dropped, so 14:30 on a date is stored as midnight of that
                // date. The setter only repaints; it raises no event and does not touch the scroll
                // bars.
                startDate = value.Date;
                Invalidate();
            }
        }
        [Browsable(false)]
        public List<EpH_CalendarItem> Items { get { return items; } }
        [Category("Northwind properties")]
        public int HourHeight
        {

            get { return hourHeight; }
            set
            {
                // Clamps to 20..200 pixels: 10 becomes 20, 250 becomes 200, 60 stays 60. The
                // scroll bar is updated before the repaint so its range matches the new height.
                hourHeight = Math.Max(TIMELINE_EVENT_HEIGHT, Math.Min(200, value));
                UpdateScrollBar();
                Invalidate();
            }

        }
        [Category("Northwind properties")]
        [Browsable(false)]
        public DateTime WorkingHoursStart
        {
            get { return workingHoursStart; }
            // No check that start is before WorkingHoursEnd; any pair is accepted as given.
            set { workingHoursStart = value; Invalidate(); }
        }
        [Browsable(false)]
        [Category("Northwind properties")]
        public DateTime WorkingHoursEnd
        {
            get { return workingHoursEnd; }
            set { workingHoursEnd = value; Invalidate(); }
        }

        [Category("Northwind properties")]
        [Description("Schedule view display mode (List or Timeline)")]
        [DefaultValue(EpH_CalendarScheduleDisplayMode.List)]
        public EpH_CalendarScheduleDisplayMode ScheduleMode
        {
            get { return scheduleMode; }
            set
            {
                scheduleMode = value;
                // Only the Schedule view draws this mode, so other views just store the value
                // without repainting.
                if (viewMode == EpH_CalendarViewMode.Schedule)
                    Invalidate();
            }
        }
        /// <summary>
        /// Static, so it is shared by every instance. Setting it directly does not change any
        /// instance's xIsReadOnly; only the XIsReadOnly setter keeps the two in step.
        /// </summary>
        public static bool GlobalReadOnlyMode
        {
            get { return globalReadOnlyMode; }
            set { globalReadOnlyMode = value; }
        }
        [Category("Northwind properties")]
        [DefaultValue(false)]
        [Description("Kada je true, kalendar je u ReadOnly modu - korisnik moze samo da gleda")]
        public bool XIsReadOnly
        {
            get { return xIsReadOnly; }
            set
            {
                // Acts only on a real change. The order is field, shared flag, selection reset,
                // then repaint.
                if (xIsReadOnly != value)
                {
                    xIsReadOnly = value;
                    GlobalReadOnlyMode = value;
                    UpdateReadOnlyMode();
                    Invalidate();
                }
            }
        }
        /// <summary>
        /// Looks only at this instance's flag, not at GlobalReadOnlyMode.
        /// </summary>
        private bool CanModifyCalendar()
        {
            return !xIsReadOnly;
        }

        private void ShowReadOnlyMessage()
        {
        }
        private void UpdateReadOnlyMode()
        {
            // Only entering read-only mode does anything; leaving it restores no cursor or
            // selection.
            if (xIsReadOnly)
            {
                // Resetuj kursor na normal
                Cursor = Cursors.Default;

                // Uklonk eventualne selekcije
                selectedItem = null;
                // Only the flag is cleared; selectedCellDate, selectedCellTime and
                // selectedMonthCell keep their values.
                isCellSelected = false;
            }
        }

        #endregion

        #region Events

        // 1. Kada se klikne na Item
        [Category("Northwind events")]
        public event EventHandler<EpH_CalendarItemEventArgs> ItemClicked;
        [Category("Northwind events")]
        public event EventHandler<EpH_CalendarItemEventArgs> ItemDoubleClicked;
        [Category("Northwind events")]
        public event EventHandler<EpH_DateEventArgs> DateClicked;
        [Category("Northwind events")]
        public event EventHandler EpH_ViewModeChanged;
        [Category("Northwind events")]
        public event EventHandler EpH_ThemeChanged;
        [Category("Northwind events")]
        public event EventHandler<EpH_CellClickedEventArgs> CellClicked;
        [Category("Northwind events")]
        public event EventHandler<EpH_CellClickedEventArgs> EmptyCellDoubleClicked;
        [Category("Northwind events")]
        public event EventHandler<EpH_ItemMovedEventArgs> ItemMoved;
        [Category("Northwind events")]
        public event EventHandler<EpH_CalendarItemEventArgs> ItemAdded;
        [Category("Northwind events")]
        public event EventHandler<EpH_CalendarItemEventArgs> ItemUpdated;
        [Category("Northwind events")]
        public event EventHandler<EpH_CalendarItemEventArgs> ItemDeleted;
        [Category("Northwind events")]
        [Description("Okida se kada se promeni vidljivi period kalendara")]
        public event EventHandler<EpH_PeriodChangedEventArgs> PeriodChanged;
        // Trigger events
        protected virtual void OnItemClicked(EpH_CalendarItemEventArgs e) => ItemClicked?.Invoke(this, e);
        protected virtual void OnItemDoubleClicked(EpH_CalendarItemEventArgs e) => ItemDoubleClicked?.Invoke(this, e);
        protected virtual void OnDateClicked(EpH_DateEventArgs e) => DateClicked?.Invoke(this, e);
        protected virtual void OnViewModeChanged(EventArgs e) => EpH_ViewModeChanged?.Invoke(this, e);
        protected virtual void OnThemeChanged(EventArgs e) => EpH_ThemeChanged?.Invoke(this, e);
        protected virtual void OnCellClicked(EpH_CellClickedEventArgs e) => CellClicked?.Invoke(this, e);
        protected virtual void OnEmptyCellDoubleClicked(EpH_CellClickedEventArgs e) => EmptyCellDoubleClicked?.Invoke(this, e);
        protected virtual void OnItemMoved(EpH_ItemMovedEventArgs e) => ItemMoved?.Invoke(this, e);
        protected virtual void OnItemAdded(EpH_CalendarItemEventArgs e) => ItemAdded?.Invoke(this, e);
        protected virtual void OnItemUpdated(EpH_CalendarItemEventArgs e) => ItemUpdated?.Invoke(this, e);
        protected virtual void OnItemDeleted(EpH_CalendarItemEventArgs e) => ItemDeleted?.Invoke(this, e);
        protected virtual void OnPeriodChanged(EpH_PeriodChangedEventArgs e) { this.PeriodChanged?.Invoke(this, e); }
        /// <summary>
        /// Builds the visible range for the current view and raises PeriodChanged. Each end value
        /// is the last tick of the last visible day, so the range is inclusive. Day, Week and
        /// Workweek all start at startDate itself, with no alignment to a week boundary. Schedule
        /// and any other mode cover one day.
        /// </summary>
        private void RaisePeriodChanged()
        {
            DateTime visibleStart, visibleEnd, anchorDate;
            switch (viewMode)
            {
                case EpH_CalendarViewMode.Day:
                    visibleStart = startDate.Date;
                    anchorDate = new DateTime(visibleStart.Year, visibleStart.Month, 1);
                    // AddTicks(-1) turns the next midnight into 23:59:59.9999999 of the same day,
                    // giving an inclusive end.
                    visibleEnd = startDate.Date.AddDays(1).AddTicks(-1);
                    break;
                case EpH_CalendarViewMode.Week:
                    visibleStart = startDate.Date;
                    anchorDate = new DateTime(visibleStart.Year, visibleStart.Month, 1);
                    visibleEnd = startDate.Date.AddDays(7).AddTicks(-1);
                    break;
                case EpH_CalendarViewMode.Workweek:
                    visibleStart = startDate.Date;
                    anchorDate = new DateTime(visibleStart.Year, visibleStart.Month, 1);
                    visibleEnd = startDate.Date.AddDays(5).AddTicks(-1);
                    break;
                case EpH_CalendarViewMode.Month:
                    {
                        var firstOfMonth = new DateTime(startDate.Year, startDate.Month, 1);
                        var firstDayOfWeek = XCULTURE.DateTimeFormat.FirstDayOfWeek;
                        // Days back from the 1st to the culture's first weekday. Example: the 1st
                        // is a Wednesday (3) and the week starts Monday (1): (3 - 1 + 7) % 7 = 2,
                        // so the grid starts on the Monday two days earlier. The +7 keeps the
                        // result non-negative when the 1st falls before the first weekday in enum
                        // order.
                        int dayOffset = ((int)firstOfMonth.DayOfWeek - (int)firstDayOfWeek + 7) % 7;
                        visibleStart = firstOfMonth.AddDays(-dayOffset);
                        // 42 days is six full weeks, enough for any month however its first day
                        // falls.
                        visibleEnd = visibleStart.AddDays(42).AddTicks(-1);
                        // Unlike the other modes, this anchor comes from startDate's month.
                        // visibleStart here often lies in the previous month.
                        anchorDate = new DateTime(firstOfMonth.Year, firstOfMonth.Month, 1);
                        break;
                    }
                case EpH_CalendarViewMode.Schedule:
                    visibleStart = startDate.Date;
                    anchorDate = new DateTime(visibleStart.Year, visibleStart.Month, 1);
                    visibleEnd = startDate.Date.AddDays(1).AddTicks(-1);
                    break;
                default:
                    visibleStart = startDate.Date;
                    anchorDate = new DateTime(visibleStart.Year, visibleStart.Month, 1);
                    visibleEnd = startDate.Date.AddDays(1).AddTicks(-1);
                    break;
            }

            OnPeriodChanged(new EpH_PeriodChangedEventArgs(visibleStart, visibleEnd, viewMode, anchorDate));
        }
        #endregion

        #region Constructor
        public EpH_CalendarControl()
        {

            // User painting with buffered, all-in-WM_PAINT drawing avoids flicker, and
            // ResizeRedraw repaints the whole control on every resize.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw |
                         ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
            DoubleBuffered = true;
            startDate = DateTime.Today;
            InitializeToolTip();

            // Must run before AttachEvents and UpdateScrollBar, which both use the scroll bar
            // fields; without it, AttachEvents would hit null references.
            InitializeScrollBars();
            CreateContextMenu();

            AttachEvents();

            UpdateScrollBar();
            InitLekseme();
        }

        private void InitLekseme()
        {
        }

        /// <summary>
        /// Creates four scroll bars, all hidden, for different views; three share the right edge.
        /// BringToFront puts them above other child controls, and in Windows Forms the z-order also
        /// decides the docking order.
        /// </summary>
        private void InitializeScrollBars()
        {
            // Main scrollbar za Month/Week/Day views
            vScrollBar = new VScrollBar
            {
                Dock = DockStyle.Right,
                Visible = false,
                Width = SystemInformation.VerticalScrollBarWidth
            };
            Controls.Add(vScrollBar);

            // Scrollbar za Schedule
            scheduleScrollBar = new VScrollBar
            {
                Dock = DockStyle.Right,
                Visible = false,
                Width = SystemInformation.VerticalScrollBarWidth
            };
            Controls.Add(scheduleScrollBar);

            // Horizontal scrollbar za Timeline
            timelineHScrollBar = new HScrollBar
            {
                Dock = DockStyle.Bottom,
                Visible = false,
                Height = SystemInformation.HorizontalScrollBarHeight
            };
            Controls.Add(timelineHScrollBar);

            // Vertical scrollbar za Timeline
            timelineVScrollBar = new VScrollBar
            {
                Dock = DockStyle.Right,
                Visible = false,
                Width = SystemInformation.VerticalScrollBarWidth
            };
            Controls.Add(timelineVScrollBar);

            // Bring all to front
            vScrollBar.BringToFront();
            scheduleScrollBar.BringToFront();
            timelineVScrollBar.BringToFront();
            timelineHScrollBar.BringToFront();
        }

        private void InitializeToolTip()
        {
            TOOL_TIP = new ToolTip();
            // Delays are in milliseconds: the tip stays 5 s, appears after 0.5 s and reappears
            // after 0.1 s. OwnerDraw makes the Draw handler responsible for painting it.
            TOOL_TIP.AutoPopDelay = 5000;
            TOOL_TIP.InitialDelay = 500;
            TOOL_TIP.ReshowDelay = 100;
            TOOL_TIP.ShowAlways = true;
            TOOL_TIP.UseAnimation = true;
            TOOL_TIP.UseFading = true;
            TOOL_TIP.OwnerDraw = true;
            TOOL_TIP.Draw += EventToolTip_Draw;
            TOOL_TIP.Popup += EventToolTip_Popup;
        }

        private void AttachEvents()
        {
            // Mouse wheel filter
            Application.AddMessageFilter(this);

            // ScrollBar events
            vScrollBar.Scroll += vScrollBar_Scroll;
            scheduleScrollBar.Scroll += ScheduleScrollBar_Scroll;
            timelineHScrollBar.Scroll += TimelineHScrollBar_Scroll;
            timelineVScrollBar.Scroll += TimelineVScrollBar_Scroll;
        }

        /// <summary>
        /// Can run more than once: removing a handler that is not attached does nothing in C#, the
        /// scroll bar fields are null-checked, and any exception from removing the filter is
        /// swallowed.
        /// </summary>
        private void DetachEvents()
        {
            try
            {
                Application.RemoveMessageFilter(this);
            }
            catch { }

            if (vScrollBar != null)
            {
                vScrollBar.Scroll -= vScrollBar_Scroll;
            }

            if (scheduleScrollBar != null)
            {
                scheduleScrollBar.Scroll -= ScheduleScrollBar_Scroll;
            }

            if (timelineHScrollBar != null)
            {
                timelineHScrollBar.Scroll -= TimelineHScrollBar_Scroll;
            }

            if (timelineVScrollBar != null)
            {
                timelineVScrollBar.Scroll -= TimelineVScrollBar_Scroll;
            }
        }

        private void CleanupResources()
        {
            // Detach events PRVO
            DetachEvents();

            // Clear collections
            if (appointmentViews != null)
            {
                appointmentViews.Clear();
            }

            if (items != null)
            {
                // Items are cleared as well, so data held by the control is gone after a real
                // handle destruction.
                items.Clear();
            }

            // Dispose scrollbars
            if (vScrollBar != null && !vScrollBar.IsDisposed)
            {
                vScrollBar.Scroll -= vScrollBar_Scroll;
                vScrollBar.Dispose();
            }

            if (scheduleScrollBar != null && !scheduleScrollBar.IsDisposed)
            {
                scheduleScrollBar.Scroll -= ScheduleScrollBar_Scroll;
                scheduleScrollBar.Dispose();
            }

            if (timelineHScrollBar != null && !timelineHScrollBar.IsDisposed)
            {

                timelineHScrollBar.Scroll -= TimelineHScrollBar_Scroll;
                timelineHScrollBar.Dispose();
            }

            if (timelineVScrollBar != null && !timelineVScrollBar.IsDisposed)
            {
                timelineVScrollBar.Scroll -= TimelineVScrollBar_Scroll;
                timelineVScrollBar.Dispose();
            }

            // Dispose context menu
            if (contextMenu != null && !contextMenu.IsDisposed)
            {
                contextMenu.Dispose();
            }
        }

        #endregion

        #region Message Filter and WndProc
        public bool PreFilterMessage(ref Message m)
        {
            // Because the filter sees wheel messages meant for any window on the thread,
            // isMouseOver limits handling to when the pointer is over this control. Returning true
            // swallows the message, so it never reaches WndProc and is not handled twice.
            if (m.Msg == WM_MOUSEWHEEL && isMouseOver)
            {
                // The wheel delta is the high word of WParam, read as an unsigned 16-bit value.
                int delta = (int)((long)m.WParam >> 16);
                // Turns that unsigned word into a signed value: 0xFF88 (65416) becomes 65416 -
                // 65536 = -120, one notch toward the user, while 0x0078 stays 120.
                if (delta > 32768) delta -= 65536;
                HandleMouseWheel(delta);
                return true;
            }
            return false;
        }

        protected override void WndProc(ref Message m)
        {
            // Catches wheel messages sent straight to the control when the filter did not take
            // them. A zero Result marks the message as handled, and skipping base.WndProc keeps
            // the default wheel handling from also running.
            if (m.Msg == WM_MOUSEWHEEL)
            {
                int delta = (int)((long)m.WParam >> 16);
                if (delta > 32768) delta -= 65536;
                HandleMouseWheel(delta);
                m.Result = IntPtr.Zero;
                return;
            }

            base.WndProc(ref m);
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Runs before normal key events, so arrows are not used for focus movement and the handled
        /// keys never reach KeyDown. keyData includes modifiers, so Shift+Up or Ctrl+Shift+X match
        /// no case and go to the base method.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Up:
                    HandleArrowUp();
                    return true;

                case Keys.Down:
                    HandleArrowDown();
                    return true;

                case Keys.Left:
                    HandleArrowLeft();
                    return true;

                case Keys.Right:
                    HandleArrowRight();
                    return true;

                case Keys.Enter:
                case Keys.Space:
                    HandleEnterOrSpace();
                    return true;

                case Keys.Escape:
                    ClearAllSelections();
                    return true;

                case Keys.Control | Keys.X:
                    CutSelectedItem();
                    return true;

                case Keys.Control | Keys.C:
                    CopySelectedItem();

                    return true;

                case Keys.Control | Keys.V:
                    PasteToSelectedCell();
                    return true;

                case Keys.Delete:
                    // Passes selectedItem as it is, which is null when nothing is selected or
                    // after read-only mode cleared the selection.
                    ShowDeleteEventDialog(selectedItem);
                    return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// This runs on every handle destruction, including a handle recreation, not only on final
        /// disposal. Except during a handle recreation, it clears items and appointmentViews and
        /// disposes the scroll bars.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            // During a recreation the same control keeps living with a new handle, so clearing
            // items and disposing the scroll bars then would leave it without them.
            if (!RecreatingHandle)
                CleanupResources();
            base.OnHandleDestroyed(e);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // The base resize runs first, then the scroll range is recalculated for the new client
            // size.
            UpdateScrollBar();
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            // This flag is what lets PreFilterMessage take wheel messages. Focus is also taken on
            // hover, so keyboard shortcuts reach ProcessCmdKey without a click.
            isMouseOver = true;
            Focus();
        }
        #endregion
    }
}
