/*
 * Round-trips each kind of notification record through a freshly created SQLite schema. Records
 * are written with one context, and the assertions run against a new context, so values come from
 * the database and not from the writing context's cache. Each test checks that keys, byte arrays,
 * flags and unset columns survive storage. One test also checks that a change to a loaded record
 * is saved.
 */
namespace MIROLIX.NTF.Entities.Tests
{
    using System.Data.Common;
    using System.Data.SQLite;
    using System.IO;
    using System.Linq;
    using Xunit;

    /// <summary>
    /// Each job saved through one context and read back through another, on a fresh database.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so ntf.db is deleted and the schema script is
        /// re-run before every test.
        /// </summary>
        public JobTests()
        {
            DbProviderFactories.RegisterFactory("System.Data.SQLite", SQLiteFactory.Instance);
            File.Delete("ntf.db");
            using var db = new NTFEntities1();
            db.Database.ExecuteSqlCommand(File.ReadAllText("NTFModel.sql"));
        }

        /// <summary>
        /// Adds each record to the set for its runtime type, saves them all in one call and
        /// disposes that context. It returns a new context, which the caller must dispose.
        /// </summary>
        static NTFEntities1 Save(params object[] records)
        {
            using (var db = new NTFEntities1())
            {
                records.ToList().ForEach(r => db.Set(r.GetType()).Add(r));
                db.SaveChanges();
            }
            return new NTFEntities1();
        }

        [Fact]
        public void AlertDefinitionsKeepTheirSchedules()
        {
            using var db = Save(new NTFAlertDefinition { IdAlertDefinition = "a", BodyTemplate = new byte[] { 0, 200 } },
                new NTFSchedule { IdSchedule = "s", IdAlertDefinition = "a", ScheduleSpecificDay = 200, IsDisabled = true });
            var definition = db.NTFAlertDefinition.Find("a");
            Assert.Equal(new byte[] { 0, 200 }, definition.BodyTemplate);
            Assert.Null(definition.IsDisabled);
            var schedule = db.NTFSchedule.Single(s => s.IdAlertDefinition == "a");
            // The cast keeps the expected value a boxed byte; a boxed int 200 would not equal the
            // stored byte.
            Assert.Equal(new object[] { (byte)200, true, null }, new object[] { schedule.ScheduleSpecificDay, schedule.IsDisabled, schedule.LastExecute });
        }

        [Fact]
        public void MailMessagesKeepRecipientsRelationsAndAttachments()
        {
            using var db = Save(new NTFMailMessage { IdMailMessage = "m" }, new NTFMailRecipients { IdMailRecipient = "r", IdMailMessage = "m" },
                new NTFRecipientRelation { IdMailRecipient = "r" }, new NTFRecipientRelation { IdMailRecipient = "r" },
                new NTFAttachment { IdAttachment = "f", IdMailMessage = "m", FileContent = new byte[] { 1, 255 } });
            Assert.NotNull(db.NTFMailMessage.Find("m"));
            Assert.Equal("r", db.NTFMailRecipients.Single(r => r.IdMailMessage == "m").IdMailRecipient);
            // Neither relation sets IdMessageRelation, and the test expects the database to number
            // them 1 and 2.
            Assert.Equal(new long[] { 1, 2 }, db.NTFRecipientRelation.Where(r => r.IdMailRecipient == "r").Select(r => r.IdMessageRelation));
            Assert.Equal(new byte[] { 1, 255 }, db.NTFAttachment.Single(a => a.IdMailMessage == "m").FileContent);
        }

        [Fact]
        public void BarRecipientStateChangesAreSaved()
        {
            using var change = Save(new NTFBarMessage { IdBarMessage = "b" }, new NTFBarRecipients { IdBarRecipient = "r", IdBarMessage = "b", ShowedStatus = 1 });
            // Find loads the recipient into this context, so the change below is saved as an
            // update to the existing row.
            change.NTFBarRecipients.Find("r").ReadedStatus = 2;
            change.SaveChanges();
            using var db = new NTFEntities1();
            Assert.NotNull(db.NTFBarMessage.Find("b"));
            var state = db.NTFBarRecipients.Single(r => r.IdBarMessage == "b");
            // DiscardedStatus is never set, so it is expected to read back as 0.
            Assert.Equal(new[] { 1, 2, 0 }, new[] { state.ShowedStatus, state.ReadedStatus, state.DiscardedStatus });
        }
    }
}
