using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Vehicles;
using System.Xml.Serialization;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.Drivers
{
    /// <summary>
    /// Driver tank information.
    /// </summary>
    public class TankInformation : CompanyDataObject
    {
        /// <summary>
        /// Gets or sets the batch id.
        /// </summary>
        /// <value>
        /// The batch id.
        /// </value>
        public string BatchId
        {
            get { return batchId; }
            set
            {
                if (OnPropertyChanging(batchId, value))
                {
                    batchId = value;
                    OnValidateProperty("BatchId");
                    OnPropertyChanged("BatchId");
                }
            }
        }
        private string batchId;

        /// <summary>
        /// Gets or sets the load id.
        /// </summary>
        /// <value>
        /// The load id.
        /// </value>
        public string LoadId
        {
            get { return loadId; }
            set
            {
                if (OnPropertyChanging(loadId, value))
                {
                    loadId = value;
                    OnValidateProperty("LoadId");
                    OnPropertyChanged("LoadId");
                }
            }
        }
        private string loadId;

        /// <summary>
        /// Gets or sets the tank number.
        /// </summary>
        /// <value>
        /// The tank number.
        /// </value>
        public string TankNumber
        {
            get { return tankNumber; }
            set
            {
                if (OnPropertyChanging(tankNumber, value))
                {
                    tankNumber = value;
                    OnValidateProperty("TankNumber");
                    OnPropertyChanged("TankNumber");
                }
            }
        }
        private string tankNumber;

        /// <summary>
        /// Gets or sets the tank reference. 
        /// </summary>
        /// <value>
        /// The tank reference.
        /// </value>
        public string TankReference
        {
            get { return tankReference; }
            set
            {
                if (OnPropertyChanging(tankReference, value))
                {
                    tankReference = value;
                    OnValidateProperty("TankReference");
                    OnPropertyChanged("TankReference");
                }
            }
        }
        private string tankReference;

        /// <summary>
        /// Gets or sets the number of litres.
        /// </summary>
        /// <value>
        /// The number of litres.
        /// </value>
        public int NumberOfLitres
        {
            get { return numberOfLitres; }
            set
            {
                if (OnPropertyChanging(numberOfLitres, value))
                {
                    numberOfLitres = value;
                    OnValidateProperty("NumberOfLitres");
                    OnPropertyChanged("NumberOfLitres");
                }
            }
        }
        private int numberOfLitres;

        /// <summary>
        /// Gets or sets the Seal colour.
        /// </summary>
        /// <value>
        /// The seal colour.
        /// </value>
        public int SealColourIndex
        {
            get { return sealColourIndex; }
            set
            {
                if (OnPropertyChanging(sealColourIndex, value))
                {
                    sealColourIndex = value;
                    OnValidateProperty("SealColourIndex");
                    OnPropertyChanged("SealColourIndex");
                }
            }
        }
        /// <summary>
        /// Starts at -1 to mean no seal chosen. ValidateObject treats any value of 0 or less as
        /// unset.
        /// </summary>
        private int sealColourIndex = -1;

        /// <summary>
        /// Gets or sets the seal number.
        /// </summary>
        /// <value>
        /// The seal number.
        /// </value>
        public string SealNumber
        {
            get { return sealNumber; }
            set
            {
                if (OnPropertyChanging(sealNumber, value))
                {
                    sealNumber = value;
                    OnValidateProperty("SealNumber");
                    OnPropertyChanged("SealNumber");
                }
            }
        }
        private string sealNumber;

        /// <summary>
        /// Gets or sets the vehicle registration.
        /// </summary>
        /// <value>
        /// The vehicle registration.
        /// </value>
        public string VehicleRegistration
        {
            get { return vehicleRegistration; }
            set
            {
                if (OnPropertyChanging(vehicleRegistration, value))
                {
                    vehicleRegistration = value;
                    OnValidateProperty("VehicleRegistration");
                    OnPropertyChanged("VehicleRegistration");
                }
            }
        }
        private string vehicleRegistration;

        /// <summary>
        /// Gets or sets the driver code.
        /// </summary>
        /// <value>
        /// The driver code.
        /// </value>
        public string DriverCode
        {
            get { return driverCode; }
            set
            {
                if (OnPropertyChanging(driverCode, value))
                {
                    driverCode = value;
                    OnValidateProperty("DriverCode");
                    OnPropertyChanged("DriverCode");
                }
            }
        }
        private string driverCode;

        /// <summary>
        /// Determines whether this instance is valid.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance is valid; otherwise, <c>false</c>.
        /// </returns>
        public bool ValidateObject()
        {
            // A tank is valid when it is either fully filled in or fully blank. Partial entries
            // fail. For example, a reference with 500 litres but no seal number returns false.
            bool success = false;

            // Complete case: reference, seal number, litres above 0 and colour index above 0 are
            // all present.
            if (!string.IsNullOrEmpty(TankReference) && NumberOfLitres > 0 && !string.IsNullOrEmpty(SealNumber) && SealColourIndex > 0)
            {
                success = true;
            }

            // Blank case: no reference, 0 litres, no seal number and colour index 0 or less.
            // Negative litres satisfy neither branch.
            if (string.IsNullOrEmpty(TankReference) && NumberOfLitres == 0 && string.IsNullOrEmpty(SealNumber) && SealColourIndex <= 0)
            {
                success = true;
            }

            return success;
        }

        /// <summary>
        /// Gets or sets the selected tank seal.
        /// </summary>
        /// <value>
        /// The selected tank seal.
        /// </value>
        public TankSeal SelectedTankSeal
        {
            get { return selectedTankSeal; }
            set
            {
                if (OnPropertyChanging(selectedTankSeal, value))
                {
                    selectedTankSeal = value;
                    OnValidateProperty("SelectedTankSeal");
                    OnPropertyChanged("SelectedTankSeal");
                    // The backing field is written directly, so no change or validation events
                    // fire for SealColourIndex. Assigning null throws here, after the events for
                    // SelectedTankSeal have already been raised.
                    sealColourIndex = selectedTankSeal.ColourIndex;
                }
            }
        }
        private TankSeal selectedTankSeal;

        /// <summary>
        /// Option for the seal picker. ColourIndex is copied into SealColourIndex when this seal is
        /// selected.
        /// </summary>
        public class TankSeal
        {
            /// <summary>
            /// Gets or sets the colour index.
            /// </summary>
            /// <value>
            /// The colour index.
            /// </value>
            public int ColourIndex { get; set; }

            /// <summary>
            /// Gets or sets the description.
            /// </summary>
            /// <value>
            /// The description.
            /// </value>
            public string Description { get; set; }

            /// <summary>
            /// Gets or sets the seal colour.
            /// </summary>
            /// <value>
            /// The seal colour.
            /// </value>
            public Color SealColour { get; set; }

        }

        #region Xml Serialisation Breakers

        /// <summary>
        /// Gets or sets the vehicle trailer.
        /// </summary>
        /// <value>
        /// The vehicle trailer.
        /// </value>
        [XmlIgnore]
        public Vehicle SelectedTrailer
        {
            get { return selectedTrailer; }
            set
            {
                if (OnPropertyChanging(selectedTrailer, value))
                {
                    selectedTrailer = value;
                    OnValidateProperty("SelectedTrailer");
                    OnPropertyChanged("SelectedTrailer");

                    // Goes through the TankReference setter, so its events fire as well. Assigning
                    // a null trailer throws here.
                    TankReference = selectedTrailer.Registration;
                }
            }
        }
        private Vehicle selectedTrailer;

        #endregion Xml Serialisation Breakers
    }
}
