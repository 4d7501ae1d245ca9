/*
 * Loads the job details layout from its markup into this content view, then binds each named
 * element in that markup to a field of this partial class. Other code can then reach the
 * navigation buttons, phone labels, tap boxes, task buttons and completion button directly. The
 * markup must load before any lookup, because the names only exist in the view's name scope after
 * parsing.
 */
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class JobDetailsView : ContentView
	{
		/// <summary>
		/// Builds the view in two ordered stages: first it parses the markup into this instance,
		/// then it resolves each field from the resulting name scope.
		/// </summary>
		private void __InitComponentRuntime () {
			// The typeof argument picks which markup resource is read; its elements become
			// children of this instance and their names are registered for the lookups below.
			Xamarin.Forms.Xaml.Extensions.LoadFromXaml (this, typeof(global::Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2.JobDetailsView));
			// Each lookup matches the element's markup name as a string, so the string must equal
			// the markup name exactly, and the type argument must match the element's type in the
			// markup.
			buttonNavigateCollection = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Pelratia.Common.UI.LargeImageButton> ((global::Xamarin.Forms.Element)this, "buttonNavigateCollection");
			labelCollectionNumber = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Label> ((global::Xamarin.Forms.Element)this, "labelCollectionNumber");
			imageCollectionPhone = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Image> ((global::Xamarin.Forms.Element)this, "imageCollectionPhone");
			// The collection and delivery sections repeat one pattern: a number label with a phone
			// image and a box view, then a mobile number label with its own box view.
			boxViewCollectionTap = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.BoxView> ((global::Xamarin.Forms.Element)this, "boxViewCollectionTap");
			labelCollectionMobileNumber = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Label> ((global::Xamarin.Forms.Element)this, "labelCollectionMobileNumber");
			boxViewCollectionMobileTap = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.BoxView> ((global::Xamarin.Forms.Element)this, "boxViewCollectionMobileTap");
			buttonNavigateDelivery = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Pelratia.Common.UI.LargeImageButton> ((global::Xamarin.Forms.Element)this, "buttonNavigateDelivery");
			labelDeliveryNumber = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Label> ((global::Xamarin.Forms.Element)this, "labelDeliveryNumber");
			imageDeliveryPhone = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Image> ((global::Xamarin.Forms.Element)this, "imageDeliveryPhone");
			boxViewDeliveryTap = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.BoxView> ((global::Xamarin.Forms.Element)this, "boxViewDeliveryTap");
			labelDeliveryMobileNumber = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Label> ((global::Xamarin.Forms.Element)this, "labelDeliveryMobileNumber");
			boxViewDeliveryMobileTap = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.BoxView> ((global::Xamarin.Forms.Element)this, "boxViewDeliveryMobileTap");
			// The task buttons use the custom large image button type from the common UI library,
			// like the two navigation buttons.
			buttonGoods = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Pelratia.Common.UI.LargeImageButton> ((global::Xamarin.Forms.Element)this, "buttonGoods");
			buttonConformance = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Pelratia.Common.UI.LargeImageButton> ((global::Xamarin.Forms.Element)this, "buttonConformance");
			buttonSignature = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Pelratia.Common.UI.LargeImageButton> ((global::Xamarin.Forms.Element)this, "buttonSignature");
			buttonDocuments = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Pelratia.Common.UI.LargeImageButton> ((global::Xamarin.Forms.Element)this, "buttonDocuments");
			buttonQuestionnaire = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Pelratia.Common.UI.LargeImageButton> ((global::Xamarin.Forms.Element)this, "buttonQuestionnaire");
			buttonTemperature = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Pelratia.Common.UI.LargeImageButton> ((global::Xamarin.Forms.Element)this, "buttonTemperature");
			buttonInstructions = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Pelratia.Common.UI.LargeImageButton> ((global::Xamarin.Forms.Element)this, "buttonInstructions");
			// Unlike the other buttons, the completion button is looked up as a standard
			// Xamarin.Forms Button, so the markup must declare it with that type.
			buttonComplete = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Button> ((global::Xamarin.Forms.Element)this, "buttonComplete");
		}
	}
}
