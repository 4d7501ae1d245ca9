/*
 * Describes one peripheral entry as a change-tracked data object, with a typed collection. It
 * holds a table name, a display name, a comment, a starting software version and a free-text
 * extra-data field. Each setter stores its value only when OnPropertyChanging returns true, then
 * runs OnValidateProperty and OnPropertyChanged with the property's name. The constructor starts
 * every string at empty, and ToString returns Name so that lists display the peripheral by name.
 */
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.TrackerConfiguration
{
    public class Peripheral : DataObject
    {
		private string tableName;
		private string name;
		private string comment;
		/// <summary>
		/// Not set in the constructor, so it starts at 0.
		/// </summary>
		private int fromSoftwareVersion;
        private string extraData;
        public string TableName
        {
            get
            {
                return this.tableName;
            }

            set
            {

                if (this.OnPropertyChanging(this.tableName, value))
                {
                    this.tableName = value;
                    this.OnValidateProperty("TableName");
                    this.OnPropertyChanged("TableName");
                }
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {

                if (this.OnPropertyChanging(this.name, value))
                {
                    this.name = value;
                    this.OnValidateProperty("Name");
                    this.OnPropertyChanged("Name");
                }
            }
        }

        public string Comment
        {
            get
            {
                return this.comment;
            }

            set
            {

                if (this.OnPropertyChanging(this.comment, value))
                {
                    this.comment = value;
                    this.OnValidateProperty("Comment");
                    this.OnPropertyChanged("Comment");
                }
            }
        }

        /// <summary>
        /// Plain integer with no range check in the setter. Nothing in this class compares it with
        /// another version value.
        /// </summary>
        public int FromSoftwareVersion
        {
            get
            {
                return this.fromSoftwareVersion;
            }

            set
            {

                if (this.OnPropertyChanging(this.fromSoftwareVersion, value))
                {
                    this.fromSoftwareVersion = value;
                    this.OnValidateProperty("FromSoftwareVersion");
                    this.OnPropertyChanged("FromSoftwareVersion");
                }
            }
        }

        /// <summary>
        /// Free text kept exactly as given. This class imposes no format on it.
        /// </summary>
        public string ExtraData
        {
            get
            {
                return this.extraData;
            }

            set
            {

                if (this.OnPropertyChanging(this.extraData, value))
                {
                    this.extraData = value;
                    this.OnValidateProperty("ExtraData");
                    this.OnPropertyChanged("ExtraData");
                }
            }
        }

        public Peripheral()
        {
            this.tableName = "";
            this.name = "";
            this.comment = "";
            this.extraData = "";

        }

        /// <summary>
        /// Returns an empty string, not null, for a new instance, because the constructor sets name
        /// to "".
        /// </summary>
        public override string ToString()
        {
            return this.name;
        }

    }
    /// <summary>
    /// Typed collection of peripherals with no members of its own.
    /// </summary>
    public class PeripheralCollection : BaseObjectCollection<Peripheral>
    {

    }
}
