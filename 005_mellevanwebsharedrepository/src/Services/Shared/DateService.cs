using mellevan.web.shared.services.interfaces;

namespace mellevan.web.shared.services
{
    public class DateService : IDateService
    {
        /// <summary>
        /// Drops the seconds and anything smaller, keeping the kind.
        /// </summary>
        public Task<DateTime> TruncateSecondsAsync(DateTime dateTime)
        {
            return Task.FromResult(new DateTime(dateTime.Ticks - dateTime.Ticks % TimeSpan.TicksPerMinute, dateTime.Kind));
        }
    }
}
