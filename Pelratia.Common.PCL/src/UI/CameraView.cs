/*
 * Exposes the camera control's state as two-way bindable properties and gives the hosting page
 * methods that raise its Previous and LoadImage events.
 */
using System;
using Xamarin.Forms;

namespace Pelratia.Common.UI
{
	public class CameraView : View
	{
		public event EventHandler Previous;
		public event EventHandler<string> LoadImage;

		public static readonly BindableProperty ImagePathProperty = BindableProperty.Create("ImagePath", typeof(string), typeof(CameraView), "", BindingMode.TwoWay);
		public string ImagePath
		{
			get { return (string)GetValue(ImagePathProperty); }
			set { SetValue(ImagePathProperty, value); }
		}

		public static readonly BindableProperty CurrentScreenIndexProperty = BindableProperty.Create("CurrentScreenIndex", typeof(int), typeof(CameraView), 0, BindingMode.TwoWay);
		public int CurrentScreenIndex
		{
			get { return (int)GetValue(CurrentScreenIndexProperty); }
			set { SetValue(CurrentScreenIndexProperty, value); }
		}

		public static readonly BindableProperty DisableLivePreviewProperty = BindableProperty.Create("DisableLivePreview", typeof(bool), typeof(CameraView), false, BindingMode.TwoWay);
		public bool DisableLivePreview
		{
			get { return (bool)GetValue(DisableLivePreviewProperty); }
			set { SetValue(DisableLivePreviewProperty, value); }
		}

		public static readonly BindableProperty DisableCameraOptionProperty = BindableProperty.Create("DisableCameraOption", typeof(bool), typeof(CameraView), false, BindingMode.TwoWay);
		public bool DisableCameraOption
		{
			get { return (bool)GetValue(DisableCameraOptionProperty); }
			set { SetValue(DisableCameraOptionProperty, value); }
		}

		/// <summary>
		/// Returns true after raising Previous when there is an earlier screen to go back to.
		/// Screen 0, or screen 1 with live preview disabled, counts as the first screen and returns
		/// false. For example, index 2 with preview disabled raises Previous and returns true.
		/// </summary>
		public bool RunPreviousRequired()
		{
			if (DisableLivePreview && CurrentScreenIndex == 1) { return false; }

			if (CurrentScreenIndex == 0) { return false; }

			if (Previous != null)
			{
				Previous(this, new EventArgs());
			}

			return true;
		}

		/// <summary>
		/// Passes a file path to any LoadImage listeners and does nothing when none are attached.
		/// </summary>
		public void RunLoadImage(string imagePath)
		{
			if (LoadImage != null)
			{
				LoadImage(this, imagePath);
			}
		}
		 
	}
}
