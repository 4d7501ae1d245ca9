/*
 * Holds the stored audit record of one message text sent to one member, as change-notifying
 * properties on a CompanyDataObject base. Each setter passes the old and new value to
 * OnPropertyChanging, and only when that returns true does it store the value, call
 * OnValidateProperty and then OnPropertyChanged with the property's name. The ids tie the record
 * to a message header, a text, a sender and a member. The three nullable time stamps and the
 * device fields show how far delivery has got. No property derives its value from another, so
 * fields can be set in any order.
 */
using System;
using System.Xml.Serialization;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;


namespace Pelratia.AdvancedServices.Messaging
{
  /// <summary>
  /// Audit record of one message text sent to one member. It tracks delivery through nullable
  /// received, read and deleted times.
  /// </summary>
  public class MessageAudit : CompanyDataObject
  {
    /// <summary>
    /// Links to the message header. Like the other id fields below, it reads 0 until assigned.
    /// </summary>
    private long messageHeaderId;
    private string messageText;
    private DateTime textTimeStamp;
    private long senderId;
    private string senderName;
    private string memberName;
    private long messageTextId;
    /// <summary>
    /// This is an enum field, so until it is set it holds the MessageType value numbered 0.
    /// </summary>
    private MessageType type;
    private long memberId;
    /// <summary>
    /// Each of the three time stamps is stored on its own. Nothing in this class orders received,
    /// read and deleted, or clears one when another changes.
    /// </summary>
    private DateTime? receivedTimeStamp;
    private DateTime? readTimeStamp;
    private DateTime? deletedTimeStamp;
    private string deviceName;
    private string serialNumber;

    /// <summary>
    /// Member, device and serial strings start empty rather than null. Message text and sender name
    /// remain null until set.
    /// </summary>
    public MessageAudit()
    {
      memberName = "";
      deviceName = "";
      serialNumber = "";
    }

    public long MessageHeaderId
    {
      get
      {
        return messageHeaderId;
      }
      set
      {
        // The new value is stored only when OnPropertyChanging, given the old and new values,
        // returns true. Otherwise the field keeps its value and neither validation nor
        // notification runs. Every setter in this class follows this pattern.
        if (OnPropertyChanging(messageHeaderId, value))
        {
          messageHeaderId = value;
          // Validation is called before the change is announced, so OnPropertyChanged handlers run
          // after OnValidateProperty has been called for the new value.
          OnValidateProperty("MessageHeaderId");
          // The literal must equal the property name. A renamed property with a stale string would
          // notify under the old name.
          OnPropertyChanged("MessageHeaderId");
        }
      }
    }

    public string MessageText
    {
      get
      {
        return messageText;
      }
      set
      {
        if (OnPropertyChanging(messageText, value))
        {
          messageText = value;
          OnValidateProperty("MessageText");
          OnPropertyChanged("MessageText");
        }
      }
    }

    /// <summary>
    /// Non-nullable, so it reads DateTime.MinValue until assigned.
    /// </summary>
    public DateTime TextTimeStamp
    {
      get
      {
        return textTimeStamp;
      }
      set
      {
        if (OnPropertyChanging(textTimeStamp, value))
        {
          textTimeStamp = value;
          OnValidateProperty("TextTimeStamp");
          OnPropertyChanged("TextTimeStamp");
        }
      }
    }

    public long SenderId
    {
      get
      {
        return senderId;
      }
      set
      {
        if (OnPropertyChanging(senderId, value))
        {
          senderId = value;
          OnValidateProperty("SenderId");
          OnPropertyChanged("SenderId");
        }
      }
    }

    public string SenderName
    {
      get
      {
        return senderName;
      }
      set
      {
        if (OnPropertyChanging(senderName, value))
        {
          senderName = value;
          OnValidateProperty("SenderName");
          OnPropertyChanged("SenderName");
        }
      }
    }

    public string MemberName
    {
      get
      {
        return memberName;
      }
      set
      {
        if (OnPropertyChanging(memberName, value))
        {
          memberName = value;
          OnValidateProperty("MemberName");
          OnPropertyChanged("MemberName");
        }
      }
    }

    /// <summary>
    /// This identifies the text itself and is separate from MessageHeaderId. Both are plain values,
    /// and nothing here checks that they belong together.
    /// </summary>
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

    public MessageType Type
    {
      get
      {
        return type;
      }
      set
      {
        if (OnPropertyChanging(type, value))
        {
          type = value;
          OnValidateProperty("Type");
          OnPropertyChanged("Type");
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

    /// <summary>
    /// Null means the member's device has not reported receipt yet. The same applies to
    /// ReadTimeStamp and DeletedTimeStamp for their events.
    /// </summary>
    public DateTime? ReceivedTimeStamp
    {
      get
      {
        return receivedTimeStamp;
      }
      set
      {
        // Assigning null after a time was stored goes through the same check, so a received time
        // can be cleared back to not reported.
        if (OnPropertyChanging(receivedTimeStamp, value))
        {
          receivedTimeStamp = value;
          OnValidateProperty("ReceivedTimeStamp");
          OnPropertyChanged("ReceivedTimeStamp");
        }
      }
    }

    public DateTime? ReadTimeStamp
    {
      get
      {
        return readTimeStamp;
      }
      set
      {
        if (OnPropertyChanging(readTimeStamp, value))
        {
          readTimeStamp = value;
          OnValidateProperty("ReadTimeStamp");
          OnPropertyChanged("ReadTimeStamp");
        }
      }
    }

    public DateTime? DeletedTimeStamp
    {
      get
      {
        return deletedTimeStamp;
      }
      set
      {
        if (OnPropertyChanging(deletedTimeStamp, value))
        {
          deletedTimeStamp = value;
          OnValidateProperty("DeletedTimeStamp");
          OnPropertyChanged("DeletedTimeStamp");
        }
      }
    }

    /// <summary>
    /// Identifies the device that reported the state, together with SerialNumber.
    /// </summary>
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
