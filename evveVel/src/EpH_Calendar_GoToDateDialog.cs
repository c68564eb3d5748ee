using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BazneKlase;
using BibliotekaKlasa;

namespace evveVel
{
    /// <summary>
    /// Represents a dialog form that allows the user to select a specific date and display mode. 
    /// Used for navigating to a specific day within a calendar interface.
    /// </summary>
    /// <remarks>
    /// This form combines a <see cref="MonthCalendar"/> for selecting dates, and a combo box 
    /// for choosing the view mode (e.g. day, week, month). It also provides 
    /// consistent styling based on the active <see cref="EpH_CalendarTheme"/>.
    /// 
    /// The user can close the dialog via OK or Cancel, which updates the 
    /// <see cref="SelectedDate"/> and <see cref="SelectedViewMode"/> properties.
    /// </remarks>
    public class EpH_Calendar_GoToDateDialog : BaznaForma
    {
        
        // Constants and imports for moving the form by clicking and dragging on the form anywhere
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool ReleaseCapture();



        /// <summary>
        /// Provides access to the currently active calendar theme used for UI rendering and styling.
        /// </summary>
        private EpH_CalendarTheme theme
        {
            get { return CalendarTheme.Current; }
        }

        /// <summary>
        /// Gets the date selected in the dialog when the user confirms with OK.
        /// </summary>
        /// <value>
        /// The selected <see cref="DateTime"/> from the <see cref="MonthCalendar"/> control.
        /// </value>
        public DateTime SelectedDate { get; private set; }

        /// <summary>
        /// Gets the selected calendar display mode (e.g. day, week, month).
        /// </summary>
        /// <value>
        /// The <see cref="EpH_CalendarViewMode"/> value selected in the combo box.
        /// </value>
        public EpH_CalendarViewMode SelectedViewMode { get; private set; }

        // Custom lista tipova prikaza
        private List<EpH_CustomPodatak> SCH_TYPE_LIST = new List<EpH_CustomPodatak>();

        /// <summary>
        /// Initializes a new instance of the <see cref="EpH_Calendar_GoToDateDialog"/> class 
        /// with default values (Week view).
        /// </summary>
        /// <remarks>
        /// This constructor sets up the UI components and initializes the combo box with options:
        /// Day, Week, Work-Week, Month, and Month while preserving work hours.
        /// </remarks>
        public EpH_Calendar_GoToDateDialog()
        {
            InitializeComponent();

            Fill_SCH_TYPE_LIST();
            // Must run after Fill_SCH_TYPE_LIST. Before DataSource is bound the combo has no
            // items, and index 1 would throw ArgumentOutOfRangeException.
            cmbView.SelectedIndex = 1;  // default je week view

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EpH_Calendar_GoToDateDialog"/> class 
        /// with a specific starting date and view mode.
        /// </summary>
        /// <param name="startDate">The initial date to display in the calendar.</param>
        /// <param name="currentViewMode">The view mode to initialize the combo box selection with.</param>
        public EpH_Calendar_GoToDateDialog(DateTime startDate, EpH_CalendarViewMode currentViewMode)
            : this() // prvo poziva default konstruktor
        {
            // this() has already filled the list, so the indices below are valid here. A view mode
            // not listed in the switch falls back to index 0 (Day).
            this.monthCalendar.SetDate(startDate);

            switch (currentViewMode)
            {
                case EpH_CalendarViewMode.Day:
                    cmbView.SelectedIndex = 0;
                    break;
                case EpH_CalendarViewMode.Week:
                    cmbView.SelectedIndex = 1;
                    break;
                case EpH_CalendarViewMode.WorkWeek:
                    cmbView.SelectedIndex = 2;
                    break;
                case EpH_CalendarViewMode.Month:
                    cmbView.SelectedIndex = 3;
                    break;
                case EpH_CalendarViewMode.MonthPreserveHours:
                    cmbView.SelectedIndex = 4;
                    break;
                default:
                    cmbView.SelectedIndex = 0;
                    break;
            }
        }

        /// <summary>
        /// Raises the <see cref="Form.Load"/> event and applies visual styling 
        /// including alignment of navigation buttons and application of theme colors.
        /// </summary>
        /// <param name="e">The <see cref="EventArgs"/> associated with the load event.</param>
        /// <remarks>
        /// Buttons for month navigation are positioned over the calendar header, 
        /// and theme-specific background/foreground colors are applied 
        /// to calendar and panel controls.
        /// </remarks>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The positions are computed from the calendar's actual bounds so the buttons cover
            // its header arrows. They sit 1 px in from each side edge and 2 px down from the top.
            this.butPrevious.Location = new System.Drawing.Point(monthCalendar.Location.X + 1, monthCalendar.Location.Y + 2);
            this.butNext.Location = new System.Drawing.Point(monthCalendar.Left + monthCalendar.Width - butNext.Width - 1, monthCalendar.Location.Y + 2);

            // postavljanje boja teme
            Color randomPrimaryColor;
            // The lightened primary colour is shared by the close button, the title and the button
            // row. butClose_MouseLeave recomputes the same value, so the two must stay in step.
            this.butClose.XCustomPaintBackColor = this.TLP.BackColor = this.labNaslov.BackColor = this.btnOK.XCustomPaintBackColor = randomPrimaryColor = System.Windows.Forms.ControlPaint.Light(theme.PrimaryColor);
            this.btnOK.XCustomPaintForeColor = this.labNaslov.ForeColor = theme.BackgroundWhite;

            // The panel, the navigation buttons and the calendar title share one colour, so the
            // overlaid buttons blend into the calendar header.
            this.SPLT.Panel1.BackColor = this.butPrevious.BackColor = this.butNext.BackColor = this.monthCalendar.TitleBackColor = theme.HeaderBackground;
            this.butPrevious.FlatAppearance.MouseOverBackColor = this.butNext.FlatAppearance.MouseOverBackColor = System.Windows.Forms.ControlPaint.Light(theme.PrimaryColor);
        }

