/*
 * Wraps one downloadable map package, possibly with child packages, for display in a list,
 * exposing its id, title, size, numeric download state and enabled flag. Icon visibility and the
 * Incomplete flag are derived from DownloadState alone, and FileSizeDisplay formats FileSize into
 * binary-scaled units.
 */
using Pelratia.Base.ObjectModel;
using System.Collections.Generic;
using Pelratia.Common.UI;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.Navigation
{
    public class MapPackageWrapper : BaseObject
    {
        /// <summary>
        /// Packages nest through Children; a null or empty list makes IsParent false.
        /// </summary>
        public List<MapPackageWrapper> Children {get; set;} 

        public int PackageId { get; set; }

        public long FileSize { get; set; }

        public string Title { get; set; }

        /// <summary>
        /// Downloaded is stored separately and is not consulted by the icon or Incomplete
        /// properties.
        /// </summary>
        public bool Downloaded { get; set; }

        /// <summary>
        /// The derived properties read this as 0, 1 or 2: 0 shows only the download icon, 1 only
        /// the delete icon, and 2 (Incomplete) both, while any other value shows neither. Setting
        /// it raises no change event, unlike Downloading and IsEnabled.
        /// </summary>
        public int DownloadState { get; set; }

        public bool Incomplete
        {
            get { return DownloadState == 2; }
        }

        public bool IsParent
        {
            get
            {
                return Children != null && Children.Count > 0;
            }
        }

        private bool isEnabled = true;

        public bool IsEnabled
        {
            get
            {
                return isEnabled;
            }
            set
            {
                // Every assignment stores and raises IsEnabled and BackgroundColor, because this
                // setter does not go through OnPropertyChanging.
                isEnabled = value;
                this.OnValidateProperty("IsEnabled");
                this.OnPropertyChanged("IsEnabled");
                this.OnPropertyChanged("BackgroundColor");
            }
        }

        private bool downloading;

        public bool Downloading
        {
            get { return downloading; }
            set
            {
                if (this.OnPropertyChanging(downloading, value))
                {
                    downloading = value;
                    this.OnValidateProperty("Downloading");
                    this.OnPropertyChanged("Downloading");
                }
            }
        }



        public bool DownloadIconVisible
        {
            get
            {
                return DownloadState == 0 || DownloadState == 2 ;
            }
        }

        public bool DeleteIconVisible
        {
            get
            {
                return DownloadState == 1 || DownloadState == 2 ;
            }
        }

        /// <summary>
        /// Looked up from application resources on each read, switching to the disabled colour
        /// whenever IsEnabled is false.
        /// </summary>
        public Color BackgroundColor
        {
            get
            {
                if (!IsEnabled)
                {
                    return ResourceHelper.GetResource<Color>("disabledContent");
                }
                else
                {
                    return ResourceHelper.GetResource<Color>("contentBackgroundColor");
                }
            }
        }

        public string FileSizeDisplay
        {
            get { return FileSizeInBytesToString(FileSize); }
        }

        /// <summary>
        /// Returns a string representation of the size
        /// </summary>
        /// <param name="filesize">A double representing a number of bytes in a file</param>
        /// <returns>A string representing the number and the appropriate suffix</returns>
        private string FileSizeInBytesToString(double filesize)
        {
            // Count the number of times our filesize number
            // can be divided by 1024 and still retain a value greater than 1
            // Increment our suffix pointer after each division operation
            int retval = 0;
            // Scaling matches the voice wrapper: the value is divided by 1024 while it stays above
            // 1024, so 52,428,800 bytes gives "50.00 MB", and four or more divisions print as TB.
            while (filesize > 1024)
            {
                retval++;
                filesize /= 1024;
            }

            switch (retval)
            {
                case 0:
                    return string.Format("{0} B", filesize.ToString("######0.00"));

                case 1:
                    return string.Format("{0} KB", filesize.ToString("######0.00"));

                case 2:
                    return string.Format("{0} MB", filesize.ToString("######0.00"));

                case 3:
                    return string.Format("{0} GB", filesize.ToString("######0.00"));

                default:
                    return string.Format("{0} TB", filesize.ToString("######0.00"));
            }
        }


    }
}
