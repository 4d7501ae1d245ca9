/*
 * Stores the settings of one job field for a company: the template it belongs to, a title, a
 * database field name, a display order and menu name, an input type, and length, decimal-place and
 * required values. Every setter runs the same guarded sequence of base-class calls. The
 * constructor gives the enum and string fields non-null starting values. Clone returns a shallow
 * copy, so a configuration can be edited separately from the one it came from.
 */
using System;

using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Settings
{
	public class JobDefaultValueConfiguration : CompanyDataObject, ICloneable
	{
        #region Properties

        JobDefaultValueTemplateType templateType;
        public JobDefaultValueTemplateType TemplateType
        {
            get { return templateType; }
            set
            {
                // Every setter in this class follows this order: the change is applied only if
                // OnPropertyChanging returns true, and validation runs on the stored value before
                // change listeners are told. The string passed to both calls is the public
                // property name.
                if (OnPropertyChanging(templateType, value))
                {
                    templateType = value;
                    OnValidateProperty("TemplateType");
                    OnPropertyChanged("TemplateType");
                }
            }
        }

        string title;
        public string Title
        {
            get { return title; }
            set
            {
                if (OnPropertyChanging(title, value))
                {
                    title = value;
                    OnValidateProperty("Title");
                    OnPropertyChanged("Title");
                }
            }
        }

        string databaseFieldName;
        public string DatabaseFieldName
        {
            get { return databaseFieldName; }
            set
            {
                if (OnPropertyChanging(databaseFieldName, value))
                {
                    databaseFieldName = value;
                    OnValidateProperty("DatabaseFieldName");
                    OnPropertyChanged("DatabaseFieldName");
                }
            }
        }

        int displayOrder;
        public int DisplayOrder
        {
            get { return displayOrder; }
            set
            {
                if (OnPropertyChanging(displayOrder, value))
                {
                    displayOrder = value;
                    OnValidateProperty("DisplayOrder");
                    OnPropertyChanged("DisplayOrder");
                }
            }
        }

        JobFieldInputType inputType;
        public JobFieldInputType InputType
        {
            get { return inputType; }
            set
            {
                if (OnPropertyChanging(inputType, value))
                {
                    inputType = value;
                    OnValidateProperty("InputType");
                    OnPropertyChanged("InputType");
                }
            }
        }

        int maxLength;
        public int MaxLength
        {
            get { return maxLength; }
            set
            {
                if (OnPropertyChanging(maxLength, value))
                {
                    maxLength = value;
                    OnValidateProperty("MaxLength");
                    OnPropertyChanged("MaxLength");
                }
            }
        }
        int decimalPlaces;
        /// <summary>
        /// The public name is DecimalPlace while the backing field is decimalPlaces; validation and
        /// change notification use the property name, DecimalPlace.
        /// </summary>
        public int DecimalPlace
        {
            get { return decimalPlaces; }
            set
            {
                if (OnPropertyChanging(decimalPlaces, value))
                {
                    decimalPlaces = value;
                    OnValidateProperty("DecimalPlace");
                    OnPropertyChanged("DecimalPlace");
                }
            }
        }

        string displayMenuName;
        public string DisplayMenuName
        {
            get { return displayMenuName; }
            set
            {
                if (OnPropertyChanging(displayMenuName, value))
                {
                    displayMenuName = value;
                    OnValidateProperty("DisplayMenuName");
                    OnPropertyChanged("DisplayMenuName");
                }
            }
        }

        bool isRequired;
        public bool IsRequired
        {
            get { return isRequired; }
            set
            {
                if (OnPropertyChanging(isRequired, value))
                {
                    isRequired = value;
                    OnValidateProperty("IsRequired");
                    OnPropertyChanged("IsRequired");
                }
            }
        }

        #endregion

        

        #region Constructor
        /// <summary>
        /// Fields are assigned directly, so no change or validation calls fire during construction.
        /// Only some fields are set: the template becomes Job, the input type becomes NotSet, and
        /// the strings become empty. DisplayOrder, MaxLength, DecimalPlace and IsRequired keep
        /// their defaults of 0 and false.
        /// </summary>
        public JobDefaultValueConfiguration()
        {
            templateType = JobDefaultValueTemplateType.Job;
            title = "";
            databaseFieldName = "";
            inputType = JobFieldInputType.NotSet;
            displayMenuName = "";

        }
        #endregion
        /// <summary>
        /// MemberwiseClone copies every field, including any inherited from CompanyDataObject, so a
        /// reference-typed field would be shared by the copy and the original. The fields declared
        /// here are value types or strings, so reassigning a property on the copy leaves the
        /// original unchanged.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
