/*
 * Models a named display menu owned by a company, with its items held as a DisplayMenuCollection.
 * Each setter passes a change through OnPropertyChanging before storing it and then validates it.
 * Construction and cloning write the fields directly between BeginInitialize and EndInitialize.
 * One business rule requires a non-empty menu name.
 */
using System;
using Pelratia.Base.ObjectModel;
using System.Xml.Serialization;
using Pelratia.AdvancedServices.Core.ObjectModel;
namespace Pelratia.AdvancedServices.Settings
{
    /// <summary>
    /// Display Menu Header
    /// </summary>
    public class DisplayMenuHeader : CompanyDataObject, ICloneable
    {
        #region Properties

        private string menuName;

        /// <summary>
        /// The Menu name.
        /// </summary>
        public string MenuName
        {
            get { return menuName; }
            set
            {
                // The new value is stored only when OnPropertyChanging accepts it; otherwise the
                // old name stays and neither validation nor change notification runs.
                if (OnPropertyChanging(menuName, value))
                {
                    menuName = value;
                    OnValidateProperty("MenuName");
                    OnPropertyChanged("MenuName");
                }
            }
        }

        private DisplayMenuCollection menuItems;

        /// <summary>
        /// The menu items.
        /// </summary>
        public DisplayMenuCollection MenuItems
        {
            get { return menuItems; }
            set
            {
                if (OnPropertyChanging(menuItems, value))
                {
                    menuItems = value;
                    OnValidateProperty("DisplayMenu");
                }
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// An empty construtor.
        /// </summary>
        public DisplayMenuHeader()
        {
            // Fields are set directly rather than through the setters, so no change or validation
            // calls run while the defaults are applied.
            this.BeginInitialize();

            menuName = null;
            menuItems = new DisplayMenuCollection();
            this.IsNew = true;
            this.MarkClean();

            this.EndInitialize();
        }

        #endregion

        #region ICloneable Members

        /// <summary>
        /// Returns a copy of this DisplayMenuHeader as an object.
        /// </summary>
        /// <returns>An object that is a copy of this instance of DisplayMenuHeader.</returns>
        public object Clone()
        {
            // Copies Id, CompanyId, the name and IsNew only; MenuItems is not copied, so the clone
            // keeps the empty collection its own constructor made.
            DisplayMenuHeader clone = new DisplayMenuHeader();

            clone.BeginInitialize();

            clone.Id = this.Id;
            clone.CompanyId = this.CompanyId;
            clone.menuName = this.menuName;
            clone.IsNew = this.IsNew;

            clone.EndInitialize();

            return clone;
        }

        #endregion

        #region Business Rules

        public override void InitializeBusinessRules()
        {
            base.InitializeBusinessRules();

            AddBusinessRule(new BusinessRule("MenuName", "The menu name cannot be blank.", new DelegateBusinessRule(ValidateMenuName)));
        }

        private bool ValidateMenuName()
        {
            // Fails for a null or empty name; registered under "MenuName", the key the MenuName
            // setter passes to OnValidateProperty.
            return !string.IsNullOrEmpty(menuName);
        }

        #endregion
    }
}
