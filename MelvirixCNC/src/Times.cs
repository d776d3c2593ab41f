/*
 * Reads run times and the machine clock from the RUNTIME section as text and turns them into .NET
 * time values. The clock is read and written as separate date and time strings. The counters are
 * hours:minutes:seconds strings parsed by one shared helper.
 */
using System;
using System.Globalization;

using Melvirix.CNC.ParameterTables;

namespace Melvirix.CNC
{
    public class Times
    {
        private NCMachine Host { get; set; }

        internal Times(NCMachine host)
        {
            this.Host = host;
        }

        /// <summary>
        /// Exposes the current date and time.
        /// </summary>
        /// <remarks>
        /// Use this property to set and get the current date and time as
        /// determined by CNC parameter settings.
        /// </remarks>
        public DateTime MachineDateTime
        {
            get
            {
                // Any failure inside, whether in reading, splitting or parsing, or a date that
                // cannot exist, yields DateTime.MinValue instead of an exception.
                try
                {
                    var date = Host.ReadParameterString(Section.RUNTIME, RUNTIME_SubSection.DATE.SubsectionNumber);
                    var time = Host.ReadParameterString(Section.RUNTIME, RUNTIME_SubSection.TIME.SubsectionNumber);

                    // The date is expected as year.month.day and the time as
                    // hours:minutes:seconds, matching what the setter writes.
                    var dateParts = date.Split('.');
                    var timeParts = time.Split(':');

                    return new DateTime(
                        int.Parse(dateParts[0]), int.Parse(dateParts[1]), int.Parse(dateParts[2]),
                        int.Parse(timeParts[0]), int.Parse(timeParts[1]), int.Parse(timeParts[2]));
                }
                catch
                {
                    return DateTime.MinValue;
                }
            }
            set
            {
                // Invariant culture keeps the separators fixed, so 2:05:09 PM is written as
                // "14:05:09". The date is written before the time in two separate calls, so the
                // pair is not set at once.
                var date = value.ToString("yyyy.MM.dd", CultureInfo.InvariantCulture);
                var time = value.ToString("HH:mm:ss", CultureInfo.InvariantCulture);

                Host.WriteParameterString(Section.RUNTIME, RUNTIME_SubSection.DATE.SubsectionNumber, date, true);
                Host.WriteParameterString(Section.RUNTIME, RUNTIME_SubSection.TIME.SubsectionNumber, time, true);
            }
        }

        public TimeSpan PowerOn
        {
            get
            {
                var time = Host.ReadParameterString(Section.RUNTIME, RUNTIME_SubSection.POWER_ON.SubsectionNumber);
                return TimeSpanFromString(time);
            }
        }

        public TimeSpan AutoOperation
        {
            get
            {
                var time = Host.ReadParameterString(Section.RUNTIME, RUNTIME_SubSection.AUTO_OP.SubsectionNumber);
                return TimeSpanFromString(time);
            }
        }

        public TimeSpan AutoStart
        {
            get
            {
                var time = Host.ReadParameterString(Section.RUNTIME, RUNTIME_SubSection.AUTO_STL.SubsectionNumber);
                return TimeSpanFromString(time);
            }
        }

        public TimeSpan External1
        {
            get
            {
                var time = Host.ReadParameterString(Section.RUNTIME, RUNTIME_SubSection.EXT1.SubsectionNumber);
                return TimeSpanFromString(time);
            }
        }

        public TimeSpan External2
        {
            get
            {
                var time = Host.ReadParameterString(Section.RUNTIME, RUNTIME_SubSection.EXT2.SubsectionNumber);
                return TimeSpanFromString(time);
            }
        }

        public TimeSpan CycleTime
        {
            get
            {
                var time = Host.ReadParameterString(Section.RUNTIME, RUNTIME_SubSection.CYCLE.SubsectionNumber);
                return TimeSpanFromString(time);
            }
        }

        /// <summary>
        /// Returns the elapsed machining time.
        /// </summary>
        public int MachiningTime
        {
            get
            {
                // Unlike the other counters, this value is read as an integer rather than parsed
                // from text.
                return Host.ReadParameterInt(Section.RUNTIME, RUNTIME_SubSection.PROCESS_TIME.SubsectionNumber);
            }
        }

        /// <summary>
        /// Takes the first three colon-separated fields as hours, minutes and seconds. Hours above
        /// 23 roll over into days, so "125:30:15" gives 5 days 5:30:15. There is no catch here,
        /// unlike MachineDateTime, so a malformed string makes the counter properties throw.
        /// </summary>
        private TimeSpan TimeSpanFromString(string data)
        {
            var parts = data.Split(':');
            return new TimeSpan(int.Parse(parts[0]), int.Parse(parts[1]), int.Parse(parts[2]));
        }
    }
}
