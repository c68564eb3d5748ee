/*
 * Two owner-drawn ribbon buttons for a calendar toolbar. The large button paints itself through a
 * shared renderer and tracks a Normal, Hover or Pressed state from mouse events. When
 * IsSplitButton is set it also draws a bottom strip with a drop-down arrow, and a click in that
 * strip opens its context menu instead of raising Click. The menu is not built here: on control
 * creation, or on ForceSetupContextMenu, the button raises an event whose handlers fill or replace
 * the menu carried in the event args, and the result is stored and attached to the control. The
 * small button keeps the same state rules and renderer hook but has no menu.
 */
namespace evveVel {
    using System;
    using System.Security.Permissions;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using System.ComponentModel;
    using BibliotekaKlasa;

  
  
        public class EpH_Calendar_RibbonCalendarButton : EpH_Button
        {
        /// <summary>
        /// Window message for a context-menu request, such as a right click or Shift+F10; WndProc
        /// drops it so the base control never opens a menu on its own.
        /// </summary>
        private const int WM_CONTEXTMENU = 0x7B;
   

        /// <summary>
        /// Raised from OnCreateControl and ForceSetupContextMenu when XDropMenuStyle is not
        /// ToolStripMenu; handlers fill or replace the classic ContextMenu passed in the args.
        /// </summary>
        public event EpH_SplitButtonMenuItemsEventHandler EpSplitButtonContextMenuItemsAdd;

        /// <summary>
        /// Raises EpSplitButtonContextMenuItemsAdd only when a handler is attached; with no handler
        /// the args keep the menu they were built with, and that menu is copied back unchanged.
        /// </summary>
        [Category("EuroPos Events"),
         Description("Obradjuje chek status dugmeta")]
           protected virtual void OnEpSplitButtonContextMenuItemsAdd(EpH_SplitButtonMenuItemsEventArgs e)
            {
                if (EpSplitButtonContextMenuItemsAdd != null)
                    EpSplitButtonContextMenuItemsAdd(this, e);


            }

        /// <summary>
        /// Raised for the ToolStripMenu style; handlers receive the strip menu, the click method
        /// name and this button as owner, and may swap any of them before they are copied back.
        /// </summary>
        public event EpH_SplitButtonToolStripMenuItemEventHandler EpSplitButtonToolStripMenuItemAdd;

        /// <summary>
        /// Same null-guarded raise for the strip-menu event; with no subscriber the args return the
        /// values they were constructed with.
        /// </summary>
        [Category("EuroPos Events"),
         Description("Obradjuje chek status dugmeta")]
        protected virtual void OnEpSplitButtonToolStripMenuItemAdd(EpH_SplitButtonToolStripMenuItemEventArgs e)
            {


                if (EpSplitButtonToolStripMenuItemAdd != null)
                    EpSplitButtonToolStripMenuItemAdd(this, e);


            }



        /// <summary>
        /// Raised from OnEpContextStripMenuItemClick, which is public and whose name is the string
        /// passed as the click method in OnCreateControl and ForceSetupContextMenu; keep the two in
        /// step when renaming.
        /// </summary>
        public event EpH_ContextStripMenuItemClickEventHandler EpContextStripMenuItemClick;

        /// <summary>
        /// Forwards a menu item click to EpContextStripMenuItemClick subscribers with this button
        /// as sender; nothing happens when there are none.
        /// </summary>
        [Category("EuroPos Events"), Description("Obradjuje Click ContextStripMenuItem-a")]
        public virtual void OnEpContextStripMenuItemClick(EpH_ContextStripMenuItemClickEventArgs e)
        {


            if (this.EpContextStripMenuItemClick != null)
                this.EpContextStripMenuItemClick(this, e);
        }



