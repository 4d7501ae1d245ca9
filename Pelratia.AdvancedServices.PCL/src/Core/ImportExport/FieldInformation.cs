using System;
using System.Xml.Serialization;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Core.ImportExport
{
    /// <summary>
    /// Describes one import/export field: display name, property path, whether required and how it
    /// is validated.
    /// </summary>
    public class FieldInformation
    {
        #region "Properties"

        /// <summary>
        /// Gets or sets the id of the field
        /// </summary>
        public Int32 Id { get; set; }

        /// <summary>
        /// Gets or sets the display-name for the field.
        /// </summary>
        public String Name { get; set; }

        /// <summary>
        /// Gets or sets the path to the property.
        /// </summary>
        public String Property { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the field is required.
        /// </summary>
        public Mandatory Mandatory { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the field must be valid.
        /// </summary>
        public Boolean MustBeValid { get; set; }

        /// <summary>
        /// Gets or sets the action to validate the field
        /// </summary>
        [XmlIgnore]
        public Func<NotifyDataErrorInfoExpandoObject, Object, String> ValidationAction { get; set; }
 

        /// <summary>
        /// Gets or sets the maximum length of the input string
        /// </summary>
        public int MaxLength { get; set; }

        /// <summary>
        /// Fits the ValidationAction signature; an empty string means valid. The length is only
        /// checked when DataType is string.
        /// </summary>
        public String MaxLengthCheck(NotifyDataErrorInfoExpandoObject expandoObject, object arg)
        {
            // arg must not be null, since ToString is called on it first.
            String value = arg.ToString();
            if (this.DataType == typeof(string) && value.Length > MaxLength)
            {
                // too long, return the error
                return "string to long";
            }

            // it was valid
            return "";
        }

        /// <summary>
        /// Gets or sets the data type associated to this field.
        /// </summary>
        [XmlIgnore]
        public Type DataType { get; set; }

        #endregion

        #region "Constructors"

        /// <summary>
        /// Class constructor.
        /// </summary>
        public FieldInformation()
            : base()
        {
            Name = "";
            Mandatory = Mandatory.No;
            // Fields default to string type, so MaxLengthCheck applies unless DataType is changed.
            DataType = typeof(String);
        }

        #endregion
    }
}
