/*
 * Holds one named database entry: a connection string and three server URLs, kept on a DataObject
 * whose setters pass each change through the base class's change, validation and notification
 * hooks. A setter stores its value, validates it and raises a change event only when
 * OnPropertyChanging returns true. The constructor starts every field as an empty string, so a new
 * entry reads "" rather than null. ToString shows the name, and DatabaseDetailsCollection is an
 * empty typed collection of these entries.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Settings
{
    public class DatabaseDetails : DataObject
    {
        private string name;
        public string Name
        {
            get { return name; }
            set
            {
                // The store, validate and notify steps run only when the base class accepts the
                // change, and validation runs before the change event is raised; the other four
                // setters follow the same order.
                if (OnPropertyChanging(name, value))
                {
                    name = value;
                    OnValidateProperty("Name");
                    OnPropertyChanged("Name");
                }
            }
        }

        private string connectionString;
        public string ConnectionString
        {
            get { return connectionString; }
            set
            {
                if (OnPropertyChanging(connectionString, value))
                {
                    connectionString = value;
                    OnValidateProperty("ConnectionString");
                    OnPropertyChanged("ConnectionString");
                }
            }
        }

        private string portServerUrl;
        public string PortServerUrl
        {
            get { return portServerUrl; }
            set
            {
                if (OnPropertyChanging(portServerUrl, value))
                {
                    portServerUrl = value;
                    OnValidateProperty("PortServerUrl");
                    OnPropertyChanged("PortServerUrl");
                }
            }
        }

        private string webServerUrl;
        public string WebServerUrl
        {
            get { return webServerUrl; }
            set
            {
                if (OnPropertyChanging(webServerUrl, value))
                {
                    webServerUrl = value;
                    OnValidateProperty("WebServerUrl");
                    OnPropertyChanged("WebServerUrl");
                }
            }
        }

        private string queclinkServerUrl;
        public string QueclinkServerUrl
        {
            get { return queclinkServerUrl; }
            set
            {
                if (OnPropertyChanging(queclinkServerUrl, value))
                {
                    queclinkServerUrl = value;
                    OnValidateProperty("QueclinkServerUrl");
                    OnPropertyChanged("QueclinkServerUrl");
                }
            }
        }

        /// <summary>
        /// Fields are assigned directly rather than through the setters, so building an entry
        /// raises no change or validation events.
        /// </summary>
        public DatabaseDetails()
        {
            // Set the initial data values
            name = "";
            connectionString = "";
            portServerUrl = "";
            webServerUrl = "";
            queclinkServerUrl = "";
        }

        public override string ToString()
        {
            // Returns the name, which is "" for a new entry that has not been renamed.
            return (name);
        }
    }

    public class DatabaseDetailsCollection : BaseObjectCollection<DatabaseDetails>
    {
    }
}
