/*
 * Toolbar user control that drives an attached calendar: assigning XCALENDAR (or calling
 * BindCalendar) subscribes to the calendar's theme and view-mode events, wires the button click
 * handlers, gives every calendar button one shared renderer and fills the tooltips. Until a
 * calendar is assigned, only the designer-wired New, Delete and Functions handlers are attached,
 * and New and Delete do nothing without a calendar. View buttons set the calendar's view mode and
 * then highlight the matching button through SetCalendarViewMode. Navigation and clipboard buttons
 * call calendar methods and then raise RibonButtonClick with the button type. The Functions split
 * button builds a zoom menu and an optional theme menu, and its click handler acts on the chosen
 * item's ID, so the IDs used in both places must match.
 */
using BibliotekaKlasa;
using Albeno.Windows.Controls.GalromexDialogs;
using System.Windows.Forms;
using System;
using System.ComponentModel;
using Albeno.Windows.Controls;

namespace evveVel
{

    public partial class EpH_CalendarControl_Ribbon : UserControl
    {
        /// <summary>
        /// Calendar this ribbon controls; null until XCALENDAR is set, and every click handler
        /// wired in AttachEvents dereferences it without a check.
        /// </summary>
        private EpH_CalendarControl calendar;

        /// <summary>
        /// Reads the global current theme from CalendarTheme, not a theme owned by the attached
        /// calendar, so every ribbon sees the same colours.
        /// </summary>
        private EpH_CalendarTheme theme
        {
            get { return CalendarTheme.Current; }
        }

        /// <summary>
        /// Raised when a theme is picked from the Functions menu and the theme type actually
        /// changes.
        /// </summary>
        [Category("AlbeNo events")]
        public event EventHandler ThemeChanged;

        /// <summary>
        /// Raises ThemeChanged; it does nothing when there are no subscribers.
        /// </summary>
        protected virtual void OnThemeChanged(EventArgs e)
        {
            if (ThemeChanged != null)
                ThemeChanged(this, e);
        }

        /// <summary>
        /// Assigning a new calendar moves the theme and view-mode subscriptions and the click
        /// wiring from the old calendar to the new one.
        /// </summary>
        [Category("AlbeNo properties"), Description("Kalendar na koji je ribbon zakacen")]
      
        public EpH_CalendarControl XCALENDAR
        {
            get { return calendar; }
            // Assigning null detaches everything; the early return in SetObjectValues then leaves
            // the buttons unwired.
            set
            {
                // The old calendar is unhooked only when the value really changes, but
                // SetObjectValues below runs even when the same calendar is assigned again.
                if (calendar != value)
                {
                    if (calendar != null)
                    {
                        calendar.EpH_ThemeChanged -= Calendar_ThemeChanged;
                        calendar.EpH_ViewModeChanged -= calendar_ViewModeChanged;
                        // DetachEvents must run before the field changes, because it returns early
                        // once calendar is null.
                        DetachEvents();
                    }

                    calendar = value;

                    if (calendar != null)
                    {
                        calendar.EpH_ThemeChanged += Calendar_ThemeChanged;
                        calendar.EpH_ViewModeChanged += calendar_ViewModeChanged;
                        // Applies the current theme's header colour at once, so the ribbon matches
                        // before any ThemeChanged event arrives.
                        UpdateRibbonColors();
                    }
                }
                // Called on every assignment; repeating it is harmless for the click handlers
                // because AttachEvents removes them before adding them again.
                SetObjectValues(value);
                
            }
        }

        /// <summary>
        /// One renderer instance shared by every calendar button, handed out by
        /// AttachRendererToButtons.
        /// </summary>
        EpH_Calendar_RibbonButtonRenderer renderer = new EpH_Calendar_RibbonButtonRenderer();

        /// <summary>
        /// Raised after a button's calendar action has finished, with the type of the button that
        /// was clicked.
        /// </summary>
        public event EpH_Calendar_RibbonButtonClickEventHandler RibonButtonClick;
        [Description("Dodatni podaci za proceduru"), Category("AlbeNo Events")]
        protected virtual void OnRibonButtonClick(EpH_Calendar_RibbonButtonClickEventArgs e)
        {
            // Raises RibonButtonClick; it does nothing when there are no subscribers.
            if (RibonButtonClick != null)
            { RibonButtonClick(this, e); }
        }

        /// <summary>
        /// Read only while the Functions menu is being built, so a change takes effect the next
        /// time the menu is filled.
        /// </summary>
        private bool showCalendarTheme = false;

        [Description("Prikazuje ili sklanja izbor teme"), DefaultValue(false)]
        [Category("AlbeNo properties")]
        public bool ShowCalendarTheme
        {
            get { return showCalendarTheme; }
            set { showCalendarTheme = value; }
        }

