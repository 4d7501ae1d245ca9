/*
 * Holds one key/value pair whose IsNull flag follows whichever of key or value was set last;
 * setting IsNull true clears both. IsDirty marks value changes and is left out of XML
 * serialization.
 */
using System;
using System.Xml.Serialization;

namespace Pelratia.Base.ObjectModel
{
	public class NameValueItem : ICloneable
	{
		public NameValueItem()
		{
			
		}
		string key = "";

		private bool isNull;

		private object _value;
		public string Key
		{
			get   {  return key;
			}
			set
			{
				if (key != value)
				{
					key = value;
					isNull= key==null;
				}
			}
		}
		public object Value
		{
			get   {  return _value;}
			set
			{
				if (_value != value)
				{
					_value = value;
					isNull = _value==null;
					IsDirty = true;
				}
			}
		}
		public bool IsNull
		{
			get 
			{
				return isNull;
			}
			set 
			{
				isNull = value;
				if (isNull)
				{
					key = null;
					_value = null;
				}
			}
		}

		[XmlIgnore]
		public bool IsDirty { get; set; }

		public override string ToString()
		{
			return (isNull || _value == null)? "" : _value.ToString();
		}

		#region ICloneable Members

		public object Clone()
		{
			// IsNull is set first so the Key and Value setters can then recompute it. IsDirty is
			// copied last so the flag the Value setter raises is overwritten.
			return new NameValueItem { IsNull = this.IsNull, Key = this.key, Value = this._value, IsDirty = this.IsDirty };
		}

		#endregion
	}
}
