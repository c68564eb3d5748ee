/*
 * A grid column whose cells are EpDGV_TextBoxGlobalCell and which holds the settings those cells
 * pass to their editing control: a data type, numeric limits and whether spaces may be typed.
 * Assigning XEpDataTypes rebuilds DefaultCellStyle's format, and its alignment when unset, using
 * the NumberOfDecimalPlaces in effect at that moment. The typed value properties TS, DT,
 * StringValue and NumericValue accept a value only when it matches the data type, and then write
 * its text into the template cell's TEXT_BOX. EpCellStringValue and EpCellObjectValue read back
 * from whichever cell is current in the grid.
 */
using BibliotekaKlasa;
using System;
using System.ComponentModel;
using System.Windows.Forms;



namespace evveVel
{
   public class EpDGV_TextBoxGlobalColumn : DataGridViewColumn
   {
      /// <summary>
      /// Backing field for XEpDataTypes; each typed value setter also checks it to decide whether
      /// to accept a value.
      /// </summary>
      private EpDataTypes xEpDataTypes;
      # region numeric properties
      /// <summary>
      /// By default negatives and zero are disallowed and all counts and bounds are 0. These
      /// settings reach the editing control only when a cell starts editing.
      /// </summary>
      private bool _allowNegativeValue = false;
      private bool _allowZeroValue = false;
      private int _numberOfDigits = 0;
      private int _numberOfDecimalPlaces = 0;
      private int _minValue = 0;
      private int _maxValue = 0;
      #endregion numeric properties

      #region datetime properties
      /// <summary>
      /// Each typed value is kept only if it was assigned while the data type matched; assigned
      /// under another type, it becomes null.
      /// </summary>
      private TimeSpan? _TS = null;
      private DateTime? _DT = null;
      #endregion datetime properties

      #region string properties
      private string _StringValue = null;
      private bool _allowSpaceInput = true;

      #endregion string properties


      private object _NumericValue = null;
      private object aor = null;

      private System.ComponentModel.IContainer components = null;

      /// <summary>
      /// The cell passed to base becomes the CellTemplate that new rows copy, and the header cell
      /// is replaced by an EpDGV_ColumnHeaderCell.
      /// </summary>
      public EpDGV_TextBoxGlobalColumn()
          : base(new EpDGV_TextBoxGlobalCell())
      {
         InitializeComponent();
         this.HeaderCell = new EpDGV_ColumnHeaderCell();
      }

      /// <summary>
      /// base.Clone copies the standard column state, and the custom settings are copied by hand
      /// below. TS, DT, StringValue, NumericValue and OldValue are not copied and stay null in the
      /// clone.
      /// </summary>
      public override object Clone()
      {
         EpDGV_TextBoxGlobalColumn _column = (EpDGV_TextBoxGlobalColumn)base.Clone();

         #region numeric 
         // Assigning through the property also runs SetFormatedValue on the clone, so the
         // decimal places it formats with are copied first.
         _column.NumberOfDecimalPlaces = this.NumberOfDecimalPlaces;
         _column.XEpDataTypes = this.XEpDataTypes;
         _column.AllowNegativeValue = this.AllowNegativeValue;
         _column.AllowZeroValue = this.AllowZeroValue;
         _column.NumberOfDigits = this.NumberOfDigits;
         _column.MinValue = this.MinValue;
         _column.MaxValue = this.MaxValue;
         #endregion

         #region string
         _column.AllowSpaceInput = this.AllowSpaceInput;
         #endregion

         return _column;
      }


      /// <summary>
      /// Typed view of CellTemplate that the value setters use to reach the template cell's
      /// TEXT_BOX.
      /// </summary>
      private EpDGV_TextBoxGlobalCell EpCellTemplate
      {
         get
         {
            return (EpDGV_TextBoxGlobalCell)this.CellTemplate;
         }

      }

