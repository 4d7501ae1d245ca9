/*
 * Binds the page to a WordProcessingModel, starts loading that model when the page initializes,
 * and pops the page off the window stack when the model reports an ExecuteOperation action whose
 * message is "Close". Exceptions thrown while handling that action are logged instead of
 * propagating.
 */
using System;
using Pelratia.Common.UI;
using Pelratia.Base;
using Pelratia.AdvancedServices.ViewModels.Controls;
using Pelratia.Base.ViewModel;
using Xamarin.Forms;
using Telerik.Documents.Fixed.Model.Graphics;
using Telerik.XamarinForms.Common;

namespace Pelratia.AdvancedServices.UserInterface.Controls
{
	public partial class WordProcessingPage : BasicPage
	{
        /// <summary>
        /// Yields null whenever BindingContext is unset or holds another type.
        /// </summary>
        public AdvancedServices.ViewModels.Controls.WordProcessingModel CurrentView => this.BindingContext as AdvancedServices.ViewModels.Controls.WordProcessingModel;
		public WordProcessingPage()
		{
			InitializeComponent();
		}

        protected override void OnInitialize()
        {
            this.InitializeDataContextAsync<WordProcessingModel>();
        }
        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);
        }

        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);
            try
            {
                // The base handler runs first. Only ExecuteOperation with the exact,
                // case-sensitive message "Close" closes the page, and every other action is left
                // to the base.
                if (e.ActionType == ViewActionType.ExecuteOperation)
                {
                    if (e.Message == "Close")
                        WindowManager.PopAsync();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

    }


}
