namespace QuabeRa.Proxies
{
    /// <summary>
    /// The e-mails read from a mailbox.
    /// </summary>
    public class EmailCollection : CollectionBase<EmailMessage>
    {
    }
}
