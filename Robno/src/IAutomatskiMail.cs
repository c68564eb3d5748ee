namespace Robno
{
    /// <summary>
    /// A document print form that can send the documents it prints by mail (as PDF attachments).
    /// </summary>
    public interface IAutomatskiMail
    {
    }
}
