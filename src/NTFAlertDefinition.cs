/*
 * Plain entity holding the row data of an alert definition, reached through the NTFAlertDefinition
 * set of the NTFEntities1 context; it has no logic or validation of its own.
 */
namespace MIROLIX.NTF.Entities
{
    using System;
    
    public class NTFAlertDefinition
    {
        public string IdAlertDefinition { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string SubjectTemplate { get; set; }
        /// <summary>
        /// Unlike the string subject template, the body template is raw bytes, so readers must
        /// decode it before using it as text.
        /// </summary>
        public byte[] BodyTemplate { get; set; }
        public string SourceXML { get; set; }
        public string SourceJSON { get; set; }
        public string DataType { get; set; }
        public string ShowAlertOn { get; set; }
        public string IdUserInsert { get; set; }
        public Nullable<System.DateTime> InsertDateTime { get; set; }
        public string IdUserUpdate { get; set; }
        public Nullable<System.DateTime> UpdateDateTime { get; set; }
        public Nullable<bool> IsDisabled { get; set; }
        public string IdCompany { get; set; }
    }
}
