/*
 * Shows all calendar items of one day in a read-only grid inside a borderless dialog that can be
 * dragged, resized and maximized, and reports the user's choice back to the caller. The
 * constructor builds the header text from the date, adds the grid columns and binds the grid to
 * the caller's list. GetCurrentCalendarItem and the open and delete paths search that same list by
 * Event_ID. Open, delete, new and both close buttons set DialogResult and RETURN_VALUE and then
 * close the form. Finish and abandon instead pass the current item to the shared planner logic.
 * WndProc, OnMouseDown and the header handlers supply the missing window frame, and the resize
 * overrides let five text columns stretch.
 */
using BazneKlase;
using BibliotekaKlasa;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Forms;

namespace evveVel
{
    /// <summary>
    /// Implements the planner task interface by forwarding both task actions to the shared static
    /// logic, with this form as the owner argument.
    /// </summary>
    public class EpH_CalendarEvent_OverflowPreview : BaznaForma, IEpH_PlanerZadatak_ZajednickaLogika
    {
        #region Win32 API declarations
        /// <summary>
        /// OnMouseDown sends this message with HT_CAPTION in wParam, so Windows treats a press
        /// inside the form as a press on a title bar.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;
        /// <summary>
        /// SendMessage waits until the window handles the message, so the move loop it starts ends
        /// before OnMouseDown returns.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        /// <summary>
        /// Releases the mouse capture taken by the press on the form, so that the title-bar message
        /// can start a move.
        /// </summary>
        [DllImportAttribute("user32.dll")]
        public static extern bool ReleaseCapture();
        #endregion

        // Fields
        private DateTime _selectedDate;
        /// <summary>
        /// Header panel that hosts the split container. It shows the date as its title, and a press
        /// on it drags the form or toggles maximize.
        /// </summary>
        private EpH_PanelPodlogaLite panData;
        private EpH_ButtonImage butClose;
        private EpH_SplitContainer SPLT;
        private EpH_Panel panDGV;
        public EpDataGridView DGV;
        private EpH_TableLayoutPanel TLP;
        private EpH_Button btnOpen;
        private EpH_Button butDelete;
        private EpH_Button btnNewEvent;
        private EpH_Button btnClose;
        private EpH_Button butOdustaniOdZadatka;
        private EpH_Button butZavrsiZadatak;
        private EpH_ButtonImage butProsiri;

        /// <summary>
        /// Column objects are kept as fields so that handlers can find cells and columns by Name,
        /// which still works after the user sorts.
        /// </summary>
        private EpDGV_TextBoxColumn kZAD_fk_event = null;
        private EpDGV_TextBoxColumn kZAD_Event_ID = null;
        private EpDGV_TextBoxColumn kZAD_Start = null;
        private EpDGV_TextBoxColumn kZAD_End = null;
        private EpDGV_TextBoxColumn kZAD_NazivEventa = null;
        private EpDGV_TextBoxColumn kZAD_OpisEventa = null;
        private EpDGV_CheckBoxColumn kZAD_IsAllDay = null;
        private EpDGV_TextBoxColumn kZAD_fk_st_714 = null;
        private EpDGV_TextBoxColumn kZAD_fk_st_714_naziv = null;
        private EpDGV_TextBoxColumn kZAD_BojaEventa = null;
        private EpDGV_TextBoxColumn kZAD_fk_st_849 = null;
        private EpDGV_TextBoxColumn kZAD_fk_st_849_naziv = null;
        private EpDGV_TextBoxColumn kZAD_fk_orgJedinica = null;
        private EpDGV_TextBoxColumn kZAD_sifra_orgJedinica = null;
        private EpDGV_TextBoxColumn kZAD_naziv_orgJedinica = null;
        private EpDGV_CheckBoxColumn kZAD_DozvoljenoZavrsi = null;
        private EpDGV_CheckBoxColumn kZAD_DozvoljenoOdustani = null;
        private EpDGV_TextBoxColumn kZAD_CimeZavrsavam = null;
        private List<DataGridViewColumn> EpH_FillColumnsList = new List<DataGridViewColumn>();
        private EpH_CalendarAction Action = EpH_CalendarAction.None;

        /// <summary>
        /// Read on every use, so each colour follows whatever CalendarTheme.Current is at that
        /// moment, for example when a mouse-leave handler restores a button.
        /// </summary>
        private EpH_CalendarTheme theme
        {
            get { return CalendarTheme.Current; }
        }
        /// <summary>
        /// Looks the item up again on every access, so two reads in a row can differ if the
        /// selection changes between them.
        /// </summary>
        private EpH_CalendarItem CURRENT
        {
            get
            {
                return GetCurrentCalendarItem();
            }
        }
        /// <summary>
        /// Never returns null. If there is no current row, no matching Event_ID or an exception, it
        /// returns a new empty item. Callers such as the selection handler read its flags without a
        /// null check. The match compares Event_ID values as upper-cased strings.
        /// </summary>
        private EpH_CalendarItem GetCurrentCalendarItem()
        {
            EpH_CalendarItem res = new EpH_CalendarItem();
            // An empty day has no current row, so this is the path taken for a day without items.
            if (DGV.CurrentRow == null) return res;
            try
            {
                object cellValue = DGV.CurrentRow.Cells[kZAD_Event_ID.Name].Value;
                // A null Event_ID cell makes ToString throw, which ends in the same catch. Values
                // that differ only in letter case still match, such as abc-1 and ABC-1.
                res = this.DAY_ITEMS.Where(cir => cir.Event_ID.ToString().ToUpper() == cellValue.ToString().ToUpper()).First();
            }
            catch
            {
                //ignored
            }
            return res;
        }
        /// <summary>
        /// Replaced in the constructor by the caller's list. The initial empty list is used only
        /// until then.
        /// </summary>
        private List<EpH_CalendarItem> DAY_ITEMS = new List<EpH_CalendarItem>();


        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Each button handler leaves the outcome in DialogResult and RETURN_VALUE before it closes
        /// the form.
        /// </summary>
        public EpH_CalendarEvent_OverflowPreview(DateTime date, List<EpH_CalendarItem> dayItems)
        {
            // Must run first, because panData and DGV are created there and both are used below.
            InitializeComponent();

            _selectedDate = date;
            // "D" is the culture's long date pattern, and title-casing then capitalises each word
            // of it for the header.
            string naslov = date.ToString("D", EpAplUtilities.CULTURE.AspCurrentCulture);
            naslov = EpAplUtilities.CULTURE.AspCurrentCulture.TextInfo.ToTitleCase(naslov);
            panData.SetHeaderText(naslov);
            // The grid is bound to the caller's list itself, so the lookups by Event_ID search
            // exactly the rows the grid shows.
            DAY_ITEMS = dayItems;
            // Columns must exist before the DataSource is set, because AutoGenerateColumns is
            // false and binding only fills the columns added here.
            Format_DGV();
            // A List<T> does not raise change notifications, so items added to the list after this
            // point do not appear unless the grid is bound again.
            DGV.DataSource = dayItems;

            // Gives the grid keyboard focus, so the arrow keys move between rows right away.
            DGV.Select();
            DGV.Focus();
        }

