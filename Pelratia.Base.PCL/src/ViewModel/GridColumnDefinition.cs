using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Pelratia.Base.ViewModel
{
    /// <summary>
    /// This class is used to define a grid column definition 
    /// </summary>
    [XmlRootAttribute("GridColumnDefinition")]
    [XmlTypeAttribute("GridColumnDefinition")]
    public class GridColumnDefinition : BaseObject, ICloneable 
    {
        private string header;
        private string bindingPath;
        /// <summary>
        /// Stays null until Type, TypeAsString, SelectedType or a constructor sets it; the Type
        /// getter then falls back to string.
        /// </summary>
        private Type type;
        /// <summary>
        /// The only type field written to XML; Type and SelectedType are both rebuilt from it when
        /// a definition is read back.
        /// </summary>
        private string typeAsString;
        /// <summary>
        /// Left at the enum default when TypeAsString names a type outside the switch below, so it
        /// can disagree with TypeAsString.
        /// </summary>
        private AvailableType selectedType;
        private int displayIndex;
        private bool isSortable = true;
        private bool isFrozen;
        private bool isFilterable = true;
        private string dataFormatString;
        private bool isEditable;
        private bool isSearchable = true;
        private bool isnullable;

        /// <summary>
        /// Get or set the header text to display for this column
        /// </summary>
        [XmlText]
        public string Header
        {
            get { return this.header; }
            set { this.header = value; }
        }

        /// <summary>
        /// Get or set the binding path for this column
        /// </summary>
        [XmlAttribute]
        public string BindingPath
        {
            get { return this.bindingPath; }
            set { this.bindingPath = value; }
        }

        /// <summary>
        /// Get or set the binding property type for this column
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnoreAttribute]
        public Type Type
        {
            get 
            {
                // A column with no known type is treated as text, so callers never receive null
                // here.
                if (this.type == null) return typeof(string);
                return this.type; 
            }
            set 
            { 
                this.type = value;
                // Setting Type to null keeps the previous TypeAsString, so the serialized type
                // does not change.
                if (this.type != null)
                {
                    this.typeAsString = this.type.ToString();
                }
            }
        }

        /// <summary>
        /// Get or set the binding property type for this column as string
        /// </summary>
        [XmlAttribute]
        public string TypeAsString
        {
            get { return this.typeAsString; }
            set 
            { 
                this.typeAsString = value;
                if (!string.IsNullOrEmpty(this.typeAsString))
                {
                    // Type.GetType returns null for a name it cannot resolve in the loaded
                    // assemblies; the Type getter then reports string.
                    this.type = Type.GetType(typeAsString);
                    // Only exact full names are mapped. A nullable name such as
                    // "System.Nullable`1[System.DateTime]" leaves selectedType unchanged.
                    switch(this.typeAsString)
                    {
                        case "System.String":
                            this.selectedType = AvailableType.String;
                            break;
                        case "System.Boolean":
                            this.selectedType = AvailableType.Boolean;
                            break;
                        case "System.DateTime":
                            this.selectedType = AvailableType.DateTime;
                            break;
                        case "System.Int16":
                            this.selectedType = AvailableType.Int16;
                            break;
                        case "System.Int32":
                            this.selectedType = AvailableType.Int32;
                            break;
                        case "System.Int64":
                            this.selectedType = AvailableType.Int64;
                            break;
                        case "System.Double":
                            this.selectedType = AvailableType.Double;
                            break;
                        case "System.Decimal":
                            this.selectedType = AvailableType.Decimal;
                            break;
                        case "System.Windows.Controls.Image":
                            this.selectedType = AvailableType.Image;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Get or set the available type for this column
        /// </summary>
        [XmlIgnoreAttribute]
        public AvailableType SelectedType
        {
            get { return this.selectedType; }
            set 
            { 
                this.selectedType = value;
                // typeAsString is rewritten here and the cached type field is resolved from it.
                this.RefreshTypeAsString();
                if (!string.IsNullOrEmpty(this.typeAsString))
                {
                    this.type = Type.GetType(this.typeAsString);
                }
            }
        }

        /// <summary>
        /// refresh the binding property type for this column as string
        /// </summary>
        public void RefreshTypeAsString()
        {
            // Reverses the mapping in the TypeAsString setter. A column whose selectedType was
            // never set gets the name of the enum's default member, which replaces any nullable or
            // custom type name.
            switch(this.selectedType)
            {
                case AvailableType.String:
                    this.typeAsString = "System.String";
                    break;

                case AvailableType.Boolean:
                    this.typeAsString = "System.Boolean";
                    break;
                
                case AvailableType.DateTime:
                    this.typeAsString = "System.DateTime";
                    break;

                case AvailableType.Int16:
                    this.typeAsString = "System.Int16";
                    break;

                case AvailableType.Int32:
                    this.typeAsString = "System.Int32";
                    break;

                case AvailableType.Int64:
                    this.typeAsString = "System.Int64";
                    break;

                case AvailableType.Double:
                    this.typeAsString = "System.Double";
                    break;

                case AvailableType.Decimal:
                    this.typeAsString = "System.Decimal";
                    break;

                case AvailableType.Image:
                    this.typeAsString = "System.Windows.Controls.Image";
                    break;
            }
        }

        /// <summary>
        /// Get or set the display index to display this column in grid
        /// </summary>
        [XmlAttribute]
        public int DisplayIndex
        {
            get { return this.displayIndex; }
            set { this.displayIndex = value; }
        }

        /// <summary>
        /// Get or set the IsFrozen
        /// </summary>
        [XmlAttribute]
        public bool IsFrozen
        {
            get { return this.isFrozen; }
            set 
            {
                if (OnPropertyChanging(this.isFrozen, value))
                {
                    this.isFrozen = value;
                    this.OnPropertyChanged("IsFrozen");
                    // ImagePath is raised too, so bindings on it are refreshed whenever the frozen
                    // state changes.
                    this.OnPropertyChanged("ImagePath");
                }
            }
        }
        
        /// <summary>
        /// Get or set the Date time format to apply
        /// </summary>
        [XmlAttribute]
        public string DataFormatString
        {
            get { return this.dataFormatString; }
            set 
            {
                if (OnPropertyChanging(this.dataFormatString, value))
                {
                    this.dataFormatString = value;
                    // Validation runs before the change notification, so listeners see the
                    // validated state.
                    this.OnValidateProperty("DataFormatString");
                    this.OnPropertyChanged("DataFormatString");
                }
            }
        }
        
        /// <summary>
        /// Get or set whther the data column is sortable
        /// </summary>
        [XmlAttribute]
        public bool IsSortable
        {
            get { return this.isSortable; }
            set { this.isSortable = value; }
        }

        /// <summary>
        /// Get or set whether the data column is filterable
        /// </summary>
        [XmlAttribute]
        public bool IsFilterable
        {
            get { return this.isFilterable; }
            set { this.isFilterable = value; }
        }

        /// <summary>
        /// Get or set whether the data column is editable
        /// </summary>
        [XmlAttribute]
        public bool IsEditable
        {
            get { return this.isEditable; }
            set { this.isEditable = value; }
        }

        /// <summary>
        /// Get or set whether the data column is searchable
        /// </summary>
        [XmlAttribute]
        public bool IsSearchable
        {
            get { return this.isSearchable; }
            set { this.isSearchable = value; }
        }

        public override string ToString()
        {
            return this.header;
        }

        /// <summary>
        /// Instantiates a new instance of this class
        /// </summary>
        public GridColumnDefinition()
        {
            // Empty strings instead of null, so ToString and filter building can read these
            // without null checks.
            this.header = "";
            this.bindingPath = "";
            this.dataFormatString = "";
        }
        
        /// <summary>
        /// Uses an empty format string, which in filter building means the column is not handled as
        /// an "HH:mm" time.
        /// </summary>
        public GridColumnDefinition(int displayIndex, string header, string bindingPath, Type type, bool isFrozen)
            : this(displayIndex, header, bindingPath, type, isFrozen, "")
        {
        }

        public GridColumnDefinition(int displayIndex, string header, string bindingPath, Type type, bool isFrozen, string dataFormatString)
        {
            this.header = header;
            this.bindingPath = bindingPath;
            // The field is set directly, so the Type setter is bypassed; typeAsString is filled in
            // below instead. selectedType stays at its default.
            this.type = type;
            this.displayIndex = displayIndex;
            this.isFrozen = isFrozen;
            this.dataFormatString = dataFormatString;
            if (type != null)
            {
                this.typeAsString = type.ToString();
            }
        }

        public GridColumnDefinition(int displayIndex, string header, string bindingPath, Type type, bool isFrozen, bool isNullable)
        {
            this.header = header;
            this.bindingPath = bindingPath;
            this.type = type;
            this.displayIndex = displayIndex;
            this.isFrozen = isFrozen;
            this.dataFormatString = "";
            this.isnullable = isNullable;
            if (type != null)
            {
                this.typeAsString = type.ToString();
            }
        }

        public GridColumnDefinition(int displayIndex, string header, string bindingPath, AvailableType availableType, bool isFrozen, string dataFormatString)
        {
            this.header = header;
            this.bindingPath = bindingPath;
            // The setter refreshes typeAsString and resolves the type field from it.
            this.SelectedType = availableType;
            this.displayIndex = displayIndex;
            this.isFrozen = isFrozen;
            this.dataFormatString = dataFormatString;
        }

        /// <summary>
        /// Clones this instance
        /// </summary>
        /// <returns>A clone of this instance</returns>
        public object Clone()
        {
            // Shallow copy: reference members such as a Type instance are shared with the
            // original.
            return this.MemberwiseClone();
        }

        [XmlAttribute]
        public bool IsNullable 
        { 
            get 
            {
                return isnullable;
            }
            set
            {
                this.isnullable = value;
            }
        }
        
        /// <summary>
        /// Does the column should be generated dynamically according to result set
        /// </summary>
        [XmlIgnoreAttribute]
        public bool IsDynamic
        {
            // Not serialized, so it is always false after a definition is loaded from XML.
            get; set;
        }
    }
}
