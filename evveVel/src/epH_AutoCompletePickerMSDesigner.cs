/*
 * Design-time parent designer that lets the control host children, accepting any non-null control,
 * or any designer that wraps a control.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace evveVel
{
    public class EpH_AutoCompletePickerMSDesigner : System.Windows.Forms.Design.ParentControlDesigner
    {
        public override void Initialize(IComponent component)
        {
            // Base initialization runs first because it binds the component that Control returns.
            base.Initialize(component);

            if (Control is UserControl)
            {

            }
        }

        public override bool CanParent(Control control)
        {
            // Only null is refused; any control type may be parented.
            bool lResult = ((control != null));            
            return lResult;
        }

        public override bool CanParent(ControlDesigner controlDesigner)
        {
            // A designer without a backing control is refused.
            if ((controlDesigner != null) && (controlDesigner.Control != null))
            {
                return true;
            }            
            return false;
        }
    }
}
