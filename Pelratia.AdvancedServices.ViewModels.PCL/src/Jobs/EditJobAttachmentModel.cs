using Pelratia.Base.IO;
using Pelratia.Base.ViewModel;
using Pelratia.DIP.Aldanor;
using System;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.ViewModels.Jobs
{
    /// <summary>
    /// Description: This Class is responsible for the functionality for the EditJobAttachmentModel screen.
    /// </summary>
    public class EditJobAttachmentModel : BaseModel
    {
        /// <summary>
        /// Description: Backing variable for image. 
        /// </summary>
        private Xamarin.Forms.ImageSource image;
        /// <summary>
        /// Description: Image For file.
        /// </summary>
        public Xamarin.Forms.ImageSource Image
        {
            get
            {
                return this.image;
            }
            set
            {
                this.image = value;
                // Raising the change lets a bound view redraw the preview.
                this.OnPropertyChanged("Image");
            }
        }

        /// <summary>
        /// Description: File thats being created.
        /// </summary>
        public Base.IO.FileInfoDetails BoundObject
        {
            get
            {
                return this.boundObject;
            }
            set
            {
                this.boundObject = value;
                this.OnPropertyChanged("BoundObject");
            }
        }

        /// <summary>
        /// Description: BackingVariable
        /// </summary>
        private Base.IO.FileInfoDetails boundObject = new Base.IO.FileInfoDetails();

        /// <summary>
        /// Description: Cabinet type.
        /// </summary>
        public AldanorCabinet CabinetType { get; set; }

        /// <summary>
        /// Description: PODDate
        /// </summary>
        public DateTime PODDate
        {
            get
            {
                try
                {
                    // The stored date is used only for PODCapture. Any other cabinet gets the
                    // current time, so every read returns a fresh value.
                    if (CabinetType == AldanorCabinet.PODCapture)
                    {
                        // Index 1 of AdditionalData holds the delivery date as text. It is parsed
                        // with the current culture.
                        return DateTime.Parse(this.boundObject.AdditionalData[1]);
                    }
                    return DateTime.Now;
                }
                catch
                {
                    // Any failure here falls back to the current time instead of throwing to the
                    // binding. This covers a missing AdditionalData, fewer than two entries, or
                    // text that will not parse.
                    return DateTime.Now;
                }
            }
            set
            {
                // Set is ignored for other cabinets, so a later get still returns the current
                // time.
                if (CabinetType == AldanorCabinet.PODCapture)
                {
                    // This needs AdditionalData to already have at least two entries. Unlike get,
                    // a failure here is not caught.
                    this.boundObject.AdditionalData[1] = Base.DateFunctions.DateTimeString(value);
                }
            }
        }
    }
}
