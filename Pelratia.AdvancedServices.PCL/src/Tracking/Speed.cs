/*
 * Wraps an integer speed Value with change notification. It derives mile- and kilometre-based
 * readings from Value through ConversionFunctions and formats them as text. Instances compare by
 * raw Value and convert implicitly to double.
 */
using System;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
	public class Speed : BaseObject, IComparable<Speed>
	{
		#region " Properties "

		private int _value;
		/// <summary>
		/// The setter stores the value and raises OnPropertyChanged only when OnPropertyChanging,
		/// given the old and new value, returns true.
		/// </summary>
		public int Value
		{
			get
			{
				return _value;
			}
			set
			{
				if (OnPropertyChanging(_value, value))
				{
					_value = value;
					OnPropertyChanged("Value");
				}
			}
		}

		/// <summary>
		/// Passes Value to ConversionFunctions as the metre count; Kph does the same with the
		/// kilometre conversion.
		/// </summary>
		public double Mph
		{
			get { return ConversionFunctions.MetersToMiles(_value, 1); }
		}

		public double Kph
		{
			get { return ConversionFunctions.MetersToKilometers(_value, 1); }
		}

		#endregion		// Properties

		public Speed() 
		{}


		#region " To String "

		/// <summary>
		/// Defaults to the Mph form, which ends in " MPH".
		/// </summary>
		public override string ToString()
		{
			return ToString(SpeedMeasuredIn.Mph);
		}

		/// <summary>
		/// Any format other than Mph or Kph goes through ToString(), so it also yields the MPH
		/// text.
		/// </summary>
		public string ToString(SpeedMeasuredIn format)
		{
			switch (format)
			{
				case SpeedMeasuredIn.Mph:
					return Mph.ToString() + " MPH";
				case SpeedMeasuredIn.Kph:
					return Kph.ToString() + " KPH";
				default:
					return ToString();
			}
		}

		/// <summary>
		/// Returns the raw Value, not Mph or Kph. A null speed throws NullReferenceException
		/// because Value is read.
		/// </summary>
		public static implicit operator Double(Speed speed)
		{
			return speed.Value;
		}
		#endregion		// To String

		public string MphString
		{
			get 
			{
				return ToString(SpeedMeasuredIn.Mph);
			}
		}

		public string KphString
		{
			get 
			{
				return ToString(SpeedMeasuredIn.Kph);
			}
		}

		#region IComparable<Speed> Members

		/// <summary>
		/// Orders by raw Value, so 10 compared with 20 gives -1. other must not be null because its
		/// field is read directly.
		/// </summary>
		public int CompareTo(Speed other)
		{
			int result = -1; // selected is less than other
			if (_value < other._value)
			{
				result = -1;
			}
			else if (_value > other._value)
			{
				result = 1;
			} 
			else if (_value == other._value)
			{
				result = 0;
			}
			return result;
		}

		#endregion
	}
}
