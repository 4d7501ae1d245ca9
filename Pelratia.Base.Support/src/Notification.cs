/*
 * Posts Android status-bar notifications for the INotification service, which is registered with
 * Xamarin.Forms DependencyService. The shorter overloads fill in default channel values and
 * forward to the four-argument method. That method queues its work on CurrentDispatcher, so the
 * caller returns before anything is built. The queued work splits the message into a title and
 * body and adds a tap action that opens the app's activity. On API 26 and later it creates a
 * per-channel notification channel; on earlier releases it sets lights, vibration and sound
 * directly. It then posts the notification under a time-based id.
 */
using System;
using Android.App;
using Android.Content;
using Android.Media;
using Android.OS;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.Common.UI;

[assembly: Xamarin.Forms.Dependency(typeof(Pelratia.Base.Support.Notification))]
namespace Pelratia.Base.Support
{
    public class Notification:INotification
    {
        public void ShowNotification(string message)
        {
            ShowNotification(message, "Notifications", "General Notifications", false);
        }

        public void ShowNotification(string message, string channel, string channelDescription)
        {
            ShowNotification(message, channel, channelDescription, false);
        }

        public void ShowNotification(string message, bool alwaysShowAsTrayNotification)
        {
            ShowNotification(message, "Notifications", "General Notifications", alwaysShowAsTrayNotification);
        }

        public void ShowNotification(string message, string channel, string channelDescription, bool alwaysShowAsTrayNotification)
        {
            // Exceptions inside the queued action, including a null message reaching the Replace
            // call, are logged through ErrorLogger and never reach the caller; nothing is posted
            // in that case.
            CurrentDispatcher.BeginInvoke(() =>
            {
                try
                {
                    string title = "";
                    string body = "";

                    // With a '|' in the message, the first non-empty piece becomes the title and
                    // later pieces join the body on new lines. For example, "Alert|Line1|Line2"
                    // gives title "Alert" and body "Line1", newline, "Line2". Leading empty pieces
                    // are skipped because the title stays empty.
                    if (!string.IsNullOrEmpty(message) && message.Contains("|"))
                    {
                        bool first = true;
                        foreach (string str in message.Split('|'))
                        {
                            if (string.IsNullOrEmpty(title))
                                title = str;
                            else
                            {
                                if (!first)
                                    body += System.Environment.NewLine;
                                body += str;
                                first = false;
                            }
                        }
                    }
                    else
                        title = message.Replace("|", System.Environment.NewLine);

                    long[] vibrationPattern = new long[] { 40, 300, 30, 600 };

                    NotificationManager notificationManager = PelratiaEnvironment.Context.GetSystemService(Context.NotificationService) as NotificationManager;
                    if (notificationManager != null)
                    {
                        PendingIntent notifyIntent = null;
                        // Without a normal application state, a known activity type and a context,
                        // the notification gets no content intent, so tapping it opens nothing.
                        if (PelratiaEnvironment.State == ApplicationState.Normal && ActivityManager.ActivityType != null && PelratiaEnvironment.Context != null)
                        {
                            // Create an Intent for the activity you want to start
                            Intent resultIntent = new Intent(PelratiaEnvironment.Context, ActivityManager.ActivityType);
                            resultIntent.SetFlags(ActivityFlags.ReorderToFront);


                            // Because the request code is 0 and the flag is UpdateCurrent, each
                            // notification reuses one PendingIntent for this activity, and the
                            // latest call replaces its contents.
                            notifyIntent = PendingIntent.GetActivity(PelratiaEnvironment.Context, 0, resultIntent, PendingIntentFlags.UpdateCurrent);
                        }

                        // The channel name is lower-cased and trimmed before it is combined with
                        // the application identifier. So "Notifications" maps to
                        // "<identifier>.notificationschannel", and names that differ only in case
                        // or outer spaces share one channel.
                        string id = string.Format("{0}.{1}channel", Pelratia.AdvancedServices.DataClient.MasApplication.Current.ApplicationIdentifier, channel.ToLower().Trim());
                        Android.Support.V4.App.NotificationCompat.Builder b = new Android.Support.V4.App.NotificationCompat.Builder(PelratiaEnvironment.Context, id);
                        b.SetAutoCancel(true);
                        b.SetContentTitle(title);
                        b.SetContentText(body);
                        b.SetSmallIcon(Resource.Drawable.notification_icon);
                        if (notifyIntent != null)
                            b.SetContentIntent(notifyIntent);

                        if ((int)Build.VERSION.SdkInt >= 26)
                        {
                            // An existing channel is reused unchanged, so the importance, lights,
                            // vibration and sound set below take effect only when the channel is
                            // first created.
                            NotificationChannel notificationChannel = notificationManager.GetNotificationChannel(id);
                            if (notificationChannel == null)
                            {
                                notificationChannel = new NotificationChannel(id, channel, NotificationImportance.High)
                                {
                                    Description = channelDescription,
                                    LightColor = Resource.Color.accent,
                                    LockscreenVisibility = NotificationVisibility.Public
                                };
                                notificationChannel.EnableLights(true);
                                notificationChannel.EnableVibration(true);
                                notificationChannel.SetShowBadge(true);
                                notificationChannel.SetVibrationPattern(vibrationPattern);


                                AudioAttributes.Builder builder = new AudioAttributes.Builder();
                                builder.SetLegacyStreamType(Stream.System);
                                builder.SetUsage(AudioUsageKind.Notification);
                                builder.SetContentType(AudioContentType.Sonification);
                                notificationChannel.SetSound(Android.Net.Uri.Parse("android.resource://" + PelratiaEnvironment.Context.PackageName + "/raw/acknowledge"), builder.Build());

                                notificationManager.CreateNotificationChannel(notificationChannel);
                            }
                            b.SetNumber(1);
                            b.SetChannelId(id);
                        }
                        else
                        {
                            // Before API 26 there are no channels, so lights, vibration and sound
                            // are set on the notification itself.
                            b.SetLights(Resource.Color.accent, 500, 500);
                            b.SetVibrate(vibrationPattern);

                            b.SetSound(Android.Net.Uri.Parse("android.resource://" + PelratiaEnvironment.Context.PackageName + "/raw/acknowledge"));
                        }

                        // Ticks count 100-nanosecond units, so dividing by 1000 gives a new value
                        // every 0.1 ms, and the modulo keeps the id within int range. Two posts
                        // within the same 0.1 ms share an id, and the later one replaces the
                        // earlier.
                        int notifyId = (int)(System.DateTime.Now.Ticks / 1000 % int.MaxValue);
                        notificationManager.Notify(notifyId, b.Build());
                    }
                }
                catch (System.Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
            });
        }
    }
}