        /// <summary>
        /// With EpH_BlockInput set the click is consumed, and an error text is shown only when
        /// XPrikaziPorukuOnBlockInput is also set, looked up by XIdPorukeOnBlockInput converted to
        /// a string. Otherwise a click inside the bottom drop-down strip opens the menu and never
        /// raises Click, while any other click goes to the base handler.
        /// </summary>
        protected override void OnClick(EventArgs e)
            {
                if (EpH_BlockInput)
                {
                if (XPrikaziPorukuOnBlockInput)
                {
                   Europos.Windows.Controls.HubieDialogs.PorukaDlg.PrikaziGresku(BazneKlase.BazneFunkcije.dajTextPoruke(XIdPorukeOnBlockInput.ToString()));
                }
                }
                else
                {
                    // The cursor position is read at the time of the click and converted to client
                    // coordinates; this strip test runs whether or not IsSplitButton is set, so at
                    // height 60 any click at y 52 or lower is treated as a menu click.
                    if (dropDownRectangle.Contains(this.PointToClient(Control.MousePosition)))
                    {
                        // A click in the strip with no menu attached does nothing: no menu opens
                        // and Click is not raised.
                        if (this.ContextMenu != null || this.ContextMenuStrip != null)
                            ShowContextMenu();
                    }
                    else
                    {
                        base.OnClick(e);
                    }
                }

            }
        /// <summary>
        /// Overriding the control's OnCreateControl method to initialize our menu that will be displayed when we click on the drop-down arrow
        /// </summary>
        /// <param name="e"></param>
        protected override void OnCreateControl()
            {
                // The populate event is raised once here per control creation; handlers attached
                // after this point only take effect through ForceSetupContextMenu.
                base.OnCreateControl();
                if (XDropMenuStyle == EpH_DropMenuStyle.ToolStripMenu)
                {

                    // The args start with the current strip menu, the fixed click method name and
                    // this button as owner; a handler may replace each of them.
                    EpH_SplitButtonToolStripMenuItemEventArgs args =
                         new EpH_SplitButtonToolStripMenuItemEventArgs(xEpContextMenuS, "OnEpContextStripMenuItemClick", this);

                    OnEpSplitButtonToolStripMenuItemAdd(args);

                    // The handler's results are copied back into the field before attaching, so
                    // the field, its owner and its click method match the menu that
                    // ContextMenuStrip shows.
                    xEpContextMenuS = args.XContectMenu;
                    xEpContextMenuS.XOwner = args.XButtonOwner;
                    xEpContextMenuS.XClickMethodForInvoke = args.XClickMethodForInvoke;

                    //Obavezno samo ToolStripMenu 
                    this.ContextMenuStrip = (ContextMenuStrip)args.XContectMenu;
                    this.ContextMenuStrip.DropShadowEnabled = true;//default je true
                }
                else
                {

                    // For the classic menu style no click method name or owner is passed; only the
                    // menu itself travels through the args.
                    EpH_SplitButtonMenuItemsEventArgs args =
                        new EpH_SplitButtonMenuItemsEventArgs(xEpContextMenu, "", null);

                    OnEpSplitButtonContextMenuItemsAdd(args);

                    xEpContextMenu = args.XContectMenu;

                    // The cast throws InvalidCastException if the args no longer hold something
                    // convertible to a ContextMenu.
                    this.ContextMenu = (ContextMenu)args.XContectMenu;
                }


            }

