/*
 * Groups a list of tracker box command items under a title and a tracker box type, as a data
 * object with a typed collection. Only Title goes through the guarded change-and-notify setter.
 * TrackerBoxType and the command list are stored directly without notifications. ToString returns
 * the title, which starts as an empty string.
 */
using System.Collections.Generic;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.TrackerConfiguration
{
    public class TrackerBoxCommandTemplate : DataObject
    {
        private string title;
        private TrackerBoxType trackerBoxType;
        private List<TrackerBoxCommandItem> trackerBoxCommandCollection;
 
        public string Title
        {
            get
            {
                return this.title;
            }

            set
            {

                if (this.OnPropertyChanging(this.title, value))
                {
                    this.title = value;
                    this.OnValidateProperty("Title");
                    this.OnPropertyChanged("Title");
                }
            }
        }
        /// <summary>
        /// Plain store with no OnPropertyChanging check or notification, unlike Title.
        /// </summary>
        public TrackerBoxType TrackerBoxType
        {
            get
            {
                return this.trackerBoxType;
            }
            set
            {
                this.trackerBoxType = value;
            }
        }
        /// <summary>
        /// The constructor supplies an empty list, but the setter replaces it with whatever it is
        /// given, including null. Adding or removing items on the List raises no notification on
        /// this object.
        /// </summary>
        public List<TrackerBoxCommandItem> TrackerBoxCommandCollection
        {
            get
            {
                return this.trackerBoxCommandCollection;
            }
            set
            {
                this.trackerBoxCommandCollection = value;
            }
        }
        public TrackerBoxCommandTemplate()
        {
            this.title = "";
            this.trackerBoxCommandCollection = new List<TrackerBoxCommandItem>();
            
        }
        public override string ToString()
        {
            return this.title;
        }
    }
    /// <summary>
    /// Typed collection of command templates with no members of its own.
    /// </summary>
    public class TrackerBoxCommandTemplateCollection : BaseObjectCollection<TrackerBoxCommandTemplate>
    {

    }
}