        [Category("AlbeNo Ribbon Buttons"), Description("Prikazuje ili sklanja New Event button"), DefaultValue(true)]
        public bool ShowNewEventButton
        {
            // Control.Visible reads false whenever the ribbon or one of its parents is hidden, so
            // these getters can report false even though the button was not hidden.
            get { return btnNovi != null && btnNovi.Visible; }
            set { if (btnNovi != null) btnNovi.Visible = value; }
        }

        [Category("AlbeNo Ribbon Buttons"), Description("Prikazuje ili sklanja Delete button"), DefaultValue(true)]
        public bool ShowDeleteButton
        {
            get { return btnObrisi != null && btnObrisi.Visible; }
            set { if (btnObrisi != null) btnObrisi.Visible = value; }
        }

        [Category("AlbeNo Ribbon Buttons"), Description("Prikazuje ili sklanja Cut/Copy/Paste buttons"), DefaultValue(true)]
        public bool ShowClipboardButtons
        {
            // Reads only btnCut, but the setter changes all three clipboard buttons together, so
            // they stay in step.
            get { return btnCut != null && btnCut.Visible; }
            set
            {
                if (btnCut != null) btnCut.Visible = value;
                if (btnCopy != null) btnCopy.Visible = value;
                if (btnPaste != null) btnPaste.Visible = value;
            }
        }

        [Category("AlbeNo Ribbon Buttons"), Description("Prikazuje ili sklanja Navigation buttons"), DefaultValue(true)]
        public bool ShowNavigationButtons
        {
            // Reads only btnPrevious; the setter shows or hides both arrows together.
            get { return btnPrevious != null && btnPrevious.Visible; }
            set
            {
                if (btnPrevious != null) btnPrevious.Visible = value;
                if (btnNext != null) btnNext.Visible = value;
            }
        }

        [Category("AlbeNo Ribbon Buttons"), Description("Prikazuje ili sklanja Go To button"), DefaultValue(true)]
        public bool ShowGoToButton
        {
            get { return btnGoTo != null && btnGoTo.Visible; }
            set { if (btnGoTo != null) btnGoTo.Visible = value; }
        }

        [Category("AlbeNo Ribbon Buttons"), Description("Prikazuje ili sklanja Today button"), DefaultValue(true)]
        public bool ShowTodayButton
        {
            get { return btnToday != null && btnToday.Visible; }
            set { if (btnToday != null) btnToday.Visible = value; }
        }

        [Category("AlbeNo Ribbon Buttons"), Description("Prikazuje ili sklanja Next 7 Days button"), DefaultValue(true)]
        public bool ShowNext7DaysButton
        {
            get { return btnNext7Days != null && btnNext7Days.Visible; }
            set { if (btnNext7Days != null) btnNext7Days.Visible = value; }
        }

        [Category("AlbeNo Ribbon Buttons"), Description("Prikazuje ili sklanja Funkcije button"), DefaultValue(false)]
        public bool ShowFunkcijeButton
        {
            get { return btnFunkcije != null && btnFunkcije.Visible; }
            set { if (btnFunkcije != null) btnFunkcije.Visible = value; }
        }

        [Category("AlbeNo Ribbon Buttons View"), Description("Prikazuje ili sklanja Day button"), DefaultValue(true)]
        public bool ShowBtnDay
        {
            // These view-button properties skip the null checks used above; the buttons are
            // created by InitializeComponent in the constructor, so they already exist when these
            // run.
            get { return this.btnDay.Visible; }
            set { this.btnDay.Visible = value; }
        }

        [Category("AlbeNo Ribbon Buttons View"), Description("Prikazuje ili sklanja WorkWeek button"), DefaultValue(true)]
        public bool ShowBtnWorkWeek
        {
            get { return this.btnWorkWeek.Visible; }
            set { this.btnWorkWeek.Visible = value; }
        }

        [Category("AlbeNo Ribbon Buttons View"), Description("Prikazuje ili sklanja Week button"), DefaultValue(true)]
        public bool ShowBtnWeek
        {
            get { return this.btnWeek.Visible; }
            set { this.btnWeek.Visible = value; }
        }

        [Category("AlbeNo Ribbon Buttons View"), Description("Prikazuje ili sklanja Month button"), DefaultValue(true)]
        public bool ShowBtnMonth
        {
            get { return this.btnMonth.Visible; }
            set { this.btnMonth.Visible = value; }
        }

        [Category("AlbeNo Ribbon Buttons View"), Description("Prikazuje ili sklanja Schedule View button"), DefaultValue(true)]
        public bool ShowBtnScheduleView
        {
            get { return this.btnScheduleView.Visible; }
            set { this.btnScheduleView.Visible = value; }
        }

        [Category("AlbeNo Ribbon Buttons View"), Description("Prikazuje ili sklanja Schedule Time button"), DefaultValue(true)]
        public bool ShowBtnScheduleTime
        {
            get { return this.btnScheduleTime.Visible; }
            set { this.btnScheduleTime.Visible = value; }
        }

