namespace evveVel
{
    /// <summary>
    /// A notification shown as a toast: its title and message.
    /// </summary>
    public class EpH_Notifikacija
    {
        public string Title { get; set; }

        public string Message { get; set; }
    }
}
