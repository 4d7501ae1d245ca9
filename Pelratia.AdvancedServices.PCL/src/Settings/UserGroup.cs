/*
 * Holds one group's dashboard permissions, its product type, its name, the ids of its member users
 * and its component preferences. Every property except ComponentPreferenceCollection writes
 * through the same gate: OnPropertyChanging is passed the old and new value, and only when it
 * returns true is the field stored, after which OnValidateProperty and then OnPropertyChanged are
 * called. The constructor sets all four permission flags to true and gives both lists empty
 * instances, so a new group allows every action and has no members.
 */
namespace Pelratia.AdvancedServices.Settings
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;

    using Pelratia.AdvancedServices.Core.ObjectModel;
    using Pelratia.Base.ObjectModel;

    public class UserGroup : CompanyDataObject
    {
        #region attribute(s)

        private ViaProductIdentifier productType;
        private string name;
        private bool allowedToCreateNewDashboards;
        private bool allowedToSaveDashboards;
        private bool allowedToDeleteDashboards;
        private bool allowedToConfigureComponents;
        /// <summary>
        /// Member users are kept as bare ids, not User objects; adding or removing ids on the list
        /// itself bypasses the property setter and so its change hooks.
        /// </summary>
        private List<long> userIdCollection; 
        private List<ComponentPreference> componentPreferenceCollection; 

        #endregion attribute(s)

        #region public properties

        public ViaProductIdentifier ProductType
        {
            get { return this.productType; }
            set
            {
                // The constructor does not set productType, so it holds its type's default value
                // until assigned.
                if (this.OnPropertyChanging(this.productType, value))
                {
                    this.productType = value;
                    this.OnValidateProperty();
                    this.OnPropertyChanged();
                }
            }
        }

        public string Name
        {
            get { return this.name; }
            set
            {
                if (this.OnPropertyChanging(this.name, value))
                {
                    this.name = value;
                    this.OnValidateProperty();
                    this.OnPropertyChanged();
                }
            }
        }

        public bool AllowedToCreateNewDashboards
        {
            get { return this.allowedToCreateNewDashboards; }
            set
            {
                if (this.OnPropertyChanging(this.allowedToCreateNewDashboards, value))
                {
                    this.allowedToCreateNewDashboards = value;
                    this.OnValidateProperty();
                    this.OnPropertyChanged();
                }
            }
        }

        public bool AllowedToSaveDashboards
        {
            get { return this.allowedToSaveDashboards; }
            set
            {
                if (this.OnPropertyChanging(this.allowedToSaveDashboards, value))
                {
                    this.allowedToSaveDashboards = value;
                    this.OnValidateProperty();
                    this.OnPropertyChanged();
                }
            }
        }

        public bool AllowedToDeleteDashboards
        {
            get { return this.allowedToDeleteDashboards; }
            set
            {
                if (this.OnPropertyChanging(this.allowedToDeleteDashboards, value))
                {
                    this.allowedToDeleteDashboards = value;
                    this.OnValidateProperty();
                    this.OnPropertyChanged();
                }
            }
        }

        public bool AllowedToConfigureComponents
        {
            get { return this.allowedToConfigureComponents; }
            set
            {
                if (this.OnPropertyChanging(this.allowedToConfigureComponents, value))
                {
                    this.allowedToConfigureComponents = value;
                    this.OnValidateProperty();
                    this.OnPropertyChanged();
                }
            }
        }

        public List<long> UserIdCollection
        {
            get { return this.userIdCollection; }
            set
            {
                // The comparison here is between list references: a setter call with a different
                // list passes the old and new instances, while edits inside the current list never
                // reach this code.
                if (this.OnPropertyChanging(this.userIdCollection,value))
                {
                    this.userIdCollection = value;
                    this.OnValidateProperty();
                    this.OnPropertyChanged();
                }
            }
        }

        public List<ComponentPreference> ComponentPreferenceCollection
        {
            get { return this.componentPreferenceCollection; }
            // This is a plain assignment with none of the change hooks, so replacing this list
            // calls neither OnValidateProperty nor OnPropertyChanged, and null is stored as given.
            set { this.componentPreferenceCollection = value; }
        }


        #endregion public properties

        public UserGroup()
        {
            // Initialise with safe defaults
            this.name = "";
            // All four permission flags start as true, so a group created without explicit
            // settings grants every dashboard action.
            this.allowedToCreateNewDashboards = true;
            this.allowedToSaveDashboards = true;
            this.allowedToDeleteDashboards = true;
            this.allowedToConfigureComponents = true;
            this.userIdCollection = new List<long>();
            this.componentPreferenceCollection = new List<ComponentPreference>();
        }

    }
}
