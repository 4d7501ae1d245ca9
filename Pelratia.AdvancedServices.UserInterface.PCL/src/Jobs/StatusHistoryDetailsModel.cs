/*
 * View model for one job status history entry that tells the view whether the entry has signature
 * data and raises a navigate action carrying a string argument.
 */
using System;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.Base.ViewModel;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using System.Windows.Input;

namespace Pelratia.AdvancedServices.UserInterface.Jobs
{
    public class StatusHistoryDetailsModel : BaseView
    {
        public StatusHistoryDetailsModel()
        {
        }
        private JobStatusHistory jobStatusHistory;
		public JobStatusHistory JobStatusHistory
		{
			get
			{
				return jobStatusHistory;
			}
			set
			{
				jobStatusHistory = value;
				OnPropertyChanged("JobStatusHistory");
                // HasSignature derives from the entry, so it is re-announced here or bound views
                // keep the old value.
                OnPropertyChanged("HasSignature");
			}
		}

        public bool HasSignature
        {
            get
            {
                // JobStatusHistory must be set before this is read; null or empty signature data
                // counts as no signature.
                if (String.IsNullOrEmpty(JobStatusHistory.SignatureData))
                {
                    return false;
                }
                return true;
            }
        }

        DelegateCommand<String> navigate;
		public ICommand Navigate
		{
			get
			{
				// Created lazily once, so every read returns the same command instance.
				if (navigate == null)
					navigate = new DelegateCommand<String>(executeNavigate);
				return navigate;
			}
		}
		private void executeNavigate(String arg)
		{
			// The command argument is passed on unchanged with the Navigate action type.
			OnActionCompleted(ViewActionType.Navigate, arg);
		}

	}
}
