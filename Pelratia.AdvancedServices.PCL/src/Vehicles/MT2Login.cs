using Pelratia.Base.ObjectModel;
using System.Xml.Serialization;

namespace Pelratia.AdvancedServices.Vehicles
{
	/// <summary>
	/// Summary description for MT2Login.
	/// </summary>	
	public class MT2Login 
	{
		private string name;
		private string _value;

		/// <summary>
		/// Short element names N and V must match the login XML as read and written.
		/// </summary>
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

		public MT2Login()
		{
			name = "";
			_value = "";
		}
	}

	/// <summary>
	/// The root element name and the repeated Login element set the shape of the XML this class
	/// reads.
	/// </summary>
	[XmlRoot("DocumentElement")]
	public class MT2Logins
	{
		private System.Collections.ObjectModel.ObservableCollection<MT2Login> list = new System.Collections.ObjectModel.ObservableCollection<MT2Login>();

		[XmlElement("Login")]
		public System.Collections.ObjectModel.ObservableCollection<MT2Login> List
		{
			get { return list; }
			set { list = value; }
		}

		public MT2Logins()
		{
			list = new System.Collections.ObjectModel.ObservableCollection<MT2Login>();
		}

		/// <summary>
		/// Useful method that searches the list for a key/name value and returns the login value.
		/// </summary>
		/// <param name="keyName"></param>
		/// <returns></returns>
		public string GetValue(string keyName)
		{
			string ret = "";

			// SingleOrDefault throws if two logins share the name; a missing name returns an empty
			// string.
			var login = System.Linq.Enumerable.SingleOrDefault(System.Linq.Enumerable.Where(list, o => o.Name == keyName));
			if (login != null)
				ret = login.Value;

			return ret;
		}
    }
}
