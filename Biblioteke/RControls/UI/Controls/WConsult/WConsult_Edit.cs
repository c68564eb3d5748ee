namespace RControls.UI.Controls.WConsult
{
    /// <summary>A <see cref="WConsult"/> whose name field can also be typed in.</summary>
    public class WConsult_Edit : WConsult
    {
        public WConsult_Edit()
        {
            wEditBox2.ReadOnly = false;
            wEditBox2.TabStop = true;
        }
    }
}