        /// <summary>
        /// Called once from the constructor before DataSource is set. AddRange appends, so a second
        /// call would add a second set of columns.
        /// </summary>
        private void Format_DGV()
        {
            EpH_CalendarItem item = new EpH_CalendarItem();


            kZAD_fk_event = new EpDGV_TextBoxColumn("fk_event", 30, false, "Fk_Event");
            kZAD_fk_event.Visible = false;

            kZAD_Event_ID = new EpDGV_TextBoxColumn("Event_ID", 120, false, "Event_ID");

            // Visible headers are looked up by lexeme id through GetTextLekseme. Technical columns
            // that stay hidden use fixed names.
            kZAD_Start = new EpDGV_TextBoxColumn(GetTextLekseme(20628), 120, false, "Start");
            kZAD_Start.DefaultCellStyle.EpH_CellStyleDateTime("dd.MM.yyyy HH:mm:ss");
            kZAD_Start.DefaultCellStyle.Tag = EpDataTypes.Datum;
            kZAD_Start.MinimumWidth = 120;

            kZAD_End = new EpDGV_TextBoxColumn(GetTextLekseme(20629), 120, false, "End");
            kZAD_End.DefaultCellStyle.EpH_CellStyleDateTime("dd.MM.yyyy HH:mm:ss");
            kZAD_End.DefaultCellStyle.Tag = EpDataTypes.Datum;
            kZAD_End.MinimumWidth = 120;

            kZAD_NazivEventa = new EpDGV_TextBoxColumn(GetTextLekseme(26), 150, false, "NazivEventa");
            // For a fill column, a MinimumWidth equal to the start width means filling can widen
            // the column but can never make it narrower than 150.
            kZAD_NazivEventa.MinimumWidth = 150;

            kZAD_OpisEventa = new EpDGV_TextBoxColumn(GetTextLekseme(28), 200, false, "OpisEventa");
            kZAD_OpisEventa.MinimumWidth = 200;

            // Stays hidden. CellPainting reads its value to colour the row header of each item.
            kZAD_BojaEventa = new EpDGV_TextBoxColumn("BojaEventa", 80, false, "BackColor");

            // The header shows only the first letter of the lexeme and the full text is given as a
            // tooltip, which keeps the 30-pixel column narrow.
            kZAD_IsAllDay = new EpDGV_CheckBoxColumn(GetTextLekseme(20696).Substring(0, 1), 30, "IsAllDay", GetTextLekseme(20696), GetTextLekseme(20696));
            kZAD_IsAllDay.HeaderCell.ToolTipText = GetTextLekseme(20696);

            kZAD_fk_st_714 = new EpDGV_TextBoxColumn("fk_st_714", 30, false, "Fk_St_714");
            kZAD_fk_st_714.Visible = false;
            kZAD_fk_st_714_naziv = new EpDGV_TextBoxColumn(GetTextLekseme(646), 120, false, "Naziv_Fk_St_714");
            kZAD_fk_st_714_naziv.MinimumWidth = 120;

            kZAD_fk_st_849 = new EpDGV_TextBoxColumn("fk_st_849", 30, false, "Fk_st_849");
            kZAD_fk_st_849.Visible = false;
            kZAD_fk_st_849_naziv = new EpDGV_TextBoxColumn(GetTextLekseme(20697), 120, false, "Naziv_Fk_st_849");
            kZAD_fk_st_849_naziv.MinimumWidth = 120;

            kZAD_fk_orgJedinica = new EpDGV_TextBoxColumn("fk_orgJedinica", 30, false, "Fk_OJ");
            kZAD_fk_orgJedinica.Visible = false;

            kZAD_sifra_orgJedinica = new EpDGV_TextBoxColumn(GetTextLekseme(25), 80, false, "Sifra_OJ");
            kZAD_naziv_orgJedinica = new EpDGV_TextBoxColumn(GetTextLekseme(2374), 150, false, "Naziv_OJ");
            kZAD_naziv_orgJedinica.MinimumWidth = 150;

            // These permission columns stay hidden. The selection handler reads the flags from the
            // item itself, not from these cells.
            kZAD_DozvoljenoZavrsi = new EpDGV_CheckBoxColumn("DozvoljenoZavrsi", 80, "DozvoljenoZavrsi");
            kZAD_DozvoljenoZavrsi.Visible = false;

            kZAD_DozvoljenoOdustani = new EpDGV_CheckBoxColumn("DozvoljenoOdustani", 80, "DozvoljenoOdustani");
            kZAD_DozvoljenoOdustani.Visible = false;

            kZAD_CimeZavrsavam = new EpDGV_TextBoxColumn("CimeZavrsavam", 80, false, "CimeZavrsavam");
            kZAD_CimeZavrsavam.Visible = false;

            // The array order is the display order: name, all-day mark, start and end come first,
            // and the hidden columns come last.
            DGV.Columns.AddRange(new DataGridViewColumn[]
            {
                kZAD_NazivEventa,

                kZAD_IsAllDay,

                kZAD_Start,
                kZAD_End,

                kZAD_fk_st_714_naziv,
                kZAD_fk_st_849_naziv,

                kZAD_sifra_orgJedinica,
                kZAD_naziv_orgJedinica,

                kZAD_OpisEventa,

                kZAD_fk_event,
                kZAD_Event_ID,

                kZAD_fk_st_714,
                kZAD_fk_st_849,
                kZAD_fk_orgJedinica,

                kZAD_BojaEventa,

                kZAD_DozvoljenoZavrsi,
                kZAD_DozvoljenoOdustani,
                kZAD_CimeZavrsavam
            });

            // These grid-wide settings act on the columns already present, so they must follow
            // AddRange.
            DGV.EpH_DGV_SetAllColumnsResizable(DataGridViewTriState.True);
            DGV.EpH_DGV_SetAllColumnsSortMode(DataGridViewColumnSortMode.Automatic);
            // Every column is hidden first and then only the nine display columns are shown again.
            // The id, colour and permission columns stay hidden but still carry the values that
            // painting and the lookups read.
            DGV.EpH_DGV_SetAllColumnsVisible(false);

            kZAD_NazivEventa.Visible = kZAD_IsAllDay.Visible = kZAD_Start.Visible = kZAD_End.Visible =
                kZAD_fk_st_714_naziv.Visible = kZAD_fk_st_849_naziv.Visible =
                kZAD_sifra_orgJedinica.Visible = kZAD_naziv_orgJedinica.Visible =
                kZAD_OpisEventa.Visible = true;

            // Only these five text columns stretch during a resize. The date, check and code
            // columns keep their widths.
            EpH_FillColumnsList.Add(kZAD_NazivEventa);
            EpH_FillColumnsList.Add(kZAD_OpisEventa);
            EpH_FillColumnsList.Add(kZAD_naziv_orgJedinica);
            EpH_FillColumnsList.Add(kZAD_fk_st_714_naziv);
            EpH_FillColumnsList.Add(kZAD_fk_st_849_naziv);

            // Runs last, so LAYOUT sees the final column set and its visibility.
            this.LAYOUT.EpH_SetDGVColumns(DGV, 0);
        }
        /// <summary>
        /// Used by the open button and by any double click on the grid.
        /// </summary>
        private void OpenSelectedItem()
        {
            // The result is reset first, so if no item is found the form still closes, with
            // DialogResult.None and no return value.
            DialogResult = System.Windows.Forms.DialogResult.None;
            this.RETURN_VALUE = null;

            if (DAY_ITEMS.Count > 0)
            {
                // Needs a current row with a non-null Event_ID cell, because both are dereferenced
                // directly. The comparison is case-insensitive through ToUpper on both sides.
                EpH_CalendarItem item = DAY_ITEMS.OfType<EpH_CalendarItem>().Where(p => p.Event_ID.ToString().ToUpper().Equals(DGV.CurrentRow.Cells[kZAD_Event_ID.Name].Value.ToString().ToUpper())).First();
                if (item != null)
                {
                    DialogResult = System.Windows.Forms.DialogResult.Yes;
                    // RETURN_VALUE holds the action first and the item second. The caller branches
                    // on element 0.
                    this.RETURN_VALUE = new object[] { EpH_CalendarAction.OpenItem, item };
                }
            }



            this.Close();
        }
        /// <summary>
        /// Deletes nothing itself. It only returns DeleteItem together with the item, so the caller
        /// performs the deletion.
        /// </summary>
        private void DeleteSelectedItem()
        {
            DialogResult = System.Windows.Forms.DialogResult.None;
            this.RETURN_VALUE = null;

            if (DAY_ITEMS.Count > 0)
            {
                // Uses the same lookup and preconditions as OpenSelectedItem.
                EpH_CalendarItem item = DAY_ITEMS.OfType<EpH_CalendarItem>().Where(p => p.Event_ID.ToString().ToUpper().Equals(DGV.CurrentRow.Cells[kZAD_Event_ID.Name].Value.ToString().ToUpper())).First();
                if (item != null)
                {
                    DialogResult = System.Windows.Forms.DialogResult.Yes;
                    this.RETURN_VALUE = new object[] { EpH_CalendarAction.DeleteItem, item };
                }
            }

            this.Close();
        }

