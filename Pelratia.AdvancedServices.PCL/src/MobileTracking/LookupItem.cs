/*
 * Holds one lookup entry for a mobile unit: an IMEI, unit and driver ids, three nullable dates
 * (registered, last reported, last event) and a free-text information field. Each setter stores
 * its field only after OnPropertyChanging accepts the new value, then validates and raises a
 * change by property name. The class has no rules, queries or save code of its own;
 * LookupItemCollection groups these items.
 */
using System;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Tracking;
using Pelratia.Base.DataAccess;
using Pelratia.AdvancedServices.Core;
namespace Pelratia.AdvancedServices.MobileTracking
{
     public class LookupItem: CompanyDataObject
     {
          #region Fields
          /// <summary>
          /// IMEI and Information start as empty strings, the two ids start at 0 and the three
          /// dates start as null.
          /// </summary>
          private string imei = "";
          private long unitId;
          private long driverId;
          /// <summary>
          /// These dates stay null until assigned, so callers must check HasValue before reading
          /// the date.
          /// </summary>
          private DateTime? dateRegistered;
          private DateTime? dateLastReported;
          private DateTime? dateLastEvent;
          private string information = "";
          #endregion

          #region Properties
          /// <summary>
          /// Gets or sets the IMEI
          /// </summary>
          public String IMEI
          {
               get { return imei; }
               set
               {
                    // When OnPropertyChanging returns false the IMEI keeps its old value, and no
                    // validation or notification runs.
                    if (OnPropertyChanging(this.imei, value))
                    {
                         this.imei = value;
                         OnValidateProperty("IMEI");
                         OnPropertyChanged("IMEI");
                    }
               }
          }

          /// <summary>
          /// Gets or sets the UnitId
          /// </summary>
          public long UnitId
          {
               get { return this.unitId; }
               set
               {
                    // The ids are plain longs, so 0 is both the default and a value a caller can
                    // assign; nothing here tells the two apart.
                    if (OnPropertyChanging(this.unitId, value))
                    {
                         this.unitId = value;
                         OnValidateProperty("UnitId");
                         OnPropertyChanged("UnitId");
                    }
               }
          }

          /// <summary>
          /// Gets or sets the DriverId
          /// </summary>
          public long DriverId
          {
               get { return this.driverId; }
               set
               {
                    if (OnPropertyChanging(this.driverId, value))
                    {
                         this.driverId = value;
                         OnValidateProperty("DriverId");
                         OnPropertyChanged("DriverId");
                    }
               }
          }

          /// <summary>
          /// Gets or sets the DateRegistered.
          /// </summary>
          public DateTime? DateRegistered
          {
               get { return this.dateRegistered; }
               set
               {
                    // Assigning null is treated like any other value and goes through the same
                    // check, validation and notification.
                    if (OnPropertyChanging(this.dateRegistered, value))
                    {
                         this.dateRegistered = value;
                         OnValidateProperty("DateRegistered");
                         OnPropertyChanged("DateRegistered");
                    }
               }
          }

          /// <summary>
          /// Gets or sets the DateLastReported.
          /// </summary>
          public DateTime? DateLastReported
          {
               get { return this.dateLastReported; }
               set
               {
                    if (OnPropertyChanging(this.dateLastReported, value))
                    {
                         this.dateLastReported = value;
                         OnValidateProperty("DateLastReported");
                         OnPropertyChanged("DateLastReported");
                    }
               }
          }

          /// <summary>
          /// Gets or sets the DateLastEvent.
          /// </summary>
          public DateTime? DateLastEvent
          {
               get { return this.dateLastEvent; }
               set
               {
                    if (OnPropertyChanging(this.dateLastEvent, value))
                    {
                         this.dateLastEvent = value;
                         OnValidateProperty("DateLastEvent");
                         OnPropertyChanged("DateLastEvent");
                    }
               }
          }

          /// <summary>
          /// Gets or sets the Information.
          /// </summary>
          public string Information
          {
               get { return information; }
               set
               {
                    // This setter compares and assigns the field without the this qualifier, which
                    // behaves the same as the other setters.
                    if (OnPropertyChanging(information, value))
                    {
                         information = value;
                         OnValidateProperty("Information");
                         OnPropertyChanged("Information");
                    }
               }
          }

          #endregion
     }
}
