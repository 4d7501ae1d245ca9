/*
 * Plays short sounds through one MediaPlayer at a time while holding transient, duckable audio
 * focus. A sound can come from a compiled resource id or from an asset path. Each PlaySound call
 * first releases any previous player, creates a new one and hands it to a single shared focus
 * listener. It then requests focus and starts playback only when focus is granted. The listener
 * and this class reference the same player. On focus loss the listener releases the player and
 * clears its own reference, and the next PlaySound sees that null and drops its stale reference
 * instead of releasing it twice.
 */
using Android.Content;
using Android.Media;
using Android.OS;
using Android.Util;
using System;

[assembly: Xamarin.Forms.Dependency(typeof(Pelratia.Base.Support.AudioManager))]
namespace Pelratia.Base.Support
{
	public class AudioManager : IAudioManager
	{
		/// <summary>
		/// Created once and reused by every call, so the same object is registered for each focus
		/// request and later passed to AbandonAudioFocus.
		/// </summary>
		private AudioRequestListener listener;
		/// <summary>
		/// System audio service, fetched lazily on the first play.
		/// </summary>
		private Android.Media.AudioManager audio;
		/// <summary>
		/// Current player; while a sound is active the listener's Player holds the same object.
		/// </summary>
		private MediaPlayer player;

		public AudioManager()
		{
		}

		/// <summary>
		/// Reacts to focus changes for the player it was handed. A gain loads and starts the asset
		/// at SoundFilePath if the player is idle, and any other change stops and releases the
		/// player.
		/// </summary>
		private class AudioRequestListener : Java.Lang.Object, Android.Media.AudioManager.IOnAudioFocusChangeListener
		{
			private MediaPlayer player;
			public MediaPlayer Player { get { return player; } set { player = value; } }

			private string soundFilePath;
			public string SoundFilePath { get { return soundFilePath; } set { soundFilePath = value; } }

			public void OnAudioFocusChange(AudioFocus focusChange)
			{
				switch (focusChange)
				{
					case AudioFocus.GainTransientMayDuck:
					case AudioFocus.Gain:
					case AudioFocus.GainTransient:
						try
						{
							// Only an existing player that is not already playing is loaded from
							// the asset. After a loss the player is null, so a later gain does
							// nothing.
							if (player != null && !player.IsPlaying)
							{
								try
								{
									Android.Util.Log.Error("AudioManager", "Audio Focus Change, Playing: " + soundFilePath + ". ");
									var matchFd = PelratiaEnvironment.Context.Assets.OpenFd(soundFilePath);
									player.SetDataSource(matchFd.FileDescriptor);
									player.Prepare();
									player.Start();
								}
								catch (Exception ex)
								{
									Android.Util.Log.Error("AudioManager", "Error during Audio Focus Change: " + soundFilePath + ". " + ex.Message);
								}
							}
						}
						catch (Exception ex)
						{
							Android.Util.Log.Error("AudioManager", "Error playing sound " + soundFilePath + ". Ex: " + ex.Message);
						}
						break;
					case AudioFocus.Loss:
					case AudioFocus.LossTransient:
					case AudioFocus.LossTransientCanDuck:
					// Unknown focus values fall through to the loss handling.
					default:
						try
						{
							if (player != null)
							{
								player.Stop();
								player.Release();
								player.Dispose();
								// Clearing only this field leaves the outer class holding a
								// released player; PlaySound checks listener.Player for null to
								// detect that.
								player = null;
							}
						}
						catch (Exception ex)
						{
							Android.Util.Log.Error("AudioManager", "Error stopping sound " + soundFilePath + ". Ex: " + ex.Message);
						}
						break;
				}
			}
		}

