using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.Common.UI;
using System;

namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    /// <summary>
    /// The driver's own details of a proof (DriverDetailsPage): when they were on and off site, their name and their
    /// signature; on saving they become the proof document details of the status change.
    /// </summary>
    public class DriverDetailsModel : BaseSaveableModel
    {
        public DriverDetailsModel() : base(StatusType.DriverDetails) { }

        public override void Initialize()
        {
            base.Initialize();

            // Both moments start at now, so an untouched form passes the off-before-on check,
            // since equal moments are allowed.
            var now = DateTime.Now;
            OnSiteDate = OffSiteDate = now.Date;
            OnSiteTime = OffSiteTime = now.TimeOfDay;

            // A name already entered is kept. The signed-in driver's name is used only when none
            // is set and a driver is known.
            if (string.IsNullOrEmpty(driverName) && DriverSettings.Current.Driver != null)
                DriverName = DriverSettings.Current.Driver.DriverName;
        }

        private DateTime onSiteDate;
        public DateTime OnSiteDate
        {
            get { return onSiteDate; }
            set { onSiteDate = value; OnPropertyChanged(nameof(OnSiteDate)); }
        }

        private TimeSpan onSiteTime;
        public TimeSpan OnSiteTime
        {
            get { return onSiteTime; }
            set { onSiteTime = value; OnPropertyChanged(nameof(OnSiteTime)); }
        }

        private DateTime offSiteDate;
        public DateTime OffSiteDate
        {
            get { return offSiteDate; }
            set { offSiteDate = value; OnPropertyChanged(nameof(OffSiteDate)); }
        }

        private TimeSpan offSiteTime;
        public TimeSpan OffSiteTime
        {
            get { return offSiteTime; }
            set { offSiteTime = value; OnPropertyChanged(nameof(OffSiteTime)); }
        }

        private string driverName;
        public string DriverName
        {
            get { return driverName; }
            set { driverName = value; OnPropertyChanged(nameof(DriverName)); }
        }

        private string driverSignature;
        /// <summary>
        /// The signature as the signature page returns it (base64).
        /// </summary>
        public string DriverSignature
        {
            get
            {
                return driverSignature;
            }
            set
            {
                driverSignature = value;
                OnPropertyChanged(nameof(DriverSignature));
                OnPropertyChanged(nameof(HasSignature));
            }
        }

        public bool HasSignature => !string.IsNullOrEmpty(driverSignature);

        public override bool Validate()
        {
            // A name of only spaces fails. The signature only has to be non-empty.
            if (string.IsNullOrWhiteSpace(driverName) || !HasSignature)
            {
                WindowManager.ShowToast(Core.Application.LanguageManager.GetString("DriverDetailsMissingDetails"), ToastLength.Long);
                return false;
            }

            // Date and time come from separate pickers and are joined; .Date drops any time held
            // in the date. Example: on-site today 10:30 and off-site today 09:15 fails, but
            // off-site tomorrow 09:15 passes.
            if (offSiteDate.Date + offSiteTime < onSiteDate.Date + onSiteTime)
            {
                WindowManager.ShowToast(Core.Application.LanguageManager.GetString("DriverDetailsOffSiteBeforeOnSite"), ToastLength.Long);
                return false;
            }

            return true;
        }

        public override void PreSaveAction()
        {
            // The off-site moment becomes the proof date; the on-site moment is checked but not
            // saved here. The proof counts as a delivery unless the selected status asks for a
            // collection proof, and with no status selected it is a delivery.
            ProofDocumentDetails = new StatusHelper.ProofDocumentDetails
            {
                PodBy = driverName,
                PodSignatureData = driverSignature,
                PodDate = offSiteDate.Date + offSiteTime,
                IsPod = SelectedStatus == null || SelectedStatus.ProofDocumentRequiredType != ProofType.Collection
            };
        }
    }
}
