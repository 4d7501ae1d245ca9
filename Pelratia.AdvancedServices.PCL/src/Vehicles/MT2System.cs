/*
 * Plain name/value pair that XmlSerializer writes as short elements N and V; both strings start
 * empty and the setters do no change tracking.
 */
using Pelratia.Base.ObjectModel;
using System.Xml.Serialization;

namespace Pelratia.AdvancedServices.Vehicles
{
	/// <summary>
	/// Summary description for MT2System.
	/// </summary>	
	public class MT2System 
	{
		private string name;
		private string _value;

		[XmlElement("N")]
		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		[XmlElement("V")]
		public string Value
		{
			get { return _value; }
			set { _value = value; }
		}

		public MT2System()
		{
			name = "";
			_value = "";
		}
	}
}
