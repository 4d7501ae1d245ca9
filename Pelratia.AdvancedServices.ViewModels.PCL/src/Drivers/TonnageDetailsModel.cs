using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.Base.ObjectModel;
using Pelratia.Common.UI;
using System.Collections.Generic;
using System.Globalization;

namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    /// <summary>
    /// The tonnage step of a status change (TonnageDetailsPage): the weight the driver enters is saved as an amendment
    /// of each job's weight, in the way SkipDetailsModel amends the skip numbers.
    /// </summary>
    public class TonnageDetailsModel : BaseSaveableModel
    {
        public TonnageDetailsModel() : base(StatusType.Tonnage) { }

        public override string DefaultHintText => Core.Application.LanguageManager.GetString("TonnageDetailsHintText");

        private string tonnage;
        public string Tonnage
        {
            get
            {
                return tonnage;
            }
            set
            {
                // The value is stored and announced only when OnPropertyChanging allows the
                // change.
                if (OnPropertyChanging(tonnage, value))
                {
                    tonnage = value;
                    OnPropertyChanged(nameof(Tonnage));
                }
            }
        }

        public override bool Validate()
        {
            double value;
            // The number is parsed with the current culture, so "1,5" is one and a half where the
            // comma is the decimal separator. Zero is accepted and negatives are refused. The
            // parsed number is only checked, not kept.
            if (string.IsNullOrWhiteSpace(tonnage) || !double.TryParse(tonnage, NumberStyles.Float, CultureInfo.CurrentCulture, out value) || value < 0)
            {
                WindowManager.ShowToast(Core.Application.LanguageManager.GetString("TonnageDetailsNoTonnage"), ToastLength.Long);
                return false;
            }

            return true;
        }

        public override void PreSaveAction()
        {
            var amendments = new List<JobAmendment>();

            // Makes one amendment per status change, for that change's job and stage.
            foreach (StatusChange stc in statusChangeCollection)
            {
                var jobAmendment = new JobAmendment
                {
                    JobGuid = stc.Manifest.JobId,
                    StageGuid = stc.Manifest.StageId,
                    CompanyId = stc.Manifest.CompanyId,
                    AmendedByCompany = stc.Manifest.TakenBy,
                    AmendedByUser = DriverSettings.Current.VehicleBeingDriven != null ? DriverSettings.Current.VehicleBeingDriven.Registration : "Unknown",
                    AmendedDatetime = System.DateTime.Now,
                    IsWebAmendment = true
                };

                // The text is saved as the driver typed it, in their culture's format, not as the
                // parsed number.
                jobAmendment.FieldsToAmend.Add(new NameValueItem { Key = "Weight", Value = tonnage });
                amendments.Add(jobAmendment);
            }

            // The amended field names go with the amendments.
            AddJobAmendments(amendments, new List<string> { "Weight" });
        }
    }
}
