/*
 * Fills a picker from the view model's conformances once the data context loads, preselects the
 * conformance already stored on the job status change, and writes each new pick back, showing
 * uncomformedGrid only when the result is not conformed.
 */
using System;
using Pelratia.Common.UI;
using Pelratia.AdvancedServices.ViewModels.Subcontractors;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.AdvancedServices.Jobs;

namespace Pelratia.AdvancedServices.UserInterface.Subcontractors
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class EnterJobConformancePage : BasicPage
	{
		public EnterJobConformanceModel CurrentView => BindingContext as EnterJobConformanceModel;

		public EnterJobConformancePage()
		{
			InitializeComponent();
		}

		protected override void OnInitialize()
		{
			InitializeDataContextAsync<EnterJobConformanceModel>();
		}

		protected override void InitializeCompleted(object context)
		{
			base.InitializeCompleted(context);

			foreach (var c in CurrentView.Conformances)
			{
				pickerConformance.Items.Add(c.ToString());
			}

			// Attached before the preselection below, so setting SelectedIndex there runs the
			// handler and sets the grid's visibility for the stored conformance.
			pickerConformance.SelectedIndexChanged += pickerConformance_SelectedIndexChanged;

			if (CurrentView.JobStatusChange.SelectedConformance != null)
			{
				for (int i = 0; i < CurrentView.Conformances.Count; i++)
				{
					// Matches by Id rather than by reference; if several entries share the Id, the
					// last one wins.
					if (CurrentView.Conformances[i].Id == CurrentView.JobStatusChange.SelectedConformance.Id)
					{
						pickerConformance.SelectedIndex = i;
					}
				}
			}
		}

		void pickerConformance_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Picker items were added in Conformances order, so the picker index maps directly to
			// the list.
			CurrentView.JobStatusChange.SelectedConformance = CurrentView.Conformances[this.pickerConformance.SelectedIndex];

			if (CurrentView.JobStatusChange.IsConformed)
			{
				uncomformedGrid.IsVisible = false;
			}
			else
			{
				uncomformedGrid.IsVisible = true;
			}
		}
	}
}
