/*
 * Holds one job status change and the conformance options for its job's company. Initialize needs
 * JobStatusChange to be set first: it casts the change's Job to CompanyDataObject to read its
 * CompanyId, then refills Conformances in place.
 */
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Settings;
using Pelratia.Base.ViewModel;

namespace Pelratia.AdvancedServices.ViewModels.Subcontractors
{
	public class EnterJobConformanceModel : BaseView
	{
		public JobStatusChange JobStatusChange
		{
			get => jobStatusChange;
			set
			{
				jobStatusChange = value;
				OnPropertyChanged(nameof(JobStatusChange));
			}
		}

		public DisplayMenuCollection Conformances
		{
			get => conformances;
			set
			{
				conformances = value;
				OnPropertyChanged(nameof(Conformances));
			}
		}

		private DisplayMenuCollection conformances = new DisplayMenuCollection();
		private JobStatusChange jobStatusChange;

		public EnterJobConformanceModel() : base()
		{
		}

		public override void Initialize()
		{
			// Clearing first keeps repeated Initialize calls from duplicating entries, and
			// refilling the same instance keeps existing bindings on it valid.
			conformances.Clear();
			conformances.AddRange(DisplayMenuCollection.FillConformanceForSubcontractor((JobStatusChange.Job as CompanyDataObject).CompanyId));
			OnActionCompleted(ViewActionType.Initialize);
		}
	}
}
