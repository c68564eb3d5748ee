/*
 * An owner-drawn numeric spin box. It stores one nullable number as a boxed byte, short, int, long
 * or decimal, chosen by XEpDataType. It paints the number right-aligned beside a column of up/down
 * buttons and, while the user types, swaps in a hidden single-line TextBox. Keystrokes pass
 * through EditBox_KeyDown and HandleNumericKeyDown, where HandleNumeric accepts or refuses each
 * character; Enter, leaving the control or the box losing focus then run ApplyEditedValue, which
 * parses with the culture ci, clamps to MinValue/MaxValue and stores through SetValue. The buttons
 * step the value once per press and again from repeatTimer while held, and delayedEditTimer opens
 * editing shortly after the control is entered. Value changes go through SetValue or the
 * NumericValue setter, which raise ValueChanged when they store a new value; IsLocked gates all
 * typing and stepping.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using BibliotekaKlasa;
using EpControls.Util;


namespace evveVel
{
    /// <summary>
    /// Implements IEpH_Control through the EpH_ members near the end, and ISupportInitialize so
    /// EndInit can apply InitialValue after the designer's property assignments.
    /// </summary>
    public class EpH_NumericUpDown : UserControl, IEpH_Control, ISupportInitialize
    {
        #region Constants
        /// <summary>
        /// Also used as the width of the button column and of the right area the edit box leaves
        /// free, so changing it moves the painted buttons, the separator line and the mouse hit
        /// areas together.
        /// </summary>
        private const int MIN_HEIGHT = 20;
        /// <summary>
        /// Width floor enforced by ApplySizeRules; a narrower width is widened back to 60.
        /// </summary>
        private const int MIN_WIDTH = 60;
        /// <summary>
        /// Windows message id for a paste request, intercepted in WndProc.
        /// </summary>
        private const int WM_PASTE = 0x0302;
        #endregion

        #region Private Fields
        /// <summary>
        /// Re-entrancy guard for ApplySizeRules: setting Size inside it raises OnSizeChanged and
        /// OnLayout, which call ApplySizeRules again.
        /// </summary>
        private bool _isResizing = false;
        private Color buttonColor = Color.FromArgb(209, 214, 220);
        private Color buttonHoverColor = Color.FromArgb(225, 225, 225);
        /// <summary>
        /// Hover flags pick the fill colour in DrawUpDownButtons; the press flags below tell
        /// RepeatTimer_Tick which direction to keep stepping.
        /// </summary>
        private bool isUpButtonHovered = false;
        private bool isDownButtonHovered = false;
        /// <summary>
        /// Hit-test rectangles are filled in during painting: the buttons' in DrawUpDownButtons,
        /// the text's in DrawText. Until the first paint they are empty, so a mouse click matches
        /// none of them.
        /// </summary>
        private Rectangle upButtonRect;
        private Rectangle downButtonRect;
        private Rectangle textRect;
        private bool isUpButtonPressed = false;
        private bool isDownButtonPressed = false;
        /// <summary>
        /// True while editBox is shown; OnPaint skips the static text and UpdateDisplayText skips
        /// repainting while it holds.
        /// </summary>
        private bool isEditing = false;
        /// <summary>
        /// Holds a boxed number whose runtime type follows the data type when stored by SetValue,
        /// or null for no value; the NumericValue setter and SetObjectValue store any object as
        /// given.
        /// </summary>
        private object _NumericValue = null;
        private EpDataTypes _DataType = EpDataTypes.CURRENCY;
        /// <summary>
        /// Places used for CURRENCY rounding, formatting and typing limits; forced to 0 when any
        /// other type is chosen.
        /// </summary>
        private int _NumberOfDecimalPlaces = 2;
        /// <summary>
        /// Compared as double in ApplyEditedValue, IncrementValue and DecrementValue; HandleNumeric
        /// compares them only while MaxValue is not 0.
        /// </summary>
        private decimal _MinValue = Decimal.MinValue;
        private decimal _MaxValue = Decimal.MaxValue;
        private decimal _Increment = 1;
        private bool _AllowZeroValue = true;
        private bool _AllowNullValue = true;
        private bool _ThousandSeparator = true;
        /// <summary>
        /// Kept with a flag so an explicit initial value of 0 can be told apart from none; OnLoad,
        /// EndInit and the step methods use it when the value is null.
        /// </summary>
        private double _InitialValue = 0;
        private bool _HasInitialValue = false;
        /// <summary>
        /// Read anew on every access, so parsing and formatting follow whatever AspCurrentCulture
        /// is at that moment.
        /// </summary>
        private System.Globalization.CultureInfo ci { get { return EpAplUtilities.CULTURE.AspCurrentCulture; } }
        #endregion
        #region ValueChanged Event
        [Category("AlbeNo")]
        public event EventHandler ValueChanged;

        /// <summary>
        /// Raised by the NumericValue setter and by SetValue only after they store a new value.
        /// </summary>
        protected virtual void OnValueChanged(EventArgs e)
        {
            if (ValueChanged != null)
                ValueChanged(this, e);
        }
        #endregion

        #region Properties

        // === EDITABLE PROPERTIES STARTS HERE === 

        [Category("AlbeNo : Control Properties")]
        public Color XButtonColor
        {
            get { return buttonColor; }
            set
            {
                buttonColor = value;
                // Repaints so the buttons take the new colour at once.
                Invalidate();
            }
        }

        [Category("AlbeNo : Control Properties")]
        public EpDataTypes XEpDataType
        {
            get { return _DataType; }
            set
            {
                _DataType = value;
                // Only CURRENCY keeps decimals; switching back to CURRENCY later leaves the places
                // at 0 until NumberOfDecimalPlaces is set again.
                if (_DataType != EpDataTypes.CURRENCY)
                {
                    _NumberOfDecimalPlaces = 0;
                }
                Invalidate();
            }
        }

        [Category("AlbeNo : Control Properties")]
        public int NumberOfDecimalPlaces
        {
            get { return _NumberOfDecimalPlaces; }
            set
            {
                _NumberOfDecimalPlaces = value;
                // Repaints only for CURRENCY, the one type whose formatting reads the places
                // count.
                if (_DataType == EpDataTypes.CURRENCY)
                {
                    // Azuriraj prikaz ako je potrebno
                    UpdateDisplayText();
                }
            }
        }

        [Category("AlbeNo : Control Properties")]
        public decimal MinValue
        {
            get { return _MinValue; }
            set
            {
                _MinValue = value;
            }
        }

        [Category("AlbeNo : Control Properties")]
        public decimal MaxValue
        {
            get { return _MaxValue; }
            set
            {
                _MaxValue = value;
            }
        }

        [Category("AlbeNo : Control Properties")]
        public decimal Increment
        {
            get { return _Increment; }
            // A non-positive step is replaced by 1 (setting 0 or -2 stores 1), so a step never has
            // zero size or a reversed direction.
            set { _Increment = value > 0 ? value : 1m; }
        }

        [Category("AlbeNo : Control Properties")]
        public bool AllowZeroValue
        {
            get { return _AllowZeroValue; }
            set { _AllowZeroValue = value; }
        }

        [Category("AlbeNo : Control Properties")]
        public bool AllowNullValue
        {
            get { return _AllowNullValue; }
            set { _AllowNullValue = value; }
        }

        [Category("AlbeNo : Control Properties")]
        public bool ThousandSeparator
        {
            get { return _ThousandSeparator; }
            set
            {
                _ThousandSeparator = value;
                // Azuriraj prikaz ako je potrebno
                UpdateDisplayText();
            }
        }

        [Category("AlbeNo : Control Properties")]
        [Description("Pocetna vrednost koja se postavlja u design time-u")]
        [DefaultValue(0d)]
        public double InitialValue
        {
            get { return _InitialValue; }
            set
            {
                _InitialValue = value;
                // The flag is set even for 0, so the null-filling paths use this value instead of
                // 0.
                _HasInitialValue = true;

                // Ako smo u design modu, odmah apliciraj vrednost
                if (this.DesignMode)
                {
                    // Applied at once in design mode so the design surface shows it; at run time
                    // OnLoad or EndInit apply it, and only if no value is set by then.
                    SetValue(value);
                }
            }
        }

        // === AUTO PROPERTIES STARTS HERE ===
        [Category("AlbeNo : Control Properties")]
        public object NumericValue
        {
            get { return _NumericValue; }
            set
            {
                // A reference comparison on object: null to null is no change, but a freshly boxed
                // equal number counts as a change and raises ValueChanged again.
                if (_NumericValue != value)
                {
                    // Stored as given, with no type conversion or range clamping;
                    // GetFormattedValue converts it for display.
                    _NumericValue = value;
                    UpdateDisplayText();
                    OnValueChanged(EventArgs.Empty);
                    Invalidate();
                }
            }
        }



        [Category("AlbeNo : Control Properties")]
        public string StringValue
        {
            // Same text as the painted value: empty for null, otherwise formatted for the data
            // type with ci.
            get { return GetFormattedValue(); }
        }


        private EpH_Label associatedLabel;
        /// <summary>
        /// Label that CheckRequired recolours and that CheckRequiredValue uses for the error text;
        /// may be null.
        /// </summary>
        [Category("AlbeNo : Control Properties")]
        public EpH_Label XAssociatedLabel
        {
            get
            {
                return associatedLabel;
            }
            set
            {
                associatedLabel = value;
            }
        }

        [Category("AlbeNo : Control Properties")]
        [Browsable(false)]
        public Object AspObjectValue
        {
            get
            {
                // The raw boxed value, null when empty.
                return _NumericValue;
            }
        }

        [Category("AlbeNo : Control Properties")]
        [Browsable(false)]
        public String AspObjectStringValue
        {
            get
            {
                return GetFormattedValue();
            }
        }

        // ========================  NEXT PROPERTY =========================
        private Color xBlockedBackColor = ControlPaint.LightLight(Color.Gainsboro);
        /// <summary>
        /// Read from ASP_COLORTABLE once at construction; InitializeEditBox copies the selection
        /// colours into editBox.
        /// </summary>
        protected Color xSelectionBackColor = ControlPaint.LightLight(EpAplUtilities.ASP_COLORTABLE.CollapseButtonClickedColor2);


        [Category("AlbeNo : Control Properties")]
        public Color XBlockedBackColor
        {
            get
            {
                return xBlockedBackColor;
            }
            set
            {
                xBlockedBackColor = value;
            }
        }

        // NEXT PROPERTY
        protected Color xSelectionForeColor = EpAplUtilities.ASP_COLORTABLE.ComboBoxNormalForeColor;


        // NEXT PROPERTY
        protected Color[] xRequiredBorderColor = EpAplUtilities.ASP_COLORTABLE.RequiredForeColor;

        // NEXT PROPERTY
        private bool _KoristimpZakljucajNas = false;
        /// <summary>
        /// When set, IsLocked takes the lock state for an editable box from
        /// BibliotekaKlasa.Class1.pZakljucajNas instead of treating it as unlocked.
        /// </summary>
        [Category("AlbeNo : Control Properties"), Browsable(true), DefaultValue(false),
         Description("Da li se koristi globalna promenljiva za zakljucavanje")]
        public bool KoristimpZakljucajNas
        {
            get
            {
                return this._KoristimpZakljucajNas;
            }
            set
            {
                this._KoristimpZakljucajNas = value;
            }
        }


        // NEXT PROPERTY
        private bool _DrawBorder = true;
        /// <summary>
        /// When false, OnPaint draws the border and separator in the back colour, hiding them,
        /// unless Required is set and the value is missing.
        /// </summary>
        [Category("AlbeNo : Control Properties"), Browsable(true), DefaultValue(true),
         Description("Dozvoljava iscrtavanje bordera oko textbox-a ")]
        public bool DrawBorder
        {
            get
            {
                return this._DrawBorder;
            }
            set
            {
                this._DrawBorder = value;
                this.Invalidate();
            }
        }

        // NEXT PROPERTY
        protected EpH_ControlState xEpH_ControlState = EpH_ControlState.Default;
        /// <summary>
        /// Set to ControlActive on mouse enter (run time only) and to Default on mouse leave.
        /// </summary>
        [Category("AlbeNo : Control Properties"), Browsable(false)]
        public EpH_ControlState XEpH_ControlState
        {
            get
            {
                return xEpH_ControlState;
            }
            set
            {
                xEpH_ControlState = value;
            }
        }


        // NEXT PROPERTY
        private bool _Required = false;
        /// <summary>
        /// Marks the value as mandatory: while it is null, OnPaint colours the border and
        /// associated label, and EpH_RequiredValueChecked reports false.
        /// </summary>
        [Category("AlbeNo : Control Properties"), Browsable(true), DefaultValue(false)]
        public bool Required
        {
            get
            {
                return this._Required;
            }
            set
            {
                this._Required = value;
            }
        }

        private bool suppressTAB = false;
        /// <summary>
        /// When true, Enter in ProcessDialogKey still commits the edit but does not move focus to
        /// the next control.
        /// </summary>
        [Category("AlbeNo : Control Properties"), Browsable(false), DefaultValue(false)]
        public bool SuppressTAB
        {
            get
            {
                return suppressTAB;
            }
            set
            {
                suppressTAB = value;
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Styles are set first so painting is fully owner-drawn and double-buffered.
        /// </summary>
        public EpH_NumericUpDown()
        {
            // Prvo postavi stilove
            this.SetStyle(
                ControlStyles.UserPaint |
                ControlStyles.ResizeRedraw |
                ControlStyles.Selectable |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer, true);

            // Must run first: it creates editBox and both timers, which AttachEvents and the
            // Initialize methods use.
            InitializeComponent();
            AttachEvents();
            // These overwrite designer settings: the edit box starts hidden, borderless and
            // right-aligned, and the delayed-edit interval becomes 50 ms instead of the designer's
            // 300.
            InitializeEditBox();
            InitializeTimer();
            InitializeDelayedTimer();
        }
        #endregion

        #region Event Handler Registration

        /// <summary>
        /// Attaches all event handlers
        /// </summary>
        private void AttachEvents()
        {
            // EditBox events
            editBox.KeyDown += EditBox_KeyDown;
            editBox.LostFocus += editBox_LostFocus;

            // Timer events
            repeatTimer.Tick += RepeatTimer_Tick;
            delayedEditTimer.Tick += DelayedEditTimer_Tick;
        }

        /// <summary>
        /// Detaches all event handlers if needed
        /// </summary>
        private void DetachEvents()
        {
            // EditBox events
            editBox.KeyDown -= EditBox_KeyDown;
            editBox.LostFocus -= editBox_LostFocus;

            // Timer events
            repeatTimer.Tick -= RepeatTimer_Tick;
            delayedEditTimer.Tick -= DelayedEditTimer_Tick;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// The edit box copies the control's font and selection colours once; it stays hidden until
        /// StartEdit places and shows it.
        /// </summary>
        private void InitializeEditBox()
        {
            editBox.BorderStyle = BorderStyle.None;
            editBox.Font = this.Font;
            editBox.BackColor = xSelectionBackColor;
            editBox.ForeColor = xSelectionForeColor;
            editBox.Multiline = false;
            editBox.TextAlign = HorizontalAlignment.Right;
            editBox.Visible = false;
        }

        /// <summary>
        /// The 300 ms applies only to the first hold after construction; OnMouseUp resets the
        /// interval to 500 ms, and RepeatTimer_Tick drops it to 100 ms after the first repeat.
        /// </summary>
        private void InitializeTimer()
        {
            // Inicijalizacija tajmera za ponavljano pritiskanje
            repeatTimer.Interval = 300;
            // Event handler se dodaje u AttachEvents()
        }

        /// <summary>
        /// Used as a one-shot delay: DelayedEditTimer_Tick stops it on its first tick.
        /// </summary>
        private void InitializeDelayedTimer()
        {
            // Inicijalizacija tajmera za odlozeni ulazak u edit mod
            delayedEditTimer.Interval = 50;
            // Event handler se dodaje u AttachEvents()
        }

        /// <summary>
        /// Stopping first makes it fire once per OnEnter. Editing opens only if the control itself
        /// still has focus, no edit is open and input is not locked. So leaving within 50 ms, or a
        /// click that already opened the edit and moved focus into the box, cancels it.
        /// </summary>
        private void DelayedEditTimer_Tick(object sender, EventArgs e)
        {
            // Zaustavi tajmer
            delayedEditTimer.Stop();

            // Proveri da li je kontrola i dalje u fokusu
            if (this.Focused && !isEditing && !IsLocked())
            {
                StartEdit();
            }
        }

        /// <summary>
        /// Until the handle is created again, keys in the edit box and timer ticks no longer reach
        /// the handlers.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            DetachEvents();
            base.OnHandleDestroyed(e);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // Detaching before attaching keeps exactly one subscription per handler: the
            // constructor already attached them, and removing a handler that is not subscribed
            // does nothing.
            DetachEvents();
            AttachEvents();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Ako imamo pocetnu vrednost i nismo u design modu, postavi je
            if (!this.DesignMode && _HasInitialValue && _NumericValue == null)
            {
                SetValue(_InitialValue);
            }
        }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            bool wasUpButtonHovered = isUpButtonHovered;
            bool wasDownButtonHovered = isDownButtonHovered;

            // Hover is tested against the rectangles from the last paint, and a repaint happens
            // only when a flag actually flips, not on every move.
            isUpButtonHovered = upButtonRect.Contains(e.Location);
            isDownButtonHovered = downButtonRect.Contains(e.Location);

            if (wasUpButtonHovered != isUpButtonHovered ||
                wasDownButtonHovered != isDownButtonHovered)
                Invalidate();

        }
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);

            // Hover is cleared here because OnMouseMove no longer arrives once the pointer is
            // outside.
            if (isUpButtonHovered || isDownButtonHovered)
            {
                isUpButtonHovered = false;
                isDownButtonHovered = false;
                Invalidate();
            }

            xEpH_ControlState = EpH_ControlState.Default;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Ignores the second press of a double click so it does not step twice; OnDoubleClick
            // handles that press for the text area.
            if (e.Clicks > 1) return;          
                    
            // The text rectangle is updated only when DrawText has text to draw, so while no value
            // has ever been painted a click there opens no edit; entering the control still starts
            // the delayed edit.
            if (upButtonRect.Contains(e.Location))
            {
                // Prvo potvrdi editovanu vrednost ako je u edit modu
                if (isEditing)
                {
                    // Committing the typed text first makes the step start from what was typed,
                    // e.g. stored 5, typed 12, Up gives 13.
                    ApplyEditedValue();
                }

                // One immediate step on press; the timer adds repeats only while the button stays
                // down.
                IncrementValue();
                isUpButtonPressed = true;

                // Pokreni tajmer za ponavljanje nakon pocetnog kasnjenja
                repeatTimer.Start();
            }
            else if (downButtonRect.Contains(e.Location))
            {
                // Prvo potvrdi editovanu vrednost ako je u edit modu
                if (isEditing)
                {
                    ApplyEditedValue();
                }

                DecrementValue();
                isDownButtonPressed = true;

                // Pokreni tajmer za ponavljanje nakon pocetnog kasnjenja
                repeatTimer.Start();
            }
            else if (textRect.Contains(e.Location))
            {
                // Klik na text - otvori edit mod
                StartEdit();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            isUpButtonPressed = false;
            isDownButtonPressed = false;
            // Releasing any mouse button ends auto-repeat. The 500 ms interval delays the next
            // hold's first repeat: a press at 0 ms steps once, again at 500 ms, then every 100 ms.
            repeatTimer.Stop();
            _repeatCount = 0;
            repeatTimer.Interval = 500;
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);

            // MousePosition is in screen coordinates, hence the conversion before testing
            // textRect.
            Point p = this.PointToClient(MousePosition);
            if (textRect.Contains(p))
            {
                if (!isEditing)
                    StartEdit();

                // Selecting everything lets the next keystroke replace the whole number.
                editBox.SelectAll();
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            if (!this.DesignMode)
            {
                xEpH_ControlState = EpH_ControlState.ControlActive;
            }
        }



        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (!this.DesignMode)
            {
                // Colours change even when locked; SetBackForeColor picks the blocked colours
                // then.
                SetBackForeColor(true);
                // Editing is deferred to delayedEditTimer; a locked control only changes colour.
                if (!IsLocked())
                {
                    // Pokreni tajmer za odlozeni ulazak u edit mod
                    delayedEditTimer.Start();
                }
            }
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);

            if (!this.DesignMode)
            {
                // Prvo zaustavi tajmer za odlozeni edit mod
                delayedEditTimer.Stop();

                // Zatim primeni vrednost
                if (isEditing)
                {
                    // The timer was stopped first so a pending tick cannot reopen the edit after
                    // focus is gone; then the typed text is committed before the box is hidden.
                    ApplyEditedValue();
                    EndEdit();
                }

                SetBackForeColor(false);
            }
        }       


        protected override bool ProcessDialogKey(Keys e)
        {
            if (!this.DesignMode)
            {
                EpControls.Util.Static.LastKey = Keys.None;
                Keys k = e;
                // The static LastKey is cleared and then set to the key being processed, at run
                // time only.
                EpControls.Util.Static.LastKey = k;

                switch (e)
                {
                    case Keys.Escape:
                        return base.ProcessDialogKey(Keys.Escape);

                    // Up and Down move focus to the previous and next control (as Shift+Tab and
                    // Tab) instead of stepping the value; only the mouse buttons step it.
                    case Keys.Up:
                        return base.ProcessDialogKey(Keys.Shift | Keys.Tab);
                    case Keys.Down:
                        return base.ProcessDialogKey(Keys.Tab);

                    case Keys.Enter:
                        // Potvrdi uneti tekst
                        if (isEditing)
                        {
                            // Same commit as in HandleNumericKeyDown; if the edit was already
                            // closed, EndEdit returns at once.
                            ApplyEditedValue();
                            EndEdit();
                        }

                        // Returning false leaves the key unhandled here, so focus stays on this
                        // control.
                        if (SuppressTAB) return false;

                        return base.ProcessDialogKey(Keys.Tab);

                    // Left i Right se obradjuju u EditBox_KeyDown
                    case Keys.Left:
                    case Keys.Right:
                    default:
                        return base.ProcessDialogKey(e);
                }
            }
            else
            {
                return base.ProcessDialogKey(e);
            }
        }

        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case WM_PASTE:// Overrides Windows paste
                    // The paste message is never passed to the base: it pastes only while unlocked
                    // and editing, and is otherwise dropped.
                    if (!IsLocked())
                        if (isEditing)
                            PasteNumeric();
                    break;

                default:
                    base.WndProc(ref m);
                    break;

            }
        }

        private void EditBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (!IsLocked())
            {
                HandleNumericKeyDown(e);
            }
            else
            {
                // When locked, every key is swallowed so the box's text cannot change.
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
        }

        private void editBox_LostFocus(object sender, EventArgs e)
        {
            // Mono leaves the focus in the hidden box after EndEdit, so it loses it again later:
            // its text is applied only while an edit is open, not over a value stepped since.
            if (isEditing)
                ApplyEditedValue();
            EndEdit();
        }

        /// <summary>
        /// Repeat ticks since the current press; OnMouseUp resets it to 0.
        /// </summary>
        private int _repeatCount = 0;

        private void RepeatTimer_Tick(object sender, EventArgs e)
        {
            _repeatCount++;

            // Prvo ponavljanje ide sporijim intervalom
            if (_repeatCount == 1)
            {
                // After the first repeat the interval shortens to 100 ms and stays there until
                // OnMouseUp sets 500 ms again.
                repeatTimer.Interval = 100; // Sledeća ponavljanja brzo
            }

            // Direction comes from the flags set in OnMouseDown; with neither set, the tick does
            // nothing.
            if (isUpButtonPressed)
                IncrementValue();
            else if (isDownButtonPressed)
                DecrementValue();
        }

        private void StartEdit()
        {

            if (IsLocked()) return;


            if (isEditing) return;
            isEditing = true;
            // Same layout as LayoutInnerControls: a 5 px left margin and a right area of the 20 px
            // button column plus 4 px. E.g. a client width of 100 gives an edit box 71 px wide at
            // x 5, centred vertically on Height.
            int buttonWidth = MIN_HEIGHT;

            // Fiksna leva margina (ne raste sa kontrolom)
            int leftMargin = 5;

            // Centriraj vertikalno po visini
            int editBoxY = (Height - editBox.PreferredHeight) / 2;

            // Desni rub se zaustavlja pre dugmadi
            int buttonArea = buttonWidth + 4;
            int editBoxWidth = ClientSize.Width - leftMargin - buttonArea;
            int editBoxHeight = editBox.PreferredHeight;
            // A very narrow control gets width 0 rather than a negative size.
            if (editBoxWidth < 0) editBoxWidth = 0;



            editBox.Bounds = new Rectangle(leftMargin, editBoxY, editBoxWidth, editBoxHeight);
            // Text is reloaded from the stored value, formatted as the painted text is; SelectAll
            // means typing replaces it.
            editBox.Text = GetFormattedValue();
            editBox.Visible = true;
            editBox.Focus();
            editBox.SelectAll();

            // Repaints so OnPaint stops drawing the static text under the box.
            Invalidate();
        }

        private void EndEdit()
        {
            // Does not commit the text; callers run ApplyEditedValue first when the edit should be
            // kept, and Escape does not.
            if (!isEditing) return;

            isEditing = false;
            editBox.Visible = false;

            Invalidate();
        }

        private void ApplyEditedValue()
        {
            // Leading and trailing spaces are ignored, so a box of spaces counts as empty.
            string text = editBox.Text.Trim();

            // 1. Ako string je prazan/null-prazan
            if (string.IsNullOrEmpty(text))
            {
                // Null is set through NumericValue, so ValueChanged is raised when an edit clears
                // the value.
                if (_AllowNullValue)
                {
                    // Prazan string dozvoljen - postavi na null
                    NumericValue = null;
                }
                else
                {
                    // Prazan string NIJE dozvoljen - postavi na nulu
                    SetValue(0);
                }
                Invalidate();
                return;
            }

            // 2. Pokusaj parsiranja prema tipu
            object parsedValue = null;

            // Each type parses with NumberStyles.Number in ci, which accepts group separators, a
            // sign and a decimal point. Integer types fail on a non-zero fraction: with a dot
            // separator, 12.00 gives 12, but 12.5 does not parse and falls to step 4, as does a
            // negative BYTE.
            switch (_DataType)
            {
                case EpDataTypes.SHORT_INTEGER:
                    short shortValue;
                    if (short.TryParse(text, System.Globalization.NumberStyles.Number, ci, out shortValue))
                        parsedValue = shortValue;
                    break;

                case EpDataTypes.DBL_INTEGER:
                    int intValue;
                    if (int.TryParse(text, System.Globalization.NumberStyles.Number, ci, out intValue))
                        parsedValue = intValue;
                    break;

                case EpDataTypes.LONG_INTEGER:
                    long longValue;
                    if (long.TryParse(text, System.Globalization.NumberStyles.Number, ci, out longValue))
                        parsedValue = longValue;
                    break;

                case EpDataTypes.CURRENCY:
                    decimal decValue;
                    if (decimal.TryParse(text, System.Globalization.NumberStyles.Number, ci, out decValue))
                        parsedValue = decValue;
                    break;

                case EpDataTypes.BYTE:
                    byte byteValue;
                    if (byte.TryParse(text, System.Globalization.NumberStyles.Number, ci, out byteValue))
                        parsedValue = byteValue;
                    break;
            }

            // 3. Ako je validna vrednost, postavi je
            if (parsedValue != null)
            {
                // The range clamp is done in double before SetValue, e.g. MaxValue 100 and text
                // 150 store 100; SetValue then clamps to the type's own range and rounds.
                double value = Convert.ToDouble(parsedValue);

                // Provera opsega
                if (value < (double)_MinValue)
                {
                    value = (double)_MinValue;
                }
                else if (value > (double)_MaxValue)
                {
                    value = (double)_MaxValue;
                }

                SetValue(value);
            }
            else
            {
                // 4. Ako string NIJE prazan ali NIJE validan broj
                if (_AllowNullValue)
                {
                    // Dozvoljen null - postavi na null
                    NumericValue = null;
                }
                else
                {
                    // Null NIJE dozvoljen - postavi na nulu
                    SetValue(0);
                }
            }

            // 5. Uvek azuriraj prikaz
            Invalidate();
        }
        private bool IsLocked()
        {
            // Never locked in design mode. At run time EpH_BlockInput locks outright, and a
            // read-only edit box locks. Otherwise the lock comes from Class1.pZakljucajNas when
            // KoristimpZakljucajNas is set, and the control is unlocked when it is not.
            bool res = false;
            if (!this.DesignMode)
            {
                if (EpH_BlockInput)
                    return true;

                res = true;
                if (!editBox.ReadOnly)
                {
                    if (this.KoristimpZakljucajNas)
                    {
                        res = BibliotekaKlasa.Class1.pZakljucajNas;
                    }
                    else
                    {
                        res = false;
                    }
                }
            }
            return res;
        }

        private void SetBackForeColor(bool focused)
        {
            // Four outcomes: unlocked and focused gets the selection colours; unlocked and
            // unfocused, black on white; locked and focused, the blocked back colour. Locked and
            // unfocused keeps the blocked colour only when EpH_BlockInput is set, so a read-only
            // or flag-locked control looks normal until focused.
            if (!IsLocked())
            {
                if (focused)
                {
                    this.BackColor = xSelectionBackColor;
                    this.ForeColor = xSelectionForeColor;
                }
                else
                {
                    this.BackColor = Color.White;
                    this.ForeColor = Color.Black;
                }
            }
            else
            {
                if (focused)
                {
                    this.BackColor = xBlockedBackColor;
                    this.ForeColor = xSelectionForeColor;
                }
                else
                {
                    if (EpH_BlockInput)
                    {
                        this.BackColor = xBlockedBackColor;
                        this.ForeColor = xSelectionForeColor;
                    }
                    else
                    {
                        this.BackColor = Color.White;
                        this.ForeColor = Color.Black;
                    }
                }
            }
        }

        public void SetObjectValue(object value)
        {
            // Goes through NumericValue, so ValueChanged fires on a change, then raises Validated
            // for this control.
            this.NumericValue = value;
            this.OnValidated(EventArgs.Empty);
        }

        private bool CheckRequired(ref Color borderColor)
        {
            // Returns false only when Required is set and the value is null, passing the required
            // colour out through borderColor; as a side effect it recolours XAssociatedLabel to
            // match.
            bool required = true;
            if (Required)
            {
                if (_NumericValue == null)
                {
                    borderColor = EpAplUtilities.ASP_COLORTABLE.RequiredForeColor[1];
                    required = false;
                }

                if (this.XAssociatedLabel != null)
                {
                    if (required)
                    {
                        this.XAssociatedLabel.ForeColor = EpAplUtilities.ASP_COLORTABLE.HeaderText;
                    }
                    else
                    {
                        this.XAssociatedLabel.ForeColor = EpAplUtilities.ASP_COLORTABLE.RequiredForeColor[1];
                    }
                }
            }
            else
            {
                if (this.XAssociatedLabel != null)
                {
                    this.XAssociatedLabel.ForeColor = EpAplUtilities.ASP_COLORTABLE.HeaderText;
                }
            }
            return required;
        }
        #endregion

        #region NumericUpDown Methods

        private void IncrementValue()
        {


            // A locked control never steps, so repeat-timer ticks change nothing either.
            if (IsLocked()) return;


            // A null value is filled rather than stepped: with InitialValue, otherwise with 0.
            // E.g. null with InitialValue 10 becomes 10, not 11.
            if (_NumericValue == null)
            {
                // Postavi na pocetnu vrednost ako je null
                if (_HasInitialValue)
                {
                    SetValue(_InitialValue);
                }
                else
                {
                    SetValue(0);
                }

                // Azuriraj editBox ako je u edit modu
                if (isEditing)
                {
                    editBox.Text = GetFormattedValue();
                    // The caret goes to the end of the freshly loaded text.
                    editBox.SelectionStart = editBox.Text.Length;
                }
            }
            else
            {
                double currentValue = GetDoubleValue();
                // Stepping is done in double; for CURRENCY, SetValue's cast to decimal and
                // rounding turn 0.1 + 0.2 (0.30000000000000004 in double) into 0.3, shown as 0.30
                // with 2 places.
                double newValue = currentValue + (double)_Increment;

                // Only the upper bound is checked here; SetValue enforces the type range
                // afterwards, e.g. a BYTE at 250 with Increment 10 becomes 255 when MaxValue is
                // above 255.
                if (newValue > (double)_MaxValue)
                    newValue = (double)_MaxValue;

                SetValue(newValue);

                // Azuriraj editBox ako je u edit modu
                if (isEditing)
                {
                    // The caret is kept where it was, capped at the new text length because
                    // formatting can shorten the text.
                    int currentSelPos = editBox.SelectionStart;
                    editBox.Text = GetFormattedValue();
                    editBox.SelectionStart = Math.Min(currentSelPos, editBox.Text.Length);
                }
            }
        }

        private void DecrementValue()
        {


            if (IsLocked()) return;


            if (_NumericValue == null)
            {
                // Postavi na pocetnu vrednost ako je null
                if (_HasInitialValue)
                {
                    SetValue(_InitialValue);
                }
                else
                {
                    SetValue(0);
                }

                // Azuriraj editBox ako je u edit modu
                if (isEditing)
                {
                    editBox.Text = GetFormattedValue();
                    editBox.SelectionStart = editBox.Text.Length;
                }
            }
            else
            {
                double currentValue = GetDoubleValue();
                double newValue = currentValue - (double)_Increment;

                // Mirror of IncrementValue: only the lower bound is checked here.
                if (newValue < (double)_MinValue)
                    newValue = (double)_MinValue;

                SetValue(newValue);

                // Azuriraj editBox ako je u edit modu
                if (isEditing)
                {
                    int currentSelPos = editBox.SelectionStart;
                    editBox.Text = GetFormattedValue();
                    editBox.SelectionStart = Math.Min(currentSelPos, editBox.Text.Length);
                }
            }
        }

        /// <summary>
        /// Helper metoda za dobijanje double vrednosti iz _NumericValue
        /// </summary>
        private double GetDoubleValue()
        {
            // A null value reads as 0.
            if (_NumericValue == null) return 0;

            return Convert.ToDouble(_NumericValue);
        }

        /// <summary>
        /// Helper metoda za postavljanje double vrednosti sa validacijom tipa
        /// </summary>
        private void SetValue(double value)
        {
            // Konvertuj vrednost odgovarajucem tipu
            object convertedValue = null;

            // Enforces only the type's own range and rounding. MinValue/MaxValue are left to the
            // callers, so SetValue(0) and InitialValue are stored even outside them.
            switch (_DataType)
            {
                case EpDataTypes.BYTE:
                    // Clamp value to byte range
                    if (value < 0 || value > 255)
                    {
                        if (value < 0) value = 0;
                        if (value > 255) value = 255;
                    }
                    // Math.Round on a double rounds halves to even, so 2.5 becomes 2 and 3.5
                    // becomes 4; the other integer types round the same way.
                    convertedValue = (byte)Math.Round(value);
                    break;

                case EpDataTypes.SHORT_INTEGER:
                    // Clamp value to short range
                    if (value < short.MinValue || value > short.MaxValue)
                    {
                        if (value < short.MinValue) value = short.MinValue;
                        if (value > short.MaxValue) value = short.MaxValue;
                    }
                    convertedValue = (short)Math.Round(value);
                    break;

                case EpDataTypes.DBL_INTEGER:
                    // Clamp value to int range
                    if (value < int.MinValue || value > int.MaxValue)
                    {
                        if (value < int.MinValue) value = int.MinValue;
                        if (value > int.MaxValue) value = int.MaxValue;
                    }
                    convertedValue = (int)Math.Round(value);
                    break;

                case EpDataTypes.LONG_INTEGER:
                    // Clamp value to long range
                    if (value < long.MinValue || value > long.MaxValue)
                    {
                        if (value < long.MinValue) value = long.MinValue;
                        if (value > long.MaxValue) value = long.MaxValue;
                    }
                    convertedValue = (long)Math.Round(value);
                    break;

                case EpDataTypes.CURRENCY:
                    // Decimal rounding also goes to even: with 2 places, 2.345 becomes 2.34 and
                    // 2.355 becomes 2.36.
                    decimal dec = (decimal)value;
                    convertedValue = Math.Round(dec, _NumberOfDecimalPlaces);
                    break;
            }

            // Postavi vrednost samo ako se promenila
            bool shouldUpdate = false;

            // Null and non-null always differ. Two values compare with Equals on the boxed types,
            // so a value of another numeric type counts as changed even when numerically equal
            // (int 5 against short 5), while decimals compare by value (1.0 equals 1.00).
            if (_NumericValue == null && convertedValue != null)
                shouldUpdate = true;
            else if (_NumericValue != null && convertedValue == null)
                shouldUpdate = true;
            else if (_NumericValue != null && convertedValue != null)
                shouldUpdate = !_NumericValue.Equals(convertedValue);

            if (shouldUpdate)
            {
                // Writes the field directly, bypassing the NumericValue setter and its reference
                // check, then raises ValueChanged and repaints.
                _NumericValue = convertedValue;
                OnValueChanged(EventArgs.Empty);
                Invalidate();
            }
        }

        private string GetFormattedValue()
        {
            // A null value shows as empty text; a data type outside the five below also gives
            // empty text.
            if (_NumericValue == null)
                return "";

            switch (_DataType)
            {
                case EpDataTypes.SHORT_INTEGER:
                    short shortVal = Convert.ToInt16(_NumericValue);
                    return shortVal.ToString(ci.NumberFormat);

                case EpDataTypes.DBL_INTEGER:
                    int intVal = Convert.ToInt32(_NumericValue);
                    return intVal.ToString(ci.NumberFormat);

                case EpDataTypes.LONG_INTEGER:
                    long longVal = Convert.ToInt64(_NumericValue);
                    return longVal.ToString(ci.NumberFormat);

                case EpDataTypes.CURRENCY:
                    decimal decVal = Convert.ToDecimal(_NumericValue);
                    // The N format adds group separators and fixed decimals, e.g. 1234.5 with 2
                    // places becomes 1,234.50 in a culture with comma groups and dot decimals; the
                    // integer types above use the general format, without separators.
                    return decVal.ToString("N" + _NumberOfDecimalPlaces, ci.NumberFormat);

                case EpDataTypes.BYTE:
                    byte byteVal = Convert.ToByte(_NumericValue);
                    return byteVal.ToString(ci.NumberFormat);
            }

            return "";
        }

        /// <summary>
        /// Azurira prikaz teksta u kontroli
        /// </summary>
        private void UpdateDisplayText()
        {
            // While editing, the repaint is skipped and the edit box text is not touched.
            if (!isEditing)
            {
                Invalidate();
            }
        }
        #endregion
        #region EditBox Key Handling

        private void HandleNumericKeyDown(KeyEventArgs e)
        {
            // KeyDown obradjuje navigaciju i posebne tastere

            // Handle Enter - commit value
            if (e.KeyCode == Keys.Enter)
            {
                // Enter commits and closes; Handled and SuppressKeyPress keep the text box from
                // also processing it.
                ApplyEditedValue();
                EndEdit();
                e.Handled = true;
                e.SuppressKeyPress = true;
                return;
            }

            // Handle Escape - cancel edit
            if (e.KeyCode == Keys.Escape)
            {
                // Escape resets the text to the stored value and closes without committing, so the
                // value is unchanged and no ValueChanged fires.
                editBox.Text = GetFormattedValue();
                EndEdit();
                e.Handled = true;
                e.SuppressKeyPress = true;
                return;
            }

            // Handle Delete key
            if (e.KeyCode == Keys.Delete)
            {
                // Delete ce obrisati selektovanje ako postoji, inace obrisati karakter ispred cursora

                var selStart = editBox.SelectionStart;

                // Prvo proveri da li je selektovan ceo tekst
                var rx = new System.Text.RegularExpressions.Regex("[0-9]");
                // Delete never shortens the text. A full selection (which also matches an empty
                // box with nothing selected) clears the value, or writes formatted 0 when null is
                // not allowed. Otherwise selected digits become 0 in place, leaving separators and
                // signs alone.
                if (editBox.SelectedText.Length == editBox.Text.Length)
                {
                    if (AllowNullValue)
                    {
                        // Clearing goes through NumericValue, so ValueChanged fires at once if
                        // there was a value, not on commit.
                        editBox.Text = ""; NumericValue = null;
                    }
                    else
                    {
                        // 120000 -> 0
                        editBox.Text = this.GetNumericString(0);
                    }
                }
                else if (editBox.SelectedText.Length > 1)
                {

                    // Kada se selektuje nekoliko cifara i pritisne delete, selektovane cifre se zamenjuju sa '0'
                    foreach (System.Text.RegularExpressions.Match match in rx.Matches(editBox.SelectedText))
                    {
                        // Match.Index is relative to the selected text, so adding selStart gives
                        // the position in the whole text, e.g. 1234 with 234 selected from 1
                        // becomes 1000.
                        int index = selStart + match.Index;
                        editBox.Text = editBox.Text.Remove(index, 1);
                        editBox.Text = editBox.Text.Insert(index, "0");
                    }


                }
                else
                {

                    // Nije selektovanje vec se jedan karakter brise, prvo selektuj karakter ispred cursora
                    editBox.Select(editBox.SelectionStart, 1);

                    foreach (System.Text.RegularExpressions.Match match in rx.Matches(editBox.SelectedText))
                    {
                        // A single Delete selects the character after the caret and turns it into
                        // 0 if it is a digit, e.g. 1234 with the caret at 1 becomes 1034.
                        int index = editBox.Text.IndexOf(match.Value, editBox.SelectionStart + match.Index);
                        editBox.Text = editBox.Text.Remove(index, 1);
                        editBox.Text = editBox.Text.Insert(index, "0");
                    }
                }

                // Stop default behavior - <- If this gets changed we need to adjust it so that cursor postion is set and that we don't delete non numbers
                e.Handled = true;

                // Do not exceed current text length
                if (selStart > editBox.Text.Length)
                {
                    // Assigning Text moves the caret, so it is put back where Delete was pressed,
                    // falling back to 0 if that lies past the end.
                    selStart = 0;

                }
                editBox.SelectionStart = selStart >= 0 ? selStart : 0;
                editBox.SelectionStart = selStart >= 0 ? selStart : 0;
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Keys.Back converts to the backspace character, which Char.IsControl accepts, so
                // neither test sets Handled and the text box deletes normally.
                if (editBox.Text.Contains(ci.NumberFormat.NumberDecimalSeparator))
                {
                    if (!Char.IsControl(Convert.ToChar(e.KeyCode)) && !Char.IsDigit(Convert.ToChar(e.KeyCode)))
                        e.Handled = true;
                }
                else
                {
                    if (!Char.IsControl(Convert.ToChar(e.KeyCode)) && !Char.IsDigit(Convert.ToChar(e.KeyCode)) && !(Convert.ToChar(e.KeyCode).Equals(ci.NumberFormat.NumberDecimalSeparator)))
                        e.Handled = true;
                }
            }
            else
            {
                // A space is the placeholder for keys that map to no character; HandleNumeric
                // rejects it, so those keys are suppressed below.
                char typed = ' ';

                // Handle paste with Ctrl+V
                if (e.Modifiers == Keys.Control)
                {
                    switch (e.KeyCode)
                    {

                        case Keys.V:
                            // The whole box text is replaced by the filtered clipboard text and
                            // committed at once.
                            PasteNumeric();
                            e.Handled = true;
                            e.SuppressKeyPress = true;
                            return;
                        case Keys.A:
                            //SelectAll
                            editBox.SelectAll();
                            return;
                        case Keys.C:
                            // Copy
                            editBox.Copy();
                            return;
                        case Keys.X:
                            //Cut
                            editBox.Cut();
                            // Cut copies the selection to the clipboard and removes only the
                            // selection from the text.
                            e.Handled = true;
                            e.SuppressKeyPress = true;
                            return;
                        // Other Ctrl combinations return without setting Handled, leaving them to
                        // the text box.
                        default:
                            return;
                    }
                }
                else if (e.Modifiers == Keys.Shift)
                {

                    // Shift+Home and Shift+End select the whole text; any other Shift-only
                    // combination returns without setting Handled.
                    switch (e.KeyCode)
                    {
                        case Keys.Home:
                            editBox.SelectionStart = 0;
                            editBox.SelectAll();
                            return;
                        case Keys.End:
                            editBox.SelectAll();
                            editBox.SelectionStart = 0;
                            return;
                        default:
                            return;
                    }
                }

                switch (e.KeyCode)
                {
                    case Keys.Enter:
                    // Tab, Left and Right return without setting Handled; the text box and
                    // dialog-key processing deal with them.
                    case Keys.Tab:
                    case Keys.Left:
                    case Keys.Right:
                        return;
                    case Keys.D0:
                    case Keys.NumPad0:
                        typed = '0';
                        break;
                    case Keys.D1:
                    case Keys.NumPad1:
                        typed = '1';
                        break;
                    case Keys.D2:
                    case Keys.NumPad2:
                        typed = '2';
                        break;
                    case Keys.D3:
                    case Keys.NumPad3:
                        typed = '3';
                        break;
                    case Keys.D4:
                    case Keys.NumPad4:
                        typed = '4';
                        break;
                    case Keys.D5:
                    case Keys.NumPad5:
                        typed = '5';
                        break;
                    case Keys.D6:
                    case Keys.NumPad6:
                        typed = '6';
                        break;
                    case Keys.D7:
                    case Keys.NumPad7:
                        typed = '7';
                        break;
                    case Keys.D8:
                    case Keys.NumPad8:
                        typed = '8';
                        break;
                    case Keys.D9:
                    case Keys.NumPad9:
                        typed = '9';
                        break;
                    // The keypad decimal key and the period key both map to the culture's decimal
                    // separator, and both minus keys map to its negative sign.
                    case Keys.Decimal:
                    case Keys.OemPeriod:
                        typed = Convert.ToChar(ci.NumberFormat.NumberDecimalSeparator);
                        break;
                    case Keys.Subtract:
                    case Keys.OemMinus:
                        typed = Convert.ToChar(ci.NumberFormat.NegativeSign);
                        break;
                    case Keys.End:
                        editBox.SelectionStart = editBox.Text.Length;
                        return;
                    case Keys.Home:
                        editBox.SelectionStart = 0;
                        return;
                    // Any other key is marked handled and keeps typed as a space, so it is
                    // suppressed once HandleNumeric rejects it.
                    default:
                        e.Handled = true;
                        break;
                }

                // Shift alone returned above, so Shift reaches here only together with another
                // modifier.
                if (!e.Shift)
                {
                    if (HandleNumeric(typed))
                    {
                        // When AktivanJezik has ID 4, an accepted separator is appended at the end
                        // of the text and the key press suppressed, so the culture's separator is
                        // inserted, not the key's own character. Other accepted keys let the key
                        // press through for the text box to insert.
                        if (typed == Convert.ToChar(ci.NumberFormat.NumberDecimalSeparator) && Europos.Init.AktivanJezik.ID == 4)
                        {
                            editBox.Text += typed;
                            editBox.SelectionStart = editBox.Text.Length;
                            e.Handled = true;
                            e.SuppressKeyPress = true;
                        }
                        else
                        {
                            e.Handled = true;
                            e.SuppressKeyPress = false;
                        }
                    }
                    else
                    {
                        // Rejected keys are suppressed entirely, so nothing reaches the text.
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                    }
                }
            }
        }



        /// <summary>
        /// Obravnava numeric key handling
        /// </summary>
        /// <param name="pStaSamStisnuo"></param>
        private bool HandleNumeric(char pStaSamStisnuo)
        {
            // Decides whether one typed character may proceed, judging the text as it would be
            // with the current selection removed; a false result can also mean the method already
            // wrote the text itself (the CURRENCY overwrite below).
            if (editBox.ReadOnly)
            {
                return false; // zakljucan edit box se ne menja
            }

            // Minus je dozvoljen samo za CURRENCY tip
            if (_DataType != EpDataTypes.CURRENCY)
            {
                // Only CURRENCY may become negative by typing; every other type refuses the sign
                // outright.
                if (pStaSamStisnuo.ToString() == ci.NumberFormat.NegativeSign)
                {
                    return false;
                }
            }


            string txt = editBox.Text;
            // Length, caret and separator position are taken before the selection is removed, so
            // later checks measure against the original text.
            int originalLength = txt.Length;
            int cursorPosition = editBox.SelectionStart;
            char decCharacter = Convert.ToChar(ci.NumberFormat.NumberDecimalSeparator);
            bool hasDecimals = txt.IndexOf(decCharacter) > -1;
            int decimalPosition = txt.IndexOf(decCharacter);

            if (editBox.SelectionLength > 0)
            {
                // Ukloni selektovani tekst ako postoji
                txt = txt.Remove(editBox.SelectionStart, editBox.SelectionLength);
            }

            // ========== PROVERA DA LI JE DIGIT ==========
            if (Char.IsDigit(pStaSamStisnuo))
            {



                // ========== PROVERA: DA LI POKUŠAVA DA UNESE CIFRU LEVO OD MINUSA ==========
                if (txt.IndexOf(ci.NumberFormat.NegativeSign) > -1 && txt.IndexOf(ci.NumberFormat.NegativeSign) > cursorPosition - 1)
                {
                    // Refuses a digit at or left of an existing sign, e.g. text -5 with the caret
                    // at 0.
                    return false; // Ne dozvoljavaj cifre levo od minusa
                }

                // ========== PROVERA ZA CURRENCY TIP - DECIMALNA LOGIKA ==========
                if (_DataType == EpDataTypes.CURRENCY)
                {

                    if (hasDecimals)
                    {
                        //korisnik pokusava da doda decimalu na poziciji nakon zareza
                        if (cursorPosition > decimalPosition)
                        {
                            //ako je broj decimalu veci nego sto decial dozvoljava vrati se
                            if (cursorPosition - decimalPosition > NumberOfDecimalPlaces)
                            {
                                // With 2 places and text 12.34 (separator at 2), a caret at 5 is 3
                                // past the separator, beyond the places, so the digit is refused.
                                return false;

                            }
                            //max broj decimala prekacen
                            if (originalLength - decimalPosition > NumberOfDecimalPlaces)
                            {
                                // All places already filled: the digit overwrites the one after
                                // the caret instead of inserting, e.g. 12.34 with the caret at 3
                                // and 9 typed becomes 12.94 with the caret at 4. Returning false
                                // stops the key press from inserting as well.
                                string newText1 = txt.Remove(cursorPosition, 1);
                                newText1 = newText1.Insert(cursorPosition, pStaSamStisnuo.ToString());
                                editBox.Text = newText1;
                                editBox.SelectionStart = cursorPosition + 1;
                                return false;
                            }
                        }

                    }
                }
                // ========== OPSTE IZUZETNE ========== za sve numeric kontrole
                if (_DataType != EpDataTypes.CURRENCY)
                {
                    //tekst pocinje sa "-" i mi pokusvamo da unesemo cifru na mesto 1 karaktera
                    if (txt.StartsWith("-") && cursorPosition == 1)
                    {
                        // Non-currency text can still begin with - from a stored negative value;
                        // no digit may go directly after it.
                        return false;
                    }
                    //tekst pocinje sa '0'  i mi pokusavamo da unesem cifru na mesto 1 karaktera || ili tekst pocinje sa '-0'
                    if ((txt.StartsWith("0") && cursorPosition == 1) ||
                        (txt.StartsWith(ci.NumberFormat.NegativeSign + "0") && cursorPosition == 2))
                    {
                        // No digit may follow a leading 0 or -0, e.g. text 0 with the caret at 1
                        // refuses 5.
                        return false;
                    }
                }


                // ========== PROVERA ZA NULA/0 ==========
                if (_DataType != EpDataTypes.CURRENCY)
                {
                    if (pStaSamStisnuo == '0')
                    {

                        // Ne dozvoli '0' odmah posle minusa
                        if (txt.StartsWith(ci.NumberFormat.NegativeSign) && originalLength > 1 && cursorPosition == 1)
                        {
                            // A 0 directly after the sign is refused.
                            return false;
                        }
                        // ne dozvoli 0 na pocetku ako nula nije dozvoljena
                        if (originalLength > 0 && cursorPosition == 0)
                        {
                            // A 0 typed in front of existing text is refused only when
                            // AllowZeroValue is false.
                            if (!AllowZeroValue)
                            {
                                return false;
                            }
                        }
                    }

                }
                // ========== FORMIRANJE NOVOG TEKSTA ==========
                string result = txt.Insert(cursorPosition, pStaSamStisnuo.ToString());

                // ========== PROVERA MIN I MAX OPSEGA ==========
                switch (_DataType)
                {
                    // The would-be text must parse as the type (256 fails for BYTE) and, only
                    // while MaxValue is not 0, lie within MinValue and MaxValue; e.g. MaxValue 100
                    // refuses turning 10 into 105. Integer types parse with the current thread
                    // culture and no group separators, CURRENCY with ci.
                    case EpDataTypes.BYTE:
                        byte byteValue;
                        if (!byte.TryParse(result, out byteValue))
                            return false;
                        if (MaxValue != 0)
                        {
                            if (byteValue < MinValue || byteValue > MaxValue)
                                return false;
                        }
                        break;

                    case EpDataTypes.CURRENCY:
                        decimal decimalValue;
                        if (!decimal.TryParse(result, System.Globalization.NumberStyles.Number, this.ci, out decimalValue))
                            return false;
                        if (MaxValue != 0)
                        {
                            if (decimalValue < MinValue || decimalValue > MaxValue)
                                return false;
                        }
                        break;

                    case EpDataTypes.SHORT_INTEGER:
                        short shortValue;
                        if (!short.TryParse(result, out shortValue))
                            return false;
                        if (MaxValue != 0)
                        {
                            if (shortValue < MinValue || shortValue > MaxValue)
                                return false;
                        }
                        break;

                    case EpDataTypes.DBL_INTEGER:
                        int intValue;
                        if (!int.TryParse(result, out intValue))
                            return false;
                        if (MaxValue != 0)
                        {
                            if (intValue < MinValue || intValue > MaxValue)
                                return false;
                        }
                        break;

                    case EpDataTypes.LONG_INTEGER:
                        long longValue;
                        if (!long.TryParse(result, out longValue))
                            return false;
                        if (MaxValue != 0)
                        {
                            if (longValue < MinValue || longValue > MaxValue)
                                return false;
                        }
                        break;
                }

                return true;
            }
            else
            {

                // ========== NON DIGIT KARAKTERI ==========
                if (_DataType == EpDataTypes.CURRENCY)
                {
                    // The separator is allowed once, only with places above 0, and only if no more
                    // than the allowed digits follow it, e.g. with 2 places in 12345 the caret at
                    // 2 is refused and at 3 gives 123.45.
                    if (pStaSamStisnuo == decCharacter && !hasDecimals && NumberOfDecimalPlaces > 0)
                    {
                        if (originalLength - cursorPosition > NumberOfDecimalPlaces)
                        {
                            return false;
                        }
                        return true;
                    }
                }

                // ========== MINUS ==========
                if (pStaSamStisnuo.ToString() == ci.NumberFormat.NegativeSign)
                {
                    // Dozvoli minus samo na početku
                    if (!txt.StartsWith(ci.NumberFormat.NegativeSign) && cursorPosition == 0)
                    {
                        // The sign is accepted only at the very start and only if none is present;
                        // only CURRENCY reaches this point with a sign.
                        return true;
                    }
                }

                // Backspace
                if (pStaSamStisnuo == 8)
                {
                    return true;
                }



                return false; // DEFAULT
            }
        }

        /// <summary>
        /// Method that formats the given value according to the data type
        /// </summary>
        /// <param name="value">Value to be formatted</param>
        private string GetNumericString(object value)
        {
            // The value's ToString must parse as the data type or the result is empty. Integer
            // types parse with the current thread culture and no group separators, so 12.7 or
            // 1,000 give empty text; CURRENCY parses with ci and reformats with N.
            string txt = "";

            // Apply format based on data type
            switch (_DataType)
            {
                case EpDataTypes.SHORT_INTEGER:
                    if (value != null)
                    {
                        short shortValue;
                        if (short.TryParse(value.ToString(), out shortValue))
                        {
                            txt = shortValue.ToString(ci.NumberFormat);
                        }
                    }
                    break;

                case EpDataTypes.DBL_INTEGER:
                    if (value != null)
                    {
                        int intValue;
                        if (int.TryParse(value.ToString(), out intValue))
                        {
                            txt = intValue.ToString(ci.NumberFormat);
                        }
                    }
                    break;

                case EpDataTypes.LONG_INTEGER:
                    if (value != null)
                    {
                        long longValue;
                        if (long.TryParse(value.ToString(), out longValue))
                        {
                            txt = longValue.ToString(ci.NumberFormat);
                        }
                    }
                    break;

                case EpDataTypes.CURRENCY:
                    if (value != null)
                    {
                        decimal decValue;
                        if (decimal.TryParse(value.ToString(), System.Globalization.NumberStyles.Number, ci, out decValue))
                        {
                            txt = decValue.ToString("N" + _NumberOfDecimalPlaces, ci.NumberFormat);
                        }
                    }
                    break;

                case EpDataTypes.BYTE:
                    if (value != null)
                    {
                        byte byteValue;
                        if (byte.TryParse(value.ToString(), out byteValue))
                        {
                            txt = byteValue.ToString(ci.NumberFormat);
                        }
                    }
                    break;
            }

            return txt;
        }

        /// <summary>
        /// Method for paste numeric value from clipboard
        /// </summary>
        private void PasteNumeric()
        {
            // Unparseable clipboard text becomes empty text, which ApplyEditedValue turns into
            // null or 0; the edit stays open afterwards.
            string txt = System.Windows.Forms.Clipboard.GetText();

            // Clean and transform text based on data type
            editBox.Text = GetNumericString(txt);

            // Apply the value
            ApplyEditedValue();
        }


        #endregion
        #region Paint
        protected override void OnPaint(PaintEventArgs e)
        {
            // Paint order: background, buttons and text first, then the separator and border last
            // so nothing covers them.
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            // 1. Clear background
            using (SolidBrush backgroundBrush = new SolidBrush(this.BackColor))
            {
                e.Graphics.FillRectangle(backgroundBrush, this.ClientRectangle);
            }

            // 2. Boja granice kontrole
            Color borderColor = EpAplUtilities.ASP_COLORTABLE.Border;
            if (!_DrawBorder)
            {
                // Without a border the lines are drawn in the back colour, hiding them.
                borderColor = this.BackColor;
            }
            // Provera obaveznog unosa
            if (Required)
            {
                // CheckRequired also recolours the associated label, so this happens on every
                // paint while Required is set.
                borderColor = CheckRequired(ref borderColor) ? borderColor : EpAplUtilities.ASP_COLORTABLE.RequiredForeColor[1];
            }

            // 3. Calculate button width
            int buttonWidth = MIN_HEIGHT;

            // 4. Draw up/down arrows on the right
            DrawUpDownButtons(e.Graphics, buttonWidth);

            // While editing, the edit box covers the text area, so the static text is not drawn
            // beneath it.
            if (!isEditing)
            {
                DrawText(e.Graphics, buttonWidth);
            }

            // Vertical separator on the left edge of the button column, at x = Width - 21 with the
            // 20 px buttons.
            e.Graphics.DrawLine(borderColor.EpH_PenFromColor(), new Point(this.Width - buttonWidth - 1, 1), new Point(this.Width - buttonWidth - 1, this.Height - 2));
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, borderColor, ButtonBorderStyle.Solid);
        }

        private void DrawUpDownButtons(Graphics g, int buttonWidth)
        {
            // Definiši rectove za dugmad - svako dugme zauzima pola visine
            int buttonHeight = (Height - 2) / 2;
            // Each button takes half the inner height and the lower one gets the odd pixel, e.g.
            // Height 21 gives an up button 9 px tall at y 1 and a down button 10 px tall at y 10,
            // both at x = Width - 21.
            upButtonRect = new Rectangle(Width - buttonWidth - 1, 1, buttonWidth, buttonHeight);
            downButtonRect = new Rectangle(Width - buttonWidth - 1, 1 + buttonHeight, buttonWidth, Height - 2 - buttonHeight);

            // Druga boja pozadine dok je miš iznad dugmeta
            Color upBtnBg = isUpButtonHovered ? buttonHoverColor : buttonColor;
            using (SolidBrush upBrush = new SolidBrush(upBtnBg))
            {
                g.FillRectangle(upBrush, upButtonRect);
            }

            Color downBtnBg = isDownButtonHovered ? buttonHoverColor : buttonColor;
            using (SolidBrush downBrush = new SolidBrush(downBtnBg))
            {
                g.FillRectangle(downBrush, downButtonRect);
            }

            // Donja ivica gornjeg dugmeta
            using (Pen borderPen = new Pen(EpAplUtilities.ASP_COLORTABLE.Border, 1))
            {
                g.DrawLine(borderPen,
                    upButtonRect.Left, upButtonRect.Bottom,
                    upButtonRect.Right, upButtonRect.Bottom);
            }

            DrawUpArrow(g, upButtonRect);
            DrawDownArrow(g, downButtonRect);
        }

        private void DrawUpArrow(Graphics g, Rectangle rect)
        {
            int centerX = rect.X + rect.Width / 2;
            int centerY = rect.Y + rect.Height / 2;

            // A filled triangle 8 px wide and 4 px tall, centred in the rectangle, with its apex 2
            // px above the centre.
            int arrowSize = 4;
            Point[] points = new Point[]
            {
                new Point(centerX, centerY - arrowSize/2),
                new Point(centerX - arrowSize, centerY + arrowSize/2),
                new Point(centerX + arrowSize, centerY + arrowSize/2)
            };

            using (SolidBrush arrowBrush = new SolidBrush(Color.FromArgb(100, 100, 100)))
            {
                g.FillPolygon(arrowBrush, points);
            }
        }
        private void DrawDownArrow(Graphics g, Rectangle rect)
        {
            int centerX = rect.X + rect.Width / 2;
            int centerY = rect.Y + rect.Height / 2;

            int arrowSize = 4;
            // Same triangle as DrawUpArrow, mirrored vertically.
            Point[] points = new Point[]
            {
                new Point(centerX, centerY + arrowSize/2),
                new Point(centerX - arrowSize, centerY - arrowSize/2),
                new Point(centerX + arrowSize, centerY - arrowSize/2)
            };

            using (SolidBrush arrowBrush = new SolidBrush(Color.FromArgb(100, 100, 100)))
            {
                g.FillPolygon(arrowBrush, points);
            }
        }
        private void DrawText(Graphics g, int buttonWidth)
        {
            string displayText = GetFormattedValue();
            // Nothing is drawn for a null value, and textRect then keeps its earlier bounds.
            if (string.IsNullOrEmpty(displayText))
                return;

            // Fiksne margine: tekst desno poravnat uz dugmad, centriran vertikalno
            int leftMargin = 1;
            // The text area runs from x 1 to the button column with 1 px margins above and below,
            // e.g. 100 by 20 gives a 79 by 18 rectangle at (1,1); the same rectangle is the click
            // target that opens an edit.
            int topMargin = 1;
            int rightMargin = buttonWidth;
            int bottomMargin = 1;

            int textAreaWidth = ClientSize.Width - leftMargin - rightMargin;
            int textAreaHeight = ClientSize.Height - topMargin - bottomMargin;
            if (textAreaWidth < 0) textAreaWidth = 0;
            if (textAreaHeight < 0) textAreaHeight = 0;

            textRect = new Rectangle(leftMargin, topMargin, textAreaWidth, textAreaHeight);

            Color textColor = this.ForeColor;
            using (SolidBrush textBrush = new SolidBrush(textColor))
            using (StringFormat stringFormat = new StringFormat())
            {
                stringFormat.LineAlignment = StringAlignment.Center;
                // Right-aligned and vertically centred, matching the right-aligned edit box.
                stringFormat.Alignment = StringAlignment.Far; // desno
                g.DrawString(displayText, this.Font, textBrush, textRect, stringFormat);
            }
        }

        #endregion

        #region IEpH_Control Properties

        // ========================  NEXT PROPERTY =========================
        private bool epH_BlockInput = false;
        /// <summary>
        /// Hard lock: IsLocked returns true at run time whatever the edit box or the global flag
        /// say, and SetBackForeColor keeps the blocked colour even when unfocused.
        /// </summary>
        [Category("AlbeNo : Control Properties")]
        public bool EpH_BlockInput
        {
            get { return epH_BlockInput; }
            set { epH_BlockInput = value; }
        }

        // ========================  NEXT PROPERTY =========================
        [Browsable(false)]
        public bool EpH_IsValueRequired
        {
            get { return Required; }
        }

        // ========================  NEXT PROPERTY =========================
        [Browsable(false)]
        public bool EpH_RequiredValueChecked
        {
            get
            {
                return CheckRequiredValue();
            }
        }

        private bool CheckRequiredValue()
        {
            bool result = true;
            // Cleared on every check and filled only on failure, with the associated label's text
            // (or the control's Name) plus a line break.
            xEpH_RequiredValueErrorText = "";
            try
            {
                if (Required && _NumericValue == null)
                {
                    result = false;
                    if (XAssociatedLabel != null)
                    {
                        xEpH_RequiredValueErrorText = XAssociatedLabel.Text + "\n";
                    }
                    else
                    {
                        xEpH_RequiredValueErrorText = this.Name + "\n";
                    }
                }
            }
            catch
            {
                //na design time-u je razumljivo da se ovde desi exception, moze biti i u slucaju kada kontrola nema svoj WinUI pandan.
            }
            return result;
        }

        // ========================  NEXT PROPERTY =========================
        private string xEpH_RequiredValueErrorText = "";
        [Browsable(false)]
        public string EpH_RequiredValueErrorText
        {
            get
            {
                return xEpH_RequiredValueErrorText;
            }
        }

        // ========================  NEXT PROPERTY =========================
        [Browsable(false)]
        public void EpH_SetObjectValue(object[] values)
        {
        }

        // ========================  NEXT PROPERTY =========================
        [Browsable(false)]
        public object EpH_Value
        {
            get
            {
                // Same raw boxed value as AspObjectValue, null when empty.
                return this.AspObjectValue;
            }
        }

        // ========================  NEXT PROPERTY =========================
        private bool xEpH_CustomPaintLight = false;
        [Browsable(true), DefaultValue(false), Category("Albeno")]
        public bool EpH_CustomPaintLight
        {
            get
            {
                return xEpH_CustomPaintLight;
            }
            set
            {
                xEpH_CustomPaintLight = value;
            }
        }




        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            // Font, size and layout changes all re-run ApplySizeRules, which ties the height to
            // the font.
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

        private void ApplySizeRules()
        {
            // Skipped before a handle exists, after disposal, and while a resize it started is
            // still running.
            if (this.IsDisposed || !this.IsHandleCreated || _isResizing) return;

            _isResizing = true;
            try
            {
                // Izračunaj potrebnu visinu na osnovu fonta
                int requiredHeight = CalculateRequiredHeight();

                // Primeni minimalne dimenzije
                int newWidth = this.Width < MIN_WIDTH ? MIN_WIDTH : this.Width;
                // After this runs the height is the font's digit height plus 6, with 20 as the
                // floor, so any other height is reset, e.g. a 13 px digit gives 20 and an 18 px
                // one gives 24. Width has only the 60 px floor.
                int newHeight = Math.Max(requiredHeight, MIN_HEIGHT);

                // Postavi nove dimenzije ako je potrebno
                if (this.Width != newWidth || this.Height != newHeight)
                {
                    // Setting Size re-enters through OnSizeChanged and OnLayout; _isResizing makes
                    // those calls return at once.
                    this.Size = new Size(newWidth, newHeight);
                }

                // Izračunaj i postavi pozicije za TextBox
                LayoutInnerControls(newHeight);
            }
            finally
            {
                _isResizing = false;
            }
        }

        /// <summary>
        /// Measures a single digit without padding, so the result depends only on the font.
        /// </summary>
        private int CalculateRequiredHeight()
        {
            // Base padding: 3px top + 3px bottom = 6px
            const int verticalPadding = 6;

            // Measure text height using current font
            int textHeight = TextRenderer.MeasureText("0", this.Font,
                new Size(int.MaxValue, int.MaxValue), TextFormatFlags.NoPadding).Height;

            // Required height = text height + padding
            return textHeight + verticalPadding;
        }

        private void LayoutInnerControls(int containerHeight)
        {
            // Fiksne dimenzije i margine
            int buttonWidth = MIN_HEIGHT;

            // TextBox layout u edit modu — desno poravnato
            if (editBox != null)
            {
                int elLeftMargin = 5;

                // Same bounds as StartEdit computes, here from the new height, so the hidden box
                // is already in place for the next edit.
                int editBoxY = (containerHeight - editBox.PreferredHeight) / 2;
                int editBoxWidth = this.ClientSize.Width - elLeftMargin - (buttonWidth + 4);
                int editBoxHeight = editBox.PreferredHeight;
                if (editBoxWidth < 0) editBoxWidth = 0;


                editBox.Bounds = new Rectangle(elLeftMargin, editBoxY, editBoxWidth, editBoxHeight);
            }
        }


        #endregion

        #region ISupportInitialize Implementation
        public void BeginInit()
        {
        }

        public void EndInit()
        {
            // Ako imamo pocetnu vrednost i nismo u design modu, postavi je
            if (!this.DesignMode && _HasInitialValue && _NumericValue == null)
            {
                SetValue(_InitialValue);
            }
        }


        protected override void Dispose(bool disposing)
        {
            // components owns both timers, which were created with it in InitializeComponent, so
            // disposing it disposes them; editBox is a child control and is disposed by
            // base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox editBox;
        private System.Windows.Forms.Timer repeatTimer;
        private System.Windows.Forms.Timer delayedEditTimer;

        /// <summary>
        /// The edit box bounds set here are replaced by LayoutInnerControls and StartEdit, and the
        /// delayed timer's 300 ms is replaced by InitializeDelayedTimer right after this runs in
        /// the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.editBox = new System.Windows.Forms.TextBox();
            this.repeatTimer = new System.Windows.Forms.Timer(this.components);
            this.delayedEditTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // editBox
            // 
            this.editBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.editBox.Location = new System.Drawing.Point(4, 4);
            this.editBox.Name = "editBox";
            this.editBox.Size = new System.Drawing.Size(93, 13);
            this.editBox.TabIndex = 0;
            // 
            // repeatTimer
            // 
            this.repeatTimer.Interval = 300;
            // 
            // delayedEditTimer
            // 
            this.delayedEditTimer.Interval = 300;
            // 
            // EpH_NumericUpDown
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.editBox);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "EpH_NumericUpDown";
            this.Size = new System.Drawing.Size(100, MIN_HEIGHT);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
