// Stand-in for Xamarin.Essentials' FileSystem on Android: the cache directory is the app's cache folder on the device.
using Android.App;

namespace Xamarin.Essentials
{
    public static class FileSystem
    {
        public static string CacheDirectory => Application.Context.CacheDir.AbsolutePath;
    }
}
