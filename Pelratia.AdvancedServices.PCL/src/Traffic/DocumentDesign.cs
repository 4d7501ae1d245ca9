/*
 * Holds a company-scoped document design record: an integer type, a code, a name, a path and three
 * flags for logo, colours and association logo. Each setter stores its value only when
 * OnPropertyChanging returns true, then validates and raises a change notification under the
 * property's name. With no constructor, the strings start as null, the type as 0 and every flag as
 * false. DocumentDesignCollection gives these records a named BaseObjectCollection type.
 */
using System;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
    public class DocumentDesign : CompanyDataObject
    {
        /// <summary>
        /// A plain int. This class attaches no enum or range check to it.
        /// </summary>
        private int type;
        private string code;
        private string name;
        private string path;
        private bool hasLogo;
        private bool hasColors;        
        private bool hasAssociationLogo;

        public int Type
        {
            get { return type; }
            set
            {
                if (OnPropertyChanging(type, value))
                {
                    type = value;
                    OnValidateProperty("Type");
                    OnPropertyChanged("Type");
                }
            }
        }

        public string Code
        {
            get { return code; }
            set
            {
                if (OnPropertyChanging(code, value))
                {
                    code = value;
                    OnValidateProperty("Code");
                    OnPropertyChanged("Code");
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
                    OnPropertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// Stored exactly as given. The class does not check or normalise the path.
        /// </summary>
        public string Path
        {
            get { return path; }
            set
            {
                if (OnPropertyChanging(path, value))
                {
                    path = value;
                    OnValidateProperty("Path");
                    OnPropertyChanged("Path");
                }
            }
        }

        public bool HasLogo
        {
            get { return hasLogo; }
            set
            {
                if (OnPropertyChanging(hasLogo, value))
                {
                    hasLogo = value;
                    OnValidateProperty("HasLogo");
                    OnPropertyChanged("HasLogo");
                }
            }
        }

        public bool HasColors
        {
            get { return hasColors; }
            set
            {
                if (OnPropertyChanging(hasColors, value))
                {
                    hasColors = value;
                    OnValidateProperty("HasColors");
                    OnPropertyChanged("HasColors");
                }
            }
        }

        public bool HasAssociationLogo
        {
            get { return hasAssociationLogo; }
            set
            {
                if (OnPropertyChanging(hasAssociationLogo, value))
                {
                    hasAssociationLogo = value;
                    OnValidateProperty("HasAssociationLogo");
                    OnPropertyChanged("HasAssociationLogo");
                }
            }
        }
    }

    /// <summary>
    /// Named collection type for DocumentDesign, with no members of its own.
    /// </summary>
    public class DocumentDesignCollection : BaseObjectCollection<DocumentDesign>
    {
    }
}
