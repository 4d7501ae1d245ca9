using System;

namespace Pelratia.AdvancedServices.Core.ObjectModel
{
    /// <summary>
    /// Given the user and date of the last time something happened.
    /// </summary>
    public class Timestamp
    {
        #region "Variables"        

        private DateTime dateTime;
        private String userName;

        #endregion

        #region "Properties"

        /// <summary>
        /// The moment something happened
        /// </summary>
        public DateTime DateTime
        {
            get { return dateTime; }
            set { dateTime = value; }
        }

        /// <summary>
        /// The user that performed the action.
        /// </summary>
        public String UserName
        {
            get { return userName; }
            set { userName = value; }
        }

        #endregion

        #region "Constructors"

        public Timestamp()
            :base()
        {
            this.dateTime = DateTime.MinValue;
            this.userName = "";
        }        

        #endregion

        #region "Methods"

        /// <summary>
        /// Converts to it's string representation.
        /// </summary>
        /// <returns>String representation of the timestamp</returns>
        public override string ToString()
        {
            string username = "N/A";
            string datetime = "N/A";
            if (!string.IsNullOrEmpty(this.userName))
            {
                username = this.userName;
            }

            if (this.dateTime != DateTime.MinValue)
            {
                datetime = dateTime.ToString();
            }

            return username + " on " + datetime;
        }

        #endregion
    }
}
