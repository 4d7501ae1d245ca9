/*
 * Models one tracking result: a TrackingResponseState, an identifier and numeric id, map settings,
 * preformatted HTML, the map items and a response time. It starts in the Empty state with an empty
 * item collection, so Items is non-null until a caller assigns null. State and Items changes pass
 * through OnPropertyChanging and OnValidateProperty before notifying; the other properties assign
 * directly and raise PropertyChanged on every set.
 */
using System;

using Xamarin.Forms;

using Pelratia.Base.ObjectModel;
using Pelratia.Base.Spatial;

using Pelratia.AdvancedServices.Settings;

namespace Pelratia.AdvancedServices.Tracking.UI
{
    public class TrackingResponse : BaseObject
    {
        private TrackingResponseState state;
        private String identifier;
        private Int64 id;

        private MapSetting mapSettings;
        private String formattedHtml;
        private TrackingResponseItemCollection items;
        private DateTime responseDateTime;

        public TrackingResponseState State
        {
            get { return this.state; }
            set
            {
                // The assignment only happens when OnPropertyChanging returns true, so a rejected
                // change leaves the old state in place and raises nothing.
                if (this.OnPropertyChanging(this.state, value))
                {
                    this.state = value;
                    this.OnValidateProperty("State");
                    this.OnPropertyChanged("State");
                }
            }
        }
        public String Identifier
        {
            get { return this.identifier; }
            set
            {
                this.identifier = value;
                this.OnPropertyChanged("Identifier");
            }
        }
        public Int64 Id
        {
            get { return this.id; }
            set
            {
                this.id = value;
                this.OnPropertyChanged("Id");
            }
        }
        public MapSetting MapSettings
        {
            get { return this.mapSettings; }
            set
            {
                this.mapSettings = value;
                this.OnPropertyChanged("MapSettings");
            }
        }
        public String FormattedHtml
        {
            get { return this.formattedHtml; }
            set
            {
                this.formattedHtml = value;
                this.OnPropertyChanged("FormattedHtml");
            }
        }
        public TrackingResponseItemCollection Items
        {
            get { return this.items; }
            set
            {
                if (this.OnPropertyChanging(this.items, value))
                {
                    this.items = value;
                    this.OnValidateProperty("Items");
                    this.OnPropertyChanged("Items");
                }
            }
        }
        public DateTime ResponseDateTime
        {
            get { return this.responseDateTime; }
            set
            {
                this.responseDateTime = value;
                this.OnPropertyChanged("ResponseDateTime");
            }
        }

        public TrackingResponse()
            : base()
        {
            // Only these two get starting values; MapSettings, FormattedHtml and Identifier begin
            // null and ResponseDateTime at DateTime.MinValue.
            this.state = TrackingResponseState.Empty;
            this.items = new TrackingResponseItemCollection();
        }
    }
}
