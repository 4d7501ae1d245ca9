namespace Pelratia.AdvancedServices.Jobs
{
  using System;


  public partial class JobConfigurationDouble : Pelratia.Base.ObjectModel.BaseObject, IConvertible
  {
    private double _value;
    public double Value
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
    
    public JobConfigurationDouble()
	{
    }

    public override string ToString()
    {
      // Uses the current culture, unlike ToString(IFormatProvider) below, which uses the provider
      // it is given.
      return _value.ToString();
    }

    public TypeCode GetTypeCode()
    {
      return TypeCode.Double;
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
      // Formatting and parsing with the same provider keeps the decimal separator consistent:
      // under a culture that uses ",", 2.5 becomes "2,5" and parses back to 2.5.
      return Convert.ToDecimal(_value.ToString(provider), provider);
    }

    public double ToDouble(IFormatProvider provider)
    {
      return Convert.ToDouble(_value.ToString(provider), provider);
    }

    public short ToInt16(IFormatProvider provider)
    {
      return Convert.ToInt16(_value.ToString(provider));
    }

    public int ToInt32(IFormatProvider provider)
    {
      // The text of a fractional value such as 2.5 is not an integer literal, so this parse
      // succeeds only for whole values such as 3.
      return Convert.ToInt32(_value.ToString(provider));
    }

    public long ToInt64(IFormatProvider provider)
    {
      return Convert.ToInt64(_value.ToString(provider));
    }

    public sbyte ToSByte(IFormatProvider provider)
    {
      return Convert.ToSByte(_value.ToString(provider));
    }

    public float ToSingle(IFormatProvider provider)
    {
      return Convert.ToSingle(_value.ToString(provider), provider);
    }

    public string ToString(IFormatProvider provider)
    {
      return _value.ToString(provider);
    }

    public object ToType(Type conversionType, IFormatProvider provider)
    {
      // ChangeType receives the formatted string, so the target type is parsed from text, and a
      // string target returns that text unchanged.
      return Convert.ChangeType(_value.ToString(provider), conversionType, provider);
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
