/*
 * Shows an image preview page whose binding context is an ImagePreviewModel. On initialization it
 * asks the base page to build that model asynchronously. Once that finishes, it sets the title to
 * the bound object's file name and adds a toolbar item bound to the model's Reset command.
 * Successful view actions from the model then drive the page: "Close" pops it and "Reset" resets
 * the zoom image control.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.ViewModels.Settings;
using Pelratia.Base;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Settings
{    
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ImagePreviewPage : BasicPage
    {
        /// <summary>
        /// Null whenever the binding context is not an ImagePreviewModel, such as before
        /// initialization completes.
        /// </summary>
        public ImagePreviewModel CurrentView { get { return this.BindingContext as ImagePreviewModel; } }
	
        [Obsolete("Use Controls.ImageEditorPage instead, and set Editable to false.")]
		public ImagePreviewPage ()
		{
			InitializeComponent ();
		}

        protected override void OnInitialize()
        {
            base.InitializeDataContextAsync<ImagePreviewModel>();
        }

        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);            
            // Any exception here, including a null CurrentView or BoundObject, is only logged, so
            // the page stays open without a title or reset button.
            try
            {              
                this.Title = this.CurrentView.BoundObject.FileName;
                this.ToolbarItems.Add(new ToolbarItem()
                {
                    Command = this.CurrentView.Reset,
                    Text = Core.Application.LanguageManager.GetString("ImagePreviewReset"),
                    IconImageSource = ToolBarIconHelper.GetName("refresh", ClientDataCache.ToolbarIconThemeMode)
                });                                

            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }                        
        }

        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);
            // Other action types are ignored, and messages must match "Close" or "Reset" exactly,
            // case included.
            if (e.ActionType == ViewActionType.Success)
            {
                if (e.Message == "Close")
                {
                    WindowManager.PopAsync();
                }
                else if (e.Message == "Reset")
                {
                    this.zoomImage.Reset();
                }
            }
        }             
    }
}
