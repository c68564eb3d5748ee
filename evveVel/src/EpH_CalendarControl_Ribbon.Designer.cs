using BibliotekaKlasa;
using Albeno.Windows.Controls;

namespace evveVel
{
    partial class EpH_CalendarControl_Ribbon
    {
        private System.ComponentModel.IContainer components;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TOOL_TIP = new System.Windows.Forms.ToolTip(this.components);
            this.TLP = new EpH_TableLayoutPanel();
            this.btnFunkcije = new EpH_Calendar_RibbonCalendarButton(this.components);
            this.btnExit = new EpH_Calendar_RibbonCalendarButton(this.components);
            this.Sep_3 = new EpH_Panel();
            this.Sep_4 = new EpH_Panel();
            this.btnCut = new EpH_Calendar_RibbonCalendarButton(this.components);
            this.btnPaste = new EpH_Calendar_RibbonCalendarButton(this.components);
            this.btnCopy = new EpH_Calendar_RibbonCalendarButton(this.components);
            this.btnScheduleTime = new EpH_Calendar_RibbonCalendarButton(this.components);
            this.Sep_2 = new EpH_Panel();
            this.btnMonth = new EpH_Calendar_RibbonCalendarButton(this.components);
            this.btnScheduleView = new EpH_Calendar_RibbonCalendarButton(this.components);
            this.btnObrisi = new EpH_Calendar_RibbonCalendarButton(this.components);
            this.btnNovi = new EpH_Calendar_RibbonCalendarButton(this.components);
            this.btnWeek = new EpH_Calendar_RibbonCalendarButton(this.components);
            this.btnNext = new EpH_Calendar_RibbonSmallButton();
            this.Sep_1 = new EpH_Panel();
            this.btnGoTo = new EpH_Calendar_RibbonCalendarButton(this.components);
            this.btnPrevious = new EpH_Calendar_RibbonSmallButton();
            this.Sep_0 = new EpH_Panel();
            this.btnToday = new EpH_Calendar_RibbonCalendarButton(this.components);
            this.btnNext7Days = new EpH_Calendar_RibbonCalendarButton(this.components);
            this.btnDay = new EpH_Calendar_RibbonCalendarButton(this.components);
            this.btnWorkWeek = new EpH_Calendar_RibbonCalendarButton(this.components);
            this.TLP.SuspendLayout();
            this.SuspendLayout();
            // 
            // TLP
            // 
            this.TLP.ColumnCount = 23;
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.TLP.Controls.Add(this.btnFunkcije, 20, 0);
            this.TLP.Controls.Add(this.btnExit, 22, 0);
            this.TLP.Controls.Add(this.Sep_3, 15, 0);
            this.TLP.Controls.Add(this.Sep_4, 19, 0);
            this.TLP.Controls.Add(this.btnCut, 17, 0);
            this.TLP.Controls.Add(this.btnPaste, 18, 0);
            this.TLP.Controls.Add(this.btnCopy, 16, 0);
            this.TLP.Controls.Add(this.btnScheduleTime, 9, 0);
            this.TLP.Controls.Add(this.Sep_2, 12, 0);
            this.TLP.Controls.Add(this.btnMonth, 7, 0);
            this.TLP.Controls.Add(this.btnScheduleView, 8, 0);
            this.TLP.Controls.Add(this.btnObrisi, 14, 0);
            this.TLP.Controls.Add(this.btnNovi, 13, 0);
            this.TLP.Controls.Add(this.btnWeek, 6, 0);
            this.TLP.Controls.Add(this.btnNext, 11, 1);
            this.TLP.Controls.Add(this.Sep_1, 10, 0);
            this.TLP.Controls.Add(this.btnGoTo, 1, 0);
            this.TLP.Controls.Add(this.btnPrevious, 11, 0);
            this.TLP.Controls.Add(this.Sep_0, 3, 0);
            this.TLP.Controls.Add(this.btnToday, 0, 0);
            this.TLP.Controls.Add(this.btnNext7Days, 2, 0);
            this.TLP.Controls.Add(this.btnDay, 4, 0);
            this.TLP.Controls.Add(this.btnWorkWeek, 5, 0);
            this.TLP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP.EpH_BlockInput = false;
            this.TLP.EpH_IsValueRequired = false;
            this.TLP.EpH_Value = null;
            this.TLP.Location = new System.Drawing.Point(1, 1);
            this.TLP.Margin = new System.Windows.Forms.Padding(0);
            this.TLP.Name = "TLP";
            this.TLP.RowCount = 2;
            this.TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TLP.Size = new System.Drawing.Size(898, 65);
            this.TLP.TabIndex = 20;
            // 
            // btnFunkcije
            // 
            this.btnFunkcije.AllowSelection = false;
            this.btnFunkcije.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFunkcije.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnFunkcije.EpH_BlockInput = false;
            this.btnFunkcije.FlatAppearance.BorderSize = 0;
            this.btnFunkcije.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFunkcije.ForeColor = System.Drawing.Color.Black;
            this.btnFunkcije.IconType = EpH_Calendar_RibbonButtonType.Functions;
            this.btnFunkcije.IsSelected = false;
            this.btnFunkcije.IsSplitButton = true;
            this.btnFunkcije.Location = new System.Drawing.Point(764, 3);
            this.btnFunkcije.Margin = new System.Windows.Forms.Padding(4, 3, 3, 3);
            this.btnFunkcije.Name = "btnFunkcije";
            this.btnFunkcije.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.btnFunkcije.pIdLexeme = 1085;
            this.TLP.SetRowSpan(this.btnFunkcije, 2);
            this.btnFunkcije.Size = new System.Drawing.Size(48, 59);
            this.btnFunkcije.TabIndex = 28;
            this.btnFunkcije.Text = "Funkcije";
            this.btnFunkcije.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFunkcije.TextAlternative = "";
            this.btnFunkcije.UseVisualStyleBackColor = true;
            this.btnFunkcije.XButtonImage = null;
            this.btnFunkcije.XDropMenuStyle = EpH_DropMenuStyle.Default;
            this.btnFunkcije.XEpH_ControlState = EpH_ControlState.Normal;
            this.btnFunkcije.XEpH_InputState = EpH_InputState.Normal;
            this.btnFunkcije.XEpH_LocationOfImage = EpH_LocationOfImage.Top;
            this.btnFunkcije.XID_LexToolTip = 0;
            this.btnFunkcije.XIdPorukeOnBlockInput = 3371;
            this.btnFunkcije.XLockedImage = null;
            this.btnFunkcije.EpSplitButtonToolStripMenuItemAdd += new EpH_SplitButtonToolStripMenuItemEventHandler(this.btnFunkcije_EpSplitButtonToolStripMenuItemAdd);
            this.btnFunkcije.EpContextStripMenuItemClick += new EpH_ContextStripMenuItemClickEventHandler(this.btnFunkcije_EpContextStripMenuItemClick);
            // 
            // btnExit
            // 
            this.btnExit.AllowSelection = false;
            this.btnExit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(137)))), ((int)(((byte)(145)))));
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnExit.EpH_BlockInput = false;
            this.btnExit.FlatAppearance.BorderSize = 0;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExit.ForeColor = System.Drawing.Color.Black;
            this.btnExit.IconType = EpH_Calendar_RibbonButtonType.Exit;
            this.btnExit.IsSelected = false;
            this.btnExit.IsSplitButton = false;
            this.btnExit.Location = new System.Drawing.Point(851, 3);
            this.btnExit.Name = "btnExit";
            this.btnExit.pIdLexeme = 405;
            this.TLP.SetRowSpan(this.btnExit, 2);
            this.btnExit.Size = new System.Drawing.Size(44, 59);
            this.btnExit.TabIndex = 21;
            this.btnExit.TabStop = false;
            this.btnExit.Tag = "";
            this.btnExit.Text = "Izlaz";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.TextAlternative = "";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.XButtonImage = null;
            this.btnExit.XDropMenuStyle = EpH_DropMenuStyle.Default;
            this.btnExit.XEpH_ControlState = EpH_ControlState.Normal;
            this.btnExit.XEpH_InputState = EpH_InputState.Normal;
            this.btnExit.XEpH_LocationOfImage = EpH_LocationOfImage.Top;
            this.btnExit.XID_LexToolTip = 0;
            this.btnExit.XIdPorukeOnBlockInput = 3371;
            this.btnExit.XLockedImage = null;
            // 
            // Sep_3
            // 
            this.Sep_3.BackColor = System.Drawing.Color.Gray;
            this.Sep_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Sep_3.EpH_BlockInput = false;
            this.Sep_3.EpH_IsValueRequired = false;
            this.Sep_3.EpH_Value = null;
            this.Sep_3.Location = new System.Drawing.Point(602, 6);
            this.Sep_3.Margin = new System.Windows.Forms.Padding(2, 6, 2, 6);
            this.Sep_3.Name = "Sep_3";
            this.Sep_3.Padding = new System.Windows.Forms.Padding(2, 6, 2, 6);
            this.TLP.SetRowSpan(this.Sep_3, 2);
            this.Sep_3.Size = new System.Drawing.Size(1, 53);
            this.Sep_3.TabIndex = 23;
            // 
            // Sep_4
            // 
            this.Sep_4.BackColor = System.Drawing.Color.Gray;
            this.Sep_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Sep_4.EpH_BlockInput = false;
            this.Sep_4.EpH_IsValueRequired = false;
            this.Sep_4.EpH_Value = null;
            this.Sep_4.Location = new System.Drawing.Point(757, 6);
            this.Sep_4.Margin = new System.Windows.Forms.Padding(2, 6, 2, 6);
            this.Sep_4.Name = "Sep_4";
            this.Sep_4.Padding = new System.Windows.Forms.Padding(2, 6, 2, 6);
            this.TLP.SetRowSpan(this.Sep_4, 2);
            this.Sep_4.Size = new System.Drawing.Size(1, 53);
            this.Sep_4.TabIndex = 24;
            // 
            // btnCut
            // 
            this.btnCut.AllowSelection = false;
            this.btnCut.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCut.EpH_BlockInput = false;
            this.btnCut.FlatAppearance.BorderSize = 0;
            this.btnCut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCut.ForeColor = System.Drawing.Color.Black;
            this.btnCut.IconType = EpH_Calendar_RibbonButtonType.Cut;
            this.btnCut.IsSelected = false;
            this.btnCut.IsSplitButton = false;
            this.btnCut.Location = new System.Drawing.Point(658, 3);
            this.btnCut.Name = "btnCut";
            this.btnCut.pIdLexeme = 20651;
            this.TLP.SetRowSpan(this.btnCut, 2);
            this.btnCut.Size = new System.Drawing.Size(44, 59);
            this.btnCut.TabIndex = 17;
            this.btnCut.TabStop = false;
            this.btnCut.Tag = "";
            this.btnCut.Text = "Iseci";
            this.btnCut.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCut.TextAlternative = "";
            this.btnCut.XButtonImage = null;
            this.btnCut.XDropMenuStyle = EpH_DropMenuStyle.Default;
            this.btnCut.XEpH_ControlState = EpH_ControlState.Normal;
            this.btnCut.XEpH_InputState = EpH_InputState.Normal;
            this.btnCut.XEpH_LocationOfImage = EpH_LocationOfImage.Top;
            this.btnCut.XID_LexToolTip = 0;
            this.btnCut.XIdPorukeOnBlockInput = 3371;
            this.btnCut.XLockedImage = null;
            // 
            // btnPaste
            // 
            this.btnPaste.AllowSelection = false;
            this.btnPaste.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPaste.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPaste.EpH_BlockInput = false;
            this.btnPaste.FlatAppearance.BorderSize = 0;
            this.btnPaste.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPaste.ForeColor = System.Drawing.Color.Black;
            this.btnPaste.IconType = EpH_Calendar_RibbonButtonType.Paste;
            this.btnPaste.IsSelected = false;
            this.btnPaste.IsSplitButton = false;
            this.btnPaste.Location = new System.Drawing.Point(708, 3);
            this.btnPaste.Name = "btnPaste";
            this.btnPaste.pIdLexeme = 20650;
            this.TLP.SetRowSpan(this.btnPaste, 2);
            this.btnPaste.Size = new System.Drawing.Size(44, 59);
            this.btnPaste.TabIndex = 19;
            this.btnPaste.TabStop = false;
            this.btnPaste.Tag = "";
            this.btnPaste.Text = "Nalepi";
            this.btnPaste.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPaste.TextAlternative = "";
            this.btnPaste.XButtonImage = null;
            this.btnPaste.XDropMenuStyle = EpH_DropMenuStyle.Default;
            this.btnPaste.XEpH_ControlState = EpH_ControlState.Normal;
            this.btnPaste.XEpH_InputState = EpH_InputState.Normal;
            this.btnPaste.XEpH_LocationOfImage = EpH_LocationOfImage.Top;
            this.btnPaste.XID_LexToolTip = 0;
            this.btnPaste.XIdPorukeOnBlockInput = 3371;
            this.btnPaste.XLockedImage = null;
            // 
            // btnCopy
            // 
            this.btnCopy.AllowSelection = false;
            this.btnCopy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCopy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCopy.EpH_BlockInput = false;
            this.btnCopy.FlatAppearance.BorderSize = 0;
            this.btnCopy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCopy.ForeColor = System.Drawing.Color.Black;
            this.btnCopy.IconType = EpH_Calendar_RibbonButtonType.Copy;
            this.btnCopy.IsSelected = false;
            this.btnCopy.IsSplitButton = false;
            this.btnCopy.Location = new System.Drawing.Point(610, 3);
            this.btnCopy.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.pIdLexeme = 2512;
            this.TLP.SetRowSpan(this.btnCopy, 2);
            this.btnCopy.Size = new System.Drawing.Size(42, 59);
            this.btnCopy.TabIndex = 18;
            this.btnCopy.TabStop = false;
            this.btnCopy.Tag = "";
            this.btnCopy.Text = "Kopiraj";
            this.btnCopy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCopy.TextAlternative = "";
            this.btnCopy.XButtonImage = null;
            this.btnCopy.XDropMenuStyle = EpH_DropMenuStyle.Default;
            this.btnCopy.XEpH_ControlState = EpH_ControlState.Normal;
            this.btnCopy.XEpH_InputState = EpH_InputState.Normal;
            this.btnCopy.XEpH_LocationOfImage = EpH_LocationOfImage.Top;
            this.btnCopy.XID_LexToolTip = 0;
            this.btnCopy.XIdPorukeOnBlockInput = 3371;
            this.btnCopy.XLockedImage = null;
            // 
            // btnScheduleTime
            // 
            this.btnScheduleTime.AllowSelection = true;
            this.btnScheduleTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(137)))), ((int)(((byte)(145)))));
            this.btnScheduleTime.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnScheduleTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnScheduleTime.EpH_BlockInput = false;
            this.btnScheduleTime.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(171)))), ((int)(((byte)(171)))));
            this.btnScheduleTime.FlatAppearance.BorderSize = 0;
            this.btnScheduleTime.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnScheduleTime.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.btnScheduleTime.ForeColor = System.Drawing.Color.Black;
            this.btnScheduleTime.IconType = EpH_Calendar_RibbonButtonType.Schedule_Time;
            this.btnScheduleTime.IsSelected = false;
            this.btnScheduleTime.IsSplitButton = false;
            this.btnScheduleTime.Location = new System.Drawing.Point(413, 3);
            this.btnScheduleTime.Name = "btnScheduleTime";
            this.btnScheduleTime.pIdLexeme = 13715;
            this.TLP.SetRowSpan(this.btnScheduleTime, 2);
            this.btnScheduleTime.Size = new System.Drawing.Size(44, 59);
            this.btnScheduleTime.TabIndex = 26;
            this.btnScheduleTime.TabStop = false;
            this.btnScheduleTime.Tag = "";
            this.btnScheduleTime.Text = "Tok";
            this.btnScheduleTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnScheduleTime.TextAlternative = "";
            this.btnScheduleTime.UseVisualStyleBackColor = false;
            this.btnScheduleTime.XButtonImage = null;
            this.btnScheduleTime.XDropMenuStyle = EpH_DropMenuStyle.Default;
            this.btnScheduleTime.XEpH_ControlState = EpH_ControlState.Normal;
            this.btnScheduleTime.XEpH_InputState = EpH_InputState.Normal;
            this.btnScheduleTime.XEpH_LocationOfImage = EpH_LocationOfImage.Top;
            this.btnScheduleTime.XID_LexToolTip = 20655;
            this.btnScheduleTime.XIdPorukeOnBlockInput = 3371;
            this.btnScheduleTime.XLockedImage = null;
            // 
            // Sep_2
            // 
            this.Sep_2.BackColor = System.Drawing.Color.Gray;
            this.Sep_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Sep_2.EpH_BlockInput = false;
            this.Sep_2.EpH_IsValueRequired = false;
            this.Sep_2.EpH_Value = null;
            this.Sep_2.Location = new System.Drawing.Point(497, 6);
            this.Sep_2.Margin = new System.Windows.Forms.Padding(2, 6, 2, 6);
            this.Sep_2.Name = "Sep_2";
            this.Sep_2.Padding = new System.Windows.Forms.Padding(2, 6, 2, 6);
            this.TLP.SetRowSpan(this.Sep_2, 2);
            this.Sep_2.Size = new System.Drawing.Size(1, 53);
            this.Sep_2.TabIndex = 22;
            // 
            // btnMonth
            // 
            this.btnMonth.AllowSelection = true;
            this.btnMonth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(137)))), ((int)(((byte)(145)))));
            this.btnMonth.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMonth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMonth.EpH_BlockInput = false;
            this.btnMonth.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(171)))), ((int)(((byte)(171)))));
            this.btnMonth.FlatAppearance.BorderSize = 0;
            this.btnMonth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMonth.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.btnMonth.ForeColor = System.Drawing.Color.Black;
            this.btnMonth.IconType = EpH_Calendar_RibbonButtonType.Month;
            this.btnMonth.IsSelected = false;
            this.btnMonth.IsSplitButton = false;
            this.btnMonth.Location = new System.Drawing.Point(313, 3);
            this.btnMonth.Name = "btnMonth";
            this.btnMonth.pIdLexeme = 270;
            this.TLP.SetRowSpan(this.btnMonth, 2);
            this.btnMonth.Size = new System.Drawing.Size(44, 59);
            this.btnMonth.TabIndex = 7;
            this.btnMonth.TabStop = false;
            this.btnMonth.Tag = "";
            this.btnMonth.Text = "Mesec";
            this.btnMonth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMonth.TextAlternative = "";
            this.btnMonth.UseVisualStyleBackColor = false;
            this.btnMonth.XButtonImage = null;
            this.btnMonth.XDropMenuStyle = EpH_DropMenuStyle.Default;
            this.btnMonth.XEpH_ControlState = EpH_ControlState.Normal;
            this.btnMonth.XEpH_InputState = EpH_InputState.Normal;
            this.btnMonth.XEpH_LocationOfImage = EpH_LocationOfImage.Top;
            this.btnMonth.XID_LexToolTip = 6384;
            this.btnMonth.XIdPorukeOnBlockInput = 3371;
            this.btnMonth.XLockedImage = null;
            // 
            // btnScheduleView
            // 
            this.btnScheduleView.AllowSelection = true;
            this.btnScheduleView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(137)))), ((int)(((byte)(145)))));
            this.btnScheduleView.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnScheduleView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnScheduleView.EpH_BlockInput = false;
            this.btnScheduleView.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(171)))), ((int)(((byte)(171)))));
            this.btnScheduleView.FlatAppearance.BorderSize = 0;
            this.btnScheduleView.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnScheduleView.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.btnScheduleView.ForeColor = System.Drawing.Color.Black;
            this.btnScheduleView.IconType = EpH_Calendar_RibbonButtonType.Schedule;
            this.btnScheduleView.IsSelected = false;
            this.btnScheduleView.IsSplitButton = false;
            this.btnScheduleView.Location = new System.Drawing.Point(363, 3);
            this.btnScheduleView.Name = "btnScheduleView";
            this.btnScheduleView.pIdLexeme = 549;
            this.TLP.SetRowSpan(this.btnScheduleView, 2);
            this.btnScheduleView.Size = new System.Drawing.Size(44, 59);
            this.btnScheduleView.TabIndex = 8;
            this.btnScheduleView.TabStop = false;
            this.btnScheduleView.Tag = "";
            this.btnScheduleView.Text = "Lista";
            this.btnScheduleView.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnScheduleView.TextAlternative = "";
            this.btnScheduleView.UseVisualStyleBackColor = false;
            this.btnScheduleView.XButtonImage = null;
            this.btnScheduleView.XDropMenuStyle = EpH_DropMenuStyle.Default;
            this.btnScheduleView.XEpH_ControlState = EpH_ControlState.Normal;
            this.btnScheduleView.XEpH_InputState = EpH_InputState.Normal;
            this.btnScheduleView.XEpH_LocationOfImage = EpH_LocationOfImage.Top;
            this.btnScheduleView.XID_LexToolTip = 20654;
            this.btnScheduleView.XIdPorukeOnBlockInput = 3371;
            this.btnScheduleView.XLockedImage = null;
            // 
            // btnObrisi
            // 
            this.btnObrisi.AllowSelection = false;
            this.btnObrisi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(137)))), ((int)(((byte)(145)))));
            this.btnObrisi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnObrisi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnObrisi.EpH_BlockInput = false;
            this.btnObrisi.FlatAppearance.BorderSize = 0;
            this.btnObrisi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnObrisi.ForeColor = System.Drawing.Color.Black;
            this.btnObrisi.IconType = EpH_Calendar_RibbonButtonType.Obrisi;
            this.btnObrisi.IsSelected = false;
            this.btnObrisi.IsSplitButton = false;
            this.btnObrisi.Location = new System.Drawing.Point(553, 3);
            this.btnObrisi.Name = "btnObrisi";
            this.btnObrisi.pIdLexeme = 3413;
            this.TLP.SetRowSpan(this.btnObrisi, 2);
            this.btnObrisi.Size = new System.Drawing.Size(44, 59);
            this.btnObrisi.TabIndex = 13;
            this.btnObrisi.TabStop = false;
            this.btnObrisi.Tag = "";
            this.btnObrisi.Text = "Obriši";
            this.btnObrisi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnObrisi.TextAlternative = "";
            this.btnObrisi.UseVisualStyleBackColor = false;
            this.btnObrisi.XButtonImage = null;
            this.btnObrisi.XDropMenuStyle = EpH_DropMenuStyle.Default;
            this.btnObrisi.XEpH_ControlState = EpH_ControlState.Normal;
            this.btnObrisi.XEpH_InputState = EpH_InputState.Normal;
            this.btnObrisi.XEpH_LocationOfImage = EpH_LocationOfImage.Top;
            this.btnObrisi.XID_LexToolTip = 0;
            this.btnObrisi.XIdPorukeOnBlockInput = 3371;
            this.btnObrisi.XLockedImage = null;
            this.btnObrisi.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnNovi
            // 
            this.btnNovi.AllowSelection = false;
            this.btnNovi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(137)))), ((int)(((byte)(145)))));
            this.btnNovi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNovi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnNovi.EpH_BlockInput = false;
            this.btnNovi.FlatAppearance.BorderSize = 0;
            this.btnNovi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNovi.ForeColor = System.Drawing.Color.Black;
            this.btnNovi.IconType = EpH_Calendar_RibbonButtonType.Novi;
            this.btnNovi.IsSelected = false;
            this.btnNovi.IsSplitButton = false;
            this.btnNovi.Location = new System.Drawing.Point(505, 3);
            this.btnNovi.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.btnNovi.Name = "btnNovi";
            this.btnNovi.pIdLexeme = 3244;
            this.TLP.SetRowSpan(this.btnNovi, 2);
            this.btnNovi.Size = new System.Drawing.Size(42, 59);
            this.btnNovi.TabIndex = 12;
            this.btnNovi.TabStop = false;
            this.btnNovi.Tag = "";
            this.btnNovi.Text = "Novi";
            this.btnNovi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNovi.TextAlternative = "";
            this.btnNovi.UseVisualStyleBackColor = false;
            this.btnNovi.XButtonImage = null;
            this.btnNovi.XDropMenuStyle = EpH_DropMenuStyle.Default;
            this.btnNovi.XEpH_ControlState = EpH_ControlState.Normal;
            this.btnNovi.XEpH_InputState = EpH_InputState.Normal;
            this.btnNovi.XEpH_LocationOfImage = EpH_LocationOfImage.Top;
            this.btnNovi.XID_LexToolTip = 0;
            this.btnNovi.XIdPorukeOnBlockInput = 3371;
            this.btnNovi.XLockedImage = null;
            this.btnNovi.Click += new System.EventHandler(this.btnNovi_Click);
            // 
            // btnWeek
            // 
            this.btnWeek.AllowSelection = true;
            this.btnWeek.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(137)))), ((int)(((byte)(145)))));
            this.btnWeek.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnWeek.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnWeek.EpH_BlockInput = false;
            this.btnWeek.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(171)))), ((int)(((byte)(171)))));
            this.btnWeek.FlatAppearance.BorderSize = 0;
            this.btnWeek.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWeek.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.btnWeek.ForeColor = System.Drawing.Color.Black;
            this.btnWeek.IconType = EpH_Calendar_RibbonButtonType.Week;
            this.btnWeek.IsSelected = false;
            this.btnWeek.IsSplitButton = false;
            this.btnWeek.Location = new System.Drawing.Point(258, 3);
            this.btnWeek.Name = "btnWeek";
            this.btnWeek.pIdLexeme = 1032;
            this.TLP.SetRowSpan(this.btnWeek, 2);
            this.btnWeek.Size = new System.Drawing.Size(49, 59);
            this.btnWeek.TabIndex = 6;
            this.btnWeek.TabStop = false;
            this.btnWeek.Tag = "";
            this.btnWeek.Text = "Nedelja";
            this.btnWeek.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWeek.TextAlternative = "";
            this.btnWeek.UseVisualStyleBackColor = false;
            this.btnWeek.XButtonImage = null;
            this.btnWeek.XDropMenuStyle = EpH_DropMenuStyle.Default;
            this.btnWeek.XEpH_ControlState = EpH_ControlState.Normal;
            this.btnWeek.XEpH_InputState = EpH_InputState.Normal;
            this.btnWeek.XEpH_LocationOfImage = EpH_LocationOfImage.Top;
            this.btnWeek.XID_LexToolTip = 20636;
            this.btnWeek.XIdPorukeOnBlockInput = 3371;
            this.btnWeek.XLockedImage = null;
            // 
            // btnNext
            // 
            this.btnNext.AllowSelection = true;
            this.btnNext.BackColor = System.Drawing.Color.Transparent;
            this.btnNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnNext.FlatAppearance.BorderSize = 0;
            this.btnNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNext.IconType = EpH_Calendar_RibbonButtonType.NextPeriod;
            this.btnNext.IsSelected = false;
            this.btnNext.Location = new System.Drawing.Point(472, 33);
            this.btnNext.Margin = new System.Windows.Forms.Padding(7, 1, 3, 11);
            this.btnNext.Name = "btnNext";
            this.btnNext.Padding = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.btnNext.Size = new System.Drawing.Size(20, 21);
            this.btnNext.TabIndex = 10;
            this.btnNext.Text = " ";
            this.btnNext.UseVisualStyleBackColor = false;
            this.btnNext.XID_LexToolTip = 0;
            // 
            // Sep_1
            // 
            this.Sep_1.BackColor = System.Drawing.Color.Gray;
            this.Sep_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Sep_1.EpH_BlockInput = false;
            this.Sep_1.EpH_IsValueRequired = false;
            this.Sep_1.EpH_Value = null;
            this.Sep_1.Location = new System.Drawing.Point(462, 6);
            this.Sep_1.Margin = new System.Windows.Forms.Padding(2, 6, 2, 6);
            this.Sep_1.Name = "Sep_1";
            this.Sep_1.Padding = new System.Windows.Forms.Padding(2, 6, 2, 6);
            this.TLP.SetRowSpan(this.Sep_1, 2);
            this.Sep_1.Size = new System.Drawing.Size(1, 53);
            this.Sep_1.TabIndex = 21;
            // 
            // btnGoTo
            // 
            this.btnGoTo.AllowSelection = false;
            this.btnGoTo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(137)))), ((int)(((byte)(145)))));
            this.btnGoTo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGoTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGoTo.EpH_BlockInput = false;
            this.btnGoTo.FlatAppearance.BorderSize = 0;
            this.btnGoTo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGoTo.ForeColor = System.Drawing.Color.Black;
            this.btnGoTo.IconType = EpH_Calendar_RibbonButtonType.GoTo;
            this.btnGoTo.IsSelected = false;
            this.btnGoTo.IsSplitButton = false;
            this.btnGoTo.Location = new System.Drawing.Point(53, 3);
            this.btnGoTo.Name = "btnGoTo";
            this.btnGoTo.pIdLexeme = 20647;
            this.TLP.SetRowSpan(this.btnGoTo, 2);
            this.btnGoTo.Size = new System.Drawing.Size(44, 59);
            this.btnGoTo.TabIndex = 25;
            this.btnGoTo.TabStop = false;
            this.btnGoTo.Tag = "";
            this.btnGoTo.Text = "Idi na";
            this.btnGoTo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGoTo.TextAlternative = "";
            this.btnGoTo.UseVisualStyleBackColor = false;
            this.btnGoTo.XButtonImage = null;
            this.btnGoTo.XDropMenuStyle = EpH_DropMenuStyle.Default;
            this.btnGoTo.XEpH_ControlState = EpH_ControlState.Normal;
            this.btnGoTo.XEpH_InputState = EpH_InputState.Normal;
            this.btnGoTo.XEpH_LocationOfImage = EpH_LocationOfImage.Top;
            this.btnGoTo.XID_LexToolTip = 20656;
            this.btnGoTo.XIdPorukeOnBlockInput = 3371;
            this.btnGoTo.XLockedImage = null;
            // 
            // btnPrevious
            // 
            this.btnPrevious.AllowSelection = true;
            this.btnPrevious.BackColor = System.Drawing.Color.Transparent;
            this.btnPrevious.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrevious.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPrevious.FlatAppearance.BorderSize = 0;
            this.btnPrevious.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrevious.IconType = EpH_Calendar_RibbonButtonType.PreviousPeriod;
            this.btnPrevious.IsSelected = false;
            this.btnPrevious.Location = new System.Drawing.Point(472, 11);
            this.btnPrevious.Margin = new System.Windows.Forms.Padding(7, 11, 3, 1);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Padding = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.btnPrevious.Size = new System.Drawing.Size(20, 20);
            this.btnPrevious.TabIndex = 9;
            this.btnPrevious.TabStop = false;
            this.btnPrevious.Text = " ";
            this.btnPrevious.UseVisualStyleBackColor = false;
            this.btnPrevious.XID_LexToolTip = 0;
            // 
            // Sep_0
            // 
            this.Sep_0.BackColor = System.Drawing.Color.Gray;
            this.Sep_0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Sep_0.EpH_BlockInput = false;
            this.Sep_0.EpH_IsValueRequired = false;
            this.Sep_0.EpH_Value = null;
            this.Sep_0.Location = new System.Drawing.Point(152, 6);
            this.Sep_0.Margin = new System.Windows.Forms.Padding(2, 6, 2, 6);
            this.Sep_0.Name = "Sep_0";
            this.Sep_0.Padding = new System.Windows.Forms.Padding(2, 6, 2, 6);
            this.TLP.SetRowSpan(this.Sep_0, 2);
            this.Sep_0.Size = new System.Drawing.Size(1, 53);
            this.Sep_0.TabIndex = 22;
            // 
            // btnToday
            // 
            this.btnToday.AllowSelection = false;
            this.btnToday.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(137)))), ((int)(((byte)(145)))));
            this.btnToday.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnToday.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnToday.EpH_BlockInput = false;
            this.btnToday.FlatAppearance.BorderSize = 0;
            this.btnToday.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnToday.ForeColor = System.Drawing.Color.Black;
            this.btnToday.IconType = EpH_Calendar_RibbonButtonType.Today;
            this.btnToday.IsSelected = false;
            this.btnToday.IsSplitButton = false;
            this.btnToday.Location = new System.Drawing.Point(3, 3);
            this.btnToday.Name = "btnToday";
            this.btnToday.pIdLexeme = 15211;
            this.TLP.SetRowSpan(this.btnToday, 2);
            this.btnToday.Size = new System.Drawing.Size(44, 59);
            this.btnToday.TabIndex = 3;
            this.btnToday.TabStop = false;
            this.btnToday.Tag = "";
            this.btnToday.Text = "Danas";
            this.btnToday.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnToday.TextAlternative = "";
            this.btnToday.UseVisualStyleBackColor = false;
            this.btnToday.XButtonImage = null;
            this.btnToday.XDropMenuStyle = EpH_DropMenuStyle.Default;
            this.btnToday.XEpH_ControlState = EpH_ControlState.Normal;
            this.btnToday.XEpH_InputState = EpH_InputState.Normal;
            this.btnToday.XEpH_LocationOfImage = EpH_LocationOfImage.Top;
            this.btnToday.XID_LexToolTip = 20657;
            this.btnToday.XIdPorukeOnBlockInput = 3371;
            this.btnToday.XLockedImage = null;
            // 
            // btnNext7Days
            // 
            this.btnNext7Days.AllowSelection = false;
            this.btnNext7Days.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(137)))), ((int)(((byte)(145)))));
            this.btnNext7Days.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNext7Days.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnNext7Days.EpH_BlockInput = false;
            this.btnNext7Days.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(171)))), ((int)(((byte)(171)))));
            this.btnNext7Days.FlatAppearance.BorderSize = 0;
            this.btnNext7Days.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNext7Days.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.btnNext7Days.ForeColor = System.Drawing.Color.Black;
            this.btnNext7Days.IconType = EpH_Calendar_RibbonButtonType.Next7Days;
            this.btnNext7Days.IsSelected = false;
            this.btnNext7Days.IsSplitButton = false;
            this.btnNext7Days.Location = new System.Drawing.Point(103, 3);
            this.btnNext7Days.Name = "btnNext7Days";
            this.btnNext7Days.pIdLexeme = 20652;
            this.TLP.SetRowSpan(this.btnNext7Days, 2);
            this.btnNext7Days.Size = new System.Drawing.Size(44, 59);
            this.btnNext7Days.TabIndex = 4;
            this.btnNext7Days.TabStop = false;
            this.btnNext7Days.Tag = "";
            this.btnNext7Days.Text = "+7 ->";
            this.btnNext7Days.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNext7Days.TextAlternative = "";
            this.btnNext7Days.UseVisualStyleBackColor = false;
            this.btnNext7Days.XButtonImage = null;
            this.btnNext7Days.XDropMenuStyle = EpH_DropMenuStyle.Default;
            this.btnNext7Days.XEpH_ControlState = EpH_ControlState.Normal;
            this.btnNext7Days.XEpH_InputState = EpH_InputState.Normal;
            this.btnNext7Days.XEpH_LocationOfImage = EpH_LocationOfImage.Top;
            this.btnNext7Days.XID_LexToolTip = 20648;
            this.btnNext7Days.XIdPorukeOnBlockInput = 3371;
            this.btnNext7Days.XLockedImage = null;
            // 
            // btnDay
            // 
            this.btnDay.AllowSelection = true;
            this.btnDay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(137)))), ((int)(((byte)(145)))));
            this.btnDay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDay.EpH_BlockInput = false;
            this.btnDay.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(171)))), ((int)(((byte)(171)))));
            this.btnDay.FlatAppearance.BorderSize = 0;
            this.btnDay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDay.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.btnDay.ForeColor = System.Drawing.Color.Black;
            this.btnDay.IconType = EpH_Calendar_RibbonButtonType.Day;
            this.btnDay.IsSelected = false;
            this.btnDay.IsSplitButton = false;
            this.btnDay.Location = new System.Drawing.Point(160, 3);
            this.btnDay.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.btnDay.Name = "btnDay";
            this.btnDay.pIdLexeme = 279;
            this.TLP.SetRowSpan(this.btnDay, 2);
            this.btnDay.Size = new System.Drawing.Size(42, 59);
            this.btnDay.TabIndex = 5;
            this.btnDay.TabStop = false;
            this.btnDay.Tag = "";
            this.btnDay.Text = "Dan";
            this.btnDay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDay.TextAlternative = "";
            this.btnDay.UseVisualStyleBackColor = false;
            this.btnDay.XButtonImage = null;
            this.btnDay.XDropMenuStyle = EpH_DropMenuStyle.Default;
            this.btnDay.XEpH_ControlState = EpH_ControlState.Normal;
            this.btnDay.XEpH_InputState = EpH_InputState.Normal;
            this.btnDay.XEpH_LocationOfImage = EpH_LocationOfImage.Top;
            this.btnDay.XID_LexToolTip = 13734;
            this.btnDay.XIdPorukeOnBlockInput = 3371;
            this.btnDay.XLockedImage = null;
            // 
            // btnWorkWeek
            // 
            this.btnWorkWeek.AllowSelection = true;
            this.btnWorkWeek.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnWorkWeek.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnWorkWeek.EpH_BlockInput = false;
            this.btnWorkWeek.FlatAppearance.BorderSize = 0;
            this.btnWorkWeek.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWorkWeek.ForeColor = System.Drawing.Color.Black;
            this.btnWorkWeek.IconType = EpH_Calendar_RibbonButtonType.WorkWeek;
            this.btnWorkWeek.IsSelected = false;
            this.btnWorkWeek.IsSplitButton = false;
            this.btnWorkWeek.Location = new System.Drawing.Point(208, 3);
            this.btnWorkWeek.Name = "btnWorkWeek";
            this.btnWorkWeek.pIdLexeme = 20653;
            this.TLP.SetRowSpan(this.btnWorkWeek, 2);
            this.btnWorkWeek.Size = new System.Drawing.Size(44, 59);
            this.btnWorkWeek.TabIndex = 16;
            this.btnWorkWeek.TabStop = false;
            this.btnWorkWeek.Tag = "";
            this.btnWorkWeek.Text = "R.Ned.";
            this.btnWorkWeek.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWorkWeek.TextAlternative = "";
            this.btnWorkWeek.XButtonImage = null;
            this.btnWorkWeek.XDropMenuStyle = EpH_DropMenuStyle.Default;
            this.btnWorkWeek.XEpH_ControlState = EpH_ControlState.Normal;
            this.btnWorkWeek.XEpH_InputState = EpH_InputState.Normal;
            this.btnWorkWeek.XEpH_LocationOfImage = EpH_LocationOfImage.Top;
            this.btnWorkWeek.XID_LexToolTip = 20659;
            this.btnWorkWeek.XIdPorukeOnBlockInput = 3371;
            this.btnWorkWeek.XLockedImage = null;
            // 
            // EpH_CalendarControl_Ribbon
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(247)))));
            this.Controls.Add(this.TLP);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(1);
            this.Name = "EpH_CalendarControl_Ribbon";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(900, 67);
            this.TLP.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public EpH_Calendar_RibbonCalendarButton btnToday;
        public EpH_Calendar_RibbonCalendarButton btnNext7Days;
        public EpH_Calendar_RibbonCalendarButton btnDay;
        public EpH_Calendar_RibbonCalendarButton btnWeek;
        public EpH_Calendar_RibbonCalendarButton btnMonth;
        public EpH_Calendar_RibbonCalendarButton btnScheduleView;
        public EpH_Calendar_RibbonSmallButton btnPrevious;
        public EpH_Calendar_RibbonSmallButton btnNext;
        public EpH_Calendar_RibbonCalendarButton btnNovi;
        public EpH_Calendar_RibbonCalendarButton btnObrisi;
        private EpH_Calendar_RibbonCalendarButton btnWorkWeek;
        private EpH_Calendar_RibbonCalendarButton btnCut;
        private EpH_Calendar_RibbonCalendarButton btnCopy;
        private EpH_Calendar_RibbonCalendarButton btnPaste;
        private EpH_TableLayoutPanel TLP;
        public EpH_Calendar_RibbonCalendarButton btnExit;
        private EpH_Panel Sep_3;
        private EpH_Panel Sep_4;
        private EpH_Panel Sep_2;
        private EpH_Panel Sep_1;
        private EpH_Panel Sep_0;
        public EpH_Calendar_RibbonCalendarButton btnGoTo;
        public EpH_Calendar_RibbonCalendarButton btnScheduleTime;
        private System.Windows.Forms.ToolTip TOOL_TIP;
        private EpH_Calendar_RibbonCalendarButton btnFunkcije;
    }
}
