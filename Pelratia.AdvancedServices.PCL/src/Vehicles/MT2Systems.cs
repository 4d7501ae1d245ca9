/*
 * Holds the System elements read from an XML document whose root is DocumentElement, and looks up
 * one entry's Value by its Name.
 */
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Xml.Serialization;

using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Vehicles
{
    // System DataView Wrapper Collection

	[XmlRoot("DocumentElement")]	
	public class MT2Systems
	{
		private ObservableCollection<MT2System> list = new ObservableCollection<MT2System>();
		
		[XmlElement("System")]
		public ObservableCollection<MT2System> List
		{
			get
			{
				return list;
			}
			set
			{
				list = value;
			}
		}	
		
		public MT2Systems()
		{
            list = new ObservableCollection<MT2System>();
		}

        /// <summary>
        /// Returns the Value of the single entry whose Name equals keyName, or an empty string when
        /// none matches; SingleOrDefault throws InvalidOperationException if two or more entries
        /// share that name.
        /// </summary>
        public string GetValue(string keyName)
        {
            string result = "";

            MT2System mt2System = list.Where(o => o.Name == keyName).SingleOrDefault();
            if (mt2System != null)
            {
                result = mt2System.Value;
            }

            return result;
        }
	}
}
