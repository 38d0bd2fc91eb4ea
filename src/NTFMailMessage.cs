namespace MIROLIX.NTF.Entities
{
    /// <summary>
    /// Mail message; its recipients and attachments point at it through IdMailMessage.
    /// </summary>
    public class NTFMailMessage
    {
        public string IdMailMessage { get; set; }
    }
}
