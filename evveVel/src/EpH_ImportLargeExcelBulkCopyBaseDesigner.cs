/*
 * Designer for EpH_ImportLargeExcelBulkCopyBase that exposes seven of its children to the Windows
 * Forms designer under fixed names: three split containers, two panels, a tab control and a label.
 * Initialize stops after base setup if the designed control is of another type, and it passes
 * EnableDesignMode only the children that are not null.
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
    public class EpH_ImportLargeExcelBulkCopyBaseDesigner : ParentControlDesigner
    {
        public override void Initialize(System.ComponentModel.IComponent component)
        {
            base.Initialize(component);

            EpH_ImportLargeExcelBulkCopyBase epCtrl = this.Control as EpH_ImportLargeExcelBulkCopyBase;
            // The as cast gives null for any other control type, so returning here leaves only the
            // base initialization in place.
            if (epCtrl == null) return;

            #region EnableDesignMode

            // Each child is checked for null before EnableDesignMode, so a missing child is
            // skipped rather than registered.
            if (epCtrl.SPLT_MAIN != null)
                this.EnableDesignMode((SplitContainer)(epCtrl).SPLT_MAIN, "XSPLT_MAIN");

            if (epCtrl.SPLT_DATA != null)
                this.EnableDesignMode((SplitContainer)(epCtrl).SPLT_DATA, "XSPLT_DATA");

            if (epCtrl.SPLT_DGV != null)
                this.EnableDesignMode((SplitContainer)(epCtrl).SPLT_DGV, "XSPLT_DGV");

            if (epCtrl.panAkcije != null)
                this.EnableDesignMode((Panel)(epCtrl).panAkcije, "XPANEL_AKCIJE");

            if (epCtrl.panFilter != null)
                this.EnableDesignMode((Panel)(epCtrl).panFilter, "XPANEL_FILTER");

            if (epCtrl.TAB_CTRL != null)
                this.EnableDesignMode((TabControl)(epCtrl).TAB_CTRL, "XTAB_CTRL");

            if (epCtrl.LOCIRAJ != null)
                this.EnableDesignMode((Label)(epCtrl).LOCIRAJ, "XLOCIRAJ");

            #endregion
        }

        /// <summary>
        /// Unlike the overload below, this accepts every control, null included, as a child.
        /// </summary>
        public override bool CanParent(Control control)
        {
            return true;
        }

        /// <summary>
        /// Requires both a designer and the control it designs.
        /// </summary>
        public override bool CanParent(ControlDesigner controlDesigner)
        {
            return (controlDesigner != null && controlDesigner.Control != null);
        }

    }
}