        /// <summary>
        /// Wires the ribbon to a calendar: click handlers first, then the shared renderer, tooltips
        /// and layout manager; it does nothing when the value is null.
        /// </summary>
        private void SetObjectValues(EpH_CalendarControl value)
        {
            if (value == null)
                return;
           
            AttachEvents();
            AttachRendererToButtons();
            SetupToolTips();

            // Pridruži layout manager
            RibbonLayoutManager.Attach(TLP);
        }

        private void SetupToolTips()
        {
            // Template text from lexeme 20658; each '#' in it is replaced by the lowercased text
            // of a button's own tooltip lexeme.
            string ostaviSve = BibliotekaKlasa.Class1.EpH_GetTekstLekseme(20658);

            // Today, Schedule View, Go To and Schedule Time take their lexeme text as it is,
            // without the template.
            TOOL_TIP.SetToolTip(btnToday, BibliotekaKlasa.Class1.EpH_GetTekstLekseme(btnToday.XID_LexToolTip));
            // For Next 7 Days the same lowercased lexeme text is inserted twice, joined by a
            // space.
            TOOL_TIP.SetToolTip(btnNext7Days, ostaviSve.EpH_ToStringReplaceChar("#", BibliotekaKlasa.Class1.EpH_GetTekstLekseme(btnNext7Days.XID_LexToolTip).ToLower() + " " + BibliotekaKlasa.Class1.EpH_GetTekstLekseme(btnNext7Days.XID_LexToolTip).ToLower()));
            TOOL_TIP.SetToolTip(btnDay, ostaviSve.EpH_ToStringReplaceChar("#", BibliotekaKlasa.Class1.EpH_GetTekstLekseme(btnDay.XID_LexToolTip).ToLower()));
            TOOL_TIP.SetToolTip(btnWeek, ostaviSve.EpH_ToStringReplaceChar("#", BibliotekaKlasa.Class1.EpH_GetTekstLekseme(btnWeek.XID_LexToolTip).ToLower()));
            TOOL_TIP.SetToolTip(btnMonth, ostaviSve.EpH_ToStringReplaceChar("#", BibliotekaKlasa.Class1.EpH_GetTekstLekseme(btnMonth.XID_LexToolTip).ToLower()));
            TOOL_TIP.SetToolTip(btnScheduleView, BibliotekaKlasa.Class1.EpH_GetTekstLekseme(btnScheduleView.XID_LexToolTip));
            TOOL_TIP.SetToolTip(btnWorkWeek, ostaviSve.EpH_ToStringReplaceChar("#", BibliotekaKlasa.Class1.EpH_GetTekstLekseme(btnWorkWeek.XID_LexToolTip).ToLower()));
            TOOL_TIP.SetToolTip(btnGoTo, BibliotekaKlasa.Class1.EpH_GetTekstLekseme(btnGoTo.XID_LexToolTip));
            TOOL_TIP.SetToolTip(btnScheduleTime, BibliotekaKlasa.Class1.EpH_GetTekstLekseme(btnScheduleTime.XID_LexToolTip));
        }

        /// <summary>
        /// Only builds the controls; nothing is wired to a calendar until XCALENDAR or BindCalendar
        /// is used.
        /// </summary>
        public EpH_CalendarControl_Ribbon()
        {
            InitializeComponent();
        }

        private void Calendar_ThemeChanged(object sender, EventArgs e)
        {
            UpdateRibbonColors();
        }

        void calendar_ViewModeChanged(object sender, EventArgs e)
        {
            // Keeps the highlighted view button in step when the calendar's view mode is changed
            // by something other than this ribbon.
            SetCalendarViewMode(calendar.ViewMode);
        }

        /// <summary>
        /// Copies the theme's header background to the ribbon and repaints the ribbon and all its
        /// children; it does nothing without a calendar.
        /// </summary>
        private void UpdateRibbonColors()
        {
            if (calendar != null)
            {
                BackColor = theme.HeaderBackground;
                this.Invalidate(true);
            }
        }

        /// <summary>
        /// Starts at the ribbon's own controls (the layout panel) and walks down from there, so
        /// buttons nested at any depth get the renderer.
        /// </summary>
        private void AttachRendererToButtons()
        {
            foreach (Control control in this.Controls)
            {
                BindRendererToControl(control);
            }
        }

        /// <summary>
        /// Depth-first: the renderer is assigned to the control itself and then to all of its
        /// descendants.
        /// </summary>
        private void BindRendererToControl(Control parent)
        {
            if (parent is EpH_Calendar_RibbonCalendarButton)
                ((EpH_Calendar_RibbonCalendarButton)parent).SetRenderer(renderer);

            foreach (Control control in parent.Controls)
            {
                BindRendererToControl(control);
            }
        }

