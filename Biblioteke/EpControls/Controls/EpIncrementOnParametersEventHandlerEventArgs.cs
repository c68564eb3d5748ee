using System;

namespace EpControls.Controls
{
    /// <summary>
    /// Asked before an EpIncrementTextBasic searches: the screen sets the group (FK_ST) the search
    /// is limited to.
    /// </summary>
    public class EpIncrementOnParametersEventHandlerEventArgs : EventArgs
    {
        public int FK_ST { get; set; }
    }
}