        /// <summary>
        /// Needs no selection, so it works on an empty day as well.
        /// </summary>
        private void btnNewEvent_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Yes;
            // A new item carries no calendar item, so the array has only the action.
            this.RETURN_VALUE = new object[] { EpH_CalendarAction.NewItem };
            this.Close();
        }
        private void btnOpen_Click(object sender, EventArgs e)
        {
            OpenSelectedItem();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            // This returns No, not the Cancel set on the buttons in the designer, and leaves no
            // return value.
            DialogResult = System.Windows.Forms.DialogResult.No;
            this.RETURN_VALUE = null;
            this.Close();
        }
        private void butDelete_Click(object sender, EventArgs e)
        {
            DeleteSelectedItem();
        }

        private void DGV_SelectionChanged(object sender, EventArgs e)
        {
            // Open and delete need a row to act on, so they stay disabled for an empty day.
            btnOpen.Enabled = DGV.Rows.Count > 0;
            butDelete.Enabled = DGV.Rows.Count > 0;

            // The finish and abandon buttons follow the permission flags of the selected item.
            // With no selection the empty item hides both.
            butZavrsiZadatak.Visible = CURRENT.DozvoljenoZavrsi;
            butOdustaniOdZadatka.Visible = CURRENT.DozvoljenoOdustani;
        }
        /// <summary>
        /// Fires for double clicks anywhere on the grid, including headers and the empty area below
        /// the rows. OpenSelectedItem then acts on whichever row is current.
        /// </summary>
        private void DGV_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            OpenSelectedItem();
        }
        private void DGV_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView senderGrid = sender as DataGridView;

            // If nothing is current yet but rows exist, the row being painted is made current. The
            // column-header row maps to row 0. If that fails, this cell is left to default
            // painting.
            if (senderGrid.CurrentRow == null)
            {
                if (senderGrid.Rows.Count > 0)
                {
                    try
                    {
                        senderGrid.EpH_SetSpecificRow(e.RowIndex < 0 ? 0 : e.RowIndex, e.ColumnIndex);
                    }
                    catch
                    {
                        return;
                    }
                }
            }

            // Three cases are handled in order: the column header row, the row header column, then
            // data cells. Data cells outside the name, description and all-day columns keep the
            // default painting.
            if (e.RowIndex < 0)
                senderGrid.EpH_CustomPaintColumnHeaderDark(e, new EpH_DGV_MultiHeaderList());
            else if (e.ColumnIndex < 0)
            {
                Color c = Color.Empty;
                // The row header shows the item's colour from the hidden BackColor column. A null
                // value leaves Color.Empty.
                if (DGV.Rows[e.RowIndex].Cells[kZAD_BojaEventa.Name].Value != null)
                    c = (Color)DGV.Rows[e.RowIndex].Cells[kZAD_BojaEventa.Name].Value;
                senderGrid.EpH_CustomPaintRowHeaderColumn(e, c);
            }
            else if (e.RowIndex >= 0)
            {
                // Name and description cells get a crimson tooltip mark.
                if (senderGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kZAD_NazivEventa.Name ||
                    senderGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kZAD_OpisEventa.Name)
                    senderGrid.EpH_CustomPaintCellToolTipMark(e, Color.Crimson);

                else if (senderGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kZAD_IsAllDay.Name)
                    senderGrid.EpH_CheckBoxCellPaintingImage(e, kZAD_IsAllDay.Name, Properties.Resources.AspOkRed);
            }
        }
        /// <summary>
        /// Acts only on data cells, never on headers, and only in the name and description columns.
        /// </summary>
        private void DGV_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (DGV.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kZAD_NazivEventa.Name ||
                    DGV.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.Name == kZAD_OpisEventa.Name)
                {
                    DataGridViewCell curCell = DGV.Rows[e.RowIndex].Cells[e.ColumnIndex];

                    // The full-text tooltip form opens only when the text is wider than its
                    // column. Shorter text is already fully visible.
                    if (TextRenderer.MeasureText(curCell.Value.ToString(), curCell.Style.Font).Width > curCell.OwningColumn.Width)
                        using (EpH_DataGridViewToolTipForm forma = new EpH_DataGridViewToolTipForm(curCell))
                            forma.ShowDialog(this);
                }
            }
        }

        /// <summary>
        /// Colours are taken from the theme at load time and replace the fixed grey set in the
        /// designer.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            this.panData.SetCustomBojaPodloge(ControlPaint.Light(theme.PrimaryColor), theme.BackgroundWhite);

            // The mouse-leave handlers restore the same light primary colour, so the buttons
            // return to it after hover.
            this.panDGV.BackColor = this.TLP.BackColor = this.butProsiri.XCustomPaintBackColor = this.butClose.XCustomPaintBackColor = ControlPaint.Light(theme.PrimaryColor);
            // Read-only mode blocks input on every nested control and hides create, open and
            // delete. The two close buttons are unblocked afterwards, so the dialog can still be
            // dismissed.
            if (EpH_CalendarControl.GlobalReadOnlyMode)
            {
                SetFormReadOnlyMode(this);

                btnNewEvent.Visible = btnOpen.Visible = butDelete.Visible = false;
                butClose.EpH_BlockInput = btnClose.EpH_BlockInput = false;
            }


            // The task buttons start hidden. The selection handler shows them again for a row
            // whose item allows the action.
            butZavrsiZadatak.Visible = false;
            butOdustaniOdZadatka.Visible = false;


        }

        /// <summary>
        /// Recurses into child containers, because the buttons sit several panels deep inside
        /// panData, SPLT and TLP.
        /// </summary>
        private void SetFormReadOnlyMode(Control parent)
        {
            // Each control is blocked before the method recurses into it, so a container that
            // implements IEpH_Control is blocked along with its children.
            foreach (Control control in parent.Controls)
            {
                if (control is IEpH_Control)
                {
                    (control as IEpH_Control).EpH_BlockInput = true;
                }
                if (control.HasChildren)
                {
                    SetFormReadOnlyMode(control);
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Draws the frame around the whole client area. The form's 2-pixel Padding keeps
            // panData from covering it.
            e.Graphics.EpH_DrawLockedFrame(ClientRectangle, true);
        }

        /// <summary>
        /// panData_MouseDown and labNasov_MouseDown forward single presses here, so a press on the
        /// header also drags the form.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // The base runs first, so MouseDown subscribers see the press before the move loop
            // takes over the mouse.
            base.OnMouseDown(e);
            // Only the left button starts a window drag, so a right click still reaches the
            // controls.
            if (e.Button == MouseButtons.Left)
            {
                // Kada se mis spusti dolje ljevo prostiti ga i poslati naslovnoj liniji (Caption) da primi pritisak misa na sebe
                ReleaseCapture();
                // Windows treats this as a left-button press on a title bar and starts its own
                // move loop. That is what lets a form with FormBorderStyle.None be dragged.
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }

        }
        /// <summary>
        /// Windows calls this at the start of a user resize, and OnResize and the grid's Resize
        /// handler call it directly. Repeated calls just set the same mode again.
        /// </summary>
        protected override void OnResizeBegin(EventArgs e)
        {
            if (EpH_FillColumnsList != null)
            {
                foreach (DataGridViewColumn col in EpH_FillColumnsList)
                {
                    col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
            }
            base.OnResizeBegin(e);
        }
        protected override void OnResizeEnd(EventArgs e)
        {
            if (EpH_FillColumnsList != null)
            {
                foreach (DataGridViewColumn col in EpH_FillColumnsList)
                {
                    col.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                }
            }
            base.OnResizeEnd(e);
        }

        /// <summary>
        /// Switches the fill columns to Fill before the base resize lays the grid out, so they
        /// absorb the width change. OnSizeChanged switches them back after layout, so their new
        /// widths are kept as fixed widths.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            this.OnResizeBegin(e);
            base.OnResize(e);
        }
        protected override void OnSizeChanged(EventArgs e)
        {
            // The base runs first so the Fill widths are computed before the columns are frozen to
            // AutoSizeMode.None.
            base.OnSizeChanged(e);
            this.OnResizeEnd(e);
        }

        /// <summary>
        /// Handles grid size changes that do not come from resizing the form itself, such as a
        /// change of window state, with the same Fill-then-freeze pair.
        /// </summary>
        private void DGV_ALL_Resize(object sender, EventArgs e)
        {
            OnResizeBegin(EventArgs.Empty);
        }
        private void DGV_ALL_SizeChanged(object sender, EventArgs e)
        {
            OnResizeEnd(EventArgs.Empty);
        }
        /// <summary>
        /// The header close button returns Cancel and leaves no return value.
        /// </summary>
        private void butClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.RETURN_VALUE = null;
            this.Close();
        }
        /// <summary>
        /// Enter and Hover both set the same hover colour. Enter applies it as the pointer arrives.
        /// </summary>
        private void butClose_MouseHover(object sender, EventArgs e)
        {
            // The form is invalidated so the new custom back colour is painted at once.
            butClose.XCustomPaintBackColor = Color.FromArgb(186, 14, 28);
            this.Invalidate();
        }

        private void butClose_MouseEnter(object sender, System.EventArgs e)
        {
            butClose.XCustomPaintBackColor = Color.FromArgb(186, 14, 28);
            this.Invalidate();
        }

        private void butClose_MouseLeave(object sender, System.EventArgs e)
        {
            // Restores the theme colour that OnLoad set.
            butClose.XCustomPaintBackColor = ControlPaint.Light(theme.PrimaryColor);
            this.Invalidate();
        }
        /// <summary>
        /// Forwards the press to OnMouseDown, so a press on this label drags the form.
        /// </summary>
        private void labNasov_MouseDown(object sender, MouseEventArgs e)
        {
            OnMouseDown(e);
        }
        /// <summary>
        /// Toggles between maximized and normal. The panData handlers and butProsiri_MouseUp use
        /// the same toggle.
        /// </summary>
        private void labNasov_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (this.WindowState == FormWindowState.Maximized)
                    this.WindowState = FormWindowState.Normal;
                else
                    this.WindowState = FormWindowState.Maximized;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Makes the borderless form resizable. After default hit-testing, a 10-pixel band along
        /// each edge of the client area is reported as a sizing border. Corners are checked before
        /// plain edges, so they win where two bands meet. With a 1024x700 client, a point at (1020,
        /// 695) has X &gt;= 1014 and Y &gt;= 690, so it gives HTBOTTOMRIGHT. A point that falls in
        /// no band keeps the result from the base call.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // Standard Windows hit-test message. The HT values below are the codes Windows expects
            // for each sizing edge and corner.
            int WM_NCHITTEST = 0x0084;

            int HTLEFT = 10;
            int HTRIGHT = 11;
            int HTTOP = 12;
            int HTTOPLEFT = 13;
            int HTTOPRIGHT = 14;
            int HTBOTTOM = 15;
            int HTBOTTOMLEFT = 16;
            int HTBOTTOMRIGHT = 17;
            // Only WM_NCHITTEST is changed. All other messages go straight to the base form.
            if (m.Msg == WM_NCHITTEST)
            {
                // The base call must run first so that m.Result already holds the default answer
                // for interior points; the branches below only override it near the edges.
                base.WndProc(ref m);
                // LParam carries the cursor position in screen coordinates, with X in the low word
                // and Y in the high word. It has to be converted to client coordinates before it
                // can be compared with ClientSize.
                System.Drawing.Point pos = new System.Drawing.Point(unchecked((int)m.LParam.ToInt64()));
                // Point(int) reads both words as signed 16-bit values, so positions left of or
                // above the primary screen come out negative before the conversion.
                pos = this.PointToClient(pos);

                // Left
                if (pos.X <= 10)
                    if (pos.Y <= 10)
                        m.Result = (IntPtr)HTTOPLEFT;
                    else if (pos.Y >= (this.ClientSize.Height - 10))
                        m.Result = (IntPtr)HTBOTTOMLEFT;
                    else
                        m.Result = (IntPtr)HTLEFT;
                // Right
                else if (pos.X >= (this.ClientSize.Width - 10))
                    if (pos.Y <= 10)
                        m.Result = (IntPtr)HTTOPRIGHT;
                    else if (pos.Y >= (this.ClientSize.Height - 10))
                        m.Result = (IntPtr)HTBOTTOMRIGHT;
                    else
                        m.Result = (IntPtr)HTRIGHT;
                // Top
                else if (pos.Y <= 10)
                {
                    m.Result = (IntPtr)HTTOP;
                }
                // Bottom
                else if (pos.Y >= (this.ClientSize.Height - 10))
                {
                    m.Result = (IntPtr)HTBOTTOM;
                }
            }
            else
                base.WndProc(ref m);
        }
        private void panData_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (this.WindowState == FormWindowState.Maximized)
                    this.WindowState = FormWindowState.Normal;
                else
                    this.WindowState = FormWindowState.Maximized;
            }
            catch
            {
            }
        }

        private void panData_MouseDown(object sender, MouseEventArgs e)
        {
            // A double press on the header toggles maximize, and a single press starts a window
            // drag.
            if (e.Clicks == 2)
            {
                try
                {
                    if (this.WindowState == FormWindowState.Maximized)
                        this.WindowState = FormWindowState.Normal;
                    else
                        this.WindowState = FormWindowState.Maximized;
                }
                catch
                {
                }
            }
            else
            {
                this.OnMouseDown(e);
            }
        }

        /// <summary>
        /// The button is visible only while the selected item allows abandoning, as set in the
        /// selection handler.
        /// </summary>
        private void butOdustaniOdZadatka_Click(object sender, EventArgs e)
        {
            OdustajanjeOdZadatka(CURRENT);
        }

        /// <summary>
        /// The button is visible only while the selected item allows finishing.
        /// </summary>
        private void butZavrsiZadatak_Click(object sender, EventArgs e)
        {
            ZavrsetakZadatka(CURRENT);
        }

        private void butProsiri_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Uses the same hover colour as the close button.
        /// </summary>
        private void butProsiri_MouseEnter(object sender, EventArgs e)
        {
            butProsiri.XCustomPaintBackColor = Color.FromArgb(186, 14, 28);
            this.Invalidate();
        }
        private void butProsiri_MouseHover(object sender, EventArgs e)
        {
            butProsiri.XCustomPaintBackColor = Color.FromArgb(186, 14, 28);
            this.Invalidate();
        }
        private void butProsiri_MouseLeave(object sender, EventArgs e)
        {
            butProsiri.XCustomPaintBackColor = ControlPaint.Light(theme.PrimaryColor);
            this.Invalidate();
        }
        /// <summary>
        /// Toggles maximize on release rather than on click.
        /// </summary>
        private void butProsiri_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (!(this.WindowState == FormWindowState.Maximized))
                    this.WindowState = FormWindowState.Maximized;
                else
                    this.WindowState = FormWindowState.Normal;
            }
            catch { }
        }


        #region IEpH_PlanerZadatak_ZajednickaLogika

        /// <summary>
        /// Both task actions are delegated to the shared planner logic, with this form passed as
        /// the owner.
        /// </summary>
        public object[] OdustajanjeOdZadatka(EpH_CalendarItem item)
        {
            return EpH_PlanerZadatak_ZajednickaLogika.OdustajanjeOdZadatka(item, this);
        }

        public object[] ZavrsetakZadatka(EpH_CalendarItem item)
        {
            return EpH_PlanerZadatak_ZajednickaLogika.ZavrsetakZadatka(item, this);
        }

        #endregion
        /// <summary>
        /// Releases the designer container, then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Places the maximize and close buttons at the top right over panData. panData holds a
        /// horizontal split, with the grid above and a 14-column strip of action buttons below.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.butProsiri = new evveVel.EpH_ButtonImage();
            this.butClose = new evveVel.EpH_ButtonImage();
            this.panData = new evveVel.EpH_PanelPodlogaLite();
            this.SPLT = new evveVel.EpH_SplitContainer();
            this.panDGV = new evveVel.EpH_Panel();
            this.DGV = new evveVel.EpDataGridView();
            this.TLP = new evveVel.EpH_TableLayoutPanel();
            this.btnOpen = new evveVel.EpH_Button();
            this.butDelete = new evveVel.EpH_Button();
            this.btnNewEvent = new evveVel.EpH_Button();
            this.btnClose = new evveVel.EpH_Button();
            this.butOdustaniOdZadatka = new evveVel.EpH_Button();
            this.butZavrsiZadatak = new evveVel.EpH_Button();
            ((System.ComponentModel.ISupportInitialize)(this.LAYOUT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LOG_PREVIEW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EXPORT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pAktivniGrid)).BeginInit();
            this.panData.SuspendLayout();
            this.SPLT.Panel1.SuspendLayout();
            this.SPLT.Panel2.SuspendLayout();
            this.SPLT.SuspendLayout();
            this.panDGV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).BeginInit();
            this.TLP.SuspendLayout();
            this.SuspendLayout();
            // 
            // LAYOUT
            // 
            this.LAYOUT.XOwner = this;
            // 
            // butProsiri
            // 
            this.butProsiri.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butProsiri.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(137)))), ((int)(((byte)(145)))));
            this.butProsiri.EpH_BlockInput = false;
            this.butProsiri.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butProsiri.ForeColor = System.Drawing.Color.Black;
            this.butProsiri.Location = new System.Drawing.Point(958, 12);
            this.butProsiri.Name = "butProsiri";
            this.butProsiri.pIdLexeme = 0;
            this.butProsiri.Size = new System.Drawing.Size(25, 23);
            this.butProsiri.TabIndex = 29;
            this.butProsiri.TabStop = false;
            this.butProsiri.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butProsiri.TextAlternative = "";
            this.butProsiri.UseVisualStyleBackColor = false;
            this.butProsiri.XButtonImage = global::evveVel.Properties.Resources.AspMaximizeWhite;
            this.butProsiri.XCustomPaintBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(137)))), ((int)(((byte)(145)))));
            this.butProsiri.XDrawBorder = false;
            this.butProsiri.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.None;
            this.butProsiri.XEpH_InputState = BibliotekaKlasa.EpH_InputState.None;
            this.butProsiri.XEpH_LocationOfImage = BibliotekaKlasa.EpH_LocationOfImage.LeftToRight;
            this.butProsiri.XIdPorukeOnBlockInput = 3371;
            this.butProsiri.XLockedImage = null;
            this.butProsiri.MouseLeave += new System.EventHandler(this.butProsiri_MouseLeave);
            this.butProsiri.Click += new System.EventHandler(this.butProsiri_Click);
            this.butProsiri.MouseHover += new System.EventHandler(this.butProsiri_MouseHover);
            this.butProsiri.MouseUp += new System.Windows.Forms.MouseEventHandler(this.butProsiri_MouseUp);
            this.butProsiri.MouseEnter += new System.EventHandler(this.butProsiri_MouseEnter);
            // 
            // butClose
            // 
            this.butClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(137)))), ((int)(((byte)(145)))));
            this.butClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butClose.EpH_BlockInput = false;
            this.butClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butClose.ForeColor = System.Drawing.Color.Black;
            this.butClose.Location = new System.Drawing.Point(987, 12);
            this.butClose.Name = "butClose";
            this.butClose.pIdLexeme = 0;
            this.butClose.Size = new System.Drawing.Size(25, 23);
            this.butClose.TabIndex = 28;
            this.butClose.TabStop = false;
            this.butClose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butClose.TextAlternative = "";
            this.butClose.UseVisualStyleBackColor = false;
            this.butClose.XButtonImage = global::evveVel.Properties.Resources.AspCloseWhite;
            this.butClose.XCustomPaintBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(137)))), ((int)(((byte)(145)))));
            this.butClose.XDrawBorder = false;
            this.butClose.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.None;
            this.butClose.XEpH_InputState = BibliotekaKlasa.EpH_InputState.None;
            this.butClose.XEpH_LocationOfImage = BibliotekaKlasa.EpH_LocationOfImage.LeftToRight;
            this.butClose.XIdPorukeOnBlockInput = 3371;
            this.butClose.XLockedImage = null;
            this.butClose.MouseLeave += new System.EventHandler(this.butClose_MouseLeave);
            this.butClose.Click += new System.EventHandler(this.btnClose_Click);
            this.butClose.MouseHover += new System.EventHandler(this.butClose_MouseHover);
            this.butClose.MouseEnter += new System.EventHandler(this.butClose_MouseEnter);
            // 
            // panData
            // 
            this.panData.BojaPodloge = BazneKontroleNew.BackColorLabelePodloga.Light;
            this.panData.Controls.Add(this.SPLT);
            this.panData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panData.EpH_BlockInput = false;
            this.panData.EpH_IsValueRequired = false;
            this.panData.EpH_Value = null;
            this.panData.EpHeaderHeight = 40;
            this.panData.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.panData.Location = new System.Drawing.Point(2, 2);
            this.panData.Margin = new System.Windows.Forms.Padding(0);
            this.panData.Name = "panData";
            this.panData.Padding = new System.Windows.Forms.Padding(3, 42, 3, 3);
            this.panData.Size = new System.Drawing.Size(1020, 696);
            this.panData.TabIndex = 0;
            this.panData.DoubleClick += new System.EventHandler(this.panData_DoubleClick);
            this.panData.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panData_MouseDown);
            // 
            // SPLT
            // 
            this.SPLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SPLT.EpH_BlockInput = false;
            this.SPLT.EpH_IsValueRequired = false;
            this.SPLT.EpH_Value = null;
            this.SPLT.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.SPLT.Location = new System.Drawing.Point(3, 42);
            this.SPLT.Margin = new System.Windows.Forms.Padding(0);
            this.SPLT.Name = "SPLT";
            this.SPLT.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // SPLT.Panel1
            // 
            this.SPLT.Panel1.Controls.Add(this.panDGV);
            // 
            // SPLT.Panel2
            // 
            this.SPLT.Panel2.Controls.Add(this.TLP);
            this.SPLT.Panel2MinSize = 41;
            this.SPLT.Size = new System.Drawing.Size(1014, 651);
            this.SPLT.SplitterDistance = 609;
            this.SPLT.SplitterWidth = 1;
            this.SPLT.TabIndex = 6;
            this.SPLT.TabStop = false;
            // 
            // panDGV
            // 
            this.panDGV.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.panDGV.Controls.Add(this.DGV);
            this.panDGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panDGV.EpH_BlockInput = false;
            this.panDGV.EpH_IsValueRequired = false;
            this.panDGV.EpH_Value = null;
            this.panDGV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.panDGV.Location = new System.Drawing.Point(0, 0);
            this.panDGV.Name = "panDGV";
            this.panDGV.Padding = new System.Windows.Forms.Padding(2);
            this.panDGV.Size = new System.Drawing.Size(1014, 609);
            this.panDGV.TabIndex = 3;
            // 
            // DGV
            // 
            this.DGV.AllowDrop = true;
            this.DGV.AllowUserToAddRows = false;
            this.DGV.AllowUserToDeleteRows = false;
            this.DGV.AllowUserToResizeColumns = false;
            this.DGV.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(247)))), ((int)(((byte)(248)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            this.DGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DGV.AutoGenerateColumns = false;
            this.DGV.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(245)))));
            this.DGV.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(225)))), ((int)(((byte)(155)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.DGV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DGV.ColumnHeadersHeight = 30;
            this.DGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(245)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(196)))), ((int)(((byte)(200)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV.DefaultCellStyle = dataGridViewCellStyle3;
            this.DGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV.GridColor = System.Drawing.Color.DarkGray;
            this.DGV.Location = new System.Drawing.Point(2, 2);
            this.DGV.Margin = new System.Windows.Forms.Padding(0);
            this.DGV.MultiSelect = false;
            this.DGV.Name = "DGV";
            this.DGV.ReadOnly = true;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(235)))), ((int)(((byte)(238)))));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(225)))), ((int)(((byte)(155)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.DGV.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.DGV.RowHeadersWidth = 10;
            this.DGV.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.DGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGV.Size = new System.Drawing.Size(1010, 605);
            this.DGV.TabIndex = 2;
            this.DGV.TabStop = false;
            this.DGV.XCustomPaint = true;
            this.DGV.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.DGV_MouseDoubleClick);
            this.DGV.SizeChanged += new System.EventHandler(this.DGV_ALL_SizeChanged);
            this.DGV.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DGV_CellPainting);
            this.DGV.Resize += new System.EventHandler(this.DGV_ALL_Resize);
            this.DGV.SelectionChanged += new System.EventHandler(this.DGV_SelectionChanged);
            // 
            // TLP
            // 
            this.TLP.ColumnCount = 14;
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.TLP.Controls.Add(this.btnOpen, 2, 0);
            this.TLP.Controls.Add(this.butDelete, 4, 0);
            this.TLP.Controls.Add(this.btnNewEvent, 1, 0);
            this.TLP.Controls.Add(this.btnClose, 12, 0);
            this.TLP.Controls.Add(this.butOdustaniOdZadatka, 8, 0);
            this.TLP.Controls.Add(this.butZavrsiZadatak, 10, 0);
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
            this.TLP.Size = new System.Drawing.Size(1014, 41);
            this.TLP.TabIndex = 4;
            // 
            // btnOpen
            // 
            this.btnOpen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOpen.Enabled = false;
            this.btnOpen.EpH_BlockInput = false;
            this.btnOpen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnOpen.ForeColor = System.Drawing.Color.Black;
            this.btnOpen.Location = new System.Drawing.Point(152, 6);
            this.btnOpen.Margin = new System.Windows.Forms.Padding(1, 5, 1, 4);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Padding = new System.Windows.Forms.Padding(1);
            this.btnOpen.pIdLexeme = 18;
            this.btnOpen.Size = new System.Drawing.Size(108, 30);
            this.btnOpen.TabIndex = 0;
            this.btnOpen.Text = "&Izmena";
            this.btnOpen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOpen.TextAlternative = "";
            this.btnOpen.XButtonImage = null;
            this.btnOpen.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.None;
            this.btnOpen.XEpH_InputState = BibliotekaKlasa.EpH_InputState.None;
            this.btnOpen.XEpH_LocationOfImage = BibliotekaKlasa.EpH_LocationOfImage.Center;
            this.btnOpen.XIdPorukeOnBlockInput = 3371;
            this.btnOpen.XLockedImage = null;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // butDelete
            // 
            this.butDelete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.butDelete.Enabled = false;
            this.butDelete.EpH_BlockInput = false;
            this.butDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.butDelete.ForeColor = System.Drawing.Color.Black;
            this.butDelete.Location = new System.Drawing.Point(272, 6);
            this.butDelete.Margin = new System.Windows.Forms.Padding(1, 5, 1, 4);
            this.butDelete.Name = "butDelete";
            this.butDelete.Padding = new System.Windows.Forms.Padding(1);
            this.butDelete.pIdLexeme = 20;
            this.butDelete.Size = new System.Drawing.Size(108, 30);
            this.butDelete.TabIndex = 3;
            this.butDelete.Text = "&Brisanje";
            this.butDelete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butDelete.TextAlternative = "";
            this.butDelete.XButtonImage = null;
            this.butDelete.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.None;
            this.butDelete.XEpH_InputState = BibliotekaKlasa.EpH_InputState.None;
            this.butDelete.XEpH_LocationOfImage = BibliotekaKlasa.EpH_LocationOfImage.Center;
            this.butDelete.XIdPorukeOnBlockInput = 3371;
            this.butDelete.XLockedImage = null;
            this.butDelete.Click += new System.EventHandler(this.butDelete_Click);
            // 
            // btnNewEvent
            // 
            this.btnNewEvent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnNewEvent.EpH_BlockInput = false;
            this.btnNewEvent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewEvent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnNewEvent.ForeColor = System.Drawing.Color.Black;
            this.btnNewEvent.Location = new System.Drawing.Point(42, 6);
            this.btnNewEvent.Margin = new System.Windows.Forms.Padding(1, 5, 1, 4);
            this.btnNewEvent.Name = "btnNewEvent";
            this.btnNewEvent.Padding = new System.Windows.Forms.Padding(1);
            this.btnNewEvent.pIdLexeme = 17;
            this.btnNewEvent.Size = new System.Drawing.Size(108, 30);
            this.btnNewEvent.TabIndex = 1;
            this.btnNewEvent.Text = "&Novi";
            this.btnNewEvent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNewEvent.TextAlternative = "";
            this.btnNewEvent.XButtonImage = null;
            this.btnNewEvent.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.None;
            this.btnNewEvent.XEpH_InputState = BibliotekaKlasa.EpH_InputState.None;
            this.btnNewEvent.XEpH_LocationOfImage = BibliotekaKlasa.EpH_LocationOfImage.Center;
            this.btnNewEvent.XIdPorukeOnBlockInput = 3371;
            this.btnNewEvent.XLockedImage = null;
            this.btnNewEvent.Click += new System.EventHandler(this.btnNewEvent_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnClose.EpH_BlockInput = false;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnClose.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Location = new System.Drawing.Point(864, 6);
            this.btnClose.Margin = new System.Windows.Forms.Padding(1, 5, 1, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Padding = new System.Windows.Forms.Padding(1);
            this.btnClose.pIdLexeme = 10;
            this.btnClose.Size = new System.Drawing.Size(108, 30);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "&Izlaz";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.TextAlternative = "";
            this.btnClose.XButtonImage = null;
            this.btnClose.XCustomPaintBackColor = System.Drawing.Color.Orange;
            this.btnClose.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.None;
            this.btnClose.XEpH_InputState = BibliotekaKlasa.EpH_InputState.None;
            this.btnClose.XEpH_LocationOfImage = BibliotekaKlasa.EpH_LocationOfImage.Center;
            this.btnClose.XIdPorukeOnBlockInput = 3371;
            this.btnClose.XLockedImage = null;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // butOdustaniOdZadatka
            // 
            this.butOdustaniOdZadatka.EpH_BlockInput = false;
            this.butOdustaniOdZadatka.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butOdustaniOdZadatka.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.butOdustaniOdZadatka.ForeColor = System.Drawing.Color.Black;
            this.butOdustaniOdZadatka.Location = new System.Drawing.Point(584, 6);
            this.butOdustaniOdZadatka.Margin = new System.Windows.Forms.Padding(1, 5, 1, 4);
            this.butOdustaniOdZadatka.Name = "butOdustaniOdZadatka";
            this.butOdustaniOdZadatka.Padding = new System.Windows.Forms.Padding(1);
            this.butOdustaniOdZadatka.pIdLexeme = 20715;
            this.butOdustaniOdZadatka.Size = new System.Drawing.Size(108, 30);
            this.butOdustaniOdZadatka.TabIndex = 4;
            this.butOdustaniOdZadatka.TabStop = false;
            this.butOdustaniOdZadatka.Text = "Odustani od zadatka";
            this.butOdustaniOdZadatka.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butOdustaniOdZadatka.TextAlternative = "";
            this.butOdustaniOdZadatka.Visible = false;
            this.butOdustaniOdZadatka.XButtonImage = null;
            this.butOdustaniOdZadatka.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.None;
            this.butOdustaniOdZadatka.XEpH_InputState = BibliotekaKlasa.EpH_InputState.None;
            this.butOdustaniOdZadatka.XEpH_LocationOfImage = BibliotekaKlasa.EpH_LocationOfImage.Center;
            this.butOdustaniOdZadatka.XIdPorukeOnBlockInput = 3371;
            this.butOdustaniOdZadatka.XLockedImage = null;
            this.butOdustaniOdZadatka.Click += new System.EventHandler(this.butOdustaniOdZadatka_Click);
            // 
            // butZavrsiZadatak
            // 
            this.butZavrsiZadatak.EpH_BlockInput = false;
            this.butZavrsiZadatak.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butZavrsiZadatak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.butZavrsiZadatak.ForeColor = System.Drawing.Color.Black;
            this.butZavrsiZadatak.Location = new System.Drawing.Point(704, 6);
            this.butZavrsiZadatak.Margin = new System.Windows.Forms.Padding(1, 5, 1, 4);
            this.butZavrsiZadatak.Name = "butZavrsiZadatak";
            this.butZavrsiZadatak.Padding = new System.Windows.Forms.Padding(1);
            this.butZavrsiZadatak.pIdLexeme = 20714;
            this.butZavrsiZadatak.Size = new System.Drawing.Size(108, 30);
            this.butZavrsiZadatak.TabIndex = 5;
            this.butZavrsiZadatak.TabStop = false;
            this.butZavrsiZadatak.Text = "Završi zadatak";
            this.butZavrsiZadatak.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butZavrsiZadatak.TextAlternative = "";
            this.butZavrsiZadatak.Visible = false;
            this.butZavrsiZadatak.XButtonImage = null;
            this.butZavrsiZadatak.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.None;
            this.butZavrsiZadatak.XEpH_InputState = BibliotekaKlasa.EpH_InputState.None;
            this.butZavrsiZadatak.XEpH_LocationOfImage = BibliotekaKlasa.EpH_LocationOfImage.Center;
            this.butZavrsiZadatak.XIdPorukeOnBlockInput = 3371;
            this.butZavrsiZadatak.XLockedImage = null;
            this.butZavrsiZadatak.Click += new System.EventHandler(this.butZavrsiZadatak_Click);
            // 
            // EpH_CalendarEvent_OverflowPreview
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(243)))));
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.ControlBox = false;
            this.Controls.Add(this.butProsiri);
            this.Controls.Add(this.butClose);
            this.Controls.Add(this.panData);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1024, 700);
            this.Name = "EpH_CalendarEvent_OverflowPreview";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "";
            ((System.ComponentModel.ISupportInitialize)(this.LAYOUT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LOG_PREVIEW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EXPORT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMultiLingval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pAktivniGrid)).EndInit();
            this.panData.ResumeLayout(false);
            this.SPLT.Panel1.ResumeLayout(false);
            this.SPLT.Panel2.ResumeLayout(false);
            this.SPLT.ResumeLayout(false);
            this.panDGV.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).EndInit();
            this.TLP.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