        /// <summary>
        /// Same as assigning XCALENDAR directly, including all of the wiring that the setter
        /// performs.
        /// </summary>
        public void BindCalendar(EpH_CalendarControl calendar)
        {
            XCALENDAR = calendar;
        }

        

        #region Events

        /// <summary>
        /// Removing the handlers first means that calling this more than once leaves each button
        /// with exactly one handler, because removing a handler that is not subscribed does nothing
        /// in C#.
        /// </summary>
        private void AttachEvents()
        {
            if (calendar == null) return;

            DetachEvents();

            btnToday.Click += btnToday_Click;
            btnGoTo.Click += btnGoTo_Click;
            btnNext7Days.Click += btnNext7Days_Click;
            btnDay.Click += btnDay_Click;
            btnWorkWeek.Click += btnWorkWeek_Click;
            btnWeek.Click += btnWeek_Click;
            btnMonth.Click += btnMonth_Click;
            btnScheduleView.Click += btnScheduleView_Click;
            btnScheduleTime.Click += btnScheduleTime_Click;
            btnPrevious.Click += btnPrevious_Click;
            btnNext.Click += btnNext_Click;
            btnCut.Click += btnCut_Click;
            btnCopy.Click += btnCopy_Click;
            btnPaste.Click += btnPaste_Click;
            btnExit.Click += btnExit_Click;

        }



        /// <summary>
        /// Unhooks the same fifteen handlers that AttachEvents adds; New, Delete and Functions are
        /// wired in the designer and stay attached.
        /// </summary>
        private void DetachEvents()
        {
            if (calendar == null) return;

            btnToday.Click -= btnToday_Click;
            btnNext7Days.Click -= btnNext7Days_Click;
            btnDay.Click -= btnDay_Click;
            btnWeek.Click -= btnWeek_Click;
            btnMonth.Click -= btnMonth_Click;
            btnScheduleView.Click -= btnScheduleView_Click;          
            btnPrevious.Click -= btnPrevious_Click;
            btnNext.Click -= btnNext_Click;
            btnWorkWeek.Click -= btnWorkWeek_Click;
            btnCut.Click -= btnCut_Click;
            btnCopy.Click -= btnCopy_Click;
            btnPaste.Click -= btnPaste_Click;
            btnGoTo.Click -= btnGoTo_Click;
            btnExit.Click -= btnExit_Click;
            btnScheduleTime.Click -= btnScheduleTime_Click;
        }


        /// <summary>
        /// Clears the highlight on every calendar button in the layout panel and then highlights
        /// the one button that matches the mode; a null mode leaves all buttons unhighlighted.
        /// </summary>
        public void SetCalendarViewMode(EpH_CalendarViewMode? mode)
        {
            foreach (Control b in TLP.Controls)
            {
                // Only EpH_Calendar_RibbonCalendarButton controls are reset here; the separators
                // and the small Previous and Next arrows do not pass this type check.
                if (b is EpH_Calendar_RibbonCalendarButton)
                    ((EpH_Calendar_RibbonCalendarButton)b).IsSelected = false;
            }

            // Stays null for any view mode that has no case below, and then no button is
            // highlighted.
            EpH_Calendar_RibbonCalendarButton nacin = null;
            if (mode != null)
            {
                switch (mode.Value)
                {
                    case EpH_CalendarViewMode.Day:
                        nacin = btnDay;
                        break;
                    case EpH_CalendarViewMode.Week:
                        nacin = btnWeek;
                        break;
                    case EpH_CalendarViewMode.WorkWeek:
                        nacin = btnWorkWeek;
                        break;
                    case EpH_CalendarViewMode.Month:
                        nacin = btnMonth;
                        break;
                    case EpH_CalendarViewMode.Schedule:
                       // Schedule has two buttons; the calendar's ScheduleMode decides which one
                       // lights up. For example, ScheduleMode Time selects btnScheduleTime, and
                       // NormalView selects btnScheduleView.
                       if(calendar.ScheduleMode == EpH_CalendarScheduleDisplayMode.NormalView)
                            nacin = btnScheduleView;
                       else
                            nacin = btnScheduleTime;
                        break;
                }
            }

            if (mode != null && nacin != null)
            {
                nacin.IsSelected = true;
            }

            // Forces an immediate repaint so that the cleared highlights and the new one show
            // together.
            TLP.Refresh();
        }

        #region Buttons click events

        private void btnToday_Click(object sender, EventArgs e)
        {
            // Navigation does not change the view mode, so the highlight is left as it is.
            calendar.GoToToday();
            OnRibonButtonClick(new EpH_Calendar_RibbonButtonClickEventArgs(EpH_Calendar_RibbonButtonType.Today));
        }

