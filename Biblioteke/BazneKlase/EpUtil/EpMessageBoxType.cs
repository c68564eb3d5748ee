namespace BazneKlase.EpUtil
{
    /// <summary>
    /// The buttons of a message box: YesNo asks a question, every other kind has one OK button.
    /// </summary>
    public enum EpMessageBoxType
    {
        OK,
        Ok,
        OneButton,
        Information,
        Warning,
        problem,
        YesNo
    }
}
