using System;
using System.Xml.Serialization;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Settings
{
    /// <summary>
    /// Describes how a delimited file is imported into a database table, including the field
    /// mapping and optional clearing of the table first.
    /// </summary>
    public class ImportSpecification : CompanyDataObject
    {
        #region Private Class Variables
        /// <summary>
        /// Created once here and exposed read-only, so callers change its contents but never
        /// replace the collection.
        /// </summary>
        private ImportFieldSpecificationCollection importFieldSpecificationCollecton = new ImportFieldSpecificationCollection();
        #endregion

        #region Properties

        private string name;
        /// <summary>
        /// Property for the design name.
        /// </summary>
        public string Name
        {
            get { return name; }
            set
            {
                if (OnPropertyChanging(name, value))
                {
                    name = value;
                    OnValidateProperty("Name");
                    OnPropertyChanged("Name");
                }
            }
        }

        private string tableName;

        /// <summary>
        /// Property for the table name.
        /// </summary>
        public string TableName
        {
            get { return tableName; }
            set
            {
                if (OnPropertyChanging(tableName, value))
                {
                    tableName = value;
                    OnValidateProperty("TableName");
                    OnPropertyChanged("TableName");
                }
            }
        }

        private bool isHeaderIncluded;

        /// <summary>
        /// Property for if the file has a header..
        /// </summary>
        public bool IsHeaderIncluded
        {
            get { return isHeaderIncluded; }
            set
            {
                // These setters skip the change and validation hooks, so editing them does not
                // mark the object dirty or raise notifications.
                isHeaderIncluded = value;
            }
        }

        private char delimitor;      

        /// <summary>
        /// The delimitor used in the file.
        /// </summary>
        public char Delimitor
        {
            get { return delimitor; }
            set { delimitor = value; }
        }
 
        private bool isClearRequired;

        /// <summary>
        /// If <see cref="ClearWhereClause"/> should be set. If set then run 'DELETE FROM tableName WHERE whereClause'.
        /// </summary>
        public bool IsClearRequired
        {
            get { return isClearRequired; }
            set { isClearRequired = value; }
        }

        private string clearWhereClause;

        /// <summary>
        /// The 'WHERE' clause to use on the clear of the table.
        /// </summary>
        public string ClearWhereClause
        {
            get { return clearWhereClause; }
            set { clearWhereClause = value; }
        }

        /// <summary>
        /// The fields.
        /// </summary>
        public ImportFieldSpecificationCollection ImportFieldSpecificationCollecton
        {
            get { return importFieldSpecificationCollecton; }
        }

        private char encapsulationCharacter;
        /// <summary>
        /// The character that comes before and after the each value.
        /// </summary>
        public char EncapsulationCharacter
        {
            get { return encapsulationCharacter; }
            set { encapsulationCharacter = value; }
        }

        private string definitionXml;

        /// <summary>
        /// The definition XML; read only.
        /// </summary>
        public string DefinitionXml
        {
            // Read-only with no setter here, so it stays the empty string set by the constructor.
            get { return definitionXml; }            
        }

                
        #endregion

        #region Constructors

        /// <summary>
        /// The constructor.
        /// </summary>
        public ImportSpecification()
        {
            name = "";
            definitionXml = "";
            // Defaults describe a comma-separated file with a header row and no table clear before
            // import.
            delimitor = ',';
            isHeaderIncluded = true;
            isClearRequired = false;
            // The encapsulation character is left unset, at its default of '\0'.
            clearWhereClause = "";
        }


        #endregion

        #region Sub classes

        /// <summary>
        /// A collection of import fields.
        /// </summary>
        public class ImportFieldSpecificationCollection : BaseObjectCollection<ImportFieldSpecification>
        {
        }


        /// <summary>
        /// Destination of the value for this field. The value is usually derived from a column from the file, but in the event 
        /// that it is not available.
        /// </summary>
        public class ImportFieldSpecification : BaseObject
        {
            #region Private Class Variables
            
            private int index;
            private string name;
            private string databaseField;
            private ValueSource sourceValue;                   
            
            #endregion

            #region Properties
            
            /// <summary>
            /// The zero based index.
            /// </summary>
            [XmlAttribute]
            public int Index
            {
                get { return index; }
                set { index = value; }
            }

            /// <summary>
            /// The name of the field.
            /// </summary>
            [XmlText]
            public string Name
            {
                get { return name; }
                set { name = value; }
            }

            /// <summary>
            /// The database field name.
            /// </summary>
            [XmlAttribute]
            public string DatabaseField
            {
                get { return databaseField; }
                set { databaseField = value; }
            }

            /// <summary>
            /// The source of the value.
            /// </summary>
            [XmlAttribute]
            public ValueSource SourceValue
            {
                get { return sourceValue; }
                set { sourceValue = value; }
            }
            #endregion

            #region Constructors

            /// <summary>
            /// An empty constructor.
            /// </summary>
            public ImportFieldSpecification()
            {
                index = 0;
                name = "";
                databaseField = "";
                // Fields take their value from the file unless set to the company id or current
                // date and time.
                sourceValue = ValueSource.File;                
            }
            #endregion
            }

        /// <summary>
        /// The source column, where the value gets taken from.
        /// </summary>
        public enum ValueSource
        {
            /// <summary>
            /// Value from the file
            /// </summary>
            File,
            /// <summary>
            /// Value from the current company id.
            /// </summary>
            CompanyId,
            /// <summary>
            /// Value from the current date time.
            /// </summary>
            CurrentDateTime,
        }
        #endregion
    }
}
