/*
 * Filters traffic news through a TrafficNewsModel that is loaded asynchronously as the binding
 * context. Once loading completes, a Clear toolbar item empties the filter string and runs the
 * filter command, while the search button runs it with the current string. Both paths share one
 * flag, so the filter runs and the page pops at most once.
 */
using System;
using Pelratia.Common.UI;
using Pelratia.AdvancedServices.ViewModels.Tracking;

using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Tracking
{
    public partial class TrafficNewsFilterPage : BasicPage
    {
        /// <summary>
        /// Never reset, so a second tap while the pop is pending returns early.
        /// </summary>
        bool closed = false;
        public TrafficNewsModel CurrentView { get { return this.BindingContext as TrafficNewsModel; } }

        public TrafficNewsFilterPage()
        {
            InitializeComponent();

            this.buttonSearch.Clicked += buttonSearch_Clicked;
        }

        protected override void OnInitialize()
        {
            this.InitializeDataContextAsync<TrafficNewsModel>();
        }

        protected override void InitializeCompleted(Object context)
        {
            base.InitializeCompleted(context);

            this.ToolbarItems.Add(new ToolbarItem
            {
                Text = "Clear",
                Command = new Command(() =>
                {
                    if (this.closed)
                        return;

                    this.closed = true;
                    // Cleared before the command runs, so the filter executes with an empty
                    // string.
                    this.CurrentView.FilterString = "";
                    this.CurrentView.FilterRSSFeedCollection.Execute(null);
                    this.ClosePage();
                })
            });
        }

        private void buttonSearch_Clicked(object sender, EventArgs e)
        {
            if (this.closed)
                return;

            this.closed = true;
            this.CurrentView.FilterRSSFeedCollection.Execute(null);
            this.ClosePage();
        }

        private void ClosePage()
        {
            // Not awaited, so the caller returns before the page is removed.
            WindowManager.PopAsync();
        }
    }
}
