using System;
using Xamarin.Forms;

namespace Pelratia.Common.UI
{
	/// <summary>
	/// Represents a very basic on-screen image that can trigger the opening of a video viewer
	/// </summary>
	public class VideoPlayer : View
	{
		/// <summary>
		/// FileSource is independent of VideoUri; PlayVideo checks only VideoUri.
		/// </summary>
		public static readonly BindableProperty FileSourceProperty =
			BindableProperty.Create("FileSource", typeof(string), typeof(VideoPlayer), string.Empty);

		/// <summary>
		/// Returns the file source of the vdeo that will be played
		/// </summary>
		/// <value>The file source.</value>
		public string FileSource
		{
			get
			{
				return (string)GetValue(FileSourceProperty);
			}
			set
			{
				SetValue(FileSourceProperty, value);
			}
		}

		/// <summary>
		/// Gets the URI of the selected video.
		/// </summary>
		public string VideoUri
		{
			get;
			set;
		}

		/// <summary>
		/// Event that occurs when a video is selected
		/// </summary>
		public event EventHandler VideoSelected;

		/// <summary>
		/// Event that occurs when a video is required to be played
		/// </summary>
		public event EventHandler PlayRequested;

		/// <summary>
		/// Plays the video
		/// </summary>
		public void PlayVideo()
		{
			// Without a selected URI the request is dropped silently, so SelectVideo must come
			// first.
			if (string.IsNullOrEmpty(VideoUri))
			{
				return;
			}

			// Fire the event
			if (PlayRequested != null)
			{
				PlayRequested(this, new EventArgs());
			}
		}

		/// <summary>
		/// Selects the video that will be displayed
		/// </summary>
		/// <param name="videoUri">Video URI.</param>
		public void SelectVideo(string videoUri)
		{
			// The URI is stored even when null or empty, and VideoSelected still fires; a later
			// PlayVideo then does nothing.
			VideoUri = videoUri;

			// Fire the event
			if (VideoSelected != null)
			{
				VideoSelected(this, new EventArgs());
			}
		}
	}
}
