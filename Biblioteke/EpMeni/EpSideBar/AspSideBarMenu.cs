/*
 * Shows one band at a time, docked under a header whose height is reserved as the panel's top
 * padding. Painting draws the header gradient, the caption of the active band (or the menu's own
 * Text when none is active) and the enabled buttons from right to left. Clicks on those buttons
 * collapse the menu to a narrow strip, minimize it to its header, or open a list of bands. Each of
 * these changes, adding a band, and EndInit all run PrikaziAktivni, which shows the active band
 * only while the menu is neither collapsed nor minimized.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using BazneKlase;

namespace EpMeni.EpSideBar
{
    /// <summary>
    /// The side menu of a screen: a header with the caption of the active band and, under it, the
    /// active band. The header may carry buttons that collapse the menu to a narrow strip, minimize
    /// it to its header, or list the bands to pick another one.
    /// </summary>
    public class AspSideBarMenu : Panel, ISupportInitialize
    {
        /// <summary>
        /// Width in pixels of the collapsed strip; the caption is then written vertically inside
        /// it.
        /// </summary>
        private const int SirinaSkupljenog = 28;

        private AspSideBarBand activeBand;
        private Font headerFont;
        private Font collapsedHeaderFont;
        private int headerHeight = 24;
        private bool lightPaint = false;
        private bool showCollapseButton = false;
        private bool showMinimizeButton = false;
        private bool showMoreOptionsButton = false;
        private bool skupljen = false;
        private bool minimizovan = false;
        /// <summary>
        /// Width and height saved just before collapsing or minimizing, and put back on expanding
        /// or restoring.
        /// </summary>
        private int sirinaRasirenog;
        private int visinaRasirenog;
        private int idLeksem = 0;
        private bool controlReadOnly = false;
        private bool zakljucan = false;

        public AspSideBarMenu()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            headerFont = Font;
            collapsedHeaderFont = Font;
            // The top padding equals the header height, so docked bands start below the header;
            // the XHeaderHeight setter keeps the two in step.
            Padding = new Padding(1, headerHeight, 1, 1);
        }

        public AspSideBarMenu(IContainer container) : this()
        {
            container.Add(this);
        }

        #region Svojstva
        /// <summary>
        /// The band shown under the header; the other bands are hidden.
        /// </summary>
        public AspSideBarBand XActiveBand
        {
            get { return activeBand; }
            set
            {
                // A value that is not one of the child bands, or null, leaves every band hidden,
                // because PrikaziAktivni shows only the band equal to this field.
                activeBand = value;
                PrikaziAktivni();
            }
        }

        public Font XHeaderFont
        {
            get { return headerFont; }
            set
            {
                headerFont = value;
                Invalidate();
            }
        }

        /// <summary>
        /// The font of the caption written down the strip of the collapsed menu.
        /// </summary>
        public Font XCollapsedHeaderFont
        {
            get { return collapsedHeaderFont; }
            set
            {
                collapsedHeaderFont = value;
                Invalidate();
            }
        }

        [DefaultValue(24)]
        public int XHeaderHeight
        {
            get { return headerHeight; }
            set
            {
                headerHeight = value;
                Padding = new Padding(1, headerHeight, 1, 1);
                Invalidate();
            }
        }

        /// <summary>
        /// When set, the header is painted in light colours.
        /// </summary>
        [DefaultValue(false)]
        public bool XLightPaint
        {
            get { return lightPaint; }
            set
            {
                lightPaint = value;
                Invalidate();
            }
        }

        [DefaultValue(false)]
        public bool XShowCollapseButton
        {
            get { return showCollapseButton; }
            set
            {
                showCollapseButton = value;
                Invalidate();
            }
        }

        [DefaultValue(false)]
        public bool XShowMinimizeButton
        {
            get { return showMinimizeButton; }
            set
            {
                showMinimizeButton = value;
                Invalidate();
            }
        }

        [DefaultValue(false)]
        public bool XShowMoreOptionsButton
        {
            get { return showMoreOptionsButton; }
            set
            {
                showMoreOptionsButton = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Lexeme number of the menu's own caption, used while no band is active.
        /// </summary>
        [DefaultValue(0)]
        public int ID_Leksem
        {
            get { return idLeksem; }
            set
            {
                idLeksem = value;
                if (IsHandleCreated)
                    PostaviCaption();
            }
        }

        /// <summary>
        /// Nothing is looked up until ID_Leksem is above 0, or in the designer; before the handle
        /// exists, OnCreateControl reads the caption instead.
        /// </summary>
        private void PostaviCaption()
        {
            if (idLeksem > 0 && !DesignMode)
                Text = BazneFunkcije.bfMojCaption(idLeksem.ToString());
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            PostaviCaption();
        }

        /// <summary>
        /// Whether the menu may be used while its screen edits a record.
        /// </summary>
        [DefaultValue(false)]
        public bool AccessInEditMode { get; set; }

        /// <summary>
        /// Whether the menu may be used while its screen enters a new record.
        /// </summary>
        [DefaultValue(false)]
        public bool AccessInInserttMode { get; set; }

        /// <summary>
        /// Whether the menu takes part when its screen runs its controls through their states.
        /// </summary>
        [DefaultValue(false)]
        public bool Run { get; set; }

        [DefaultValue(false)]
        public bool ControlReadOnly
        {
            get { return controlReadOnly; }
            set
            {
                controlReadOnly = value;
                // Both flags are kept, so clearing ControlReadOnly does not enable a locked menu,
                // and clearing Lock does not enable a read-only one.
                Enabled = !controlReadOnly && !zakljucan;
            }
        }

        [DefaultValue(true)]
        public bool ControlVisible
        {
            get { return Visible; }
            set { Visible = value; }
        }

        [DefaultValue(false)]
        public bool Lock
        {
            get { return zakljucan; }
            set
            {
                zakljucan = value;
                Enabled = !controlReadOnly && !zakljucan;
            }
        }
        #endregion

        #region ISupportInitialize
        public void BeginInit()
        {
        }

        public void EndInit()
        {
            // Runs once the designer has added the bands and set XActiveBand, so the visibility
            // matches the final choice.
            PrikaziAktivni();
        }
        #endregion

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is AspSideBarBand)
            {
                // The first band added becomes active when none is set; each later band is added
                // hidden.
                e.Control.Dock = DockStyle.Fill;
                if (activeBand == null)
                    activeBand = (AspSideBarBand)e.Control;
                PrikaziAktivni();
            }
        }

        private void PrikaziAktivni()
        {
            foreach (Control kontrola in Controls)
            {
                if (kontrola is AspSideBarBand)
                    kontrola.Visible = kontrola == activeBand && !skupljen && !minimizovan;
            }
            // The header caption depends on the active band, so it is repainted as well.
            Invalidate();
        }

        #region Zaglavlje
        /// <summary>
        /// Square buttons with sides of headerHeight - 6 and 3-pixel gaps, counted from the right
        /// edge. With headerHeight 24 and Width 200, the sides are 18, button 0 starts at x 179 and
        /// button 1 at x 158, both at y 3.
        /// </summary>
        private Rectangle Dugme(int redniBroj)
        {
            int strana = headerHeight - 6;
            return new Rectangle(Width - (strana + 3) * (redniBroj + 1), 3, strana, strana);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // When collapsed, the bands are hidden, so the whole client area is painted as header;
            // a zero-sized area is skipped.
            Rectangle zaglavlje = skupljen ? ClientRectangle : new Rectangle(0, 0, Width, headerHeight);
            if (zaglavlje.Width <= 0 || zaglavlje.Height <= 0)
                return;
            Color gore = lightPaint ? Color.FromArgb(238, 243, 248) : Color.FromArgb(68, 110, 158);
            Color dole = lightPaint ? Color.FromArgb(214, 225, 238) : Color.FromArgb(40, 70, 110);
            Color tekst = lightPaint ? Color.FromArgb(30, 57, 91) : Color.White;
            using (LinearGradientBrush cetka = new LinearGradientBrush(zaglavlje, gore, dole, LinearGradientMode.Vertical))
                e.Graphics.FillRectangle(cetka, zaglavlje);
            string naslov = activeBand != null ? activeBand.Text : Text;
            if (skupljen)
            {
                // The vertical caption starts below the header's height, clear of the collapse
                // button.
                using (StringFormat format = new StringFormat(StringFormatFlags.DirectionVertical))
                using (SolidBrush cetka = new SolidBrush(tekst))
                    e.Graphics.DrawString(naslov, collapsedHeaderFont, cetka, new RectangleF(2, headerHeight, Width - 2, Height - headerHeight), format);
            }
            else
            {
                TextRenderer.DrawText(e.Graphics, naslov, headerFont, new Rectangle(4, 0, Width - 8, headerHeight), tekst, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
            // A number is used only by a button that is shown, so the positions close up;
            // OnMouseClick numbers the buttons the same way, keeping hit areas on the drawn
            // glyphs.
            int redniBroj = 0;
            if (showCollapseButton)
                TextRenderer.DrawText(e.Graphics, skupljen ? "»" : "«", headerFont, Dugme(redniBroj++), tekst);
            if (showMinimizeButton && !skupljen)
                TextRenderer.DrawText(e.Graphics, minimizovan ? "+" : "-", headerFont, Dugme(redniBroj++), tekst);
            if (showMoreOptionsButton && !skupljen)
                TextRenderer.DrawText(e.Graphics, "▾", headerFont, Dugme(redniBroj), tekst);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            int redniBroj = 0;
            // The short-circuit skips the increment when the collapse button is hidden, as
            // painting does.
            if (showCollapseButton && Dugme(redniBroj++).Contains(e.Location))
            {
                Skupi(!skupljen);
                return;
            }
            // While collapsed, only the collapse button is drawn, so other clicks are ignored;
            // this also means the menu cannot be minimized from the collapsed state.
            if (skupljen)
                return;
            if (showMinimizeButton && Dugme(redniBroj++).Contains(e.Location))
            {
                Minimizuj(!minimizovan);
                return;
            }
            if (showMoreOptionsButton && Dugme(redniBroj).Contains(e.Location))
                PonudiTrake(Dugme(redniBroj));
        }

        private void Skupi(bool skupi)
        {
            // The width is saved only on a real change of state, so a repeated collapse does not
            // overwrite 200 with 28; expanding then sets the width back to 200.
            if (skupi && !skupljen)
            {
                sirinaRasirenog = Width;
                Width = SirinaSkupljenog;
            }
            else if (!skupi && skupljen)
            {
                Width = sirinaRasirenog;
            }
            skupljen = skupi;
            PrikaziAktivni();
        }

        /// <summary>
        /// The same rule applies to the height: minimizing a 300-pixel menu saves 300 and sets the
        /// height to headerHeight, and restoring sets it back to 300.
        /// </summary>
        private void Minimizuj(bool minimizuj)
        {
            if (minimizuj && !minimizovan)
            {
                visinaRasirenog = Height;
                Height = headerHeight;
            }
            else if (!minimizuj && minimizovan)
            {
                Height = visinaRasirenog;
            }
            minimizovan = minimizuj;
            PrikaziAktivni();
        }

        /// <summary>
        /// Lists the menu's bands under the button; the one picked becomes active.
        /// </summary>
        private void PonudiTrake(Rectangle dugme)
        {
            // A new list is built on each click from the current children; the active band is
            // checked.
            ContextMenuStrip meni = new ContextMenuStrip();
            foreach (Control kontrola in Controls)
            {
                AspSideBarBand traka = kontrola as AspSideBarBand;
                if (traka == null)
                    continue;
                ToolStripMenuItem stavka = new ToolStripMenuItem(traka.Text);
                stavka.Checked = traka == activeBand;
                // The band is declared inside the loop, so each menu item sets its own band; going
                // through XActiveBand reruns the visibility and the header repaint.
                stavka.Click += delegate { XActiveBand = traka; };
                meni.Items.Add(stavka);
            }
            // Opens just below the button's bottom-left corner.
            meni.Show(this, new Point(dugme.Left, dugme.Bottom));
        }
        #endregion
    }
}
