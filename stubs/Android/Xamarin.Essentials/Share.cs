// Stand-in for Xamarin.Essentials' Share on Android (with ShareFileRequest, ShareFile and their bases): a file is handed
// to another app as a SEND intent with the file and its type, which the device shows as it shows every intent for another app.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Android.App;
using Android.Content;

namespace Xamarin.Essentials
{
    public static class Share
    {
        public static Task RequestAsync(ShareFileRequest request)
        {
            if (request?.File == null) throw new ArgumentException("A file is required.", nameof(request));
            var file = Android.Net.Uri.FromFile(new Java.IO.File(request.File.FullPath));
            var intent = new Intent(Intent.ActionSend).SetDataAndType(file, request.File.ContentType)
                .PutExtra(Intent.ExtraStream, file).PutExtra(Intent.ExtraTitle, request.Title ?? string.Empty);
            intent.SetFlags(ActivityFlags.NewTask);
            Application.Context.StartActivity(intent);
            return Task.CompletedTask;
        }
    }

    public abstract class ShareRequestBase
    {
        public string Title { get; set; }
    }

    public class ShareFileRequest : ShareRequestBase
    {
        public ShareFile File { get; set; }
    }

    public abstract class FileBase
    {
        private static readonly Dictionary<string, string> types = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            [".pdf"] = "application/pdf", [".png"] = "image/png", [".jpg"] = "image/jpeg", [".jpeg"] = "image/jpeg",
            [".txt"] = "text/plain", [".mp4"] = "video/mp4",
        };

        protected FileBase(string fullPath)
        {
            if (fullPath == null) throw new ArgumentNullException(nameof(fullPath));
            FullPath = fullPath;
            ContentType = types.TryGetValue(Path.GetExtension(fullPath), out var type) ? type : "application/octet-stream";
        }

        public string FullPath { get; }
        public string ContentType { get; }
    }

    public class ShareFile : FileBase
    {
        public ShareFile(string fullPath) : base(fullPath) { }
    }
}
