namespace EpMeni.Kontrole
{
    /// <summary>
    /// How the items of a bar are drawn: small icons only, or small icons with their captions.
    /// </summary>
    public enum ItemsStyle
    {
        Small,
        SmallIconText
    }
}
