/*
 * Carries one unit's score, duration and excessive duration for display. Each is stored as a raw
 * number of seconds and is also exposed in minutes and as a TimeSpan string, alongside a free-form
 * column colour string.
 */
using System;

namespace Pelratia.AdvancedServices.Behaviour
{
    public class UnitItem
    {
        private int id;
        private long unitId;
        private string description;
        private double score;
        private double duration;
        private double excessiveDuration;
        private string columnColor;

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public long UnitId
        {
            get { return unitId; }
            set { unitId = value; }
        }
        public string Description
        {
            get
            {
                return description;
            }

            set
            {
                description = value;
            }
        }

        public double Score
        {
            get
            {
                return score;
            }

            set
            {
                score = value;
            }
        }

        /// <summary>
        /// Score is read as seconds like the two durations: 90 gives 1.5 minutes.
        /// </summary>
        public double ScoreMinutes
        {
            get { return Score / 60.0; }
        }

        /// <summary>
        /// Uses TimeSpan's default ToString format, so 3725 seconds gives "01:02:05" and a day or
        /// more adds a day prefix such as "1.00:00:00". Values beyond TimeSpan's range make
        /// FromSeconds throw OverflowException.
        /// </summary>
        public string TimeSpanString
        {
            get { return TimeSpan.FromSeconds(this.Score).ToString(); }
        }

        public double Duration
        {
            get
            {
                return duration;
            }

            set
            {
                duration = value;
            }
        }

        public double DurationMinutes
        {
            get { return Duration / 60.0; }
        }

        public string DurationTimeSpanString
        {
            get { return TimeSpan.FromSeconds(this.Duration).ToString(); }
        }
        public double ExcessiveDuration
        {
            get
            {
                return excessiveDuration;
            }

            set
            {
                excessiveDuration = value;
            }
        }

        public double ExcessiveDurationMinutes
        {
            get { return ExcessiveDuration / 60.0; }
        }
        public string ExcessiveDurationTimeSpanString
        {
            get { return TimeSpan.FromSeconds(this.ExcessiveDuration).ToString(); }
        }
        public string ColumnColor
        {
            get
            {
                return columnColor;
            }

            set
            {
                columnColor = value;
            }
        }

        /// <summary>
        /// Description starts as an empty string rather than null; the numbers start at zero and
        /// ColumnColor at null.
        /// </summary>
        public UnitItem()
        {
            this.description = "";
        }
    }
}
