/*
 * Wraps one downloadable voice entry for a list view, holding its id, name, description and size,
 * plus download state and an enabled flag. The Downloaded and IsEnabled setters also announce the
 * derived icon-visibility and BackgroundColor properties so bound views refresh them, and
 * FileSizeDisplay formats ContentSize into binary-scaled units.
 */
using Pelratia.Base.ObjectModel;
using Xamarin.Forms;
using Pelratia.Common;
using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.Navigation
{
    public class DownloadVoiceWrapper : BaseObject
    {
        public long Id { get; set; }

        public string Description { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Size in bytes, formatted by FileSizeDisplay.
        /// </summary>
        public float ContentSize { get; set; }

        private bool downloaded;

        public bool Downloaded
        {
            get { return downloaded; }
            set
            {
                // Only a change accepted by OnPropertyChanging updates the field; both icon
                // properties are raised too because both read Downloaded, and since they are
                // always opposite, exactly one icon shows.
                if (this.OnPropertyChanging(downloaded, value))
                {
                    downloaded = value;
                    this.OnValidateProperty("Downloaded");
                    this.OnPropertyChanged("Downloaded");
                    this.OnPropertyChanged("DownloadIconVisible");
                    this.OnPropertyChanged("DeleteIconVisible");
                }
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

        public Color BackgroundColor
        {
            get {
                // The colour is looked up in application resources on each read rather than
                // stored, so a bound view only sees a new colour when IsEnabled raises
                // BackgroundColor.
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

        private bool isEnabled = true;

        public bool IsEnabled
        {
            get
            {
                return isEnabled;
            }
            set
            {
                // Unlike the other setters this one does not call OnPropertyChanging, so every
                // assignment, even of the same value, stores and raises IsEnabled and
                // BackgroundColor.
                isEnabled = value;
                this.OnValidateProperty("IsEnabled");
                this.OnPropertyChanged("IsEnabled");
                this.OnPropertyChanged("BackgroundColor");
            }
        }

        public bool DownloadIconVisible
        {
            get
            {
                return !Downloaded;
            }
           
        }

        public bool DeleteIconVisible
        {
            get
            {
                return Downloaded;
            }
        }

        public string InstalledStatus
        {
            get
            {
                if (Downloaded)
                {
                    return "Installed";
                }
                return "Not installed";
            }
        }

        public string FileSizeDisplay
        {
            get { return FileSizeInBytesToString(ContentSize); }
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
            // Each pass divides by 1024 while the value is strictly above 1024, counting the
            // steps: 1,572,864 bytes goes to 1536 and then to 1.5, giving "1.50 MB", while exactly
            // 1024 stays "1024.00 B".
            while (filesize > 1024)
            {
                retval++;
                filesize /= 1024;
            }

            // Four or more divisions all print as TB, so very large values show a TB figure above
            // 1024; the format always keeps two decimals and at least one integer digit.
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
