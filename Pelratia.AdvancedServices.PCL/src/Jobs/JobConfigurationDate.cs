/*
 * Wraps a single DateTime as a change-notifying base object that also implements IConvertible.
 * ToDateTime returns the stored value directly. ToString and every other conversion first format
 * the value through DateFunctions.DateTimeIncludingSecondsString, and the other conversions then
 * pass that text to the matching Convert method, so each result depends on whether that text
 * parses as the target type.
 */
namespace Pelratia.AdvancedServices.Jobs
{
  using System;


  public partial class JobConfigurationDate : Pelratia.Base.ObjectModel.BaseObject, IConvertible
  {
    /// <summary>
    /// Starts as default(DateTime) because the constructor sets nothing.
    /// </summary>
    private DateTime _value;
    public DateTime Value
    {
      get
      {
        return _value;
      }
      set
      {
        // The old and new values go to OnPropertyChanging first; a false return leaves _value
        // unchanged and skips both validation and the change event.
        if (this.OnPropertyChanging(_value, value))
        {
          this._value = value;
          this.OnValidateProperty("Value");
          this.OnPropertyChanged("Value");
        }
      }
    }
    
    public JobConfigurationDate()
	{
    }
    
    public override string ToString()
    {
      // Formats through DateTimeIncludingSecondsString; ToString(IFormatProvider) below gives the
      // same text and does not use its provider.
      return Pelratia.Base.DateFunctions.DateTimeIncludingSecondsString(_value);
    }

    /// <summary>
    /// Reports DateTime, matching the stored value, so callers that switch on the
    /// type code will treat it as a date.
    /// </summary>
    public TypeCode GetTypeCode()
    {
      return TypeCode.DateTime;
    }

    public bool ToBoolean(IFormatProvider provider)
    {
      // The formatted text is parsed by the single-argument Convert overloads, here and in the
      // other string-based conversions, so the provider argument plays no part.
      return Convert.ToBoolean(Pelratia.Base.DateFunctions.DateTimeIncludingSecondsString(_value));
    }

    public byte ToByte(IFormatProvider provider)
    {
      return Convert.ToByte(Pelratia.Base.DateFunctions.DateTimeIncludingSecondsString(_value));
    }

    public char ToChar(IFormatProvider provider)
    {
      return Convert.ToChar(Pelratia.Base.DateFunctions.DateTimeIncludingSecondsString(_value));
    }

    public DateTime ToDateTime(IFormatProvider provider)
    {
      // This is the only conversion that skips the string round trip; it returns the stored value
      // with its time and Kind intact.
      return this._value;
    }

    public decimal ToDecimal(IFormatProvider provider)
    {
      return Convert.ToDecimal(Pelratia.Base.DateFunctions.DateTimeIncludingSecondsString(_value));
    }

    public double ToDouble(IFormatProvider provider)
    {
      return Convert.ToDouble(Pelratia.Base.DateFunctions.DateTimeIncludingSecondsString(_value));
    }

    public short ToInt16(IFormatProvider provider)
    {
      return Convert.ToInt16(Pelratia.Base.DateFunctions.DateTimeIncludingSecondsString(_value));
    }

    public int ToInt32(IFormatProvider provider)
    {
      return Convert.ToInt32(Pelratia.Base.DateFunctions.DateTimeIncludingSecondsString(_value));
    }

    public long ToInt64(IFormatProvider provider)
    {
      return Convert.ToInt64(Pelratia.Base.DateFunctions.DateTimeIncludingSecondsString(_value));
    }

    public sbyte ToSByte(IFormatProvider provider)
    {
      return Convert.ToSByte(Pelratia.Base.DateFunctions.DateTimeIncludingSecondsString(_value));
    }

    public float ToSingle(IFormatProvider provider)
    {
      return Convert.ToSingle(Pelratia.Base.DateFunctions.DateTimeIncludingSecondsString(_value));
    }

    public string ToString(IFormatProvider provider)
    {
      return Pelratia.Base.DateFunctions.DateTimeIncludingSecondsString(_value);
    }

    public object ToType(Type conversionType, IFormatProvider provider)
    {
      // ChangeType receives the formatted string, so asking for typeof(string) returns that text,
      // and asking for typeof(DateTime) parses it back instead of returning _value.
      return Convert.ChangeType(Pelratia.Base.DateFunctions.DateTimeIncludingSecondsString(_value), conversionType);
    }

    public ushort ToUInt16(IFormatProvider provider)
    {
      return Convert.ToUInt16(Pelratia.Base.DateFunctions.DateTimeIncludingSecondsString(_value));
    }

    public uint ToUInt32(IFormatProvider provider)
    {
      return Convert.ToUInt32(Pelratia.Base.DateFunctions.DateTimeIncludingSecondsString(_value));
    }

    public ulong ToUInt64(IFormatProvider provider)
    {
      return Convert.ToUInt64(Pelratia.Base.DateFunctions.DateTimeIncludingSecondsString(_value));
    }

  }
}
