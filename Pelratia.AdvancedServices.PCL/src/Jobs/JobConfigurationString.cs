/*
 * Holds a text job setting whose setter raises change, validation and changed notifications, and
 * exposes the text through IConvertible. GetTypeCode reports String, and each To method hands the
 * stored text to System.Convert, which throws FormatException or OverflowException when the text
 * does not fit the target. The date, decimal, floating-point, signed and ToType conversions pass
 * the provider to Convert, while the Boolean, byte, char and unsigned ones do not.
 */
namespace Pelratia.AdvancedServices.Jobs
{
  using System;


  public partial class JobConfigurationString : Pelratia.Base.ObjectModel.BaseObject, IConvertible
  {
    /// <summary>
    /// Wraps a string configuration value; every conversion parses the stored text.
    /// </summary>
    private string _value;
    public string Value
    {
      get
      {
        return _value;
      }
      set
      {
        // The store and both notifications happen only when OnPropertyChanging returns true, and
        // validation runs after the store but before the changed notification.
        if (this.OnPropertyChanging(_value, value))
        {
          this._value = value;
          this.OnValidateProperty("Value");
          this.OnPropertyChanged("Value");
        }
      }
    }
    
    public JobConfigurationString()
	{
      // Starts as "" so ToString and the conversions do not hit a null on a new instance.
      Value = "";
    }

    public override string ToString()
    {
      return _value;
    }

    public TypeCode GetTypeCode()
    {
      return TypeCode.String;
    }

    public bool ToBoolean(IFormatProvider provider)
    {
      // Parsing follows Convert's rules: "true" and "False" convert, while "yes" or "1" throw
      // FormatException.
      return Convert.ToBoolean(_value.ToString(provider));
    }

    /// <summary>
    /// string.ToString(provider) returns the same text, so Convert.ToByte parses with the current
    /// culture; "300" throws OverflowException.
    /// </summary>
    public byte ToByte(IFormatProvider provider)
    {
      return Convert.ToByte(_value.ToString(provider));
    }

    /// <summary>
    /// Convert.ToChar needs exactly one character: "A" gives 'A', while "" or "AB" throws
    /// FormatException.
    /// </summary>
    public char ToChar(IFormatProvider provider)
    {
      return Convert.ToChar(_value.ToString(provider));
    }

    public DateTime ToDateTime(IFormatProvider provider)
    {
      return Convert.ToDateTime(_value, provider);
    }

    public decimal ToDecimal(IFormatProvider provider)
    {
      return Convert.ToDecimal(_value, provider);
    }

    public double ToDouble(IFormatProvider provider)
    {
      return Convert.ToDouble(_value, provider);
    }

    public short ToInt16(IFormatProvider provider)
    {
      return Convert.ToInt16(_value, provider);
    }

    public int ToInt32(IFormatProvider provider)
    {
      // For a null Value, Convert returns 0 here, whereas the methods that call _value.ToString
      // throw NullReferenceException.
      return Convert.ToInt32(_value, provider);
    }

    public long ToInt64(IFormatProvider provider)
    {
      return Convert.ToInt64(_value, provider);
    }

    public sbyte ToSByte(IFormatProvider provider)
    {
      return Convert.ToSByte(_value, provider);
    }

    public float ToSingle(IFormatProvider provider)
    {
      return Convert.ToSingle(_value, provider);
    }

    public string ToString(IFormatProvider provider)
    {
      return _value.ToString(provider);
    }

    public object ToType(Type conversionType, IFormatProvider provider)
    {
      // For typeof(string) ChangeType returns the stored text itself.
      return Convert.ChangeType(_value, conversionType, provider);
    }

    public ushort ToUInt16(IFormatProvider provider)
    {
      return Convert.ToUInt16(_value.ToString(provider));
    }

    public uint ToUInt32(IFormatProvider provider)
    {
      return Convert.ToUInt32(_value.ToString(provider));
    }

    public ulong ToUInt64(IFormatProvider provider)
    {
      return Convert.ToUInt64(_value.ToString(provider));
    }

  }
}
