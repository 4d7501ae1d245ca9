/*
 * Captures proof-of-delivery details for a job status change, bound to an EnterProofDocumentModel
 * that is set up asynchronously on initialization. Taps on two box views open signature capture
 * and a paperwork attachment page. Geolocator updates feed the model's current position, and the
 * Complete button asks the model to save. When the model reports a dismiss action, two pages are
 * popped.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.Common.UI;
using Pelratia.AdvancedServices.ViewModels.Subcontractors;
using Pelratia.Base.ViewModel;

namespace Pelratia.AdvancedServices.UserInterface.Subcontractors
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class EnterProofDocumentPage : BasicPage
	{
		public EnterProofDocumentModel CurrentView
		{
			// Null while the binding context is not an EnterProofDocumentModel, which is why the
			// position handler checks it first.
			get { return BindingContext as EnterProofDocumentModel; }
		}

		public EnterProofDocumentPage()
		{
			InitializeComponent();

			boxViewTap.GestureRecognizers.Add(new TapGestureRecognizer()
				{ Command = new Base.ViewModel.DelegateCommand<object>(executeNavigateSignature) });

			boxViewDocumentationTap.GestureRecognizers.Add(new TapGestureRecognizer()
				{ Command = new Base.ViewModel.DelegateCommand<object>(executeNavigatePaperwork) });

			buttonComplete.Clicked += buttonComplete_Clicked;

			EnableGeolocator();
		}

		protected override void OnInitialize()
		{
			InitializeDataContextAsync<EnterProofDocumentModel>();
		}

		protected override void GeolocatorPositionChanged(Base.Spatial.PositionEventArgs e)
		{
			if(e != null && e.Position != null && CurrentView != null)
			{
				CurrentView.CurrentPosition = e.Position.ToGeoPoint();
			}
		}

		private async void executeNavigateSignature(object arg)
		{
			string signatureData = await SignaturesPage.GetSignature(
				Core.Application.LanguageManager.GetString("SignaturePageHeader"),
				Core.Application.LanguageManager.GetString("SignaturePageClearText"),
				Core.Application.LanguageManager.GetString("SignaturePageSubmitText"),
				CurrentView.PODSignatureData);

			// A null or empty result leaves the previously stored signature unchanged.
			if(!string.IsNullOrEmpty(signatureData))
			{
				CurrentView.PODSignatureData = signatureData;
			}
		}

		private void executeNavigatePaperwork(object arg)
		{
			// Passes the model's status change collection to the attachment page as a named
			// parameter.
			WindowManager.PushAsync(new AttachProofDocumentationPage()
				{ Parameters = { { "StatusChangeCollection", CurrentView.JobStatusChangeCollection } } });
		}

		public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
		{
			base.CurrentViewActionCompleted(sender, e);
			if(e.ActionType == ViewActionType.Dismiss)
			{
				// Pops two pages at once rather than one.
				WindowManager.PopPages(2);
			}
		}

		private void buttonComplete_Clicked(object sender, EventArgs e)
		{
			CurrentView.Save();
		}
	}
}
