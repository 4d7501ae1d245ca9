using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Pelratia.Base.IO;
using Xamarin.Forms;
using Path = System.IO.Path;

[assembly: Dependency(typeof(Pelratia.Base.Support.FileHelper))]
namespace Pelratia.Base.Support
{
    /// <summary>
    /// The app's file access on Android: its own files folder, the public pictures folder, images
    /// scaled down for upload and thumbnails kept in the files folder.
    /// </summary>
    public class FileHelper : IFileHelper
    {
        /// <summary>
        /// Images are sent with their longer side at most this many pixels.
        /// </summary>
        private const int MaximumImageSide = 1280;
        private const int ScaledImageQuality = 80;

        private static readonly HttpClient httpClient = new HttpClient();

        public string GetApplicationFileRootPath()
        {
            return Android.App.Application.Context.FilesDir.AbsolutePath;
        }

        /// <summary>
        /// The public pictures folder, ending in a separator so a file name can be appended.
        /// </summary>
        public string GetExternalStoragePublicDirectory()
        {
            string folder = Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryPictures).AbsolutePath;
            Directory.CreateDirectory(folder);
            return folder.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
        }

        public string GetFileNameFromFilePath(string filePath)
        {
            return Path.GetFileName(filePath);
        }

        public bool FileExists(string path)
        {
            return File.Exists(path);
        }

        public bool DirectoryExists(string path)
        {
            return Directory.Exists(path);
        }

        public void CreateDirectory(string path)
        {
            Directory.CreateDirectory(path);
        }

        public void DeleteFile(string path)
        {
            if (File.Exists(path))
                File.Delete(path);
        }

        public void CopyFile(string source, string destination)
        {
            File.Copy(source, destination, true);
        }

        public DateTime FileCreationDate(FileInfoDetails file)
        {
            return File.GetCreationTime(file.FileLocation);
        }

        public long GetFileSize(FileInfoDetails file)
        {
            return new FileInfo(file.FileLocation).Length;
        }

        public long GetAllFileSize(IEnumerable<FileInfoDetails> files)
        {
            return files.Sum(f => GetFileSize(f));
        }

        /// <summary>
        /// The image as JPEG with its longer side brought down to MaximumImageSide; a file that
        /// cannot be decoded as an image is returned as it is.
        /// </summary>
        public MemoryStream AttemptToScaleImage(FileInfoDetails file)
        {
            var stream = new MemoryStream();
            Bitmap image = BitmapFactory.DecodeFile(file.FileLocation);
            if (image == null)
            {
                using (var source = File.OpenRead(file.FileLocation))
                    source.CopyTo(stream);
            }
            else
            {
                using (Bitmap scaled = Scale(image, MaximumImageSide, MaximumImageSide))
                    scaled.Compress(Bitmap.CompressFormat.Jpeg, ScaledImageQuality, stream);
            }
            stream.Position = 0;
            return stream;
        }

        public MemoryStream AttemptToScaleImage(FileInfoDetails file, IDbTransaction transaction)
        {
            return AttemptToScaleImage(file);
        }

        public Task<MemoryStream> AttemptToScaleImageAsync(FileInfoDetails file)
        {
            return Task.Run(() => AttemptToScaleImage(file));
        }

        /// <summary>
        /// Writes the scaled image to the destination and gives its path; with no destination the
        /// copy goes, as a JPEG of the same name, into the app's folder of scaled images.
        /// </summary>
        public Task<string> AttemptToScaleImageToFile(FileInfoDetails file, string destination)
        {
            return Task.Run(() =>
            {
                if (String.IsNullOrEmpty(destination))
                {
                    string folder = Path.Combine(GetApplicationFileRootPath(), "ScaledImages");
                    Directory.CreateDirectory(folder);
                    destination = Path.Combine(folder, Path.GetFileNameWithoutExtension(file.FileLocation) + ".jpg");
                }
                using (MemoryStream scaled = AttemptToScaleImage(file))
                using (var target = File.Create(destination))
                    scaled.CopyTo(target);
                return destination;
            });
        }

