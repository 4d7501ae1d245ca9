using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Core.ImportExport
{
    /// <summary>
    /// Shared settings for one field of a layout, tied to its layout by LayoutId.
    /// </summary>
    public abstract class LayoutFieldBase : CompanyDataObject
    {
        #region "Properties"

        private long layoutId;

        /// <summary>
        /// Gets or sets the layout id.
        /// </summary>
        public long LayoutId
        {
            get { return layoutId; }
            set
            {
                if (OnPropertyChanging(layoutId, value))
                {
                    layoutId = value;
                    OnValidateProperty("LayoutId");
                    OnPropertyChanged("LayoutId");
                }
            }
        }

        /// <summary>
        /// The field's position within the layout record.
        /// </summary>
        private int fieldNumber;

        /// <summary>
        /// Gets or sets the field number.
        /// </summary>
        public int FieldNumber
        {
            get { return fieldNumber; }
            set
            {
                if (OnPropertyChanging(fieldNumber, value))
                {
                    fieldNumber = value;
                    OnValidateProperty("FieldNumber");
                    OnPropertyChanged("FieldNumber");
                }
            }
        }

        private int fieldLength;

        /// <summary>
        /// Gets or sets the length of the field.
        /// </summary>
        /// <remarks>Fixed length only; not used with delimited layouts.</remarks>
        public int FieldLength
        {
            get { return fieldLength; }
            set
            {
                if (OnPropertyChanging(fieldLength, value))
                {
                    fieldLength = value;
                    OnValidateProperty("FieldLength");
                    OnPropertyChanged("FieldLength");
                }
            }
        }

        #endregion
    }
}
