/*
 * Holds one weekly time window of an event notification: a day number plus start and end times
 * stored as seconds, and those are the values XML serialization keeps. The XmlIgnore properties
 * are editing views over those fields. SelectedDay maps weekday names to DayNumber 1 (Monday)
 * through 7 (Sunday), and FromTime and ToTime turn the seconds into nullable TimeSpans. Those
 * views write the backing fields directly, so they raise only their own change notifications.
 */
using System;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;


namespace Pelratia.AdvancedServices.Messaging
{
  public class EventNotificationInterval : CompanyDataObject
  {
    private long eventNotificationId;
    private int dayNumber;
    private double fromTimeTotalSeconds;
    private double toTimeTotalSeconds;
    private string selectedDay = "";
    private ObservableCollection<string> days;
    private TimeSpan? fromTime;
    private TimeSpan? toTime;

    /// <summary>
    /// Leaving both times null makes the first read of FromTime or ToTime derive them from the
    /// stored seconds.
    /// </summary>
    public EventNotificationInterval()
    {
      fromTime = null;
      toTime = null;

    }

    public long EventNotificationId
    {
      get
      {
        return eventNotificationId;
      }
      set
      {
        if (OnPropertyChanging(eventNotificationId, value))
        {
          eventNotificationId = value;
          OnValidateProperty("EventNotificationId");
          OnPropertyChanged("EventNotificationId");
        }
      }
    }

    public int DayNumber
    {
      get
      {
        return dayNumber;
      }
      set
      {
        if (OnPropertyChanging(dayNumber, value))
        {
          dayNumber = value;
          OnValidateProperty("DayNumber");
          OnPropertyChanged("DayNumber");
        }
      }
    }

    /// <summary>
    /// The invariant DateTimeFormatInfo lists day names from Sunday at index 0, so DayNumber % 7
    /// fits the Monday-first numbering: 1 gives Monday, and 7 gives index 0, Sunday. A negative
    /// DayNumber gives a negative index and throws.
    /// </summary>
    public string Day
    {
      get
      {
        var dayFormat = new System.Globalization.DateTimeFormatInfo();
        return dayFormat.DayNames[DayNumber % 7];
      }
    }

    public double FromTimeTotalSeconds
    {
      get
      {
        return fromTimeTotalSeconds;
      }
      set
      {
        if (OnPropertyChanging(fromTimeTotalSeconds, value))
        {
          fromTimeTotalSeconds = value;
          OnValidateProperty("FromTimeTotalSeconds");
          OnPropertyChanged("FromTimeTotalSeconds");
        }
      }
    }

    public double ToTimeTotalSeconds
    {
      get
      {
        return toTimeTotalSeconds;
      }
      set
      {
        if (OnPropertyChanging(toTimeTotalSeconds, value))
        {
          toTimeTotalSeconds = value;
          OnValidateProperty("ToTimeTotalSeconds");
          OnPropertyChanged("ToTimeTotalSeconds");
        }
      }
    }

    /// <summary>
    /// Built once on first read with Monday first, so a DayNumber of n sits at index n - 1.
    /// </summary>
    [XmlIgnore]
    public ObservableCollection<string> Days
    {
      get
      {
        if (days == null)
        {
          days = new ObservableCollection<string>();
          days.Add("Monday");
          days.Add("Tuesday");
          days.Add("Wednesday");
          days.Add("Thursday");
          days.Add("Friday");
          days.Add("Saturday");
          days.Add("Sunday");
        }
        return days;
      }
    }

    [XmlIgnore]
    public string SelectedDay
    {
      // A DayNumber of 0, the default, is treated as Monday and written back to the field without
      // notification; values above 7 index past the list and throw.
      get
      {
        if (string.IsNullOrEmpty(selectedDay))
        {
          if (dayNumber == 0)
          {
            dayNumber = 1;
          }
          selectedDay = Days[dayNumber - 1];
        }

        return selectedDay;
      }
      set
      {
        if (OnPropertyChanging(selectedDay, value))
        {
          selectedDay = value;
          OnValidateProperty("SelectedDay");
          OnPropertyChanged("SelectedDay");
          // Names other than the seven listed leave dayNumber as it was; the field is set
          // directly, so no DayNumber change event is raised.
          if (selectedDay == "Monday") dayNumber = 1;
          else if (selectedDay == "Tuesday") dayNumber = 2;
          else if (selectedDay == "Wednesday") dayNumber = 3;
          else if (selectedDay == "Thursday") dayNumber = 4;
          else if (selectedDay == "Friday") dayNumber = 5;
          else if (selectedDay == "Saturday") dayNumber = 6;
          else if (selectedDay == "Sunday") dayNumber = 7;
        }
      }
    }

    [XmlIgnore]
    public TimeSpan? FromTime
    {
      get
      {
        // Converts and caches the stored seconds; for example, 30600 seconds becomes 08:30:00.
        if (!fromTime.HasValue)
        {
          fromTime = TimeSpan.FromSeconds(fromTimeTotalSeconds);
        }
        return fromTime;
      }
      set
      {
        fromTime = value;
        // Null is stored as 0 seconds, so the next read rebuilds the value from 0 and returns
        // 00:00:00, not null.
        if (!fromTime.HasValue)
        {
          fromTimeTotalSeconds = 0;
        }
        else
        {
          fromTimeTotalSeconds = fromTime.Value.TotalSeconds;
        }
        OnPropertyChanged("FromTime");
      }
    }

    [XmlIgnore]
    public TimeSpan? ToTime
    {
      get
      {
        if (!toTime.HasValue)
        {
          toTime = TimeSpan.FromSeconds(toTimeTotalSeconds);
        }
        return toTime;
      }
      set
      {
        toTime = value;
        if (!toTime.HasValue)
        {
          toTimeTotalSeconds = 0;
        }
        else
        {
          toTimeTotalSeconds = toTime.Value.TotalSeconds;
        }
        OnPropertyChanged("ToTime");
      }
    }
  }
}
