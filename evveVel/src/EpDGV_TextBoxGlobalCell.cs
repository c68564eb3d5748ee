/*
 * A DataGridView text-box cell that edits through an EpDGV_TextBoxGlobalControl. When editing
 * starts, InitializeEditingControl copies the owning EpDGV_TextBoxGlobalColumn's data type,
 * alignment and input limits into the grid's editing control. It also links that control back to
 * this cell through ownerCell and loads the current cell value into it. GetCellStringValue reads
 * the edited text back only while the control still belongs to this cell. Painting adds a red
 * outline when the mouse cursor is over the cell, and entering or leaving the cell invalidates it
 * so the outline is redrawn.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BibliotekaKlasa;


namespace evveVel
{
    public class EpDGV_TextBoxGlobalCell : DataGridViewTextBoxCell
    {
        #region state properes

        /// <summary>
        /// Editing control last handed to this cell by InitializeEditingControl, and null until
        /// this cell has been edited. The grid can reuse one editing control for several cells, so
        /// GetCellStringValue checks its ownerCell before reading its text as this cell's.
        /// </summary>
        public EpDGV_TextBoxGlobalControl TEXT_BOX = null;
        /// <summary>
        /// Copied from the owning column each time editing starts; when the style has no alignment,
        /// it picks the fallback alignment.
        /// </summary>
        private EpDataTypes xEpDataTypes;
        [Category("Albeno: Control Properties")]
        public EpDataTypes XEpDataTypes
        {
            get => xEpDataTypes;
            set { xEpDataTypes = value; }
        }

        /// <summary>
        /// Full bounds of the cell as last painted with the cursor over it; only Paint writes it.
        /// </summary>
        private Rectangle CellBounds = Rectangle.Empty;



        #endregion state properties

        public EpDGV_TextBoxGlobalCell()
            : base()
        {
        }



        /// <summary>
        /// InitializeEditingControl casts the grid's EditingControl to this same type, so the two
        /// must agree.
        /// </summary>
        public override Type EditType
        {
            // Return the type of the editing control this cell uses.
            get
            {
                return typeof(EpDGV_TextBoxGlobalControl);
            }
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Replaces this cell's own Style with the column's DefaultCellStyle. The column's
            // XEpDataTypes setter fills that style with a format and, if none was set, an
            // alignment, and the switch below reads Alignment from it.
            this.Style = this.DataGridView.Columns[this.ColumnIndex].DefaultCellStyle;
            // Mono's text-box cell puts an editing control of its own in the grid in place of this
            // cell's (EditType), which Mono's grid has already shown.
            if (Type.GetType("Mono.Runtime") == null)
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            Rectangle rect = this.DataGridView.CurrentCell.GetContentBounds(this.DataGridView.CurrentCell.RowIndex);


            // Requires the grid's editing control to be an EpDGV_TextBoxGlobalControl, which
            // EditType asks the grid to create.
            TEXT_BOX = this.DataGridView.EditingControl as EpDGV_TextBoxGlobalControl;

            // GetCellStringValue later compares against this, since the same control may serve
            // other cells.
            TEXT_BOX.ownerCell = this;
            TEXT_BOX.Margin = new Padding(0);
            // A chained assignment gives the data type to both the cell and the control.
            XEpDataTypes = TEXT_BOX.XEpDataType = ((EpDGV_TextBoxGlobalColumn)this.OwningColumn).XEpDataTypes;

            // Only the horizontal part of the nine-way alignment matters: TopRight, MiddleRight
            // and BottomRight all give Right. NotSet falls back to the data type, and a data type
            // not listed leaves TextAlign as the control last had it.
            switch (this.Style.Alignment)
            {
                case DataGridViewContentAlignment.TopCenter:
                case DataGridViewContentAlignment.MiddleCenter:
                case DataGridViewContentAlignment.BottomCenter:
                    TEXT_BOX.TextAlign = HorizontalAlignment.Center; break;
                case DataGridViewContentAlignment.TopLeft:
                case DataGridViewContentAlignment.MiddleLeft:
                case DataGridViewContentAlignment.BottomLeft:
                    TEXT_BOX.TextAlign = HorizontalAlignment.Left; break;
                case DataGridViewContentAlignment.TopRight:
                case DataGridViewContentAlignment.MiddleRight:
                case DataGridViewContentAlignment.BottomRight:
                    TEXT_BOX.TextAlign = HorizontalAlignment.Right; break;
                case DataGridViewContentAlignment.NotSet:
                    switch (XEpDataTypes)
                    {
                        case EpDataTypes.DATE:
                        case EpDataTypes.TIME:
                        case EpDataTypes.TIME_NULL:
                            TEXT_BOX.TextAlign = HorizontalAlignment.Center; break;

                        case EpDataTypes.INT:
                        case EpDataTypes.INT_NULL:
                        case EpDataTypes.DEC:
                        case EpDataTypes.DEC_NULL:
                        case EpDataTypes.DEC_INPUT:
                            TEXT_BOX.TextAlign = HorizontalAlignment.Right; break;

                        case EpDataTypes.CHAR:
                            TEXT_BOX.TextAlign = HorizontalAlignment.Left; break;
                    }
                    break;

            }


            // Each limit is read from the column at every edit start, so a change to the column
            // takes effect the next time a cell enters edit mode.
            TEXT_BOX.AllowNegativeValue = ((EpDGV_TextBoxGlobalColumn)this.OwningColumn).AllowNegativeValue;
            TEXT_BOX.AllowZeroValue = ((EpDGV_TextBoxGlobalColumn)this.OwningColumn).AllowZeroValue;
            TEXT_BOX.NumberOfDigits = ((EpDGV_TextBoxGlobalColumn)this.OwningColumn).NumberOfDigits;
            TEXT_BOX.NumberOfDecimalPlaces = ((EpDGV_TextBoxGlobalColumn)this.OwningColumn).NumberOfDecimalPlaces;
            TEXT_BOX.MinValue = ((EpDGV_TextBoxGlobalColumn)this.OwningColumn).MinValue;
            TEXT_BOX.MaxValue = ((EpDGV_TextBoxGlobalColumn)this.OwningColumn).MaxValue;

            TEXT_BOX.AllowSpaceInput = ((EpDGV_TextBoxGlobalColumn)this.OwningColumn).AllowSpaceInput;
            // Loads the grid's current cell value only after the data type and limits are in place
            // on the control.
            TEXT_BOX.SetObjectValue(this.DataGridView.CurrentCell.Value);



        }

        protected override void OnMouseUp(DataGridViewCellMouseEventArgs e)
        {
            base.OnMouseUp(e);

            if (e.Clicks == 1 && e.Button == MouseButtons.Left)
            {
                if (this.DataGridView.EditingControl != null)
                {
                    EpDGV_TextBoxGlobalControl TB = this.DataGridView.EditingControl as EpDGV_TextBoxGlobalControl;
                }
            }
        }








        // CPAINT

        protected override void Paint(Graphics graphics,
            Rectangle clipBounds,
            Rectangle cellBounds,
            int rowIndex,
            DataGridViewElementStates cellState,
            object value,
            object formattedValue,
            string errorText,
            DataGridViewCellStyle cellStyle,
            DataGridViewAdvancedBorderStyle advancedBorderStyle,
            DataGridViewPaintParts paintParts)
        {
            // Paint the base content

            base.Paint(graphics, clipBounds, cellBounds, rowIndex,
                cellState, value, formattedValue, errorText,
                cellStyle, advancedBorderStyle, paintParts);


            // Crtaj samo ako je miš sada na ovoj ćeliji
            Point mouse = DataGridView.PointToClient(Cursor.Position);
            // The cursor position is read at paint time, so the outline shows where the mouse is
            // when the grid repaints this cell.
            if (cellBounds.Contains(mouse))
            {
                // Suzi pravougaonik da ivice stanu unutra
                Rectangle inner = new Rectangle(
                    cellBounds.X + 1,
                    cellBounds.Y + 1,
                    cellBounds.Width - 4,
                    cellBounds.Height - 4);


                CellBounds = new Rectangle(cellBounds.X,
                    cellBounds.Y,
                    cellBounds.Width ,
                    cellBounds.Height );


                // DrawRectangle covers Width+1 by Height+1 pixels. For a 100x20 cell at (10,5),
                // the inner rectangle (11,6,96,16) draws from x 11 to 107 and y 6 to 22, inside
                // the cell's 10..109 and 5..24.
                graphics.DrawRectangle(Pens.Red, inner);
            }

           
        }

        protected override void OnLeave(int rowIndex, bool throughMouseClick)
        {
            base.OnLeave(rowIndex, throughMouseClick);
            // Forces a repaint so Paint re-evaluates the cursor outline when the current cell
            // moves away.
            this.DataGridView.InvalidateCell(this);
        }

        protected override void OnEnter(int rowIndex, bool throughMouseClick)
        {
            base.OnEnter(rowIndex, throughMouseClick);
            // Same repaint when the current cell arrives here.
            this.DataGridView.InvalidateCell(this);
        }

        protected override bool SetValue(int rowIndex, object value)
        {
            return base.SetValue(rowIndex, value);
        }

        /// <summary>
        /// Returns "" when this cell has never had an editing control. While the control still
        /// belongs to this cell, it returns the control's AspObjectStringValue; otherwise it
        /// returns the stored Value as text, where a null Value also gives "".
        /// </summary>
        public string GetCellStringValue()
        {
            string s = "";
            if (TEXT_BOX != null)
            {
                if (TEXT_BOX.ownerCell == this)
                    s = TEXT_BOX.AspObjectStringValue;
                else
                    s = Convert.ToString(this.Value);

            }
            return s;
        }

        /// <summary>
        /// The result is the cell's FormattedValue in every case, that is, the value after the
        /// style's format (such as N2) has been applied.
        /// </summary>
        public object GetCellObjectValue()
        {
            object value = "";
            if (TEXT_BOX != null)
            {
                value = TEXT_BOX.AspObjectStringValue;
            }
            return FormattedValue;
        }




    }
}
