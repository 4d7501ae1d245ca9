/*
 * Stores a named saved view whose column layout is kept as an XML string, as a change-tracked data
 * object with a typed collection. Both setters store the value only when OnPropertyChanging
 * returns true, then validate and notify under the property's name. ToString returns the name, so
 * a bound list of views shows their names.
 */
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.TrackerConfiguration
{
    public class LeedsMT2LookupSavedView : DataObject
    {
        private string columnXml;
		private string name;
        /// <summary>
        /// Held as raw text. Nothing in this class parses or checks the XML, and the constructor
        /// starts it as an empty string.
        /// </summary>
        public string ColumnXml
        {
            get
            {
                return this.columnXml;
            }

            set
            {

                if (this.OnPropertyChanging(this.columnXml, value))
                {
                    this.columnXml = value;
                    this.OnValidateProperty("ColumnXml");
                    this.OnPropertyChanged("ColumnXml");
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

        public LeedsMT2LookupSavedView()
        {
            this.name = "";
            this.columnXml = "";
        }
        public override string ToString()
        {
            return this.name;
        }
    }
    public class LeedsMT2LookupSavedViewCollection : BaseObjectCollection<LeedsMT2LookupSavedView>
    {

    }
}
