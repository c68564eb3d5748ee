using System.ComponentModel;
using System.Windows.Forms;

namespace evveVel
{
    public partial class EpH_CalendarControl : Control, IMessageFilter, ISupportInitialize
    {
    }
}
