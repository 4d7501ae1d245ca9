// Stand-in for Xamarin.Essentials' Launcher on Android: a link is handed to another app as a VIEW intent, which the
// device shows as it shows every intent for another app.
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;

namespace Xamarin.Essentials
{
    public static class Launcher
    {
        public static Task<bool> TryOpenAsync(string uri)
        {
            if (string.IsNullOrWhiteSpace(uri)) throw new ArgumentNullException(nameof(uri));
            var intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(new Uri(uri).AbsoluteUri));
            intent.SetFlags(ActivityFlags.NewTask);
            Application.Context.StartActivity(intent);
            return Task.FromResult(true);
        }
    }
}
