/*
 * Entity for one attachment row, reached through NTFEntities1.NTFAttachment, carrying the whole
 * file content in memory as bytes.
 */
namespace MIROLIX.NTF.Entities
{
    using System;
    
    public class NTFAttachment
    {
        public string IdAttachment { get; set; }
        public string IdMailMessage { get; set; }
        public string FileName { get; set; }
        public Nullable<System.DateTime> Date { get; set; }
        public string ContentType { get; set; }
        public string Description { get; set; }
        public byte[] FileContent { get; set; }
        /// <summary>
        /// InsertDateTime is not nullable, so an unset value reads as DateTime.MinValue rather than
        /// null.
        /// </summary>
        public System.DateTime InsertDateTime { get; set; }
        public Nullable<System.DateTime> UpdateDateTime { get; set; }
    }
}
