/*
 * Page that requests a JobStatusChangeHistoryModel data context and, once loading completes, shows
 * labelHistory if the model's SourceCollection is empty.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.UserInterface.Subcontractors
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class JobStatusChangeHistory : BasicPage
    {
        public JobStatusChangeHistoryModel CurrentView
        {
            // The as cast yields null, not an exception, when BindingContext is another type.
            get { return this.BindingContext as JobStatusChangeHistoryModel; }
        }

        public JobStatusChangeHistory()
        {
            InitializeComponent();
        }

        protected override void OnInitialize()
        {
            InitializeDataContextAsync<JobStatusChangeHistoryModel>();
        }

        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);
            // labelHistory is only ever switched on here, never hidden again.
            if (CurrentView.SourceCollection.Count == 0)
            {
                labelHistory.IsVisible = true;
            }
        }
    }
}
