/*
 * Loads the duration items of one unit and status whose start and end both fall inside a time
 * range, in start order. The file also declares EntryAndExitItem, a plain data object for readings
 * taken when crossing in and out. Fill binds its four filters as parameters and hands the command
 * to the base Fill, which returns the typed collection. EntryAndExitItem holds only notifying
 * properties; it has no database methods, and none of its values are derived from one another.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using System;
using System.Data;
using System.Xml.Serialization;

namespace Pelratia.AdvancedServices.Tracking
{
    /// <summary>
    /// A strongly typed collction of the <see cref="DurationItem"/> object
    /// </summary>
    public class DurationItemCollection : BaseObjectCollection<DurationItem>
    {
        /// <summary>
        /// Returns a filled <see cref="DurationItemCollection"/> matching the specified search criteria
        /// </summary>
        /// <param name="unitId">Id of the unit the duration items belong to. </param>
        public static DurationItemCollection Fill(long unitId, UnitStatusType unitStatusType, DateTime start, DateTime end)
        {
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                // Both bounds are inclusive and test different columns, so an item must lie wholly
                // inside the range. With 08:00 to 12:00, an item from 07:50 to 08:30 is excluded.
                // An item with no end time is excluded too, since a SQL comparison with NULL is
                // never true.
                cmd.CommandText = "SELECT * FROM DurationItems WHERE UnitId = @UnitId AND StatusNumber = @StatusNumber AND (DateTimeStart >= @FromDate and DateTimeEnd <= @ToDate)  ORDER BY DateTimeStart;";
                DatabaseCommand.Add(cmd.Parameters, "@UnitId", SqlDbType.Int).Value = unitId;
                // The enum is bound as an integer, matching how DurationItem.Save stores
                // StatusNumber.
                DatabaseCommand.Add(cmd.Parameters, "@StatusNumber", SqlDbType.Int).Value = unitStatusType;
                DatabaseCommand.Add(cmd.Parameters, "@FromDate", SqlDbType.DateTime).Value = start;
                DatabaseCommand.Add(cmd.Parameters, "@ToDate", SqlDbType.DateTime).Value = end;
                return Fill<DurationItemCollection>(cmd);
            }
        }
    }
    /// <summary>
    /// Each crossing keeps a UTC time with its time zone offset in a separate field, plus odometer,
    /// total fuel used and address readings; nothing here combines an offset with its time or
    /// compares the in values with the out values.
    /// </summary>
    public class EntryAndExitItem : CompanyDataObject
    {
        private string uniqueRequestGuid;
        private DateTime crossInUtcTime;
        private double crossInTimeZoneOffSet;
        private double crossInOdometerMeters;
        private double crossInTotalFuelUsedLitres;
        private string crossInAddress;
        private DateTime crossOutUtcTime;
        private double crossOutTimeZoneOffset;
        private double crossOutOdometerMetres;
        private double crossOutTotalFuelUsedLitres;
        private string crossOutAddress;

        /// <summary>
        /// Every setter in this class follows one pattern: the value changes only when
        /// OnPropertyChanging accepts it, then validation and the change notification are raised
        /// under the property's name.
        /// </summary>
        public string UniqueRequestGuid
        {
            get { return uniqueRequestGuid; }
            set
            {
                if (OnPropertyChanging(uniqueRequestGuid, value))
                {
                    uniqueRequestGuid = value;
                    OnValidateProperty("UniqueRequestGuid");
                    OnPropertyChanged("UniqueRequestGuid");
                }
            }
        }

        public DateTime CrossInUtcTime
        {
            get { return crossInUtcTime; }
            set
            {
                if (OnPropertyChanging(crossInUtcTime, value))
                {
                    crossInUtcTime = value;
                    OnValidateProperty("CrossInUtcTime");
                    OnPropertyChanged("CrossInUtcTime");
                }
            }
        }

        public double CrossInTimeZoneOffSet
        {
            get { return crossInTimeZoneOffSet; }
            set
            {
                if (OnPropertyChanging(crossInTimeZoneOffSet, value))
                {
                    crossInTimeZoneOffSet = value;
                    OnValidateProperty("CrossInTimeZoneOffSet");
                    OnPropertyChanged("CrossInTimeZoneOffSet");
                }
            }
        }

        public double CrossInOdometerMeters
        {
            get { return crossInOdometerMeters; }
            set
            {
                if (OnPropertyChanging(crossInOdometerMeters, value))
                {
                    crossInOdometerMeters = value;
                    OnValidateProperty("CrossInOdometerMeters");
                    OnPropertyChanged("CrossInOdometerMeters");
                }
            }
        }

        public double CrossInTotalFuelUsedLitres
        {
            get { return crossInTotalFuelUsedLitres; }
            set
            {
                if (OnPropertyChanging(crossInTotalFuelUsedLitres, value))
                {
                    crossInTotalFuelUsedLitres = value;
                    OnValidateProperty("CrossInTotalFuelUsedLitres");
                    OnPropertyChanged("CrossInTotalFuelUsedLitres");
                }
            }
        }

        public string CrossInAddress
        {
            get { return crossInAddress; }
            set
            {
                if (OnPropertyChanging(crossInAddress, value))
                {
                    crossInAddress = value;
                    OnValidateProperty("CrossInAddress");
                    OnPropertyChanged("CrossInAddress");
                }
            }
        }

        public DateTime CrossOutUtcTime
        {
            get { return crossOutUtcTime; }
            set
            {
                if (OnPropertyChanging(crossOutUtcTime, value))
                {
                    crossOutUtcTime = value;
                    OnValidateProperty("CrossOutUtcTime");
                    OnPropertyChanged("CrossOutUtcTime");
                }
            }
        }

        public double CrossOutTimeZoneOffset
        {
            get { return crossOutTimeZoneOffset; }
            set
            {
                if (OnPropertyChanging(crossOutTimeZoneOffset, value))
                {
                    crossOutTimeZoneOffset = value;
                    OnValidateProperty("CrossOutTimeZoneOffset");
                    OnPropertyChanged("CrossOutTimeZoneOffset");
                }
            }
        }

        public double CrossOutOdometerMetres
        {
            get { return crossOutOdometerMetres; }
            set
            {
                if (OnPropertyChanging(crossOutOdometerMetres, value))
                {
                    crossOutOdometerMetres = value;
                    OnValidateProperty("CrossOutOdometerMetres");
                    OnPropertyChanged("CrossOutOdometerMetres");
                }
            }
        }

        public double CrossOutTotalFuelUsedLitres
        {
            get { return crossOutTotalFuelUsedLitres; }
            set
            {
                if (OnPropertyChanging(crossOutTotalFuelUsedLitres, value))
                {
                    crossOutTotalFuelUsedLitres = value;
                    OnValidateProperty("CrossOutTotalFuelUsedLitres");
                    OnPropertyChanged("CrossOutTotalFuelUsedLitres");
                }
            }
        }

        public string CrossOutAddress
        {
            get { return crossOutAddress; }
            set
            {
                if (OnPropertyChanging(crossOutAddress, value))
                {
                    crossOutAddress = value;
                    OnValidateProperty("CrossOutAddress");
                    OnPropertyChanged("CrossOutAddress");
                }
            }
        }
    }
}
