/*
 * Collects the dropped and collected skip numbers for the selected status changes and writes them
 * back to each job as amendments. The two bound properties feed Validate, which has to pass before
 * PreSaveAction turns the values into one JobAmendment per status change. The collected number
 * goes into field Ref2 and the dropped number into Ref3.
 */
namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    using Common.UI;
    using Pelratia.AdvancedServices.Core;
    using Pelratia.AdvancedServices.DataClient;
    using Pelratia.AdvancedServices.Drivers;
    using Pelratia.Base.ObjectModel;
    using Pelratia.Base.ViewModel;
    using System.Collections.Generic;

    public class SkipDetailsModel : BaseSaveableModel
    {
        /// <summary>
        /// Written through the properties and read by Validate and GenerateJobAmendmentList.
        /// </summary>
        private string droppedSkip;
        private string collectedSkip;

        public override string DefaultHintText
        {
            get
            {
                return Core.Application.LanguageManager.GetString("SkipDetailsHintText");
            }
        }

        public string DroppedSkip
        {
            get
            {
                return droppedSkip;
            }
            set
            {
                // The field is stored and the change notification raised only when
                // OnPropertyChanging returns true for the old and new values.
                if (this.OnPropertyChanging(this.droppedSkip, value))
                {
                    this.droppedSkip = value;

                    OnPropertyChanged("DroppedSkip");
                }
            }
        }

        public string CollectedSkip
        {
            get
            {
                return collectedSkip;
            }
            set
            {
                if (this.OnPropertyChanging(this.collectedSkip, value))
                {
                    this.collectedSkip = value;

                    OnPropertyChanged("CollectedSkip");
                }
            }
        }

        public SkipDetailsModel() : base(StatusType.SkipDetails)
        {

        }

        public override void Initialize()
        {
            base.Initialize();

            OnActionCompleted(ViewActionType.Initialize);
        }

        public override bool Validate()
        {
            // Checks run in order: dropped, then collected, then the dot test. They stop at the
            // first failure, so when both values are empty only the dropped-number toast is shown.
            if (string.IsNullOrEmpty(droppedSkip))
            {
                WindowManager.ShowToast(Core.Application.LanguageManager.GetString("SkipDetailsNoDroppedNumber"), ToastLength.Long);
                return false;
            }

            if (string.IsNullOrEmpty(collectedSkip))
            {
                WindowManager.ShowToast(Core.Application.LanguageManager.GetString("SkipDetailsNoCollectedNumber"), ToastLength.Long);
                return false;
            }

            // Both values are known to be non-empty by this point. A value such as "12.5" in
            // either field is rejected.
            if(this.collectedSkip.Contains(".") || this.droppedSkip.Contains("."))
            {
                WindowManager.ShowToast(Core.Application.LanguageManager.GetString("SkipDetailsCannotContain"), ToastLength.Long);
                return false;
            }

            return true;
        }

        public override void PreSaveAction()
        {
            // The name list matches the two keys that GenerateJobAmendmentList sets on each
            // amendment.
            AddJobAmendments(this.GenerateJobAmendmentList(), new List<string>
            {
                "Ref2",
                "Ref3"
            });
        }

        public List<JobAmendment> GenerateJobAmendmentList()
        {
            var ret = new List<JobAmendment>();

            // One amendment is built per status change, each carrying the same two values; an
            // empty collection gives an empty list.
            foreach(StatusChange stc in this.statusChangeCollection)
            {
                // Job, stage and company come from the status change's manifest. The amending user
                // is the registration of the vehicle being driven, or "Unknown" when there is no
                // current settings object or vehicle.
                var jobAmendment = new JobAmendment
                {
                    JobGuid = stc.Manifest.JobId,
                    StageGuid = stc.Manifest.StageId,
                    CompanyId = stc.Manifest.CompanyId,
                    AmendedByCompany = stc.Manifest.TakenBy,
                    AmendedByUser = DriverSettings.Current != null && DriverSettings.Current.VehicleBeingDriven != null ? DriverSettings.Current.VehicleBeingDriven.Registration : "Unknown",
                    AmendedDatetime = System.DateTime.Now,
                    IsWebAmendment = true
                };

                // Ref2 takes the collected skip and Ref3 takes the dropped skip.
                jobAmendment.FieldsToAmend.Add(new NameValueItem { Key = "Ref2", Value = this.collectedSkip });
                jobAmendment.FieldsToAmend.Add(new NameValueItem { Key = "Ref3", Value = this.droppedSkip });

                ret.Add(jobAmendment);
            }


            return ret;
        }
    }
}
