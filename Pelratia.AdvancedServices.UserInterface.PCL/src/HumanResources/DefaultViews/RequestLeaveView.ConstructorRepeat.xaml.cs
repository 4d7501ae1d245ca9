/*
 * Constructs the leave-request view, whose layout comes entirely from its XAML markup.
 */
using System.Diagnostics.CodeAnalysis;
using Telerik.XamarinForms.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.Common.UI;
using Pelratia.Common;
using Pelratia.AdvancedServices.ViewModels.HumanResources;

namespace Pelratia.AdvancedServices.UserInterface.HumanResources.DefaultViews
{
	public partial class RequestLeaveView : ContentView
	{
		public RequestLeaveView()
		{
			// Must run first so the controls declared in XAML exist before any use.
			InitializeComponent();
		}
	}
}
