/*
 * Entity Framework 6 context giving query and change-tracking access to the notification tables,
 * one DbSet per entity.
 */
namespace MIROLIX.NTF.Entities
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class NTFEntities1 : DbContext
    {
        /// <summary>
        /// The name= form makes the base class require a connection string called NTFEntities1 in
        /// the application configuration.
        /// </summary>
        public NTFEntities1()
            : base("name=NTFEntities1")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here forces the model to come from the metadata named in the connection
            // string, so any Code First use fails.
            throw new UnintentionalCodeFirstException();
        }
    
        public virtual DbSet<NTFAlertDefinition> NTFAlertDefinition { get; set; }
        public virtual DbSet<NTFAttachment> NTFAttachment { get; set; }
        public virtual DbSet<NTFBarMessage> NTFBarMessage { get; set; }
        public virtual DbSet<NTFBarRecipients> NTFBarRecipients { get; set; }
        public virtual DbSet<NTFMailMessage> NTFMailMessage { get; set; }
        public virtual DbSet<NTFMailRecipients> NTFMailRecipients { get; set; }
        public virtual DbSet<NTFSchedule> NTFSchedule { get; set; }
        public virtual DbSet<NTFRecipientRelation> NTFRecipientRelation { get; set; }
    }
}
