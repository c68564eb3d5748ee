namespace BazneKlase.EpUtil
{
    /// <summary>
    /// The icon of a message box; fileerror1 is the error icon of a file error.
    /// </summary>
    public enum EpMessageBoxIcon
    {
        Information,
        Question,
        Warning,
        Error,
        fileerror1
    }
}