      public override DataGridViewCell CellTemplate
      {
         get
         {
            return base.CellTemplate;
         }
         set
         {
            // A null template passes. Otherwise the template's type must be assignable from
            // EpDGV_TextBoxGlobalCell, meaning it is that cell type or one of its base types; any
            // other type throws InvalidCastException before base stores it.
            if (value != null &&
                !value.GetType().IsAssignableFrom(typeof(EpDGV_TextBoxGlobalCell)))
            {
               throw new InvalidCastException("Mora da bude EpDGV_TextBoxGlobalCell");
            }
            base.CellTemplate = value;
         }
      }
      [Category("Albeno: Control Properties")]
      public EpDataTypes XEpDataTypes
      {
         get => xEpDataTypes;
         set
         {
            xEpDataTypes = value;
            // The style is rebuilt on every assignment, even when the value is unchanged.
            SetFormatedValue();
         }
      }
      private void SetFormatedValue()
      {
         // The culture object becomes the style's FormatProvider, so the patterns below and number
         // grouping use that same culture.
         this.DefaultCellStyle.FormatProvider = EpAplUtilities.CULTURE.AspCurrentCulture;


         switch (xEpDataTypes)
         {

            case EpDataTypes.TIME:
            case EpDataTypes.TIME_NULL:

               // The pattern string is copied from the culture now, so a later culture change
               // takes effect only when the type is assigned again.
               this.DefaultCellStyle.Format = EpAplUtilities.CULTURE.AspCurrentCulture.DateTimeFormat.ShortTimePattern; break;

            case EpDataTypes.DATE:
               this.DefaultCellStyle.Format = EpAplUtilities.CULTURE.AspCurrentCulture.DateTimeFormat.ShortDatePattern; break;


            case EpDataTypes.INT:
            case EpDataTypes.INT_NULL:
            case EpDataTypes.DEC:
            case EpDataTypes.DEC_NULL:
            case EpDataTypes.DEC_INPUT:

               // For example, NumberOfDecimalPlaces 2 gives "N2", which shows 1234.5 with two
               // decimals and the culture's group separator, as in 1,234.50 under an English
               // culture.
               this.DefaultCellStyle.Format = "N" + NumberOfDecimalPlaces.ToString(); break;


            // CHAR keeps whatever Format the style already had.
            case EpDataTypes.CHAR:
               break;

         }

         // Alignment is filled only when unset, so one chosen in the designer or in code is kept.
         // Once set here it stays, so a column first typed DATE (MiddleCenter) and later INT stays
         // centred.
         if (this.DefaultCellStyle.Alignment == DataGridViewContentAlignment.NotSet)
         {


            switch (XEpDataTypes)
            {
               case EpDataTypes.DATE:
               case EpDataTypes.TIME:
               case EpDataTypes.TIME_NULL:
                  this.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter; break;

               case EpDataTypes.INT:
               case EpDataTypes.INT_NULL:
               case EpDataTypes.DEC:
               case EpDataTypes.DEC_NULL:
               case EpDataTypes.DEC_INPUT:
                  this.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; break;

               case EpDataTypes.CHAR:
                  this.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft; break;


            }
        }
      }


      // NUMERIC PROPERTIES

      [Category("AlbeNo : Numeric properties")]
      public bool AllowNegativeValue
      {
         get => _allowNegativeValue;
         set => _allowNegativeValue = value;
      }
      [Category("AlbeNo : Numeric properties")]
      public bool AllowZeroValue
      {
         get => _allowZeroValue;
         set => _allowZeroValue = value;
      }
      [Category("AlbeNo : Numeric properties")]
      public int NumberOfDigits
      {
         get => _numberOfDigits;
         set => _numberOfDigits = value;
      }

      /// <summary>
      /// Storing this does not touch DefaultCellStyle.Format; the "N" format is rebuilt only when
      /// XEpDataTypes is assigned.
      /// </summary>
      [Category("AlbeNo : Numeric properties")]
      public int NumberOfDecimalPlaces
      {
         get => _numberOfDecimalPlaces;
         set => _numberOfDecimalPlaces = value;
      }
      [Category("AlbeNo : Numeric properties")]
      public int MinValue
      {
         get => _minValue;
         set => _minValue = value;
      }

      [Category("AlbeNo : Numeric properties")]
      public int MaxValue
      {
         get => _maxValue;
         set => _maxValue = value;
      }

      // STRING PROPERTIES

      [Category("AlbeNo : String properties")]
      public bool AllowSpaceInput
      {
         get => _allowSpaceInput;
         set => _allowSpaceInput = value;
      }

