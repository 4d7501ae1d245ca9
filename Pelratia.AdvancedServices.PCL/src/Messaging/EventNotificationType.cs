/*
 * Describes a kind of event notification: display text, a NotificationType, a start and end event
 * number, and an AvailableFields string. Every setter goes through OnPropertyChanging before it
 * validates and notifies. The start and end numbers are stored independently, with no ordering
 * check between them.
 */
using System.Xml.Serialization;
using Pelratia.AdvancedServices.Core.ObjectModel;


namespace Pelratia.AdvancedServices.Messaging
{
  public class EventNotificationType : DataObject
  {
    private string description;
    private NotificationType notificationType;
    private int startEventNumber;
    private int endEventNumber;
    private string availableFields;

    /// <summary>
    /// Starting description as an empty string keeps ToString from returning null for a new object;
    /// AvailableFields still starts null.
    /// </summary>
    public EventNotificationType()
    {
      description = "";
    }

    public string Description
    {
      get
      {
        return description;
      }
      set
      {
        if (OnPropertyChanging(description, value))
        {
          description = value;
          OnValidateProperty("Description");
          OnPropertyChanged("Description");
        }
      }
    }

    public NotificationType NotificationType
    {
      get
      {
        return notificationType;
      }
      set
      {
        if (OnPropertyChanging(notificationType, value))
        {
          notificationType = value;
          OnValidateProperty("NotificationType");
          OnPropertyChanged("NotificationType");
        }
      }
    }

    public int StartEventNumber
    {
      get
      {
        return startEventNumber;
      }
      set
      {
        if (OnPropertyChanging(startEventNumber, value))
        {
          startEventNumber = value;
          OnValidateProperty("StartEventNumber");
          OnPropertyChanged("StartEventNumber");
        }
      }
    }

    public int EndEventNumber
    {
      get
      {
        return endEventNumber;
      }
      set
      {
        if (OnPropertyChanging(endEventNumber, value))
        {
          endEventNumber = value;
          OnValidateProperty("EndEventNumber");
          OnPropertyChanged("EndEventNumber");
        }
      }
    }

    public string AvailableFields
    {
      get
      {
        return availableFields;
      }
      set
      {
        if (OnPropertyChanging(availableFields, value))
        {
          availableFields = value;
          OnValidateProperty("AvailableFields");
          OnPropertyChanged("AvailableFields");
        }
      }
    }

    /// <summary>
    /// String conversion shows only the description, or null if it was set to null.
    /// </summary>
    public override string ToString()
    {
      return description;
    }



  }
}
