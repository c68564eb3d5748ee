namespace evveVel
{
    /// <summary>
    /// A grid's sort/filter pop-up; IsPopupOpen tells whether it is showing.
    /// </summary>
    public interface IEpH_DGV_Sort_Filter
    {
        bool IsPopupOpen { get; set; }
    }
}
