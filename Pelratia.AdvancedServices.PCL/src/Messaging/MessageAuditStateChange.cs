/*
 * Records one reported state of a message text for a member, together with the device that
 * reported it and when. Its six properties share one setter pattern. OnPropertyChanging decides
 * whether the new value is taken, and only then are OnValidateProperty and OnPropertyChanged
 * called with the property name. MessageTextId and MemberId have the same names and types as in
 * MessageAudit, and no property here derives its value from another.
 */
using System;
using System.Xml.Serialization;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;


namespace Pelratia.AdvancedServices.Messaging
{
  /// <summary>
  /// One reported state change of a message text for a member on a device.
  /// </summary>
  public class MessageAuditStateChange : CompanyDataObject
  {
    private long messageTextId;
    private long memberId;
    /// <summary>
    /// The constructor sets this explicitly instead of relying on the enum default of 0.
    /// </summary>
    private MessageState state;
    /// <summary>
    /// A single nullable time stamp serves every state, and State tells which event it marks.
    /// MessageAudit instead keeps a separate time for each event.
    /// </summary>
    private DateTime? timeStamp;
    private string deviceName;
    private string serialNumber;

    public MessageAuditStateChange()
    {
      // A new record starts as Outstanding, so an unset state never reads as a later state.
      state = MessageState.Outstanding;
      deviceName = "";
      serialNumber = "";
    }

    public long MessageTextId
    {
      get
      {
        return messageTextId;
      }
      set
      {
        if (OnPropertyChanging(messageTextId, value))
        {
          messageTextId = value;
          OnValidateProperty("MessageTextId");
          OnPropertyChanged("MessageTextId");
        }
      }
    }

    public long MemberId
    {
      get
      {
        return memberId;
      }
      set
      {
        if (OnPropertyChanging(memberId, value))
        {
          memberId = value;
          OnValidateProperty("MemberId");
          OnPropertyChanged("MemberId");
        }
      }
    }

    public MessageState State
    {
      get
      {
        return state;
      }
      set
      {
        // If OnPropertyChanging returns false, state keeps its old value and no validation or
        // change event is raised.
        if (OnPropertyChanging(state, value))
        {
          state = value;
          OnValidateProperty("State");
          OnPropertyChanged("State");
        }
      }
    }

    /// <summary>
    /// Nullable. Null means no time was recorded for the change.
    /// </summary>
    public DateTime? TimeStamp
    {
      get
      {
        return timeStamp;
      }
      set
      {
        if (OnPropertyChanging(timeStamp, value))
        {
          timeStamp = value;
          OnValidateProperty("TimeStamp");
          OnPropertyChanged("TimeStamp");
        }
      }
    }

    public string DeviceName
    {
      get
      {
        return deviceName;
      }
      set
      {
        if (OnPropertyChanging(deviceName, value))
        {
          deviceName = value;
          OnValidateProperty("DeviceName");
          OnPropertyChanged("DeviceName");
        }
      }
    }

    public string SerialNumber
    {
      get
      {
        return serialNumber;
      }
      set
      {
        if (OnPropertyChanging(serialNumber, value))
        {
          serialNumber = value;
          OnValidateProperty("SerialNumber");
          OnPropertyChanged("SerialNumber");
        }
      }
    }
  }
}