		public void PlaySound(int resource)
		{
			try
			{
				// A null listener.Player means the listener or player_Completion already released
				// this player, so the reference is dropped without calling Release again.
				if (listener != null && listener.Player == null)
				{
					player = null;
				}

				// Any previous sound is stopped and released so that only one player exists at a
				// time.
				if (player != null)
				{
					if (player.IsPlaying)
					{
						player.Stop();
					}

					player.Release();
					player.Dispose();
					player = null;
				}

				// MediaPlayer.Create returns a player already prepared for the resource, so only
				// Start is needed once focus is granted.
				player = MediaPlayer.Create(PelratiaEnvironment.Context, resource);
				player.Completion += new EventHandler(player_Completion);

				if (listener == null)
				{
					listener = new AudioRequestListener();
				}

				listener.Player = player;

				if (audio == null)
				{
					audio = (Android.Media.AudioManager)PelratiaEnvironment.Context.GetSystemService(Context.AudioService);
				}

				AudioFocusRequest result;

				// API level 26 and above request focus through an AudioFocusRequest that carries
				// attributes; older levels use the stream-based overload.
				if ((int)Build.VERSION.SdkInt >= 26)
				{
					AudioAttributes.Builder attr = new AudioAttributes.Builder();
					attr.SetLegacyStreamType(Android.Media.Stream.System);
					// Resource sounds are tagged as notification sonification, while asset sounds
					// are tagged as media music.
					attr.SetUsage(AudioUsageKind.Notification);
					attr.SetContentType(AudioContentType.Sonification);

					AudioFocusRequestClass.Builder focus = new AudioFocusRequestClass.Builder(AudioFocus.GainTransientMayDuck);
					focus.SetOnAudioFocusChangeListener(listener);
					focus.SetAudioAttributes(attr.Build());

					result = audio.RequestAudioFocus(focus.Build());
				}
				else
				{
					result = audio.RequestAudioFocus(listener, Android.Media.Stream.Notification, AudioFocus.GainTransientMayDuck);
				}

				// If focus is refused, the player stays created but idle until the next call
				// replaces it.
				if (result == AudioFocusRequest.Granted)
				{
					try
					{
						player.Start();
					}
					catch (Exception ex)
					{
						Android.Util.Log.Error("AudioManager", "Error playing: " + resource.ToString() + ". " + ex.Message);
					}
				}
			}
			catch (Exception ex)
			{
				Android.Util.Log.Error("AudioManager", "Error Initialising: " + resource.ToString() + ". " + ex.Message);
			}
		}

		public void PlaySound(string file)
		{
			try
			{
				if (listener != null && listener.Player == null)
				{
					player = null;
				}

				if (player != null)
				{
					if (player.IsPlaying)
					{
						player.Stop();
					}

					player.Release();
					player.Dispose();
					player = null;
				}

				// A bare player needs a data source and Prepare before Start; both are done below,
				// and only after focus is granted.
				player = new MediaPlayer();
				player.Completion += new EventHandler(player_Completion);

				if (listener == null)
				{
					listener = new AudioRequestListener();
				}

				listener.Player = player;
				// Stored so that the listener can reload the same asset when focus is gained.
				listener.SoundFilePath = file;

				if (audio == null)
				{
					audio = (Android.Media.AudioManager)PelratiaEnvironment.Context.GetSystemService(Context.AudioService);
				}

				AudioFocusRequest result;

				if ((int)Build.VERSION.SdkInt >= 26)
				{
					AudioAttributes.Builder attr = new AudioAttributes.Builder();
					attr.SetLegacyStreamType(Android.Media.Stream.System);
					attr.SetUsage(AudioUsageKind.Media);
					attr.SetContentType(AudioContentType.Music);

					AudioFocusRequestClass.Builder focus = new AudioFocusRequestClass.Builder(AudioFocus.GainTransientMayDuck);
					focus.SetOnAudioFocusChangeListener(listener);
					focus.SetAudioAttributes(attr.Build());

					result = audio.RequestAudioFocus(focus.Build());
				}
				else
				{
					// On older API levels focus is requested on the system stream here, while the
					// resource overload uses the notification stream.
					result = audio.RequestAudioFocus(listener, Android.Media.Stream.System, AudioFocus.GainTransientMayDuck);
				}				

				if (result == AudioFocusRequest.Granted)
				{
					try
					{
						var matchFd = PelratiaEnvironment.Context.Assets.OpenFd(file);
						// An asset descriptor points into the packaged app file, so the offset and
						// length select just this asset. MediaPlayer lets the caller close the
						// descriptor once SetDataSource returns.
						player.SetDataSource(matchFd.FileDescriptor, matchFd.StartOffset, matchFd.Length);
						matchFd.Close();
						player.Prepare();
						player.Start();
					}
					catch (Exception ex)
					{
						Android.Util.Log.Error("AudioManager", "Error playing: " + file + ". " + ex.Message);
					}
				}
			}
			catch (Exception ex) {
				Android.Util.Log.Error("AudioManager", "Error Initialising: " + file + ". " + ex.Message);
			}
		}

		/// <summary>
		/// Runs when playback ends. It releases the player, abandons focus with the same listener
		/// that requested it, and clears both references so that the next PlaySound starts fresh.
		/// </summary>
		private void player_Completion(object sender, EventArgs e)
		{
			if (player != null)
			{
				player.Release();

				if (listener != null)
				{
					if (audio != null)
					{
						audio.AbandonAudioFocus(listener);
					}
					listener.Player = null;	
				}

				player.Dispose();
				player = null;
			}
		}
	}
}
