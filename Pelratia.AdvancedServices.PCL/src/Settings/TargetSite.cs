/*
 * Data object that describes a target site by company code, company name, label, URL and a
 * POD-viewing flag. Every property except Label goes through OnPropertyChanging,
 * OnValidateProperty and OnPropertyChanged. Label is a plain field excluded from XML
 * serialization, and ToString returns the URL.
 */
using System.Xml.Serialization;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;


namespace Pelratia.AdvancedServices.Settings
{
	public class TargetSite : CompanyDataObject
    {
        private string companyCode;
        private string companyName;
        private string label;
        private string url;
        private bool allowedToViewPODs;

        public string CompanyCode
        {
            get { return companyCode; }
            set
            {
                if (OnPropertyChanging(companyCode, value))
                {
                    companyCode = value;

                    OnValidateProperty("CompanyCode");
                    OnPropertyChanged("CompanyCode");
                }
            }
        }

        public string CompanyName
        {
            get { return companyName; }
            set
            {
                if (OnPropertyChanging(companyName, value))
                {
                    companyName = value;

                    OnValidateProperty("CompanyName");
                    OnPropertyChanged("CompanyName");
                }
            }
        }

        /// <summary>
        /// XmlSerializer skips Label, so it is neither written nor read back when a TargetSite is
        /// serialized.
        /// </summary>
        [XmlIgnore()]
        public string Label
        {
            get { return label; }
            set
            {
                // Assigns directly, with no change check, validation or notification.
                label = value;
            }
        }

        public string Url
        {
            get { return url; }
            set
            {
                if (OnPropertyChanging(url, value))
                {
                    url = value;

                    OnValidateProperty("Url");
                    OnPropertyChanged("Url");
                }
            }
        }

		public bool AllowedToViewPODs
		{
			get { return allowedToViewPODs; }
			set
			{
				if (OnPropertyChanging(allowedToViewPODs, value))
				{
					allowedToViewPODs = value;
					
					OnValidateProperty("AllowedToViewPODs");
					OnPropertyChanged("AllowedToViewPODs");
				}
			}
		}

        public TargetSite()
        {
            // Only url and label start empty; companyCode and companyName stay null until set, and
            // allowedToViewPODs starts false.
            url = "";
            label = "";
        }

        public override string ToString()
        {
            // Returns the URL, which is an empty string for a new instance.
            return url;
        }
    }
}
