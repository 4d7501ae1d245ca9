/*
 * Handles lifecycle callbacks for a message thread view. OnShowing, OnShowComplete and OnComplete
 * each adopt the incoming view model only when it differs by reference from viewModel and
 * VMBaseUtils.IsComplete accepts it, then await its Initialize. OnHidden releases the model.
 * Because each callback repeats the same check, a model that viewModel already refers to is not
 * initialized again, whichever callback arrives first.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Telerik.XamarinForms.DataControls.ListView;
using Pelratia.AdvancedServices.ViewModels;
using Telerik.XamarinForms.Chart;
using Telerik.XamarinForms.Common;
using Telerik.XamarinForms.Input.Pickers;
using Telerik.XamarinForms.Input;
using Telerik.XamarinForms.ConversationalUI.TextPrompt;
using Telerik.XamarinForms.ConversationalUI;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class MessageThreadView : ContentView, IView, IThreadDecoratorView
	{
		#region IView
		/// <summary>
		/// Returns false for every key and parameter without inspecting either.
		/// </summary>
		public bool OnKeyDown(Keys k, Object parameter)
		{
			return (false);
		}

		public async Task OnShowing(VMBase vmIn)
		{
			var newViewModel = vmIn as MessageThreadViewModel;
            // Skips re-initialization when the same instance is shown again, and keeps the current
            // model when IsComplete rejects the new one.
            if(ReferenceEquals(viewModel, newViewModel)==false)
            {
                if(VMBaseUtils.IsComplete(vmIn))
                {
                    // Stored before Initialize is awaited, so the field already points at the new
                    // model while initialization runs.
                    _viewModel = newViewModel;
                    await newViewModel.Initialize();
                }
            }
        }

		public async Task OnShowComplete(VMBase vmIn)
		{
            var newViewModel = vmIn as MessageThreadViewModel;
            if (ReferenceEquals(viewModel, newViewModel) == false)
            {
                if (VMBaseUtils.IsComplete(vmIn))
                {
                    _viewModel = newViewModel;
                    await newViewModel.Initialize();
                }
            }
        }

        public async Task OnComplete(VMBase viewModelIn)
        {
            var newViewModel = viewModelIn as MessageThreadViewModel;
            if (ReferenceEquals(viewModel, newViewModel) == false)
            {
                if (VMBaseUtils.IsComplete(viewModelIn))
                {
                    _viewModel = newViewModel;
                    await newViewModel.Initialize();
                }
            }
        }

        /// <summary>
        /// A null argument clears the stored model unconditionally. Otherwise the model is cleared
        /// only when it is the same instance as viewModel, so hiding some other model leaves the
        /// current one in place.
        /// </summary>
        public async Task OnHidden(VMBase viewModelIn)
        {
            if (viewModelIn != null)
            {
                var newViewModel = viewModelIn as MessageThreadViewModel;
                if (ReferenceEquals(viewModel, newViewModel) == true)
                {
                    _viewModel = null;
                }
            }
            else
            {
                _viewModel = null;
            }
        }
        #endregion
    }
}
