/*
 * Builds an Entity Framework code-first model of the notification entities and splits its EDMX
 * into conceptual, storage and mapping files under the folder given as the first argument. The
 * SQLite provider services must be registered when the configuration loads, before the model is
 * built for the "System.Data.SQLite" provider with the "ISO8601" token. The EDMX is written into
 * an in-memory XDocument. Code-first annotation attributes are stripped from it, and then each
 * section is saved on its own.
 */
namespace MIROLIX.NTF.Entities
{
    using System.Data.Common;
    using System.Data.Entity;
    using System.Data.Entity.Core.Common;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Infrastructure.DependencyResolution;
    using System.Data.Entity.ModelConfiguration.Conventions;
    using System.Data.SQLite;
    using System.Data.SQLite.EF6;
    using System.Linq;
    using System.Xml.Linq;

    /// <summary>
    /// Build step standing for the designer's EDMX: writes NTFModel.csdl, .ssdl and .msl into the folder given.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            DbProviderFactories.RegisterFactory("System.Data.SQLite", SQLiteFactory.Instance);
            var services = (DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices));
            // The true argument puts this resolver ahead of the existing ones, so building the
            // model for "System.Data.SQLite" gets these services.
            DbConfiguration.Loaded += (sender, e) => e.AddDependencyResolver(new SingletonDependencyResolver<DbProviderServices>(services, "System.Data.SQLite"), true);
            var builder = new DbModelBuilder();
            // Without this convention, the table names stay the same as the class names.
            builder.Conventions.Remove<PluralizingTableNameConvention>();
            // None of these key names follows the Id or ClassNameId convention, so each key is set
            // explicitly.
            builder.Entity<NTFAlertDefinition>().HasKey(e => e.IdAlertDefinition);
            builder.Entity<NTFAttachment>().HasKey(e => e.IdAttachment);
            builder.Entity<NTFBarMessage>().HasKey(e => e.IdBarMessage);
            builder.Entity<NTFBarRecipients>().HasKey(e => e.IdBarRecipient);
            builder.Entity<NTFMailMessage>().HasKey(e => e.IdMailMessage);
            builder.Entity<NTFMailRecipients>().HasKey(e => e.IdMailRecipient);
            builder.Entity<NTFSchedule>().HasKey(e => e.IdSchedule);
            builder.Entity<NTFRecipientRelation>().HasKey(e => e.IdMessageRelation);
            var edmx = new XDocument();
            // Disposing the writer flushes the EDMX into the document before it is queried below.
            using (var writer = edmx.CreateWriter())
            {
                EdmxWriter.WriteEdmx(builder.Build(new DbProviderInfo("System.Data.SQLite", "ISO8601")), writer);
            }
            // Removes every attribute whose namespace ends with "customannotation", which is the
            // code-first extra data, so only plain model attributes remain.
            edmx.Descendants().Attributes().Where(a => a.Name.NamespaceName.EndsWith("customannotation")).Remove();
            foreach (var (part, extension) in new[] { ("ConceptualModels", "csdl"), ("StorageModels", "ssdl"), ("Mappings", "msl") })
            {
                // Single throws unless exactly one element has the section's name. Its children
                // form the saved document, for example Mappings becomes NTFModel.msl.
                new XDocument(edmx.Descendants().Single(d => d.Name.LocalName == part).Elements()).Save($"{args[0]}/NTFModel.{extension}");
            }
        }
    }
}
