/*
 * Holds a start time, an end time and a view preset name, with no checks on any of them.
 */
using System;

namespace mellevan.web.client.Models.Configuration
{
    public class SchedulerProConfigurationModel
    {
        public DateTime startDateUtc {  get; set; }
        public DateTime endDateUtc {  get; set; }

        public string viewPreset {  get; set; }
    }
}
