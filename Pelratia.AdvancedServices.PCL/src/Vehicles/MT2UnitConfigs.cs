/*
 * Holds the UnitConfig elements read from an XML document whose root is DocumentElement, and looks
 * up one unit setting's HumanValue by its Name.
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
	public class MT2UnitConfigs
	{
		private ObservableCollection<MT2UnitConfig> list = new ObservableCollection<MT2UnitConfig>();
		
		[XmlElement("UnitConfig")]
		public ObservableCollection<MT2UnitConfig> List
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
		
		public MT2UnitConfigs()
		{
            list = new ObservableCollection<MT2UnitConfig>();
		}

        /// <summary>
        /// Returns the HumanValue of the single entry whose Name equals keyName, or an empty string
        /// when none matches; a duplicated name makes SingleOrDefault throw
        /// InvalidOperationException.
        /// </summary>
        public string GetValue(string keyName)
        {
            string result = "";

            MT2UnitConfig mt2UnitConfig = list.Where(o => o.Name == keyName).SingleOrDefault();
            if (mt2UnitConfig != null)
            {
                result = mt2UnitConfig.HumanValue;
            }

            return result;
        }
	}
}
