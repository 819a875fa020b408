/*
 * Plain holders for a start and an end time of day, each kept as separate hours, minutes and
 * seconds.
 */
using System.Web;

namespace FenlaLin.Component.Services
{
    public class Shift
    {

        public Time StartTime { get; set; } = new Time();
        public Time EndTime { get; set; } = new Time();
    }
    public class Time
    {
        public int Hours { get; set; }
        public int Minutes { get; set; }
        public int Seconds { get; set; }
    }
}
