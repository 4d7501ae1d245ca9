/*
 * Represents a named matrix template that carries a collection of default column settings. Name
 * and Description use the same change-notification pattern as the other settings objects. The
 * collection reference, by contrast, is replaced without any notification.
 */
using System;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.DataAccess;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Behaviour.Settings
{
    public class MatrixTemplate : CompanyDataObject, ICloneable 
    {
        #region Fields and Properties

        private string name;
        private string description;
        /// <summary>
        /// Created empty by the constructor, so a new template does not expose null here unless a
        /// caller assigns it.
        /// </summary>
        private MatrixTemplateColumnCollection kpiDefaultSettings;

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

        public string Description
        {
            get { return description; }
            set
            {
                if (OnPropertyChanging(description, value))
                {
                    description = value;
                    OnValidateProperty("Description");
                    OnPropertyChanged("Description");
                }
            }
        }

        public MatrixTemplateColumnCollection KpiDefaultSettings
        {
            get { return kpiDefaultSettings; }
            set
            {
                // Bypasses OnPropertyChanging, validation and change notification, and accepts
                // null.
                kpiDefaultSettings = value;
            }
        }

        #endregion

        #region Constructors
        public MatrixTemplate()
        {
            name = "";
            description = "";
            kpiDefaultSettings = new MatrixTemplateColumnCollection();
        }
        #endregion

        public override string ToString()
        {
            return name;
        }

        #region IClonable Members

        public object Clone()
        {
            // Shallow copy: the clone shares the same KpiDefaultSettings collection instance, so
            // editing columns through either object affects both. No MarkClean call is made on the
            // copy.
            return this.MemberwiseClone();
        }

        #endregion
    }
}
