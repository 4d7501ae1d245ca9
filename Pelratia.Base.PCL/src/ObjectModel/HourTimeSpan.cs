using System;

namespace Pelratia.Base.ObjectModel
{
    /// <summary>
    /// POCO value type designed for use in data models to contain a time period measured in Hours and Minutes
    /// </summary>
    public class HourTimeSpan : IEquatable<HourTimeSpan>, IComparable<HourTimeSpan>, IComparable, ICloneable
    {

        /// <summary>
        /// Total time period, expressed in minutes
        /// </summary>
        public Double TotalMinutes
        {
            get { var x = timeSpan; return timeSpan.TotalMinutes;}
        }

        /// <summary>
        /// Total time period, expressed in seconds
        /// </summary>
        public Double TotalSeconds
        {
            get { var x = timeSpan; return timeSpan.TotalSeconds; }
        }

        private TimeSpan timeSpan;

        public HourTimeSpan()
        {
            this.timeSpan = new TimeSpan();
        }


        /// <summary>
        /// Converts its time period value into a reading friendly string
        /// </summary>
        /// <returns>Returns a string in format hh:mm</returns>
        public override string ToString()
        {
            var ts = timeSpan;
            // The cast truncates, so whole days roll into the hours. For example, 1 day 2 hours 5
            // minutes gives 26:05.
            int totalHours = (int)ts.TotalHours;

            string hoursString = "";
            // Hours below 100 are padded to two digits, for example 07:30. Larger values print all
            // their digits, for example 123:00.
            if (totalHours < 100)
            { hoursString = totalHours.ToString("0#"); }
            else
            { hoursString = totalHours.ToString(); }

            // Minutes is signed, so a negative span can print as "-01:-30".
            return hoursString + ":" + ts.Minutes.ToString("0#");
        }



        #region IEquatable<HourTimeSpan> Members

        /// <summary>
        /// Overrides the Equals method, see IEquatable
        /// </summary>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            return Equals(obj as HourTimeSpan);
        }

        /// <summary>
        /// Custom GetHashCode
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // Consistent with Equals because both compare TotalMinutes.
            return TotalMinutes.GetHashCode();
        }

        /// <summary>
        /// IEquatable Member
        /// </summary>
        /// <returns></returns>
        public bool Equals(HourTimeSpan other)
        {
            if (other == null)
            {
                return false;
            }

            // Spans are equal when their total minutes match exactly, including any fractions of a
            // minute.
            return (TotalMinutes == other.TotalMinutes);
        }

        #endregion


        #region IComparable<HourTimeSpan> Members
        /// <summary>
        /// Compareto method for IComparable
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public int CompareTo(HourTimeSpan other)
        {
            // A null value sorts before any instance.
            if (other == null) return 1;
            return TotalMinutes.CompareTo(other.TotalMinutes);
        }

        /// <summary>
        /// Untyped version of CompareTo for IComparable
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int CompareTo(object obj)
        {
            if (obj == null) return 1;

            HourTimeSpan otherTimeSpan = obj as HourTimeSpan;
            if (otherTimeSpan != null)
                return TotalMinutes.CompareTo(otherTimeSpan.TotalMinutes);
            else
                throw new ArgumentException("Object is not a HourTimeSpan");
        }
        #endregion

        #region ICloneable Members

        /// <summary>
        /// A shallow copy is enough because the only field is the TimeSpan struct.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        #endregion

        #region Implicit conversion operators

        public static implicit operator TimeSpan(HourTimeSpan hourTimeSpan)
        {
            TimeSpan result = new TimeSpan();
            // A null value converts to a zero TimeSpan instead of throwing.
            if (hourTimeSpan != null)
            {
                result = hourTimeSpan.timeSpan;
            }

            return result;
        }

        public static implicit operator HourTimeSpan(TimeSpan timeSpan)
        {
            return new HourTimeSpan
            {
                timeSpan = timeSpan
            };
        }
        #endregion

        #region operator overloading

        /// <summary>
        /// These operators do not check for null, so passing a null operand throws
        /// NullReferenceException.
        /// </summary>
        public static bool operator <(HourTimeSpan left, HourTimeSpan right)
        { return left.TotalMinutes < right.TotalMinutes; }
        public static bool operator <=(HourTimeSpan left, HourTimeSpan right)
        { return left.TotalMinutes <= right.TotalMinutes; }
        public static bool operator >(HourTimeSpan left, HourTimeSpan right)
        { return left.TotalMinutes > right.TotalMinutes; }
        public static bool operator >=(HourTimeSpan left, HourTimeSpan right)
        { return left.TotalMinutes >= right.TotalMinutes; }

        #endregion


    }
}
