using System;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Jobs
{
    /// <summary>
    /// Represents a manifest group: a split or delivery route
    /// </summary>
    public class ManifestGroup : CompanyDataObject
    {
        #region Private fields

        /// <summary>
        /// Both string fields start as empty strings rather than null, so callers can read them
        /// without a null check.
        /// </summary>
        private String loadId;
        /// <summary>
        /// Sequence is left at zero until set; nothing here keeps it unique or ordered within a
        /// load.
        /// </summary>
        private Int32 sequence;
        private String groupId;

        #endregion

        #region Public properties

        /// <summary>
        /// The load reference associated with the group
        /// </summary>
        public String LoadId { get { return this.loadId; } set { if (this.OnPropertyChanging(this.loadId, value)) { this.loadId = value; this.OnValidateProperty("LoadId"); this.OnPropertyChanged("LoadId"); } } }

        /// <summary>
        /// The position of the group within the load
        /// </summary>
        public Int32 Sequence { get { return this.sequence; } set { if (this.OnPropertyChanging(this.sequence, value)) { this.sequence = value; this.OnValidateProperty("Sequence"); this.OnPropertyChanged("Sequence"); } } }

        /// <summary>
        /// The group identifier
        /// </summary>
        public String GroupId { get { return this.groupId; } set { if (this.OnPropertyChanging(this.groupId, value)) { this.groupId = value; this.OnValidateProperty("GroupId"); this.OnPropertyChanged("GroupId"); } } }

        #endregion

        #region Constructors

        /// <summary>
        /// The setters go through the change, validate and changed hooks, but these direct field
        /// writes do not, so construction raises no notifications.
        /// </summary>
        public ManifestGroup()
        {
            this.loadId = "";
            this.groupId = "";
        }

        #endregion
    }
}
