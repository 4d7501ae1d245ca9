/*
 * Abstract base for an import or export file layout. It holds the description, whether the file is
 * delimited or fixed length, the delimiter, the text qualifier, the header-record flag and the
 * preset flag. Every setter follows the same gate: OnPropertyChanging compares the old and new
 * value, and only when it returns true is the field stored, validated and change-notified, in that
 * order. The one rule linking properties is that switching to fixed length turns the header flag
 * off through its own setter.
 */
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Core.ImportExport
{
    public abstract class LayoutBase : CompanyDataObject
    {
        /// <summary>
        /// Class constructor.
        /// </summary>
        public LayoutBase()
        {
            description = "";
            fileType = FileType.Delimited;
            delimiter = ImportDelimiter.Comma;
            textQualifier = TextQualifier.DoubleQuote;
            headerRecord = false;
            presetLayout = false;
        }

        #region "Properties"

        private string description;

        /// <summary>
        /// Gets or sets the description
        /// </summary>
        public string Description
        {
            get { return description; }
            set
            {
                // When OnPropertyChanging returns false the new value is dropped and neither
                // validation nor notification runs; the other setters here rely on the same gate.
                if (OnPropertyChanging(description, value))
                {
                    description = value;
                    OnValidateProperty("Description");
                    OnPropertyChanged("Description");
                }
            }
        }

        private FileType fileType;

        /// <summary>
        /// Gets or sets the type of the import.
        /// </summary>
        public FileType FileType
        {
            get { return fileType; }
            set
            {
                if (OnPropertyChanging(fileType, value))
                {
                    fileType = value;
                    // A fixed-length layout never keeps a header record. HeaderRecord is cleared
                    // through its property, so its own validation and notification fire before
                    // those of FileType. Switching back to delimited does not restore the earlier
                    // header setting.
                    if (fileType == FileType.FixedLength)
                    {
                        HeaderRecord = false;
                    }
                    OnValidateProperty("FileType");
                    OnPropertyChanged("FileType");
                }
            }
        }

        private ImportDelimiter delimiter;

        /// <summary>
        /// Gets or sets the delimiter.
        /// </summary>
        public ImportDelimiter Delimiter
        {
            get { return delimiter; }
            set
            {
                if (OnPropertyChanging(delimiter, value))
                {
                    delimiter = value;
                    OnValidateProperty("Delimiter");
                    OnPropertyChanged("Delimiter");
                }
            }
        }

        private TextQualifier textQualifier;

        /// <summary>
        /// Gets or sets the text qualifier.
        /// </summary>
        public TextQualifier TextQualifier
        {
            get { return textQualifier; }
            set
            {
                if (OnPropertyChanging(textQualifier, value))
                {
                    textQualifier = value;
                    OnValidateProperty("TextQualifier");
                    OnPropertyChanged("TextQualifier");
                }
            }
        }

        private bool headerRecord;

        /// <summary>
        /// Gets or sets a value indicating whether [header record].
        /// </summary>
        /// <value><c>true</c> if [header record]; otherwise, <c>false</c>.</value>
        public bool HeaderRecord
        {
            get { return headerRecord; }
            set
            {
                if (OnPropertyChanging(headerRecord, value))
                {
                    headerRecord = value;
                    OnValidateProperty("HeaderRecord");
                    OnPropertyChanged("HeaderRecord");
                }
            }
        }

        private bool presetLayout;

        /// <summary>
        /// Gets or sets a value indicating whether [preset layout].
        /// </summary>
        /// <value><c>true</c> if [preset layout]; otherwise, <c>false</c>.</value>
        public bool PresetLayout
        {
            get { return presetLayout; }
            set
            {
                if (OnPropertyChanging(presetLayout, value))
                {
                    presetLayout = value;
                    OnValidateProperty("PresetLayout");
                    OnPropertyChanged("PresetLayout");
                }
            }
        }

        #endregion
    }
}
