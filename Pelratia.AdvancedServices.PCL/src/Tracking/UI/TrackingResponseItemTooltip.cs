/*
 * Holds tooltip text in two forms, Text and WebText, both starting as empty strings. Each setter
 * changes its field only when OnPropertyChanging approves, then validates and raises
 * PropertyChanged for that property.
 */
using System;

using Xamarin.Forms;

using Pelratia.Base.ObjectModel;
using Pelratia.Base.Spatial;

using Pelratia.AdvancedServices;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Jobs;


namespace Pelratia.AdvancedServices.Tracking.UI
{
    public class TrackingResponseItemTooltip : BaseObject
    {
        private String text;
        private String webText;

        public String Text
        {
            get { return this.text; }
            set
            {
                // A rejected change leaves the field as it was and raises no notification.
                if (this.OnPropertyChanging(this.text, value))
                {
                    this.text = value;
                    this.OnValidateProperty("Text");
                    this.OnPropertyChanged("Text");
                }
            }
        }
        public String WebText
        {
            get { return this.webText; }
            set
            {
                if (this.OnPropertyChanging(this.webText, value))
                {
                    this.webText = value;
                    this.OnValidateProperty("WebText");
                    this.OnPropertyChanged("WebText");
                }
            }
        }

        public TrackingResponseItemTooltip()
            : base()
        {
            // Both texts start as empty strings, so readers get an empty string rather than null
            // before anything is assigned.
            this.text = "";
            this.webText = "";
        }

        public static TrackingResponseItemTooltip FromManifest(int customerId, int haulierId, Manifest manifest, Core.Address address, JobStatus status)
        {
            return new TrackingResponseItemTooltip();
        }
    }
}
