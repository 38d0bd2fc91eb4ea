namespace MIROLIX.NTF.Entities
{
    /// <summary>
    /// Recipient of a mail message, linked through IdMailMessage.
    /// </summary>
    public class NTFMailRecipients
    {
        public string IdMailRecipient { get; set; }
        public string IdMailMessage { get; set; }
    }
}