        /// <summary>
        /// Repeats the OnCreateControl menu setup on demand, for example after handlers are
        /// attached or XDropMenuStyle changes once the control exists. Each call raises the
        /// populate event again with the menu stored by the previous call, so handlers receive a
        /// menu that may already hold their earlier items.
        /// </summary>
        public void ForceSetupContextMenu()
        {
                if (XDropMenuStyle == EpH_DropMenuStyle.ToolStripMenu)
                {

                    EpH_SplitButtonToolStripMenuItemEventArgs args =
                         new EpH_SplitButtonToolStripMenuItemEventArgs(xEpContextMenuS, "OnEpContextStripMenuItemClick", this);

                    OnEpSplitButtonToolStripMenuItemAdd(args);

                    xEpContextMenuS = args.XContectMenu;
                    xEpContextMenuS.XOwner = args.XButtonOwner;
                    xEpContextMenuS.XClickMethodForInvoke = args.XClickMethodForInvoke;

                    //Obavezno samo ToolStripMenu 
                    this.ContextMenuStrip = (ContextMenuStrip)args.XContectMenu;
                    this.ContextMenuStrip.DropShadowEnabled = true;//default je true
                }
                else
                {

                    EpH_SplitButtonMenuItemsEventArgs args =
                        new EpH_SplitButtonMenuItemsEventArgs(xEpContextMenu, "", null);

                    OnEpSplitButtonContextMenuItemsAdd(args);

                    xEpContextMenu = args.XContectMenu;

                    this.ContextMenu = (ContextMenu)args.XContectMenu;
                }

            }
        /// <summary>
        /// Show the context menu beneath the drop-down rectangle
        /// </summary>
            private void ShowContextMenu()
            {

                // Both menus are shown if both are set; each opens at the button's bottom-left
                // corner, client point (0, Height), and extends to the right.
                if (this.ContextMenu != null)
                {
                    this.ContextMenu.Show(this, new Point(0, this.Height), LeftRightAlignment.Right);

                }
                //ovo moze da se koristi zbog EpH_ContextStripMenuItem-a koji su invisible !!! da ne zauzimaju mesto u DropDown-u
                if (this.ContextMenuStrip != null)
                {
                    this.ContextMenuStrip.Show(this, new Point(0, this.Height), ToolStripDropDownDirection.BelowRight);
                }



            }
        /// <summary>
        /// SplitButton.WndProc - WM_CONTEXTMENU messages are swallowed and never passed to the base control.
        /// </summary>
        /// <param name="m"></param>
            [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
            protected override void WndProc(ref Message m)
            {
                // Returning early means neither the base class nor default processing sees the
                // message, so the attached menus open only through the strip click in OnClick.
                if (m.Msg == WM_CONTEXTMENU)
                {
                    // WM_CONTEXTMENU se ne prosledjuje baznoj klasi
                    return;
                }

                base.WndProc(ref m);
            }
        /// <summary>
        /// Get the rectangle for the drop-down button
        /// </summary>
            private Rectangle dropDownRectangle
            {
                // Recomputed on every read, so it always follows the current Width and Height.
                get
                {
                    return GetDropDownRectangle();
                }
            }

            /// <summary>
            /// Builds a full-width strip 10 pixels tall whose top is 8 pixels above the bottom
            /// edge. At the default 65x60 size it is (0, 52, 65, 10); its last two rows lie outside
            /// the client area, so only y 52 to 59 can be hit.
            /// </summary>
            private Rectangle GetDropDownRectangle()
            {
                // Store real button rect in r
                Rectangle drop = Rectangle.Empty;
                Point p = this.ClientRectangle.Location;
                Rectangle r = new Rectangle(p.X, p.Y, this.Width, this.Height);
                // Drop-down rect
                drop = new Rectangle(r.X, r.Height - 8, r.Width, 10);
                return drop;
            }

        /// <summary>
        /// Render inputs passed to the renderer on every paint: iconType selects the glyph,
        /// currentState is set by the mouse handlers, and isSelected is forced to false by its
        /// setter while allowSelection is false.
        /// </summary>
        private EpH_Calendar_RibbonButtonType iconType = EpH_Calendar_RibbonButtonType.Today;
        private bool isSplitButton = false;
        private bool isSelected = false;
        private bool allowSelection = true;
        private EpH_Calendar_RibbonButtonRenderState currentState = EpH_Calendar_RibbonButtonRenderState.Normal;
        /// <summary>
        /// Each button starts with its own renderer instance; SetRenderer lets several buttons
        /// share one.
        /// </summary>
        private EpH_Calendar_RibbonButtonRenderer _externalRenderer = new EpH_Calendar_RibbonButtonRenderer ();

        /// <summary>
        /// Only stored and returned through XID_LexToolTip; nothing in this class reads it.
        /// </summary>
        private int idLexToolTip = 0;


        // Cachirani renderer za prikaz ikonica

        public void SetRenderer(EpH_Calendar_RibbonButtonRenderer sharedRenderer)
        {
            // Null is ignored so the current renderer stays in place; a non-null renderer replaces
            // it and triggers a repaint.
            if (sharedRenderer != null)
            {
                _externalRenderer = sharedRenderer;
                this.Invalidate();
            }
        }

        [Category("EuroPos properties")]
        public int XID_LexToolTip
        {
            get { return idLexToolTip; }
            set { idLexToolTip = value; }
        }


        /// <summary>
        /// Defaults to the strip style; only OnCreateControl and ForceSetupContextMenu read it, so
        /// a later change needs ForceSetupContextMenu to take effect.
        /// </summary>
        private EpH_DropMenuStyle xDropMenuStyle = EpH_DropMenuStyle.ToolStripMenu;
        /// <summary>
        /// Both menu holders start as empty instances and are handed to the populate events;
        /// XDropMenuStyle decides which one is passed and attached.
        /// </summary>
        private EpH_ContextMenu xEpContextMenu = new EpH_ContextMenu();
        private EpH_ContextStripMenu xEpContextMenuS = new EpH_ContextStripMenu();




        /// <summary>
        /// True while the pointer is inside the 10-pixel bottom strip of a split button; it drives
        /// the hover bar in OnPaint and the colour of the SplitButtonIcon glyph.
        /// </summary>
        private Boolean isMouseInCorner = false;


        /// <summary>
        /// Initialize the EpH_Calendar_RibbonCalendarButton control.
        /// </summary>
            public EpH_Calendar_RibbonCalendarButton()
            {
                // Menus start unset, so a click in the strip does nothing until a populate event
                // supplies one.
                this.ContextMenu = null;
                this.ContextMenuStrip = null;

                // UserPaint with AllPaintingInWmPaint sends all drawing to OnPaint with no
                // separate background erase, OptimizedDoubleBuffer draws off-screen first, and
                // ResizeRedraw repaints the whole control on resize, which the size-dependent
                // strip and arrow need.
                this.SetStyle(ControlStyles.UserPaint |
                              ControlStyles.ResizeRedraw |
                              ControlStyles.AllPaintingInWmPaint |
                              ControlStyles.OptimizedDoubleBuffer, true);

                this.FlatStyle = FlatStyle.Flat;
                this.FlatAppearance.BorderSize = 0;
                                // Default 65x60 size; the strip, hover bar and arrow positions are
                                // all computed from Width and Height.
                                this.Size = new Size(65, 60);
                this.Cursor = Cursors.Hand;
                if (DesignMode)
                {
                    this.Invalidate();
                }
            }

            public EpH_Calendar_RibbonCalendarButton(IContainer container)
            {
                // Registers with the given container first; the remaining setup matches the
                // parameterless constructor.
                container.Add(this);

                this.ContextMenu = null;
                this.ContextMenuStrip = null;

                this.SetStyle(ControlStyles.UserPaint |
                              ControlStyles.ResizeRedraw |
                              ControlStyles.AllPaintingInWmPaint |
                              ControlStyles.OptimizedDoubleBuffer, true);

                this.FlatStyle = FlatStyle.Flat;
                this.FlatAppearance.BorderSize = 0;
                this.Size = new Size(65, 60);
                this.Cursor = Cursors.Hand;
                if (DesignMode)
                {
                    this.Invalidate();
                }
            }

            /// <summary>
            /// Gets/Sets the type of drop-down menu to show - a ContextMenu, or a owner drawn menu.
            /// </summary>
            [Category("EuroPos")]
            public EpH_DropMenuStyle XDropMenuStyle
            {
                get
                {
                    return xDropMenuStyle;
                }
                set
                {
                    // Only stores the value; no menu is rebuilt until control creation or
                    // ForceSetupContextMenu.
                    xDropMenuStyle = value;
                }
            }

        
            /// <summary>
            /// Icon rendering type (Today, NextPeriod or Settings)
            /// </summary>
            [Category("EuroPos properties")]
            public EpH_Calendar_RibbonButtonType IconType
            {
                get { return iconType; }
                set
                {
                    // Each visual property setter invalidates so the next paint picks up the
                    // change.
                    iconType = value;
                    this.Invalidate();
                }
            }

        /// <summary>
        /// Indicates whether the button is currently in the selected (checked) state.
        /// </summary>
        [Category("EuroPos properties")]
        public bool IsSelected
            {
                get { return isSelected; }
                set
                {
                    // When selection is disallowed the stored value is forced to false: assigning
                    // true while AllowSelection is false leaves IsSelected false.
                    isSelected = allowSelection ? value : false;
                    this.Invalidate();
                }
            }

        

        /// <summary>
        /// Determines whether the button is allowed to toggle between selected and unselected states.
        /// </summary>
        /// 
        [Category("EuroPos properties")]
        public bool AllowSelection
            {
                get { return allowSelection; }
                set
                {
                    // Turning selection off does not clear an IsSelected that is already true;
                    // only the next IsSelected assignment is forced to false.
                    allowSelection = value;
                    this.Invalidate();
                }
            }

        /// <summary>
        /// Enables or disables drop-down behavior for the button.
        /// </summary>
        /// 
        [Category("EuroPos properties")]
        public bool IsSplitButton
            {
                get { return isSplitButton; }
                set
                {
                    // Affects painting and the corner highlight only; the strip test in OnClick
                    // runs regardless.
                    isSplitButton = value;
                    this.Invalidate();
                }
            }

        /// <summary>
        /// Handles mouse hover event - switches to hover state.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseEnter(EventArgs e)
            {
                base.OnMouseEnter(e);
                currentState = EpH_Calendar_RibbonButtonRenderState.Hover;
                this.Invalidate();
            }
        /// <summary>
        /// Handles mouse leave event - switches to normal state.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseLeave(EventArgs e)
            {
                // The corner flag is cleared here because OnMouseMove stops being called once the
                // pointer is outside, so the hover bar would otherwise stay drawn.
                base.OnMouseLeave(e);
                
                // Ako mis više nije u uglu, ukloni prikaz separatora

                if (isSplitButton)
                           {
                               if (isMouseInCorner)
                               {
                                   isMouseInCorner = false;
                                   this.Invalidate();
                               }
                           }



                 // The state returns to Normal even if a mouse button was still held when leaving.
                 currentState = EpH_Calendar_RibbonButtonRenderState.Normal;
                 this.Invalidate();
                 
            }
        /// <summary>
        /// Handles mouse down event, switches to pressed state.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseDown(MouseEventArgs e)
            {
                base.OnMouseDown(e);
                // Pressed stays until OnMouseUp or OnMouseLeave changes it.
                currentState = EpH_Calendar_RibbonButtonRenderState.Pressed;
                this.Invalidate();
            }
        /// <summary>
        /// Handles mouse up event, switches back to hover.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseUp(MouseEventArgs e)
            {
                

                base.OnMouseUp(e);
                // A release inside the client area returns to Hover, a release outside after
                // dragging off returns to Normal, and with AllowSelection false the state is
                // forced to Normal either way.
                currentState = this.ClientRectangle.Contains(e.Location)
                                   ? EpH_Calendar_RibbonButtonRenderState.Hover
                                   : EpH_Calendar_RibbonButtonRenderState.Normal;
                if (!allowSelection)
                {
                    currentState = EpH_Calendar_RibbonButtonRenderState.Normal;
                }

                this.Invalidate();




            }


        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            if (isSplitButton)
            {
                // The highlight strip is the bottom 10 rows, y 50 to 59 at height 60, two rows
                // taller than the 8 reachable rows OnClick treats as the menu area.
                Rectangle cornerRect = new Rectangle(0, this.Height - 10, this.Width, 10);
                bool inCorner = cornerRect.Contains(e.Location);

                // Repaint only when the pointer crosses the strip edge, not on every move inside
                // or outside it.
                if (inCorner != isMouseInCorner)
                {
                    isMouseInCorner = inCorner;
                    this.Invalidate();
                }
            }
               
        }


