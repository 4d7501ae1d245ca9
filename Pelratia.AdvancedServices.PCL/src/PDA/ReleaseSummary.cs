/*
 * Summarises release status for one registration: registration, fleet name, version number, three
 * timestamps and three integers named Total, Applied and SqlState. The setters follow the shared
 * OnPropertyChanging, write, validate, notify pattern. The constructor only blanks the three
 * strings; it sets no CompanyId and uses no initialisation bracket.
 */
using System;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.PDA
{
    public class ReleaseSummary : CompanyDataObject
    {
        #region Fields

        private string registration;
        private string fleetName;
        private string versionNumber;
        /// <summary>
        /// The three timestamps are non-nullable DateTime, unlike the nullable dates in the sibling
        /// types. An unset value therefore reads as DateTime.MinValue rather than null, and code
        /// checking for a missing time must compare against that.
        /// </summary>
        private DateTime lastDateTime;
        private DateTime insertedSoftwareDateTime;
        private DateTime insertedSQLDateTime;
        /// <summary>
        /// Total and Applied are independent ints. Nothing here keeps Applied at or below Total,
        /// and both start at 0.
        /// </summary>
        private int total;
        private int applied;
        /// <summary>
        /// SqlState is a bare int starting at 0; its values are not named in this class.
        /// </summary>
        private int sqlState;

        #endregion

        #region Properties

        public string Registration
        {
            get { return registration; }
            set { if (OnPropertyChanging(registration, value)) { registration = value; OnValidateProperty("Registration"); OnPropertyChanged("Registration"); } }
        }

        public string FleetName
        {
            get { return fleetName; }
            set { if (OnPropertyChanging(fleetName, value)) { fleetName = value; OnValidateProperty("FleetName"); OnPropertyChanged("FleetName"); } }
        }

        public string VersionNumber
        {
            get { return versionNumber; }
            set { if (OnPropertyChanging(versionNumber, value)) { versionNumber = value; OnValidateProperty("VersionNumber"); OnPropertyChanged("VersionNumber"); } }
        }

        public DateTime LastDateTime
        {
            get { return lastDateTime; }
            set { if (OnPropertyChanging(lastDateTime, value)) { lastDateTime = value; OnValidateProperty("LastDateTime"); OnPropertyChanged("LastDateTime"); } }
        }

        public DateTime InsertedSoftwareDateTime
        {
            get { return insertedSoftwareDateTime; }
            set { if (OnPropertyChanging(insertedSoftwareDateTime, value)) { insertedSoftwareDateTime = value; OnValidateProperty("InsertedSoftwareDateTime"); OnPropertyChanged("InsertedSoftwareDateTime"); } }
        }

        public DateTime InsertedSQLDateTime
        {
            get { return insertedSQLDateTime; }
            set { if (OnPropertyChanging(insertedSQLDateTime, value)) { insertedSQLDateTime = value; OnValidateProperty("InsertedSQLDateTime"); OnPropertyChanged("InsertedSQLDateTime"); } }
        }

        public int Total
        {
            get { return total; }
            set { if (OnPropertyChanging(total, value)) { total = value; OnValidateProperty("Total"); OnPropertyChanged("Total"); } }
        }

        public int Applied
        {
            get { return applied; }
            set { if (OnPropertyChanging(applied, value)) { applied = value; OnValidateProperty("Applied"); OnPropertyChanged("Applied"); } }
        }

        public int SqlState
        {
            get { return sqlState; }
            set { if (OnPropertyChanging(sqlState, value)) { sqlState = value; OnValidateProperty("SqlState"); OnPropertyChanged("SqlState"); } }
        }

        #endregion

        public ReleaseSummary()
        {
            // Only the strings get defaults. Every DateTime field stays at DateTime.MinValue and
            // every int at 0 because they are never assigned.
            registration = "";
            fleetName = "";
            versionNumber = "";
        }
    }
}