        private void btnGoTo_Click(object sender, EventArgs e)
        {
            // A null result from the dialog clears every view highlight.
            EpH_CalendarViewMode? odabraniMod = calendar.ShowGoToDialog();
            SetCalendarViewMode(odabraniMod);
            OnRibonButtonClick(new EpH_Calendar_RibbonButtonClickEventArgs(EpH_Calendar_RibbonButtonType.GoTo));
        }

        private void btnNext7Days_Click(object sender, EventArgs e)
        {
            // The view is switched to Week before advancing, so that Next7Days runs in week view
            // and Week is the highlighted button.
            calendar.ViewMode = EpH_CalendarViewMode.Week;
            SetCalendarViewMode(calendar.ViewMode);
            calendar.Next7Days();
            OnRibonButtonClick(new EpH_Calendar_RibbonButtonClickEventArgs(EpH_Calendar_RibbonButtonType.Next7Days));
        }

        private void btnDay_Click(object sender, EventArgs e)
        {
            calendar.ViewMode = EpH_CalendarViewMode.Day;
            // Highlights from the mode read back from the calendar rather than from the value just
            // assigned, so the ribbon reflects whatever the calendar accepted.
            SetCalendarViewMode(calendar.ViewMode);
            OnRibonButtonClick(new EpH_Calendar_RibbonButtonClickEventArgs(EpH_Calendar_RibbonButtonType.Day));
        }

        private void btnWeek_Click(object sender, EventArgs e)
        {
            calendar.ViewMode = EpH_CalendarViewMode.Week;
            SetCalendarViewMode(calendar.ViewMode);
            OnRibonButtonClick(new EpH_Calendar_RibbonButtonClickEventArgs(EpH_Calendar_RibbonButtonType.Week));
        }

        private void btnMonth_Click(object sender, EventArgs e)
        {
            calendar.ViewMode = EpH_CalendarViewMode.Month;
            SetCalendarViewMode(calendar.ViewMode);
            OnRibonButtonClick(new EpH_Calendar_RibbonButtonClickEventArgs(EpH_Calendar_RibbonButtonType.Month));
        }

        private void btnScheduleView_Click(object sender, EventArgs e)
        {
            // ScheduleMode is set before ViewMode, so any view-mode handler that calls
            // SetCalendarViewMode already sees NormalView and highlights btnScheduleView rather
            // than btnScheduleTime.
            calendar.ScheduleMode = EpH_CalendarScheduleDisplayMode.NormalView;
            calendar.ViewMode = EpH_CalendarViewMode.Schedule;
            SetCalendarViewMode(calendar.ViewMode);
            OnRibonButtonClick(new EpH_Calendar_RibbonButtonClickEventArgs(EpH_Calendar_RibbonButtonType.Schedule));
        }
     
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            calendar.PreviousPeriod();
            OnRibonButtonClick(new EpH_Calendar_RibbonButtonClickEventArgs(EpH_Calendar_RibbonButtonType.PreviousPeriod));

        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            calendar.NextPeriod();
            OnRibonButtonClick(new EpH_Calendar_RibbonButtonClickEventArgs(EpH_Calendar_RibbonButtonType.NextPeriod));
        }

        private void btnWorkWeek_Click(object sender, EventArgs e)
        {
            calendar.ViewMode = EpH_CalendarViewMode.WorkWeek;
            SetCalendarViewMode(calendar.ViewMode);
            OnRibonButtonClick(new EpH_Calendar_RibbonButtonClickEventArgs(EpH_Calendar_RibbonButtonType.WorkWeek));
        }

        private void btnPaste_Click(object sender, EventArgs e)
        {
            // Pasting is attempted only when the calendar reports clipboard data; otherwise
            // message 8604 is shown and no RibonButtonClick event is raised.
            if (calendar.HasClipboardData())
            {
                calendar.PasteToSelectedCell();
                UpdateRibbonButtons();
                OnRibonButtonClick(new EpH_Calendar_RibbonButtonClickEventArgs(EpH_Calendar_RibbonButtonType.Paste));
            }
            else
            {
                PorukaDlg.PrikaziGresku(BibliotekaKlasa.Class1.EpH_GetTekstPoruke(8604));
            }
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            // Copy and Cut both require a selected item; with no selection they show message 8604
            // and raise no event.
            if (calendar.GetSelectedItem() != null)
            {
                calendar.CopySelectedItem();
                UpdateRibbonButtons();
                OnRibonButtonClick(new EpH_Calendar_RibbonButtonClickEventArgs(EpH_Calendar_RibbonButtonType.Copy));
            }
            else
            {
                PorukaDlg.PrikaziGresku(BibliotekaKlasa.Class1.EpH_GetTekstPoruke(8604));
            }
        }

