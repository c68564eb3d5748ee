/*
 * Collects a calendar entry's title, description, start and end, all-day flag, reminder and lookup
 * values in a borderless WinForms dialog. A constructor fills the fields, either from an existing
 * EpH_CalendarItem through LoadItemData or from a start date, and SetStartTime or SetEndTime can
 * preset the range afterwards. OnLoad applies theme colours and, in the global read-only mode,
 * blocks the controls except Cancel and close. BtnOK_Click validates the pickers and only then
 * builds the result with GetCalendarItem, which writes into the edited instance when one was
 * given. The chosen colour lives in selectedColor and the edited item in editingItem, and both are
 * shared by these methods.
 */
using BazneKlase;
using BazneKlase.BazneKlase;
using BazneKontroleNew;
using BibliotekaKlasa;
using Europos.Windows.Controls.HubieDialogs;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace evveVel
{
    /// <summary>
    /// Borderless dialog that loads an EpH_CalendarItem into the fields, validates the input and
    /// hands the filled item back through RETURN_VALUE.
    /// </summary>
    public class EpH_CalendaEvent_InsUpdDel : BaznaForma
    {
        /// <summary>
        /// Sent together with HT_CAPTION from OnMouseDown, this non-client button-down message lets
        /// Windows move the borderless form as if its caption had been pressed.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;

        /// <summary>
        /// SendMessage and ReleaseCapture come from user32 and are used only by the drag code in
        /// OnMouseDown.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        
        /// <summary>
        /// The designer container is disposed before the base form, and only on an explicit
        /// Dispose, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Read anew on each access, so OnLoad and butClose_MouseLeave use whatever theme is
        /// current at that moment.
        /// </summary>
        private EpH_CalendarTheme theme
        {
            get { return CalendarTheme.Current; }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the layout: SPLT holds panUnos with the input fields above and TLP with OK and
        /// Cancel below, while labNaslov is docked at the top as the drag header with butClose over
        /// it. txtLocation, lblLocation, btnColor, lblColor, chkReminder and cmbReminderTime are
        /// created hidden. labStatus and labVrsta sit at the same position and size as
        /// MS_ST_714_FLT and MS_ST_849.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EpH_CalendaEvent_InsUpdDel));
            this.txtTitle = new EpH_TextBoxGlobal();
            this.lblTitle = new EpH_Label();
            this.txtDescription = new EpH_TextBoxGlobal();
            this.lblDescription = new EpH_Label();
            this.txtLocation = new EpH_TextBoxGlobal();
            this.lblLocation = new EpH_Label();
            this.dtpStartDate = new EpH_DateTimePicker();
            this.lblStartDate = new EpH_Label();
            this.dtpStartTime = new EpH_DateTimePicker();
            this.dtpEndDate = new EpH_DateTimePicker();
            this.lblEndDate = new EpH_Label();
            this.dtpEndTime = new EpH_DateTimePicker();
            this.chkAllDay = new EpH_CheckBox();
            this.chkReminder = new EpH_CheckBox();
            this.cmbReminderTime = new EpH_ComboBox();
            this.btnColor = new EpH_Button();
            this.btnOK = new EpH_Button();
            this.btnCancel = new EpH_Button();
            this.lblColor = new EpH_Label();
            this.butClose = new EpH_ButtonImage();
            this.labNaslov = new EpH_Label();
            this.SPLT = new EpH_SplitContainer();
            this.panUnos = new EpH_PanelPodlogaLite();
            this.labVrsta = new EpH_Label();
            this.labStatus = new EpH_Label();
            this.labBoja = new EpH_Label();
            this.MS_OJ_FLT = new EpH_MS_ACP_Custom_Konsult();
            this.labMS_OJ_FLT = new EpH_Label();
            this.MS_ST_849 = new EpH_CheckedListBoxMS();
            this.labMS_ST_849 = new EpH_Label();
            this.MS_ST_714_FLT = new EpH_CheckedListBoxMS();
            this.labMS_ST_714_FLT = new EpH_Label();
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
            this.panUnos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MS_OJ_FLT)).BeginInit();
            this.TLP.SuspendLayout();
            this.SuspendLayout();
            // 
            // LAYOUT
            // 
            this.LAYOUT.XOwner = ((Albeno.Forme.BaznaFormaApstract)(this));
            // 
            // txtTitle
            // 
            
            this.txtTitle.AllowNegativeValue = false;
            this.txtTitle.AllowNullValue = false;
            this.txtTitle.AllowSpaceInput = true;
            this.txtTitle.AllowZeroValue = false;
            this.txtTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTitle.CharCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtTitle.EpH_BlockInput = false;
            this.txtTitle.ID_Language = 0;
            this.txtTitle.ID_Language_LCID = 0;
            this.txtTitle.IsBindable = false;
            this.txtTitle.KoristimpZakljucajNas = false;
            this.txtTitle.Location = new System.Drawing.Point(116, 38);
            this.txtTitle.MaxValue = 0;
            this.txtTitle.MinValue = 0;
            this.txtTitle.MultiLine = false;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.NumberOfDecimalPlaces = 0;
            this.txtTitle.NumberOfDigits = 0;
            this.txtTitle.OldValue = null;
            this.txtTitle.pKojaInsKomanda = null;
            this.txtTitle.pKojaUpdKomanda = null;
            this.txtTitle.pKojiSamRedniBrojIUParametra = 0;
            this.txtTitle.pKoristimProveruPerioda = false;
            this.txtTitle.pZakObrPer = true;
            this.txtTitle.Size = new System.Drawing.Size(304, 20);
            this.txtTitle.SpecialCodeANInputFormat = false;
            this.txtTitle.TabIndex = 0;
            this.txtTitle.XAssociatedLabel = this.lblTitle;
            this.txtTitle.XBlockedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.txtTitle.XEpDataType = BibliotekaKlasa.EpDataTypes.String_StanPrazna;
            this.txtTitle.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.None;
            this.txtTitle.XTabelaSifraMax = "";
            // 
            // lblTitle
            // 
            
            this.lblTitle.EpH_BlockInput = false;
            this.lblTitle.EpH_IsValueRequired = false;
            this.lblTitle.EpH_Value = null;
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblTitle.Location = new System.Drawing.Point(5, 38);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.pIdLexeme = 5942;
            this.lblTitle.RotationAngle = 0D;
            this.lblTitle.Size = new System.Drawing.Size(113, 20);
            this.lblTitle.TabIndex = 12;
            this.lblTitle.Text = "Naziv događaja";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTitle.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.LeftToRight;
            this.lblTitle.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.None;
            // 
            // txtDescription
            // 
            this.txtDescription.AllowNegativeValue = false;
            this.txtDescription.AllowNullValue = false;
            this.txtDescription.AllowSpaceInput = true;
            this.txtDescription.AllowZeroValue = false;
            this.txtDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDescription.CharCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtDescription.EpH_BlockInput = false;
            this.txtDescription.ID_Language = 0;
            this.txtDescription.ID_Language_LCID = 0;
            this.txtDescription.IsBindable = false;
            this.txtDescription.KoristimpZakljucajNas = false;
            this.txtDescription.Location = new System.Drawing.Point(103, 125);
            this.txtDescription.MaxValue = 0;
            this.txtDescription.MinValue = 0;
            this.txtDescription.MultiLine = false;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.NumberOfDecimalPlaces = 0;
            this.txtDescription.NumberOfDigits = 0;
            this.txtDescription.OldValue = null;
            this.txtDescription.pKojaInsKomanda = null;
            this.txtDescription.pKojaUpdKomanda = null;
            this.txtDescription.pKojiSamRedniBrojIUParametra = 0;
            this.txtDescription.pKoristimProveruPerioda = false;
            this.txtDescription.pZakObrPer = true;
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.Size = new System.Drawing.Size(318, 100);
            this.txtDescription.SpecialCodeANInputFormat = false;
            this.txtDescription.TabIndex = 3;
            this.txtDescription.XAssociatedLabel = this.lblDescription;
            this.txtDescription.XBlockedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.txtDescription.XEpDataType = BibliotekaKlasa.EpDataTypes.String_StanPrazna;
            this.txtDescription.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.None;
            this.txtDescription.XTabelaSifraMax = "";
            // 
            // lblDescription
            // 
            this.lblDescription.EpH_BlockInput = false;
            this.lblDescription.EpH_IsValueRequired = false;
            this.lblDescription.EpH_Value = null;
            this.lblDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblDescription.Location = new System.Drawing.Point(5, 125);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.pIdLexeme = 28;
            this.lblDescription.RotationAngle = 0D;
            this.lblDescription.Size = new System.Drawing.Size(113, 20);
            this.lblDescription.TabIndex = 15;
            this.lblDescription.Text = "Opis";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDescription.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.LeftToRight;
            this.lblDescription.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.None;
            // 
            // txtLocation
            // 
            this.txtLocation.AllowNegativeValue = false;
            this.txtLocation.AllowNullValue = false;
            this.txtLocation.AllowSpaceInput = true;
            this.txtLocation.AllowZeroValue = false;
            this.txtLocation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLocation.CharCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtLocation.Enabled = false;
            this.txtLocation.EpH_BlockInput = true;
            this.txtLocation.ID_Language = 0;
            this.txtLocation.ID_Language_LCID = 0;
            this.txtLocation.IsBindable = false;
            this.txtLocation.KoristimpZakljucajNas = false;
            this.txtLocation.Location = new System.Drawing.Point(415, 494);
            this.txtLocation.MaxValue = 0;
            this.txtLocation.MinValue = 0;
            this.txtLocation.MultiLine = false;
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.NumberOfDecimalPlaces = 0;
            this.txtLocation.NumberOfDigits = 0;
            this.txtLocation.OldValue = null;
            this.txtLocation.pKojaInsKomanda = null;
            this.txtLocation.pKojaUpdKomanda = null;
            this.txtLocation.pKojiSamRedniBrojIUParametra = 0;
            this.txtLocation.pKoristimProveruPerioda = false;
            this.txtLocation.pZakObrPer = true;
            this.txtLocation.Size = new System.Drawing.Size(300, 20);
            this.txtLocation.SpecialCodeANInputFormat = false;
            this.txtLocation.TabIndex = 2;
            this.txtLocation.TabStop = false;
            this.txtLocation.Visible = false;
            this.txtLocation.XAssociatedLabel = this.lblLocation;
            this.txtLocation.XBlockedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.txtLocation.XEpDataType = BibliotekaKlasa.EpDataTypes.String_StanPrazna;
            this.txtLocation.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.None;
            this.txtLocation.XTabelaSifraMax = "";
            // 
            // lblLocation
            // 
            this.lblLocation.Enabled = false;
            this.lblLocation.EpH_BlockInput = false;
            this.lblLocation.EpH_IsValueRequired = false;
            this.lblLocation.EpH_Value = null;
            this.lblLocation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblLocation.Location = new System.Drawing.Point(297, 494);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.pIdLexeme = 2151;
            this.lblLocation.RotationAngle = 0D;
            this.lblLocation.Size = new System.Drawing.Size(113, 20);
            this.lblLocation.TabIndex = 13;
            this.lblLocation.Text = "Lokacija";
            this.lblLocation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLocation.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.LeftToRight;
            this.lblLocation.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.None;
            this.lblLocation.Visible = false;
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.BackColor = System.Drawing.Color.White;
            this.dtpStartDate.DT = null;
            this.dtpStartDate.EpH_BlockInput = false;
            this.dtpStartDate.ForeColor = System.Drawing.Color.Black;
            this.dtpStartDate.KoristimpZakljucajNas = false;
            this.dtpStartDate.Location = new System.Drawing.Point(123, 299);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(120, 20);
            this.dtpStartDate.TabIndex = 6;
            this.dtpStartDate.TS = null;
            this.dtpStartDate.XAssociatedLabel = this.lblStartDate;
            this.dtpStartDate.XBlockedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.dtpStartDate.XButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(214)))), ((int)(((byte)(220)))));
            this.dtpStartDate.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.None;
            this.dtpStartDate.XPickerType = evveVel.EpH_DateTimePickerType.Date;
            // 
            // lblStartDate
            // 
            this.lblStartDate.EpH_BlockInput = false;
            this.lblStartDate.EpH_IsValueRequired = false;
            this.lblStartDate.EpH_Value = null;
            this.lblStartDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblStartDate.Location = new System.Drawing.Point(5, 299);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.pIdLexeme = 20521;
            this.lblStartDate.RotationAngle = 0D;
            this.lblStartDate.Size = new System.Drawing.Size(113, 20);
            this.lblStartDate.TabIndex = 17;
            this.lblStartDate.Text = "Planirani početak";
            this.lblStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStartDate.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.LeftToRight;
            this.lblStartDate.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.None;
            // 
            // dtpStartTime
            // 
            this.dtpStartTime.BackColor = System.Drawing.Color.White;
            this.dtpStartTime.DT = null;
            this.dtpStartTime.EpH_BlockInput = false;
            this.dtpStartTime.ForeColor = System.Drawing.Color.Black;
            this.dtpStartTime.KoristimpZakljucajNas = false;
            this.dtpStartTime.Location = new System.Drawing.Point(253, 299);
            this.dtpStartTime.Name = "dtpStartTime";
            this.dtpStartTime.Size = new System.Drawing.Size(90, 20);
            this.dtpStartTime.TabIndex = 7;
            this.dtpStartTime.TS = null;
            this.dtpStartTime.XAssociatedLabel = this.lblStartDate;
            this.dtpStartTime.XBlockedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.dtpStartTime.XButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(214)))), ((int)(((byte)(220)))));
            this.dtpStartTime.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.None;
            this.dtpStartTime.XPickerType = evveVel.EpH_DateTimePickerType.Time;
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.BackColor = System.Drawing.Color.White;
            this.dtpEndDate.DT = null;
            this.dtpEndDate.EpH_BlockInput = false;
            this.dtpEndDate.ForeColor = System.Drawing.Color.Black;
            this.dtpEndDate.KoristimpZakljucajNas = false;
            this.dtpEndDate.Location = new System.Drawing.Point(123, 325);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(120, 20);
            this.dtpEndDate.TabIndex = 8;
            this.dtpEndDate.TS = null;
            this.dtpEndDate.XAssociatedLabel = this.lblEndDate;
            this.dtpEndDate.XBlockedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.dtpEndDate.XButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(214)))), ((int)(((byte)(220)))));
            this.dtpEndDate.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.None;
            this.dtpEndDate.XPickerType = evveVel.EpH_DateTimePickerType.Date;
            // 
            // lblEndDate
            // 
            this.lblEndDate.EpH_BlockInput = false;
            this.lblEndDate.EpH_IsValueRequired = false;
            this.lblEndDate.EpH_Value = null;
            this.lblEndDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblEndDate.Location = new System.Drawing.Point(5, 325);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.pIdLexeme = 20522;
            this.lblEndDate.RotationAngle = 0D;
            this.lblEndDate.Size = new System.Drawing.Size(113, 20);
            this.lblEndDate.TabIndex = 18;
            this.lblEndDate.Text = "Planirani završetak";
            this.lblEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEndDate.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.LeftToRight;
            this.lblEndDate.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.None;
            // 
            // dtpEndTime
            // 
            this.dtpEndTime.BackColor = System.Drawing.Color.White;
            this.dtpEndTime.DT = null;
            this.dtpEndTime.EpH_BlockInput = false;
            this.dtpEndTime.ForeColor = System.Drawing.Color.Black;
            this.dtpEndTime.KoristimpZakljucajNas = false;
            this.dtpEndTime.Location = new System.Drawing.Point(253, 325);
            this.dtpEndTime.Name = "dtpEndTime";
            this.dtpEndTime.Size = new System.Drawing.Size(90, 20);
            this.dtpEndTime.TabIndex = 9;
            this.dtpEndTime.TS = null;
            this.dtpEndTime.XAssociatedLabel = this.lblEndDate;
            this.dtpEndTime.XBlockedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.dtpEndTime.XButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(214)))), ((int)(((byte)(220)))));
            this.dtpEndTime.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.None;
            this.dtpEndTime.XPickerType = evveVel.EpH_DateTimePickerType.Time;
            // 
            // chkAllDay
            // 
            this.chkAllDay.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkAllDay.EpCheckColor = System.Drawing.Color.LightSeaGreen;
            this.chkAllDay.EpH_BlockInput = false;
            this.chkAllDay.EpIndex = 0;
            this.chkAllDay.EpLex = 0;
            this.chkAllDay.EpText = "celodnevni dogadjaj";
            this.chkAllDay.FlatAppearance.BorderSize = 0;
            this.chkAllDay.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkAllDay.IsBindable = false;
            this.chkAllDay.Location = new System.Drawing.Point(123, 270);
            this.chkAllDay.Name = "chkAllDay";
            this.chkAllDay.pKojiSamRedniBrojIUParametra = 0;
            this.chkAllDay.Size = new System.Drawing.Size(187, 16);
            this.chkAllDay.TabIndex = 5;
            this.chkAllDay.TabStop = false;
            this.chkAllDay.CheckedChanged += new System.EventHandler(this.ChkAllDay_CheckedChanged);
            // 
            // chkReminder
            // 
            this.chkReminder.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkReminder.EpCheckColor = System.Drawing.Color.LightSeaGreen;
            this.chkReminder.EpH_BlockInput = false;
            this.chkReminder.EpIndex = 0;
            this.chkReminder.EpLex = 0;
            this.chkReminder.EpText = "Podsetnik";
            this.chkReminder.FlatAppearance.BorderSize = 0;
            this.chkReminder.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkReminder.IsBindable = false;
            this.chkReminder.Location = new System.Drawing.Point(123, 362);
            this.chkReminder.Name = "chkReminder";
            this.chkReminder.pKojiSamRedniBrojIUParametra = 0;
            this.chkReminder.Size = new System.Drawing.Size(120, 16);
            this.chkReminder.TabIndex = 10;
            this.chkReminder.TabStop = false;
            this.chkReminder.Visible = false;
            this.chkReminder.CheckedChanged += new System.EventHandler(this.ChkReminder_CheckedChanged);
            // 
            // cmbReminderTime
            // 
            this.cmbReminderTime.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmbReminderTime.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbReminderTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReminderTime.Enabled = false;
            this.cmbReminderTime.EpH_BlockInput = false;
            this.cmbReminderTime.ItemHeight = 16;
            this.cmbReminderTime.Items.AddRange(new object[] {
            "5 minutes",
            "15 minutes",
            "30 minutes",
            "1 hour",
            "2 hours",
            "1 day"});
            this.cmbReminderTime.Location = new System.Drawing.Point(253, 359);
            this.cmbReminderTime.Name = "cmbReminderTime";
            this.cmbReminderTime.Size = new System.Drawing.Size(110, 22);
            this.cmbReminderTime.TabIndex = 11;
            this.cmbReminderTime.TabStop = false;
            this.cmbReminderTime.Visible = false;
            this.cmbReminderTime.XAssociatedLabel = null;
            this.cmbReminderTime.XCustomPaint = true;
            this.cmbReminderTime.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.None;
            this.cmbReminderTime.XEpH_InputState = BibliotekaKlasa.EpH_InputState.None;
            this.cmbReminderTime.XEpH_LocationOfImage = EpH_LocationOfImage.Right;
            // 
            // btnColor
            // 
            this.btnColor.Enabled = false;
            this.btnColor.EpH_BlockInput = false;
            this.btnColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnColor.ForeColor = System.Drawing.Color.Black;
            this.btnColor.Location = new System.Drawing.Point(415, 461);
            this.btnColor.Name = "btnColor";
            this.btnColor.pIdLexeme = 0;
            this.btnColor.Size = new System.Drawing.Size(100, 30);
            this.btnColor.TabIndex = 10;
            this.btnColor.TabStop = false;
            this.btnColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnColor.TextAlternative = "";
            this.btnColor.Visible = false;
            this.btnColor.XButtonImage = null;
            this.btnColor.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.None;
            this.btnColor.XEpH_InputState = BibliotekaKlasa.EpH_InputState.None;
            this.btnColor.XEpH_LocationOfImage = EpH_LocationOfImage.Right;
            this.btnColor.XIdPorukeOnBlockInput = 3371;
            this.btnColor.XLockedImage = null;
            this.btnColor.Click += new System.EventHandler(this.BtnColor_Click);
            // 
            // btnOK
            // 
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOK.EpH_BlockInput = false;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.ForeColor = System.Drawing.Color.Black;
            this.btnOK.Location = new System.Drawing.Point(64, 6);
            this.btnOK.Margin = new System.Windows.Forms.Padding(3, 5, 3, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Padding = new System.Windows.Forms.Padding(3, 5, 3, 4);
            this.btnOK.pIdLexeme = 22;
            this.btnOK.Size = new System.Drawing.Size(127, 38);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "&Sačuvaj";
            this.btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOK.TextAlternative = "";
            this.btnOK.XButtonImage = null;
            this.btnOK.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.None;
            this.btnOK.XEpH_InputState = BibliotekaKlasa.EpH_InputState.None;
            this.btnOK.XEpH_LocationOfImage = EpH_LocationOfImage.Right;
            this.btnOK.XIdPorukeOnBlockInput = 3371;
            this.btnOK.XLockedImage = null;
            this.btnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.EpH_BlockInput = false;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Location = new System.Drawing.Point(237, 6);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Padding = new System.Windows.Forms.Padding(3, 5, 3, 4);
            this.btnCancel.pIdLexeme = 10;
            this.btnCancel.Size = new System.Drawing.Size(127, 38);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Izlaz";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.TextAlternative = "";
            this.btnCancel.XButtonImage = null;
            this.btnCancel.XCustomPaintBackColor = System.Drawing.Color.Orange;
            this.btnCancel.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.None;
            this.btnCancel.XEpH_InputState = BibliotekaKlasa.EpH_InputState.None;
            this.btnCancel.XEpH_LocationOfImage = EpH_LocationOfImage.Right;
            this.btnCancel.XIdPorukeOnBlockInput = 3371;
            this.btnCancel.XLockedImage = null;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblColor
            // 
            this.lblColor.Enabled = false;
            this.lblColor.EpH_BlockInput = false;
            this.lblColor.EpH_IsValueRequired = false;
            this.lblColor.EpH_Value = null;
            this.lblColor.Location = new System.Drawing.Point(297, 461);
            this.lblColor.Name = "lblColor";
            this.lblColor.RotationAngle = 0D;
            this.lblColor.Size = new System.Drawing.Size(113, 30);
            this.lblColor.TabIndex = 16;
            this.lblColor.Text = "Boja";
            this.lblColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblColor.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.LeftToRight;
            this.lblColor.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.None;
            this.lblColor.Visible = false;
            // 
            // butClose
            // 
            this.butClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(137)))), ((int)(((byte)(145)))));
            this.butClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butClose.EpH_BlockInput = false;
            this.butClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butClose.ForeColor = System.Drawing.Color.Black;
            this.butClose.Location = new System.Drawing.Point(402, 9);
            this.butClose.Name = "butClose";
            this.butClose.pIdLexeme = 0;
            this.butClose.Size = new System.Drawing.Size(25, 23);
            this.butClose.TabIndex = 0;
            this.butClose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butClose.TextAlternative = "";
            this.butClose.UseVisualStyleBackColor = false;
            this.butClose.XButtonImage = global::evveVel.Properties.Resources.AspCloseWhite;
            this.butClose.XCustomPaintBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(137)))), ((int)(((byte)(145)))));
            this.butClose.XDrawBorder = false;
            this.butClose.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.None;
            this.butClose.XEpH_InputState = BibliotekaKlasa.EpH_InputState.None;
            this.butClose.XEpH_LocationOfImage = EpH_LocationOfImage.Left;
            this.butClose.XIdPorukeOnBlockInput = 3371;
            this.butClose.XLockedImage = null;
            this.butClose.MouseLeave += new System.EventHandler(this.butClose_MouseLeave);
            this.butClose.Click += new System.EventHandler(this.butClose_Click);
            this.butClose.MouseHover += new System.EventHandler(this.butClose_MouseHover);
            this.butClose.MouseEnter += new System.EventHandler(this.butClose_MouseEnter);                
            // 
            // labNaslov
            // 
            this.labNaslov.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(137)))), ((int)(((byte)(145)))));
            this.labNaslov.Dock = System.Windows.Forms.DockStyle.Top;
            this.labNaslov.DrawBorder = true;
            this.labNaslov.EpH_BlockInput = false;
            this.labNaslov.EpH_IsValueRequired = false;
            this.labNaslov.EpH_Value = null;
            this.labNaslov.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.labNaslov.ForeColor = System.Drawing.Color.White;
            this.labNaslov.Location = new System.Drawing.Point(3, 3);
            this.labNaslov.Name = "labNaslov";
            this.labNaslov.RotationAngle = 0D;
            this.labNaslov.Size = new System.Drawing.Size(429, 34);
            this.labNaslov.TabIndex = 1;
            this.labNaslov.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labNaslov.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.LeftToRight;
            this.labNaslov.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.None;
            this.labNaslov.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labNasov_MouseDown);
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
            this.SPLT.Panel1.Controls.Add(this.panUnos);
            // 
            // SPLT.Panel2
            // 
            this.SPLT.Panel2.Controls.Add(this.TLP);
            this.SPLT.Size = new System.Drawing.Size(429, 505);
            this.SPLT.SplitterDistance = 455;
            this.SPLT.SplitterWidth = 1;
            this.SPLT.TabIndex = 0;
            this.SPLT.TabStop = false;
            // 
            // panUnos
            // 
            this.panUnos.BojaPodloge = BazneKontroleNew.BackColorLabelePodloga.Siva;
            this.panUnos.Controls.Add(this.labVrsta);
            this.panUnos.Controls.Add(this.labStatus);
            this.panUnos.Controls.Add(this.labBoja);
            this.panUnos.Controls.Add(this.MS_OJ_FLT);
            this.panUnos.Controls.Add(this.MS_ST_849);
            this.panUnos.Controls.Add(this.MS_ST_714_FLT);
            this.panUnos.Controls.Add(this.dtpStartDate);
            this.panUnos.Controls.Add(this.dtpEndDate);
            this.panUnos.Controls.Add(this.txtTitle);
            this.panUnos.Controls.Add(this.txtDescription);
            this.panUnos.Controls.Add(this.lblLocation);
            this.panUnos.Controls.Add(this.txtLocation);
            this.panUnos.Controls.Add(this.btnColor);
            this.panUnos.Controls.Add(this.chkAllDay);
            this.panUnos.Controls.Add(this.lblColor);
            this.panUnos.Controls.Add(this.cmbReminderTime);
            this.panUnos.Controls.Add(this.chkReminder);
            this.panUnos.Controls.Add(this.dtpStartTime);
            this.panUnos.Controls.Add(this.dtpEndTime);
            this.panUnos.Controls.Add(this.labMS_ST_849);
            this.panUnos.Controls.Add(this.labMS_ST_714_FLT);
            this.panUnos.Controls.Add(this.labMS_OJ_FLT);
            this.panUnos.Controls.Add(this.lblTitle);
            this.panUnos.Controls.Add(this.lblDescription);
            this.panUnos.Controls.Add(this.lblStartDate);
            this.panUnos.Controls.Add(this.lblEndDate);
            this.panUnos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panUnos.EpH_BlockInput = false;
            this.panUnos.EpH_IsValueRequired = false;
            this.panUnos.EpH_Value = null;
            this.panUnos.EpHeaderHeight = 0;
            this.panUnos.Location = new System.Drawing.Point(0, 0);
            this.panUnos.Margin = new System.Windows.Forms.Padding(3, 24, 3, 3);
            this.panUnos.Name = "panUnos";
            this.panUnos.Size = new System.Drawing.Size(429, 455);
            this.panUnos.TabIndex = 0;
            // 
            // labVrsta
            // 
            this.labVrsta.BackColor = System.Drawing.Color.White;
            this.labVrsta.DrawBorder = true;
            this.labVrsta.EpH_BlockInput = false;
            this.labVrsta.EpH_IsValueRequired = false;
            this.labVrsta.EpH_Value = null;
            this.labVrsta.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.labVrsta.Location = new System.Drawing.Point(103, 95);
            this.labVrsta.Name = "labVrsta";
            this.labVrsta.RotationAngle = 0D;
            this.labVrsta.Size = new System.Drawing.Size(241, 22);
            this.labVrsta.TabIndex = 21;
            this.labVrsta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labVrsta.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.LeftToRight;
            this.labVrsta.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.None;
            // 
            // labStatus
            // 
            this.labStatus.BackColor = System.Drawing.Color.White;
            this.labStatus.DrawBorder = true;
            this.labStatus.EpH_BlockInput = false;
            this.labStatus.EpH_IsValueRequired = false;
            this.labStatus.EpH_Value = null;
            this.labStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.labStatus.Location = new System.Drawing.Point(103, 66);
            this.labStatus.Name = "labStatus";
            this.labStatus.RotationAngle = 0D;
            this.labStatus.Size = new System.Drawing.Size(241, 22);
            this.labStatus.TabIndex = 20;
            this.labStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labStatus.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.LeftToRight;
            this.labStatus.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.None;
            // 
            // labBoja
            // 
            this.labBoja.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.labBoja.DrawBorder = true;
            this.labBoja.EpH_BlockInput = false;
            this.labBoja.EpH_IsValueRequired = false;
            this.labBoja.EpH_Value = null;
            this.labBoja.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.labBoja.Location = new System.Drawing.Point(103, 38);
            this.labBoja.Name = "labBoja";
            this.labBoja.RotationAngle = 0D;
            this.labBoja.Size = new System.Drawing.Size(12, 20);
            this.labBoja.TabIndex = 19;
            this.labBoja.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labBoja.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.LeftToRight;
            this.labBoja.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.None;
            // 
            // MS_OJ_FLT
            // 
            this.MS_OJ_FLT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.MS_OJ_FLT.BWS_FORM = "EpH_BwsOJ_MS";
            this.MS_OJ_FLT.CUSTOM_PODATAK = ((BibliotekaKlasa.EpH_CustomPodatak)(resources.GetObject("MS_OJ_FLT.CUSTOM_PODATAK")));
            this.MS_OJ_FLT.EpH_BlockInput = true;
            this.MS_OJ_FLT.EpH_CustomPaintLight = true;
            this.MS_OJ_FLT.EpH_SelectAllVisible = false;
            this.MS_OJ_FLT.EpMultiSelect = false;
            this.MS_OJ_FLT.FkStSt = ((long)(0));
            this.MS_OJ_FLT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.MS_OJ_FLT.Location = new System.Drawing.Point(103, 235);
            this.MS_OJ_FLT.Margin = new System.Windows.Forms.Padding(0);
            this.MS_OJ_FLT.Name = "MS_OJ_FLT";
            this.MS_OJ_FLT.pIdLexemeZaSve = 400;
            this.MS_OJ_FLT.pKojiSamRedniBrojIUParametra = 0;
            this.MS_OJ_FLT.Size = new System.Drawing.Size(318, 22);
            this.MS_OJ_FLT.TabelaZaKonsult = "m_OrgJedinica";
            this.MS_OJ_FLT.TabIndex = 4;
            this.MS_OJ_FLT.TOP_ROWS = 7;
            this.MS_OJ_FLT.XAssociatedLabel = this.labMS_OJ_FLT;
            this.MS_OJ_FLT.XCimeAzuriramInsUpdKomandu = evveVel.EpH_CimeAzuriramInsUpdKomandu.Sifra;
            this.MS_OJ_FLT.XCustomPaint = true;
            this.MS_OJ_FLT.XID = ((long)(0));
            this.MS_OJ_FLT.XNaziv = "";
            this.MS_OJ_FLT.XSifra = "";
            this.MS_OJ_FLT.EpSearchParameters_ACL_MS_BWS += new EpH_AutoCompletePickerMS_BWS_SearchParameters_CustomSearch_EventHandler(MS_OJ_FLT_EpSearchParameters_ACL_MS_BWS);
            this.MS_OJ_FLT.EpH_DodatniParametriBwsForme += new EpH_DodatniParametri_CustomSearch_BwsFormeEventHandler(MS_OJ_FLT_EpH_DodatniParametriBwsForme);
            // 
            // labMS_OJ_FLT
            // 
            this.labMS_OJ_FLT.EpH_BlockInput = false;
            this.labMS_OJ_FLT.EpH_IsValueRequired = false;
            this.labMS_OJ_FLT.EpH_Value = null;
            this.labMS_OJ_FLT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.labMS_OJ_FLT.Location = new System.Drawing.Point(5, 235);
            this.labMS_OJ_FLT.Name = "labMS_OJ_FLT";
            this.labMS_OJ_FLT.pIdLexeme = 2714;
            this.labMS_OJ_FLT.RotationAngle = 0D;
            this.labMS_OJ_FLT.Size = new System.Drawing.Size(102, 22);
            this.labMS_OJ_FLT.TabIndex = 16;
            this.labMS_OJ_FLT.Text = "Org. jedinica";
            this.labMS_OJ_FLT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labMS_OJ_FLT.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.LeftToRight;
            this.labMS_OJ_FLT.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.None;
            // 
            // MS_ST_849
            // 
            this.MS_ST_849.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.MS_ST_849.CheckOnClick = true;
            this.MS_ST_849.DATA_SOURCE = null;
            this.MS_ST_849.EpH_BlockInput = false;
            this.MS_ST_849.EpH_ID_TabeleSS_ZaDataSource = 849;
            this.MS_ST_849.EpH_OneRowSelection = true;
            this.MS_ST_849.EpH_SamoKonfigurisane_SS = false;
            this.MS_ST_849.EpH_SelectAllVisible = false;
            this.MS_ST_849.Location = new System.Drawing.Point(103, 95);
            this.MS_ST_849.Margin = new System.Windows.Forms.Padding(0);
            this.MS_ST_849.Name = "MS_ST_849";
            this.MS_ST_849.pIdLexemeZaSve = 20662;
            this.MS_ST_849.RETURN_VALUE_TYPE = BibliotekaKlasa.EpH_MultiSelectReturnValue.ColumnId;
            this.MS_ST_849.Size = new System.Drawing.Size(241, 22);
            this.MS_ST_849.TabIndex = 2;
            this.MS_ST_849.TabStop = false;
            this.MS_ST_849.TreState = false;
            this.MS_ST_849.XAssociatedLabel = this.labMS_ST_849;
            this.MS_ST_849.XCustomPaint = true;
            this.MS_ST_849.XVisibleRowsCount = 7;
            // 
            // labMS_ST_849
            // 
            this.labMS_ST_849.EpH_BlockInput = false;
            this.labMS_ST_849.EpH_IsValueRequired = false;
            this.labMS_ST_849.EpH_Value = null;
            this.labMS_ST_849.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.labMS_ST_849.Location = new System.Drawing.Point(5, 95);
            this.labMS_ST_849.Name = "labMS_ST_849";
            this.labMS_ST_849.pIdLexeme = 20697;
            this.labMS_ST_849.RotationAngle = 0D;
            this.labMS_ST_849.Size = new System.Drawing.Size(88, 22);
            this.labMS_ST_849.TabIndex = 14;
            this.labMS_ST_849.Text = "Vrsta zadatka";
            this.labMS_ST_849.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labMS_ST_849.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.LeftToRight;
            this.labMS_ST_849.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.None;
            // 
            // MS_ST_714_FLT
            // 
            this.MS_ST_714_FLT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.MS_ST_714_FLT.CheckOnClick = true;
            this.MS_ST_714_FLT.DATA_SOURCE = null;
            this.MS_ST_714_FLT.EpH_BlockInput = false;
            this.MS_ST_714_FLT.EpH_ID_TabeleSS_ZaDataSource = 714;
            this.MS_ST_714_FLT.EpH_OneRowSelection = true;
            this.MS_ST_714_FLT.EpH_SamoKonfigurisane_SS = false;
            this.MS_ST_714_FLT.EpH_SelectAllVisible = false;
            this.MS_ST_714_FLT.Location = new System.Drawing.Point(103, 66);
            this.MS_ST_714_FLT.Margin = new System.Windows.Forms.Padding(0);
            this.MS_ST_714_FLT.Name = "MS_ST_714_FLT";
            this.MS_ST_714_FLT.pIdLexemeZaSve = 3451;
            this.MS_ST_714_FLT.RETURN_VALUE_TYPE = BibliotekaKlasa.EpH_MultiSelectReturnValue.ColumnId;
            this.MS_ST_714_FLT.Size = new System.Drawing.Size(241, 22);
            this.MS_ST_714_FLT.TabIndex = 1;
            this.MS_ST_714_FLT.TabStop = false;
            this.MS_ST_714_FLT.TreState = false;
            this.MS_ST_714_FLT.XAssociatedLabel = this.labMS_ST_714_FLT;
            this.MS_ST_714_FLT.XCustomPaint = true;
            this.MS_ST_714_FLT.XVisibleRowsCount = 7;
            // 
            // labMS_ST_714_FLT
            // 
            this.labMS_ST_714_FLT.EpH_BlockInput = false;
            this.labMS_ST_714_FLT.EpH_IsValueRequired = false;
            this.labMS_ST_714_FLT.EpH_Value = null;
            this.labMS_ST_714_FLT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.labMS_ST_714_FLT.Location = new System.Drawing.Point(5, 66);
            this.labMS_ST_714_FLT.Name = "labMS_ST_714_FLT";
            this.labMS_ST_714_FLT.pIdLexeme = 646;
            this.labMS_ST_714_FLT.RotationAngle = 0D;
            this.labMS_ST_714_FLT.Size = new System.Drawing.Size(88, 22);
            this.labMS_ST_714_FLT.TabIndex = 13;
            this.labMS_ST_714_FLT.Text = "Status";
            this.labMS_ST_714_FLT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labMS_ST_714_FLT.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.LeftToRight;
            this.labMS_ST_714_FLT.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.None;
            // 
            // TLP
            // 
            this.TLP.ColumnCount = 5;
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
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
            this.TLP.Size = new System.Drawing.Size(429, 49);
            this.TLP.TabIndex = 0;
            // 
            // EpH_CalendaEvent_InsUpdDel
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(435, 545);
            this.Controls.Add(this.SPLT);
            this.Controls.Add(this.butClose);
            this.Controls.Add(this.labNaslov);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(435, 466);
            this.Name = "EpH_CalendaEvent_InsUpdDel";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "Event Details";
            ((System.ComponentModel.ISupportInitialize)(this.LAYOUT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LOG_PREVIEW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EXPORT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pAktivniGrid)).EndInit();
            this.SPLT.Panel1.ResumeLayout(false);
            this.SPLT.Panel2.ResumeLayout(false);
            this.SPLT.ResumeLayout(false);
            this.panUnos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MS_OJ_FLT)).EndInit();
            this.TLP.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Stored on the item on save; LoadItemData replaces it with the item's colour and
        /// BtnColor_Click with the user's pick.
        /// </summary>
        private Color selectedColor = Color.FromArgb(91, 155, 213);
        /// <summary>
        /// Stays null for a new entry; when set, GetCalendarItem writes the form values into this
        /// instance instead of creating one.
        /// </summary>
        private EpH_CalendarItem editingItem = null;

        private EpH_TextBoxGlobal txtTitle;
        private EpH_TextBoxGlobal txtDescription;
        private EpH_TextBoxGlobal txtLocation;
        private EpH_DateTimePicker dtpStartDate;
        private EpH_DateTimePicker dtpStartTime;
        private EpH_DateTimePicker dtpEndDate;
        private EpH_DateTimePicker dtpEndTime;
        private EpH_CheckBox chkAllDay;
        private EpH_CheckBox chkReminder;
        private EpH_ComboBox cmbReminderTime;
        private EpH_Button btnColor;
        private EpH_Button btnOK;
        private EpH_Button btnCancel;
        private EpH_Label lblTitle;
        private EpH_Label lblDescription;
        private EpH_Label lblLocation;
        private EpH_Label lblStartDate;
        private EpH_Label lblEndDate;
        private EpH_Label lblColor;
        private EpH_SplitContainer SPLT;
        private EpH_ButtonImage butClose;
        private EpH_Label labNaslov;
        private EpH_PanelPodlogaLite panUnos;
        private EpH_TableLayoutPanel TLP;
        
        public EpH_MS_ACP_Custom_Konsult MS_OJ_FLT;
        public EpH_Label labMS_OJ_FLT;
        public EpH_CheckedListBoxMS MS_ST_849;
        public EpH_Label labMS_ST_849;
        public EpH_CheckedListBoxMS MS_ST_714_FLT;
        public EpH_Label labMS_ST_714_FLT;
        public EpH_Label labBoja;
        public EpH_Label labVrsta;
        public EpH_Label labStatus;

        public EpH_CalendaEvent_InsUpdDel()
        {
            // Must run first, since every later line touches designer-created controls.
            InitializeComponent();
            // Any close other than a successful OK reports Cancel.
            base.DialogResult = DialogResult.Cancel;
            Text = BibliotekaKlasa.Class1.EpH_GetTekstLekseme(20690); //"Nova aktivnost"
        }

        /// <summary>
        /// start must have a value, because .Value throws on null. Only its date part is used.
        /// </summary>
        public EpH_CalendaEvent_InsUpdDel(bool allDayEvent, DateTime? start) : this()
        {
            Text = BibliotekaKlasa.Class1.EpH_GetTekstLekseme(20691); //"Planirana aktivnost za celi dan"
            DateTime startDate = start.Value.Date;
            dtpStartDate.SetObjectValue(startDate.Date);
            dtpEndDate.SetObjectValue(startDate.Date);
            // startDate is already a date, so its TimeOfDay is 00:00.
            dtpStartTime.SetObjectValue(startDate.TimeOfDay);
            // Midnight plus one day minus one minute gives 23:59 on the same day.
            dtpEndTime.SetObjectValue((startDate.AddDays(1).AddMinutes(-1)).TimeOfDay);
            // Checking raises ChkAllDay_CheckedChanged, which disables the time pickers and, if
            // the start picker reports a date, writes 00:00 and 23:59 again.
            chkAllDay.Checked = true;
            chkAllDay.Enabled = false;
            // With the flag and both dates locked, the entry stays on the single day passed in.
            dtpStartDate.Enabled = false;
            dtpEndDate.Enabled = false;
        }
        
        public EpH_CalendaEvent_InsUpdDel(EpH_CalendarItem item) : this()
        {
            // Saving writes into this same instance, so the caller's object changes once OK
            // succeeds.
            this.editingItem = item;
            LoadItemData(item);
        }
        
        /// <summary>
        /// This overload does not chain to this(). The Cancel default is not set, saving writes
        /// into the item passed in unless it is a new one, and the borderless frame is replaced by
        /// a fixed dialog frame.
        /// </summary>
        public EpH_CalendaEvent_InsUpdDel(EpH_CalendarItem item, bool isNewItem)
        {
            InitializeComponent();
            // For a new item editingItem stays null, so GetCalendarItem builds a fresh instance
            // and the passed item only seeds the fields.
            if (!isNewItem) this.editingItem = item;
            LoadItemData(item);

            // The header caption follows isNewItem, while LoadItemData above has already set the
            // window Text to the edit caption.
            labNaslov.Text = isNewItem ? BibliotekaKlasa.Class1.EpH_GetTekstLekseme(20690) : BibliotekaKlasa.Class1.EpH_GetTekstLekseme(20692);
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            // The designer's MinimumSize is 435 by 466, and WinForms keeps Size at or above it, so
            // the height does not drop to 450.
            Size = new Size(450, 450);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Select and Focus put the caret in the title so typing can start right away.
            txtTitle.Select();
            txtTitle.Focus();
            // Apply EpH theme colors
            butClose.XCustomPaintBackColor = labNaslov.BackColor = TLP.BackColor = System.Windows.Forms.ControlPaint.Light(theme.PrimaryColor);
            panUnos.BackColor = theme.HeaderBackground;
            labNaslov.ForeColor = theme.BackgroundWhite;

            // The flag is static on EpH_CalendarControl, so it affects every instance of this
            // dialog opened while it is set.
            if(EpH_CalendarControl.GlobalReadOnlyMode)
            {
                SetFormReadOnlyMode(this);
                // Hiding OK also removes the only path that sets RETURN_VALUE to an item.
                btnOK.Visible = false;
                // Unblocking must come after SetFormReadOnlyMode, which blocks every control. That
                // leaves only Cancel and close usable to dismiss the form.
                btnCancel.EpH_BlockInput = butClose.EpH_BlockInput = false;
                labNaslov.Text += BibliotekaKlasa.Class1.EpH_GetTekstLekseme(8872) +"- READ ONLY";
            }
        }

        /// <summary>
        /// Recurses into containers. Controls not implementing IEpH_Control are left as they are.
        /// </summary>
        private void SetFormReadOnlyMode(Control parent)
        {
            foreach (Control ctrl in parent.Controls)
            {
                if (ctrl is IEpH_Control)
                {
                    (ctrl as IEpH_Control).EpH_BlockInput = true;
                }

                // Recursion is checked separately from the interface test, so children of a
                // non-EpH container are still reached and blocked.
                if (ctrl.HasChildren)
                {
                    SetFormReadOnlyMode(ctrl);
                }
            }
        }

        /// <summary>
        /// base.OnPaint is not called, so only the locked frame is drawn here.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.EpH_DrawLockedFrame(ClientRectangle, true);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            // Handle window dragging
            if (e.Button == MouseButtons.Left)
            {
                // Capture must be released first. Then WM_NCLBUTTONDOWN with HT_CAPTION makes
                // Windows treat the press as a caption hit and start a native move of the
                // borderless form.
                ReleaseCapture();
                // Both the form's own presses and labNaslov's forwarded presses arrive here.
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        private void ChkAllDay_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking only re-enables the time pickers; the times written while checked remain
            // in them.
            dtpStartTime.Enabled = !chkAllDay.Checked;
            dtpEndTime.Enabled = !chkAllDay.Checked;

            // Times are reset only when a start date exists. Otherwise the pickers are just
            // disabled.
            if (chkAllDay.Checked && dtpStartDate.DT.HasValue)
            {
                // For any start date, d.TimeOfDay is 00:00 and the end time becomes 23:59, with
                // the end date pulled back to the start date.
                var d = dtpStartDate.DT.Value.Date;
                dtpStartTime.SetObjectValue(d.TimeOfDay);
                dtpEndTime.SetObjectValue(d.AddDays(1).AddMinutes(-1).TimeOfDay);
                dtpEndDate.SetObjectValue(d);
            }
        }

        private void ChkReminder_CheckedChanged(object sender, EventArgs e)
        {
            // Only the enabled state follows the check box; the combo's visibility stays as the
            // designer set it.
            cmbReminderTime.Enabled = chkReminder.Checked;
        }
        
        private void BtnColor_Click(object sender, EventArgs e)
        {
            // The dialog is disposed when the block ends, whichever button closed it.
            using (ColorDialog colorDialog = new ColorDialog())
            {
                // The current colour is preselected, so cancelling leaves selectedColor unchanged.
                colorDialog.Color = selectedColor;
                colorDialog.AllowFullOpen = true;
                colorDialog.FullOpen = true;
                if(colorDialog.ShowDialog() == DialogResult.OK)
                {
                    selectedColor = colorDialog.Color;
                    // The button shows the picked colour, and GetCalendarItem later stores
                    // selectedColor on the item.
                    btnColor.XCustomPaintBackColor = selectedColor;
                }
            }
        }

        /// <summary>
        /// New entries default to 30 minutes. Start 23:45 gives end 00:15 on the next date.
        /// </summary>
        public void SetStartTime(DateTime startTime)
        {
            dtpStartDate.SetObjectValue(startTime.Date);
            dtpStartTime.SetObjectValue(startTime.TimeOfDay);
            var endTime = startTime.AddMinutes(30);
            dtpEndDate.SetObjectValue(endTime.Date);
            dtpEndTime.SetObjectValue(endTime.TimeOfDay);
        }

        /// <summary>
        /// Sets only the end and derives nothing; when both setters are used, call this after
        /// SetStartTime, or the 30-minute default overwrites this end.
        /// </summary>
        public void SetEndTime(DateTime endTime)
        {
            dtpEndDate.SetObjectValue(endTime.Date);
            dtpEndTime.SetObjectValue(endTime.TimeOfDay);
        }

        private void LoadItemData(EpH_CalendarItem item)
        {
            // Expired items lose the save button and get read-only fields, so they cannot be
            // returned.
            btnOK.Visible = !item.IsExpired;

            if (item.IsExpired)
            {
                // Expired items get a crimson panel with a 30-pixel header strip carrying the
                // lexeme text.
                panUnos.SetCustomBojaPodloge(Color.Crimson, Color.White);
                panUnos.SetHeaderText(BibliotekaKlasa.Class1.EpH_GetTekstLekseme(20646));
                panUnos.EpHeaderHeight = 30;
            }
            txtTitle.Text = item.NazivEventa;
            txtTitle.ReadOnly = item.IsExpired;

            txtDescription.Text = item.OpisEventa;
            txtDescription.ReadOnly = item.IsExpired;

            // Each DateTime is split into a date for the date picker and a time of day for the
            // time picker.
            dtpStartDate.SetObjectValue(item.Start.Date);
            dtpStartDate.Enabled = !item.IsExpired;
            dtpStartTime.SetObjectValue(item.Start.TimeOfDay);
            dtpStartTime.Enabled = !item.IsExpired;
            dtpEndDate.SetObjectValue(item.End.Date);
            dtpEndDate.Enabled = !item.IsExpired;
            dtpEndTime.SetObjectValue(item.End.TimeOfDay);
            dtpEndTime.Enabled = !item.IsExpired;

            selectedColor = item.BackColor;
            // labBoja is the small swatch beside the title, and selectedColor carries the colour
            // on to GetCalendarItem.
            labBoja.BackColor = selectedColor;
            // Setting Checked raises ChkAllDay_CheckedChanged, and only when the value actually
            // changes. For an all-day item this replaces the times just loaded with 00:00 and
            // 23:59 and sets the end date to the start date, so this line must stay after the
            // picker loads.
            chkAllDay.Checked = item.IsAllDay;
            chkAllDay.Enabled = !item.IsExpired;
            chkReminder.Checked = item.HasReminder;
            chkReminder.Enabled = !item.IsExpired;

            labStatus.Text = item.Naziv_Fk_St_714;
            // Checks the item's status in the list by its id, while labStatus at the same spot
            // shows the stored name.
            MS_ST_714_FLT.EpSelectDefalut(CheckState.Checked, item.Fk_St_714);

            labVrsta.Text = item.Naziv_Fk_st_849;
            // Same pattern for the type list, with labVrsta showing the name.
            MS_ST_849.EpSelectDefalut(CheckState.Checked, item.Fk_st_849);

            // Id, code and name are packed into one value so the unit picker can show the stored
            // unit without a lookup.
            EpH_CustomPodatak podOJ = new EpH_CustomPodatak();
            podOJ.ID = item.Fk_OJ;
            podOJ.Sifra = item.Sifra_OJ;
            podOJ.Naziv = item.Naziv_OJ;
            // An ID of zero or less counts as no organisational unit and clears the picker.
            if (podOJ.ID > 0)
            {
                MS_OJ_FLT.EpH_SetObjectValue(podOJ);
            }
            else
            {
                MS_OJ_FLT.EpH_AnulirajKontrolu();
            }
            

            // Without a reminder the combo stays at its previous index, usually -1.
            if (item.HasReminder)
            {
                // Maps the stored span to a combo index, so a non-listed span shows as 15 minutes.
                SetReminderCombobox(item.ReminderBefore);
            }

            // Overrides the title set by the constructors with the edit caption.
            Text = BibliotekaKlasa.Class1.EpH_GetTekstLekseme( 20692);
        }

        /// <summary>
        /// Index order must match the designer's item list: 5 min, 15 min, 30 min, 1 h, 2 h, 1 day.
        /// Any other span, for example 45 minutes, shows as 15 minutes and is saved back as 15.
        /// </summary>
        private void SetReminderCombobox(TimeSpan reminderBefore)
        {
            if (reminderBefore == TimeSpan.FromMinutes(5)) cmbReminderTime.SelectedIndex = 0;
            else if (reminderBefore == TimeSpan.FromMinutes(15)) cmbReminderTime.SelectedIndex = 1;
            else if (reminderBefore == TimeSpan.FromMinutes(30)) cmbReminderTime.SelectedIndex = 2;
            else if (reminderBefore == TimeSpan.FromHours(1)) cmbReminderTime.SelectedIndex = 3;
            else if (reminderBefore == TimeSpan.FromHours(2)) cmbReminderTime.SelectedIndex = 4;
            else if (reminderBefore == TimeSpan.FromDays(1)) cmbReminderTime.SelectedIndex = 5;
            else cmbReminderTime.SelectedIndex = 1;
        }
        
        /// <summary>
        /// Inverse of SetReminderCombobox. SelectedIndex -1, with nothing selected, yields 15
        /// minutes.
        /// </summary>
        private TimeSpan GetReminderTimeSpan()
        {
            switch (cmbReminderTime.SelectedIndex)
            {
                case 0: return TimeSpan.FromMinutes(5);
                case 1: return TimeSpan.FromMinutes(15);
                case 2: return TimeSpan.FromMinutes(30);
                case 3: return TimeSpan.FromHours(1);
                case 4: return TimeSpan.FromHours(2);
                case 5: return TimeSpan.FromDays(1);
                default: return TimeSpan.FromMinutes(15);
            }
        }
        
        private EpH_CalendarItem GetCalendarItem()
        {
            // Reuses the item being edited when there is one, otherwise creates a new one.
            EpH_CalendarItem item = editingItem ?? new EpH_CalendarItem();

            // Values are trimmed before they are stored on the item.
            item.NazivEventa = txtTitle.Text.Trim();
            item.OpisEventa= txtDescription.Text.Trim();
            item.Lokacija = txtLocation.Text.Trim();
            item.BackColor = selectedColor;
            item.IsAllDay = chkAllDay.Checked;

            if (item.IsAllDay)
            {
                // DT.Value throws when the start date is empty; BtnOK_Click checks that before it
                // calls here.
                item.Start = dtpStartDate.DT.Value.Date;
                // The saved end is the next midnight minus one tick (23:59:59.9999999), not the
                // 23:59 shown in the picker. The end date picker is ignored for all-day entries.
                item.End = dtpStartDate.DT.Value.Date.AddDays(1).AddTicks(-1);
            }
            else
            {
                // Each date picker is combined with its time picker, so a date at 00:00 plus 09:30
                // gives 09:30 on that day.
                item.Start = dtpStartDate.DT.Value.Date.Add(dtpStartTime.TS.Value);
                // Needs end date and end time values, which BtnOK_Click checks only for timed
                // entries.
                item.End = dtpEndDate.DT.Value.Date.Add(dtpEndTime.TS.Value);
            }

            // When the reminder is off, ReminderBefore keeps whatever value the item already had.
            item.HasReminder= chkReminder.Checked;
            if (item.HasReminder)
            {
                // Maps the combo index back to a span, so 45 minutes loaded earlier comes back as
                // 15.
                item.ReminderBefore = GetReminderTimeSpan();
            }

            return item;
        }
        
        private void BtnOK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtTitle.Text))
            {
                PorukaDlg.PrikaziGresku(BibliotekaKlasa.Class1.EpH_GetTekstPoruke(8605));//Event title is required.
                // Setting None keeps the dialog open after the message so the user can correct the
                // field.
                DialogResult = DialogResult.None;
                return;
            }

            if (!dtpStartDate.DT.HasValue)
            {
                // The # in the message template is replaced with the associated label's text, here
                // lblStartDate.
                PorukaDlg.PrikaziGresku(BibliotekaKlasa.EpExtendedMethodes.EpH_ToStringReplaceChar(BibliotekaKlasa.Class1.EpH_GetTekstPoruke(8824),"#", dtpStartDate.XAssociatedLabel.Text));//Start date is required.
                DialogResult = DialogResult.None;
                return;
            }

            // End date, both times, the past-start check and the order check all apply only to
            // timed entries. An all-day entry passes with just a title and a start date.
            if (!chkAllDay.Checked)
            {
                if (!dtpEndDate.DT.HasValue)
                {
                    PorukaDlg.PrikaziGresku(BibliotekaKlasa.EpExtendedMethodes.EpH_ToStringReplaceChar(BibliotekaKlasa.Class1.EpH_GetTekstPoruke(8824), "#", dtpEndDate.XAssociatedLabel.Text));//End date is required.
                    DialogResult = DialogResult.None;
                    return;
                }
                if (!dtpStartTime.TS.HasValue)
                {
                    // The time pickers share their date pickers' labels, so this message names the
                    // start label as well.
                    PorukaDlg.PrikaziGresku(BibliotekaKlasa.EpExtendedMethodes.EpH_ToStringReplaceChar(BibliotekaKlasa.Class1.EpH_GetTekstPoruke(8634), "#", dtpStartTime.XAssociatedLabel.Text));//Start time is required.
                    DialogResult = DialogResult.None;
                    return;
                }
                if (!dtpEndTime.TS.HasValue)
                {
                    PorukaDlg.PrikaziGresku(BibliotekaKlasa.EpExtendedMethodes.EpH_ToStringReplaceChar(BibliotekaKlasa.Class1.EpH_GetTekstPoruke(8634), "#", dtpEndTime.XAssociatedLabel.Text));//End time is required.
                    DialogResult = DialogResult.None;
                    return;
                }

                // Built the same way as in GetCalendarItem, so the checks below test exactly the
                // values that will be saved.
                DateTime dtStart = dtpStartDate.DT.Value.Date.Add(dtpStartTime.TS.Value);
                DateTime dtEnd = dtpEndDate.DT.Value.Date.Add(dtpEndTime.TS.Value);

                // Compared with local DateTime.Now, so a start even one minute in the past is
                // rejected.
                if (dtStart.CompareTo(DateTime.Now) < 0)
                {
                    PorukaDlg.PrikaziGresku(BibliotekaKlasa.Class1.EpH_GetTekstPoruke(8606));//Start time must be later then current date and time.
                    DialogResult = DialogResult.None;
                    return;
                }

                // The end must be strictly after the start, so a zero-length entry is refused.
                if (dtEnd <= dtStart && !chkAllDay.Checked)
                {
                    PorukaDlg.PrikaziGresku(BibliotekaKlasa.Class1.EpH_GetTekstPoruke( 8607));//End time must be later then start time.
                    DialogResult = DialogResult.None;
                    return;
                }
            }

            // RETURN_VALUE is set before DialogResult becomes OK, so the caller finds the item
            // once the modal dialog closes.
            RETURN_VALUE = GetCalendarItem();
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel leaves the caller no item.
            RETURN_VALUE = null;
            // btnCancel also has DialogResult Cancel in the designer and is the form's
            // CancelButton, so Escape leads here too.
            DialogResult = DialogResult.Cancel;
        }

        private void butClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            RETURN_VALUE = null;
            // Closed explicitly, since this handler is not the form's CancelButton.
            this.Close();
        }

        private void butClose_MouseHover(object sender, System.EventArgs e)
        {
            // Enter and Hover set the same red, so the colour appears as soon as the pointer
            // enters.
            butClose.XCustomPaintBackColor = Color.FromArgb(186, 14, 28);
            Invalidate();
        }

        private void butClose_MouseEnter(object sender, System.EventArgs e)
        {
            butClose.XCustomPaintBackColor = Color.FromArgb(186, 14, 28);
            Invalidate();
        }

        private void butClose_MouseLeave(object sender, System.EventArgs e)
        {
            // Uses the same lightened primary colour as OnLoad, so leaving restores the themed
            // look.
            butClose.XCustomPaintBackColor = System.Windows.Forms.ControlPaint.Light(theme.PrimaryColor);
            Invalidate();
        }

        /// <summary>
        /// Forwards header presses so dragging the title bar moves the window.
        /// </summary>
        private void labNasov_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // OnMouseDown reads only e.Button, so the label's event arguments can be passed
            // unchanged even though their coordinates are label-relative.
            OnMouseDown(e);
        }

        private void MS_OJ_FLT_EpSearchParameters_ACL_MS_BWS(object sender, EpH_AutoCompletePickerMS_BWS_SearchParameters_CustomSearch_EventArgs e)
        {
            // XKorId is set to 0 in the search parameters of the unit lookup before each search.
            e.INC_PARAMETERS_CLS.XKorId = 0;
        }

        private void MS_OJ_FLT_EpH_DodatniParametriBwsForme(object sender, evveVel.EpH_DodatniParametri_CustomSearch_BwsFormeEventArgs e)
        {
            // Supplies extra browse-form parameters with XSamoOdLogovanogUsera set to false for
            // the unit lookup.
            e.XDodatniParametriBwsForme = new EpH_DodatniParametri_BWS_MS_OJ()
            {
                XSamoOdLogovanogUsera = false
            };
        }
    }
}
