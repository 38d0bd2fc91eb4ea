/*
 * Adds one alert definition and a daily 08:00 schedule for each command-line argument, then prints
 * every stored definition with its schedules. The schema script runs only when the database holds
 * no objects yet. One generated id serves as both the definition key and the schedule key. All
 * additions are saved in a single call before anything is read back. With no arguments, nothing is
 * added and the existing definitions are printed.
 */
namespace MIROLIX.NTF.Entities.Example
{
    using System;
    using System.Data.Common;
    using System.Data.SQLite;
    using System.IO;
    using System.Linq;

    /// <summary>
    /// Stores an alert definition with a daily schedule for each name given, then prints every definition with its schedules.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // Registers the SQLite factory under its invariant name so DbProviderFactories can
            // resolve "System.Data.SQLite".
            DbProviderFactories.RegisterFactory("System.Data.SQLite", SQLiteFactory.Instance);
            using var db = new NTFEntities1();
            // An empty sqlite_master means there are no tables yet, so the schema is created from
            // the script next to the executable.
            if (db.Database.SqlQuery<long>("SELECT count(*) FROM sqlite_master").Single() == 0)
            {
                db.Database.ExecuteSqlCommand(File.ReadAllText(AppContext.BaseDirectory + "NTFModel.sql"));
            }
            foreach (var name in args)
            {
                var id = Guid.NewGuid().ToString();
                db.NTFAlertDefinition.Add(new NTFAlertDefinition { IdAlertDefinition = id, Name = name, InsertDateTime = DateTime.Now });
                db.NTFSchedule.Add(new NTFSchedule { IdSchedule = id, IdAlertDefinition = id, ScheduleFrequencyType = "Daily", ScheduleFrequencyOnceAt = "08:00" });
            }
            db.SaveChanges();
            // Schedules are loaded once and matched to their definitions in memory, by
            // IdAlertDefinition.
            var schedules = db.NTFSchedule.ToList();
            foreach (var definition in db.NTFAlertDefinition.OrderBy(d => d.InsertDateTime).ToList())
            {
                Console.WriteLine(definition.Name);
                foreach (var schedule in schedules.Where(s => s.IdAlertDefinition == definition.IdAlertDefinition))
                {
                    Console.WriteLine($"    {schedule.ScheduleFrequencyType} at {schedule.ScheduleFrequencyOnceAt}");
                }
            }
        }
    }
}
