/*
 * Shows and edits either a calendar date or a time of day, chosen by XPickerType, as a
 * hand-painted box with a calendar button (date) or up/down buttons (time), plus a borderless
 * TextBox that is visible only while editing. The value lives in _DT or _TS. The DT and TS setters
 * refresh the edit text, repaint and raise ValueChanged, which also copies the value into a chosen
 * parameter of the insert and update SqlCommands when they are set. Data binding is moved onto
 * XDateOrTimeBindMember, whose Format and Parse handlers translate DBNull and HHmm integers. Keys
 * are filtered by caret position, and IsLocked gates typing, stepping and the calendar.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

using BibliotekaKlasa;
using static BibliotekaKlasa.EpColorStyleEntity;

#endregion

namespace evveVel
{
    #region EpH_DateTimePicker okvir

    // <summary>
    //   The ep h_ date time picker.
    // </summary>
    public class EpH_DateTimePicker : UserControl, IEpH_Control
    {
        #region Constants and Fields

        /// <summary>
        /// Besides the minimum height, this value is the width of the button strip on the right,
        /// used as H or buttonWidth in painting, hit-testing and edit box layout.
        /// </summary>
        private const int MIN_HEIGHT = 20;
        /// <summary>
        /// Minimum widths that ApplySizeRules enforces through GetMinWidthByType; a narrower Width
        /// is widened to these on every layout.
        /// </summary>
        private const int MIN_WIDTH_DATE = 82;
        private const int MIN_WIDTH_TIME = 72;

        /// <summary>
        /// Recomputed on each paint by DrawCalendarButton and read by OnMouseMove and OnMouseDown
        /// for hit-testing, so it is empty until the first paint in date mode.
        /// </summary>
        private Rectangle buttonRect;
        private Color buttonColor = Color.FromArgb(209, 214, 220);
        private Color buttonHoverColor = Color.FromArgb(225, 225, 225);
        /// <summary>
        /// Set only by OpenCalendar and CloseCalendar, which use it to make a repeated open or
        /// close a no-op.
        /// </summary>
        private bool isCalendarOpen;
        private bool isButtonHovered;
        /// <summary>
        /// Recomputed by DrawUpDownButtons on each paint in time mode and used for hover and press
        /// hit-tests.
        /// </summary>
        private Rectangle upButtonRect;
        private Rectangle downButtonRect;
        /// <summary>
        /// Assigned by DrawText on each paint while not editing; clicks inside it start editing.
        /// </summary>
        private Rectangle textRect;
        private bool isUpButtonHovered;
        private bool isDownButtonHovered;
        /// <summary>
        /// Switched by UpdateLayout through XShowUpDown: true in time mode and false in date mode.
        /// It decides which buttons are painted and hit-tested.
        /// </summary>
        private bool showUpDown = false;
        private MonthCalendar calendar;
        private Form calendarForm;
        /// <summary>
        /// While either flag is set, repeatTimer keeps stepping the value. OnMouseUp clears both
        /// flags.
        /// </summary>
        private bool isUpButtonPressed;
        private bool isDownButtonPressed;
        /// <summary>
        /// True from StartEdit until EndEdit. While it is set the edit box is visible, DrawText is
        /// skipped, and the DT and TS setters also rewrite the edit box text.
        /// </summary>
        private bool isEditing;
        private EpH_DateTimePickerType pickerType = EpH_DateTimePickerType.Date;
        /// <summary>
        /// Only the field matching pickerType is exposed; the public DT and TS properties return
        /// null for the other, but its stored value is kept if the type changes.
        /// </summary>
        private DateTime? _DT = null;
        private TimeSpan? _TS = null;
        /// <summary>
        /// A one-shot timer, replaced on every click or mouse press in time mode and disposed after
        /// its single tick.
        /// </summary>
        private System.Windows.Forms.Timer delayTimer;
        private bool _isBindable;
        /// <summary>
        /// Created in InitializeComponent, so InitializeEditBox must run after it in the
        /// constructor.
        /// </summary>
        private TextBox editBox;
        /// <summary>
        /// Interval is set to 300 ms in InitializeTimer; while an arrow button is held, each tick
        /// steps the value once.
        /// </summary>
        private System.Windows.Forms.Timer repeatTimer;
        private bool is24HourFormat = EpAplUtilities.CULTURE.Is24hTime;
        /// <summary>
        /// False means the time edit counts as empty: ApplyEditedValue then stores null whatever
        /// text is shown. Typing a digit, pasting or stepping sets it to true; Delete on everything
        /// or Ctrl+X sets it to false.
        /// </summary>
        private bool timeInitialized = false;
        /// <summary>
        /// 0 is hours, 1 is minutes and 2 is seconds. UpdateTimeSection derives it from the caret
        /// position in "HH:mm:ss", and Increment or Decrement step the chosen field.
        /// </summary>
        private int currentTimeSection = 0;
        private Color xBlockedBackColor = ControlPaint.LightLight(Color.Gainsboro);
        /// <summary>
        /// Colours used for the edit box and by SetBackForeColor while the control has focus.
        /// </summary>
        protected Color xSelectionBackColor = ControlPaint.LightLight(EpAplUtilities.ASP_COLORTABLE.CollapseButtonClickedColor2);
        protected Color xSelectionForeColor = EpAplUtilities.ASP_COLORTABLE.ComboBoxNormalForeColor;
        protected Color[] xRequiredBorderColor = EpAplUtilities.ASP_COLORTABLE.RequiredForeColor;
        private bool xSelectAllOnEnter = true;
        /// <summary>
        /// When true and the edit box is not read-only, IsLocked returns the shared flag
        /// Class1.pZakljucajNas; when false that flag is ignored.
        /// </summary>
        private bool _KoristimpZakljucajNas = true;
        private bool _DrawBorder = true;
        /// <summary>
        /// Becomes Active on mouse enter, and NonActive on mouse leave or when the edit box is
        /// pressed.
        /// </summary>
        protected EpH_ControlState xEpH_ControlState = EpH_ControlState.NonActive;
        private bool _Required = false;
        /// <summary>
        /// When true, Return in ProcessDialogKey returns false at once, so focus does not move and
        /// an open edit is not applied.
        /// </summary>
        private bool suppressTAB = false;
        private SqlCommand xKojaInsKomanda = null;
        private SqlCommand xKojaUpdKomanda = null;
        /// <summary>
        /// Index into the Parameters of both commands; PopuniMiKomande writes the current value
        /// into this one parameter.
        /// </summary>
        private int fKojiSamRedniBrojIUParametra = 0;
        /// <summary>
        /// Set once the binding has been rewritten in OnBindingContextChanged, so later context
        /// changes do not rewrite it again.
        /// </summary>
        private bool DodaoEvente = false;
        private IContainer components = null;

        /// <summary>
        /// Read anew on each access from the application-wide culture object, so a culture change
        /// there affects the next format or parse.
        /// </summary>
        private CultureInfo ci => EpAplUtilities.CULTURE.AspCurrentCulture;

        /// <summary>
        /// Backing delegate for ValueChanged; OnValueChanged invokes it.
        /// </summary>
        private EventHandler bmr;
        [Category("EuroPos")]
        public event EventHandler ValueChanged 
        {
            add { bmr += value; }
            remove { bmr -= value; }
        }

        /// <summary>
        /// Called by every DT or TS assignment in the active mode, even when the value is the same.
        /// Subscribers run first, and only then is the value pushed into the SQL command
        /// parameters, so handlers still see the old parameter values.
        /// </summary>
        protected virtual void OnValueChanged(EventArgs e)
        {
            bmr?.Invoke(this, e);
            if (!DesignMode)
            {
                PopuniMiKomande();
            }
        }
        #region Properties
        /// <summary>
        /// Gets or sets the x button color.
        /// </summary>
        /// <value> The x button color.
        /// </value>
        [
        Category("EuroPos : Control Properties")
        ]
        public Color XButtonColor
        {
            // The setter repaints so the buttons take the new colour at once; hovered buttons use
            // buttonHoverColor instead.
            get => buttonColor;
            set
            {
                buttonColor = value;
                Invalidate();
            }
        }

        [
        Category("EuroPos : Control Properties"),
        Browsable(false)
        ]

        private bool XShowUpDown
        {
            // Private and set only through UpdateLayout, so the button layout follows XPickerType
            // and cannot be chosen on its own.
            get => showUpDown;
            set => showUpDown = value;
        }

        [
        Category("EuroPos : Control Properties")
        ]
        public EpH_DateTimePickerType XPickerType
        {
            // The setter does not convert or clear the stored value: after switching, the other
            // mode's field is hidden but kept. UpdateLayout swaps the button set.
            get => pickerType;
            set
            {
                pickerType = value;
                UpdateLayout();
                Invalidate();
            }
        }
        /// <summary>
        /// Gets or sets the DT.
        /// </summary>
        /// <value> The DT.
        /// </value>
        [
        Browsable(false),
        Category("EuroPos : Control Properties")
        ]
        public DateTime? DT
        {
            // In time mode this returns null even when _DT holds a value.
            get
            {
                if (pickerType == EpH_DateTimePickerType.Date)
                    return _DT;
                return null;
            }
            // The whole setter is ignored in time mode, including ValueChanged. The calendar is
            // moved only for non-null values, so clearing DT leaves the calendar on its last date.
            set
            {
                if (pickerType == EpH_DateTimePickerType.Date)
                {
                    _DT = value;
                    if (calendar != null && value.HasValue)
                        calendar.SetDate(value.Value);
                    if (isEditing && editBox != null)
                    {
                        editBox.Text = GetFormattedValue();
                    }
                    Invalidate();
                    OnValueChanged(EventArgs.Empty);
                }
            }
        }

        [
        Category("EuroPos : Control Properties"),
        Browsable(false)
        ]
        public TimeSpan? TS
        {
            // In date mode this returns null even when _TS holds a value.
            get
            {
                if (pickerType == EpH_DateTimePickerType.Time)
                    return _TS;
                return null;
            }
            // Ignored in date mode. It does not change timeInitialized, so the edit state after an
            // outside assignment depends on where that flag already stands.
            set
            {
                if (pickerType == EpH_DateTimePickerType.Time)
                {
                    _TS = value;
                    if (isEditing && editBox != null)
                    {
                        editBox.Text = GetFormattedValue();
                    }
                    Invalidate();
                    OnValueChanged(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// The property OnBindingContextChanged binds to. The getter boxes the field for the
        /// current mode; the setter goes through SetObjectValue, which also raises Validated.
        /// </summary>
        [
        Browsable(false),
        DefaultValue(null),
        Bindable(true)
        ]
        public object XDateOrTimeBindMember
        {
            get => XPickerType == EpH_DateTimePickerType.Date
                    ? (object)_DT
                    : _TS;
            set => SetObjectValue(value);
        }
        /// <summary>
        /// Built by GetFormattedValue: the culture's short date pattern or a fixed 24-hour
        /// "HH:mm:ss", and an empty string when there is no value.
        /// </summary>
        [Category("EuroPos : Control Properties")]
        public string StringValue => GetFormattedValue();
        [Category("EuroPos : Control Properties")]
        public EpH_Label XAssociatedLabel { get; set; } = null;
        [Category("EuroPos : Control Properties")]
       
        [Browsable(false)]
        public object AspObjectValue => GetTextBoxValue();
        [Category("EuroPos : Control Properties")]
        [Browsable(false)]
        public string AspObjectStringValue => GetTextBoxStringValue();

        /// <summary>
        /// Back colour SetBackForeColor applies when locked and focused, or when EpH_BlockInput is
        /// set.
        /// </summary>
        [Category("EuroPos : Control Properties")]
        public Color XBlockedBackColor
        {
            get => xBlockedBackColor;
            set => xBlockedBackColor = value;
        }

        /// <summary>
        /// Read by the SetSelection overloads: true selects all text, false puts the caret at the
        /// end or at a clicked point.
        /// </summary>
        [
        Category("EuroPos : Control Properties"),
        DefaultValue(true)
        ]
        public bool XSelectAllOnEnter
        {
            get => xSelectAllOnEnter;
            set => xSelectAllOnEnter = value;
        }
        [
        Category("EuroPos : Control Properties"),
        DefaultValue(true),
        Description("Da li se koristi globalna promenljiva za zakljucavanje")
        ]
        public bool KoristimpZakljucajNas
        {
            get => _KoristimpZakljucajNas;
            set => _KoristimpZakljucajNas = value;
        }

        [
        Category("EuroPos : Control Properties"),
        DefaultValue(true),
        Description("Dozvoljava iscrtavanje bordera oko textbox-a ")
        ]
        public bool DarawBorder
        {
            get => _DrawBorder;
            set => _DrawBorder = value;
        }

        [
        Category("EuroPos : Control Properties"),
        Browsable(false)
        ]
        public BibliotekaKlasa.EpH_ControlState XEpH_ControlState
        {
            get => xEpH_ControlState;
            set { xEpH_ControlState = value; }
        }

        [
          Category("EuroPos : Control Properties"),
          Browsable(true),
          DefaultValue(false)
        ]
        public bool Required
        {
            get => _Required;
            set => _Required = value;
        }

        [
              Browsable(false),
              Category("EuroPos : Control Properties"),
              DefaultValue(false)
        ]
        public bool SuppressTAB
        {
            get => suppressTAB;
            set { suppressTAB = value; }
        }

        [
            Browsable(true),
            Category("EuroPos : Sql Properties")
        ]
        public bool IsBindable
        {
            get => _isBindable;
            set { _isBindable = value; }
        }

        [
        Category("EuroPos : Sql Properties"),
        Description("Koja Sql komanda se koristi za Insert")
        ]
        public SqlCommand pKojaInsKomanda
        {
            get => xKojaInsKomanda;
            set => xKojaInsKomanda = value;
        }
        [
        Category("EuroPos : Sql Properties"),
        Description("Koja Sql komanda se koristi za Update")
        ]
        public SqlCommand pKojaUpdKomanda
        {
            get => xKojaUpdKomanda;
            set => xKojaUpdKomanda = value;
        }
        [
        Category("EuroPos : Sql Properties"),
        Description("Redni broj Insert ili Update parametra komande")
        ]
        public int pKojiSamRedniBrojIUParametra
        {
            get => fKojiSamRedniBrojIUParametra;
            set => fKojiSamRedniBrojIUParametra = value;
        }

        #endregion

        #endregion

        #region Binding

        /// <summary>
        /// At run time, when IsBindable is false, the method returns before the base call.
        /// Otherwise, the first time a binding exists, its source and member are read, all bindings
        /// are cleared, and a single binding is added on XDateOrTimeBindMember. Any further
        /// bindings are dropped.
        /// </summary>
        protected override void OnBindingContextChanged(EventArgs e)
        {
            if (!DesignMode)
            {
                if (!IsBindable)
                {
                    return;
                }
            }
            base.OnBindingContextChanged(e);
            if (!DesignMode)
            {
                try
                {
                    // Only DataBindings[0] is read, so a second binding on another property is
                    // lost in the rewrite.
                    if (DataBindings.Count > 0)
                    {
                        if (!DodaoEvente)
                        {
                            string propertyName = "XDateOrTimeBindMember";
                            object dataSource = DataBindings[0].DataSource;
                            string dataMember = DataBindings[0].BindingMemberInfo.BindingMember;
                            // Clearing before Add is needed because the same source and member are
                            // bound again, this time to XDateOrTimeBindMember.
                            DataBindings.Clear();
                            try
                            {
                                // Formatting is turned on so the Format and Parse handlers run.
                                // Null is the value shown for a null source. If Add throws, the
                                // empty catch leaves DodaoEvente false, so the next context change
                                // tries again.
                                DataBindings.Add(propertyName, dataSource, dataMember, true, DataSourceUpdateMode.OnValidation, null);
                                DataBindings[0].Format += EpTextBox_Format;
                                DataBindings[0].Parse += EpTextBox_Parse;
                                DodaoEvente = true;
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Runs from source to control. Besides setting e.Value, it assigns DT or TS directly, and
        /// the binding then also writes e.Value through XDateOrTimeBindMember, so one source change
        /// raises ValueChanged more than once.
        /// </summary>
        private void EpTextBox_Format(object sender, ConvertEventArgs e)
        {
            // Null and DBNull both clear the value of the current mode, and e.Value becomes null.
            if (e.Value == null || e.Value is DBNull)
            {
                if (XPickerType == EpH_DateTimePickerType.Date)
                {
                    DT = null;
                }
                else
                {
                    TS = null;
                }
                e.Value = null;
            }
            else if (XPickerType == EpH_DateTimePickerType.Date)
            {
                // The as-cast yields null for anything that is not a DateTime, so a string column
                // value clears the date.
                DT = e.Value is DateTime ? (DateTime?)(DateTime)e.Value : e.Value as DateTime?;
                e.Value = _DT;
            }
            else
            {
                if (e.Value is TimeSpan)
                {
                    TS = (TimeSpan)e.Value;
                }
                else
                {
                    // Vreme u obliku HHmm
                    int hhmm = Convert.ToInt32(e.Value);
                    // A worked case: 1430 gives 14 h 30 min, and 905 gives 9 h 05 min. Seconds are
                    // always zero. Convert.ToInt32 throws on a non-numeric value, and nothing here
                    // catches it.
                    TS = new TimeSpan(hhmm / 100, hhmm % 100, 0);
                }
                e.Value = _TS;
            }
        }

        /// <summary>
        /// Runs from control to source and reads the fields directly rather than e.Value. A date
        /// becomes its date part. A missing value becomes DBNull. A time becomes a TimeSpan or an
        /// HHmm integer, depending on the type the source wants.
        /// </summary>
        private void EpTextBox_Parse(object sender, ConvertEventArgs e)
        {
            if (XPickerType == EpH_DateTimePickerType.Date)
            {
                e.Value = _DT.HasValue ? (object)_DT.Value.Date : DBNull.Value;
            }
            else if (!_TS.HasValue)
            {
                e.Value = DBNull.Value;
            }
            else
            {
                // Nullable.GetUnderlyingType returns null for a type that is not nullable, so the
                // ?? falls back to the desired type itself, which lets both TimeSpan and TimeSpan?
                // columns get a TimeSpan.
                Type targetType = Nullable.GetUnderlyingType(e.DesiredType) ?? e.DesiredType;
                // Any other target gets hours times 100 plus minutes: 14:30:45 becomes 1430 and
                // the seconds are dropped.
                if (targetType == typeof(TimeSpan))
                    e.Value = _TS.Value;
                else
                    e.Value = _TS.Value.Hours * 100 + _TS.Value.Minutes;
            }
        }

        /// <summary>
        /// Follows the same rules as EpTextBox_Parse, but decides between TimeSpan and HHmm by
        /// SqlDbType.Time instead of a CLR type. A null parameter gets the integer form.
        /// </summary>
        private object GetValueZaParametar(SqlParameter parameter)
        {
            if (XPickerType == EpH_DateTimePickerType.Date)
                return _DT.HasValue ? (object)_DT.Value.Date : Convert.DBNull;
            if (!_TS.HasValue)
                return Convert.DBNull;
            if (parameter != null && parameter.SqlDbType == SqlDbType.Time)
                return _TS.Value;
            return _TS.Value.Hours * 100 + _TS.Value.Minutes;
        }

        /// <summary>
        /// Runs in design mode too but does nothing there. The update command is handled before the
        /// insert command inside one try, so an exception on the update parameter, for example a
        /// bad index, also leaves the insert parameter untouched.
        /// </summary>
        private void PopuniMiKomande()
        {
            if (!DesignMode)
            {
                try
                {
                    if (pKojaUpdKomanda != null && pKojaUpdKomanda.CommandText != string.Empty)
                    {
                        SqlParameter updParameter = pKojaUpdKomanda.Parameters[pKojiSamRedniBrojIUParametra];
                        updParameter.Value = GetValueZaParametar(updParameter);
                    }
                    if (pKojaInsKomanda != null && pKojaInsKomanda.CommandText != string.Empty)
                    {
                        SqlParameter insParameter = pKojaInsKomanda.Parameters[pKojiSamRedniBrojIUParametra];
                        insParameter.Value = GetValueZaParametar(insParameter);
                    }
                }
                catch
                {
                }
            }
        }

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="EpH_DateTimePicker"/> class.
        /// </summary>
        public EpH_DateTimePicker()
        {
            // UserPaint, AllPaintingInWmPaint and OptimizedDoubleBuffer let OnPaint draw the whole
            // control without flicker. ResizeRedraw repaints on every resize, and Selectable lets
            // the control take focus for keyboard entry.
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            // Must come before InitializeEditBox and InitializeTimer, which set up the editBox and
            // repeatTimer objects created here.
            InitializeComponent();
            is24HourFormat = BibliotekaKlasa.EpAplUtilities.CULTURE.Is24hTime;
            // The Disposed handler cleans up objects that the component container does not own:
            // the delay timer and the popup calendar form.
            Disposed += EpH_DateTimePicker_Disposed;
            InitializeEditBox();
            InitializeCalendar();
            InitializeTimer();

        }

        /// <summary>
        /// calendarForm is a separate top-level form that is never added to this control's
        /// Controls, so it is disposed here explicitly after its handlers are detached.
        /// </summary>
        private void EpH_DateTimePicker_Disposed(object sender, EventArgs e)
        {
            if (delayTimer != null)
            {
                delayTimer.Stop();
                delayTimer.Dispose();
                delayTimer = null;
            }
            if (calendarForm != null)
            {
                calendarForm.Deactivate -= CalendarForm_Deactivate;
                calendar.DateSelected -= Calendar_DateSelected;
                calendarForm.Dispose();
                calendarForm = null;
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Copies the control's Font as it stands at construction and wires the keyboard and mouse
        /// handlers. The box starts hidden; StartEdit shows it.
        /// </summary>
        private void InitializeEditBox()
        {
            editBox.BorderStyle = BorderStyle.None;
            editBox.Font = Font;
            editBox.BackColor = xSelectionBackColor;
            editBox.ForeColor = xSelectionForeColor;
            editBox.Multiline = false;
            editBox.KeyDown += EditBox_KeyDown;
            editBox.LostFocus += EditBox_LostFocus;
            editBox.Click += EditBox_Click;
            editBox.MouseDown += EditBox_MouseDown;
            editBox.KeyUp += EditBox_KeyUp;
            editBox.Visible = false;
        }

        /// <summary>
        /// Reserves H + 4 = 24 px on the right in date mode or whenever up/down buttons show, and 3
        /// px otherwise. For a 93×20 control that gives a box of 64×14 at (5,3).
        /// </summary>
        private void PositionEditBox()
        {
            int H = MIN_HEIGHT;
            int w = ((showUpDown || (pickerType == EpH_DateTimePickerType.Date && !showUpDown)) ? H + 4 : 3);
            int left = 5;
            int top = 3;
            int width = Width - w - left;
            int height = Height - top - 3;

            editBox.Location = new Point(left, top);
            editBox.Size = new Size(width, height);
            editBox.Margin = new Padding(0);
        }
        /// <summary>
        /// The MonthCalendar lives in a borderless form with no taskbar entry whose client area
        /// matches the calendar, and OpenCalendar positions it by hand. MaxSelectionCount 1 makes
        /// e.Start the single chosen date, and Deactivate closes the popup when the user clicks
        /// elsewhere.
        /// </summary>
        private void InitializeCalendar()
        {
            calendar = new MonthCalendar();
            calendar.MaxSelectionCount = 1;
            calendar.BackColor = EpAplUtilities.ASP_COLORTABLE.Background;
            calendar.TitleBackColor = ControlPaint.Light(EpAplUtilities.ASP_COLORTABLE.ShapesFront);
            calendar.TitleForeColor = ForeColor;
            calendar.DateSelected += Calendar_DateSelected;

            calendarForm = new Form();
            calendarForm.BackColor = EpAplUtilities.ASP_COLORTABLE.Background; ;
            calendarForm.FormBorderStyle = FormBorderStyle.None;
            calendarForm.ShowInTaskbar = false;
            calendarForm.StartPosition = FormStartPosition.Manual;
            calendarForm.Controls.Add(calendar);
            calendarForm.ClientSize = calendar.Size;
            calendarForm.Deactivate += CalendarForm_Deactivate;
        }
        /// <summary>
        /// Each tick steps once more; the first step happens right away in OnMouseDown, before the
        /// timer starts.
        /// </summary>
        private void InitializeTimer()
        {
            repeatTimer.Interval = 300;
            repeatTimer.Tick += RepeatTimer_Tick;
        }

        /// <summary>
        /// The caret has moved only after the key is processed, so the section is refreshed on
        /// KeyUp for Left, Right, Home and End.
        /// </summary>
        private void EditBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Ažuriraj sekciju kada se pomera kursor tastaturom
            if (pickerType == EpH_DateTimePickerType.Time)
            {
                if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right || e.KeyCode == Keys.Home || e.KeyCode == Keys.End)
                {
                    UpdateTimeSection();
                }
            }
        }

        /// <summary>
        /// The section is refreshed before the key handler so stepping uses the field the caret is
        /// in. When locked, every key is swallowed, yet base.OnKeyDown still raises this control's
        /// own KeyDown event for outside subscribers.
        /// </summary>
        private void EditBox_KeyDown(object sender, KeyEventArgs e)
        {
            if(!IsLocked())
            {
                // Ažuriraj sekciju za strelice
                if (pickerType == EpH_DateTimePickerType.Time)
                {
                    UpdateTimeSection();
                }

                if (pickerType == EpH_DateTimePickerType.Date)
                {
                    HandleDateKeyDown(e);
                }
                else if (pickerType == EpH_DateTimePickerType.Time)
                {
                    HandleTimeKeyDown(e);
                }
            }else
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                base.OnKeyDown(e);//OVO NE DIRAI MOZE DA STVARA PROBLEME
            }
               
        }

        /// <summary>
        /// Starts a 1 ms timer so that the section is read only after the TextBox has placed the
        /// caret from the click. A pending timer is stopped and disposed first, so only one runs.
        /// </summary>
        private void EditBox_Click(object sender, EventArgs e)
        {
            if (pickerType == EpH_DateTimePickerType.Time)
            {
                // Dozvol selekciju pre ažuriranja sekcije
                if (delayTimer != null)
                {
                    delayTimer.Stop();
                    delayTimer.Dispose();
                }
                delayTimer = new System.Windows.Forms.Timer();
                delayTimer.Interval = 1;
                delayTimer.Tick += DelayTimer_Tick;
                delayTimer.Start();
            }
        }

        /// <summary>
        /// Selects the whole field under the caret, for example the two minute digits when the
        /// caret is at 4, then disposes itself so it fires only once.
        /// </summary>
        private void DelayTimer_Tick(object sender, EventArgs e)
        {
            UpdateTimeSection();
            SelectTimeSection(currentTimeSection);
            if (delayTimer != null)
            {
                delayTimer.Stop();
                delayTimer.Dispose();
                delayTimer = null;
            }
        }
        /// <summary>
        /// Same deferral as EditBox_Click but 10 ms. Mouse press and click both restart it, and
        /// whichever comes last replaces the earlier timer.
        /// </summary>
        private void EditBox_MouseDown(object sender, MouseEventArgs e)
        {
            xEpH_ControlState = EpH_ControlState.NonActive;
            if (pickerType == EpH_DateTimePickerType.Time)
            {
                // Dozvoli komponenti da postavi selekciju pre ažuriranja sekcije
                if(delayTimer!= null)
                {
                    delayTimer.Stop();
                    delayTimer.Dispose();
                }
                delayTimer = new System.Windows.Forms.Timer();
                delayTimer.Interval = 10;
                delayTimer.Tick += DelayTimer_Tick;
                delayTimer.Start();
            }
        }
        private void EditBox_LostFocus(object sender, EventArgs e)
        {
            // Mono leaves the focus in the hidden box after EndEdit, so it loses it again later:
            // its text is applied only while an edit is open, not over a value stepped since.
            if (isEditing)
                ApplyEditedValue();
            EndEdit();
        }

        /// <summary>
        /// Assigns the picked date through DT, which raises ValueChanged and updates an open edit
        /// box, and then hides the popup.
        /// </summary>
        private void Calendar_DateSelected(object sender, DateRangeEventArgs e)
        {
            DT = e.Start;
            CloseCalendar();
        }

        /// <summary>
        /// Losing activation, for example by clicking outside the popup, hides it without changing
        /// the value.
        /// </summary>
        private void CalendarForm_Deactivate(object sender, EventArgs e)
        {
            CloseCalendar();
        }

        /// <summary>
        /// Up wins if both flags were ever set; with neither set the tick does nothing.
        /// </summary>
        private void RepeatTimer_Tick(object sender, EventArgs e)
        {
            if (isUpButtonPressed) IncrementValue();
            else if (isDownButtonPressed) DecrementValue();
        }



        /// <summary>
        /// Fixed offsets in "HH:mm:ss": hours at 0–1, minutes at 3–4, seconds at 6–7. Any other
        /// section value leaves the selection as it is.
        /// </summary>
        private void SelectTimeSection(int section)
        {
            switch (section)
            {
                case 0:
                    editBox.Select(0, 2);
                    break;
                case 1:
                    editBox.Select(3, 2);
                    break;
                case 2:
                    editBox.Select(6, 2);
                    break;
            }
        }

        /// <summary>
        /// The caret positions 0–2 map to hours, 3–5 to minutes and 6–8 to seconds, so a caret just
        /// after a field's digits still counts as that field. A position outside 0–8 keeps the
        /// previous section.
        /// </summary>
        private void UpdateTimeSection()
        {
            int pos = editBox.SelectionStart;
            if (pos >= 0 && pos <= 2)
                currentTimeSection = 0;
            else if (pos >= 3 && pos <= 5)
                currentTimeSection = 1;
            else if (pos >= 6 && pos <= 8)
                currentTimeSection = 2;
        }


        /// <summary>
        /// Returns at once when locked or already editing. In time mode, timeInitialized starts
        /// true only if there is a value to show, so an empty edit that is left untouched applies
        /// back as null.
        /// </summary>
        private void StartEdit()
        {
            if (IsLocked())
            {
                return;
            }

            if (isEditing) return;

            isEditing = true;
            int buttonWidth = MIN_HEIGHT;
            string editText = GetFormattedValue();

            // Reset inicijalizacije za nova vremena
            if (pickerType == EpH_DateTimePickerType.Time)
            {
                timeInitialized = !string.IsNullOrEmpty(editText);
            }

            // Postavi bounds editBox-a
            int textLeft = 5;
            // Centres the TextBox vertically. It reserves MIN_HEIGHT + 4 = 24 px on the right for
            // the buttons, so a 93 px wide client gives 93 − 5 − 24 = 64 px of text width.
            int textTop = (Height - editBox.PreferredHeight) / 2;
            int availableTextWidth = buttonWidth + 4;
            int textWidth = ClientSize.Width - textLeft - availableTextWidth;
            int textHeight = editBox.PreferredHeight;

            // Osiguraj da u textWidth nema negativnih vrednosti
            if (textWidth < 0) textWidth = 0;

            // Postavi Bounds editBox-a
            editBox.Bounds = new Rectangle(textLeft, textTop, textWidth, textHeight);

            // The text is set before focusing and selecting all, so the first keystroke overwrites
            // the whole shown value.
            editBox.Text = editText;
            editBox.Visible = true;
            editBox.Focus();
            editBox.SelectAll();
            Invalidate();
        }
        /// <summary>
        /// Only hides the box and repaints. It does not apply the text; Enter and LostFocus call
        /// ApplyEditedValue first, and Escape resets the text instead.
        /// </summary>
        private void EndEdit()
        {
            if (!isEditing) return;

            isEditing = false;
            editBox.Visible = false;
            Invalidate();
        }

        /// <summary>
        /// In date mode, text that parses with the culture is stored as its date part. Text that
        /// fails, including an empty box, is replaced by the current value, so the date stays as it
        /// was. Clearing a date goes through Delete on the whole text, which sets DT to null
        /// directly.
        /// </summary>
        private void ApplyEditedValue()
        {
            string input = editBox.Text.Trim();
            if (pickerType == EpH_DateTimePickerType.Date)
            {
                if (DateTime.TryParse(input, ci, DateTimeStyles.AssumeLocal, out var dt))
                {
                    DT = dt.Date;
                }
                else
                {
                    editBox.Text = GetFormattedValue();
                }
            }
            else if (pickerType == EpH_DateTimePickerType.Time)
            {
                // An empty or untouched time edit becomes null, whatever the box shows.
                if (!timeInitialized)
                {
                    TS = null;
                }
                else
                {
                    // Pokušaj direktan parsing HH:mm:ss
                    if (input.Length == 8)
                    {
                        string[] parts = input.Split(':');
                        if (parts.Length == 3)
                        {
                            if (int.TryParse(parts[0], out int hh) &&
                                int.TryParse(parts[1], out int mm) &&
                                int.TryParse(parts[2], out int ss) &&
                                hh >= 0 && hh <= 23 &&
                                mm >= 0 && mm <= 59 &&
                                ss >= 0 && ss <= 59)
                            {
                                TS = new TimeSpan(hh, mm, ss);
                                timeInitialized = true;
                                return;
                            }
                        }
                    }
                    // Ako direktan parsing ne uspe, pokušaj DateTime.TryParse
                    if (DateTime.TryParse(input, out var parsedTime))
                    {
                        TS = parsedTime.TimeOfDay;
                        timeInitialized = true;
                    }
                    else
                    {
                        // Ako nešto krene naopako, postavi 00:00:00
                        if (!_TS.HasValue)
                            editBox.Text = "00:00:00";
                        else
                            editBox.Text = GetFormattedValue();
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing when locked. A missing date starts at DateTime.Now, which includes the
        /// current time of day; only Parse and the parameter path strip it. A missing time starts
        /// at 00:00:00, and that first press sets the value without stepping.
        /// </summary>
        private void IncrementValue()
        {
            try
            {
                if (IsLocked())
                {
                    return;
                }
                if (pickerType == EpH_DateTimePickerType.Date)
                {
                    if (_DT.HasValue)
                        DT = _DT.Value.AddDays(1);
                    else
                        DT = DateTime.Now;
                }
                else if (pickerType == EpH_DateTimePickerType.Time)
                {
                    if (!_TS.HasValue)
                    {
                        TS = TimeSpan.Zero;
                        timeInitialized = true;
                        return;
                    }
                    TimeSpan currentTime = _TS.Value;
                    TimeSpan newTime;

                    // Ažuriraj sekciju pre inkrementa ako je u uređivanju
                    if (isEditing)
                    {
                        UpdateTimeSection();
                    }

                    // Each field wraps inside itself with no carry: hours 23 → 0, and minutes 59 →
                    // 0 with the hours unchanged, so 10:59:30 stepped in minutes becomes 10:00:30.
                    switch (currentTimeSection)
                    {
                        case 0: // Sati
                            int sati = currentTime.Hours + 1;
                            if (sati >= 24)
                                newTime = new TimeSpan(0, currentTime.Minutes, currentTime.Seconds);
                            else
                                newTime = new TimeSpan(sati, currentTime.Minutes, currentTime.Seconds);
                            break;
                        case 1: // Minuti
                            int minuti = currentTime.Minutes + 1;
                            if (minuti >= 60)
                                newTime = new TimeSpan(currentTime.Hours, 0, currentTime.Seconds);
                            else
                                newTime = new TimeSpan(currentTime.Hours, minuti, currentTime.Seconds);
                            break;
                        case 2: // Sekunde
                            int sekunde = currentTime.Seconds + 1;
                            if (sekunde >= 60)
                                newTime = new TimeSpan(currentTime.Hours, currentTime.Minutes, 0);
                            else
                                newTime = new TimeSpan(currentTime.Hours, currentTime.Minutes, sekunde);
                            break;
                        default:
                            newTime = currentTime.Add(TimeSpan.FromHours(1));
                            break;
                    }
                    // Sačuvaj trenutnu selekciju pre ažuriranja
                    int savedSelectionStart = isEditing ? editBox.SelectionStart : 0;
                    TS = newTime;
                    if (isEditing)
                    {
                        editBox.Text = GetFormattedValue();
                        editBox.SelectionStart = Math.Min(savedSelectionStart, editBox.Text.Length);
                        SelectTimeSection(currentTimeSection);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Mirror of IncrementValue. A missing time starts at 23:59:59, and each field wraps
        /// downward without borrowing, so 10:00:30 stepped in minutes becomes 10:59:30.
        /// </summary>
        private void DecrementValue()
        {
            try
            {
                if (IsLocked())
                {
                    return;
                }
                if (pickerType == EpH_DateTimePickerType.Date)
                {
                    if (_DT.HasValue)
                        DT = _DT.Value.AddDays(-1);
                    else
                        DT = DateTime.Now;
                }
                else if (pickerType == EpH_DateTimePickerType.Time)
                {
                    if (!_TS.HasValue)
                    {
                        TS = new TimeSpan(23, 59, 59);
                        timeInitialized = true;
                        return;
                    }

                    TimeSpan currentTime = _TS.Value;
                    TimeSpan newTime;

                    // Ažuriraj sekciju pre dekrementa ako je u uređivanju
                    if (isEditing)
                    {
                        UpdateTimeSection();
                    }

                    switch (currentTimeSection)
                    {
                        case 0: // Sati
                            int sati = currentTime.Hours - 1;
                            if (sati < 0)
                                newTime = new TimeSpan(23, currentTime.Minutes, currentTime.Seconds);
                            else
                                newTime = new TimeSpan(sati, currentTime.Minutes, currentTime.Seconds);
                            break;
                        case 1: // Minuti
                            int minuti = currentTime.Minutes - 1;
                            if (minuti < 0)
                                newTime = new TimeSpan(currentTime.Hours, 59, currentTime.Seconds);
                            else
                                newTime = new TimeSpan(currentTime.Hours, minuti, currentTime.Seconds);
                            break;
                        case 2: // Sekunde
                            int sekunde = currentTime.Seconds - 1;
                            if (sekunde < 0)
                                newTime = new TimeSpan(currentTime.Hours, currentTime.Minutes, 59);
                            else
                                newTime = new TimeSpan(currentTime.Hours, currentTime.Minutes, sekunde);
                            break;
                        default:
                            newTime = currentTime.Add(TimeSpan.FromHours(-1));
                            break;
                    }

                    // Sačuvaj trenutnu selekciju pre ažuriranja
                    int savedSelectionStart = isEditing ? editBox.SelectionStart : 0;
                    TS = newTime;
                    if (isEditing)
                    {
                        editBox.Text = GetFormattedValue();
                        editBox.SelectionStart = Math.Min(savedSelectionStart, editBox.Text.Length);
                        SelectTimeSection(currentTimeSection);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// The date uses the culture's short date pattern. The time is turned into a DateTime of
        /// the same ticks and formatted as a fixed 24-hour "HH:mm:ss", so a span of one day and 2
        /// hours shows as "02:00:00".
        /// </summary>
        private string GetFormattedValue()
        {
            if (pickerType == EpH_DateTimePickerType.Date)
            {
                if (_DT.HasValue)
                    return _DT.Value.ToString(ci.DateTimeFormat.ShortDatePattern, ci);
                else
                    return "";
            }
            else if (pickerType == EpH_DateTimePickerType.Time)
            {
                if (_TS.HasValue)
                {
                    var date = new DateTime(_TS.Value.Ticks);
                    return date.ToString("HH:mm:ss", ci);
                }
                else return "";
            }
            return "";
        }
        /// <summary>
        /// Up/down buttons in time mode and the calendar button in date mode; the size rules and
        /// the edit box position follow on the next layout.
        /// </summary>
        private void UpdateLayout()
        {
            if (XPickerType == EpH_DateTimePickerType.Time)
            {
                XShowUpDown = true;
                
            }
            else
            {
                XShowUpDown = false;
                
            }
            Invalidate();
        }
        /// <summary>
        /// Metoda proverava da li je kontrola zakljucana
        /// </summary>
        /// <returns></returns>
        private bool IsLocked()
        {
            bool zakljucaj = false;
            if (!DesignMode)
            {
                if (EpH_BlockInput)
                {
                    return true;
                }
                zakljucaj = true;
                if (editBox.ReadOnly == false)
                {
                    if (KoristimpZakljucajNas)
                    {
                        zakljucaj = BibliotekaKlasa.Class1.pZakljucajNas;
                    }                    
                    else
                    {
                        zakljucaj = false;
                    }
                }
            }
            return zakljucaj;

        }
        /// <summary>
        /// Design mode returns an empty string rather than null. A date comes back as its date
        /// part, wrapped in a nullable.
        /// </summary>
        private object GetTextBoxValue()
        {
            if (DesignMode)
            {
                return "";
            }
            switch (this.XPickerType)
            {
                case EpH_DateTimePickerType.Time:
                    return _TS;
                case EpH_DateTimePickerType.Date:
                    if (!_DT.HasValue)
                        return _DT;
                    return new DateTime?(_DT.Value.Date);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Formats with the culture's short patterns. These are the strings CheckRequired tests for
        /// emptiness.
        /// </summary>
        private string GetTextBoxStringValue()
        {
            switch (this.XPickerType)
            {
                case EpH_DateTimePickerType.Time:
                    return time_To_StringIsTime(_TS);
                case EpH_DateTimePickerType.Date:
                    return date_To_StringIsDate(_DT);
                default:
                    return null;
            }
        }

        /// <summary>
        /// When unlocked: selection colours while focused, black on white otherwise. When locked:
        /// the blocked back colour while focused, and when unfocused the blocked back colour only
        /// if EpH_BlockInput is set, otherwise black on white.
        /// </summary>
        private void SetBackForeColor(bool focused)
        {
            if (!IsLocked())
            {
                if (focused)
                {
                    BackColor = xSelectionBackColor;
                    ForeColor = xSelectionForeColor;
                }
                else
                {
                    BackColor = Color.White;
                    ForeColor = Color.Black;
                }
            }
            else
            {
                if (focused)
                {
                    BackColor = xBlockedBackColor;
                    ForeColor = xSelectionForeColor;
                }
                else
                {
                    if (EpH_BlockInput)
                    {
                        BackColor = xBlockedBackColor;
                        ForeColor = xSelectionForeColor;
                    }
                    else
                    {
                        BackColor = Color.White;
                        ForeColor = Color.Black;
                    }
                }
            }
        }

        /// <summary>
        /// Values of the wrong type become null through the as-casts, so a DateTime passed in time
        /// mode clears TS. Validated is raised in every case, even for the default mode branch.
        /// </summary>
        public void SetObjectValue(object value)
        {
            switch (XPickerType)
            {
                case EpH_DateTimePickerType.Time:
                    TS = value as TimeSpan?;
                    break;
                case EpH_DateTimePickerType.Date:
                    DT = value as DateTime?;
                    break;
            }
            OnValidated(EventArgs.Empty);
        }

        /// <summary>
        /// Select all, or caret at the end, depending on XSelectAllOnEnter.
        /// </summary>
        private void SetSelection()
        {
            if (XSelectAllOnEnter)
            {
                editBox.Select(0, editBox.Text.Length);
            }
            else
            {
                editBox.Select(editBox.Text.Length, 0);
            }
        }

        /// <summary>
        /// With select-all off, the caret goes to the character nearest the point; if that lookup
        /// throws, it falls back to the end of the text.
        /// </summary>
        private void SetSelection(Point point)
        {
            if (XSelectAllOnEnter)
            {
                editBox.Select(0, Text.Length);
            }
            else
            {
                int selectionStart = editBox.Text.Length;
                try
                {
                    selectionStart = editBox.GetCharIndexFromPosition(point);
                }
                catch { }
                editBox.Select(selectionStart, 0);
            }
        }

        /// <summary>
        /// Returns true when not required. When required, an empty formatted value turns
        /// borderColor into the required colour and returns false; otherwise borderColor is left as
        /// passed in.
        /// </summary>
        private bool CheckRequired(ref Color borderColor)
        {
            var result = true;
            if (Required == true)
            {
                if (AspObjectStringValue == null)
                {
                    borderColor = EpAplUtilities.ASP_COLORTABLE.RequiredForeColor[1];
                    result = false;
                    return result;
                }
                switch (XPickerType)
                {
                    case EpH_DateTimePickerType.Time:
                        if (AspObjectStringValue == "")
                        {
                            borderColor = EpAplUtilities.ASP_COLORTABLE.RequiredForeColor[1];
                            result = false;
                        }
                        return result;
                    case EpH_DateTimePickerType.Date:
                        if (AspObjectStringValue == "")
                        {
                            borderColor = EpAplUtilities.ASP_COLORTABLE.RequiredForeColor[1];
                            result = false;
                        }
                        return result;
                    default:
                        return result;
                }
            }
            return result;
        }

        /// <summary>
        /// Proverava da li ispunjava uslov da je polje required
        /// Bez iscrtavanja pogledati <see cref="CheckRequired"/>
        /// </summary>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        private bool CheckRequiredData()
        {
            var result = true;
            if (Required == true)
            {
                if (AspObjectStringValue == null)
                {
                    result = false;
                    return result;
                }
                switch (XPickerType)
                {
                    case EpH_DateTimePickerType.Time:
                        if (AspObjectStringValue == "")
                        {
                            result = false;
                        }
                        return result;
                    case EpH_DateTimePickerType.Date:
                        if (AspObjectStringValue == "")
                        {
                            result = false;
                        }
                        return result;
                    default:
                        return result;
                }
            }
            return result;
        }

        /// <summary>
        /// The paint runs in this order: background, border colour choice, required colouring of
        /// border and label, buttons, text (only when not editing), the separator line, and the
        /// border. The label turns to the required colour when a required value is missing;
        /// otherwise it gets the header text colour.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            using (var bgBrush = new SolidBrush(this.BackColor))
            {
                e.Graphics.FillRectangle(bgBrush, ClientRectangle);
            }
            Color borderColor = EpAplUtilities.ASP_COLORTABLE.Border;
            if (!this._DrawBorder)
            {
                borderColor = BackColor;
            }
            if (Required == true)
            {
                var res = false;
                // When AspObjectStringValue is null, res stays false, so the label below is
                // coloured as missing even though CheckRequired is skipped.
                if (AspObjectStringValue != null)
                {
                    res = CheckRequired(ref borderColor);
                    borderColor = res == false ? EpAplUtilities.ASP_COLORTABLE.RequiredForeColor[1] : borderColor;
                }
                else
                {
                    borderColor = EpAplUtilities.ASP_COLORTABLE.RequiredForeColor[1];
                }
                if (XAssociatedLabel != null)
                {
                    if (res)
                    {
                        XAssociatedLabel.ForeColor = EpAplUtilities.ASP_COLORTABLE.HeaderText;
                    }
                    else
                    {
                        XAssociatedLabel.ForeColor = EpAplUtilities.ASP_COLORTABLE.RequiredForeColor[1];
                    }
                }
            }
            else
            {
                if (XAssociatedLabel != null)
                {
                    XAssociatedLabel.ForeColor = EpAplUtilities.ASP_COLORTABLE.HeaderText;
                }
            }
            int H = MIN_HEIGHT;
            if (showUpDown)
            {
                DrawUpDownButtons(e.Graphics, H);
            }
            else if (pickerType == EpH_DateTimePickerType.Date)
            {
                DrawCalendarButton(e.Graphics, H);
            }

            // Iscrtaj tekst ili editBox
            if (!isEditing)
            {
                DrawText(e.Graphics, H);
            }
            //****Da se iscraja desna strana, ako mozda negde ne znam sto cu se dobro proveriti
            using (Pen borderPen = new Pen(borderColor))
            {
                // A vertical separator at x = Width − H − 1, for example 72 on a 93 px control,
                // drawn between text and buttons in both modes.
                e.Graphics.DrawLine(borderPen, new Point(Width - H - 1, 1), new Point(Width - H - 1, Height - 2));
            }
            //****Kraj iscrtavanja
            // Iscrtaj border
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, borderColor, ButtonBorderStyle.Solid);
        }
        /// <summary>
        /// The button fills the right strip between the 1 px borders: on a 93×20 control buttonRect
        /// is (72,1,20,18), so its left edge lies on the separator line.
        /// </summary>
        private void  DrawCalendarButton(Graphics g, int buttonWidth)
        {
            buttonRect = new Rectangle(Width - buttonWidth - 1, 1, buttonWidth, Height - 2);
            Color bgColor = isButtonHovered ? buttonHoverColor : buttonColor;
            using (SolidBrush bgBrush = new SolidBrush(bgColor))
            {
                g.FillRectangle(bgBrush, buttonRect);
            }

            // Iscrtaj kalendar ikonicu
            DrawCalendarIcon(g, buttonRect);
        }

        /// <summary>
        /// The inner height is split in two; an odd remainder goes to the down button. At height 20
        /// both halves are 9 px (up at y=1, down at y=10); at height 21 the down button is 10 px.
        /// </summary>
        private void  DrawUpDownButtons(Graphics g, int buttonWidth)
        {
            int halfHeight = (Height - 2) / 2;
            upButtonRect = new Rectangle(Width - buttonWidth - 1, 1, buttonWidth, halfHeight);
            downButtonRect = new Rectangle(Width - buttonWidth - 1, 1 + halfHeight, buttonWidth, Height - 2 - halfHeight);

            // Gornje dugme
            Color upBgColor = isUpButtonHovered ? buttonHoverColor : buttonColor;
            using (SolidBrush upBrush = new SolidBrush(upBgColor))
            {
                g.FillRectangle(upBrush, upButtonRect);
            }
            // Donje dugme
            Color downBgColor = isDownButtonHovered ? buttonHoverColor : buttonColor;
            using (SolidBrush downBrush = new SolidBrush(downBgColor))
            {
                g.FillRectangle(downBrush, downButtonRect);
            }
            // Gornja linija na donjem levom uglu 
            using (Pen pen = new Pen(EpAplUtilities.ASP_COLORTABLE.Border, 1))
            {
                // The line drawn along the up button's bottom edge separates the two halves.
                g.DrawLine(pen, upButtonRect.Left, upButtonRect.Bottom, (upButtonRect.Right), upButtonRect.Bottom);
            }
            // Iscrtaj strelice
            DrawUpArrow(g, upButtonRect);
            DrawDownArrow(g, downButtonRect);
        }

        /// <summary>
        /// Draws a 16 px icon centred in the button: the body, a header line and two hooks, with a
        /// 1.5 px grey pen.
        /// </summary>
        private void  DrawCalendarIcon(Graphics g, Rectangle rect)
        {
            int iconSize = 16;
            int iconX = rect.X + (rect.Width - iconSize) / 2;
            int iconY = rect.Y + (rect.Height - iconSize) / 2;
            using (Pen iconPen = new Pen(Color.FromArgb(100, 100, 100), 1.5f))
            {
                // Telo kalendara
                g.DrawRectangle(iconPen, iconX + 2, iconY + 3, iconSize - 4, iconSize - 5);
                //linija za kalendar
                g.DrawLine(iconPen, iconX + 2, iconY + 6, iconX + iconSize - 2, iconY + 6);
                // Leva kukica
                g.DrawLine(iconPen, iconX + 5, iconY + 1, iconX + 5, iconY + 4);
                // Desna kukica
                g.DrawLine(iconPen, iconX + iconSize - 5, iconY + 1, iconX + iconSize - 5, iconY + 4);
            }
        }

        /// <summary>
        /// A filled triangle 8 px wide and 4 px tall, centred in the up half, pointing up.
        /// </summary>
        private void  DrawUpArrow(Graphics g, Rectangle rect)
        {
            // Koristi ceo prostor gornje polovine za strelicu
            int centerX = rect.X + rect.Width / 2;
            int centerY = rect.Y + rect.Height / 2;
            int arrowSize = 4;
            Point[] upArrow = new Point[]
            {
                new Point(centerX, centerY - arrowSize / 2),
                new Point(centerX - arrowSize, centerY + arrowSize / 2),
                new Point(centerX + arrowSize, centerY + arrowSize / 2)
            };

            using (SolidBrush arrowBrush = new SolidBrush(Color.FromArgb(100, 100, 100)))
            {
                g.FillPolygon(arrowBrush, upArrow);
            }
        }

        /// <summary>
        /// Same size as the up arrow, pointing down and centred in the lower half.
        /// </summary>
        private void  DrawDownArrow(Graphics g, Rectangle rect)
        {
            // Koristi ceo prostor donje polovine za strelicu
            int centerX = rect.X + rect.Width / 2;
            int centerY = rect.Y + rect.Height / 2;
            int arrowSize = 4;
            Point[] downArrow = new Point[]
            {
                new Point(centerX, centerY + arrowSize / 2),
                new Point(centerX - arrowSize, centerY - arrowSize / 2),
                new Point(centerX + arrowSize, centerY - arrowSize / 2)
            };

            using (SolidBrush arrowBrush = new SolidBrush(Color.FromArgb(100, 100, 100)))
            {
                g.FillPolygon(arrowBrush, downArrow);
            }
        }

        /// <summary>
        /// textRect is computed before the empty-value return, so clicking an empty control still
        /// starts editing. On 93×20 it is (1,1,72,18); it overlaps the button column by a pixel,
        /// but OnMouseDown tests the buttons first.
        /// </summary>
        private void DrawText(Graphics g, int buttonWidth)
        {
            string formattedValue = GetFormattedValue();

            int textLeft = 1;
            int textTop = 1;
            int availableTextWidth = buttonWidth;
            int availableTextHeight = 1;
            int textWidth = ClientSize.Width - textLeft - availableTextWidth;
            int textHeight = ClientSize.Height - textTop - availableTextHeight;

            // Osiguraj da u textWidth nema negativnih vrednosti
            if (textWidth < 0) textWidth = 0;
            if (textHeight < 0) textHeight = 0;

            textRect = new Rectangle(textLeft, textTop, textWidth, textHeight);

            if (string.IsNullOrEmpty(formattedValue)) return;

            Color drawColor = ForeColor;
            using (SolidBrush textBrush = new SolidBrush(drawColor))
            {
                StringFormat sf = new StringFormat();
                sf.LineAlignment = StringAlignment.Center;
                sf.Alignment = StringAlignment.Near;

                g.DrawString(formattedValue, Font, textBrush, textRect, sf);
            }
        }

        /// <summary>
        /// The control handles WM_PASTE itself and does not pass it to the base, so a paste sent to
        /// the control fills the edit box through PasteTime or PasteDate.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0x300 + 2) // WM_PASTE
            {
                switch (XPickerType)
                {
                    case EpH_DateTimePickerType.Time:
                        PasteTime();
                        break;
                    case EpH_DateTimePickerType.Date:
                        PasteDate();
                        break;
                }
            }
            else
            {
                base.WndProc(ref m);
            }
        }

        /// <summary>
        /// Stores every key in a shared static, first reset and then set. Escape while editing
        /// restores the text and ends the edit without applying it. Up becomes Shift+Tab (Keys.Tab
        /// is LButton|Back), which moves focus backward, and Down becomes Tab.
        /// </summary>
        protected override bool ProcessDialogKey(Keys e)
        {
            if (!DesignMode)
            {
                EpControls.Util.Static.LastKey = Keys.None;
                Keys keyData = e;
                EpControls.Util.Static.LastKey = keyData;

                switch (e)
                {
                    case Keys.Escape:
                        if (isEditing)
                        {
                            editBox.Text = GetFormattedValue();
                            EndEdit();
                            return true;
                        }
                        return base.ProcessDialogKey(Keys.Escape);

                    case Keys.Up:
                        return base.ProcessDialogKey(Keys.LButton | Keys.Back | Keys.Shift);

                    case Keys.Down:
                        return base.ProcessDialogKey(Keys.Tab);

                    // Unless SuppressTAB is set, Return applies and closes an open edit, then
                    // moves focus on like Tab.
                    case Keys.Return:
                        try
                        {
                            if (SuppressTAB)
                            {
                                return false;
                            }
                        }
                        catch
                        {

                        }
                        if (isEditing)
                        {
                            ApplyEditedValue();
                            EndEdit();
                        }
                        return base.ProcessDialogKey(Keys.Tab);
                }
                return base.ProcessDialogKey(e);
            }
            else
            {
                return base.ProcessDialogKey(e);
            }
        }

        /// <summary>
        /// Updates only the hover flags of the visible button set, and repaints only when one of
        /// them changed.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            bool r = false;
            if (showUpDown)
            {
                bool oldUp = isUpButtonHovered;
                bool oldDown = isDownButtonHovered;
                isUpButtonHovered = upButtonRect.Contains(e.Location);
                isDownButtonHovered = downButtonRect.Contains(e.Location);
                r = oldUp != isUpButtonHovered || oldDown != isDownButtonHovered;
            }
            else if (pickerType == EpH_DateTimePickerType.Date)
            {
                bool oldButton = isButtonHovered;
                isButtonHovered = buttonRect.Contains(e.Location);
                r = oldButton != isButtonHovered;
            }
            if (r) Invalidate();
        }

        /// <summary>
        /// Clears all hover flags in one go and repaints only if one was set.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (isButtonHovered || isUpButtonHovered || isDownButtonHovered)
            {
                isButtonHovered = false;
                isUpButtonHovered = false;
                isDownButtonHovered = false;
                Invalidate();
            }
            xEpH_ControlState = EpH_ControlState.NonActive;
        }

        /// <summary>
        /// In time mode a press on a button steps once at once, and repeatTimer then repeats the
        /// step every 300 ms until OnMouseUp. In date mode the button toggles the popup. A press on
        /// the text area in either mode starts editing.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            #region Neobrisi
            base.OnMouseDown(e);
            if (showUpDown)
            {
                if (upButtonRect.Contains(e.Location))
                {
                    IncrementValue();
                    isUpButtonPressed = true;
                    repeatTimer.Start();
                }
                else if (downButtonRect.Contains(e.Location))
                {
                    DecrementValue();
                    isDownButtonPressed = true;
                    repeatTimer.Start();
                }
                else if (textRect.Contains(e.Location))
                {
                    StartEdit();
                }
            }
            else if (pickerType == EpH_DateTimePickerType.Date)
            {
                if (buttonRect.Contains(e.Location))
                {
                    if (isCalendarOpen) CloseCalendar();
                    else OpenCalendar();
                }
                else if (textRect.Contains(e.Location))
                {
                    StartEdit();
                }
            }
            else
            {
                if (textRect.Contains(e.Location))
                {
                    StartEdit();
                }
            }
            #endregion
        }

        /// <summary>
        /// Stops repeating on any button release, wherever the mouse is.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            isUpButtonPressed = false;
            isDownButtonPressed = false;
            repeatTimer.Stop();
        }

        /// <summary>
        /// Reads the cursor position when the event arrives, converted to client coordinates;
        /// inside the text area it opens the edit and selects all.
        /// </summary>
        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            Point pos = PointToClient(Control.MousePosition);
            if (textRect.Contains(pos))
            {
                StartEdit();
                editBox.SelectAll();
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);

            if (!DesignMode)
            {
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            if (!DesignMode)
            {
                xEpH_ControlState = EpH_ControlState.Active;
            }
        }

        /// <summary>
        /// Always applies the focused colours. The editor opens only when it is not already open
        /// and the control is not locked; the deferred call also checks Focused, so a focus that
        /// has already moved on does not open it.
        /// </summary>
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (!DesignMode)
            {
                SetBackForeColor(true);
                // Ako nije u uređivanju na UP/DOWN kontolama, automatski počni uređivanje na Enter
                if (!isEditing && !IsLocked())
                {
                    // Focus entering the control, e.g. by Tab, opens the editor straight away
                    // unless the control is locked. Mono focuses the control itself after Enter,
                    // which would take the focus from a box opened here, so it opens once that is done.
                    BeginInvoke(new MethodInvoker(() => { if (Focused) StartEdit(); }));
                }
                     
            }
        }

        /// <summary>
        /// A digit typed while the control itself has focus only opens the editor; the digit is not
        /// passed on, so it must be typed again.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            // Ako ukucaš broj, počni uređivanje
            if (!isEditing && !IsLocked() && !DesignMode)
            {
                if (char.IsDigit(e.KeyChar))
                {
                    StartEdit();
                }
            }
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (!DesignMode)
            {
                SetBackForeColor(false);
            }
            
        }

        // Datum-specifične metode
        private void HandleDateKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                int selectionStart = editBox.SelectionStart;
                var regex = new Regex(@"[0-9]");
                if (editBox.SelectedText.Length == editBox.Text.Length)
                {
                    editBox.Text = "";
                    DT = null;
                }
                else if (editBox.SelectedText.Length > 1)
                {
                    foreach (Match match in regex.Matches(editBox.SelectedText))
                    {
                        int index = selectionStart + match.Index;
                        editBox.Text = editBox.Text.Remove(index, 1);
                        editBox.Text = editBox.Text.Insert(index, "0");
                    }
                }
                else
                {
                    editBox.Select(editBox.SelectionStart, 1);
                    foreach (Match match in regex.Matches(editBox.SelectedText))
                    {
                        int index = editBox.Text.IndexOf(match.Value, editBox.SelectionStart + match.Index);
                        editBox.Text = editBox.Text.Remove(index, 1);
                        editBox.Text = editBox.Text.Insert(index, "0");
                    }
                }
                e.Handled = true;
                // A caret past 9 goes back to the start after a delete.
                if (selectionStart > 9)
                {
                    selectionStart = 0;
                }
                editBox.SelectionStart = selectionStart >= 0 ? selectionStart : 0;
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Backspace right after a separator (caret 3 or 6) only moves the caret left.
                // Otherwise the digit before the caret becomes '0': a day of "15" with the caret
                // at 2 gives "10", and with the caret at 1 gives "05".
                if (editBox.SelectionStart > 0)
                {
                    int position = editBox.SelectionStart;
                    if (editBox.SelectionStart != 3 && editBox.SelectionStart != 6)
                    {
                        if (editBox.SelectionStart == 1)
                        {
                            editBox.Text = "0" + editBox.Text.Substring(position);
                        }
                        else if (editBox.SelectionStart == 10)
                        {
                            editBox.Text = editBox.Text.Substring(0, position - 1) + "0";
                        }
                        else
                        {
                            editBox.Text = editBox.Text.Substring(0, position - 1) + "0" + editBox.Text.Substring(position);
                        }
                    }
                    // The parts are then fixed up: split[0] and split[1] are read as day and
                    // month, a zero becomes "01", and a year below 1900 becomes the current year,
                    // so Backspace on "10" at caret 1 gives "00" and ends as "01".
                    string[] split = editBox.Text.Split(Convert.ToChar(ci.DateTimeFormat.DateSeparator));
                    if (split.Length == 3)
                    {
                        int.TryParse(split[2], out int year);
                        int.TryParse(split[1], out int month);
                        int.TryParse(split[0], out int day);

                        if (year < 1900)
                            split[2] = DateTime.Now.Year.ToString();
                        if (month == 0)
                            split[1] = "01";
                        if (day == 0)
                            split[0] = "01";

                        editBox.Text = split[0] + ci.DateTimeFormat.DateSeparator + split[1] + ci.DateTimeFormat.DateSeparator + split[2];
                    }

                    editBox.SelectionStart = position - 1;
                }
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            else
            {
                char keyChar = ' ';
                // Ctrl+V pastes a parsed date and Ctrl+A, Ctrl+C work as usual. Ctrl+X cuts and
                // then empties the box, but DT changes only when the edit is applied. Every other
                // Ctrl combination is returned unhandled.
                if (e.Modifiers == Keys.Control)
                {
                    switch (e.KeyCode)
                    {
                        case Keys.V:
                            PasteDate();
                            e.Handled = true;
                            e.SuppressKeyPress = true;
                            return;
                        case Keys.A:
                            editBox.SelectAll();
                            return;
                        case Keys.C:
                            editBox.Copy();
                            return;
                        case Keys.X:
                            editBox.Cut();
                            editBox.Text = "";
                            return;
                        default:
                            return;
                    }
                }

                // Only digits reach HandleDateInput. Tab, Left and Right pass through to the
                // TextBox. Every other key, Home and End included, is swallowed.
                switch (e.KeyCode)
                {
                    case Keys.D0:
                    case Keys.NumPad0:
                        keyChar = '0';
                        break;
                    case Keys.D1:
                    case Keys.NumPad1:
                        keyChar = '1';
                        break;
                    case Keys.D2:
                    case Keys.NumPad2:
                        keyChar = '2';
                        break;
                    case Keys.D3:
                    case Keys.NumPad3:
                        keyChar = '3';
                        break;
                    case Keys.D4:
                    case Keys.NumPad4:
                        keyChar = '4';
                        break;
                    case Keys.D5:
                    case Keys.NumPad5:
                        keyChar = '5';
                        break;
                    case Keys.D6:
                    case Keys.NumPad6:
                        keyChar = '6';
                        break;
                    case Keys.D7:
                    case Keys.NumPad7:
                        keyChar = '7';
                        break;
                    case Keys.D8:
                    case Keys.NumPad8:
                        keyChar = '8';
                        break;
                    case Keys.D9:
                    case Keys.NumPad9:
                        keyChar = '9';
                        break;
                    case Keys.Tab:
                    case Keys.Left:
                    case Keys.Right:
                        return; // Dozvoli ove tastere za navigaciju
                    default:
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                        return;
                }

                int pos = editBox.SelectionStart;

                if (keyChar != ' ')
                {
                    if (HandleDateInput(keyChar))
                    {
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                    }
                }
            }
        }

        /// <summary>
        /// A digit overwrites the character at the caret and moves the caret on. Day and month are
        /// two digits at 0–1 and 3–4, and the year covers 6–9. An empty box is first filled with
        /// today's date. A read-only box returns false and leaves the key to the TextBox.
        /// </summary>
        private bool HandleDateInput(char inputChar)
        {
            if (editBox.ReadOnly)
                return false;

            int position = editBox.SelectionStart;
            string txt = editBox.Text;

            // A caret past the last year digit is pinned at 10 and the key is consumed.
            if (position > 9)
            {
                editBox.SelectionStart = 10;
                return true;
            }

            if (string.IsNullOrEmpty(txt))
            {
                txt = DateTime.Today.ToString(ci.DateTimeFormat.ShortDatePattern, ci);
            }

            string[] split = txt.Split(Convert.ToChar(ci.DateTimeFormat.DateSeparator));
            int length = txt.Length;

            if (position >= length)
            {
                return false;
            }

            string newChar = inputChar.ToString();
            string curTxt = txt;

            if (char.IsDigit(inputChar))
            {
                int intValue = Convert.ToInt32(inputChar.ToString());

                // Automatsko dodavanje nule za jednocifrene vrednosti
                if (position == 0)
                {
                    if (EpAplUtilities.CULTURE.FirstCaracterIsDay)
                    {
                        if (intValue > 3)
                        {
                            txt = "0" + intValue + txt.Substring(2);
                            editBox.Text = txt;
                            editBox.SelectionStart = 3;
                            return true;
                        }
                    }
                    else
                    {
                        if (intValue > 1)
                        {
                            txt = "0" + intValue + txt.Substring(2);
                            editBox.Text = txt;
                            editBox.SelectionStart = 3;
                            return true;
                        }
                    }
                }
                // The second digit of the first field is written without checks, and the caret
                // jumps past the separator to 3.
                if (position == 1)
                {
                    txt = txt.Substring(0, 1) + intValue + txt.Substring(2);
                    editBox.Text = txt;
                    editBox.SelectionStart = 3;
                    return true;
                }
                // The same padding for the second field: above 1 when it is the month in day-first
                // order, above 3 when it is the day in month-first order.
                if (position == 3)
                {
                    if (EpAplUtilities.CULTURE.FirstCaracterIsDay)
                    {
                        if (intValue > 1)
                        {
                            txt = txt.Substring(0, 3) + "0" + intValue + txt.Substring(5);
                            editBox.Text = txt;
                            editBox.SelectionStart = 6;
                            return true;
                        }
                    }
                    else
                    {
                        if (intValue > 3)
                        {
                            txt = txt.Substring(0, 3) + "0" + intValue + txt.Substring(5);
                            editBox.Text = txt;
                            editBox.SelectionStart = 6;
                            return true;
                        }
                    }
                }
                if (position == 4)
                {
                    txt = txt.Substring(0, 4) + intValue + txt.Substring(5);
                    editBox.Text = txt;
                    editBox.SelectionStart = 6;
                    return true;
                }

                // Validacija datuma
                if (txt.IndexOf(ci.DateTimeFormat.DateSeparator, position, 1) == position)
                {
                    if (EpAplUtilities.CULTURE.FirstCaracterIsDay && position == 2)
                    {
                        if (!TryDayExact(split, newChar))
                        {
                            editBox.Text = curTxt;
                            editBox.SelectionStart = position;
                            return true;
                        }
                    }
                    else
                    {
                        if (!TryMonthExact(split, newChar))
                        {
                            editBox.Text = curTxt;
                            editBox.SelectionStart = position;
                            return true;
                        }
                    }
                    position++;
                }

                // Insert followed by Remove overwrites exactly one character, so the text length
                // stays fixed.
                string result = txt.Insert(position, newChar);
                result = result.Remove(position + 1, 1);
                editBox.Text = result;

                if (position >= 0)
                {
                    if (position == 1)
                    {
                        if (EpAplUtilities.CULTURE.FirstCaracterIsDay)
                        {
                            if (!TryDay(newChar, split))
                            {
                                editBox.SelectionStart = 1;
                                editBox.Text = curTxt;
                                return true;
                            }
                        }
                        else
                        {
                            if (!TryMonth(newChar, split, position))
                            {
                                editBox.Text = curTxt;
                                editBox.SelectionStart = 1;
                                return true;
                            }
                        }
                    }
                    else if (position == 4)
                    {
                        if (EpAplUtilities.CULTURE.FirstCaracterIsDay)
                        {
                            if (!TryMonth(newChar, split, position))
                            {
                                editBox.Text = curTxt;
                                editBox.SelectionStart = 4;
                                return true;
                            }
                        }
                        else
                        {
                            if (!TryDay(newChar, split))
                            {
                                editBox.Text = curTxt;
                                editBox.SelectionStart = 4;
                                return true;
                            }
                        }
                    }
                    else if (position > 5 && position <= 9)
                    {
                        if (!TryYear(newChar, split, position))
                        {
                            editBox.Text = curTxt;
                            editBox.SelectionStart = position;
                            return true;
                        }
                    }
                }

                // result is written again here because the checks above may have restored curTxt
                // before returning; on this path they passed.
                position = position + 1;
                editBox.Text = result;
                editBox.SelectionStart = position;
            }
            else
            {
                string str = inputChar.ToString();
                if (str.Equals(ci.DateTimeFormat.DateSeparator))
                {
                    if (txt.IndexOf(ci.DateTimeFormat.DateSeparator, position, 1) == position)
                    {
                        position = position + 1;
                        editBox.SelectionStart = position;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Puts the typed digit into the year at its offset (caret − 6). Only for the last year
        /// digit (offset 3) does it check that the day fits the month: day 29 of month 2 is refused
        /// when the completed year is not a leap year.
        /// </summary>
        private bool TryYear(string stisak, string[] split, int curIndex)
        {
            bool valid = true;
            int day = 0;
            int month = 0;
            int year = 0;
            curIndex -= 6;
            string dayS = split[EpAplUtilities.CULTURE.FirstCaracterIsDay ? 0 : 1];
            string monthS = split[EpAplUtilities.CULTURE.FirstCaracterIsDay ? 1 : 0];
            string yearS = split[2];
            yearS = yearS.Insert(curIndex, stisak);
            yearS = yearS.Remove(curIndex + 1, 1);

            if (int.TryParse(yearS, out year))
            {
                int.TryParse(dayS, out day);
                int.TryParse(monthS, out month);
                if (curIndex > 2)
                {
                    if (month >= 1 && month <= 12 && year >= 1 && DateTime.DaysInMonth(year, month) < day)
                    {
                        valid = false;
                    }
                }
            }
            else
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Checks the finished month field is 1–12. In month-first order, when the month is 2 the
        /// typed digit (the day's tens digit) may not be above 2.
        /// </summary>
        private bool TryMonthExact(string[] split, string stisak)
        {
            bool valid = true;
            int day = 0;
            int month = 0;
            int year = 0;
            string dayS = split[EpAplUtilities.CULTURE.FirstCaracterIsDay ? 0 : 1];
            string monthS = split[EpAplUtilities.CULTURE.FirstCaracterIsDay ? 1 : 0];
            string yearS = split[2];
            int.TryParse(dayS, out day);
            int.TryParse(yearS, out year);

            if (int.TryParse(monthS, out month))
            {
                if (month > 12 || month <= 0)
                {
                    valid = false;
                }
                else
                {
                    if (!EpAplUtilities.CULTURE.FirstCaracterIsDay)
                    {
                        int fc = 0;
                        int.TryParse(stisak, out fc);
                        if (month == 2)
                        {
                            if (fc > 2)
                            {
                                valid = false;
                            }
                        }
                    }
                }
            }
            else
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Builds the month from the typed digit together with the other month digit; offset 0 puts
        /// the typed digit first. In day-first order it also checks the existing day against that
        /// month's length for the parsed year.
        /// </summary>
        private bool TryMonth(string stisak, string[] split, int curindex)
        {
            bool valid = true;
            int day = 0;
            int month = 0;
            int year = 0;
            string dayS = split[EpAplUtilities.CULTURE.FirstCaracterIsDay ? 0 : 1];
            string monthS = curindex == 0 ? stisak + split[EpAplUtilities.CULTURE.FirstCaracterIsDay ? 1 : 0].Substring(1, 1) : split[EpAplUtilities.CULTURE.FirstCaracterIsDay ? 1 : 0].Substring(0, 1) + stisak;
            string yearS = split[2];
            int.TryParse(dayS, out day);
            int.TryParse(yearS, out year);

            if (int.TryParse(monthS, out month))
            {
                if (month > 12 || month <= 0)
                {
                    valid = false;
                }
                if (valid)
                {
                    if (EpAplUtilities.CULTURE.FirstCaracterIsDay)
                    {
                        if (DateTime.DaysInMonth(year, month) < day)
                        {
                            valid = false;
                        }
                    }
                }
            }
            else
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Checks the finished day field is 1–31. In day-first order the typed digit starts the
        /// month, so anything above 1 is refused.
        /// </summary>
        private bool TryDayExact(string[] split, string stisak)
        {
            bool valid = true;
            int day = 0;
            string dayS = split[0];
            if (int.TryParse(dayS, out day))
            {
                if (day > 31 || day <= 0)
                {
                    valid = false;
                }
                if (EpAplUtilities.CULTURE.FirstCaracterIsDay)
                {
                    int fc = 0;
                    int.TryParse(stisak, out fc);
                    if (fc > 1)
                    {
                        valid = false;
                    }
                }
            }
            else
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Builds the day from its first digit and the typed digit and checks 1–31. In month-first
        /// order it also checks the day against the month's length, with the year taken from the
        /// year field.
        /// </summary>
        private bool TryDay(string stisak, string[] split)
        {
            bool valid = true;
            int day = 0;
            string dayS = split[EpAplUtilities.CULTURE.FirstCaracterIsDay ? 0 : 1].Substring(0, 1) + stisak;

            if (int.TryParse(dayS, out day))
            {
                if (day > 31 || day <= 0)
                {
                    valid = false;
                }
                if (!EpAplUtilities.CULTURE.FirstCaracterIsDay)
                {
                    int year = 0;
                    int month = 0;
                    string monthS = split[EpAplUtilities.CULTURE.FirstCaracterIsDay ? 1 : 0];
                    string yearS = split[2];
                    int.TryParse(yearS, out year);
                    if (int.TryParse(monthS, out month))
                    {
                        if (month > 12 || month <= 0)
                        {
                            valid = false;
                        }
                        else if (DateTime.DaysInMonth(year, month) < day)
                        {
                            valid = false;
                        }
                    }
                    else
                    {
                        valid = false;
                    }
                }
            }
            else
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// The clipboard text is parsed with ci and rewritten in the short date pattern. Only the
        /// edit box text changes, and DT updates when the edit is applied; unparseable text is
        /// ignored.
        /// </summary>
        private void PasteDate()
        {
            string cliptext = Clipboard.GetText();
            if (DateTime.TryParse(cliptext, ci, DateTimeStyles.None, out var t))
            {
                editBox.Text = t.Date.ToString(ci.DateTimeFormat.ShortDatePattern, ci);
            }
        }

        /// <summary>
        /// Formats like GetFormattedValue: date part only, culture short date pattern, and an empty
        /// string for null.
        /// </summary>
        private string date_To_StringIsDate(DateTime? date)
        {
            string _stringValue = "";
            if (date.HasValue)
            {
                var _d = (DateTime)date;
                _d = _d.Date;
                _stringValue = _d.ToString(ci.DateTimeFormat.ShortDatePattern, ci);
            }
            return _stringValue;
        }

        // Vreme-specifične metode

        private void HandleTimeKeyDown(KeyEventArgs e)
        {
            // Backspace in "HH:mm:ss" turns the digit before the caret into '0' and moves the
            // caret left, except just after a colon (3 or 6), where it only moves. With the caret
            // at 8, "14:30:05" becomes "14:30:00".
            if (e.KeyCode == Keys.Back)
            {
                if (editBox.SelectionStart > 0)
                {
                    int position = editBox.SelectionStart;
                    if (editBox.SelectionStart != 3 && editBox.SelectionStart != 6)
                    {
                        if (editBox.SelectionStart == 1)
                        {
                            editBox.Text = "0" + editBox.Text.Substring(position);
                        }
                        else if (editBox.SelectionStart == 8)
                        {
                            editBox.Text = editBox.Text.Substring(0, position - 1) + "0";
                        }
                        else
                        {
                            editBox.Text = editBox.Text.Substring(0, position - 1) + "0" + editBox.Text.Substring(position);
                        }
                    }
                    editBox.SelectionStart = position - 1;
                }
                e.Handled = true;
                e.SuppressKeyPress = true;
                return;
            }
            else if (e.KeyCode == Keys.Delete)
            {
                // Delete on the whole text empties it and marks the time uninitialized, so
                // applying the edit stores null. Partial deletes zero the selected digits or the
                // digit at the caret and keep the colons.
                int selectionStart = editBox.SelectionStart;
                var regex = new Regex(@"[0-9]");
                if (editBox.SelectedText.Length == editBox.Text.Length)
                {
                    editBox.Text = "";
                    timeInitialized = false;
                }
                else if (editBox.SelectedText.Length > 1)
                {
                    foreach (Match match in regex.Matches(editBox.SelectedText))
                    {
                        int index = selectionStart + match.Index;
                        editBox.Text = editBox.Text.Remove(index, 1);
                        editBox.Text = editBox.Text.Insert(index, "0");
                    }
                }
                else
                {
                    editBox.Select(editBox.SelectionStart, 1);
                    foreach (Match match in regex.Matches(editBox.SelectedText))
                    {
                        int index = editBox.Text.IndexOf(match.Value, editBox.SelectionStart + match.Index);
                        editBox.Text = editBox.Text.Remove(index, 1);
                        editBox.Text = editBox.Text.Insert(index, "0");
                    }
                }
                e.Handled = true;
                // A caret past the last seconds digit goes back to the start.
                if (selectionStart > 7)
                {
                    selectionStart = 0;
                }
                editBox.SelectionStart = selectionStart >= 0 ? selectionStart : 0;
            }
            else
            {
                char keyChar = ' ';
                // Ctrl+X also marks the time uninitialized, so a cut box applies as null.
                if (e.Modifiers == Keys.Control)
                {
                    switch (e.KeyCode)
                    {
                        case Keys.V:
                            PasteTime();
                            e.Handled = true;
                            e.SuppressKeyPress = true;
                            return;
                        case Keys.A:
                            editBox.SelectAll();
                            return;
                        case Keys.C:
                            editBox.Copy();
                            return;
                        case Keys.X:
                            editBox.Cut();
                            editBox.Text = "";
                            timeInitialized = false;
                            return;
                        default:
                            return;
                    }
                }

                switch (e.KeyCode)
                {
                    case Keys.D0:
                    case Keys.NumPad0:
                        keyChar = '0';
                        break;
                    case Keys.D1:
                    case Keys.NumPad1:
                        keyChar = '1';
                        break;
                    case Keys.D2:
                    case Keys.NumPad2:
                        keyChar = '2';
                        break;
                    case Keys.D3:
                    case Keys.NumPad3:
                        keyChar = '3';
                        break;
                    case Keys.D4:
                    case Keys.NumPad4:
                        keyChar = '4';
                        break;
                    case Keys.D5:
                    case Keys.NumPad5:
                        keyChar = '5';
                        break;
                    case Keys.D6:
                    case Keys.NumPad6:
                        keyChar = '6';
                        break;
                    case Keys.D7:
                    case Keys.NumPad7:
                        keyChar = '7';
                        break;
                    case Keys.D8:
                    case Keys.NumPad8:
                        keyChar = '8';
                        break;
                    case Keys.D9:
                    case Keys.NumPad9:
                        keyChar = '9';
                        break;
                    case Keys.Tab:
                    case Keys.Left:
                    case Keys.Right:
                        return; // Dozvoli ove tastere za navigaciju
                    default:
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                        return;
                }

                // Inicijalizuj vreme pri pokušaju unosa
                timeInitialized = true;
                
                // Postavi prazan prikaz inicijalizovanog vremena, inače to nije ažurirano sa getFormattedValueom
                if (editBox.Text.Length == 0 && keyChar != ' ')
                {
                    editBox.Text = "00:00:00";
                    editBox.SelectionStart = 0;
                }
                else if (editBox.Text.Length == 0)
                {
                    return;
                }

                int pos = editBox.SelectionStart;
                int digit = Convert.ToInt32(keyChar.ToString());

                // The hours' first digit is 0–2. A larger digit is padded, so typing 7 gives "07"
                // with the caret at the minutes. Otherwise the digit is written and the caret
                // moves to 1.
                if (pos == 0)
                {
                    // HH:mm:ss - Jedinice sati
                    if (digit > 2)
                    {
                        editBox.Text = "0" + keyChar + editBox.Text.Substring(2);
                        editBox.SelectionStart = 3;
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                        UpdateTimeSection();
                    }
                    else
                    {
                        editBox.Text = keyChar + editBox.Text.Substring(1);
                        editBox.SelectionStart = 1;
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                        UpdateTimeSection();
                    }
                }
                else if (pos == 1)
                {
                    // HH:mm:ss - Desetice sati
                    if (editBox.Text[0] == '2' && digit > 3)
                    {
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                    }
                    else
                    {
                        editBox.Text = editBox.Text[0] + keyChar.ToString() + editBox.Text.Substring(2);
                        editBox.SelectionStart = 3;
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                        UpdateTimeSection();
                    }
                }
                else if (pos == 3)
                {
                    // HH:mm:ss - Jedinice minuta
                    if (digit > 5)
                    {
                        editBox.Text = editBox.Text.Substring(0, 3) + "0" + keyChar + editBox.Text.Substring(5);
                        editBox.SelectionStart = 6;
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                        UpdateTimeSection();
                    }
                    else
                    {
                        editBox.Text = editBox.Text.Substring(0, 3) + keyChar + editBox.Text.Substring(4);
                        editBox.SelectionStart = 4;
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                        UpdateTimeSection();
                    }
                }
                else if (pos == 4)
                {
                    // HH:mm:ss - Desetice minuta
                    editBox.Text = editBox.Text.Substring(0, 4) + keyChar + editBox.Text.Substring(5);
                    editBox.SelectionStart = 6;
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    UpdateTimeSection();
                }
                else if (pos == 6)
                {
                    // HH:mm:ss - Jedinice sekundi
                    if (digit > 5)
                    {
                        editBox.Text = editBox.Text.Substring(0, 6) + "0" + keyChar;
                        editBox.SelectionStart = 8;
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                        UpdateTimeSection();
                    }
                    else
                    {
                        editBox.Text = editBox.Text.Substring(0, 6) + keyChar + editBox.Text.Substring(7);
                        editBox.SelectionStart = 7;
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                        UpdateTimeSection();
                    }
                }
                else if (pos == 7)
                {
                    // HH:mm:ss - Desetice sekundi (poslednja pozicija)
                    editBox.Text = editBox.Text.Substring(0, 7) + keyChar;
                    editBox.SelectionStart = 8;
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    UpdateTimeSection();
                }
                else if (pos >= 8)
                {
                    // Sve pozicije popunjene - ignorisi dalji unos
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
            }
        }

        /// <summary>
        /// Uses the culture's ShortTimePattern, so seconds can be left out, unlike
        /// GetFormattedValue.
        /// </summary>
        private string time_To_StringIsTime(TimeSpan? time)
        {
            string _stringValue = "";
            if (time.HasValue)
            {
                _stringValue = new DateTime(time.Value.Ticks).ToString(ci.DateTimeFormat.ShortTimePattern, ci);
            }
            return _stringValue;
        }

        /// <summary>
        /// Parses the clipboard with the thread's current culture and writes the time of day as
        /// "HH:mm:ss". It marks the time entered; TS updates only when the edit is applied.
        /// </summary>
        private void PasteTime()
        {
            string cliptext = Clipboard.GetText();
            if (DateTime.TryParse(cliptext, out DateTime t))
            {
                editBox.Text = t.ToString("HH:mm:ss");
                timeInitialized = true;
            }
        }

        /// <summary>
        /// Does nothing when locked, already open or in time mode. The calendar starts on the
        /// current value or today. The popup opens just below the control in screen coordinates,
        /// and moves above it when it would pass the bottom of the screen's working area.
        /// </summary>
        private void OpenCalendar()
        {
            if (IsLocked())
            {
                return;
            }
            if (isCalendarOpen) return;
            if (pickerType != EpH_DateTimePickerType.Date) return;
            if (_DT.HasValue)
                calendar.SetDate(_DT.Value);
            else
                calendar.SetDate(DateTime.Now);
            Point formPos = PointToScreen(new Point(0, Height));
            Screen screen = Screen.FromControl(this);
            // For example, if the control's bottom is at 1000, the calendar is 160 high and the
            // working area ends at 1040, the popup is placed 160 px above the control's top
            // instead.
            if (formPos.Y + calendar.Height > screen.WorkingArea.Bottom)
                formPos.Y = PointToScreen(new Point(0, 0)).Y - calendar.Height;
            calendarForm.Location = formPos;
            calendarForm.Show();
            calendarForm.BringToFront();
            isCalendarOpen = true;
        }

        private void CloseCalendar()
        {
            if (!isCalendarOpen) return;

            // The popup is only hidden, so the same form and calendar are reused on the next open.
            calendarForm.Hide();
            isCalendarOpen = false;
        }

        #endregion

        [
        Category("EuroPos : Control Properties")
        ]
        public bool EpH_BlockInput
        {
            // When true, IsLocked returns true at run time, and the blocked back colour shows even
            // when the control does not have focus.
            get => epH_BlockInput;
            set
            {
                epH_BlockInput = value;
            }
        }
        private bool epH_BlockInput = false;
        [
        Browsable(false)
        ]
        public bool EpH_IsValueRequired
        {
            get => Required;
        }
        [
        Browsable(false)
        ]
        public bool EpH_RequiredValueChecked
        {
            // Recomputed on each read, which also rewrites EpH_RequiredValueErrorText as a side
            // effect.
            get => CheckRequiredValue();
        }

        /// <summary>
        /// Does not look at Required: an empty value counts as invalid even for a picker that is
        /// not required. The error text is the associated label's text, or the control's Name,
        /// followed by a newline; any exception leaves valid true.
        /// </summary>
        private bool CheckRequiredValue()
        {
            bool valid = true;
            xEpH_RequiredValueErrorText = "";
            try
            {
                valid = ProveriTextBoxGlobal();
                if (!valid)
                {
                    if (XAssociatedLabel != null)
                    {
                        xEpH_RequiredValueErrorText = XAssociatedLabel.Text + "\n";
                    }
                    else
                    {
                        xEpH_RequiredValueErrorText = Name + "\n";
                    }
                }
            }
            catch
            {

            }
            return valid;

        }
        /// <summary>
        /// Tests the formatted value for emptiness in both modes. Any other picker type counts as
        /// invalid.
        /// </summary>
        private bool ProveriTextBoxGlobal()
        {
            bool result = true;
            if (StringValue == null)
            {
                result = false;
                return result;
            }
            switch (XPickerType)
            {
                case EpH_DateTimePickerType.Time:
                    if (StringValue == "")
                    {
                        result = false;
                    }
                    break;
                case EpH_DateTimePickerType.Date:
                    if (StringValue == "")
                    {
                        result = false;
                    }
                    break;
                default:
                    result = false;
                    break;
            }
            return result;

        }
        [Browsable(false)]
        public string EpH_RequiredValueErrorText => xEpH_RequiredValueErrorText;

        private string xEpH_RequiredValueErrorText = "";
        [Browsable(false)]
        public void EpH_SetObjectValue(object[] values)
        {

        }
        [Browsable(false)]
        public object EpH_Value => AspObjectValue;

        private bool xEpH_CustomPaintLight = false;
        [
        Browsable(true),
        Category("Europos")]
        [DefaultValue(false)]
        public bool EpH_CustomPaintLight
        {
            get => xEpH_CustomPaintLight;
            set => xEpH_CustomPaintLight = value;
        }

        /// <summary>
        /// Font, size and layout changes all go through ApplySizeRules. The Size it sets raises
        /// OnSizeChanged again, but then the size already fits, so the recursion stops after one
        /// round.
        /// </summary>
        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            ApplySizeRules();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            ApplySizeRules();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            ApplySizeRules();
        }

       /// <summary>
       /// Does nothing until the handle exists. Width is raised to the mode minimum but a larger
       /// width is kept. Height is always replaced by the font-based height, at least 20: text 13
       /// px high gives 19, so 20; text 18 px high gives 24.
       /// </summary>
       private void ApplySizeRules()
        {
            if (IsDisposed || !IsHandleCreated) return;

            // 1) Minimalna širina zavisna od tipa
            int minW = GetMinWidthByType();
            // 2) Preferisana visina zavisna od fonta
            int prefH = CalculateRequiredHeight();

            // 3) Ali poštuj Designerův unos (ako je veći od minW/prefH)
            int w = Width < minW ? minW : Width;
            // Unlike the width, the current Height is not considered, so a taller height set in
            // the designer is reduced on the next layout.
            int h = Math.Max(prefH, MIN_HEIGHT);

            if (Width != w || Height != h)
            {
                Size = new Size(w, h);
            }
           
            // Uskladi unutrašnje kontrole
            LayoutInnerControls(h);
        }
        private int GetMinWidthByType()
        {
            switch (pickerType)
            {
                case EpH_DateTimePickerType.Time: return MIN_WIDTH_TIME;
                case EpH_DateTimePickerType.Date: return MIN_WIDTH_DATE;
                
                default: return MIN_WIDTH_DATE;
            }
        }
        /// <summary>
        /// "Hg" is measured without padding so the height covers both ascender and descender, and 6
        /// px are added for the 3 px top and bottom margins.
        /// </summary>
        private int CalculateRequiredHeight()
        {
            // Uzorak visine teksta za trenutni font
            int txtH = TextRenderer.MeasureText("Hg", Font,
                               new Size(int.MaxValue, int.MaxValue),
                               TextFormatFlags.NoPadding).Height;

            int buttonH = 6; // vertikalni padding (3 gore + 3 dole)
            int minH = txtH + buttonH;

            return minH;
        }
        /// <summary>
        /// Runs on every layout, so an open edit box follows size changes. The top offset centres
        /// the preferred height, but the box gets the full height passed in, and 24 px are kept
        /// free on the right for the buttons.
        /// </summary>
        private void LayoutInnerControls(int height)
        {
            int H = MIN_HEIGHT;
            // Ako imaš input editBox, pozicioniraj ga donekle granice
            if (editBox != null)
            {
                int left = 5;
                int top = (Height - editBox.PreferredHeight) / 2;
                int wRight = H + 4; // dugme + padding
                int width = ClientSize.Width - left - wRight;
                if (width < 0) width = 0;

                editBox.Bounds = new Rectangle(left, top, width, height);
            }
        }
        /// <summary>
        /// Disposes the object
        /// </summary>
        /// <param name="disposing">
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // components holds repeatTimer, which is created with this container, so disposing it
            // also disposes the timer. The edit box is disposed by the base as a child control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.editBox = new System.Windows.Forms.TextBox();
            this.repeatTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // editBox
            // 
            this.editBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.editBox.Location = new System.Drawing.Point(3, 3);
            this.editBox.Name = "editBox";
            this.editBox.Size = new System.Drawing.Size(83, 13);
            this.editBox.TabIndex = 0;
            // 
            // EpH_DateTimePicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.editBox);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "EpH_DateTimePicker";
            this.Size = new System.Drawing.Size(93, 20);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }

    #endregion
}
