using System;
using System.Xml.Serialization;

namespace Pelratia.Base.ObjectModel
{
    /// <summary>
    /// POCO value type designed for use in data models which require a null value for a Date
    /// </summary>
    public class FixedDateTime : ICloneable
    {
        Boolean isNull;
        /// <summary>
        /// Indicated if the internal timestamp value is populated
        /// </summary>
        public Boolean HasValue
        {
            // HasValue depends only on the flag. Once Value has been set, even to
            // DateTime.MinValue, it stays true.
            get { var x = Value; return !isNull; }
        }


        DateTime _value;

        /// <summary>
        /// Allows getting and setting of the underlying timestamp value
        /// </summary>
        public DateTime Value
        {
            get { return _value; }
            set
            {
                // The kind is normalised on every set so that stored dates carry no time zone
                // meaning.
                _value = DateFunctions.Unspecified(value);
                this.isNull = false;
            }
        }

        /// <summary>
        /// A new instance has no value until Value is assigned. The underlying DateTime stays at
        /// default(DateTime).
        /// </summary>
        public FixedDateTime()
        {
            this.isNull = true;
        }


        /// <summary>
        /// Converts the internal timestamp value into a simple short date string
        /// </summary>
        [XmlIgnore]
        public string ShortDate
        {
            get
            {
                // Does not check isNull, so an empty instance formats the default date instead of
                // returning an empty string.
                return DateFunctions.DateString(_value);
            }
        }


        /// <summary>
        /// Overrides ToString to return a fixed string date and then an optional string time (24hr)
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            if (this.isNull) return "";



            string result = DateFunctions.DateString(_value);
            // The time is appended only when it is not exactly midnight. For example, 09:30 prints
            // the date and the time, while 00:00 prints the date alone.
            if (_value.TimeOfDay.TotalSeconds != 0)
            {
                result += " " + DateFunctions.TimeString(_value);
            }
            return result; ;
        }








        #region ICloneable Members

        public object Clone()
        {
            return this.MemberwiseClone();
        }

        #endregion

        #region Implicit conversion operators

        /// <summary>
        /// A null argument throws NullReferenceException. An empty instance converts to
        /// default(DateTime).
        /// </summary>
        public static implicit operator DateTime(FixedDateTime fixedDateTime)
        {
            return DateFunctions.Unspecified(fixedDateTime.Value);
        }


        public static implicit operator FixedDateTime(DateTime dateTime)
        {
            return new FixedDateTime
            {
                Value = DateFunctions.Unspecified(dateTime)
            };
        }
        #endregion
    }
}
