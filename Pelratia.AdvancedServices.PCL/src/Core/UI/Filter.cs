/*
 * A saved filter for a named form, owned by a user and a company. Its lines are kept in
 * FilterLines and stored as text in DefinitionXml through CompressionManager. When
 * IsFilterDescriptorFilter is false the two are kept in step: InitializeFilterLines rebuilds the
 * lines from the text after loading, and OnSerializing writes the lines back before serialization.
 * When the flag is true, DefinitionXml is used as it is and GetFilterToApply refuses to build a
 * string.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.UI;

namespace Pelratia.AdvancedServices.Core.UI
{
    public class Filter : BaseObject, IFilter
    {
        #region "Fields"

        private long	id;
        private int	    userId;
        private int	    companyId;
        private string	formName;
        private string	name;
        private string  definitionXml;
        private ObservableCollection<FilterLine> filterLines;

        #endregion

        #region "Properties"

        public long Id
        {
	        get { return id; }
	        set
	        {
		        if (OnPropertyChanging(id, value))
		        {
			        id = value;
			        OnValidateProperty("Id");
			        OnPropertyChanged("Id");
		        }
	        }
        }

        public int UserId
        {
	        get { return userId; }
	        set
	        {
		        if (OnPropertyChanging(userId, value))
		        {
			        userId = value;
			        OnValidateProperty("UserId");
			        OnPropertyChanged("UserId");
		        }
	        }
        }

        public int CompanyId
        {
	        get { return companyId; }
	        set
	        {
		        if (OnPropertyChanging(companyId, value))
		        {
			        companyId = value;
			        OnValidateProperty("CompanyId");
			        OnPropertyChanged("CompanyId");
		        }
	        }
        }

        public string FormName
        {
	        get { return formName; }
	        set
	        {
		        if (OnPropertyChanging(formName, value))
		        {
			        formName = value;
			        OnValidateProperty("FormName");
			        OnPropertyChanged("FormName");
		        }
	        }
        }

        public string Name
        {
	        get { return name; }
	        set
	        {
		        if (OnPropertyChanging(name, value))
		        {
			        name = value;
			        OnValidateProperty("Name");
		        }
	        }
        }

        public string DefinitionXml
        {
            get { return definitionXml; }
            set
            {
                if (OnPropertyChanging(definitionXml, value))
                {
                    definitionXml = value;
                    OnValidateProperty("DefinitionXml");
                    OnPropertyChanged("DefinitionXml");
                }
            }
        }

        /// <summary>
        /// A plain auto-property with no change gate or notification; it selects which of the two
        /// storage modes applies.
        /// </summary>
        public bool IsFilterDescriptorFilter { get; set; }

        /// <summary>
        /// Excluded from XML serialization, so the lines travel only through DefinitionXml.
        /// </summary>
        [XmlIgnore]
        public ObservableCollection<FilterLine> FilterLines
        {
            get { return filterLines; }
            set { filterLines = value; }
        }

        public void InitializeFilterLines()
        {
            if (!IsFilterDescriptorFilter)
            {
                filterLines = CompressionManager.DeserializeTypeFromString<ObservableCollection<FilterLine>>(definitionXml);    
                // After every load the first line's operation id is set to 0, whatever value was
                // stored.
                if (filterLines.Count > 0)
                {
                    filterLines[0].Operation.Id = 0;
                }
            }
        }

        /// <summary>
        /// Runs before serializers that honour OnSerializing write the object, so DefinitionXml
        /// reflects the current lines.
        /// </summary>
        [OnSerializing]
        public void OnSerializing(StreamingContext context)
        {
            if (!IsFilterDescriptorFilter)
            {
                definitionXml = CompressionManager.SerializeTypeToString(filterLines);
            }
        }

        public string GetFilterToApply()
        {
            if (IsFilterDescriptorFilter)
            {
                throw new InvalidOperationException("You need to use the DefinitionXml and convert it to a FilterDescriptor.");    
            }

            string filter = "";
            // Each line's ToString is appended in collection order with no separator, so an empty
            // collection gives an empty string.
            foreach (FilterLine line in filterLines)
            {
                filter += line.ToString();
            }

            return filter;
        }
        #endregion

        #region "Constructor(s)"

        public Filter()
            : base()
        {
            name = "";
            filterLines = new ObservableCollection<FilterLine>();
            FilterLine line = new FilterLine();
            // A new filter starts with one line that uses the first entry of
            // FilterHelper.Operations. MarkClean runs after that line is added and IsNew is set.
            line.Operation = FilterHelper.Operations[0];
            filterLines.Add(line);
            IsNew = true;
            MarkClean();
        }

        public override string ToString()
        {
            return name;
        }
        #endregion
        /// <summary>
        /// Explicit interface implementation that forwards straight to BaseObject's IsNew, so
        /// callers going through IFilter read and write the same flag.
        /// </summary>
        bool IFilter.IsNew
        {
            get
            {
                return base.IsNew;
            }
            set
            {
                base.IsNew = value;
            }
        }
    }

    /// <summary>
    /// Empty subclass that gives Filter its own BaseObjectCollection type.
    /// </summary>
    public class FilterCollection : BaseObjectCollection<Filter>
    {
    }
}
