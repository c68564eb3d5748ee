/*
 * Designer for EpH_ImportExcelBase forms that lets the Windows Forms designer treat the form's
 * inner split containers, panels, tab control, label, button and status strip as editable areas
 * that can hold dropped controls. Initialize runs the base setup, then, only when the designed
 * control is a BaznaForma, registers each child with EnableDesignMode under a fixed name. The two
 * CanParent overloads let any non-null control or designer become a child.
 */
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using BazneKlase;
using Europos;
using BibliotekaKlasa;
using EuroposControls;


namespace evveVel
{
    public class EpH_ImportExcelBaseDesigner : ParentControlDesigner
    {
        public override void Initialize(System.ComponentModel.IComponent component)
        {
            // Runs first so the designer is attached and this.Control is set before any child is
            // registered.
            base.Initialize(component);

            if (this.Control is BaznaForma)
            {
                #region EnableDesignMode

                // EnableDesignMode makes the child selectable and editable at design time under
                // the given name, so controls can be placed inside it.
                this.EnableDesignMode((SplitContainer)(this.Control as EpH_ImportExcelBase).SPLT_MAIN, "XSPLT_MAIN");
                this.EnableDesignMode((SplitContainer)(this.Control as EpH_ImportExcelBase).SPLT_DATA, "XSPLT_DATA");
                this.EnableDesignMode((SplitContainer)(this.Control as EpH_ImportExcelBase).SPLT_DGV, "XSPLT_DGV");
                this.EnableDesignMode((Panel)(this.Control as EpH_ImportExcelBase).panAkcije, "XPANEL_AKCIJE");
                this.EnableDesignMode((Panel)(this.Control as EpH_ImportExcelBase).panFilter, "XPANEL_FILTER");

                this.EnableDesignMode((TabControl)(this.Control as EpH_ImportExcelBase).TAB_CTRL, "XTAB_CTRL");
                this.EnableDesignMode((Label)(this.Control as EpH_ImportExcelBase).LOCIRAJ, "XLOCIRAJ");
                this.EnableDesignMode((Button)(this.Control as EpH_ImportExcelBase).butCollapseExpand, "XBUT_COLLAPSE_EXPAND");
                this.EnableDesignMode((StatusStrip)(this.Control as EpH_ImportExcelBase).STATUS_P, "XSTATUS_P");

                #endregion
            }
        }

        /// <summary>
        /// Accepts any control except null as a child.
        /// </summary>
        public override bool CanParent(Control control)
        {
            return (control != null);
        }

        /// <summary>
        /// Allows parenting only when both the designer and the control it designs exist.
        /// </summary>
        public override bool CanParent(ControlDesigner controlDesigner)
        {
            if (controlDesigner != null && controlDesigner.Control != null)
            {
                return true;
            }
            else
                return false;
        }

    }
}