        void Fill_SCH_TYPE_LIST()
        {
            // The order of the entries fixes the combo indices 0 to 4 (Day, Week, WorkWeek, Month,
            // MonthPreserveHours). Both switches, in the constructor and in OnFormClosing, rely on
            // this order, so reordering or inserting an entry needs all three places changed
            // together. ID equals the position, and Sifra is the lexeme number as text.
            SCH_TYPE_LIST = new List<EpH_CustomPodatak>();

            //add nove stavke u cmbView
            EpH_CustomPodatak p = new EpH_CustomPodatak
            {
                ID = 0,
                Sifra = "279",
                Naziv = GetTextLekseme(279)
            };
            SCH_TYPE_LIST.Add(p);

            p = new EpH_CustomPodatak
            {
                ID = 1,
                Sifra = "1032",
                Naziv = GetTextLekseme(1032)
            };
            SCH_TYPE_LIST.Add(p);

            p = new EpH_CustomPodatak
            {
                ID = 2,
                Sifra = "20649",
                Naziv = GetTextLekseme(20649)
            };
            SCH_TYPE_LIST.Add(p);


            p = new EpH_CustomPodatak
            {
                ID = 3,
                Sifra = "270",
                Naziv = GetTextLekseme(270)
            };
            SCH_TYPE_LIST.Add(p);

            p = new EpH_CustomPodatak
            {
                ID = 4,
                Sifra = "20721",
                Naziv = GetTextLekseme(20721)
            };
            SCH_TYPE_LIST.Add(p);


            // Binding a non-empty list selects index 0. Callers then override that with their own
            // SelectedIndex.
            cmbView.DataSource = SCH_TYPE_LIST;

        }

        /// <summary>
        /// Paints the dialog border manually using <see cref="EpH_GraphicsExtension.EpH_DrawLockedFrame"/> 
        /// to visually indicate it is a locked modal dialog.
        /// </summary>
        /// <param name="e">The <see cref="PaintEventArgs"/> that provides drawing context.</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Only the frame is drawn. base.OnPaint is not called, so Paint event handlers
            // attached to the form are not raised.
            EpH_GraphicsExtension.EpH_DrawLockedFrame(e.Graphics, this.ClientRectangle, true);
        }

