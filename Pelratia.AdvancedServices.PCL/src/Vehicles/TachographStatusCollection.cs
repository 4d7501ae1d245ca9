/*
 * Holds a raw status word and its locale, and exposes the word's bits lowest first, so list index
 * i is bit i.
 */
#region

using System.Collections.Generic;
using System.Linq;
using Pelratia.Base.ObjectModel;

#endregion

namespace Pelratia.AdvancedServices.Vehicles
{
	public class TachographStatusCollection : BaseObjectCollection<TachographMask>
	{
		private int _value;
		private int localeId;

		public int Value
		{
			get
			{
				return _value;
			}
			set
			{
				if (_value != value)
				{
					_value = value;
				}
			}
		}

		public int LocaleId
		{
			get
			{
				return localeId;
			}
			set
			{
				localeId = value;
			}
		}

		public List<char> BinaryData
		{
			get
			{
				// Value 6 gives "110", reversed to '0','1','1'; leading zeros are not kept, so 0
				// yields a single '0'.
				return System.Convert.ToString(_value, 2).ToCharArray().Reverse().ToList();
			}
		}

		public TachographStatusCollection()
		{
			localeId = 2057;
		}
	}
}
