/*
 * A named location category that can be flagged as a depot category. A business rule requires that
 * the name is not blank. ToString returns the name, and Clone makes a shallow copy.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Settings;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Geofencing
{
    public class LocationCategory : CompanyDataObject, System.ICloneable
    {
        private string categoryName;
        private bool isDepotCategory;

        // the location category name
        public string CategoryName
        {
            get { return categoryName; }
            set
            {
                if (OnPropertyChanging(categoryName, value))
                {
                    this.categoryName = value;

                    this.OnValidateProperty("CategoryName");
                    this.OnPropertyChanged("CategoryName");
                }
            }
        }

        // shows that the category is a depot category
        public bool IsDepotCategory
        {
            get { return isDepotCategory; }
            set
            {
                if (OnPropertyChanging(isDepotCategory, value))
                {
                    this.isDepotCategory = value;

                    this.OnValidateProperty("IsDepotCategory");
                    this.OnPropertyChanged("IsDepotCategory");
                }
            }
        }

        /// <summary>
        /// Starts with an empty name, so the CategoryName rule fails until a name is given.
        /// </summary>
        public LocationCategory()
        {
            categoryName = "";
            isDepotCategory = false;
        }

        // returns the category name
        public override string ToString()
        {
            // Returns null if CategoryName was set to null, since the field is returned unchanged.
            return categoryName;
        }

        /// <summary>
        /// The base rules are registered first, then the CategoryName rule, whose delegate calls
        /// ValidateCategory when the rule is evaluated.
        /// </summary>
        public override void InitializeBusinessRules()
        {
            base.InitializeBusinessRules();

            AddBusinessRule(new BusinessRule("CategoryName", "The category cannot be blank", new DelegateBusinessRule(delegate { return ValidateCategory(); })));
        }

        /// <summary>
        /// Returns false for both null and empty names; a name made only of spaces passes.
        /// </summary>
        private bool ValidateCategory()
        {
            if (string.IsNullOrEmpty(categoryName))
                return false;

            return true;
        }

        #region ICloneable Members

        /// <summary>
        /// Makes a shallow copy through MemberwiseClone.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        #endregion
    }
}
