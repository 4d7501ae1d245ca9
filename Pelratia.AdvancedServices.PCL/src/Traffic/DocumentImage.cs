/*
 * Represents one named image slot for a document: a logo path, raw image bytes, a file name and a
 * text colour. Only LogoPath goes through the change-check, validate and notify pattern. The
 * auto-properties store values without notifications, and ImageData starts as null.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
    public class DocumentImage : CompanyDataObject
    {
        private string logoPath;


        public string Name { get; set; }

        public string LogoPath
        {
            get
            {
                return logoPath;
            }
            set
            {
                if (OnPropertyChanging(logoPath, value))
                {
                    logoPath = value;
                    OnValidateProperty("LogoPath");
                    OnPropertyChanged("LogoPath");
                }
            }
        }

        public byte[] ImageData { get; set; }

        public string Filename { get; set; }

        public string TextColor { get; set; }

        public DocumentImage()
        {
            this.Name = "";
            this.logoPath = "";
            this.Filename = "";
            this.TextColor = "#000000";
        }
    }

}