        /// <summary>
        /// Trenutna tema — uvek poluchava najnoviju boju
        /// </summary>
        private EpH_CalendarTheme theme => CalendarTheme.Current;

        /// <summary>
        /// The theme property reads CalendarTheme.Current on every access, so colour changes appear
        /// on the next paint without updating the button.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (_externalRenderer != null)
            {
                // The renderer draws the whole button from its text, icon type, current state and
                // selection; the split-button extras are painted over that result afterwards.
                _externalRenderer.DrawCalendarButton(e.Graphics, this.ClientRectangle, Text, iconType, currentState, isSelected);

                if (isSplitButton)
                {
                    // Hover bar preko celog dugmeta — uvek ide preko renderer-a
                    if (isMouseInCorner)
                    {
                        // Hover bar from y Height-11, 9 rows tall and inset one pixel on each
                        // side, in a lightened BorderGray; it is drawn before the arrow so the
                        // arrow stays on top.
                        using (SolidBrush hoverBrush = new SolidBrush(ControlPaint.Light(theme.BorderGray)))
                        {
                            e.Graphics.FillRectangle(hoverBrush, 1, this.Height - 11, this.Width - 2, 9);
                        }
                    }

                    // Strelica za dropdown — uvek boja iz teme
                    DrawDropdownArrow(e.Graphics);
                }
            }
            else
            {
                // Reached only when no renderer is set, which SetRenderer never causes because it
                // ignores null.
                base.OnPaint(e);
            }
        }
        // odvojeno zbog mogucnost da crta dropdown strelicu za postojece dugme
        public void SplitButtonIcon(Graphics g)
        {
            // Draws an alternative corner glyph into any Graphics and is not called from OnPaint.
            // Its 10-pixel box sits 2 pixels from the right edge and 15 above the bottom: at 65x60
            // x is 53 and y is 45.
            int size = 10;
            int margin = 2;

            int y = this.Height - 15;
            int x = this.Width - size - margin;

            // Smoothing is switched off on the caller's Graphics and stays off after this method
            // returns.
            g.SmoothingMode = SmoothingMode.None;

            // Pen width is 10/8 = 1.25; half of it, 0.625, is inset at each endpoint so the square
            // caps stay inside the box.
            float penWidth = size / 8f; // tanja linija
            // The glyph turns BorderGray while the pointer is in the corner strip and uses
            // PrimaryColor otherwise.
            using (Pen drawPen = new Pen(isMouseInCorner ? theme.BorderGray : theme.PrimaryColor, penWidth))
            {
                drawPen.StartCap = LineCap.Square;
                drawPen.EndCap = LineCap.Square;

                float halfPen = penWidth / 2f;

                // Horizontalna strana
                g.DrawLine(drawPen, x + halfPen, y + halfPen, x + size - halfPen, y + halfPen);

                // Vertikalna strana
                g.DrawLine(drawPen, x + halfPen, y + halfPen, x + halfPen, y + size - halfPen);

                // Hipotenuza (kratka, povučena unutra)
                float gap = size / 2f;
                // bx, by is the inset bottom-right corner, (62.375, 54.375) in the 65x60 example;
                // two 5-pixel strokes run left and up from it.
                float bx = x + size - halfPen;
                float by = y + size - halfPen;

                g.DrawLine(drawPen, bx, by, bx - gap, by);
                g.DrawLine(drawPen, bx, by, bx, by - gap);

                // Kratka linija unutar trougla (preko celog dugmeta)
                g.DrawLine(drawPen, x + size * 0.4f, y + size * 0.4f, bx - 2, by - 2);
            }
        }

