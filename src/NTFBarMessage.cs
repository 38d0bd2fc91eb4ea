namespace MIROLIX.NTF.Entities
{
    /// <summary>
    /// Banner message shown to users; each user's state of it is an NTFBarRecipients record.
    /// </summary>
    public class NTFBarMessage
    {
        public string IdBarMessage { get; set; }
    }
}
