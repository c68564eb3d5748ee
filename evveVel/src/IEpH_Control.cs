namespace evveVel
{
    /// <summary>
    /// What every EpH_ input control offers to the code that walks a form: blocking input, the
    /// required-value check with its error text, and the current value. A form locks itself by
    /// setting EpH_BlockInput on each control that implements this.
    /// </summary>
    public interface IEpH_Control
    {
        bool EpH_BlockInput { get; set; }

        bool EpH_IsValueRequired { get; }

        /// <summary>
        /// True when the value passes the required check. Reading it refreshes
        /// EpH_RequiredValueErrorText.
        /// </summary>
        bool EpH_RequiredValueChecked { get; }

        string EpH_RequiredValueErrorText { get; }

        void EpH_SetObjectValue(object[] values);

        object EpH_Value { get; }

        bool EpH_CustomPaintLight { get; set; }
    }
}
