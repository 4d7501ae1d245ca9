/*
 * Describes the current device and application. Fetch asks the platform service registered with
 * Xamarin.Forms' DependencyService for the device's name/value details and stores them along with
 * the caller's application identifier. The platform, serial, OS version, manufacturer and model
 * properties are read-only lookups into that detail list by fixed key.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.Core
{
    [DataObject]
    public class DeviceInformation : CompanyDataObject
    {

        private NameValueItemCollection detailCollection;
        public NameValueItemCollection DetailCollection
        {
            get { return detailCollection; }
            set { detailCollection = value; }
        }

        public string Platform
        {
            get
            {
                return GetValue("Platform");
            }
        }

        public string SerialNumber
        {
            get
            {
                return GetValue("Serial");
            }
        }

        private string applicationIdentifier;

        public string ApplicationIdentifier
        {
            get { return applicationIdentifier; }
            set { applicationIdentifier = value; }
        }


        public string OSVersion
        {
            get
            {
                return GetValue("OS Version");
            }
        }

        public string Manufacturer
        {
            get
            {
                return GetValue("Manufacturer");
            }
        }

        public string Model
        {
            get
            {
                return GetValue("Model");
            }
        }


        public DeviceInformation()
            : base()
        {
            DetailCollection = new NameValueItemCollection();
        }

        /// <summary>
        /// Returns the value of the first item whose Key matches exactly (case-sensitive), so any
        /// later duplicates are ignored. A missing key gives an empty string rather than null. For
        /// example, SerialNumber looks up the key Serial and returns an empty string when the
        /// platform supplied no such item.
        /// </summary>
        private string GetValue(string key)
        {
            NameValueItem item = DetailCollection.Where(o => o.Key == key).FirstOrDefault();
            if (item == null)
            {
                return "";
            }
            else
            {
                return item.Value.ToString();
            }
        }



        /// <summary>
        /// DetailCollection is created in the constructor, so AddRange appends the platform's
        /// details to an empty list.
        /// </summary>
        public static DeviceInformation Fetch(String applicationIdentifier)
        {
            DeviceInformation deviceInformation = new DeviceInformation()
            {
                ApplicationIdentifier = applicationIdentifier
            };

            IPelratiaEnvironment mobileEnvironment = DependencyService.Get<IPelratiaEnvironment>();

            deviceInformation.DetailCollection.AddRange(mobileEnvironment.GetDeviceDetails()); 
            
            return deviceInformation;

        }





    }  


}
