/*
 * Holds a map URL, a web-service URL and an identifier as plain strings; the setters write fields
 * directly, with no change or validation calls.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
	/// <summary>
	/// Summary description for NavteqMap
	/// </summary>
	public class NavteqMap : CompanyDataObject
	{
		public NavteqMap()
		{
			this.mapUrl = "";
			this.map24Id = "";
		}

		#region -- Properties --

		private string mapUrl;
		/// <summary>
		/// Not set in the constructor, so it starts null while the other two start empty.
		/// </summary>
		private string webServiceUrl;
		private string map24Id;

		public string MapUrl
		{
			get { return this.mapUrl; }
			set
			{
				this.mapUrl = value;
			}
		}

		public string WebServiceUrl
		{
			get { return this.webServiceUrl; }
			set
			{
				this.webServiceUrl = value;
			}
		}

		public string Map24Id
		{
			get { return this.map24Id; }
			set
			{
				this.map24Id = value;
			}
		}

		#endregion
	}
}
