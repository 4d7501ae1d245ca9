/*
 * Settings page that binds to a CompanySwitchListModel and shows a CompanySwitchView by default.
 * OnInitialize loads the data context asynchronously. When a completed view action reports
 * "AccountChanged", the page shows an information message naming the chosen company. Errors raised
 * there are logged, not rethrown.
 */
using System;
using System.Text;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Pelratia.AdvancedServices.UserInterface.Settings.DefaultViews;
using Pelratia.AdvancedServices.ViewModels.Settings;
using Pelratia.AdvancedServices.Core;
using Application = Pelratia.AdvancedServices.Core.Application;
using Pelratia.Common.UI;
using Pelratia.Base.ViewModel;

namespace Pelratia.AdvancedServices.UserInterface.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CompanySwitchListPage : DynamicPage
    {
        /// <summary>
        /// Returns null when the binding context is unset or of another type, because of the "as"
        /// cast.
        /// </summary>
        public CompanySwitchListModel CurrentView {
            get{
                return this.BindingContext as CompanySwitchListModel;
            }
        }

		public override string DefaultTitle { get { return Application.LanguageManager.GetString("CompanySwitchTitle"); } }

        protected override Xamarin.Forms.ContentView DefaultView {
            get{
                // Builds a new view on every read of the property.
                return new CompanySwitchView();
            }
        }

        public CompanySwitchListPage()
        {
            InitializeComponent();
        }

        protected override void OnInitialize() {
            InitializeDataContextAsync<CompanySwitchListModel>();
		}

		public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e) {
			// The base handling runs before the page's own message check.
			base.CurrentViewActionCompleted(sender, e);

			try {
				// Both the action type and the exact message text must match.
				if (e.ActionType == ViewActionType.PerformAction && e.Message == "AccountChanged")
					MessageWindow.Show(string.Format(Application.LanguageManager.GetString("CompanySwitchCompanyChangedLabel"), this.CurrentView.ChosenCompany), MessageWindowIconEnum.Information);
			}
			catch (Exception ex) {
				Pelratia.Base.ErrorLogger.WriteLog(ex);
			}


        }



    }
}
