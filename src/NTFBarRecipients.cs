/*
 * Entity for one recipient row of a bar message, reached through NTFEntities1.NTFBarRecipients,
 * tracking showed, read and discarded states as a status, timestamp and comment each.
 */
namespace MIROLIX.NTF.Entities
{
    using System;
    
    public class NTFBarRecipients
    {
        public string IdBarRecipient { get; set; }
        public string IdBarMessage { get; set; }
        public string IdUser { get; set; }
        /// <summary>
        /// The status integers are not nullable and default to 0, while their matching timestamps
        /// are nullable.
        /// </summary>
        public int ShowedStatus { get; set; }
        public Nullable<System.DateTime> ShowedDateTime { get; set; }
        public string ShowedComments { get; set; }
        public int ReadedStatus { get; set; }
        public Nullable<System.DateTime> ReadedDateTime { get; set; }
        public string ReadedComments { get; set; }
        public int DiscardedStatus { get; set; }
        public Nullable<System.DateTime> DiscardedDateTime { get; set; }
        public string DiscardedComments { get; set; }
    }
}
