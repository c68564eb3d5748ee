/*
 * Provides small drawing and event support types for a Windows Forms control library. It contains
 * a disposable scope that narrows a Graphics clip region and then restores it, and a
 * ProfessionalColorTable subclass that takes menu colors from a shared application color table
 * when one is set. It also holds a few EventArgs carriers and a long set of enums and delegate
 * signatures that other controls use. The clipping scope pairs its constructor with Dispose, so it
 * fits a using block: the constructor saves the current clip and installs an intersection, and
 * Dispose puts the saved clip back. The color table reads EpAplUtilities.ASP_COLORTABLE on every
 * property get, so a change to that static value shows on the next repaint without building a new
 * table.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Collections.Generic;
using BazneKontroleNew;
using BazneKlase.PomocneKlase;
using BibliotekaKlasa;
using System.Runtime.CompilerServices;

namespace evveVel
{
    /// <summary>
    /// Scoped clip change: between construction and Dispose, anything drawn through the Graphics is
    /// limited to the area inside both the previous clip and the given path or region.
    /// </summary>
    public class EpH_UseClipping : IDisposable
    {
        /// <summary>
        /// The Graphics whose Clip is changed; Dispose needs it to restore the clip on the same
        /// object.
        /// </summary>
        private Graphics _g;
        /// <summary>
        /// The clip that was in effect before this scope began; Dispose assigns it back unchanged.
        /// </summary>
        private Region _old;
        /// <summary>
        /// Narrows the clip to a path. Example: an old clip of rectangle (0,0,100,100) and a path
        /// covering rectangle (50,50,100,100) leave a clip of (50,50,50,50), because only x and y
        /// from 50 to 100 lie inside both.
        /// </summary>
        public EpH_UseClipping(

          Graphics g,

          System.Drawing.Drawing2D.GraphicsPath path)
        {

            _g = g;

            // The clip must be read before it is replaced, or Dispose would have nothing to go
            // back to.
            _old = g.Clip;

            // Region.Intersect changes the region it is called on, so the work is done on a clone
            // to keep _old as the pre-scope region that Dispose restores.
            Region clone = (Region)_old.Clone();

            clone.Intersect(path);

            // Assigning Clip applies the narrowed region to all later drawing on this Graphics
            // until Dispose runs.
            _g.Clip = clone;
        }
        /// <summary>
        /// Same steps as the path overload, but intersects with a Region. Only the clone is
        /// changed, so the caller's region argument is left as it was.
        /// </summary>
        public EpH_UseClipping(

          Graphics g,

          Region region)
        {

            _g = g;

            _old = g.Clip;

            Region clone = (Region)_old.Clone();

            clone.Intersect(region);

            _g.Clip = clone;

        }

        /// <summary>
        /// Restores the clip saved at construction. Nested scopes must be disposed innermost first,
        /// because each one restores what it saw when it was built. Disposing an outer scope before
        /// an inner one would leave the inner scope's saved clip, which is the outer narrowed
        /// region, in place at the end.
        /// </summary>
        public void Dispose()
        {
            _g.Clip = _old;
        }
    }

    /// <summary>
    /// Menu and tool strip color table. Each override checks ASP_COLORTABLE: when it is set, the
    /// color comes from it, and when it is null, the stock professional color from the base class
    /// is used, so menus still render before any application colors are loaded.
    /// </summary>
    public class EpH_ToolStripColorTable : ProfessionalColorTable
    {
        public override Color MenuItemBorder
        {
            // The menu item border uses the application's inner border color.
            get { return EpAplUtilities.ASP_COLORTABLE != null ? EpAplUtilities.ASP_COLORTABLE.BorderInner : base.MenuItemBorder; }
        }

        public override Color MenuItemSelected
        {
            get
            {
                // Color.FromArgb(150, color) keeps the RGB of the strongly lightened fourth hover
                // color and sets alpha to 150 of 255, about 59 percent opaque, so the highlight
                // lets the menu background show through.
                return EpAplUtilities.ASP_COLORTABLE != null ?
                    Color.FromArgb(150, ControlPaint.LightLight(EpAplUtilities.ASP_COLORTABLE.ButtonHoveredColor4)) :
                    base.MenuItemSelected;
            }
        }
        /// <summary>
        /// The three image margin gradient stops map in order to hover colors 1, 2 and 3. The
        /// fourth hover color is used only for the selected item highlight above.
        /// </summary>
        public override Color ImageMarginGradientBegin
        {
            get { return EpAplUtilities.ASP_COLORTABLE != null ? EpAplUtilities.ASP_COLORTABLE.ButtonHoveredColor1 : base.ImageMarginGradientBegin; }
        }

        public override Color ImageMarginGradientMiddle
        {
            get { return EpAplUtilities.ASP_COLORTABLE != null ? EpAplUtilities.ASP_COLORTABLE.ButtonHoveredColor2 : base.ImageMarginGradientMiddle; }
        }

        public override Color ImageMarginGradientEnd
        {
            get { return EpAplUtilities.ASP_COLORTABLE != null ? EpAplUtilities.ASP_COLORTABLE.ButtonHoveredColor3 : base.ImageMarginGradientEnd; }
        }


        /// <summary>
        /// The three tool strip gradient overrides return the base values directly, so tool strip
        /// backgrounds keep the stock professional gradient whether or not ASP_COLORTABLE is set.
        /// </summary>
        public override Color ToolStripGradientBegin
        {
            get
            {
                return base.ToolStripGradientBegin;
            }
        }
        public override Color ToolStripGradientMiddle
        {
            get
            {
                return base.ToolStripGradientMiddle;
            }
        }
        public override Color ToolStripGradientEnd
        {
            get
            {
                return base.ToolStripGradientEnd;
            }
        }
    }

    /// <summary>
    /// Carries the context menu item that was clicked to EpH_ContextStripMenuItemClickEventHandler
    /// handlers.
    /// </summary>
    public class EpH_ContextStripMenuItemClickEventArgs : EventArgs
    {
        private EpH_ContextStripMenuItem xMenuItem;
        /// <summary>
        /// Stores the item reference as given; a null item is kept as null.
        /// </summary>
        public EpH_ContextStripMenuItemClickEventArgs(EpH_ContextStripMenuItem item)
        {
            xMenuItem = item;
        }
        public EpH_ContextStripMenuItem XMenuItem
        {
            get { return xMenuItem; }
            // Public setter: a handler may replace the item, and code that raised the event can
            // read the new value after the handlers return.
            set { xMenuItem = value; }
        }
    }

    #region EpH_PaintTextBoxBackgroundTextEventArgs
    /// <summary>
    /// Supplies what a handler needs to paint background text in a text box: the surface, the
    /// target bounds and the font.
    /// </summary>
    public class EpH_PaintTextBoxBackgroundTextEventArgs : EventArgs
    {
        /// <summary>
        /// The setters are private, so the three values are fixed by the constructor and handlers
        /// can read them but not change them.
        /// </summary>
        public Graphics graphics { get; private set; }
        public Rectangle rectangle { get; private set; }
        public Font font { get; private set; }

        public EpH_PaintTextBoxBackgroundTextEventArgs(Graphics g, Rectangle r, Font f)
        {
            graphics = g;
            rectangle = r;
            font = f;
        }
    }
    #endregion

    #region EpH_AutocompleteFilterEventArgs
    /// <summary>
    /// Raised before an autocomplete filter is initialized. As a CancelEventArgs it lets a handler
    /// set Cancel, and it also lets the handler change the search type, the search method and the
    /// item list.
    /// </summary>
    public class EpH_BeforeInit_ACP_Filter_EventArgs : System.ComponentModel.CancelEventArgs
    {
        /// <summary>
        /// The only constructor assigns all three properties, so these initial values are replaced
        /// as soon as an instance is created.
        /// </summary>
        private EpH_SearchType xSEARCH_TYPE = EpH_SearchType.Contains;
        public EpH_SearchType SEARCH_TYPE { get { return xSEARCH_TYPE; } set { xSEARCH_TYPE = value; } }

        private EpH_SearchMethod xSEARCH_METHOD = EpH_SearchMethod.Increment;
        public EpH_SearchMethod SEARCH_METHOD { get { return xSEARCH_METHOD; } set { xSEARCH_METHOD = value; } }

        /// <summary>
        /// The constructor stores the caller's list reference and does not copy it. Items a handler
        /// adds or removes change that same list, and passing null leaves ITEMS null, discarding
        /// the empty list created here.
        /// </summary>
        private List<EpH_AutocompleteItem> iTEMS = new List<EpH_AutocompleteItem>();
        public List<EpH_AutocompleteItem> ITEMS { get { return iTEMS; } set { iTEMS = value; } }

        public EpH_BeforeInit_ACP_Filter_EventArgs(List<EpH_AutocompleteItem> items, EpH_SearchType search_type, EpH_SearchMethod search_method)
        {
            // ITEMS is assigned first, then method, then type. The setters only store values, so
            // the order has no effect on the result.
            ITEMS = items;
            SEARCH_METHOD = search_method;
            SEARCH_TYPE = search_type;
        }
    }
    #endregion

    /// <summary>
    /// Member values run from 0 upward: TekstPolja 0, IzabranaSifra 1, IzabraniNaziv 2,
    /// IzabranaAlfaSifra 3, MojId 4. TekstPolja is also the default of an unassigned field of this
    /// type.
    /// </summary>
    public enum CimeAzuriram { TekstPolja = 0, IzabranaSifra, IzabraniNaziv, IzabranaAlfaSifra, MojId };

    /// <summary>
    /// Reports a change at one index of a collection together with the value involved.
    /// </summary>
    public delegate void CollectionChange(int index, object value);
    /// <summary>
    /// Reports that a collection was cleared; no index or value is passed.
    /// </summary>
    public delegate void CollectionClear();
    /// <summary>
    /// Takes only the arguments object, with no sender parameter.
    /// </summary>
    public delegate void CreateSqlCommandEventHandler(CreateSqlCommandEventArguments e);
    /// <summary>
    /// Values are implicit: None 0, SamoTekst 1, Image 2, Color 3.
    /// </summary>
    public enum DGVToolTipCustom_CPType
    {
        None, SamoTekst, Image, Color
    }

    /// <summary>
    /// The delegates from here on mostly follow the (object sender, XEventArgs e) pattern, and each
    /// names the args type its event passes.
    /// </summary>
    public delegate void EpAlternateColumnsListEventHandler(object sender, EpAlternateColumnsListEventArgs e);
    public delegate void EpAlternateDataPropertyListEventHandler(object sender, EpAlternateDataPropertyListEventArgs e);
    public delegate void EpBwsNewOpstiPodaciEventHandler(object sender, EpBwsNewOpstiPodaciEventArgs e);
    public delegate void EpCheckBoxEventHandler(object sender, EpCheckBoxEventArgs e);
    public delegate void EpComboSqlParamEventHandler(Object sender, EpComboSqlParamEventArgs e);
    public delegate void EpCreateAggregateItemListEventHandler(object sender, EpCreateAggregateItemListEventArgs e);
    public delegate void EpCreateGroupTotalForRunningTotalColumnCustomEventHandler(object sender, EpCreateGroupTotalForRunningTotalColumnCustomEventArgs e);
    public delegate void EpCustomBwsIzborEventHandler(object sender, EpCustomBwsIzborEventArgs e);
    public delegate void EpDGV_Cbo_SelectionChangeCommittedEventHandler(object sender, EpDGV_Cbo_SelectionChangeCommittedEventArgs e);
    public delegate void EpDGV_MS_AfterFillEventHandler(object sender, EpDGV_MS_AfterFillEventArgs e);
    public delegate void EpDGV_MS_CustomProcedureEventHandler(object sender, EpDGV_MS_CustomProcedureEventArgs e);
    public delegate void EpDGV_MS_CustomProcedureParametersRefreshEventHandler(object sender, EpDGV_MS_CustomProcedureParametersRefreshEventArgs e);
    public delegate void EpDGV_MS_ValidatedEventHandler(object sender, EpDGV_MS_ValidatedEventArgs e);
    public delegate void EpDGV_MasterDetailComponent_InitializationEventHandler(object sender, EpDGV_MasterDetailComponent_InitializationEventArgs e);
    public delegate void EpDGV_SumRowComponent_ColumnSumOverrideEventHandler(object sender, EpDGV_SumRowComponent_ColumnSumOverrideEventArgs e);
    public delegate void EpDGV_SumRowComponent_InitializationEventHandler(object sender, EpDGV_SumRowComponent_InitializationEventArgs e);
    public delegate void EpDGV_TotalComponent_ColumnSumOverrideEventHandler(object sender, EpDGV_TotalComponent_ColumnSumOverrideEventArgs e);
    public delegate void EpDataGridEventHandler(object sender, EpDataGridEventArgs e);
    /// <summary>
    /// Unlike its neighbours, this handler has no sender parameter and receives only the key event
    /// arguments.
    /// </summary>
    public delegate void EpDataGridKeyEventHandler(EpDataGridKeyEventArgs e);
    public delegate void EpDatagridViewCmdKeyEventHandler(Object sender, EpDatagridViewCmdKeyEventArgs e);
    public delegate void EpDrawListBoxItemCustomEventHandler(object sender, EpDrawListBoxItemCustomEventArgs e);
    public delegate void EpDugmeAllNeRadimDefaultProceduruEventHandler(object sender, EpDugmeAllNeRadimDefaultProceduruEventArgs e);
    public delegate void EpEditPoljeTextChangeEventHandler(object sender, EpEditPoljeTextChangeEventArgs e);
    public delegate void EpEnterKonsultPoljeEventHandler(object sender, EpEnterKonsultPoljeEventArgs e);
    public delegate void EpForceDGV_MessageBoxColumnEventHandler(object sender, EpForceDGV_MessageBoxColumnEventArgs e);
    public delegate void EpForceGroupingColumnListEventHandler(object sender, EpForceGroupingColumnListEventArgs e);
    public delegate void EpFormatGridaAzuFormaEventHandler(object sender, EpFormatGridaAzuFormaEventArgs e);
    /// <summary>
    /// The two global handlers name their argument eArgs rather than e; this does not affect
    /// callers, because delegate parameter names are not part of the signature.
    /// </summary>
    public delegate void EpGlobalEnterLeaveEventHandler(object sender, EpGlobalEnterLeaveEventArgs eArgs);
    public delegate void EpGlobalEventHandler(object sender, EpGlobalEventArgs eArgs);
    public delegate void EpGrupisanjeItemListEventHandler(object sender, EpGrupisanjeItemListEventArgs e);

    /// <summary>
    /// Handler signatures for the ABH events: before and after an action click, after filling or
    /// resolving the data set, after a binding source position change, and custom,
    /// insert/update/delete, filter and required-field procedures.
    /// </summary>
    public delegate void EpH_ABH_AfterAkcijaClickEventHandler(object sender, EpH_ABH_AfterAkcijaClickEventArgs e);
    public delegate void EpH_ABH_AfterFillDataSetEventHandler(object sender, EpH_ABH_AfterFillDataSetEventArgs e);
    public delegate void EpH_ABH_AfterFill_DS_ResolveOtherTablesEventHandler(object sender, EpH_ABH_AfterFill_DS_ResolveOtherTablesEventArgs e);
    public delegate void EpH_ABH_After_BS_PositionChangedEventHandler(object sender, EpH_ABH_After_BS_PositionChangedEventArgs e);
    public delegate void EpH_ABH_BeforeAkcijaClickEventHandler(object sender, EpH_ABH_BeforeAkcijaClickEventArgs e);
    public delegate void EpH_ABH_CustomActionMethodEventHandler(object sender, EpH_ABH_CustomActionMethodEventArgs e);
    public delegate void EpH_ABH_CustomProcedureEventHandler(object sender, EpH_ABH_CustomProcedureEventArgs e);
    public delegate void EpH_ABH_DaLiJeAkcijaDozvoljenaEventHandler(object sender, EpH_ABH_DaLiJeAkcijaDozvoljenaEventArgs e);
    public delegate void EpH_ABH_InsUpdDelProcedureEventHandler(object sender, EpH_ABH_InsUpdDelProcedureEventArgs e);
    public delegate void EpH_ABH_ProveriFilterEventHandler(object sender, EpH_ABH_ProveriFilterEventArgs e);
    public delegate void EpH_ABH_ProveriObaveznaPoljaEventHandler(object sender, EpH_ABH_ProveriObaveznaPoljaEventArgs e);
    public delegate void EpH_ABH_SetFormObjectsEventHandler(object sender, EpH_ABH_SetFormObjectsEventArgs e);
    public delegate void EpH_ABH_SrediFormuEventHandler(object sender, EpH_ABH_SrediFormuEventArgs e);
    public delegate void EpH_ABH_UserDetailsRefreshEventHandler(object sender, EpH_ABH_UserDetailsRefreshEventArgs e);
    public delegate void EpH_ACP_Konsult_AfterRemoveSelectedEventHandler(object sender, EpH_ACP_Konsult_AfterRemoveSelectedEventArgs e);
    public delegate void EpH_ACP_Konsult_SearchParametersEventHandler(object sender, EpH_ACP_Konsult_SearchParametersEventArgs e);
    public delegate void EpH_ACP_Konsult_SetDGV_PreviewColumnsEventHandler(object sender, EpH_ACP_Konsult_SetDGV_PreviewColumnsEventArgs e);
    public delegate void EpH_ACP_Konsult_ValidateEventHandler(object sender, EpH_ACP_Konsult_ValidateEventArgs e);

    /// <summary>
    /// Numbering starts at 1, so default(EpH_AC_HostType), which is 0, is not one of the named
    /// members.
    /// </summary>
    public enum EpH_AC_HostType { ListBox = 1, DataGridView = 2, DataGrid = 3 };

    public delegate void EpH_Ad_HocControlEventHandler(object sender, EpH_Ad_HocControlEventArgs e);
    public delegate void EpH_AfterAddPostavkaFiltera_CustomPodesavanjeEventHandler(object sender, EpH_AfterAddPostavkaFiltera_CustomPodesavanjeEventArgs e);
    public delegate void EpH_AfterFilterPostavkaUcitanaEventHandler(object sender, EpH_AfterFilterPostavkaUcitanaEventArgs e);
    public delegate void EpH_AfterFilterSearchEventHandler(object sender, EpH_AfterFilterSearchEventArgs e);
    public delegate void EpH_AfterLocateEventHandler(object sender, EpH_AfterLocateEventArgs e);
    public delegate void EpH_AfterRemoveRowPanelOverParentBorderEventHandler(object sender, EpH_AfterRemoveRowPanelOverParentBorderEventArgs e);
    public delegate void EpH_AutoCompletePickerMS_BWS_AfterRemoveSelectedEventHandler(object sender, EpH_AutoCompletePickerMS_BWS_AfterRemoveSelectedEventArgs e);
    public delegate void EpH_AutoCompletePickerMS_BWS_AfterRemoveSelected_CustomSearch_EventHandler(object sender, EpH_AutoCompletePickerMS_BWS_AfterRemoveSelected_CustomSearch_EventArgs e);
    public delegate void EpH_AutoCompletePickerMS_BWS_SearchParametersEventHandler(object sender, EpH_AutoCompletePickerMS_BWS_SearchParametersEventArgs e);
    public delegate void EpH_AutoCompletePickerMS_BWS_SearchParameters_CustomSearch_EventHandler(object sender, EpH_AutoCompletePickerMS_BWS_SearchParameters_CustomSearch_EventArgs e);
    public delegate void EpH_AutoCompletePickerMS_BWS_SetDGV_PreviewColumnsEventHandler(object sender, EpH_AutoCompletePickerMS_BWS_SetDGV_PreviewColumnsEventArgs e);
    public delegate void EpH_AutoCompletePickerMS_BWS_SetDGV_PreviewColumns_CustomSearch_EventHandler(object sender, EpH_AutoCompletePickerMS_BWS_SetDGV_PreviewColumns_CustomSearch_EventArgs e);
    public delegate void EpH_AutoCompletePickerMS_BWS_ValidateEventHandler(object sender, EpH_AutoCompletePickerMS_BWS_ValidateEventArgs e);
    public delegate void EpH_AutoCompletePickerMS_BWS_Validate_CustomSearch_EventHandler(object sender, EpH_AutoCompletePickerMS_BWS_Validate_CustomSearch_EventArgs e);
    public delegate void EpH_AutoCompletePickerMS_SearchParametersEventHandler(object sender, EpH_AutoCompletePickerMS_SearchParametersEventArgs e);
    /// <summary>
    /// The AzuFormaBase handlers share many event suffixes with the ABH set above. They also add
    /// FormatDgv and SetDefaultFilter, and lack the ABH CustomActionMethod and UserDetailsRefresh
    /// events.
    /// </summary>
    public delegate void EpH_AzuFormaBase_AfterAkcijaClickEventHandler(object sender, EpH_AzuFormaBase_AfterAkcijaClickEventArgs e);
    public delegate void EpH_AzuFormaBase_AfterFillDataSetEventHandler(object sender, EpH_AzuFormaBase_AfterFillDataSetEventArgs e);
    public delegate void EpH_AzuFormaBase_AfterFill_DS_ResolveOtherTablesEventHandler(object sender, EpH_AzuFormaBase_AfterFill_DS_ResolveOtherTablesEventArgs e);
    public delegate void EpH_AzuFormaBase_After_BS_PositionChangedEventHandler(object sender, EpH_AzuFormaBase_After_BS_PositionChangedEventArgs e);
    public delegate void EpH_AzuFormaBase_BeforeAkcijaClickEventHandler(object sender, EpH_AzuFormaBase_BeforeAkcijaClickEventArgs e);
    public delegate void EpH_AzuFormaBase_CustomProcedureEventHandler(object sender, EpH_AzuFormaBase_CustomProcedureEventArgs e);
    public delegate void EpH_AzuFormaBase_DaLiJeAkcijaDozvoljenaEventHandler(object sender, EpH_AzuFormaBase_DaLiJeAkcijaDozvoljenaEventArgs e);
    public delegate void EpH_AzuFormaBase_FormatDgvEventHandler(object sender, EpH_AzuFormaBase_FormatDgvEventArgs e);
    public delegate void EpH_AzuFormaBase_InsUpdDelProcedureEventHandler(object sender, EpH_AzuFormaBase_InsUpdDelProcedureEventArgs e);
    public delegate void EpH_AzuFormaBase_ProveriFilterEventHandler(object sender, EpH_AzuFormaBase_ProveriFilterEventArgs e);
    public delegate void EpH_AzuFormaBase_ProveriObaveznaPoljaEventHandler(object sender, EpH_AzuFormaBase_ProveriObaveznaPoljaEventArgs e);
    public delegate void EpH_AzuFormaBase_SetDefaultFilterEventHandler(object sender, EpH_AzuFormaBase_SetDefaultFilterEventArgs e);
    public delegate void EpH_AzuFormaBase_SetFormObjectsEventHandler(object sender, EpH_AzuFormaBase_SetFormObjectsEventArgs e);
    public delegate void EpH_AzuFormaBase_SrediFormuEventHandler(object sender, EpH_AzuFormaBase_SrediFormuEventArgs e);
    public delegate void EpH_BM_Objects_RefreshEventHandler(object sender, EpH_BM_Objects_RefreshEventArgs e);
    public delegate void EpH_BM_PanelObjects_RefreshEventHandler(object sender, EpH_BM_PanelObjects_RefreshEventArgs e);
    public delegate void EpH_BM_PanelTextBoxLostFocusEventHandler(object sender, EpH_BM_PanelTextBoxLostFocusEventArgs e);
    public delegate void EpH_BeforeFilterSearchEventHandler(object sender, EpH_BeforeFilterSearchEventArgs e);
    public delegate void EpH_BeforeInitCustomSearch_EventHandler(object sender, EpH_BeforeInitCustomSearch_EventArgs e);
    public delegate void EpH_BeforeInit_ACP_Filter_EventHandler(object sender, EpH_BeforeInit_ACP_Filter_EventArgs e);
    public delegate void EpH_BeforeLocateEventHandler(object sender, EpH_BeforeLocateEventArgs e);
    public delegate void EpH_BrziMeniAkcijaCheckedCustomEventHandler(object sender, EpH_BrziMeniAkcijaCheckedCustomEventArgs e);
    public delegate void EpH_BrziMeniAkcijaCheckedEventHandler(object sender, EpH_BrziMeniAkcijaCheckedEventArgs e);
    public delegate void EpH_BrziMeniItemBeforeAddEventHandler(object sender, EpH_BrziMeniItemBeforeAddEventArgs e);
    public delegate void EpH_BrziMeniItemClickEventHandler(object sender, EpH_BrziMeniItemClickEventArgs e);
    public delegate void EpH_BrziMeniItemPanelClickEventHandler(object sender, EpH_BrziMeniItemPanelClickEventArgs e);
    /// <summary>
    /// None is value 0 and so is the default for an unassigned field.
    /// </summary>
    public enum EpH_BrziMeniItemType { None, ItemsPanel, MenuItem };
    /// <summary>
    /// None is declared last and has value 3; the default value 0 is GetPreviousLayer, not None.
    /// </summary>
    public enum EpH_BrziMeniMoveButtonsAction { GetPreviousLayer, GetNextLayer, LayOutReturnToParent, None }
    /// <summary>
    /// Values 0 to 7 list the compass points in reading order of a three by three grid with the
    /// center left out: NW, N, NE on the top row, W and E in the middle, and SW, S, SE at the
    /// bottom. None is 8 and DragDrop is 9.
    /// </summary>
    public enum EpH_BrziMeni_Direction
    {
        NW = 0,
        N = 1,
        NE = 2,
        W = 3,
        E = 4,
        SW = 5,
        S = 6,
        SE = 7,
        None = 8,
        DragDrop = 9
    };

    public delegate void EpH_BwsBaseForm_AfterFillDataSetEventHandler(object sender, EpH_BwsBaseForm_AfterFillDataSetEventArgs e);
    public delegate void EpH_BwsBaseForm_CustomProcedureEventHandler(object sender, EpH_BwsBaseForm_CustomProcedureEventArgs e);
    public delegate void EpH_BwsBaseForm_FormatDgvEventHandler(object sender, EpH_BwsBaseForm_FormatDgvEventArgs e);
    public delegate void EpH_BwsBaseForm_MenuItemDodatneKoloneCheckedChangeEventHandler(object sender, EpH_BwsBaseForm_MenuItemDodatneKoloneCheckedChangeEventArgs e);
    public delegate void EpH_BwsBaseForm_PostaviRowFilterOnLoadEventHandler(object sender, EpH_BwsBaseForm_PostaviRowFilterOnLoadEventArgs e);
    public delegate void EpH_BwsBaseForm_ProveriFilterEventHandler(object sender, EpH_BwsBaseForm_ProveriFilterEventArgs e);
    public delegate void EpH_BwsBaseForm_SetDataSourceRowFilterEventHandler(object sender, EpH_BwsBaseForm_SetDataSourceRowFilterEventArgs e);
    public delegate void EpH_BwsBaseForm_SetFormObjectsEventHandler(object sender, EpH_BwsBaseForm_SetFormObjectsEventArgs e);
    /// <summary>
    /// CalendarDarkBlueTheme is value 0 and therefore the default theme of an unassigned field.
    /// </summary>
    public enum EpH_CalendarThemeType { CalendarDarkBlueTheme, CalendarLightBlueTheme, CalendarGrayTheme, CalendarDarkGrayTheme, CalendarLightGrayTheme };
    public delegate void EpH_Calendar_RibbonButtonClickEventHandler(object sender, EpH_Calendar_RibbonButtonClickEventArgs e);
    /// <summary>
    /// Button render states, from Normal at 0 to Selected at 4.
    /// </summary>
    public enum EpH_Calendar_RibbonButtonRenderState { Normal, Hover, Pressed, Disabled, Selected };
    /// <summary>
    /// Types of calendar ribbon buttons; None is 0, so an unassigned field means no specific
    /// button.
    /// </summary>
    public enum EpH_Calendar_RibbonButtonType { None, Today, Next7Days, Day, WorkWeek, Week, Month, Schedule, Novi, Obrisi, Cut, Copy, Paste, PreviousPeriod, NextPeriod, Exit, GoTo, Schedule_Time, Functions };

    public delegate void EpH_CheckListboxItemMouseActionEventHandler(object sender, EpH_CheckListboxItemMouseActionEventArgs e);
    public delegate void EpH_CheckedChangeEventHandler(object sender, EpH_CheckedChangeEventArgs e);
    public delegate void EpH_CheckedListBoxMSEpSelectAllEventHandler(object sender, EpH_CheckedListBoxMSEpSelectAllEventArgs e);
    public delegate void EpH_CheckedListBoxMS_DataSourceChangeEventHandler(object sender, EpH_CheckedListBoxMS_DataSourceChangeEventArgs e);
    public delegate void EpH_CheckedListBoxMS_ListBoxMouseMoveEventHandler(object sender, EpH_CheckedListBoxMS_ListBoxMouseMoveEventArgs e);
    public delegate void EpH_CheckedListBoxMS_SelectionChangeCommittedEventHandler(object sender, EpH_CheckedListBoxMS_SelectionChangeCommittedEventArgs e);
    /// <summary>
    /// Nista is 0 and is therefore the default, with ID 1 and Sifra 2.
    /// </summary>
    public enum EpH_CimeAzuriramInsUpdKomandu { Nista, ID, Sifra };

    public delegate void EpH_ContextStripMenuItemClickEventHandler(object sender, EpH_ContextStripMenuItemClickEventArgs e);
    public delegate void EpH_CreateDGVToolTipCustom_CP_ListEventHandler(object sender, EpH_CreateDGVToolTipCustom_CP_ListEventArgs e);
    /// <summary>
    /// The values are explicit: Date 0 and Time 1.
    /// </summary>
    public enum EpH_DateTimePickerType { Date = 0, Time = 1 }
    public delegate void EpH_DodatniParametriBwsFormeEventHandler(object sender, EpH_DodatniParametriBwsFormeEventArgs e);
    public delegate void EpH_DodatniParametri_CustomSearch_BwsFormeEventHandler(object sender, EpH_DodatniParametri_CustomSearch_BwsFormeEventArgs e);
    public delegate void EpH_DrawCheckListBoxItemCustomEventHandler(object sender, EpH_DrawCheckListBoxItemCustomEventArgs e);
    public delegate void EpH_DrawComboBoxItemCustomEventHandler(object sender, EpH_DrawComboBoxItemCustomEventArgs e);
    public delegate void EpH_FilterContextInitEventHandler(object sender, EpH_FilterContextInitEventArgs e);
    /// <summary>
    /// Numbering starts at 1, so the default value 0 of this type matches no named filter kind.
    /// </summary>
    public enum EpH_FilterType { GlobalSearch = 1, Locate = 2, AutoComplete = 3, MultiSearch = 4 }
    public delegate void EpH_FormatDGVPanelOverParentBorderEventHandler(object sender, EpH_FormatDGVPanelOverParentBorderEventArgs e);
    public delegate void EpH_GetGridViewEventHandler(object sender, EpH_GetGridViewEventArgs e);
    public delegate void EpH_GroupPickerAterSelectEventHandler(object sender, EpH_GroupPickerAterSelectEventArgs e);

    public delegate void EpH_ImportExcelAfterActionEventHandler(object sender, EpH_ImportExcelAfterActionEventArgs e);
    public delegate void EpH_ImportExcelBulkCopyPreUpisUBazuEventHandler(object sender, EpH_ImportExcelBulkCopyPreUpisUBazuEventArgs e);
    public delegate void EpH_ImportExcelButtonsClickEventHandler(object sender, EpH_ImportExcelButtonsClickEventArgs e);
    /// <summary>
    /// These two import handlers use args types whose names lack the EpH_ prefix that the other
    /// import handlers' args types have.
    /// </summary>
    public delegate void EpH_ImportExcelDefaultMethodChangeEventHandler(object sender, ImportExcelDefaultMethodChangeEventArgs e);
    public delegate void EpH_ImportExcelDefaultTemplateMethodChangeEventHandler(object sender, ImportExcelDefaultTemplateMethodChangeEventArgs e);
    public delegate void EpH_ImportExcelDodatniRedoviZaglavljaExportEventHandler(object sender, EpH_ImportExcelDodatniRedoviZaglavljaExportEventArgs e);
    public delegate void EpH_ImportExcelFormatDgvEventHandler(object sender, EpH_ImportExcelFormatDgvEventArgs e);
    public delegate void EpH_ImportExcelFormatImportTableEventHandler(object sender, EpH_ImportExcelFormatImportTableEventArgs e);
    public delegate void EpH_ImportExcelKontrolaIspravnostiEventHandler(object sender, EpH_ImportExcelKontrolaIspravnostiEventArgs e);
    public delegate void EpH_ImportExcelProveriFilterEventHandler(object sender, EpH_ImportExcelProveriFilterEventArgs e);
    public delegate void EpH_ImportExcelSetFormObjectsEventHandler(object sender, EpH_ImportExcelSetFormObjectsEventArgs e);
    public delegate void EpH_ImportExcelUpis_u_BazuEventHandler(object sender, EpH_ImportExcelUpis_u_BazuEventArgs e);
    /// <summary>
    /// Actions of the import buttons, with None at 0 and Funkcije at 5.
    /// </summary>
    public enum EpH_Import_Button_Action { None, Import, Kontrola, Ponisti, Upis, Funkcije }
    /// <summary>
    /// The last three members are aliases with the same values as earlier ones: DGV_EXCEL equals
    /// DGV_Template (1), DGV_IMPORT equals DGV_Import (2), and DGV_IMPORTED equals DGV_Upis (3). A
    /// switch cannot list both names of a pair as separate cases, and Enum.ToString or GetName on
    /// such a value may return either name.
    /// </summary>
    public enum EpH_Import_DGV_Type { None, DGV_Template, DGV_Import, DGV_Upis, DGV_EXCEL = DGV_Template, DGV_IMPORT = DGV_Import, DGV_IMPORTED = DGV_Upis }

    public delegate void EpH_InitPaginationListEventHandler(object sender, EpH_InitPaginationListEventArgs e);
    public delegate void EpH_Kalkulacija_Grid_TLP_CustomProcedureEventHandler(object sender, EpH_Kalkulacija_Grid_TLP_CustomProcedureEventArgs e);
    /// <summary>
    /// UnosPolja is 0 and UnosGrid is 1; UnosPolja is the default.
    /// </summary>
    public enum EpH_Kalkulacija_Grid_TLP_NacinUnosa { UnosPolja, UnosGrid };
    /// <summary>
    /// Range of grid rows a calculation change applies to. Each member except None carries an
    /// EpH_LeksemaId attribute with its own number, and None has no such attribute.
    /// </summary>
    public enum EpH_Kalkulacija_Grid_TLP_OpsegPromeneGrida
    {
        None,
        [EpH_LeksemaId(21032)]
        Current,
        [EpH_LeksemaId(21033)]
        Oznacene,
        [EpH_LeksemaId(21034)]
        Sve
    }
    public delegate void EpH_Kalkulacija_Grid_TLP_ProveraPreUpisaEventHandler(object sender, EpH_Kalkulacija_Grid_TLP_ProveraPreUpisaEventArgs e);
    /// <summary>
    /// This handler takes plain EventArgs, so the event passes no extra data.
    /// </summary>
    public delegate void EpH_Kalkulacija_Grid_TLP_PunjenjeZavrsenoEventHandler(object sender, EventArgs e);
    public delegate void EpH_KolonaZaPretraguChanged_EventHandler(object sender, EpH_KolonaZaPretraguChanged_EventArgs e);
    public delegate void EpH_Konsult_MS_LitePreValidatingEventHandler(object sender, EpH_Konsult_MS_LitePreValidatingEventArgs e);
    public delegate void EpH_Kredencijali_CustomProcedureEventHandler(object sender, EpH_Kredencijali_CustomProcedureEventArgs e);
    public delegate void EpH_Lociraj_MasterDetail_InitializationEventHandler(object sender, EpH_Lociraj_MasterDetail_InitializationEventArgs e);
    public delegate void EpH_MCC_AfterAkcijaClickEventHandler(object sender, EpH_MCC_AfterAkcijaClickEventArgs e);
    public delegate void EpH_MCC_BeforeAkcijaClickEventHandler(object sender, EpH_MCC_BeforeAkcijaClickEventArgs e);
    public delegate void EpH_MCC_CustomProcedureEventHandler(object sender, EpH_MCC_CustomProcedureEventArgs e);
    public delegate void EpH_MCC_DaLiJeAkcijaDozvoljenaEventHandler(object sender, EpH_MCC_DaLiJeAkcijaDozvoljenaEventArgs e);
    /// <summary>
    /// The delegate is named EpSetControlObjects, but its args type is
    /// EpH_MCC_SetControlObjectsEventArgs, without the Ep prefix on that part of the name.
    /// </summary>
    public delegate void EpH_MCC_EpSetControlObjectsEventHandler(object sender, EpH_MCC_SetControlObjectsEventArgs e);
    public delegate void EpH_MCC_ErrorOnLoadCalendarEventHandler(object sender, EpH_MCC_ErrorOnLoadCalendarEventArgs e);
    public delegate void EpH_MCC_GodinePreduzecaCustomProcedureEventHandler(object sender, EpH_MCC_GodinePreduzecaCustomProcedureEventArgs e);
    public delegate void EpH_MM_File_CustomProcedureEventHandler(object sender, EpH_MM_File_CustomProcedureEventArgs e);
    public delegate void EpH_MS_Izbor_Unos_PretragaClickEventHandler(object sender, EpH_MS_Izbor_Unos_PretragaClickEventArgs e);
    public delegate void EpH_MS_PretragaValidatingEventHandler(object sender, EpH_MS_PretragaValidatingEventArgs e);
    /// <summary>
    /// Handler for mouse actions on a quick menu item, with its own args type.
    /// </summary>
    public delegate void EpH_MouseActionsOnBrziMeniItemEventHandler(object sender, EpH_MouseActionsOnBrziMeniItemEventArgs e);

}
