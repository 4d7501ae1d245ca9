/*
 * Displays shift totals using ShiftTotalsOnlyView as its default content, with a
 * ShiftTotalOnlyModel loaded asynchronously as the binding context when the page initializes.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Telerik.XamarinForms.DataControls;

using Pelratia.Base;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Pelratia.AdvancedServices.ViewModels.HumanResources;
using Pelratia.AdvancedServices.Core;

namespace Pelratia.AdvancedServices.UserInterface.HumanResources
{
	[XamlCompilation (XamlCompilationOptions.Compile)]
	public partial class ShiftTotalsOnlyPage : DynamicPage
	{
		/// <summary>
		/// Returns null while the binding context is unset or is any other type.
		/// </summary>
		public AdvancedServices.ViewModels.HumanResources.ShiftTotalOnlyModel CurrentView { get { return this.BindingContext as ShiftTotalOnlyModel; } }

		public override string DefaultTitle
		{
			get
			{
				return AdvancedServices.Core.Application.LanguageManager.GetString("");
			}
		}

		protected override ContentView DefaultView
		{
			get
			{
				return new HumanResources.DefaultViews.ShiftTotalsOnlyView();
			}
        }

        public ShiftTotalsOnlyPage()
        {
            InitializeComponent();
        }

        protected override void OnInitialize()
        {
            // The model loads asynchronously, so CurrentView can still be null just after this
            // call returns.
            this.InitializeDataContextAsync<ShiftTotalOnlyModel>();
        }
	}
}
