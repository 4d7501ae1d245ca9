/*
 * Picks how to get a photo, runs that path, and returns the resulting file path after scaling, or
 * an empty string. Android 5 and later use CameraViewPage, either directly or after a choice
 * between photo and scan. Other platforms offer a choice between the native camera and
 * CropCameraPage. Errors are logged rather than thrown.
 */
using System;
using System.Threading.Tasks;
using Pelratia.Base;
using Pelratia.Base.IO;
using Xamarin.Forms;

namespace Pelratia.Common.UI
{
	public static class CameraManager
	{
		public static async Task<string> TakePhoto(bool disableSimpleCamera)
		{
			return await TakePhoto(disableSimpleCamera, false);
		}

		public static async Task<string> TakePhoto(bool disableSimpleCamera, bool disableStandardCamera)
		{
            string result = "";

            try
			{
                bool goCamera = false;

                if (Device.RuntimePlatform == "Android" && DependencyService.Get<IPelratiaEnvironment>().GetOSVersion().Major >= 5)
                {
                    goCamera = true;
                }

                if (goCamera)
				{

					if(!disableSimpleCamera)
					{
						// Here disableStandardCamera becomes the page's DisableCameraOption.
						result = await CameraViewPage.GetImage(disableStandardCamera);
					}
					else
					{
						string title = Language.Resources.CameraTitle;
						string photo = Language.Resources.CameraPhoto;
						string scan = Language.Resources.CameraScan;

						string cameraOption = "";

                        if (disableStandardCamera)
                        {
                            cameraOption = await MessageWindow.ShowAsync(title, new string[] { scan });
                        }
                        else
                        {
                            cameraOption = await MessageWindow.ShowAsync(title, new string[] { photo, scan });
                        }

						if (cameraOption == photo)
						{
							result = await DependencyService.Get<ICamera>().GetPicture(true);
						}
						else if (cameraOption == scan)
						{
							// Scan takes a native picture first, then opens that file in
							// CameraViewPage with live preview off.
							result = await DependencyService.Get<ICamera>().GetPicture(true);
							result = await CameraViewPage.GetImage(result);
						}
					}
				}
				else
				{
					String title = Language.Resources.CameraTitle;
					// Here scan holds the CameraPhoto text and photo holds the CameraScan text, so
					// picking the CameraPhoto label uses the native camera and picking the
					// CameraScan label opens CropCameraPage.
					string scan = Language.Resources.CameraPhoto;
					string photo = Language.Resources.CameraScan;

					string cameraOption = "";

					if (disableStandardCamera)
					{
						cameraOption = await MessageWindow.ShowAsync(title, new string[] { photo });
					}
					else
					{
						cameraOption = await MessageWindow.ShowAsync(title, new string[] { scan, photo });
					}

					if (cameraOption == scan)
					{
						result = await DependencyService.Get<ICamera>().GetPicture(true);
					}
					else if (cameraOption == photo)
					{
						result = await CropCameraPage.GetDocument();
					}
                }

                // A dismissed choice leaves result empty, which skips scaling and returns an empty
                // string.
                if (!string.IsNullOrEmpty(result))
                {
                    result  = await DependencyService.Get<IFileHelper>().AttemptToScaleImageToFile(new FileInfoDetails { FileLocation = result }, "");
                }
            }
			catch (Exception ex)
			{
				ErrorLogger.WriteLog(ex);
			}

			return result;
		}
	}
}