      /// <summary>
      /// TS, DT, StringValue and NumericValue push text into EpCellTemplate.TEXT_BOX, so that field
      /// must already be set before any of them is assigned with a matching type.
      /// </summary>
      [Browsable(false)]
      [DefaultValue(null)]
      public TimeSpan? TS
      {
         get => _TS;
         set
         {
            // For example, with XEpDataTypes set to DATE, assigning TS stores null and leaves the
            // text box untouched.
            if (xEpDataTypes == EpDataTypes.TIME ||
                xEpDataTypes == EpDataTypes.TIME_NULL)
            {
               _TS = value;
               // A null time empties the text box rather than leaving the previous text.
               if (_TS.HasValue)
                  EpCellTemplate.TEXT_BOX.Text = EpTextBoxGlobalHandlers.AspTimeHandler.GetTimeString(value);
               else
                  EpCellTemplate.TEXT_BOX.Text = "";

            }
            else
            {
               _TS = null;
            }
         }
      }

      [DefaultValue(null)]
      [Browsable(false)]
      public DateTime? DT
      {
         get => _DT;
         set
         {
            if (xEpDataTypes == EpDataTypes.DATE)
            {
               _DT = value;

               // Dates are written with EpTextBoxGlobalHandlers.Ci, not with the culture object
               // given to DefaultCellStyle.
               if (_DT.HasValue)
                  EpCellTemplate.TEXT_BOX.Text = value.Value.ToString(EpTextBoxGlobalHandlers.Ci.DateTimeFormat.ShortDatePattern, EpTextBoxGlobalHandlers.Ci);

               else
                  EpCellTemplate.TEXT_BOX.Text = "";
            }
            else
            {
               _DT = null;
            }
         }
      }
      [Browsable(false)]
      [DefaultValue(null)]
      public string StringValue
      {
         get => _StringValue;
         set
         {
            if (xEpDataTypes == EpDataTypes.CHAR)
            {
               _StringValue = value;
               if (_StringValue != null)
                  EpCellTemplate.TEXT_BOX.Text = value;
               else
                  EpCellTemplate.TEXT_BOX.Text = "";
            }
            else
            {
               _StringValue = null;
            }
         }
      }

      [Browsable(false)]
      [DefaultValue(null)]
      public object NumericValue
      {
         get => _NumericValue;
         set
         {
            // All five numeric types share one path, and DBNull is handled the same way as null.
            if (xEpDataTypes == EpDataTypes.DEC || xEpDataTypes == EpDataTypes.DEC_NULL ||
                xEpDataTypes == EpDataTypes.INT || xEpDataTypes == EpDataTypes.INT_NULL ||
                xEpDataTypes == EpDataTypes.DEC_INPUT)
            {
               _NumericValue = value;

               if (_NumericValue != null && _NumericValue != Convert.DBNull)
               {
                  EpCellTemplate.TEXT_BOX.Text = EpTextBoxGlobalHandlers.AspNumericHandler.GetNumericString(value, xEpDataTypes, EpCellTemplate.TEXT_BOX);
               }
               else
               {
                  // Even for no value, the text comes from GetNumericString with an empty string,
                  // so the handler decides what an empty number looks like.
                  EpCellTemplate.TEXT_BOX.Text = EpTextBoxGlobalHandlers.AspNumericHandler.GetNumericString("", xEpDataTypes, EpCellTemplate.TEXT_BOX);
               }
            }
            else
            {
               _NumericValue = null;
            }
         }
      }

      [Browsable(false)]
      public object OldValue { get => aor; set => aor = value; }

      public string EpCellStringValue
      {
         get
         {
            // Reads the grid's current cell, which need not be in this column. The column must be
            // in a grid, and the cast requires that cell to be an EpDGV_TextBoxGlobalCell.
            EpDGV_TextBoxGlobalCell _cell = (EpDGV_TextBoxGlobalCell)this.DataGridView.CurrentCell;
            return _cell.GetCellStringValue();
         }

      }

      public object EpCellObjectValue
      {
         get
         {
            // Same lookup as EpCellStringValue; the result is that cell's FormattedValue.
            EpDGV_TextBoxGlobalCell _cell = (EpDGV_TextBoxGlobalCell)this.DataGridView.CurrentCell;
            return _cell.GetCellObjectValue();
         }
      }




      /// <summary>
      /// Releases the container created in InitializeComponent before the base column cleanup runs.
      /// </summary>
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
         this.components = new System.ComponentModel.Container();
      }



   }
}