        private void DrawDropdownArrow(Graphics g)
        {

            // Downward triangle 8 wide and 4 tall, centred horizontally with its top 10 pixels
            // above the bottom edge; at 65x60 its points are (28,50), (36,50) and (32,54).
            int size = 8;
            int y = this.Height - 10;
            // Horizontalno centriranje arrow-a
            int x = (this.Width / 2) - (size / 2);

            Point[] arrow = new[]
            {
            new Point(x,          y),
            new Point(x + size,   y),
            new Point(x + size/2, y + size/2)
            };
            using (Pen blackPen = new Pen(theme.BorderGray, 1f))
            using (SolidBrush myBrush = new SolidBrush(Color.Black))
            {
                // Separator line across the width, 2 pixels in from each side at y Height-12, one
                // row above where the hover bar starts.
                g.DrawLine(blackPen, new Point(2, this.Height - 12), new Point(this.Width - 2, this.Height - 12));
                // Outline and fill both come from the same black brush, so the edges match the
                // filled interior.
                g.DrawPolygon(myBrush.EpH_PenFromBrush(), arrow);
                g.FillPolygon(myBrush, arrow);
            }
        }           
    }



/// <summary>
/// A compact 30x24 variant deriving directly from Button, with the same state rules and renderer
/// hook as the calendar button but no split strip, menu or input blocking; it paints through
/// DrawSmallButton and defaults to the NextPeriod icon.
/// </summary>
public class EpH_Calendar_RibbonSmallButton : System.Windows.Forms.Button
    {
        /// <summary>
        /// Za stavljanje spoljasnjeg renderera - centralizovano podesavanje boja
        /// </summary>
        /// <param name="sharedRenderer"></param>
    public void SetRenderer(EpH_Calendar_RibbonButtonRenderer sharedRenderer)
    {
        // Null is ignored so the existing renderer is kept; a non-null renderer replaces it and
        // triggers a repaint.
        if (sharedRenderer != null)
        {
            _externalRenderer = sharedRenderer;
            this.Invalidate();
        }
    }

    private EpH_Calendar_RibbonButtonType iconType = EpH_Calendar_RibbonButtonType.NextPeriod;
    private bool isSelected = false;
    private bool allowSelection = true;
    private EpH_Calendar_RibbonButtonRenderState currentState = EpH_Calendar_RibbonButtonRenderState.Normal;
    private EpH_Calendar_RibbonButtonRenderer _externalRenderer = new EpH_Calendar_RibbonButtonRenderer();

    /// <summary>
    /// Only stored and returned through XID_LexToolTip.
    /// </summary>
    private int idLexToolTip = 0;

            [Category("EuroPos properties")]
            public int XID_LexToolTip
            {
                get { return idLexToolTip; }
                set { idLexToolTip = value; }
            }


    public EpH_Calendar_RibbonSmallButton()
    {
     
        this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint |
                      System.Windows.Forms.ControlStyles.ResizeRedraw |
                      System.Windows.Forms.ControlStyles.AllPaintingInWmPaint |
                      System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);

        this.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.FlatAppearance.BorderSize = 0;
        this.Size = new System.Drawing.Size(30, 24);
        // Transparent background so the parent shows through where the renderer does not paint.
        this.BackColor = System.Drawing.Color.Transparent;
        this.Cursor = System.Windows.Forms.Cursors.Hand;
        if (DesignMode)
        {
            this.Invalidate();
        }
    }

    /// <summary>
    /// Icon rendering type (Today, NextPeriod or Settings)
    /// </summary>
    [Category("EuroPos properties")]
    public EpH_Calendar_RibbonButtonType IconType
    {
        get { return iconType; }
        set
        {
            iconType = value;
            this.Invalidate();
        }
    }

    /// <summary>
    /// Indicates whether the button is currently in the selected (checked) state.
    /// </summary>
    [Category("EuroPos properties")]
    public bool IsSelected
    {
        get { return isSelected; }
        set
        {
            // Same rule as the calendar button: with AllowSelection false any assignment stores
            // false.
            isSelected = allowSelection ? value : false;
            this.Invalidate();
        }
    }

    /// <summary>
    /// Determines whether the button is allowed to toggle between selected and unselected states.
    /// </summary>
    /// 
    [Category("EuroPos properties")]
    public bool AllowSelection
    {
        get { return allowSelection; }
        set
        {
            allowSelection = value;
            this.Invalidate();
        }
    }


    protected override void OnMouseEnter(EventArgs e)
    {
        base.OnMouseEnter(e);
        currentState = EpH_Calendar_RibbonButtonRenderState.Hover;
        this.Invalidate();
    }

    protected override void OnMouseLeave(EventArgs e)
    {
        base.OnMouseLeave(e);
        // Unlike the calendar button there is no corner flag to clear, only the state reset.
        currentState = EpH_Calendar_RibbonButtonRenderState.Normal;
        this.Invalidate();
    }
    protected override void OnMouseDown(MouseEventArgs e)
    {
        base.OnMouseDown(e);
        currentState = EpH_Calendar_RibbonButtonRenderState.Pressed;
        this.Invalidate();
    }

    protected override void OnMouseUp(MouseEventArgs e)
    {
        base.OnMouseUp(e);
        // Inside release gives Hover, outside gives Normal, and disallowed selection always gives
        // Normal.
        currentState = this.ClientRectangle.Contains(e.Location)
                           ? EpH_Calendar_RibbonButtonRenderState.Hover
                           : EpH_Calendar_RibbonButtonRenderState.Normal;
        if (!allowSelection)
        {
            currentState = EpH_Calendar_RibbonButtonRenderState.Normal;
        }
        this.Invalidate();
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        if (_externalRenderer != null)
        {
            // The whole button is drawn by DrawSmallButton from its text, icon type, state and
            // selection.
            _externalRenderer.DrawSmallButton(e.Graphics, this.ClientRectangle, this.Text, iconType, currentState, isSelected);
        }
        else
        {
            base.OnPaint(e);
        }
    }
}
}
