namespace evveVel
{
    /// <summary>
    /// What the user chose in a calendar dialog. The preview dialog returns NewItem, OpenItem or
    /// DeleteItem and the calendar reads them as NEW, EDIT and DELETE, so each pair is one value.
    /// </summary>
    public enum EpH_CalendarAction
    {
        None,
        NewItem,
        OpenItem,
        DeleteItem,
        NEW = NewItem,
        EDIT = OpenItem,
        DELETE = DeleteItem
    }
}
