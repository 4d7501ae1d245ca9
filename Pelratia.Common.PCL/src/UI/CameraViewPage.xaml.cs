/*
 * Hosts a CameraView in a modal page and turns its result into an awaitable file path. Both
 * GetImage overloads build the page on a worker task and hook Disappearing to capture a non-empty
 * ImagePath and signal an event. They then push the page through the dispatcher and block until
 * signalled. The string overload preloads an existing image with live preview off, and the bool
 * overload offers a gallery toolbar item.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Pelratia.Base;
using Pelratia.Base.IO;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.Common.UI
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class CameraViewPage : BasicPage
	{
		/// <summary>
		/// Completes after the page disappears with a non-empty ImagePath, or with an empty result
		/// once the page has left the navigation; until then the worker thread stays blocked.
		/// </summary>
		public static Task<string> GetImage(string imagePath)
		{
			// Shown here and hidden by the page's Appearing handler once the image is loaded.
			WindowManager.ShowWaitDialog();

			return Task.Factory.StartNew<string>(() =>
			{
				try
				{
					ManualResetEvent resetEvent = new ManualResetEvent(false);
					string result = "";

					// Appearing can fire again when the page returns to view, so this flag makes
					// the image load only once.
					bool loaded = false;

					CameraViewPage page = new CameraViewPage();
					page.UnloadMenu();
					page.cameraView.DisableLivePreview = true;

					page.Appearing += (sender, e) =>
					{
						if (!loaded)
						{
							page.cameraView.RunLoadImage(imagePath);
							loaded = true;
						}

						WindowManager.HideWaitDialog();
					};

					page.Disappearing += (sender, e) =>
					{
						if (!string.IsNullOrEmpty(page.ImagePath))
						{
							result = page.ImagePath;

							GC.Collect();
							resetEvent.Set();
						}
					};

					// Backing out removes the page without a path, which clears its parent.
					SetWhenRemoved(page, resetEvent);

					// Navigation runs on the UI thread, while this worker thread stays blocked on
					// WaitOne below.
					CurrentDispatcher.BeginInvoke(new System.Action(() =>
					{
						WindowManager.PushModalAsync(page);
					}));

					resetEvent.WaitOne();

					return result;
				}
				catch (Exception ex)
				{
					throw ex;
				}
			});
		}

		public static Task<string> GetImage(bool disableCamera)
		{
            return Task.Factory.StartNew<string>(() =>
            {
                try
                {
                    ManualResetEvent resetEvent = new ManualResetEvent(false);
                    string result = "";

                    CameraViewPage page = new CameraViewPage(disableCamera);
                    page.LoadMenu();

                    page.Disappearing += (sender, e) =>
                    {
                        if (!string.IsNullOrEmpty(page.ImagePath))
                        {
                            result = page.ImagePath;

                            GC.Collect();
                            resetEvent.Set();
                        }
                    };

                    SetWhenRemoved(page, resetEvent);

                    CurrentDispatcher.BeginInvoke(new System.Action(() =>
                    {
                        WindowManager.PushModalAsync(page);
                    }));

                    resetEvent.WaitOne();

                    return result;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            });
		}

		/// <summary>
		/// Forwards to the CameraView property, so the Disappearing handlers read whatever the
		/// control has set.
		/// </summary>
		public string ImagePath
		{
			get{ return cameraView.ImagePath; }
			set{ cameraView.ImagePath = value; }
        }

        public CameraViewPage():this(false)
        {
        }

		public CameraViewPage(bool disableCamera)
		{
            this.InitializeComponent();
			this.Title = "Camera";
			// Starting empty means the page disappearing before an image is chosen does not
			// complete GetImage.
			cameraView.ImagePath = "";
			cameraView.DisableCameraOption = disableCamera;
		}

		protected override void OnInitialize()
		{
			base.OnInitialize();
		}

		public void LoadMenu()
		{
			this.ToolbarItems.Clear();
			this.ToolbarItems.Add(new ToolbarItem
			{
				Text = "Find image from existing file",
				IconImageSource = ToolBarIconHelper.GetNameAutomaticTheme("gallery"),
				Command = new Command(FindFileFromDisk)
			});
		}

		public void UnloadMenu()
		{
			this.ToolbarItems.Clear();
		}

		/// <summary>
		/// Sets the path before popping, so the Disappearing handler sees it and completes the
		/// waiting GetImage.
		/// </summary>
		private async void FindFileFromDisk()
		{
            try
            {
                this.cameraView.ImagePath = await DependencyService.Get<IFileHelper>().FindImageOnDevice();
                await WindowManager.PopAsync();
            }
            catch(Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
		}

		protected override bool OnBackButtonPressed()
		{
			// A true result consumes the back press, so the camera view moves back one screen
			// instead of the page closing.
			if(cameraView.RunPreviousRequired())
			{
				return true;
			}

			return base.OnBackButtonPressed();
		}
	}
}