        private void btnCut_Click(object sender, EventArgs e)
        {
            if (calendar.GetSelectedItem() != null)
            {
                calendar.CutSelectedItem();
                UpdateRibbonButtons();
                OnRibonButtonClick(new EpH_Calendar_RibbonButtonClickEventArgs(EpH_Calendar_RibbonButtonType.Cut));
            }
            else
            {
                PorukaDlg.PrikaziGresku(BibliotekaKlasa.Class1.EpH_GetTekstPoruke(8604));
            }
        }

        private void btnScheduleTime_Click(object sender, EventArgs e)
        {
            // Time is set before ViewMode for the same reason as in btnScheduleView_Click, so
            // btnScheduleTime is the button that ends up highlighted.
            calendar.ScheduleMode  = EpH_CalendarScheduleDisplayMode.Time;
            calendar.ViewMode = EpH_CalendarViewMode.Schedule;
            SetCalendarViewMode(calendar.ViewMode);
            OnRibonButtonClick(new EpH_Calendar_RibbonButtonClickEventArgs(EpH_Calendar_RibbonButtonType.Schedule_Time));
        }
        #endregion

        /// <summary>
        /// Reads whether an item is selected and whether clipboard data exists.
        /// </summary>
        private void UpdateRibbonButtons()
        {
            bool hasSelection = calendar.GetSelectedItem() != null;
            bool hasClipboard = calendar.HasClipboardData();
        }

        /// <summary>
        /// Delete, Cut and Copy depend on there being a selection, and Paste depends on clipboard
        /// data; the caller supplies both flags.
        /// </summary>
        public void SetButtonStates(bool hasSelection, bool hasClipboard)
        {
            btnObrisi.Enabled = hasSelection;
            btnCut.Enabled = hasSelection;
            btnCopy.Enabled = hasSelection;
            btnPaste.Enabled = hasClipboard;
        }

        #endregion

