using Pelratia.AdvancedServices.Core.ObjectModel;
using System;

namespace Pelratia.AdvancedServices.Settings
{
    /// <summary>
    /// Metadata about rss feeds
    /// </summary>
    public class RSSFeedInfo : CompanyDataObject
    {
        #region Public Properties
        /// <summary>
        /// This starts as false rather than null. Because the setter turns null into true, the
        /// property never holds null.
        /// </summary>
        private bool? checkState = false;
        private string name;

        /// <summary>
        /// Generates a Event when Check State Changes
        /// </summary>
        public event EventHandler CheckStateChanged;

        /// <summary>
        /// Name of the rss feed
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                // This setter raises PropertyChanged even when the value has not changed, and it
                // does not go through OnPropertyChanging.
                this.name = value;
                this.OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// check state for the rss services
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool? CheckState
        {
            get
            {
                return this.checkState;
            }
            set
            {
                bool? theCheckedState = this.checkState;
                this.checkState = value;
                // A null assignment, such as the third state of a tri-state checkbox, is treated
                // as checked.
                if (!this.checkState.HasValue)
                {
                    this.checkState = true;
                }

                // CheckStateChanged fires only on a real change. For example, going from true to
                // null gives true again, so no event is raised.
                if (this.checkState != theCheckedState && this.CheckStateChanged != null)
                {
                    this.CheckStateChanged(this, new EventArgs());
                }

                // PropertyChanged is raised on every assignment, whether or not the value changed.
                this.OnPropertyChanged("CheckState");
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
        public RSSFeedInfo() : base ()
        {
            this.name = "";
        }
        #endregion

        #region Overriden Methods

        /// <summary>
        /// To String operator override
        /// </summary>
        /// <returns>The Name</returns>
        public override string ToString()
        {
            // This can return null if Name was set to null.
            return Name;
        }
        #endregion
    }
}