        /// <summary>
        /// Writes a JPEG of the image that fits width by height into the thumbnail folder and gives
        /// its path.
        /// </summary>
        public string CreateThumbnail(FileInfoDetails file, int width, int height, int quality)
        {
            string folder = ThumbnailFolder();
            string thumbnail = Path.Combine(folder, Path.GetFileNameWithoutExtension(file.FileLocation) + "_" + width + "x" + height + ".jpg");
            using (Bitmap image = BitmapFactory.DecodeFile(file.FileLocation))
            using (Bitmap scaled = Scale(image, width, height))
            using (var target = File.Create(thumbnail))
                scaled.Compress(Bitmap.CompressFormat.Jpeg, quality, target);
            return thumbnail;
        }

        public Task<string> CreateThumbnailAsync(FileInfoDetails file, int width, int height, int quality)
        {
            return Task.Run(() => CreateThumbnail(file, width, height, quality));
        }

        /// <summary>
        /// Lets the user pick an image from the device's gallery; gives its path, or an empty
        /// string when nothing was picked.
        /// </summary>
        public Task<string> FindImageOnDevice()
        {
            return Task.Factory.StartNew(() =>
            {
                var resetEvent = new ManualResetEvent(false);
                string result = "";
                ActivityManager.OnActivityResultReceived += (ActivityResult args) =>
                {
                    if (args.Data != null && args.Data.Data != null)
                        result = args.Data.Data.Path;
                    resetEvent.Set();
                };

                var intent = new Intent();
                intent.SetType("image/*");
                intent.SetAction(Intent.ActionGetContent);
                CurrentDispatcher.BeginInvoke(() => ((Activity)PelratiaEnvironment.Context).StartActivityForResult(Intent.CreateChooser(intent, "Select Picture"), 1));

                resetEvent.WaitOne();
                return result;
            });
        }

        public void SaveFileFromUrl(string url, string directory, string fileName)
        {
            SaveFileFromUrlAsync(url, directory, fileName).Wait();
        }

        public async Task SaveFileFromUrlAsync(string url, string directory, string fileName)
        {
            Directory.CreateDirectory(directory);
            byte[] content = await httpClient.GetByteArrayAsync(url);
            File.WriteAllBytes(Path.Combine(directory, fileName), content);
        }

        /// <summary>
        /// Opens the address in the device's browser.
        /// </summary>
        public void OpenUrl(string url)
        {
            var intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(url));
            intent.SetFlags(ActivityFlags.NewTask);
            Android.App.Application.Context.StartActivity(intent);
        }

        /// <summary>
        /// Deletes the thumbnails; they are made again when next needed.
        /// </summary>
        public void CleanThumbnailFolder()
        {
            foreach (string file in Directory.GetFiles(ThumbnailFolder()))
                File.Delete(file);
        }

        /// <summary>
        /// Deletes the pictures the app has taken into the public pictures folder.
        /// </summary>
        public void CleanPictureFolder()
        {
            string prefix = Android.App.Application.Context.PackageName.Split('.')[1] + "_";
            foreach (string file in Directory.GetFiles(GetExternalStoragePublicDirectory(), prefix + "*.jpg"))
                File.Delete(file);
        }

        private string ThumbnailFolder()
        {
            string folder = Path.Combine(GetApplicationFileRootPath(), "Thumbnails");
            Directory.CreateDirectory(folder);
            return folder;
        }

        private static Bitmap Scale(Bitmap image, int maximumWidth, int maximumHeight)
        {
            double ratio = Math.Min(1d, Math.Min((double)maximumWidth / image.Width, (double)maximumHeight / image.Height));
            int width = Math.Max(1, (int)Math.Round(image.Width * ratio));
            int height = Math.Max(1, (int)Math.Round(image.Height * ratio));
            return Bitmap.CreateScaledBitmap(image, width, height, true);
        }
    }
}
