/*
 * Links an event notification to a location by their two ids. Each setter asks OnPropertyChanging
 * first and, only when it agrees, stores, validates and notifies, in that order.
 */
using System.Xml.Serialization;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;


namespace Pelratia.AdvancedServices.Messaging
{
  public class EventNotificationLocation : CompanyDataObject
  {
    private long eventNotificationId;
    private long locationId;

    public long EventNotificationId
    {
      get
      {
        return eventNotificationId;
      }
      set
      {
        // When OnPropertyChanging returns false the value is dropped and neither validation nor
        // notification runs.
        if (OnPropertyChanging(eventNotificationId, value))
        {
          eventNotificationId = value;
          OnValidateProperty("EventNotificationId");
          OnPropertyChanged("EventNotificationId");
        }
      }
    }

    public long LocationId
    {
      get
      {
        return locationId;
      }
      set
      {
        if (OnPropertyChanging(locationId, value))
        {
          locationId = value;
          OnValidateProperty("LocationId");
          OnPropertyChanged("LocationId");
        }
      }
    }
  }
}
