namespace FenlaLin.Helpers
{
    /// <summary>
    /// Current time in the form the database stores it.
    /// </summary>
    public static class DateTimeHelper
    {
        /// <summary>
        /// Now in UTC (timestamptz columns take UTC values), cut to the microsecond precision of a
        /// PostgreSQL timestamp so the value read back equals the value written.
        /// </summary>
        public static DateTime GetCurrentSqlDateTime()
        {
            var now = DateTime.UtcNow;
            return now.AddTicks(-(now.Ticks % 10));
        }
    }
}