        /// <summary>
        /// Enables custom dragging of the form by simulating title bar click handling.
        /// </summary>
        /// <param name="e">The <see cref="MouseEventArgs"/> containing mouse button information.</param>
        /// <remarks>
        /// This method overrides the standard form drag behavior and sends the 
        /// <c>WM_NCLBUTTONDOWN</c> message to simulate title bar activation for dragging.
        /// </remarks>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                // ReleaseCapture must come first: the mouse press leaves the mouse captured by
                // this window, and Windows starts the move loop for the
                // WM_NCLBUTTONDOWN/HT_CAPTION message only once that capture is released. The pair
                // makes a press anywhere on the borderless form behave like a press on a title
                // bar.
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }


        /// <summary>
        /// Raises the <see cref="Form.FormClosing"/> event and updates the 
        /// <see cref="SelectedDate"/> and <see cref="SelectedViewMode"/> properties
        /// if the user confirmed with OK.
        /// </summary>
        /// <param name="e">The <see cref="FormClosingEventArgs"/> containing event data.</param>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {

            // Ako je zatvaranje ok, onda se setuju public property-ji, i klasa moze koristiti selektovane datum i tip pregleda
            if (this.DialogResult == DialogResult.OK)
            {
                // MaxSelectionCount is 1, so SelectionStart is the single chosen day. This runs
                // only for OK; on Cancel both properties keep their defaults, such as
                // DateTime.MinValue when the dialog was never confirmed.
                SelectedDate = this.monthCalendar.SelectionStart;
                // This is the reverse of the mapping in the constructor. If no item is selected
                // (index -1), no case matches and SelectedViewMode keeps its previous value.
                switch (cmbView.SelectedIndex)
                {
                    case 0:
                        SelectedViewMode = EpH_CalendarViewMode.Day;
                        break;
                    case 1:
                        SelectedViewMode = EpH_CalendarViewMode.Week;
                        break;
                    case 2:
                        SelectedViewMode = EpH_CalendarViewMode.WorkWeek;
                        break;
                    case 3:
                        SelectedViewMode = EpH_CalendarViewMode.Month;
                        break;
                    case 4:
                        SelectedViewMode = EpH_CalendarViewMode.MonthPreserveHours;
                        break;
                }

            }

            base.OnFormClosing(e);
        }

        /// <summary>
        /// Handles the Click event of the NEXT button and advances the calendar by one month.
        /// </summary>
        private void butNext_Click(object sender, EventArgs e)
        {
            // AddMonths clamps to the last valid day, so Jan 31 becomes Feb 28 (or Feb 29 in a
            // leap year). Assigning SelectionStart also scrolls the calendar to that month.
            // Stepping past DateTime.MaxValue throws.
            this.monthCalendar.SelectionStart = this.monthCalendar.SelectionStart.AddMonths(1);
        }

        /// <summary>
        /// Handles the Click event of the PREVIOUS button and moves the calendar one month back.
        /// </summary>
        private void butPrevious_Click(object sender, EventArgs e)
        {
            // Same clamping as Next: Mar 31 becomes Feb 28 or 29. Stepping before
            // DateTime.MinValue throws.
            this.monthCalendar.SelectionStart = this.monthCalendar.SelectionStart.AddMonths(-1);
        }


        /// <summary>
        /// Handles the Close buttons Click event: closes the form and sets a Cancel result.
        /// </summary>
        private void butClose_Click(object sender, EventArgs e)
        {
            // DialogResult is set before Close, so OnFormClosing sees Cancel and leaves
            // SelectedDate and SelectedViewMode unchanged.
            this.DialogResult = DialogResult.Cancel;
            this.RETURN_VALUE = null;
            this.Close();
        }

        /// <summary>
        /// Handles the Close buttons MouseHover event by highlighting it in red to indicate action.
        /// </summary>
        private void butClose_MouseHover(object sender, EventArgs e)
        {
            this.butClose.XCustomPaintBackColor = Color.FromArgb(186, 14, 28);
            this.Invalidate();
        }

        /// <summary>
        /// Handles the Close buttons MouseEnter event by highlighting it in red to indicate action.
        /// </summary>
        private void butClose_MouseEnter(object sender, EventArgs e)
        {
            // Enter and Hover set the same red, so the highlight appears even if only one of the
            // two events fires.
            this.butClose.XCustomPaintBackColor = Color.FromArgb(186, 14, 28);
            this.Invalidate();
        }

        /// <summary>
        /// Handles the Close buttons MouseLeave event by resetting the background to the themes primary color.
        /// </summary>
        private void butClose_MouseLeave(object sender, EventArgs e)
        {
            // This restores the colour that OnLoad gave the button, taken from the current theme.
            this.butClose.XCustomPaintBackColor = System.Windows.Forms.ControlPaint.Light(theme.PrimaryColor);
            this.Invalidate();
        }


        /// <summary>
        /// Handles the MouseDown event of the form title label to enable dragging of the dialog.
        /// Triggers the form's <see cref="OnMouseDown"/> implementation.
        /// </summary>
        private void labNasov_MouseDown(object sender, MouseEventArgs e)
        {
            // Forwards the label's press so dragging the title also moves the form. Only e.Button
            // is read, so the label-relative coordinates don't matter.
            OnMouseDown(e);
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        private EpH_Label lblView;
        private EpH_ComboBox cmbView;
        private EpH_Button btnOK;
        private EpH_Button btnCancel;
        private EpH_ButtonImage butClose;
        private EpH_Label labNaslov;
        private EpH_SplitContainer SPLT;
        private EpH_TableLayoutPanel TLP;
        private System.Windows.Forms.Button butPrevious;
        private System.Windows.Forms.Button butNext;
        private System.Windows.Forms.MonthCalendar monthCalendar;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblView = new EpH_Label();
            this.cmbView = new EpH_ComboBox();
            this.btnOK = new EpH_Button();
            this.btnCancel = new EpH_Button();
            this.butClose = new EpH_ButtonImage();
            this.labNaslov = new EpH_Label();
            this.SPLT = new EpH_SplitContainer();
            this.butPrevious = new System.Windows.Forms.Button();
            this.butNext = new System.Windows.Forms.Button();
            this.monthCalendar = new System.Windows.Forms.MonthCalendar();
            this.TLP = new EpH_TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.LAYOUT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LOG_PREVIEW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EXPORT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pAktivniGrid)).BeginInit();
            this.SPLT.Panel1.SuspendLayout();
            this.SPLT.Panel2.SuspendLayout();
            this.SPLT.SuspendLayout();
            this.TLP.SuspendLayout();
            this.SuspendLayout();
            // 
            // LAYOUT
            // 
            this.LAYOUT.XOwner = this;
            // 
            // lblView
            // 
            this.lblView.EpH_BlockInput = false;
            this.lblView.EpH_IsValueRequired = false;
            this.lblView.EpH_Value = null;
            this.lblView.Location = new System.Drawing.Point(7, 180);
            this.lblView.Name = "lblView";
            this.lblView.pIdLexeme = 18076;
            this.lblView.RotationAngle = 0D;
            this.lblView.Size = new System.Drawing.Size(80, 20);
            this.lblView.TabIndex = 3;
            this.lblView.Text = "Tip prikaza";
            this.lblView.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblView.TextDirection = EpH_TextPaintDirection.LeftToRight;
            this.lblView.TextOrientation = EpH_TextPaintOrientation.Horizontal;
            // 
            // cmbView
            // 
            this.cmbView.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmbView.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbView.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbView.EpH_BlockInput = false;
            this.cmbView.FormattingEnabled = true;
            this.cmbView.ItemHeight = 17;
            this.cmbView.KoristimpZakljucajNas = false;
            this.cmbView.Location = new System.Drawing.Point(97, 178);
            this.cmbView.Name = "cmbView";
            this.cmbView.Size = new System.Drawing.Size(114, 23);
            this.cmbView.TabIndex = 2;
            this.cmbView.TabStop = false;
            this.cmbView.XAssociatedLabel = this.lblView;
            this.cmbView.XCustomPaint = true;
            this.cmbView.XEpH_ControlState = EpH_ControlState.Normal;
            this.cmbView.XEpH_InputState = EpH_InputState.Normal;
            this.cmbView.XEpH_LocationOfImage = EpH_LocationOfImage.Left;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOK.EpH_BlockInput = false;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.ForeColor = System.Drawing.Color.Black;
            this.btnOK.Location = new System.Drawing.Point(9, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.pIdLexeme = 228;
            this.btnOK.Size = new System.Drawing.Size(94, 28);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "Izbor";
            this.btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOK.TextAlternative = "";
            this.btnOK.XButtonImage = null;
            this.btnOK.XEpH_ControlState = EpH_ControlState.Normal;
            this.btnOK.XEpH_InputState = EpH_InputState.Normal;
            this.btnOK.XEpH_LocationOfImage = EpH_LocationOfImage.Left;
            this.btnOK.XIdPorukeOnBlockInput = 3371;
            this.btnOK.XLockedImage = null;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.EpH_BlockInput = false;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Location = new System.Drawing.Point(119, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.pIdLexeme = 20176;
            this.btnCancel.Size = new System.Drawing.Size(94, 28);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Odustani";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.TextAlternative = "";
            this.btnCancel.XButtonImage = null;
            this.btnCancel.XCustomPaintBackColor = System.Drawing.Color.Orange;
            this.btnCancel.XEpH_ControlState = EpH_ControlState.Normal;
            this.btnCancel.XEpH_InputState = EpH_InputState.Normal;
            this.btnCancel.XEpH_LocationOfImage = EpH_LocationOfImage.Left;
            this.btnCancel.XIdPorukeOnBlockInput = 3371;
            this.btnCancel.XLockedImage = null;
            // 
            // butClose
            // 
            this.butClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butClose.BackColor = System.Drawing.Color.FromArgb(128, 137, 145);
            this.butClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butClose.EpH_BlockInput = false;
            this.butClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butClose.ForeColor = System.Drawing.Color.Black;
            this.butClose.Location = new System.Drawing.Point(195, 9);
            this.butClose.Name = "butClose";
            this.butClose.pIdLexeme = 0;
            this.butClose.Size = new System.Drawing.Size(25, 23);
            this.butClose.TabIndex = 9;
            this.butClose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butClose.TextAlternative = "";
            this.butClose.UseVisualStyleBackColor = false;
            this.butClose.XButtonImage = global::evveVel.Properties.Resources.AspCloseWhite;
            this.butClose.XCustomPaintBackColor = System.Drawing.Color.FromArgb(128, 137, 145);
            this.butClose.XDrawBorder = false;
            this.butClose.XEpH_ControlState = EpH_ControlState.Normal;
            this.butClose.XEpH_InputState = EpH_InputState.Normal;
            this.butClose.XEpH_LocationOfImage = EpH_LocationOfImage.Center;
            this.butClose.XIdPorukeOnBlockInput = 3371;
            this.butClose.XLockedImage = null;
            this.butClose.MouseLeave += new System.EventHandler(this.butClose_MouseLeave);
            this.butClose.Click += new System.EventHandler(this.butClose_Click);
            this.butClose.MouseHover += new System.EventHandler(this.butClose_MouseHover);
            this.butClose.MouseEnter += new System.EventHandler(this.butClose_MouseEnter);
            // 
            // labNaslov
            // 
            this.labNaslov.BackColor = System.Drawing.Color.FromArgb(128, 137, 145);
            this.labNaslov.Dock = System.Windows.Forms.DockStyle.Top;
            this.labNaslov.DrawBorder = true;
            this.labNaslov.EpH_BlockInput = false;
            this.labNaslov.EpH_IsValueRequired = false;
            this.labNaslov.EpH_Value = null;
            this.labNaslov.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.labNaslov.ForeColor = System.Drawing.Color.White;
            this.labNaslov.Location = new System.Drawing.Point(3, 3);
            this.labNaslov.Name = "labNaslov";
            this.labNaslov.pIdLexeme = 3968;
            this.labNaslov.RotationAngle = 0D;
            this.labNaslov.Size = new System.Drawing.Size(222, 34);
            this.labNaslov.TabIndex = 8;
            this.labNaslov.Text = "Izaberite datum";
            this.labNaslov.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labNaslov.TextDirection = EpH_TextPaintDirection.LeftToRight;
            this.labNaslov.TextOrientation = EpH_TextPaintOrientation.Horizontal;
            // 
            // SPLT
            // 
            this.SPLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SPLT.EpH_BlockInput = false;
            this.SPLT.EpH_IsValueRequired = false;
            this.SPLT.EpH_Value = null;
            this.SPLT.Location = new System.Drawing.Point(3, 37);
            this.SPLT.Name = "SPLT";
            this.SPLT.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // SPLT.Panel1
            // 
            this.SPLT.Panel1.BackColor = System.Drawing.Color.White;
            this.SPLT.Panel1.Controls.Add(this.butPrevious);
            this.SPLT.Panel1.Controls.Add(this.butNext);
            this.SPLT.Panel1.Controls.Add(this.lblView);
            this.SPLT.Panel1.Controls.Add(this.monthCalendar);
            this.SPLT.Panel1.Controls.Add(this.cmbView);
            // 
            // SPLT.Panel2
            // 
            this.SPLT.Panel2.Controls.Add(this.TLP);
            this.SPLT.Size = new System.Drawing.Size(222, 246);
            this.SPLT.SplitterDistance = 209;
            this.SPLT.SplitterWidth = 1;
            this.SPLT.TabIndex = 10;
            this.SPLT.TabStop = false;
            // 
            // butPrevious
            // 
            this.butPrevious.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.butPrevious.BackColor = System.Drawing.Color.White;
            this.butPrevious.FlatAppearance.BorderSize = 0;
            this.butPrevious.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.butPrevious.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.butPrevious.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butPrevious.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.butPrevious.Location = new System.Drawing.Point(31, 14);
            this.butPrevious.Name = "butPrevious";
            this.butPrevious.Size = new System.Drawing.Size(36, 25);
            this.butPrevious.TabIndex = 7;
            this.butPrevious.Text = "◄";
            this.butPrevious.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.butPrevious.UseVisualStyleBackColor = false;
            this.butPrevious.Click += new System.EventHandler(this.butPrevious_Click);
            // 
            // butNext
            // 
            this.butNext.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.butNext.BackColor = System.Drawing.Color.White;
            this.butNext.FlatAppearance.BorderSize = 0;
            this.butNext.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.butNext.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.butNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butNext.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.butNext.Location = new System.Drawing.Point(211, 14);
            this.butNext.Name = "butNext";
            this.butNext.Size = new System.Drawing.Size(33, 25);
            this.butNext.TabIndex = 6;
            this.butNext.Text = "►";
            this.butNext.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.butNext.UseVisualStyleBackColor = false;
            this.butNext.Click += new System.EventHandler(this.butNext_Click);
            // 
            // monthCalendar
            // 
            this.monthCalendar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.monthCalendar.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.monthCalendar.Location = new System.Drawing.Point(24, 8);
            this.monthCalendar.MaxSelectionCount = 1;
            this.monthCalendar.Name = "monthCalendar";
            this.monthCalendar.TabIndex = 4;
            this.monthCalendar.TitleBackColor = System.Drawing.Color.Gainsboro;
            // 
            // TLP
            // 
            this.TLP.ColumnCount = 5;
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.TLP.Controls.Add(this.btnOK, 1, 0);
            this.TLP.Controls.Add(this.btnCancel, 3, 0);
            this.TLP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP.EpH_BlockInput = false;
            this.TLP.EpH_IsValueRequired = false;
            this.TLP.EpH_Value = null;
            this.TLP.Location = new System.Drawing.Point(0, 0);
            this.TLP.Margin = new System.Windows.Forms.Padding(1);
            this.TLP.Name = "TLP";
            this.TLP.Padding = new System.Windows.Forms.Padding(1);
            this.TLP.RowCount = 1;
            this.TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP.Size = new System.Drawing.Size(222, 36);
            this.TLP.TabIndex = 0;
            // 
            // EpH_Calendar_GoToDateDialog
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(228, 286);
            this.ControlBox = false;
            this.Controls.Add(this.SPLT);
            this.Controls.Add(this.butClose);
            this.Controls.Add(this.labNaslov);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EpH_Calendar_GoToDateDialog";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "Idi na datum";
            ((System.ComponentModel.ISupportInitialize)(this.LAYOUT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LOG_PREVIEW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EXPORT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pAktivniGrid)).EndInit();
            this.SPLT.Panel1.ResumeLayout(false);
            this.SPLT.Panel2.ResumeLayout(false);
            this.SPLT.ResumeLayout(false);
            this.TLP.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }

}
