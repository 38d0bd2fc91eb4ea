/*
 * Entity linking a mail recipient identifier to a relation identifier, reached through
 * NTFEntities1.NTFRecipientRelation.
 */
namespace MIROLIX.NTF.Entities
{
    using System;
    
    public class NTFRecipientRelation
    {
        public long IdMessageRelation { get; set; }
        public string IdMailRecipient { get; set; }
        public string IdRelation { get; set; }
        /// <summary>
        /// DateRelation is a string, so no date validation applies.
        /// </summary>
        public string DateRelation { get; set; }
        public string Comments { get; set; }
        public Nullable<System.DateTime> CreatedDate { get; set; }
    }
}
