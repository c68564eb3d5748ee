/*
 * Presents a popup filter panel for one DataGridView column: sort buttons, a checkable tree of the
 * column's distinct values, a NULL toggle, and a range or text condition. The constructor reads
 * every value of the column from the DataTable, then builds the tree from them. Values that no row
 * can reach under the other columns' filters are shown gray and left out of the counts. Apply
 * writes the choices into the column's EpH_GridFilterState, has EpH_FilterConditionBuilder
 * refilter the grid, raises FilterApplied on the parent component and closes. The shared
 * EpH_DGV_State is flagged while the form is open, and OnFormClosed clears that flag.
 */
#pragma warning disable IDE0130 // Namespace does not match folder structure
using BibliotekaKlasa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace evveVel
{
    public class EpH_DGV_Sort_Filter_Form : Form, Europos.Forme.Interfejsi.IBaznaForma, IEpH_DGV_Sort_Filter
    {
        /// <summary>
        /// When _allDistinctValues holds more than this many entries, BuildTreeDistinct treats the
        /// column as high-cardinality. With an empty search it then shows only the checked values
        /// or an info node, not every value.
        /// </summary>
        private const int DISTINCT_HIGH_CARDINALITY_THRESHOLD = 5000;
        /// <summary>
        /// Cap on value nodes added in one build when the column is high-cardinality and a search
        /// term is present. For example, 6000 distinct values and the search "a" add at most the
        /// first 500 matches in table order.
        /// </summary>
        private const int DISTINCT_HIGH_CARDINALITY_MAX_VISIBLE = 500;
        private EpH_RadioButton rbAsc;
        private EpH_RadioButton rbDesc;
        private EpH_ComboBox cboTipPretrageTextGlobalFilter;
        private EpH_SplitContainer SPLT_RANGE;
        private EpH_Panel panRangeText;
        private EpH_TextBoxGlobal tbGlobalTextFilter;
        private EpH_DGV_FilterTreeView tv;
        private EpH_CheckBox cbNull;
        private EpH_SplitButton btnApply;
        private EpH_SplitButton btnClearAll;
        private EpH_SplitButton btnClearCol;
        private EpH_SplitButton btnCancel;
        private EpH_TextBoxGlobal tbFrom;
        private EpH_TextBoxGlobal tbTo;
        private EpH_TableLayoutPanel TLP;
        private EpH_Panel panRange;
        private EpH_Panel panButtons;
        private EpH_Panel pan_cbNull;
        private EpH_Panel pan_rbSort;
        private EpH_Label labHeader;
        private EpH_Label labRasponOdDo;
        private EpH_CheckBox chkIsRange;
        private EpH_Button buttbFrom;
        private EpH_Button buttbTo;
        private EpH_TextBoxGlobal tbVremeTo;
        private EpH_TextBoxGlobal tbVremeFrom;
        private EpH_TextBoxGlobal tbSearch;
        private EpH_Panel pantbSearch;
        private EpH_Button butCleartbSearch;
        private EpH_Panel pantv;
        private DataGridView _dgv;
        private DataGridViewColumn _column;
        private DataTable _table;
        /// <summary>
        /// Filter state for this column as passed in by the caller. Apply, sort and
        /// ClearRangeMemory write into this object, so the caller sees every change made here.
        /// </summary>
        private EpH_GridFilterState _state;
        /// <summary>
        /// Raised by RestoreTreeFromState while it rewrites check images. chkIsRange_CheckedChanged
        /// returns at once while it is true.
        /// </summary>
        private bool _internalCheck;
        /// <summary>
        /// Back colour of panRange, captured in SetFormObjects before any validation colouring is
        /// applied.
        /// </summary>
        private Color _panRangeDefaultBackColor;
        /// <summary>
        /// Receives OnFilterApplied after Apply or a clear. Its IsUpdating flag is held true while
        /// this form sorts or refilters the grid.
        /// </summary>
        private EpH_DGV_Sort_Filter_Component _parentComponent;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Shows the range validation error from btnApply_Click on labRasponOdDo.
        /// </summary>
        private ToolTip ErrorToolTip = new ToolTip();

        
        /// <summary>
        /// Non-null values of the column, in order of first appearance in the table. Duplicates are
        /// dropped by display text, and booleans are dropped by value equality. The tree is built
        /// only from this list.
        /// </summary>
        private readonly List<object> _allDistinctValues = new List<object>();
        /// <summary>
        /// Starts as a fresh instance, which only the parameterless constructor keeps. The full
        /// constructor replaces it with the grid-wide state shared with the caller.
        /// </summary>
        private readonly EpH_DGV_State DGV_STATE = new EpH_DGV_State();
        /// <summary>
        /// True when at least one row of the whole table holds null or DBNull in this column. The
        /// NULL node is offered only then.
        /// </summary>
        private bool _hasNullInFullTable = false;
        /// <summary>
        /// Caches display text keyed by the value object. Equal boxed values share one entry
        /// through Equals and GetHashCode. FillAllDistinctValues clears it.
        /// </summary>
        private readonly Dictionary<object, string> _displayTextCache = new Dictionary<object, string>();
        /// <summary>
        /// Caches lower-cased, diacritic-stripped display text for search matching, keyed like
        /// _displayTextCache.
        /// </summary>
        private readonly Dictionary<object, string> _normalizedTextCache = new Dictionary<object, string>();

        /// <summary>
        /// Disposes the components container, which owns the split buttons created with it, then
        /// the form itself.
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
        /// Builds every control and places them in the one-column TLP. Row 0 is the header and row
        /// 1 the sort buttons. Row 2 is the search box, and row 3 is the tree, which takes the
        /// remaining height. Row 4 holds the NULL and condition toggles, row 5 the range or text
        /// panel in SPLT_RANGE, and row 6 the buttons. SetFormObjects and chkIsRange_CheckedChanged
        /// later hide rows by setting their heights to 0.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.rbAsc = new EpH_RadioButton();
            this.rbDesc = new EpH_RadioButton();
            this.cbNull = new EpH_CheckBox();
            this.btnApply = new EpH_SplitButton(this.components);
            this.btnClearAll = new EpH_SplitButton(this.components);
            this.btnClearCol = new EpH_SplitButton(this.components);
            this.btnCancel = new EpH_SplitButton(this.components);
            this.tbFrom = new EpH_TextBoxGlobal();
            this.tbTo = new EpH_TextBoxGlobal();
            this.TLP = new EpH_TableLayoutPanel();
            this.pantv = new EpH_Panel();
            this.tv = new EpH_DGV_FilterTreeView();
            this.pantbSearch = new EpH_Panel();
            this.butCleartbSearch = new EpH_Button();
            this.tbSearch = new EpH_TextBoxGlobal();
            this.panButtons = new EpH_Panel();
            this.pan_cbNull = new EpH_Panel();
            this.chkIsRange = new EpH_CheckBox();
            this.pan_rbSort = new EpH_Panel();
            this.labHeader = new EpH_Label();
            this.SPLT_RANGE = new EpH_SplitContainer();
            this.panRangeText = new EpH_Panel();
            this.tbGlobalTextFilter = new EpH_TextBoxGlobal();
            this.cboTipPretrageTextGlobalFilter = new EpH_ComboBox();
            this.panRange = new EpH_Panel();
            this.buttbTo = new EpH_Button();
            this.buttbFrom = new EpH_Button();
            this.labRasponOdDo = new EpH_Label();
            this.tbVremeTo = new EpH_TextBoxGlobal();
            this.tbVremeFrom = new EpH_TextBoxGlobal();
            this.TLP.SuspendLayout();
            this.pantv.SuspendLayout();
            this.pantbSearch.SuspendLayout();
            this.panButtons.SuspendLayout();
            this.pan_cbNull.SuspendLayout();
            this.pan_rbSort.SuspendLayout();
            this.SPLT_RANGE.Panel1.SuspendLayout();
            this.SPLT_RANGE.Panel2.SuspendLayout();
            this.SPLT_RANGE.SuspendLayout();
            this.panRangeText.SuspendLayout();
            this.panRange.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbAsc
            // 
            this.rbAsc.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbAsc.EpCheckColor = System.Drawing.Color.LightBlue;
            this.rbAsc.EpH_BlockInput = false;
            this.rbAsc.EpIndex = 0;
            this.rbAsc.EpLex = 0;
            this.rbAsc.EpText = "Sort A → Z";
            this.rbAsc.FlatAppearance.BorderSize = 0;
            this.rbAsc.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rbAsc.Location = new System.Drawing.Point(4, 4);
            this.rbAsc.Name = "rbAsc";
            this.rbAsc.Size = new System.Drawing.Size(105, 17);
            this.rbAsc.TabIndex = 0;
            this.rbAsc.UseVisualStyleBackColor = true;
            this.rbAsc.CheckedChanged += new System.EventHandler(this.rbAsc_CheckedChanged);
            // 
            // rbDesc
            // 
            this.rbDesc.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbDesc.EpCheckColor = System.Drawing.Color.LightBlue;
            this.rbDesc.EpH_BlockInput = false;
            this.rbDesc.EpIndex = 1;
            this.rbDesc.EpLex = 0;
            this.rbDesc.EpText = "Sort Z → A";
            this.rbDesc.FlatAppearance.BorderSize = 0;
            this.rbDesc.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rbDesc.Location = new System.Drawing.Point(124, 4);
            this.rbDesc.Name = "rbDesc";
            this.rbDesc.Size = new System.Drawing.Size(105, 17);
            this.rbDesc.TabIndex = 1;
            this.rbDesc.UseVisualStyleBackColor = true;
            this.rbDesc.CheckedChanged += new System.EventHandler(this.rbDesc_CheckedChanged);
            // 
            // cbNull
            // 
            this.cbNull.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbNull.EpCheckColor = System.Drawing.Color.Silver;
            this.cbNull.EpH_BlockInput = false;
            this.cbNull.EpIndex = 0;
            this.cbNull.EpLex = 20612;
            this.cbNull.EpText = "Dozvoli NULL";
            this.cbNull.FlatAppearance.BorderSize = 0;
            this.cbNull.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbNull.IsBindable = false;
            this.cbNull.Location = new System.Drawing.Point(3, 4);
            this.cbNull.Name = "cbNull";
            this.cbNull.pKojiSamRedniBrojIUParametra = 0;
            this.cbNull.Size = new System.Drawing.Size(104, 17);
            this.cbNull.TabIndex = 0;
            this.cbNull.TabStop = false;
            this.cbNull.UseVisualStyleBackColor = true;
            // 
            // btnApply
            // 
            this.btnApply.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnApply.EpH_BlockInput = false;
            this.btnApply.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnApply.ForeColor = System.Drawing.Color.Black;
            this.btnApply.Location = new System.Drawing.Point(3, 4);
            this.btnApply.Name = "btnApply";
            this.btnApply.pIdLexeme = 2242;
            this.btnApply.Size = new System.Drawing.Size(80, 27);
            this.btnApply.TabIndex = 0;
            this.btnApply.Text = "Primeni";
            this.btnApply.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnApply.TextAlternative = "";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.XButtonImage = null;
            this.btnApply.XCustomPaintBackColor = System.Drawing.Color.LightSeaGreen;
            this.btnApply.XDropMenuStyle = BibliotekaKlasa.EpH_DropMenuStyle.None;
            this.btnApply.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.EF;
            this.btnApply.XEpH_InputState = BibliotekaKlasa.EpH_InputState.EnableBlock;
            this.btnApply.XEpH_LocationOfImage = BibliotekaKlasa.EpH_LocationOfImage.Left;
            this.btnApply.XIdPorukeOnBlockInput = 3371;
            this.btnApply.XLockedImage = null;
            this.btnApply.XSingleLine = false;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnClearAll
            // 
            this.btnClearAll.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnClearAll.EpH_BlockInput = false;
            this.btnClearAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearAll.ForeColor = System.Drawing.Color.Black;
            this.btnClearAll.Location = new System.Drawing.Point(164, 4);
            this.btnClearAll.Name = "btnClearAll";
            this.btnClearAll.pIdLexeme = 20732;
            this.btnClearAll.Size = new System.Drawing.Size(80, 27);
            this.btnClearAll.TabIndex = 2;
            this.btnClearAll.TabStop = false;
            this.btnClearAll.Text = "Poništi ceo filter";
            this.btnClearAll.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClearAll.TextAlternative = "";
            this.btnClearAll.UseVisualStyleBackColor = true;
            this.btnClearAll.XButtonImage = null;
            this.btnClearAll.XDropMenuStyle = BibliotekaKlasa.EpH_DropMenuStyle.None;
            this.btnClearAll.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.EF;
            this.btnClearAll.XEpH_InputState = BibliotekaKlasa.EpH_InputState.EnableBlock;
            this.btnClearAll.XEpH_LocationOfImage = BibliotekaKlasa.EpH_LocationOfImage.Left;
            this.btnClearAll.XIdPorukeOnBlockInput = 3371;
            this.btnClearAll.XLockedImage = null;
            this.btnClearAll.XSingleLine = false;
            this.btnClearAll.Click += new System.EventHandler(this.btnClearAll_Click);
            // 
            // btnClearCol
            // 
            this.btnClearCol.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnClearCol.EpH_BlockInput = false;
            this.btnClearCol.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearCol.ForeColor = System.Drawing.Color.Black;
            this.btnClearCol.Location = new System.Drawing.Point(83, 4);
            this.btnClearCol.Name = "btnClearCol";
            this.btnClearCol.pIdLexeme = 20613;
            this.btnClearCol.Size = new System.Drawing.Size(80, 27);
            this.btnClearCol.TabIndex = 1;
            this.btnClearCol.TabStop = false;
            this.btnClearCol.Text = "Poništi filter kolone";
            this.btnClearCol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClearCol.TextAlternative = "";
            this.btnClearCol.UseVisualStyleBackColor = true;
            this.btnClearCol.XButtonImage = null;
            this.btnClearCol.XDropMenuStyle = BibliotekaKlasa.EpH_DropMenuStyle.None;
            this.btnClearCol.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.EF;
            this.btnClearCol.XEpH_InputState = BibliotekaKlasa.EpH_InputState.EnableBlock;
            this.btnClearCol.XEpH_LocationOfImage = BibliotekaKlasa.EpH_LocationOfImage.Left;
            this.btnClearCol.XIdPorukeOnBlockInput = 3371;
            this.btnClearCol.XLockedImage = null;
            this.btnClearCol.XSingleLine = false;
            this.btnClearCol.Click += new System.EventHandler(this.btnClearCol_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.EpH_BlockInput = false;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Location = new System.Drawing.Point(3, 32);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.pIdLexeme = 20176;
            this.btnCancel.Size = new System.Drawing.Size(242, 27);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "Odustani";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.TextAlternative = "";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.XButtonImage = null;
            this.btnCancel.XDropMenuStyle = BibliotekaKlasa.EpH_DropMenuStyle.None;
            this.btnCancel.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.EF;
            this.btnCancel.XEpH_InputState = BibliotekaKlasa.EpH_InputState.EnableBlock;
            this.btnCancel.XEpH_LocationOfImage = BibliotekaKlasa.EpH_LocationOfImage.Left;
            this.btnCancel.XIdPorukeOnBlockInput = 3371;
            this.btnCancel.XLockedImage = null;
            this.btnCancel.XSingleLine = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tbFrom
            // 
            this.tbFrom.AllowNegativeValue = false;
            this.tbFrom.AllowNullValue = false;
            this.tbFrom.AllowSpaceInput = true;
            this.tbFrom.AllowZeroValue = false;
            this.tbFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbFrom.CharCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tbFrom.EpH_BlockInput = false;
            this.tbFrom.ID_Language = 0;
            this.tbFrom.ID_Language_LCID = 0;
            this.tbFrom.IsBindable = false;
            this.tbFrom.KoristimpZakljucajNas = false;
            this.tbFrom.Location = new System.Drawing.Point(9, 28);
            this.tbFrom.MaxValue = 0;
            this.tbFrom.MinValue = 0;
            this.tbFrom.MultiLine = false;
            this.tbFrom.Name = "tbFrom";
            this.tbFrom.NumberOfDecimalPlaces = 0;
            this.tbFrom.NumberOfDigits = 0;
            this.tbFrom.OldValue = null;
            this.tbFrom.pKojaInsKomanda = null;
            this.tbFrom.pKojaUpdKomanda = null;
            this.tbFrom.pKojiSamRedniBrojIUParametra = 0;
            this.tbFrom.pKoristimProveruPerioda = false;
            this.tbFrom.pZakObrPer = true;
            this.tbFrom.Size = new System.Drawing.Size(110, 20);
            this.tbFrom.SpecialCodeANInputFormat = false;
            this.tbFrom.TabIndex = 0;
            this.tbFrom.XAssociatedLabel = null;
            this.tbFrom.XBlockedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.tbFrom.XEpDataType = BibliotekaKlasa.EpDataTypes.EpString;
            this.tbFrom.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.EF;
            this.tbFrom.XTabelaSifraMax = "";
            // 
            // tbTo
            // 
            this.tbTo.AllowNegativeValue = false;
            this.tbTo.AllowNullValue = false;
            this.tbTo.AllowSpaceInput = true;
            this.tbTo.AllowZeroValue = false;
            this.tbTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbTo.CharCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tbTo.EpH_BlockInput = false;
            this.tbTo.ID_Language = 0;
            this.tbTo.ID_Language_LCID = 0;
            this.tbTo.IsBindable = false;
            this.tbTo.KoristimpZakljucajNas = false;
            this.tbTo.Location = new System.Drawing.Point(129, 28);
            this.tbTo.MaxValue = 0;
            this.tbTo.MinValue = 0;
            this.tbTo.MultiLine = false;
            this.tbTo.Name = "tbTo";
            this.tbTo.NumberOfDecimalPlaces = 0;
            this.tbTo.NumberOfDigits = 0;
            this.tbTo.OldValue = null;
            this.tbTo.pKojaInsKomanda = null;
            this.tbTo.pKojaUpdKomanda = null;
            this.tbTo.pKojiSamRedniBrojIUParametra = 0;
            this.tbTo.pKoristimProveruPerioda = false;
            this.tbTo.pZakObrPer = true;
            this.tbTo.Size = new System.Drawing.Size(110, 20);
            this.tbTo.SpecialCodeANInputFormat = false;
            this.tbTo.TabIndex = 2;
            this.tbTo.XAssociatedLabel = null;
            this.tbTo.XBlockedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.tbTo.XEpDataType = BibliotekaKlasa.EpDataTypes.EpString;
            this.tbTo.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.EF;
            this.tbTo.XTabelaSifraMax = "";
            // 
            // TLP
            // 
            this.TLP.ColumnCount = 1;
            this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP.Controls.Add(this.pantv, 0, 3);
            this.TLP.Controls.Add(this.pantbSearch, 0, 2);
            this.TLP.Controls.Add(this.panButtons, 0, 6);
            this.TLP.Controls.Add(this.pan_cbNull, 0, 4);
            this.TLP.Controls.Add(this.pan_rbSort, 0, 1);
            this.TLP.Controls.Add(this.labHeader, 0, 0);
            this.TLP.Controls.Add(this.SPLT_RANGE, 0, 5);
            this.TLP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP.EpH_BlockInput = false;
            this.TLP.EpH_IsValueRequired = false;
            this.TLP.EpH_Value = null;
            this.TLP.Location = new System.Drawing.Point(3, 3);
            this.TLP.Name = "TLP";
            this.TLP.RowCount = 7;
            this.TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.TLP.Size = new System.Drawing.Size(254, 414);
            this.TLP.TabIndex = 0;
            // 
            // pantv
            // 
            this.pantv.Controls.Add(this.tv);
            this.pantv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pantv.EpH_BlockInput = false;
            this.pantv.EpH_IsValueRequired = false;
            this.pantv.EpH_Value = null;
            this.pantv.Location = new System.Drawing.Point(3, 83);
            this.pantv.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pantv.Name = "pantv";
            this.pantv.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pantv.Size = new System.Drawing.Size(248, 169);
            this.pantv.TabIndex = 2;
            this.pantv.Paint += new System.Windows.Forms.PaintEventHandler(this.pantv_Paint);
            // 
            // tv
            // 
            this.tv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tv.FullRowSelect = true;
            this.tv.Location = new System.Drawing.Point(3, 2);
            this.tv.Margin = new System.Windows.Forms.Padding(0);
            this.tv.Name = "tv";
            this.tv.ShowPlusMinus = false;
            this.tv.ShowRootLines = false;
            this.tv.Size = new System.Drawing.Size(242, 165);
            this.tv.TabIndex = 3;
            this.tv.TabStop = false;
            // 
            // pantbSearch
            // 
            this.pantbSearch.Controls.Add(this.butCleartbSearch);
            this.pantbSearch.Controls.Add(this.tbSearch);
            this.pantbSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pantbSearch.EpH_BlockInput = false;
            this.pantbSearch.EpH_IsValueRequired = false;
            this.pantbSearch.EpH_Value = null;
            this.pantbSearch.Location = new System.Drawing.Point(3, 58);
            this.pantbSearch.Name = "pantbSearch";
            this.pantbSearch.Size = new System.Drawing.Size(248, 20);
            this.pantbSearch.TabIndex = 2;
            // 
            // butCleartbSearch
            // 
            this.butCleartbSearch.EpH_BlockInput = false;
            this.butCleartbSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butCleartbSearch.ForeColor = System.Drawing.Color.Black;
            this.butCleartbSearch.Location = new System.Drawing.Point(229, 1);
            this.butCleartbSearch.Name = "butCleartbSearch";
            this.butCleartbSearch.pIdLexeme = 0;
            this.butCleartbSearch.Size = new System.Drawing.Size(18, 18);
            this.butCleartbSearch.TabIndex = 5;
            this.butCleartbSearch.TabStop = false;
            this.butCleartbSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butCleartbSearch.TextAlternative = "";
            this.butCleartbSearch.UseVisualStyleBackColor = true;
            this.butCleartbSearch.Visible = false;
            this.butCleartbSearch.XButtonImage = global::evveVel.Properties.Resources.AspDeleteLock;
            this.butCleartbSearch.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.EF;
            this.butCleartbSearch.XEpH_InputState = BibliotekaKlasa.EpH_InputState.EnableBlock;
            this.butCleartbSearch.XEpH_LocationOfImage = BibliotekaKlasa.EpH_LocationOfImage.Right;
            this.butCleartbSearch.XIdPorukeOnBlockInput = 3371;
            this.butCleartbSearch.XLockedImage = global::evveVel.Properties.Resources.AspDeleteLock;
            this.butCleartbSearch.Click += new System.EventHandler(this.butCleartbSearch_Click);
            // 
            // tbSearch
            // 
            this.tbSearch.AllowNegativeValue = false;
            this.tbSearch.AllowNullValue = false;
            this.tbSearch.AllowSpaceInput = true;
            this.tbSearch.AllowZeroValue = false;
            this.tbSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbSearch.CharCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tbSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbSearch.EpH_BlockInput = false;
            this.tbSearch.ID_Language = 0;
            this.tbSearch.ID_Language_LCID = 0;
            this.tbSearch.IsBindable = false;
            this.tbSearch.KoristimpZakljucajNas = false;
            this.tbSearch.Location = new System.Drawing.Point(0, 0);
            this.tbSearch.Margin = new System.Windows.Forms.Padding(0);
            this.tbSearch.MaxValue = 0;
            this.tbSearch.MinValue = 0;
            this.tbSearch.MultiLine = false;
            this.tbSearch.Name = "tbSearch";
            this.tbSearch.NumberOfDecimalPlaces = 0;
            this.tbSearch.NumberOfDigits = 0;
            this.tbSearch.OldValue = null;
            this.tbSearch.pKojaInsKomanda = null;
            this.tbSearch.pKojaUpdKomanda = null;
            this.tbSearch.pKojiSamRedniBrojIUParametra = 0;
            this.tbSearch.pKoristimProveruPerioda = false;
            this.tbSearch.pZakObrPer = true;
            this.tbSearch.Size = new System.Drawing.Size(248, 20);
            this.tbSearch.SpecialCodeANInputFormat = true;
            this.tbSearch.TabIndex = 2;
            this.tbSearch.XAssociatedLabel = null;
            this.tbSearch.XBlockedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.tbSearch.XEpDataType = BibliotekaKlasa.EpDataTypes.EpString;
            this.tbSearch.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.EF;
            this.tbSearch.XTabelaSifraMax = "";
            this.tbSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSearch_KeyDown);
            this.tbSearch.EpH_PaintTextBoxBackgroundText += new EpH_PaintTextBoxBackgroundTextEventHandler(this.tbSearch_EpH_PaintTextBoxBackgroundText);
            this.tbSearch.TextChanged += new System.EventHandler(this.tbSearch_TextChanged);
            // 
            // panButtons
            // 
            this.panButtons.Controls.Add(this.btnClearCol);
            this.panButtons.Controls.Add(this.btnClearAll);
            this.panButtons.Controls.Add(this.btnCancel);
            this.panButtons.Controls.Add(this.btnApply);
            this.panButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panButtons.EpH_BlockInput = false;
            this.panButtons.EpH_IsValueRequired = false;
            this.panButtons.EpH_Value = null;
            this.panButtons.Location = new System.Drawing.Point(3, 347);
            this.panButtons.Name = "panButtons";
            this.panButtons.Padding = new System.Windows.Forms.Padding(3);
            this.panButtons.Size = new System.Drawing.Size(248, 64);
            this.panButtons.TabIndex = 1;
            // 
            // pan_cbNull
            // 
            this.pan_cbNull.Controls.Add(this.chkIsRange);
            this.pan_cbNull.Controls.Add(this.cbNull);
            this.pan_cbNull.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_cbNull.EpH_BlockInput = false;
            this.pan_cbNull.EpH_IsValueRequired = false;
            this.pan_cbNull.EpH_Value = null;
            this.pan_cbNull.Location = new System.Drawing.Point(3, 257);
            this.pan_cbNull.Name = "pan_cbNull";
            this.pan_cbNull.Size = new System.Drawing.Size(248, 24);
            this.pan_cbNull.TabIndex = 2;
            // 
            // chkIsRange
            // 
            this.chkIsRange.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkIsRange.EpCheckColor = System.Drawing.Color.SteelBlue;
            this.chkIsRange.EpH_BlockInput = false;
            this.chkIsRange.EpIndex = 0;
            this.chkIsRange.EpLex = 617;
            this.chkIsRange.EpText = "Uslov";
            this.chkIsRange.FlatAppearance.BorderSize = 0;
            this.chkIsRange.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkIsRange.IsBindable = false;
            this.chkIsRange.Location = new System.Drawing.Point(133, 4);
            this.chkIsRange.Name = "chkIsRange";
            this.chkIsRange.pKojiSamRedniBrojIUParametra = 0;
            this.chkIsRange.Size = new System.Drawing.Size(104, 17);
            this.chkIsRange.TabIndex = 1;
            this.chkIsRange.TabStop = false;
            this.chkIsRange.UseVisualStyleBackColor = true;
            this.chkIsRange.CheckedChanged += new System.EventHandler(this.chkIsRange_CheckedChanged);
            // 
            // pan_rbSort
            // 
            this.pan_rbSort.Controls.Add(this.rbAsc);
            this.pan_rbSort.Controls.Add(this.rbDesc);
            this.pan_rbSort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_rbSort.EpH_BlockInput = false;
            this.pan_rbSort.EpH_IsValueRequired = false;
            this.pan_rbSort.EpH_Value = null;
            this.pan_rbSort.Location = new System.Drawing.Point(3, 28);
            this.pan_rbSort.Name = "pan_rbSort";
            this.pan_rbSort.Padding = new System.Windows.Forms.Padding(3);
            this.pan_rbSort.Size = new System.Drawing.Size(248, 24);
            this.pan_rbSort.TabIndex = 4;
            // 
            // labHeader
            // 
            this.labHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(214)))), ((int)(((byte)(220)))));
            this.labHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labHeader.DrawBorder = true;
            this.labHeader.EpH_BlockInput = false;
            this.labHeader.EpH_IsValueRequired = false;
            this.labHeader.EpH_Value = null;
            this.labHeader.Location = new System.Drawing.Point(1, 1);
            this.labHeader.Margin = new System.Windows.Forms.Padding(1);
            this.labHeader.Name = "labHeader";
            this.labHeader.Padding = new System.Windows.Forms.Padding(1);
            this.labHeader.RotationAngle = 0D;
            this.labHeader.Size = new System.Drawing.Size(252, 23);
            this.labHeader.TabIndex = 5;
            this.labHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labHeader.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.LeftToRight;
            this.labHeader.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.Horizontal;
            // 
            // SPLT_RANGE
            // 
            this.SPLT_RANGE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SPLT_RANGE.EpH_BlockInput = false;
            this.SPLT_RANGE.EpH_IsValueRequired = false;
            this.SPLT_RANGE.EpH_Value = null;
            this.SPLT_RANGE.Location = new System.Drawing.Point(0, 284);
            this.SPLT_RANGE.Margin = new System.Windows.Forms.Padding(0);
            this.SPLT_RANGE.Name = "SPLT_RANGE";
            // 
            // SPLT_RANGE.Panel1
            // 
            this.SPLT_RANGE.Panel1.Controls.Add(this.panRangeText);
            // 
            // SPLT_RANGE.Panel2
            // 
            this.SPLT_RANGE.Panel2.Controls.Add(this.panRange);
            this.SPLT_RANGE.Size = new System.Drawing.Size(254, 60);
            this.SPLT_RANGE.SplitterDistance = 110;
            this.SPLT_RANGE.TabIndex = 0;
            this.SPLT_RANGE.TabStop = false;
            // 
            // panRangeText
            // 
            this.panRangeText.Controls.Add(this.tbGlobalTextFilter);
            this.panRangeText.Controls.Add(this.cboTipPretrageTextGlobalFilter);
            this.panRangeText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panRangeText.EpH_BlockInput = false;
            this.panRangeText.EpH_IsValueRequired = false;
            this.panRangeText.EpH_Value = null;
            this.panRangeText.Location = new System.Drawing.Point(0, 0);
            this.panRangeText.Name = "panRangeText";
            this.panRangeText.Size = new System.Drawing.Size(110, 60);
            this.panRangeText.TabIndex = 0;
            // 
            // tbGlobalTextFilter
            // 
            this.tbGlobalTextFilter.AllowNegativeValue = false;
            this.tbGlobalTextFilter.AllowNullValue = false;
            this.tbGlobalTextFilter.AllowSpaceInput = true;
            this.tbGlobalTextFilter.AllowZeroValue = false;
            this.tbGlobalTextFilter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbGlobalTextFilter.CharCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tbGlobalTextFilter.EpH_BlockInput = false;
            this.tbGlobalTextFilter.ID_Language = 0;
            this.tbGlobalTextFilter.ID_Language_LCID = 0;
            this.tbGlobalTextFilter.IsBindable = false;
            this.tbGlobalTextFilter.KoristimpZakljucajNas = false;
            this.tbGlobalTextFilter.Location = new System.Drawing.Point(7, 33);
            this.tbGlobalTextFilter.MaxValue = 0;
            this.tbGlobalTextFilter.MinValue = 0;
            this.tbGlobalTextFilter.MultiLine = false;
            this.tbGlobalTextFilter.Name = "tbGlobalTextFilter";
            this.tbGlobalTextFilter.NumberOfDecimalPlaces = 0;
            this.tbGlobalTextFilter.NumberOfDigits = 0;
            this.tbGlobalTextFilter.OldValue = null;
            this.tbGlobalTextFilter.pKojaInsKomanda = null;
            this.tbGlobalTextFilter.pKojaUpdKomanda = null;
            this.tbGlobalTextFilter.pKojiSamRedniBrojIUParametra = 0;
            this.tbGlobalTextFilter.pKoristimProveruPerioda = false;
            this.tbGlobalTextFilter.pZakObrPer = true;
            this.tbGlobalTextFilter.Size = new System.Drawing.Size(233, 20);
            this.tbGlobalTextFilter.SpecialCodeANInputFormat = false;
            this.tbGlobalTextFilter.TabIndex = 0;
            this.tbGlobalTextFilter.XAssociatedLabel = null;
            this.tbGlobalTextFilter.XBlockedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.tbGlobalTextFilter.XEpDataType = BibliotekaKlasa.EpDataTypes.EpString;
            this.tbGlobalTextFilter.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.EF;
            this.tbGlobalTextFilter.XTabelaSifraMax = "";
            this.tbGlobalTextFilter.TextChanged += new System.EventHandler(this.tbGlobalTextFilter_TextChanged);
            // 
            // cboTipPretrageTextGlobalFilter
            // 
            this.cboTipPretrageTextGlobalFilter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cboTipPretrageTextGlobalFilter.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboTipPretrageTextGlobalFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipPretrageTextGlobalFilter.EpH_BlockInput = false;
            this.cboTipPretrageTextGlobalFilter.FormattingEnabled = true;
            this.cboTipPretrageTextGlobalFilter.ItemHeight = 16;
            this.cboTipPretrageTextGlobalFilter.Items.AddRange(new object[] {
            "Start with",
            "Contains",
            "End With"});
            this.cboTipPretrageTextGlobalFilter.KoristimpZakljucajNas = false;
            this.cboTipPretrageTextGlobalFilter.Location = new System.Drawing.Point(7, 8);
            this.cboTipPretrageTextGlobalFilter.Name = "cboTipPretrageTextGlobalFilter";
            this.cboTipPretrageTextGlobalFilter.Size = new System.Drawing.Size(121, 22);
            this.cboTipPretrageTextGlobalFilter.TabIndex = 1;
            this.cboTipPretrageTextGlobalFilter.TabStop = false;
            this.cboTipPretrageTextGlobalFilter.XAssociatedLabel = null;
            this.cboTipPretrageTextGlobalFilter.XCustomPaint = true;
            this.cboTipPretrageTextGlobalFilter.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.EF;
            this.cboTipPretrageTextGlobalFilter.XEpH_InputState = BibliotekaKlasa.EpH_InputState.EnableBlock;
            this.cboTipPretrageTextGlobalFilter.XEpH_LocationOfImage = BibliotekaKlasa.EpH_LocationOfImage.Left;
            // 
            // panRange
            // 
            this.panRange.Controls.Add(this.buttbTo);
            this.panRange.Controls.Add(this.buttbFrom);
            this.panRange.Controls.Add(this.labRasponOdDo);
            this.panRange.Controls.Add(this.tbTo);
            this.panRange.Controls.Add(this.tbFrom);
            this.panRange.Controls.Add(this.tbVremeTo);
            this.panRange.Controls.Add(this.tbVremeFrom);
            this.panRange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panRange.EpH_BlockInput = false;
            this.panRange.EpH_IsValueRequired = false;
            this.panRange.EpH_Value = null;
            this.panRange.Location = new System.Drawing.Point(0, 0);
            this.panRange.Name = "panRange";
            this.panRange.Padding = new System.Windows.Forms.Padding(3);
            this.panRange.Size = new System.Drawing.Size(140, 60);
            this.panRange.TabIndex = 0;
            // 
            // buttbTo
            // 
            this.buttbTo.EpH_BlockInput = false;
            this.buttbTo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttbTo.ForeColor = System.Drawing.Color.Black;
            this.buttbTo.Location = new System.Drawing.Point(220, 29);
            this.buttbTo.Name = "buttbTo";
            this.buttbTo.pIdLexeme = 0;
            this.buttbTo.Size = new System.Drawing.Size(18, 18);
            this.buttbTo.TabIndex = 5;
            this.buttbTo.TabStop = false;
            this.buttbTo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttbTo.TextAlternative = "";
            this.buttbTo.UseVisualStyleBackColor = true;
            this.buttbTo.Visible = false;
            this.buttbTo.XButtonImage = global::evveVel.Properties.Resources.AspDown;
            this.buttbTo.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.EF;
            this.buttbTo.XEpH_InputState = BibliotekaKlasa.EpH_InputState.EnableBlock;
            this.buttbTo.XEpH_LocationOfImage = BibliotekaKlasa.EpH_LocationOfImage.Right;
            this.buttbTo.XIdPorukeOnBlockInput = 3371;
            this.buttbTo.XLockedImage = global::evveVel.Properties.Resources.AspDown;
            this.buttbTo.Click += new System.EventHandler(this.buttbTo_Click);
            // 
            // buttbFrom
            // 
            this.buttbFrom.EpH_BlockInput = false;
            this.buttbFrom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttbFrom.ForeColor = System.Drawing.Color.Black;
            this.buttbFrom.Location = new System.Drawing.Point(100, 29);
            this.buttbFrom.Name = "buttbFrom";
            this.buttbFrom.pIdLexeme = 0;
            this.buttbFrom.Size = new System.Drawing.Size(18, 18);
            this.buttbFrom.TabIndex = 4;
            this.buttbFrom.TabStop = false;
            this.buttbFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttbFrom.TextAlternative = "";
            this.buttbFrom.UseVisualStyleBackColor = true;
            this.buttbFrom.Visible = false;
            this.buttbFrom.XButtonImage = global::evveVel.Properties.Resources.AspDown;
            this.buttbFrom.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.EF;
            this.buttbFrom.XEpH_InputState = BibliotekaKlasa.EpH_InputState.EnableBlock;
            this.buttbFrom.XEpH_LocationOfImage = BibliotekaKlasa.EpH_LocationOfImage.Right;
            this.buttbFrom.XIdPorukeOnBlockInput = 3371;
            this.buttbFrom.XLockedImage = global::evveVel.Properties.Resources.AspDown;
            this.buttbFrom.Click += new System.EventHandler(this.buttbFrom_Click);
            // 
            // labRasponOdDo
            // 
            this.labRasponOdDo.EpH_BlockInput = false;
            this.labRasponOdDo.EpH_IsValueRequired = false;
            this.labRasponOdDo.EpH_Value = null;
            this.labRasponOdDo.Location = new System.Drawing.Point(11, 3);
            this.labRasponOdDo.Name = "labRasponOdDo";
            this.labRasponOdDo.pIdLexeme = 20602;
            this.labRasponOdDo.RotationAngle = 0D;
            this.labRasponOdDo.Size = new System.Drawing.Size(226, 23);
            this.labRasponOdDo.TabIndex = 6;
            this.labRasponOdDo.Text = "U rasponu od - do";
            this.labRasponOdDo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labRasponOdDo.TextDirection = BibliotekaKlasa.EpH_TextPaintDirection.LeftToRight;
            this.labRasponOdDo.TextOrientation = BibliotekaKlasa.EpH_TextPaintOrientation.Horizontal;
            // 
            // tbVremeTo
            // 
            this.tbVremeTo.AllowNegativeValue = false;
            this.tbVremeTo.AllowNullValue = false;
            this.tbVremeTo.AllowSpaceInput = true;
            this.tbVremeTo.AllowZeroValue = false;
            this.tbVremeTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbVremeTo.CharCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tbVremeTo.EpH_BlockInput = false;
            this.tbVremeTo.ID_Language = 0;
            this.tbVremeTo.ID_Language_LCID = 0;
            this.tbVremeTo.IsBindable = false;
            this.tbVremeTo.KoristimpZakljucajNas = false;
            this.tbVremeTo.Location = new System.Drawing.Point(210, 28);
            this.tbVremeTo.Margin = new System.Windows.Forms.Padding(2);
            this.tbVremeTo.MaxValue = 0;
            this.tbVremeTo.MinValue = 0;
            this.tbVremeTo.MultiLine = false;
            this.tbVremeTo.Name = "tbVremeTo";
            this.tbVremeTo.NumberOfDecimalPlaces = 0;
            this.tbVremeTo.NumberOfDigits = 0;
            this.tbVremeTo.OldValue = null;
            this.tbVremeTo.pKojaInsKomanda = null;
            this.tbVremeTo.pKojaUpdKomanda = null;
            this.tbVremeTo.pKojiSamRedniBrojIUParametra = 0;
            this.tbVremeTo.pKoristimProveruPerioda = false;
            this.tbVremeTo.pZakObrPer = true;
            this.tbVremeTo.Size = new System.Drawing.Size(33, 20);
            this.tbVremeTo.SpecialCodeANInputFormat = false;
            this.tbVremeTo.TabIndex = 3;
            this.tbVremeTo.TabStop = false;
            this.tbVremeTo.Text = "12:00 AM";
            this.tbVremeTo.Visible = false;
            this.tbVremeTo.XAssociatedLabel = null;
            this.tbVremeTo.XBlockedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.tbVremeTo.XEpDataType = BibliotekaKlasa.EpDataTypes.EpTime;
            this.tbVremeTo.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.EF;
            this.tbVremeTo.XTabelaSifraMax = "";
            // 
            // tbVremeFrom
            // 
            this.tbVremeFrom.AllowNegativeValue = false;
            this.tbVremeFrom.AllowNullValue = false;
            this.tbVremeFrom.AllowSpaceInput = true;
            this.tbVremeFrom.AllowZeroValue = false;
            this.tbVremeFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbVremeFrom.CharCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tbVremeFrom.EpH_BlockInput = false;
            this.tbVremeFrom.ID_Language = 0;
            this.tbVremeFrom.ID_Language_LCID = 0;
            this.tbVremeFrom.IsBindable = false;
            this.tbVremeFrom.KoristimpZakljucajNas = false;
            this.tbVremeFrom.Location = new System.Drawing.Point(90, 28);
            this.tbVremeFrom.Margin = new System.Windows.Forms.Padding(2);
            this.tbVremeFrom.MaxValue = 0;
            this.tbVremeFrom.MinValue = 0;
            this.tbVremeFrom.MultiLine = false;
            this.tbVremeFrom.Name = "tbVremeFrom";
            this.tbVremeFrom.NumberOfDecimalPlaces = 0;
            this.tbVremeFrom.NumberOfDigits = 0;
            this.tbVremeFrom.OldValue = null;
            this.tbVremeFrom.pKojaInsKomanda = null;
            this.tbVremeFrom.pKojaUpdKomanda = null;
            this.tbVremeFrom.pKojiSamRedniBrojIUParametra = 0;
            this.tbVremeFrom.pKoristimProveruPerioda = false;
            this.tbVremeFrom.pZakObrPer = true;
            this.tbVremeFrom.Size = new System.Drawing.Size(33, 20);
            this.tbVremeFrom.SpecialCodeANInputFormat = false;
            this.tbVremeFrom.TabIndex = 1;
            this.tbVremeFrom.TabStop = false;
            this.tbVremeFrom.Text = "12:00 AM";
            this.tbVremeFrom.Visible = false;
            this.tbVremeFrom.XAssociatedLabel = null;
            this.tbVremeFrom.XBlockedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.tbVremeFrom.XEpDataType = BibliotekaKlasa.EpDataTypes.EpTime;
            this.tbVremeFrom.XEpH_ControlState = BibliotekaKlasa.EpH_ControlState.EF;
            this.tbVremeFrom.XTabelaSifraMax = "";
            // 
            // EpH_DGV_Sort_Filter_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(260, 420);
            this.ControlBox = false;
            this.Controls.Add(this.TLP);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EpH_DGV_Sort_Filter_Form";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "EpH_DGV_Sort_Filter_Form";
            this.TLP.ResumeLayout(false);
            this.pantv.ResumeLayout(false);
            this.pantbSearch.ResumeLayout(false);
            this.panButtons.ResumeLayout(false);
            this.pan_cbNull.ResumeLayout(false);
            this.pan_rbSort.ResumeLayout(false);
            this.SPLT_RANGE.Panel1.ResumeLayout(false);
            this.SPLT_RANGE.Panel2.ResumeLayout(false);
            this.SPLT_RANGE.ResumeLayout(false);
            this.panRangeText.ResumeLayout(false);
            this.panRange.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Creates only the controls. _state, _column and _table stay null, and most other methods
        /// read them.
        /// </summary>
        public EpH_DGV_Sort_Filter_Form()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The order of the calls matters. SetFormObjects needs _column, _state and _table already
        /// assigned. The distinct list must be filled before the tree is built from it.
        /// RestoreTreeFromState needs the tree to exist. BuildTreeDistinct reads cbNull.Checked
        /// before RestoreState copies _state.AllowNull into it, so the first NULL node depends on
        /// the toggle's state at that moment.
        /// </summary>
        public EpH_DGV_Sort_Filter_Form(
            DataGridView dgv,
            DataGridViewColumn col,
            DataTable table,
            EpH_GridFilterState state,
            EpH_DGV_State dgv_State, 
            EpH_DGV_Sort_Filter_Component parentComponent)
            : this()
        {
            System.Diagnostics.Debug.WriteLine("----- start init EpH_DGV_Sort_Filter_Form  -----");

            _parentComponent = parentComponent;

            _dgv = dgv;
            DGV_STATE = dgv_State;
            // Marks the shared grid state while this form is open. OnFormClosed sets it back to
            // false.
            DGV_STATE.PokrenuoSamFilterForm = true;

            _column = col;
            _table = table;
            _state = state;

            SetFormObjects();

            // Prvo popunjavamo SVE vrednosti iz baze
            FillAllDistinctValues();

            // Gradimo stablo od svih vrednosti
            BuildTreeDistinct(null);

            // Restauriramo state na osnovu sačuvanog stanja
            RestoreTreeFromState();
            // Setting rbAsc or rbDesc to true fires its CheckedChanged handler, which re-sorts the
            // grid through SortData right away.
            RestoreState();
            // Assigns the same values as RestoreState. The radio buttons are unchanged by then, so
            // no second sort fires.
            LoadSortState();

            // Ako postoji range ili text filter, označi odgovarajuće čvorove
            if (_state.IsRangeActive || _state.HasTextFilter)
                CheckTreeNodesForRange();

            
            System.Diagnostics.Debug.WriteLine("----- stop init EpH_DGV_Sort_Filter_Form  -----");
        }        

        /// <summary>
        /// Configures the controls for the column's value type. The combo is filled first because
        /// RestoreLastRange, called at the end, picks its entry from the saved TextMode. The
        /// condition row is hidden before that restore, so the restore can open it again.
        /// </summary>
        private void SetFormObjects()
        {
            // Punjenje combo box-a pre restora rang-a
            FillSearchTypeCombo();

            // Kept before any validation colouring touches the panel.
            _panRangeDefaultBackColor = panRange.BackColor;

            // Brisanje range-a
            btnClearCol.Click += ClearRangeMemory;

            // Postavi boju pozadine forme
            this.BackColor = Color.White;

            // Postavi header tekst
            labHeader.Text = _column.HeaderText;

            // Postavi tip podataka za range polja
            tbFrom.XEpDataType = _state.ValueType;
            // The range boxes take the column's type, so the branches below can tune decimals,
            // text or date input for each box.
            tbTo.XEpDataType = _state.ValueType;

            // if kolona je decimalna: detektuj broj decimala iz SQL schema/DataTable
            int epHBrojDecimala = 0;
            // For decimal columns the first row's value sets the precision, and the default is 2.
            // An empty table throws on Rows[0], which the empty catch absorbs, so the value stays
            // 2. A null first value gives 0.
            if (_state.ValueType == EpDataTypes.EpDecimalType)
            {
                epHBrojDecimala = 2;
                try
                {
                    // For example, a first value of 12.50m carries scale 2, so both range boxes
                    // accept 2 decimal places.
                    epHBrojDecimala = EpH_GetDecimalPlaces(_table.Rows[0][_column.DataPropertyName]);
                }
                catch { }
            }

            // Konfiguriši range polja
            if (tbFrom.XEpDataType == EpDataTypes.EpDecimalType)
            {
                tbFrom.AllowNegativeValue = true;
                tbFrom.AllowNullValue = true;
                tbFrom.AllowZeroValue = true;
                tbFrom.NumberOfDecimalPlaces = epHBrojDecimala;
                tbFrom.NumberOfDigits = 0;
                tbFrom.TextAlign = HorizontalAlignment.Right;
            }
            else if (tbFrom.XEpDataType == EpDataTypes.EpString)
            {
                tbFrom.AllowSpaceInput = true;
                tbFrom.CharCasing = CharacterCasing.Normal;
                tbFrom.SpecialCodeANInputFormat = true;
                tbFrom.TextAlign = HorizontalAlignment.Left;
            }
            else if (tbFrom.XEpDataType == EpDataTypes.EpDate)
            {
                buttbFrom.Visible = true;
                buttbFrom.Enabled = true;
            }
            else if (tbFrom.XEpDataType == EpDataTypes.EpDateTime)
            {
                // Date-time columns get a separate date box and time box. The date box is switched
                // to EpDate, while _state.ValueType stays EpDateTime, so btnApply_Click still
                // combines the date and time parts.
                buttbFrom.Visible = true;
                buttbFrom.Enabled = true;
                tbFrom.Width = 80;
                buttbFrom.Left = 70;

                tbVremeFrom.Visible = true;
                tbVremeFrom.TabStop = true;
                tbFrom.XEpDataType = EpDataTypes.EpDate;
            }

            if (tbTo.XEpDataType == EpDataTypes.EpDecimalType)
            {
                tbTo.AllowNegativeValue = true;
                tbTo.AllowNullValue = true;
                tbTo.AllowZeroValue = true;
                tbTo.NumberOfDecimalPlaces = epHBrojDecimala;
                tbTo.NumberOfDigits = 0;
                tbTo.TextAlign = HorizontalAlignment.Right;
            }
            else if (tbTo.XEpDataType == EpDataTypes.EpString)
            {
                tbTo.AllowSpaceInput = true;
                tbTo.CharCasing = CharacterCasing.Normal;
                tbTo.SpecialCodeANInputFormat = true;
                tbTo.TextAlign = HorizontalAlignment.Left;
            }
            else if (tbTo.XEpDataType == EpDataTypes.EpDate)
            {
                buttbTo.Visible = true;
                buttbTo.Enabled = true;
            }
            else if (tbTo.XEpDataType == EpDataTypes.EpDateTime)
            {
                // Mirrors the tbFrom date-time branch for the upper bound, with the calendar
                // button placed further right.
                tbTo.XEpDataType = EpDataTypes.EpDate;
                buttbTo.Visible = true;
                buttbTo.Enabled = true;
                tbTo.Width = 80;
                buttbTo.Left = 190;

                tbVremeTo.Visible = true;
                tbVremeTo.TabStop = true;
            }

            // Sakrij range kontrole za boolean tip
            this.chkIsRange.Visible = (_state.ValueType != EpDataTypes.EpBoolean);

            // Globalni input za ESC “close form”
            this.KeyDown += (s, e) =>
            {
                // Closes on Escape, like btnCancel, which is also the form's CancelButton.
                if (e.KeyCode == Keys.Escape) this.Close();
            };


            // Uključeno: default sakrij sve range kontrole
            TLP.RowStyles[5].Height = 0;

            // ako je bool tip, sakrij search box
            TLP.RowStyles[2].Height = (_state.ValueType != EpDataTypes.EpBoolean) ? 26 : 0;

            // Sakrij search box za boolean tip
            pantbSearch.Visible = (_state.ValueType != EpDataTypes.EpBoolean);
            // Master-Detail mod — sakrij sort dugmad (ne rade u MD modu)
            if (DGV_STATE.IsMasterDetailMode)
            {
                // In master-detail mode row 1 is collapsed, so the sort radio buttons cannot be
                // used.
                TLP.RowStyles[1].Height = 0; // sakrij sort radio dugmad
            }
            // Restauriraj poslednji range
            RestoreLastRange();
        }
        /// <summary>
        /// Hides the EpH_TextBoxGlobal's own calendar button by reading its private field
        /// "butCalendar" through reflection, and only for date boxes. If the field is missing, is
        /// not a Control, or reflection throws, nothing changes.
        /// </summary>
        private void RemoveCalendarButton(EpH_TextBoxGlobal tb)
        {
            if (tb != null)
            {
                if (tb.XEpDataType == EpDataTypes.EpDate)
                {
                    try
                    {
                        FieldInfo fi = typeof(EpH_TextBoxGlobal).GetField("butCalendar", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (fi != null)
                        {
                            Control btnCal = fi.GetValue(tb) as Control;
                            if (btnCal != null)
                            {
                                btnCal.Visible = false;
                            }
                        }
                    }
                    catch { }
                }
            }
        }
        /// <summary>
        /// Reads the scale from the decimal's internal bits. Bits 16 to 23 of the fourth int hold
        /// the scale, and masking with 0x1F keeps its low five bits. For example, 1.250m yields 3.
        /// Null, DBNull and every non-decimal type yield 0.
        /// </summary>
        private int EpH_GetDecimalPlaces(object value)
        {
            if (value == null || value == DBNull.Value) return 0;

            if (value is decimal)
            {
                decimal dec = (decimal)value;
                int[] bits = decimal.GetBits(dec);
                int scale = (bits[3] >> 16) & 0x1F; // Scale determines decimal places
                return scale;
            }

            return 0;
        }
        /// <summary>
        /// Replaces the combo's fixed items with three localized texts and selects index 1. Apply
        /// stores a mode as the index plus 1, and RestoreLastRange maps it back by subtracting 1,
        /// so the item order must match the enum order.
        /// </summary>
        private void FillSearchTypeCombo()
        {
            cboTipPretrageTextGlobalFilter.Items.Clear();
            cboTipPretrageTextGlobalFilter.Items.Add(Class1.EpH_GetTekstLekseme(10483));
            cboTipPretrageTextGlobalFilter.Items.Add(Class1.EpH_GetTekstLekseme(10482));
            cboTipPretrageTextGlobalFilter.Items.Add(Class1.EpH_GetTekstLekseme(10484));
            cboTipPretrageTextGlobalFilter.SelectedIndex = 1;
        }
        /// <summary>
        /// Derives node checks from _state.CheckedValues. An empty selection means everything is
        /// selected, so every non-gray node is checked. Otherwise a node is checked only if its Tag
        /// is in CheckedValues. Gray nodes are always unchecked and excluded from the root tally.
        /// The root shows 0 for none, 1 for all or 2 for mixed. For example, three active nodes
        /// with two checked set the root to 2.
        /// </summary>
        private void RestoreTreeFromState()
        {
            if (tv.Nodes.Count == 0) return;

            tv.BeginUpdate();
            TreeNode root = tv.Nodes[0];
            // Holds off chkIsRange_CheckedChanged until the check images are consistent again.
            _internalCheck = true;

            // Ponovo restauriraj DISTINCT vrednosti - BEZ PROMENE WIDTH
            if (_state.CheckedValues == null || _state.CheckedValues.Count == 0)
            {
                foreach (TreeNode node in root.Nodes)
                {
                    // Čvorovi koji ne odgovaraju glavnom filteru (siva) ostaju neoznačeni
                    node.StateImageIndex = node.ForeColor == Color.Gray ? 0 : 1;
                }
            }
            else
            {
                foreach (TreeNode node in root.Nodes)
                {
                    // Siva boja = ne odgovara filteru, uvek neoznačen
                    bool isChecked = node.ForeColor != Color.Gray && _state.CheckedValues.Contains(node.Tag);
                    node.StateImageIndex = isChecked ? 1 : 0;
                }
            }

            // Brojimo samo aktivne (nesive) čvorove za indeterminate logiku
            int activeNodes = 0;
            int activeChecked = 0;

            foreach (TreeNode node in root.Nodes)
            {
                if (node.ForeColor == Color.Gray) continue; // siva — van brojanja
                activeNodes++;
                if (node.StateImageIndex == 1) activeChecked++;
            }

            // No active nodes also gives an unchecked root. This covers a tree that holds only the
            // gray info node.
            if (activeNodes == 0 || activeChecked == 0)
                root.StateImageIndex = 0;
            else if (activeChecked == activeNodes)
                root.StateImageIndex = 1;
            else
                root.StateImageIndex = 2;

            _internalCheck = false;
            tv.EndUpdate();
        }
        /// <summary>
        /// Re-checks value nodes to show a saved condition, then sorts the children. The text
        /// filter checks a node when every non-empty '*'-separated part occurs in its normalized
        /// text, in any order. The range filter checks a node when its value lies inside the bounds
        /// that are set. Gray nodes are skipped. If neither filter applies, it returns without
        /// sorting.
        /// </summary>
        private void CheckTreeNodesForRange()
        {
            Dump($"CheckTreeNodesForRange START | HasTextFilter={_state.HasTextFilter} | IsRangeActive={_state.IsRangeActive} | ValueType={_state.ValueType}");

            if (tv.Nodes.Count == 0)
            {
                Dump("CheckTreeNodesForRange | tv.Nodes.Count = 0, PREKID");
                return;
            }

            TreeNode root = tv.Nodes[0];

            // ── TEXT filter ──
            if (_state.HasTextFilter && _state.ValueType == EpDataTypes.EpString)
            {
                // Applies the same lower-casing and diacritic folding to the saved text as to each
                // node's text, so "Š" in the filter matches "s" in a value.
                string textVal = _state.TextValue != null ? NormalizeSearchText(_state.TextValue.ToLower()) : "";
                Dump($"CheckTreeNodesForRange TEXT | textVal={textVal}");

                // For example, "ab*cd" splits into "ab" and "cd", so a node reading "xcdab"
                // matches, because part order is not enforced.
                string[] textParts = textVal.Split('*');

                foreach (TreeNode node in root.Nodes)
                {
                    if (node.ForeColor == Color.Gray) continue;

                    string nodeText = NormalizeSearchText(node.Text.ToLower());
                    bool match = true;

                    foreach (string part in textParts)
                    {
                        if (string.IsNullOrEmpty(part)) continue;
                        if (!nodeText.Contains(part)) { match = false; break; }
                    }

                    Dump($"CheckTreeNodesForRange TEXT | node={node.Text} | match={match}");
                    node.StateImageIndex = match ? 1 : 0;
                }
                // ── RANGE filter ──
            }
            else if (_state.IsRangeActive && (_state.RangeFrom != null && _state.RangeFrom != DBNull.Value || _state.RangeTo != null && _state.RangeTo != DBNull.Value))
            {
                Dump($"CheckTreeNodesForRange RANGE | RangeFrom={_state.RangeFrom} | RangeTo={_state.RangeTo} | ValueType={_state.ValueType}");

                // For example, with RangeFrom 3 and RangeTo 10, a node tagged 5 is checked and 12
                // is unchecked. With only RangeFrom set, no upper limit applies.
                foreach (TreeNode node in root.Nodes)
                {
                    if (node.ForeColor == Color.Gray) continue;

                    object val = node.Tag;
                    if (val == null || val == DBNull.Value)
                    {
                        // The NULL node is left as it was, because a range says nothing about
                        // nulls.
                        continue;
                    }

                    bool match = true;
                    try
                    {
                        IComparable comp = val as IComparable;
                        if (comp != null)
                        {
                            // CompareTo between different boxed types, such as int and long, can
                            // throw ArgumentException. The catch below then unchecks the node.
                            if (_state.RangeFrom != null && _state.RangeFrom != DBNull.Value)
                                if (comp.CompareTo(_state.RangeFrom) < 0) match = false;

                            if (_state.RangeTo != null && _state.RangeTo != DBNull.Value)
                                if (comp.CompareTo(_state.RangeTo) > 0) match = false;
                        }
                        else
                        {
                            Dump($"CheckTreeNodesForRange RANGE | node={node.Text} | IComparable=null, skip");
                            // Values that cannot be compared keep their previous check image.
                            continue;
                        }
                    }
                    catch (Exception ex)
                    {
                        Dump($"CheckTreeNodesForRange RANGE | node={node.Text} | EXCEPTION={ex.Message}");
                        match = false;
                    }

                    Dump($"CheckTreeNodesForRange RANGE | node={node.Text} | val={val} | match={match}");
                    node.StateImageIndex = match ? 1 : 0;
                }
            }
            else
            {
                Dump("CheckTreeNodesForRange | nema aktivnog range/text filtera, PREKID");
                return;
            }
            // Re-sorts so that the nodes checked here move to the top group.
            SortChildNodesByTag(root, GetSortDirection());
            Dump("CheckTreeNodesForRange END | sortiranje primenjeno");
        }
        /// <summary>
        /// Builds _allDistinctValues from every table row, not only rows visible in the grid.
        /// Duplicates are detected by display text, so values that format alike collapse to the
        /// first one met. For example, two EpDateTime values differing only in milliseconds both
        /// read "dd.MM.yyyy HH:mm:ss" and only the earlier row's value is kept. Nulls are only
        /// recorded in _hasNullInFullTable.
        /// </summary>
        private void FillAllDistinctValues()
        {
            _allDistinctValues.Clear();
            _hasNullInFullTable = false;
            _displayTextCache.Clear();
            // Both caches are emptied with the list, since they are refilled while display texts
            // are computed below.
            _normalizedTextCache.Clear();

            if (_table == null || _column == null)
                return;

            HashSet<object> seenObjects = new HashSet<object>();
            HashSet<string> seenText = new HashSet<string>();

            foreach (DataRow row in _table.Rows)
            {
                object val = row[_column.DataPropertyName];

                // === 1. NULL detekcija — ostaje ista ===
                if (val == null || val == DBNull.Value)
                {
                    _hasNullInFullTable = true;
                    continue;
                }

                // Booleans are kept by value, giving at most two entries, true and false.
                if (_state.ValueType == EpDataTypes.EpBoolean)
                {
                    if (seenObjects.Add(val))
                        _allDistinctValues.Add(val);
                    continue;
                }

                string txt = GetDisplayText(val);
                if (seenText.Add(txt))
                    _allDistinctValues.Add(val);
            }
        }
        /// <summary>
        /// Rebuilds the whole tree for an optional search term. It first collects the values
        /// present in rows that pass every filter except this column's own. Any value outside that
        /// set is drawn gray, stays unchecked and is left out of the root tally. Nodes start from
        /// _state.CheckedValues. RestoreTreeFromState is what turns an empty selection into
        /// all-checked. Nodes are then sorted by group and value.
        /// </summary>
        private void BuildTreeDistinct(string searchText)
        {
            tv.BeginUpdate();

            try
            {
                tv.Nodes.Clear();

                // Uses the same folding as GetNormalizedDisplayText, so both sides of the
                // comparison are lower-case and diacritic-free.
                string normalizedSearch = string.IsNullOrEmpty(searchText)
                    ? ""
                    : NormalizeSearchText(searchText.ToLowerInvariant());

                HashSet<object> filteredSet = new HashSet<object>();
                bool filteredHasNull = false;

                try
                {
                    if (_table != null)
                    {
                        DataView view = new DataView(_table);

                        // U Master-Detail modu koristimo filter bez DefaultFilterString.
                        // U normalnom modu koristimo standardni filter bez trenutne kolone.
                        string filter = DGV_STATE.IsMasterDetailMode
                            ? BuildFilterWithoutCurrentColumn_Normal_NoDefault()
                            : GetFilterWithoutCurrentColumn();

                        // If building or applying this filter throws, the empty catch leaves
                        // filteredSet empty, and every value node is then drawn gray.
                        view.RowFilter = filter;

                        foreach (DataRowView drv in view)
                        {
                            object v = drv.Row[_column.DataPropertyName];

                            if (v == DBNull.Value || v == null)
                                filteredHasNull = true;
                            else
                                filteredSet.Add(v);
                        }
                    }
                }
                catch { }
                TreeNode root = new TreeNode(Class1.EpH_GetTekstLekseme(2797));
                root.StateImageIndex = 0;
                tv.Nodes.Add(root);

                // Brojamo VIDLJIVE checkbox-ove (siva čvorovi ne broje)
                int visibleCount = 0;
                int checkedCount = 0;

                // Limit za high-cardinality kolone
                bool isHighCardinality = _allDistinctValues.Count > DISTINCT_HIGH_CARDINALITY_THRESHOLD;
                int maxNodes = isHighCardinality ? DISTINCT_HIGH_CARDINALITY_MAX_VISIBLE : int.MaxValue;
                int addedCount = 0;
                // Boolean columns always get exactly two nodes tagged true and false, whatever
                // values the table holds. Either node is gray when no reachable row carries that
                // value.
                if (_state.ValueType == EpDataTypes.EpBoolean)
                {
                    TreeNode daNode = new TreeNode(Class1.EpH_GetTekstLekseme(349));
                    daNode.Tag = true;
                    bool daInFiltered = filteredSet.Contains(true);
                    bool daChecked = _state.CheckedValues.Contains(true);
                    if (!daInFiltered)
                    {
                        daNode.StateImageIndex = 0;
                        daNode.ForeColor = System.Drawing.Color.Gray;
                    }
                    else
                    {
                        daNode.StateImageIndex = daChecked ? 1 : 0;
                        visibleCount++;
                        if (daNode.StateImageIndex == 1) checkedCount++;
                    }
                    root.Nodes.Add(daNode);

                    TreeNode neNode = new TreeNode(Class1.EpH_GetTekstLekseme(350));
                    neNode.Tag = false;
                    bool neInFiltered = filteredSet.Contains(false);
                    bool neChecked = _state.CheckedValues.Contains(false);
                    if (!neInFiltered)
                    {
                        neNode.StateImageIndex = 0;
                        neNode.ForeColor = System.Drawing.Color.Gray;
                    }
                    else
                    {
                        neNode.StateImageIndex = neChecked ? 1 : 0;
                        visibleCount++;
                        if (neNode.StateImageIndex == 1) checkedCount++;
                    }
                    root.Nodes.Add(neNode);
                }
                else
                {
                    // Fast path za high-cardinality kolone bez pretrage — ne prolazimo kroz sve
                    // vrednosti, već prikazujemo samo označene vrednosti ili info čvor.
                    bool useFastPath = isHighCardinality && string.IsNullOrEmpty(normalizedSearch);
                    // The full scan runs for normal columns, and for high-cardinality columns once
                    // a search term narrows them. Only the high-cardinality case stops at
                    // maxNodes.
                    if (!useFastPath)
                    {
                        foreach (object val in _allDistinctValues)
                        {
                            if (val == null || val == DBNull.Value)
                                continue;

                            if (!string.IsNullOrEmpty(normalizedSearch))
                            {
                                string normalizedValue = GetNormalizedDisplayText(val);
                                if (!MatchesWildcard(normalizedValue, normalizedSearch))
                                    continue;
                            }

                            string display = GetDisplayText(val);

                            bool isChecked = _state.CheckedValues.Contains(val);
                            bool validInView = filteredSet.Contains(val);

                            TreeNode n = new TreeNode(display);
                            n.Tag = val;

                            if (!validInView)
                            {
                                n.StateImageIndex = 0;
                                n.ForeColor = System.Drawing.Color.Gray;
                            }
                            else
                            {
                                n.StateImageIndex = isChecked ? 1 : 0;
                                visibleCount++;
                                if (n.StateImageIndex == 1) checkedCount++;
                            }

                            root.Nodes.Add(n);

                            addedCount++;
                            if (addedCount >= maxNodes)
                                break;
                        }
                    }
                    else
                    {
                        // Search prazan, isHighCardinality=true.
                        bool hasCheckedSelection = _state.CheckedValues != null && _state.CheckedValues.Count > 0;

                        // With 6000 distinct values, an empty search and two saved checked values,
                        // only those two nodes are built.
                        if (hasCheckedSelection)
                        {
                            // Kolona sa više od 5000 različitih vrednosti:
                            //   • ako postoje označene vrednosti iz prethodnog filtera,
                            //     prikazujemo samo njih
                            //   • ako ih nema, prikazujemo samo info čvor, a vrednosti
                            //     se dobijaju unosom u polje za pretragu
                            foreach (object val in _allDistinctValues)
                            {
                                if (val == null || val == DBNull.Value) continue;
                                if (!_state.CheckedValues.Contains(val)) continue; // preskoči one koji NISU u checkedValues

                                string display = GetDisplayText(val);
                                bool validInView = filteredSet.Contains(val);

                                TreeNode n = new TreeNode(display);
                                n.Tag = val;

                                if (!validInView)
                                {
                                    n.StateImageIndex = 0;
                                    n.ForeColor = System.Drawing.Color.Gray;
                                }
                                else
                                {
                                    n.StateImageIndex = 1; // uvek checked jer je iz CheckedValues
                                    visibleCount++;
                                    checkedCount++;
                                }

                                root.Nodes.Add(n);
                            }
                        }
                        else
                        {
                            var info = new TreeNode(Class1.EpH_GetTekstLekseme(20799));
                            // The "__INFO__" tag marks the placeholder. GetNodeSortGroup sorts it
                            // last, and btnApply_Click leaves it out of the visible values.
                            info.Tag = "__INFO__";
                            info.StateImageIndex = 0;
                            info.ForeColor = Color.Gray;
                            root.Nodes.Add(info);
                        }
                    }
                }
                // NULL čvor - prikazuj samo NULL koji postoji u filtriranom setu i odgovara search-u
                if (_hasNullInFullTable && cbNull.Checked)
                {
                    // Proveri da search termin odgovara "null" (ili je search prazan)
                    bool nullMatchesSearch = string.IsNullOrEmpty(normalizedSearch)
                                             || "null".Contains(normalizedSearch);

                    if (nullMatchesSearch)
                    {
                        bool nullChecked = _state.CheckedValues.Contains(DBNull.Value);
                        bool nullInFiltered = filteredHasNull;

                        TreeNode nullNode = new TreeNode("NULL");
                        nullNode.Tag = DBNull.Value;

                        if (!nullInFiltered)
                        {
                            nullNode.StateImageIndex = 0;
                            nullNode.ForeColor = Color.Gray;
                        }
                        else
                        {
                            nullNode.StateImageIndex = nullChecked ? 1 : 0;
                            visibleCount++;
                            if (nullNode.StateImageIndex == 1) checkedCount++;
                        }

                        root.Nodes.Add(nullNode);
                    }
                }
                // Root checkbox — samo VIDLJIVI čvorovi

                if (visibleCount == 0 || checkedCount == 0)
                    root.StateImageIndex = 0;
                else if (checkedCount == visibleCount)
                    root.StateImageIndex = 1;
                else
                    root.StateImageIndex = 2;
                // Skips sorting only for the high-cardinality placeholder case, where the root
                // holds just the info node.
                if (!isHighCardinality || !string.IsNullOrEmpty(normalizedSearch) || (_state.CheckedValues != null && _state.CheckedValues.Count > 0))
                {
                    SortChildNodesByTag(root, GetSortDirection());
                }
                tv.ExpandRoot();
            }
            finally
            {
                tv.EndUpdate();
            }
        }
        /// <summary>
        /// Ranks a node for sorting: 0 for checked, 1 for active unchecked, 2 for gray, and 3 for
        /// the info node or a null node reference.
        /// </summary>
        private static int GetNodeSortGroup(TreeNode node)
        {
            if (node == null) return 3;
            if (node.Tag is string && (string)node.Tag == "__INFO__") return 3;
            if (node.ForeColor == Color.Gray) return 2;
            if (node.StateImageIndex == 1) return 0; // checked
            return 1;                                  // unchecked aktivan
        }
        /// <summary>
        /// Rebuilds the child collection in sorted order. Groups always come in the order of
        /// GetNodeSortGroup, and direction reverses order only inside a group. For example,
        /// descending with checked 3 and 7 and unchecked 1 gives 7, 3, 1.
        /// </summary>
        private static void SortChildNodesByTag(TreeNode parent, ListSortDirection direction)
        {
            if (parent == null || parent.Nodes.Count < 2) return;

            var childNodes = new List<TreeNode>();
            foreach (TreeNode n in parent.Nodes) childNodes.Add(n);

            childNodes.Sort((a, b) =>
            {
                // 1. prvo sort po grupi: checked (0) → unchecked (1) → siva (2) → __INFO__ (3)
                int groupCmp = GetNodeSortGroup(a).CompareTo(GetNodeSortGroup(b));
                if (groupCmp != 0) return groupCmp;

                // 2. unutar grupe: sort po Tag vrednosti SA poštovanjem direction
                int cmp = CompareTags(a.Tag, b.Tag);
                if (direction == ListSortDirection.Descending)
                    cmp = -cmp;
                return cmp;
            });

            parent.Nodes.Clear();
            foreach (TreeNode n in childNodes) parent.Nodes.Add(n);
        }
        /// <summary>
        /// Orders two tags. Nulls come first, then values of the same type that implement
        /// IComparable, then mixed numeric types compared as decimal. Anything else is compared by
        /// ordinal ToString. So DBNull, whose text is empty, sorts before "5", and mixed texts put
        /// "10" before "9".
        /// </summary>
        private static int CompareTags(object a, object b)
        {
            if (a == null && b == null) return 0;
            if (a == null) return -1;
            if (b == null) return 1;

            Type ta = a.GetType();
            Type tb = b.GetType();

            if (ta == tb && a is IComparable)
                return ((IComparable)a).CompareTo(b);

            if (IsNumericType(ta) && IsNumericType(tb))
            {
                // Convert.ToDecimal throws OverflowException for float or double values that are
                // NaN or outside decimal's range.
                decimal da = Convert.ToDecimal(a);
                decimal db = Convert.ToDecimal(b);
                return da.CompareTo(db);
            }

            if (a is DateTime && b is DateTime)
                return ((DateTime)a).CompareTo((DateTime)b);

            if (a is TimeSpan && b is TimeSpan)
                return ((TimeSpan)a).CompareTo((TimeSpan)b);

            return string.Compare(a.ToString(), b.ToString(), StringComparison.Ordinal);
        }
        /// <summary>
        /// Only these seven types count as numeric. Unsigned types and sbyte fall through to the
        /// string comparison when mixed with other types.
        /// </summary>
        private static bool IsNumericType(Type t)
        {
            return t == typeof(byte) ||
                   t == typeof(short) ||
                   t == typeof(int) ||
                   t == typeof(long) ||
                   t == typeof(decimal) ||
                   t == typeof(float) ||
                   t == typeof(double);
        }
        /// <summary>
        /// Copies the saved sort direction and NULL toggle into the controls. A radio button
        /// switched to checked sorts the grid at once through its handler.
        /// </summary>
        private void RestoreState()
        {
            rbAsc.Checked = _state.SortAsc;
            rbDesc.Checked = _state.SortDesc;
            cbNull.Checked = _state.AllowNull;
        }
        /// <summary>
        /// Reopens the condition panel from saved state. Text filters take precedence, and the
        /// range is restored only when at least one bound is set. It runs before the tree exists,
        /// so SrediRange's clearing of node checks has nothing to touch yet.
        /// </summary>
        private void RestoreLastRange()
        {
            if (_state == null) return;

            // ---------------------------
            // 1) TEXT RESTAURACIJA
            // ---------------------------
            if (_state.ValueType == EpDataTypes.EpString && _state.HasTextFilter)
            {
                // Checking this runs chkIsRange_CheckedChanged, which shows the text panel and
                // resets the combo to index 1. The saved mode is therefore assigned after it, so
                // it wins.
                chkIsRange.Checked = true;

                // Upiši ceo LIKE uslov u panel
                tbGlobalTextFilter.SetObjectValue(_state.TextValue);

                // Upiši koji je Mode selektovan
                cboTipPretrageTextGlobalFilter.SelectedIndex = (int)_state.TextMode - 1;

                return;
            }

            // ---------------------------
            // 2) RANGE RESTAURACIJA
            // ---------------------------
            if ((_state.RangeFrom != null && _state.RangeFrom != DBNull.Value)
                || (_state.RangeTo != null && _state.RangeTo != DBNull.Value))
            {
                chkIsRange.Checked = true;

                // DATE
                if (_state.ValueType == EpDataTypes.EpDateTime)
                {
                    // Date-time bounds are split back into the date box and the time box that
                    // btnApply_Click combined.
                    tbFrom.SetObjectValue(_state.RangeFrom.AspToDateTime().Date);
                    tbTo.SetObjectValue(_state.RangeTo.AspToDateTime().Date);

                    tbVremeFrom.SetObjectValue(_state.RangeFrom.AspToDateTime().TimeOfDay);
                    tbVremeTo.SetObjectValue(_state.RangeTo.AspToDateTime().TimeOfDay);
                }
                else
                {
                    tbFrom.SetObjectValue(_state.RangeFrom);
                    tbTo.SetObjectValue(_state.RangeTo);
                }
            }
        }
        /// <summary>
        /// Erases the saved text and range condition and the filter flags on _state, then
        /// invalidates the grid so it repaints. CheckedValues is left as it was. It is subscribed
        /// to btnClearCol after btnClearCol_Click, so it runs after the grid has been refiltered
        /// and Close has been called.
        /// </summary>
        private void ClearRangeMemory(object sender, EventArgs e)
        {
            if (_state == null) return;

            _state.TextMode = EpH_Sort_FilterComponentTipFiltriranja.Contains;
            _state.TextValue = null;

            _state.RangeFrom = null;
            _state.RangeTo = null;

            _state.LastRangeFrom = null;
            _state.LastRangeTo = null;

            _state.HasFilter = false;
            _state.HasTextFilter = false;

            _dgv.Invalidate();
        }
        /// <summary>
        /// Toggles the tree between list mode and condition mode. Turning the condition off
        /// re-enables the tree and NULL toggle and empties the inputs. It then calls PerformClick
        /// on btnClearCol, which runs both of that button's click handlers, so this column's filter
        /// is removed and the form closes. Turning it on disables the tree, unchecks every node and
        /// tags the header.
        /// </summary>
        private void SrediRange(bool hasRange)
        {
            if (!hasRange)
            {
                tv.Enabled = true;
                cbNull.Enabled = true;

                labHeader.Text = _column.HeaderText;

                if (tbSearch.Visible)
                {
                    tbSearch.Enabled = true;
                }

                if (_state.ValueType == EpDataTypes.EpString)
                {
                    tbGlobalTextFilter.SetObjectValue(null);
                }
                else
                {
                    tbFrom.SetObjectValue(null);
                    tbTo.SetObjectValue(null);
                    tbVremeFrom.SetObjectValue(null);
                    tbVremeTo.SetObjectValue(null);
                }
                btnClearCol.PerformClick();
            }
            else
            {
                tv.Enabled = false;
                cbNull.Enabled = false;

                if (tbSearch.Visible)
                {
                    tbSearch.Enabled = false;
                }

                if (tv.Nodes.Count > 0)
                {
                    TreeNode root = tv.Nodes[0];
                    foreach (TreeNode n in root.Nodes)
                    {
                        n.StateImageIndex = 0;
                    }
                    root.StateImageIndex = 0;
                }

                labHeader.Text = _column.HeaderText + "  [" + Class1.EpH_GetTekstLekseme(617).ToUpper() + "]";
            }
        }
        /// <summary>
        /// Repeats the sort part of RestoreState. Assigning an unchanged Checked value raises no
        /// event.
        /// </summary>
        private void LoadSortState()
        {
            rbAsc.Checked = _state.SortAsc;
            rbDesc.Checked = _state.SortDesc;
        }
        /// <summary>
        /// Replaces _state.CheckedValues with every distinct value whose lower-cased, folded
        /// ToString contains each non-empty '*' part, in any order. For example, "beo*grad" selects
        /// "Novi Beograd". An empty pattern returns before the clear, leaving the previous
        /// selection.
        /// </summary>
        private void BuildCheckedValuesFromWildcard(string pattern)
        {
            if (string.IsNullOrEmpty(pattern))
                return;

            // 1. Normalizuj pattern
            string normalizedPattern = NormalizeSearchText(pattern.ToLower());
            string[] parts = normalizedPattern.Split('*');

            // 2. Nađi sve poklapajuće vrednosti iz _allDistinctValues
            _state.CheckedValues.Clear();

            foreach (object val in _allDistinctValues)
            {
                if (val == null || val == DBNull.Value) continue;

                string normalizedValue = NormalizeSearchText(val.ToString().ToLower());
                bool match = true;

                foreach (string part in parts)
                {
                    if (string.IsNullOrEmpty(part)) continue;
                    if (!normalizedValue.Contains(part)) { match = false; break; }
                }

                if (match)
                    _state.CheckedValues.Add(val);
            }
        }
        /// <summary>
        /// Sorts the grid at once and records the direction in _state. The parent's IsUpdating is
        /// raised around the sort and cleared in finally, even when the empty catch absorbs an
        /// error. With no _state.Column, only the flags change.
        /// </summary>
        private void SortData(ListSortDirection direction)
        {
            try
            {
                _parentComponent.IsUpdating = true;
                _state.SortAsc = (direction == ListSortDirection.Ascending);
                _state.SortDesc = !_state.SortAsc;
                if (_state.Column != null)
                    _dgv.Sort(_state.Column, direction);
            }
            catch { }
            finally
            {
                _parentComponent.IsUpdating = false;
            }
        }
        /// <summary>
        /// Descending only when SortDesc is set. Both flags false falls back to ascending.
        /// </summary>
        private ListSortDirection GetSortDirection()
        {
            if (_state.SortDesc)
            {
                return ListSortDirection.Descending;
            }

            return ListSortDirection.Ascending;
        }
        /// <summary>
        /// Treats the range as active when either bound box has text. It then disables the tree and
        /// NULL toggle, clears every node check and tags the header, in the same way as
        /// SrediRange(true) but without clearing inputs.
        /// </summary>
        private void Range_TextChanged(object sender, EventArgs e)
        {
            // Ako bar jedan box popunjen => RANGE AKTIVAN
            bool hasRange = (!string.IsNullOrEmpty(tbFrom.Text) ||
                             !string.IsNullOrEmpty(tbTo.Text));
          
            if (!hasRange)
            {
                // NEMA range: vrati stablo i naslov
                tv.Enabled = true;
                cbNull.Enabled = true;
                labHeader.Text = _column.HeaderText;
            }
            else
            {
                // RANGE aktivan: isključi stablo i check-ove, označi naslov
                tv.Enabled = false;
                cbNull.Enabled = false;

                if (tv.Nodes.Count > 0)
                {
                    TreeNode root = tv.Nodes[0];
                    foreach (TreeNode n in root.Nodes)
                        n.StateImageIndex = 0;

                    root.StateImageIndex = 0;
                }

                labHeader.Text = _column.HeaderText + "  [" + Class1.EpH_GetTekstLekseme(617).ToUpper() + "]";
            }
        }
        /// <summary>
        /// Rebuilds the tree with the condition text as the search term, so matching values preview
        /// as it is typed. Checks come straight from CheckedValues, since RestoreTreeFromState is
        /// not called here.
        /// </summary>
        private void tbGlobalTextFilter_TextChanged(object sender, EventArgs e)
        {
            // LIVE pretraga
            BuildTreeDistinct(tbGlobalTextFilter.Text);

            // Stablo i NULL opcija ostaju onemogućeni dok je uslov aktivan
            tv.Enabled = false;
            cbNull.Enabled = false;
        }
        /// <summary>
        /// Shows row 5 at 60 pixels or hides it. It offers the text panel for string columns and
        /// the range panel for the others. After layout it hands over to SrediRange, which either
        /// locks the tree or clears this column's filter and closes.
        /// </summary>
        private void chkIsRange_CheckedChanged(object sender, EventArgs e)
        {
            if (_internalCheck) return;

            bool isRange = chkIsRange.Checked;

            
            TLP.RowStyles[5].Height = isRange ? 60 : 0;

            if (_state.ValueType == EpDataTypes.EpString)
            {
                SPLT_RANGE.Panel2Collapsed = true;
                SPLT_RANGE.Panel1Collapsed = false;
                panRange.Enabled = false;
                panRangeText.Enabled = true;
                // Every time the condition is switched on, the search mode returns to index 1.
                // RestoreLastRange sets the saved mode after this.
                cboTipPretrageTextGlobalFilter.SelectedIndex = 1;
                tbGlobalTextFilter.Focus();
            }
            else
            {
                SPLT_RANGE.Panel1Collapsed = true;
                SPLT_RANGE.Panel2Collapsed = false;
                panRange.Enabled = true;
                panRangeText.Enabled = false;
                tbFrom.Focus();
            }

            TLP.PerformLayout();
            SrediRange(isRange);
        }      
        /// <summary>
        /// Acts only on the radio button becoming checked, so unchecking its sibling does not sort
        /// a second time. The sort happens at once, not on Apply.
        /// </summary>
        private void rbAsc_CheckedChanged(object sender, EventArgs e)
        {
            if (rbAsc.Checked)
                SortData(ListSortDirection.Ascending);
        }
        private void rbDesc_CheckedChanged(object sender, EventArgs e)
        {
            if (rbDesc.Checked)
                SortData(ListSortDirection.Descending);
        }       
        /// <summary>
        /// Commits the form to _state and refilters. The tree is reconciled with CheckedValues only
        /// for values shown as nodes, so values hidden by a search or the node cap keep their saved
        /// status. For example, saved {A,B,C}, with A checked, B unchecked, D checked and C not
        /// shown, becomes {A,C,D}. Then the condition is read and validated, the builder applies
        /// all filters, FilterApplied is raised and the form closes.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            _state.SortAsc = rbAsc.Checked;
            _state.SortDesc = rbDesc.Checked;

            _state.AllowNull = cbNull.Checked;

            #region Restore tv Checked states
            // Relies on BuildTreeDistinct having added the root node.
            var treeNodeTMP = tv.Nodes[0];

            HashSet<object> visibleValues = new HashSet<object>();

            foreach (TreeNode node in treeNodeTMP.Nodes)
            {
                if (node.Tag != null && !(node.Tag is string && (string)node.Tag == "__INFO__"))
                    visibleValues.Add(node.Tag);
            }
            List<object> toRemove = new List<object>(); // za brisanje samo unutar visibleValues

            foreach (object val in _state.CheckedValues)
            {
                // Values without a node are skipped, so a narrowed search does not drop earlier
                // selections.
                if (!visibleValues.Contains(val)) continue;

                bool visibleChecked = false;

                foreach (TreeNode node in treeNodeTMP.Nodes)
                {
                    if (node.Tag != null && node.Tag.Equals(val))
                    {
                        visibleChecked = (node.StateImageIndex == 1);
                        break; // pronašli smo tačan node
                    }
                }

                // A saved value whose node is gray is always unchecked, so it is removed here as
                // well.
                if (!visibleChecked)
                    toRemove.Add(val);
            }

            // 2) Brisanje van foreach-a - ovde je pravilno
            foreach (object val in toRemove)
                _state.CheckedValues.Remove(val);

            // 3) Dodavanje i ostalih checked unutar visibleValues (root-level)
            foreach (TreeNode node in treeNodeTMP.Nodes)
            {
                // The info node is never checked, so its string tag never reaches CheckedValues.
                if (node.StateImageIndex == 1 && !_state.CheckedValues.Contains(node.Tag))
                    _state.CheckedValues.Add(node.Tag);
            }
            #endregion Restore tv Checked states


            // 4) ob. TextBoxGlobal Filter
            _state.HasTextFilter = false;
            // The condition fields are wiped first and refilled only if the condition toggle is
            // on, so an unchecked toggle leaves no stale range or text.
            _state.TextValue = null;
            _state.RangeTo = _state.RangeFrom = null;
            _state.TextMode = (EpH_Sort_FilterComponentTipFiltriranja)(cboTipPretrageTextGlobalFilter.SelectedIndex + 1);
            _state.IsRangeActive = chkIsRange.Checked;

            bool epHMastiArgumentFiltera = false;
            if (chkIsRange.Checked)
            {
                switch (_state.ValueType)
                {
                    case EpDataTypes.EpShortType:

                        // NumericValue is converted to the column's integer width so that bounds
                        // compare against the column's own type.
                        _state.RangeFrom = tbFrom.NumericValue.EpH_ToInt16_ForSQL();
                        _state.RangeTo = tbTo.NumericValue.EpH_ToInt16_ForSQL();
                        break;

                    case EpDataTypes.EpInteger:

                        _state.RangeFrom = tbFrom.NumericValue.EpH_ToInt32_ForSQL();
                        _state.RangeTo = tbTo.NumericValue.EpH_ToInt32_ForSQL();
                        break;

                    case EpDataTypes.EpLongType:

                        _state.RangeFrom = tbFrom.NumericValue.EpH_ToInt64_ForSQL();
                        _state.RangeTo = tbTo.NumericValue.EpH_ToInt64_ForSQL();
                        break;

                    case EpDataTypes.EpDecimalType:

                        _state.RangeFrom = tbFrom.NumericValue.EpH_ToDecimal_ForSQL();
                        _state.RangeTo = tbTo.NumericValue.EpH_ToDecimal_ForSQL();
                        break;

                    case EpDataTypes.EpDate:

                        // An empty date box becomes DBNull, meaning that side of the range is
                        // open.
                        _state.RangeFrom = tbFrom.DT?.Date ?? Convert.DBNull;
                        _state.RangeTo = tbTo.DT?.Date ?? Convert.DBNull;
                      
                        break;

                    case EpDataTypes.EpTime:

                        _state.RangeFrom = tbFrom.TS ?? (object)Convert.DBNull;
                        _state.RangeTo = tbTo.TS ?? (object)Convert.DBNull;

                        break;

                    case EpDataTypes.EpDateTime:
                        {
                            _state.RangeFrom = Convert.DBNull;

                            // A date-time bound needs both its date and time. For example, a date
                            // with 08:30 gives that day at 08:30, while a date with an empty time
                            // box leaves the bound DBNull.
                            if (tbFrom.DT != null && tbVremeFrom.TS != null)
                                _state.RangeFrom = tbFrom.DT.Value.Date + tbVremeFrom.TS.Value;
                            else
                                _state.RangeFrom = Convert.DBNull;

                            _state.RangeTo = Convert.DBNull;
                            if (tbTo.DT != null && tbVremeTo.TS != null)
                                _state.RangeTo = tbTo.DT.Value.Date + tbVremeTo.TS.Value;
                            else
                                _state.RangeTo = Convert.DBNull;

                           
                            break;
                        }
                    case EpDataTypes.EpString:
                        // tekst sa wildcard-ovima pretvaramo u CheckedValues
                        BuildCheckedValuesFromWildcard(tbGlobalTextFilter.Text);
                        _state.HasTextFilter = false; // sada filtriramo kao CheckedValues
                        epHMastiArgumentFiltera = true;
                        _state.TextValue = tbGlobalTextFilter.Text;
                   
                        _state.TextMode = (EpH_Sort_FilterComponentTipFiltriranja)(cboTipPretrageTextGlobalFilter.SelectedIndex + 1);
                        break;


                    default:

                        // Any other type keeps the raw text of both boxes as its bounds.
                        _state.RangeFrom = tbFrom.Text;
                        _state.RangeTo = tbTo.Text;
                        break;
                }
                // -----------------------
                // Proveri nevalidne unose
                // -----------------------
                if (!_state.HasTextFilter && !epHMastiArgumentFiltera)
                {
                    // IsRangeValid reports whether any bound was given and whether the bounds are
                    // usable. On either failure the label turns orange with the error as tooltip,
                    // and the form stays open. The state already written above, including the
                    // reconciled CheckedValues, is kept.
                    var epHProvera = EpH_RangeHelper.IsRangeValid(_state.RangeFrom, _state.RangeTo);

                    if (!epHProvera.HasData)
                    {
                        ErrorToolTip.SetToolTip(labRasponOdDo, epHProvera.Error);
                        labRasponOdDo.BackColor = Color.Orange;
                        return; // forma ostaje otvorena
                    }

                    if (!epHProvera.IsValid)
                    {
                        tbFrom.Focus();
                        tbFrom.Select();

                        ErrorToolTip.SetToolTip(labRasponOdDo, epHProvera.Error);
                        labRasponOdDo.BackColor = Color.Orange;

                        return;
                    }
                    else
                    {
                        labRasponOdDo.BackColor = panRange.BackColor;
                    }
                }
            
            }

            // Set before the builder runs, so this column's state counts as an active filter.
            _state.HasFilter = true;
            // Centralizovani filter builder - u Master-Detail modu koristimo novu metodu
            if (DGV_STATE.IsMasterDetailMode)
            {
                EpH_FilterConditionBuilder.ApplyAllFilters_MasterDetail(_dgv, DGV_STATE);
            }
            else
            {
                EpH_FilterConditionBuilder.ApplyAllFilters(_dgv, DGV_STATE);
            }

            // Total is every row of the DataTable, and filtered is the count of rows the grid's
            // view keeps after refiltering.
            int total = _table.Rows.Count;
            int filtered = GetFilteredRowCount(_dgv);

            // 2) Pokreni event FilterApplied
            if (_parentComponent != null)
            {
                var epHArgsFilterApplied = new EpH_FilterAppliedEventArgs
                {
                    XDGV = _dgv,
                    XFiltriranihCount = filtered,
                    XTotalCount = total
                };

                _parentComponent.OnFilterApplied(epHArgsFilterApplied);
            }
            if (epHMastiArgumentFiltera)
            {
                _state.HasTextFilter = true;
                epHMastiArgumentFiltera = false;
            }
            Close();

        }
        /// <summary>
        /// Removes every filter entry for this grid and column, compared by reference, then
        /// reapplies the remaining filters in the current mode. It raises FilterApplied with the
        /// new counts and closes. Errors during removal or refiltering are swallowed, and
        /// IsUpdating is always reset. ClearRangeMemory runs after this as the button's second
        /// click handler.
        /// </summary>
        private void btnClearCol_Click(object sender, EventArgs e)
        {
            int total = _table.Rows.Count;

            try
            {
                _parentComponent.IsUpdating = true;

                DGV_STATE.ColumnFilters.RemoveAll(f =>
                           f.DGV == _dgv &&
                               f.Column == _column);
                if(DGV_STATE.IsMasterDetailMode)
                {
                    EpH_FilterConditionBuilder.ApplyAllFilters_MasterDetail(_dgv, DGV_STATE);
                }
                else
                {
                    EpH_FilterConditionBuilder.ApplyAllFilters(_dgv, DGV_STATE);
                }
               
            }
            catch { }
            finally
            {
                _parentComponent.IsUpdating = false;
            }

            int filtered = GetFilteredRowCount(_dgv);

            // 2) Pokreni eventove 
            if (_parentComponent != null)
            {
                var epHArgsFilterApplied = new EpH_FilterAppliedEventArgs
                {
                    XDGV = _dgv,
                    XFiltriranihCount = filtered,
                    XTotalCount = total
                };

                _parentComponent.OnFilterApplied(epHArgsFilterApplied);
            }

            Close();
        }
        /// <summary>
        /// Same flow as clearing one column, but it removes every filter entry that belongs to this
        /// grid.
        /// </summary>
        private void btnClearAll_Click(object sender, EventArgs e)
        {
            int total = _table.Rows.Count;

            try
            {
                _parentComponent.IsUpdating = true;

                DGV_STATE.ColumnFilters.RemoveAll(f => f.DGV == _dgv);

                if (DGV_STATE.IsMasterDetailMode)
                    EpH_FilterConditionBuilder.ApplyAllFilters_MasterDetail(_dgv, DGV_STATE);
                else
                    EpH_FilterConditionBuilder.ApplyAllFilters(_dgv, DGV_STATE);
            }
            catch { }
            finally
            {
                _parentComponent.IsUpdating = false;
            }

            int filtered = GetFilteredRowCount(_dgv);

            // 2) Pokreni eventove 
            if (_parentComponent != null)
            {
                var epHArgsFilterApplied = new EpH_FilterAppliedEventArgs
                {
                    XDGV = _dgv,
                    XFiltriranihCount = filtered,
                    XTotalCount = total
                };

                _parentComponent.OnFilterApplied(epHArgsFilterApplied);
            }

            Close();
        }        
        /// <summary>
        /// Closes without writing tree, NULL or condition choices. A sort picked with the radio
        /// buttons was already applied by SortData.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
        }
        /// <summary>
        /// Runs for every way of closing, including Apply, the clear buttons, Cancel and Escape, so
        /// the open-form flag on the shared state is always cleared.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            DGV_STATE.PokrenuoSamFilterForm = false;

            base.OnFormClosed(e);
        }
        /// <summary>
        /// Draws the framed border in place of base.OnPaint, so the form's Paint event is not
        /// raised.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.EpH_DrawLockedFrame(e.ClipRectangle, true);
        }
        /// <summary>
        /// Writes a framed diagnostic block through Debug.WriteLine. Debug methods are compiled
        /// only into DEBUG builds. Empty input prints "&lt;EMPTY&gt;".
        /// </summary>
        public static void Dump(string filter)
        {
            Debug.WriteLine("----- RowFilter PREVIEW -----");
            Debug.WriteLine(string.IsNullOrEmpty(filter) ? "<EMPTY>" : filter);
            Debug.WriteLine("-----------------------------");
        }
        private void buttbFrom_Click(object sender, EventArgs e)
        {
            // Flags the calendar popup as open. OtvoriKaoCombo's Closed handler clears the flag.
            IsPopupOpen = true;
            OtvoriKaoCombo(tbFrom, new MonthCalendar());
        }
        private void buttbTo_Click(object sender, EventArgs e)
        {
            IsPopupOpen = true;
            OtvoriKaoCombo(tbTo, new MonthCalendar());
        }
        /// <summary>
        /// Shows a new MonthCalendar in an auto-closing drop-down just under the text box. Picking
        /// a date writes e.Start, the chosen day at midnight, into the box, refocuses the box and
        /// closes the popup. Closing by any means clears IsPopupOpen and reactivates this form.
        /// </summary>
        private void OtvoriKaoCombo(EpH_TextBoxGlobal parentTextBox, MonthCalendar kalendar)
        {
            ToolStripControlHost epHHost = new ToolStripControlHost(kalendar);

            var epHPopup = new ToolStripDropDown();
            epHPopup.AutoClose = true;

            kalendar.BackColor = EpAplUtilities.ASP_COLORTABLE.Background;
            kalendar.TitleBackColor = ControlPaint.Light(EpAplUtilities.ASP_COLORTABLE.ShapesFront);
            kalendar.TitleForeColor = this.ForeColor;

            epHPopup.Items.Add(epHHost);
            epHPopup.Closed += (s, e) =>
            {
                IsPopupOpen = false;    // <<< OZNACI KRAJ POPUPA
                this.Activate();        // <<< FORMI DAJ FOKUS
            };
            kalendar.DateSelected += (s, e) =>
            {
                parentTextBox.SetObjectValue(e.Start);
                parentTextBox.Select();
                parentTextBox.Focus();
                epHPopup.Close();
            };

            epHPopup.Show(parentTextBox, new Point(0, parentTextBox.Height));
        }
        /// <summary>
        /// Re-applies the date-time layout that SetFormObjects sets. It narrows both date boxes,
        /// moves their calendar buttons and shows both time boxes, without changing any data types.
        /// </summary>
        private void FormatRangeControls()
        {
            if (_state.ValueType == EpDataTypes.EpDateTime)
            {
                tbFrom.Width = 80;
                buttbFrom.Left = 70;

                tbVremeFrom.Visible = true;
                tbVremeFrom.TabStop = true;

                tbTo.Width = 80;
                buttbTo.Left = 190;

                tbVremeTo.Visible = true;
                tbVremeTo.TabStop = true;
            }
        }
        /// <summary>
        /// Rebuilds the tree for the search text, then re-derives checks so that an empty selection
        /// again shows every reachable value as checked. The clear button appears only while text
        /// is present.
        /// </summary>
        private void tbSearch_TextChanged(object sender, EventArgs e)
        {
            BuildTreeDistinct(tbSearch.Text);
            RestoreTreeFromState();
            butCleartbSearch.Visible = tbSearch.Text.Length > 0;
        }
        /// <summary>
        /// Folds Serbian Latin diacritics to ASCII. "đ" becomes "dj", which lengthens the text, so
        /// "šećer" becomes "secer". Callers lower-case first, so the upper-case replacements only
        /// matter for text that was not lowered. Null and empty input are returned unchanged.
        /// </summary>
        private static string NormalizeSearchText(string text)
        {
            if (string.IsNullOrEmpty(text)) return text;

            // Zamena dijakritičkih karaktera sa ASCII ekvivalentima
            text = text.Replace("č", "c").Replace("ć", "c").Replace("š", "s").Replace("ž", "z")
                       .Replace("đ", "dj").Replace("Č", "C").Replace("Ć", "C").Replace("Š", "S")
                       .Replace("Ž", "Z").Replace("Đ", "DJ");

            return text;
        }
        /// <summary>
        /// Formats a value for its node according to the column type: short date for EpDate,
        /// "dd.MM.yyyy HH:mm:ss" for EpDateTime, the decimal's ToString for EpDecimalType, and
        /// plain ToString otherwise. Results are cached per value, which holds because
        /// _state.ValueType does not change on this form. Null and DBNull give "NULL" and are not
        /// cached.
        /// </summary>
        private string GetDisplayText(object val)
        {
            if (val == null || val == DBNull.Value) return "NULL";

            string result;
            if (_displayTextCache.TryGetValue(val, out result))
                return result;

            switch (_state.ValueType)
            {
                case EpDataTypes.EpDate:
                    result = val.AspToDateTime().ToShortDateString();
                    break;
                case EpDataTypes.EpDateTime:
                    result = val.AspToDateTime().ToString("dd.MM.yyyy HH:mm:ss");
                    break;
                case EpDataTypes.EpDecimalType:
                    result = val.AspToDecimal().ToString();
                    break;
                default:
                    result = val.ToString();
                    break;
            }

            _displayTextCache[val] = result;
            return result;
        }
        /// <summary>
        /// Search form of a value: its display text, lower-cased invariantly and folded, and
        /// cached. Null gives "null", which matches the literal check used for the NULL node.
        /// </summary>
        private string GetNormalizedDisplayText(object val)
        {
            if (val == null || val == DBNull.Value) return "null";

            string result;
            if (_normalizedTextCache.TryGetValue(val, out result))
                return result;

            string raw = GetDisplayText(val);
            result = NormalizeSearchText(raw.ToLowerInvariant());

            _normalizedTextCache[val] = result;
            return result;
        }
        /// <summary>
        /// Without '*' this is a plain substring test. With '*', each non-empty part must occur
        /// somewhere, in any order. For example, "a*b" matches "ba", and "*" alone matches
        /// everything. An empty search matches all.
        /// </summary>
        private bool MatchesWildcard(string normalizedValue, string normalizedSearch)
        {
            if (string.IsNullOrEmpty(normalizedSearch))
                return true;

            if (!normalizedSearch.Contains("*"))
                return normalizedValue.Contains(normalizedSearch);

            // Podeli pattern po '*' i proveri da li svi delovi postoje u vrednosti
            string[] parts = normalizedSearch.Split('*');
            foreach (string part in parts)
            {
                if (string.IsNullOrEmpty(part))
                    continue;

                if (!normalizedValue.Contains(part))
                    return false;
            }

            return true;
        }
        /// <summary>
        /// Paints a gray localized hint inside the search box while it is empty or whitespace. Any
        /// drawing error is ignored.
        /// </summary>
        private void tbSearch_EpH_PaintTextBoxBackgroundText(object sender, EpH_PaintTextBoxBackgroundTextEventArgs e)
        {
            try
            {
                if (tbSearch.Text.EpH_IsNullOrWhiteSpace())
                {
                    e.graphics.EpH_DrawText(
                        Class1.EpH_GetTekstLekseme(1280),
                        e.font,
                        e.rectangle,
                        Color.Gray,
                        TextFormatFlags.EndEllipsis | TextFormatFlags.VerticalCenter
                    );
                }
            }
            catch { }
        }
        /// <summary>
        /// Down arrow moves focus into the tree and selects the first value when the root is
        /// expanded, otherwise the root. The key is marked handled only when the tree has nodes.
        /// </summary>
        private void tbSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                tv.Focus();
                if (tv.Nodes.Count > 0)
                {
                    var root = tv.Nodes[0];
                    if (root.IsExpanded && root.Nodes.Count > 0)
                    {
                        tv.SelectedNode = root.Nodes[0];
                    }
                    else
                    {
                        tv.SelectedNode = root;
                    }
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Clearing the text fires tbSearch_TextChanged, which rebuilds and re-derives checks. The
        /// NULL toggle is then forced on and the tree is built once more, so the NULL node can
        /// appear. This last build takes checks straight from CheckedValues.
        /// </summary>
        private void butCleartbSearch_Click(object sender, EventArgs e)
        {
            tbSearch.Text = string.Empty;
            butCleartbSearch.Visible = false;
            cbNull.Checked = true;
            BuildTreeDistinct(null);
        }
        /// <summary>
        /// Draws a solid border around the tree panel in the theme's border colour.
        /// </summary>
        private void pantv_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(
                    e.Graphics,
                    pantv.ClientRectangle,
                        EpAplUtilities.ASP_COLORTABLE.Border,
                ButtonBorderStyle.Solid
            );
        }        
        /// <summary>
        /// Returns the grid filter minus this column's own condition, so the tree can gray only the
        /// values that other columns exclude. With no user filter this is the default filter or "".
        /// With no active filter on this column it is the saved user filter as is. Otherwise the
        /// string is rebuilt from the other column states. Columns are matched by DataPropertyName.
        /// </summary>
        private string GetFilterWithoutCurrentColumn()
        {
            if (string.IsNullOrEmpty(DGV_STATE.LastUserFilterString))
                return DGV_STATE.DefaultFilterString ?? "";

            EpH_GridFilterState currentFilter = DGV_STATE.ColumnFilters
                .FirstOrDefault(f => f.Column.DataPropertyName == _column.DataPropertyName);

            if (currentFilter == null || !currentFilter.HasFilter)
                return DGV_STATE.LastUserFilterString;

            // Master-Detail: uklonimo uslove za trenutnu kolonu (master ili detail)
            bool isMD = DGV_STATE.IsMasterDetailMode;
            if (isMD)
            {
                return BuildFilterWithoutCurrentColumn_MD();
            }
            return BuildFilterWithoutCurrentColumn_Normal();
        }
        /// <summary>
        /// Joins the conditions of every other active column with AND, each in parentheses. For
        /// each column a text filter takes priority, then a range with a bound, then checked
        /// values. A clause that throws is skipped. For example, filters on A and B give "(default)
        /// AND ((a) AND (b))" when a default filter exists.
        /// </summary>
        private string BuildFilterWithoutCurrentColumn_Normal()
        {
            StringBuilder sb = new StringBuilder();

            foreach (EpH_GridFilterState state in DGV_STATE.ColumnFilters)
            {
                if (state.Column.DataPropertyName == _column.DataPropertyName)
                    continue;

                if (!state.HasFilter)
                    continue;

                string column = state.Column.DataPropertyName;
                string clause = null;

                try
                {
                    if (state.ValueType == EpDataTypes.EpString && state.HasTextFilter)
                    {
                        clause = EpH_FilterConditionBuilder.BuildTextFilterCondition(column, state.TextValue, state.TextMode);
                    }
                    else if (state.IsRangeActive && (state.RangeFrom != null && state.RangeFrom != DBNull.Value || state.RangeTo != null && state.RangeTo != DBNull.Value))
                    {
                        clause = EpH_FilterConditionBuilder.BuildRangeCondition(column, state.RangeFrom, state.RangeTo, state.ValueType, state.SubstringValueForDateTime, state);
                    }
                    else if (state.CheckedValues.Count > 0)
                    {
                        clause = EpH_FilterConditionBuilder.BuildDistinctConditions(column, state.CheckedValues, state.AllowNull, state.ValueType, state.SubstringValueForDateTime, state, _table);
                    }
                }
                catch { continue; }

                if (!string.IsNullOrEmpty(clause))
                {
                    if (sb.Length > 0) sb.Append(" AND ");
                    sb.Append("(");
                    sb.Append(clause);
                    sb.Append(")");
                }
            }

            string userFilter = sb.ToString();

            // Kombinuj sa DefaultFilterString ako postoji i user filter nije prazan
            string defaultFilter = DGV_STATE.DefaultFilterString;
            if (!string.IsNullOrEmpty(defaultFilter) && !string.IsNullOrEmpty(userFilter))
            {
                return "(" + defaultFilter + ") AND (" + userFilter + ")";
            }
            else if (!string.IsNullOrEmpty(defaultFilter))
            {
                return defaultFilter;
            }
            return userFilter;
        }
        /// <summary>
        /// Like the normal rebuild, but it sorts clauses into master and detail parts. Aggregate
        /// and detail columns go to the detail part, and other columns go to the master part.
        /// EpH_FilterConditionBuilder.BuildMDCombinedFilter then merges the two parts for the grid.
        /// </summary>
        private string BuildFilterWithoutCurrentColumn_MD()
        {
            StringBuilder epHMasterParts = new StringBuilder();
            StringBuilder epHDetailParts = new StringBuilder();

            foreach (EpH_GridFilterState state in DGV_STATE.ColumnFilters)
            {
                if (state.Column.DataPropertyName == _column.DataPropertyName)
                    continue; // preskoči trenutnu kolonu

                if (!state.HasFilter)
                    continue;

                string column = state.Column.DataPropertyName;
                bool isDetail = DGV_STATE.IsDetailColumn(column);

                bool isAggregate = DGV_STATE.IsAggregateColumn(column);

                StringBuilder sb = isAggregate
                           ? epHDetailParts
                           : (isDetail ? epHDetailParts : epHMasterParts);
                string clause = null;

                try
                {
                    if (state.ValueType == EpDataTypes.EpString && state.HasTextFilter)
                    {
                        clause = EpH_FilterConditionBuilder.BuildTextFilterCondition(column, state.TextValue, state.TextMode);
                    }
                    else if (state.IsRangeActive && (state.RangeFrom != null && state.RangeFrom != DBNull.Value || state.RangeTo != null && state.RangeTo != DBNull.Value))
                    {
                        clause = EpH_FilterConditionBuilder.BuildRangeCondition(column, state.RangeFrom, state.RangeTo, state.ValueType, state.SubstringValueForDateTime, state);
                    }
                    else if (state.CheckedValues.Count > 0)
                    {
                        clause = EpH_FilterConditionBuilder.BuildDistinctConditions(column, state.CheckedValues, state.AllowNull, state.ValueType, state.SubstringValueForDateTime, state, _table);
                    }
                }
                catch { continue; }

                if (!string.IsNullOrEmpty(clause))
                {
                    if (sb.Length > 0) sb.Append(" AND ");
                    sb.Append("(");
                    sb.Append(clause);
                    sb.Append(")");
                }
            }

            string result = EpH_FilterConditionBuilder.BuildMDCombinedFilter(
                _dgv, DGV_STATE, epHMasterParts.ToString().Trim(), epHDetailParts.ToString().Trim());
            return result;
        }
        /// <summary>
        /// Same clause logic as the normal rebuild, but without the default filter.
        /// BuildTreeDistinct uses it in master-detail mode.
        /// </summary>
        private string BuildFilterWithoutCurrentColumn_Normal_NoDefault()
        {
            StringBuilder sb = new StringBuilder();

            foreach (EpH_GridFilterState state in DGV_STATE.ColumnFilters)
            {
                if (state.Column.DataPropertyName == _column.DataPropertyName)
                    continue;

                if (!state.HasFilter)
                    continue;

                string column = state.Column.DataPropertyName;
                string clause = null;

                try
                {
                    if (state.ValueType == EpDataTypes.EpString && state.HasTextFilter)
                    {
                        clause = EpH_FilterConditionBuilder.BuildTextFilterCondition(column, state.TextValue, state.TextMode);
                    }
                    else if (state.IsRangeActive && (state.RangeFrom != null && state.RangeFrom != DBNull.Value || state.RangeTo != null && state.RangeTo != DBNull.Value))
                    {
                        clause = EpH_FilterConditionBuilder.BuildRangeCondition(column, state.RangeFrom, state.RangeTo, state.ValueType, state.SubstringValueForDateTime, state);
                    }
                    else if (state.CheckedValues.Count > 0)
                    {
                        clause = EpH_FilterConditionBuilder.BuildDistinctConditions(column, state.CheckedValues, state.AllowNull, state.ValueType, state.SubstringValueForDateTime, state, _table);
                    }
                }
                catch { continue; }

                if (!string.IsNullOrEmpty(clause))
                {
                    if (sb.Length > 0) sb.Append(" AND ");
                    sb.Append("(");
                    sb.Append(clause);
                    sb.Append(")");
                }
            }

            return sb.ToString();
        }
        /// <summary>
        /// Row count of the grid's current view, or 0 when no view is found or reading it throws.
        /// </summary>
        private int GetFilteredRowCount(DataGridView dgv)
        {
            try
            {
                DataView view = dgv.EpH_GetGridView();
                if (view != null)
                    return view.Count;
            }
            catch { }

            return 0;
        }
        /// <summary>
        /// The members from here on satisfy the form interface. Most simply store and return a
        /// backing field.
        /// </summary>
        public int DefaultJezik
        {
            get => _defaultJezik;
            set => _defaultJezik = value;
        }
        /// <summary>
        /// Each read returns a new, unconfigured HelpProvider.
        /// </summary>
        public HelpProvider EpHelpProvider
        {
            get
            {
                HelpProvider hp = new HelpProvider();
                return hp;
            }
        }
        public bool JeFormaPozvanaIzDrugeForme
        {
            get => _jeFormaPozvanaIzDrugeForme;
            set => _jeFormaPozvanaIzDrugeForme = value;
        }
        public bool JeStartovanaIzDrugeForme
        {
            get => _jeStartovanaIzDrugeForme;
            set => _jeStartovanaIzDrugeForme = value;
        }
        /// <summary>
        /// Has an empty body, so calling it shows nothing.
        /// </summary>
        public void PrikaziModalnuFormu()
        {
        }
        public int RptModel
        {
            get => _rptModel;
            set => _rptModel = value;
        }
        public int TrenutniJezik
        {
            get => _trenutniJezik;
            set => _trenutniJezik = value;
        }
        public bool UserImaRWOgranicenje
        {
            get => _userImaRWOgranicenje;
            set => _userImaRWOgranicenje = value;
        }
        /// <summary>
        /// Always reports that the form may start.
        /// </summary>
        public bool IspunjenPreduslovZaStartovanje
        {
            get => true;
        }
        public bool KoristimLayoutDGV_Helper
        {
            get => _koristimLayoutDGV_Helper;
            set => _koristimLayoutDGV_Helper = value;
        }
        public object RETURN_VALUE
        {
            get => _returnValue;
            set => _returnValue = value;
        }
        /// <summary>
        /// Accepts and ignores any parameters, and always reports success.
        /// </summary>
        public bool SetDopunskePodatke(params object[] parametriZaFormu)
        {
            return true;
        }
        private int _defaultJezik;
        private bool _jeFormaPozvanaIzDrugeForme;
        private bool _jeStartovanaIzDrugeForme;
        private int _rptModel;
        private int _trenutniJezik;
        private bool _userImaRWOgranicenje;
        private bool _koristimLayoutDGV_Helper;
        private object _returnValue;


        /// <summary>
        /// True from a calendar button click until that calendar popup closes.
        /// </summary>
        public bool IsPopupOpen { get; set; } = false;
    }
}
