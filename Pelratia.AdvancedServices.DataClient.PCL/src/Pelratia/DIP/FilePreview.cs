/*
 * Holds one file attached to a document as a bindable object, and converts it to and from
 * FileInfoDetails. Most setters raise a property-changed event under the same name so bound views
 * update. Some setters first ask OnPropertyChanging and run validation, while others assign and
 * notify unconditionally. The read-only properties IsInternalLabel, Filename and BackgroundColor
 * are computed from fields, so setters that change those fields, and Refresh, also raise events
 * for them. FromFileInfoDetails builds a new instance and ToFileInfoDetails copies a subset of
 * fields back out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Pelratia.Base.IO;
using Pelratia.Base.ObjectModel;
using Pelratia.Common.UI;
using Pelratia.AdvancedServices.Core;
using Xamarin.Forms;

namespace Pelratia.DIP
{
    /// <summary>
    /// Implements IAttachment, so instances can be handled wherever that interface is expected.
    /// BaseObject supplies the change, validation and IsNew members used throughout.
    /// </summary>
    public class FilePreview: BaseObject, IAttachment
    {
        private object id;
        public object Id
        {
            set
            {
                // The value is stored, validated and announced only when OnPropertyChanging
                // returns true. On false the field keeps its old value and no event fires. Id,
                // AdditionalData, Description, UsersFilename, the two dates, Path, Url,
                // ThumbnailUrl and IsDownloadAvailable share this guarded pattern.
                if (OnPropertyChanging(id, value))
                {
                    id = value;
                    OnValidateProperty("Id");
                    OnPropertyChanged("Id");

                }
            }
            get
            {
                return id;
            }
        }

        private FilePreviewSource source;
        public FilePreviewSource Source
        {
            set
            {
                // This setter uses the plain pattern: it assigns and notifies every time with no
                // OnPropertyChanging check and no validation. The same holds for CabinetName,
                // DocumentId, Name, IsInternal, FileType, PelratiaFileName, DecodeFailure,
                // IsChecked and CanBeDeleted.
                source = value;
                OnPropertyChanged("Source");
            }
            get
            {
                return source;
            }
        }

        private string cabinetName;
        public string CabinetName
        {
            set
            {
                cabinetName = value;
                OnPropertyChanged("CabinetName");
            }
            get
            {
                return cabinetName;
            }
        }

        private string documentId;
        public string DocumentId
        {
            set
            {
                documentId = value;
                OnPropertyChanged("DocumentId");
            }
            get
            {
                return documentId;
            }
        }

        private string name;
        public string Name
        {
            set
            {
                name = value;
                OnPropertyChanged("Name");
            }
            get
            {
                return name;
            }
        }

        /// <summary>
        /// The constructor starts this as an empty list, so it is non-null unless a caller assigns
        /// null.
        /// </summary>
        private List<string> additionalData;
        public List<string> AdditionalData
        {
            set
            {
                if(OnPropertyChanging(additionalData, value))
                {
                    additionalData = value;
                    OnValidateProperty("AdditionalData");
                    OnPropertyChanged("AdditionalData");
                }
            }
            get
            {
                return additionalData;
            }
        }

        private bool isInternal;
        public bool IsInternal
        {
            set
            {
                isInternal = value;
                OnPropertyChanged("isInternal");
                // IsInternalLabel is computed from isInternal, so this second event is what makes
                // bound labels re-read it after IsInternal changes.
                OnPropertyChanged("IsInternalLabel");

            }
            get
            {
                return isInternal;
            }
        }

        public string IsInternalLabel
        {
            get
            {
                // Reads the backing field directly; true gives "Yes" and false gives "No".
                return isInternal ? "Yes" : "No";
            }
        }

        private string fileType;
        public string FileType
        {
            set
            {
                fileType = value;
                OnPropertyChanged("FileType");
            }
            get
            {
                return fileType;
            }
        }

        public string Filename
        {
            get
            {
                // Returns "" when url is null or empty, otherwise the text after the last '/'. For
                // example, "docs/2/report.pdf" gives "report.pdf", and "docs/2/" gives "" because
                // Split yields an empty last element. No setter in this class raises an event for
                // Filename; only Refresh does.
                return string.IsNullOrEmpty(url) ? "" : Url.Split('/').LastOrDefault();
            }
        }

        private string pelratiaFileName;
        public string PelratiaFileName
        {
            set
            {
                pelratiaFileName = value;
                OnPropertyChanged("PelratiaFileName");
            }
            get
            {
                return pelratiaFileName;
            }
        }

        private string description;
        public string Description
        {
            set
            {
                if (OnPropertyChanging(description, value))
                {
                    description = value;
                    OnValidateProperty("Description");
                    OnPropertyChanged("Description");
                }
            }
            get
            {
                return description;
            }
        }

        /// <summary>
        /// Unlike the other string fields, this one starts as "" rather than null.
        /// </summary>
        private string usersFilename = "";
        public string UsersFilename
        {
            set
            {
                if (OnPropertyChanging(usersFilename, value))
                {
                    usersFilename = value;
                    OnValidateProperty("UsersFilename");
                    OnPropertyChanged("UsersFilename");
                }
            }
            get
            {
                return usersFilename;
            }
        }

        private DateTime? documentDateTime;
        public DateTime? DocumentDateTime
        {
            set
            {
                if (OnPropertyChanging(documentDateTime, value))
                {
                    documentDateTime = value;
                    OnValidateProperty("DocumentDateTime");
                    OnPropertyChanged("DocumentDateTime");
                }
            }
            get
            {
                return documentDateTime;
            }
        }
            
        private DateTime? documentFilingDate;
        public DateTime? DocumentFilingDate
        {
            set
            {
                if (OnPropertyChanging(documentFilingDate, value))
                {
                    documentFilingDate = value;
                    OnValidateProperty("DocumentFilingDate");
                    OnPropertyChanged("DocumentFilingDate");
                }
            }
            get
            {
                return documentFilingDate;
            }
        }

        private string path;
        public string Path
        {
            set
            {
                if (OnPropertyChanging(path, value))
                {
                    path = value;
                    OnValidateProperty("Path");
                    OnPropertyChanged("Path");
                }
            }
            get
            {
                return path;
            }
        }

        private string url;
        public string Url
        {
            set
            {
                if (OnPropertyChanging(url, value))
                {
                    url = value;
                    OnValidateProperty("Url");
                    OnPropertyChanged("Url");
                }
            }
            get
            {
                return url;
            }
        }

        private string thumbnailUrl;
        public string ThumbnailUrl
        {
            set
            {
                if (OnPropertyChanging(thumbnailUrl, value))
                {
                    thumbnailUrl = value;
                    OnValidateProperty("ThumbnailUrl");
                    OnPropertyChanged("ThumbnailUrl");
                }
            }
            get
            {
                return thumbnailUrl;
            }
        }

        private bool isDownloadAvailable;
        public bool IsDownloadAvailable
        {
            set
            {
                if (OnPropertyChanging(isDownloadAvailable, value))
                {
                    isDownloadAvailable = value;
                    OnValidateProperty("IsDownloadAvailable");
                    OnPropertyChanged("IsDownloadAvailable");
                }
            }
            get
            {
                return isDownloadAvailable;
            }
        }

        public Color BackgroundColor
        {
            get
            {
                // Chosen from isChecked. A checked item gets the translucent accent colour and an
                // unchecked item gets white. The IsChecked setter announces this property so the
                // row colour follows the check state.
                return isChecked ? ResourceHelper.LightAccentWithTransparencyColor : Color.White;
            }
        }

        /// <summary>
        /// Nullable, so it has three states. It stays null until a value is assigned.
        /// </summary>
        private bool? decodeFailure;
        /// <summary>
        /// XmlIgnore keeps DecodeFailure, IsChecked and CanBeDeleted out of XmlSerializer output.
        /// Their values are lost when an instance goes through an XML round trip.
        /// </summary>
        [XmlIgnore]
        public bool? DecodeFailure
        {
            set
            {
                decodeFailure = value;
                OnPropertyChanged("DecodeFailure");
            }
            get
            {
                return decodeFailure;
            }
        }

        private bool isChecked;
        [XmlIgnore]
        public bool IsChecked
        {
            get
            {
                return isChecked;
            }
            set
            {
                isChecked = value;
                OnPropertyChanged("IsChecked");
                OnPropertyChanged("BackgroundColor");
            }
        }

        private bool canBeDeleted;
        [XmlIgnore]
        public bool CanBeDeleted
        {
            get
            {
                return canBeDeleted;
            }
            set
            {
                canBeDeleted = value;
                OnPropertyChanged("CanBeDeleted");
            }
        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        public FilePreview() : base()
        {
            // These assignments go to the fields directly, so no change, changing or validation
            // calls happen during construction. Fields not set here, such as Path and Url, start
            // out null.
            this.name = "";
            this.description = "";
            this.additionalData = new List<string>();
        }

        /// <summary>
        /// Raises a change event for every property, including the computed ones. Bound views then
        /// re-read all values, for example Filename, which no setter announces.
        /// </summary>
        public void Refresh()
        {
            OnPropertyChanged("Id");
            OnPropertyChanged("CabinetName");
            OnPropertyChanged("Source");
            OnPropertyChanged("DocumentId");
            OnPropertyChanged("Name");
            OnPropertyChanged("AdditionalData");
            OnPropertyChanged("isInternal");
            OnPropertyChanged("IsInternalLabel");
            OnPropertyChanged("FileType");
            OnPropertyChanged("Filename");
            OnPropertyChanged("PelratiaFileName");
            OnPropertyChanged("Description");
            OnPropertyChanged("UsersFilename");
            OnPropertyChanged("DocumentDateTime");
            OnPropertyChanged("DocumentFilingDate");
            OnPropertyChanged("Path");
            OnPropertyChanged("Url");
            OnPropertyChanged("ThumbnailUrl");
            OnPropertyChanged("IsDownloadAvailable");
            OnPropertyChanged("BackgroundColor");
            OnPropertyChanged("DecodeFailure");
            OnPropertyChanged("IsChecked");
            OnPropertyChanged("CanBeDeleted");
        }

        /// <summary>
        /// Carries over only Description, Path, PelratiaFileName, IsInternal, the check state and
        /// ThumbnailUrl. Id, Url, CabinetName, the dates and the other fields are not copied. The
        /// check state is read from the isChecked field rather than the IsChecked property.
        /// </summary>
        public FileInfoDetails ToFileInfoDetails()
        {
            return new FileInfoDetails
            {
                Description = this.Description,
                FileLocation = this.Path,
                FileName = this.PelratiaFileName,
                IsInternal = this.IsInternal,
                IsSelected = this.isChecked,
                Thumbnail = this.ThumbnailUrl
            };
        }

        /// <summary>
        /// GenerateThumbnail is called on the passed-in details before Thumbnail is read, so
        /// ThumbnailUrl receives whatever that call leaves in Thumbnail. The caller's object is
        /// changed by this call. The initializer assigns through the public setters in the listed
        /// order, so guarded setters such as Description and Path can still decline a value through
        /// OnPropertyChanging. IsNew is always set to true on the result.
        /// </summary>
        public static FilePreview FromFileInfoDetails(FileInfoDetails details, string cabinetName)
        {
            details.GenerateThumbnail();
            var filePreview = new FilePreview
            {
                CabinetName = cabinetName,
                Description = details.Description,
                ThumbnailUrl = details.Thumbnail,
                IsChecked = details.IsSelected,
                IsInternal = details.IsInternal,
                IsNew = true,
                PelratiaFileName = details.FileName,
                Path = details.FileLocation
            };
            return filePreview;
        }
    }


}
