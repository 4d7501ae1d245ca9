/*
 * Wraps an int as a change-notifying base object that implements IConvertible and reports
 * TypeCode.Int32. Every conversion, ToInt32 included, formats _value as text with the given
 * provider and parses that text through a Convert method that takes no provider, so the provider
 * affects only the formatting.
 */
namespace Pelratia.AdvancedServices.Jobs
{
  using System;


  public partial class JobConfigurationInteger : Pelratia.Base.ObjectModel.BaseObject, IConvertible
  {
    private int _value;
    public int Value
    {
      get
      {
        return _value;
      }
      set
      {
        if (this.OnPropertyChanging(_value, value))
        {
          this._value = value;
          this.OnValidateProperty("Value");
          this.OnPropertyChanged("Value");
        }
      }
    }
    
    /// <summary>
    /// Nothing is initialised here, so Value starts at 0.
    /// </summary>
    public JobConfigurationInteger()
	{
    }

    public override string ToString()
    {
      return _value.ToString();
    }

    public TypeCode GetTypeCode()
    {
      return TypeCode.Int32;
    }

    public bool ToBoolean(IFormatProvider provider)
    {
      return Convert.ToBoolean(_value.ToString(provider));
    }

    public byte ToByte(IFormatProvider provider)
    {
      return Convert.ToByte(_value.ToString(provider));
    }

    public char ToChar(IFormatProvider provider)
    {
      return Convert.ToChar(_value.ToString(provider));
    }

    public DateTime ToDateTime(IFormatProvider provider)
    {
      return Convert.ToDateTime(_value.ToString(provider));
    }

    public decimal ToDecimal(IFormatProvider provider)
    {
      return Convert.ToDecimal(_value.ToString(provider));
    }

    public double ToDouble(IFormatProvider provider)
    {
      // Digits round-trip exactly, so 42 is formatted as "42" and parses back to 42.0.
      return Convert.ToDouble(_value.ToString(provider));
    }

    public short ToInt16(IFormatProvider provider)
    {
      return Convert.ToInt16(_value.ToString(provider));
    }

    public int ToInt32(IFormatProvider provider)
    {
      return Convert.ToInt32(_value.ToString(provider));
    }

    public long ToInt64(IFormatProvider provider)
    {
      return Convert.ToInt64(_value.ToString(provider));
    }

    public sbyte ToSByte(IFormatProvider provider)
    {
      // Values outside the sbyte range, such as 200, make the parse throw an OverflowException.
      return Convert.ToSByte(_value.ToString(provider));
    }

    public float ToSingle(IFormatProvider provider)
    {
      return Convert.ToSingle(_value.ToString(provider));
    }

    public string ToString(IFormatProvider provider)
    {
      return _value.ToString(provider);
    }

    public object ToType(Type conversionType, IFormatProvider provider)
    {
      // The provider is used for formatting but is not passed to ChangeType, which parses with the
      // current culture.
      return Convert.ChangeType(_value.ToString(provider), conversionType);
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
      // A negative value such as -1 formats as "-1", which is outside the unsigned range and
      // raises an OverflowException.
      return Convert.ToUInt64(_value.ToString(provider));
    }

  }
}
