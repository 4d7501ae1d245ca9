/*
 * Describes an inspection form: its description, type, code, deleted flag and the tabs it
 * contains. The setters for description, type, deleted flag and code gate on OnPropertyChanging,
 * validate, then notify. TabCollection is a plain read-write property with no notifications.
 * InspectionTypeString maps the type to display text. IsReadOnly marks definitions owned by
 * company 1 as read-only whenever the application's company is another one.
 */
using System.Collections.ObjectModel;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.PDAInspections
{
    public class InspectionDefinition : CompanyDataObject
    {
        #region Private Fields ---------------------
        private string description;
        private InspectionTypeEnum inspectionType;
        private ObservableCollection<InspectionTab> tabCollection;
        private bool isDeleted;
        private string code;
 
        #endregion 

        #region Public Properties ------------------
        public string Description
        {
            get { return this.description; }
            set
            {
                if (base.OnPropertyChanging(this.description, value))
                {
                    this.description = value;
                    base.OnValidateProperty("Description");
                    base.OnPropertyChanged("Description");
                }
            }
        }

        public InspectionTypeEnum InspectionType
        {
            get { return this.inspectionType; }
            set
            {
                // Changing the type raises only InspectionType, not InspectionTypeString, even
                // though InspectionTypeString is computed from it.
                if (base.OnPropertyChanging(this.inspectionType, value))
                {
                    this.inspectionType = value;
                    base.OnValidateProperty("InspectionType");
                    base.OnPropertyChanged("InspectionType");
                }
            }

        }

        public string InspectionTypeString
        {
            get
            {
                // Tractor shows as Unit and Trailer as Trailer. Any other value gives N/A.
                switch (this.inspectionType)
                {
                    case InspectionTypeEnum.Tractor:
                        return "Unit";
                    case InspectionTypeEnum.Trailer:
                        return "Trailer";
                    default:
                        return "N/A";
                }
            }

        }

        public ObservableCollection<InspectionTab> TabCollection
        {
            get { return this.tabCollection; }
            // Assigns directly with no notification or null check, so a null here replaces the
            // empty collection built in the constructor.
            set { this.tabCollection = value;}
        }

        public bool IsDeleted
        {
            get { return this.isDeleted; }
            set
            {
                if (base.OnPropertyChanging(this.isDeleted, value))
                {
                    this.isDeleted = value;
                    base.OnValidateProperty("IsDeleted");
                    base.OnPropertyChanged("IsDeleted");
                }
            }
        }

        public string Code
        {
            get { return this.code; }
            set
            {
                if (base.OnPropertyChanging(this.code, value))
                {
                    this.code = value;
                    base.OnValidateProperty("Code");
                    base.OnPropertyChanged("Code");
                }
            }
        }


        public bool IsReadOnly 
        { 
            get 
            {
                // Example: with Application.CompanyId 5 and this CompanyId 1, the result is true.
                // With Application.CompanyId 1, or with any definition whose CompanyId is not 1,
                // it is false.
                if(Application.CompanyId != 1 && this.CompanyId == 1 )
                {
                    return true;
                }

                return false;

            } 
        }
        #endregion 

        #region Constructors -----------------------
        public InspectionDefinition()
            : base()
        {
            this.description = "";
            this.inspectionType = InspectionTypeEnum.Tractor;

            // Starts with an empty tab list. Code and isDeleted keep their defaults of null and
            // false.
            this.tabCollection = new ObservableCollection<InspectionTab>();
        }
        #endregion
    }
}
