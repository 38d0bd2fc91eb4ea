/*
 * Entity for one schedule row, reached through NTFEntities1.NTFSchedule, tying recipient lists and
 * timing settings to an alert definition by IdAlertDefinition.
 */
namespace MIROLIX.NTF.Entities
{
    using System;
    
    public class NTFSchedule
    {
        public string IdSchedule { get; set; }
        public string IdAlertDefinition { get; set; }
        /// <summary>
        /// Recipient lists are held as both XML and JSON strings, and nothing here keeps the two
        /// consistent.
        /// </summary>
        public string ToMailListXML { get; set; }
        public string ToMailListJSON { get; set; }
        public string DataType { get; set; }
        public string ScheduleFrequencyType { get; set; }
        public Nullable<int> ScheduleEvery { get; set; }
        public Nullable<byte> ScheduleSpecificDay { get; set; }
        /// <summary>
        /// Times of day are strings while start and end dates are nullable DateTime, so callers
        /// must parse the times themselves.
        /// </summary>
        public string ScheduleFrequencyOnceAt { get; set; }
        public Nullable<int> ScheduleFrequencyEvery { get; set; }
        public string ScheduleFrequencyDailyType { get; set; }
        public string ScheduleFrequencyStartingAt { get; set; }
        public string ScheduleFrequencyEndingAt { get; set; }
        public Nullable<System.DateTime> ScheduleStartDate { get; set; }
        public Nullable<System.DateTime> ScheduleEndDate { get; set; }
        public string IdUserInsert { get; set; }
        public Nullable<System.DateTime> InsertDateTime { get; set; }
        public string IdUserUpdate { get; set; }
        public Nullable<System.DateTime> UpdateDateTime { get; set; }
        public Nullable<bool> IsDisabled { get; set; }
        /// <summary>
        /// LastExecute is nullable and stays null until something sets it.
        /// </summary>
        public Nullable<System.DateTime> LastExecute { get; set; }
    }
}
