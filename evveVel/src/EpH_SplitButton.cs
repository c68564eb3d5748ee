using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BibliotekaKlasa;

namespace evveVel
{
    /// <summary>
    /// EpH_Button with a drop-down menu. Unless XDropMenuStyle is None, the menu is built when
    /// the control is created: EpSplitButtonToolStripMenuItemAdd lets the form fill it, and a
    /// click on one of its items raises EpContextStripMenuItemClick. A click on the arrow strip
    /// (on the right, or along the bottom with Vertikalno) opens the menu instead of raising Click.
    /// </summary>
    public class EpH_SplitButton : EpH_Button
    {
        /// <summary>
        /// Width (Right) or height (Vertikalno) of the arrow strip.
        /// </summary>
        private const int SIRINA_STRELICE = 16;

        public EpH_SplitButton()
        {
            this.ContextMenuStrip = null;
        }

        /// <summary>
        /// Button added to the container of its form, which disposes of it.
        /// </summary>
        public EpH_SplitButton(IContainer container)
            : this()
        {
            container.Add(this);
        }

        public event EpH_SplitButtonToolStripMenuItemEventHandler EpSplitButtonToolStripMenuItemAdd;

        [Category("EuroPos Events"), Description("Puni meni dugmeta")]
        protected virtual void OnEpSplitButtonToolStripMenuItemAdd(EpH_SplitButtonToolStripMenuItemEventArgs e)
        {
            if (EpSplitButtonToolStripMenuItemAdd != null)
                EpSplitButtonToolStripMenuItemAdd(this, e);
        }

        public event EpH_ContextStripMenuItemClickEventHandler EpContextStripMenuItemClick;

        [Category("EuroPos Events"), Description("Obradjuje Click ContextStripMenuItem-a")]
        public virtual void OnEpContextStripMenuItemClick(EpH_ContextStripMenuItemClickEventArgs e)
        {
            if (this.EpContextStripMenuItemClick != null)
                this.EpContextStripMenuItemClick(this, e);
        }

        private EpH_DropMenuStyle xDropMenuStyle = EpH_DropMenuStyle.ToolStripMenu;
        /// <summary>
        /// None: a plain button with no menu. ToolStripMenuItemsBold shows the items in bold.
        /// Any other style builds the tool-strip menu.
        /// </summary>
        [Category("EuroPos")]
        public EpH_DropMenuStyle XDropMenuStyle
        {
            get { return xDropMenuStyle; }
            set { xDropMenuStyle = value; Invalidate(); }
        }

        private EpH_SplitButtonArrowLocation xSplitArrowLocation = EpH_SplitButtonArrowLocation.Right;
        [Category("EuroPos")]
        public EpH_SplitButtonArrowLocation XSplitArrowLocation
        {
            get { return xSplitArrowLocation; }
            set { xSplitArrowLocation = value; Invalidate(); }
        }

        private EpH_ContextStripMenu xEpContextMenuS = new EpH_ContextStripMenu();

        private bool ImaMeni
        {
            get { return xDropMenuStyle != EpH_DropMenuStyle.None; }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (ImaMeni && !DesignMode)
            {
                // The handler may swap the menu, so owner and click method are taken back from
                // args.
                EpH_SplitButtonToolStripMenuItemEventArgs args =
                    new EpH_SplitButtonToolStripMenuItemEventArgs(xEpContextMenuS, "OnEpContextStripMenuItemClick", this);

                OnEpSplitButtonToolStripMenuItemAdd(args);

                xEpContextMenuS = args.XContectMenu;
                xEpContextMenuS.XOwner = args.XButtonOwner;
                xEpContextMenuS.XClickMethodForInvoke = args.XClickMethodForInvoke;
                if (xDropMenuStyle == EpH_DropMenuStyle.ToolStripMenuItemsBold)
                {
                    foreach (ToolStripItem item in xEpContextMenuS.Items)
                        item.Font = new Font(item.Font, FontStyle.Bold);
                }
                this.ContextMenuStrip = xEpContextMenuS;
            }
        }

        /// <summary>
        /// Every EpH_ContextStripMenuItem among the items, their sub-items included.
        /// </summary>
        public IEnumerable<EpH_ContextStripMenuItem> EpH_GetAllItemsS(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                EpH_ContextStripMenuItem mi = item as EpH_ContextStripMenuItem;
                if (mi != null)
                {
                    yield return mi;
                    foreach (EpH_ContextStripMenuItem sub in EpH_GetAllItemsS(mi.DropDownItems))
                        yield return sub;
                }
            }
        }

        private Rectangle PoljeStrelice
        {
            get
            {
                if (xSplitArrowLocation == EpH_SplitButtonArrowLocation.Vertikalno)
                    return new Rectangle(0, Height - SIRINA_STRELICE, Width, SIRINA_STRELICE);
                return new Rectangle(Width - SIRINA_STRELICE, 0, SIRINA_STRELICE, Height);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            if (!EpH_BlockInput && ImaMeni && this.ContextMenuStrip != null
                && PoljeStrelice.Contains(this.PointToClient(Control.MousePosition)))
            {
                this.ContextMenuStrip.Show(this, new Point(0, this.Height), ToolStripDropDownDirection.BelowRight);
                return;
            }
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            if (!ImaMeni)
                return;
            Rectangle r = PoljeStrelice;
            int x = r.Left + r.Width / 2;
            int y = r.Top + r.Height / 2;
            Point[] strelica = { new Point(x - 4, y - 2), new Point(x + 4, y - 2), new Point(x, y + 2) };
            using (SolidBrush b = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
            {
                pevent.Graphics.FillPolygon(b, strelica);
            }
            using (Pen p = new Pen(ControlPaint.Dark(BackColor)))
            {
                if (xSplitArrowLocation == EpH_SplitButtonArrowLocation.Vertikalno)
                    pevent.Graphics.DrawLine(p, r.Left + 2, r.Top, r.Right - 3, r.Top);
                else
                    pevent.Graphics.DrawLine(p, r.Left, r.Top + 3, r.Left, r.Bottom - 4);
            }
        }
    }
}
