/*
 * Hosts an image editor whose binding context is set up asynchronously as an ImageEditorModel.
 * Once that setup completes, the page adds a toolbar button that zooms the editor to fit. It
 * leaves the navigation stack when the view model reports a close action.
 */
using Pelratia.AdvancedServices.ViewModels.Controls;
using Pelratia.Base.ViewModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Telerik.XamarinForms.ImageEditor;
using Pelratia.AdvancedServices.Core;

namespace Pelratia.AdvancedServices.UserInterface.Controls
{
	/// <summary>
	/// Interaction logic for ImageEditorPage.xaml
	/// </summary>
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ImageEditorPage : Common.UI.BasicPage
	{
		/// <summary>
		/// Yields null when the binding context is not an ImageEditorModel, for example before
		/// asynchronous initialization has finished.
		/// </summary>
		public ImageEditorModel CurrentView { get { return this.BindingContext as ImageEditorModel; } }

		public ImageEditorPage()
		{
			this.InitializeComponent();
		}

		protected override void OnInitialize()
		{
			this.InitializeDataContextAsync<ImageEditorModel>();
		}

		protected override void InitializeCompleted(object context)
		{
			base.InitializeCompleted(context);

			try
			{
				// Errors while building the button are logged, so the page stays open without it.
				this.ToolbarItems.Add(new ToolbarItem { Command = new Command(() => { this.imageEditor.ZoomToFit(); }),
					Text = Core.Application.LanguageManager.GetString("ImagePreviewReset"), IconImageSource = Common.UI.ToolBarIconHelper.GetName("bestfit", ClientDataCache.ToolbarIconThemeMode) });
			}
			catch (System.Exception ex)
			{
				Base.ErrorLogger.WriteLog(ex);
			}
		}

		public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
		{
			base.CurrentViewActionCompleted(sender, e);

			try
			{
				// Both checks must match, so a Close action with any other message keeps the page
				// open.
				if (e.ActionType == ViewActionType.Close && e.Message == "Close")
				{
					Common.UI.WindowManager.PopAsync();
				}
			}
			catch (System.Exception ex)
			{
				Base.ErrorLogger.WriteLog(ex);
			}
		}

	}
}