        /// <summary>
        /// Closes the form that hosts the calendar; the designer also gives this button
        /// DialogResult.Cancel, which WinForms assigns to the containing form when the button is
        /// clicked.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            calendar.FindForm().Close();
        }

        /// <summary>
        /// Wired in the designer rather than in AttachEvents, so it can run before any calendar is
        /// bound; hence this null check.
        /// </summary>
        private void btnNovi_Click(object sender, System.EventArgs e)
        {
            if (calendar == null) return;
            
            calendar.NewEvent();
        }

        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            if (calendar == null) return;
            calendar.DeleteSelectedEvent();
        }

        /// <summary>
        /// Handles a click on an item of the Functions menu, which is built by
        /// btnFunkcije_EpSplitButtonToolStripMenuItemAdd.
        /// </summary>
        private void btnFunkcije_EpContextStripMenuItemClick(object sender, EpH_ContextStripMenuItemClickEventArgs e)
        {
            // Stays null when the clicked entry carries no custom data, for example a header or a
            // separator, and then only the forwarding below happens.
            EpH_CustomPodatak odabraniPodatak = null;
            if (e.XMenuItem != null)
            {
                if (e.XMenuItem.CUSTOM_PODATAK != null)
                    odabraniPodatak = e.XMenuItem.CUSTOM_PODATAK;
            }

            // Outside subscribers are notified first, before the ribbon applies its own theme or
            // zoom change.
            OnEpContextStripMenuItemClick(e);
            // Shown in an error dialog at the end only if it is not blank.
            string poruka = "";

            #region DesignMode
            // Theme and zoom changes are skipped in the designer.
            if (!DesignMode)
            {
               
                    if (odabraniPodatak != null)
                    {
                        switch (odabraniPodatak.ID)
                        {
                            // These IDs take no local action here.
                            case 4745:
                                break;
                            case 47451:
                                break;
                            case 14077:
                                break;
                            // The five theme IDs from the Tema section of the menu fall through to
                            // a shared block that maps each ID to a theme type.
                            case 222220:
                            case 222221:
                            case 222222:
                            case 222223:
                            case 222224:
                        EpH_CalendarThemeType MiniTema;
                        switch (odabraniPodatak.ID)
                        {
                            case 222220:
                                MiniTema = EpH_CalendarThemeType.CalendarDarkBlueTheme; break;

                            case 222221:
                                MiniTema = EpH_CalendarThemeType.CalendarLightBlueTheme; break;

                            case 222222:
                                MiniTema = EpH_CalendarThemeType.CalendarDarkGrayTheme; break;

                            case 222223:
                                MiniTema = EpH_CalendarThemeType.CalendarGrayTheme; break;

                            case 222224:
                                MiniTema = EpH_CalendarThemeType.CalendarLightGrayTheme; break;

                            // The outer cases let only the five listed IDs reach this switch; the
                            // default branch just makes sure MiniTema is always assigned.
                            default:
                                MiniTema = EpH_CalendarThemeType.CalendarLightGrayTheme; break;
                        }

                        if (calendar != null)
                        {
                            // Picking the theme that is already current does nothing: no event is
                            // raised and nothing is repainted.
                            if (CalendarTheme.CurrentType != MiniTema)
                            {
                                // Switches the global theme, which the theme property reads, and
                                // then repaints both the calendar and the ribbon.
                                CalendarTheme.SetTheme(MiniTema);

                                EventHandler eh = ThemeChanged;
                                if (eh != null)
                                {
                                    eh(this, EventArgs.Empty);
                                }
                                calendar.Invalidate(true);
                                UpdateRibbonColors();
                            }
                        }
                        break;
                            // Zoom entries: the hour height comes from the item's Sifra rather
                            // than its ID. For example, ID 111190 carries Sifra "90", which sets
                            // HourHeight to 90.
                            case 111130:
                            case 111160:
                            case 111190:
                            case 1111120:
                                // Without a calendar the whole handler returns here, so the
                                // error-message step at the end is skipped as well.
                                if(calendar == null) return;
                                int zoomValue;
                        switch(odabraniPodatak.Sifra.AspToInt32())
                        {
                            case 30:
                                zoomValue = 30;
                                break;
                            case 60:
                                zoomValue = 60;
                                break;
                            case 90:
                                zoomValue = 90;
                                break;
                            case 120:
                                zoomValue = 120;
                                break;
                            // Any Sifra other than 30, 60, 90 or 120 falls back to a height of 60.
                            default:
                                zoomValue = 60;
                                break;
                        }

                        calendar.HourHeight = zoomValue;
                        break;

                    default:
                        break;
                }
                    }
                
            }
            #endregion

            if (!poruka.EpH_IsNullOrWhiteSpace())
                PorukaDlg.PrikaziGresku(poruka);
        }

        /// <summary>
        /// The event is raised with btnFunkcije as the sender, not the ribbon itself.
        /// </summary>
        public event EpH_SplitButtonMenuItemsEventHandler EpSplitButtonContextMenuItemsAdd;
        [Description("Obradjuje chek status dugmeta"), Category("AlbeNo Events")]
        protected virtual void OnEpSplitButtonContextMenuItemsAdd(EpH_SplitButtonMenuItemsEventArgs e)
        {
               
                if (EpSplitButtonContextMenuItemsAdd != null)
                {
                    EpSplitButtonContextMenuItemsAdd(btnFunkcije, e);
                }
        }

        /// <summary>
        /// Raised after the ribbon has added its own zoom and theme entries, so subscribers can add
        /// more items after them.
        /// </summary>
        public event EpH_SplitButtonToolStripMenuItemEventHandler EpSplitButtonToolStripMenuItemAdd;
        [Description("Obradjuje chek status dugmeta"), Category("AlbeNo Events")]
        protected virtual void OnEpSplitButtonToolStripMenuItemAdd(EpH_SplitButtonToolStripMenuItemEventArgs e)
        {

            if (EpSplitButtonToolStripMenuItemAdd != null)
            {
                EpSplitButtonToolStripMenuItemAdd(btnFunkcije, e);
            }
        }

        /// <summary>
        /// Public, so a host can forward a menu click programmatically; the sender is again
        /// btnFunkcije.
        /// </summary>
        public event EpH_ContextStripMenuItemClickEventHandler EpContextStripMenuItemClick;
        [Category("AlbeNo Events"), Description("Obradjuje Click ContextStripMenuItem-a")]
        public virtual void OnEpContextStripMenuItemClick(EpH_ContextStripMenuItemClickEventArgs e)
        {
            if (EpContextStripMenuItemClick != null)
            {
                EpContextStripMenuItemClick(btnFunkcije, e);
            }
        }

        /// <summary>
        /// Fills the Functions drop-down: a Zoom section (separator, header, separator and four
        /// sizes) and, if ShowCalendarTheme is true, a Tema section with five themes.
        /// </summary>
        private void btnFunkcije_EpSplitButtonToolStripMenuItemAdd(object sender, EpH_SplitButtonToolStripMenuItemEventArgs e)
        {
            EpH_CustomPodatak StavkaMenija;
            EpH_ContextStripMenuItem CONTEXT_ITEM;
            EpH_ContextStripMenuHeader HEDER = null;
            ToolStripSeparator MENU_ITEM_POSLE = new ToolStripSeparator();
            // Every zoom entry, separators included, is tagged "ZOOM" and every theme entry "TMA",
            // which keeps the two groups apart among the menu's items.
            MENU_ITEM_POSLE.Tag = "ZOOM";
            e.XContectMenu.Items.Add(MENU_ITEM_POSLE);

            HEDER = new EpH_ContextStripMenuHeader("Zoom");
            HEDER.Tag = "ZOOM";
            e.XContectMenu.Items.Add(HEDER);


            MENU_ITEM_POSLE = new ToolStripSeparator();
            MENU_ITEM_POSLE.Tag = "ZOOM";
            e.XContectMenu.Items.Add(MENU_ITEM_POSLE);

            // ID and Sifra here must agree with the zoom cases in
            // btnFunkcije_EpContextStripMenuItemClick; the switch there reads Sifra to get the
            // hour height.
            StavkaMenija = new EpH_CustomPodatak() { ID = 111130, Sifra = "30", Naziv = "30", DodatniPodatak1 = "30" };
            CONTEXT_ITEM = new EpH_ContextStripMenuItem(StavkaMenija);
            CONTEXT_ITEM.Tag = "ZOOM";
            e.XContectMenu.Items.Add(CONTEXT_ITEM);

            StavkaMenija = new EpH_CustomPodatak() { ID = 111160, Sifra = "60", Naziv = "60", DodatniPodatak1 = "60" };
            CONTEXT_ITEM = new EpH_ContextStripMenuItem(StavkaMenija);
            CONTEXT_ITEM.Tag = "ZOOM";
            e.XContectMenu.Items.Add(CONTEXT_ITEM);

            StavkaMenija = new EpH_CustomPodatak() { ID = 111190, Sifra = "90", Naziv = "90", DodatniPodatak1 = "90" };
            CONTEXT_ITEM = new EpH_ContextStripMenuItem(StavkaMenija);
            CONTEXT_ITEM.Tag = "ZOOM";
            e.XContectMenu.Items.Add(CONTEXT_ITEM);

            StavkaMenija = new EpH_CustomPodatak() { ID = 1111120, Sifra = "120", Naziv = "120", DodatniPodatak1 = "120" };
            CONTEXT_ITEM = new EpH_ContextStripMenuItem(StavkaMenija);
            CONTEXT_ITEM.Tag = "ZOOM";
            e.XContectMenu.Items.Add(CONTEXT_ITEM);


            if (ShowCalendarTheme)
            {
                MENU_ITEM_POSLE = new ToolStripSeparator();
                MENU_ITEM_POSLE.Tag = "TMA";
                e.XContectMenu.Items.Add(MENU_ITEM_POSLE);

                HEDER = new EpH_ContextStripMenuHeader("Tema");
                HEDER.Tag = "TMA";
                e.XContectMenu.Items.Add(HEDER);

                MENU_ITEM_POSLE = new ToolStripSeparator();
                MENU_ITEM_POSLE.Tag = "TMA";
                e.XContectMenu.Items.Add(MENU_ITEM_POSLE);

                // IDs 222220 to 222224 must match the theme cases in the click handler, which map
                // them to theme types in the same order.
                StavkaMenija = new EpH_CustomPodatak() { ID = 222220, Sifra = "0", Naziv = "Calendar Dark Blue Theme", DodatniPodatak1 = "Calendar Dark Blue Theme" };
                CONTEXT_ITEM = new EpH_ContextStripMenuItem(StavkaMenija);
                CONTEXT_ITEM.Tag = "TMA";
                e.XContectMenu.Items.Add(CONTEXT_ITEM);

                StavkaMenija = new EpH_CustomPodatak() { ID = 222221, Sifra = "1", Naziv = "Calendar Light Blue Theme", DodatniPodatak1 = "Calendar Light Blue Theme" };
                CONTEXT_ITEM = new EpH_ContextStripMenuItem(StavkaMenija);
                CONTEXT_ITEM.Tag = "TMA";
                e.XContectMenu.Items.Add(CONTEXT_ITEM);

                StavkaMenija = new EpH_CustomPodatak() { ID = 222222, Sifra = "2", Naziv = "Calendar Dark Gray Theme", DodatniPodatak1 = "Calendar Dark Gray Theme" };

                CONTEXT_ITEM = new EpH_ContextStripMenuItem(StavkaMenija);
                CONTEXT_ITEM.Tag = "TMA";
                e.XContectMenu.Items.Add(CONTEXT_ITEM);

                StavkaMenija = new EpH_CustomPodatak() { ID = 222223, Sifra = "3", Naziv = "Calendar Gray Theme", DodatniPodatak1 = "Calendar Gray Theme" };
                CONTEXT_ITEM = new EpH_ContextStripMenuItem(StavkaMenija);
                CONTEXT_ITEM.Tag = "TMA";
                e.XContectMenu.Items.Add(CONTEXT_ITEM);

                StavkaMenija = new EpH_CustomPodatak() { ID = 222224, Sifra = "4", Naziv = "Calendar Light Gray Theme", DodatniPodatak1 = "Calendar Light Gray Theme" };
                CONTEXT_ITEM = new EpH_ContextStripMenuItem(StavkaMenija);
                CONTEXT_ITEM.Tag = "TMA";
                e.XContectMenu.Items.Add(CONTEXT_ITEM);
            }

            // Host items are appended last, after both of the ribbon's own sections.
            OnEpSplitButtonToolStripMenuItemAdd(e);
        }
    }
}
