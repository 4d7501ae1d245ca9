/*
 * Xamarin.Forms view bound to a StatusChangeRow that collapses to zero height unless the row's
 * SignaturesExpanded flag is set.
 */
using Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViewModels.V2;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SignaturesView : ContentView
	{
		#region property: DataModel
		public static readonly BindableProperty DataModelProperty =
			BindableProperty.Create(
				nameof(DataModel),
				typeof(StatusChangeRow),
				typeof(SignaturesView),
				default(StatusChangeRow));
		
		public StatusChangeRow DataModel
		{
			get => (StatusChangeRow)GetValue(DataModelProperty);
			set => SetValue(DataModelProperty, value);
		}
		#endregion

		public SignaturesView()
		{
			InitializeComponent();
		}

		public override SizeRequest GetSizeRequest(double widthConstraint, double heightConstraint)
		{
			// The flag is read on each measure pass, so a change shows at the next layout.
			if (!DataModel.SignaturesExpanded)
			{
				// Zero height with an empty SizeRequest hides the view while keeping it in the
				// layout.
				HeightRequest = 0;
				return new SizeRequest();
			}
			// -1 is the Xamarin.Forms unset value, restoring natural height after a collapse.
			HeightRequest = -1;

			return base.GetSizeRequest(widthConstraint, heightConstraint);
		}
	}
}
