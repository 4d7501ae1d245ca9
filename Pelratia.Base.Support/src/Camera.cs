/*
 * Gets a photo path by launching either the camera alone or a chooser that offers camera apps and
 * the gallery, then blocking a background task until the activity result comes back. TakePicture
 * registers a result handler, starts the activity with request code 1 and waits, and the handler
 * runs ParsePic to turn the result into a file path. The outputFileUri field carries the camera's
 * target file from TakePicture to ParsePic, so a second call made before the first result arrives
 * replaces it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Android.Graphics;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.IO;
using static Android.Provider.MediaStore;
using Android.Database;
using Xamarin.Forms;
using Android.Util;
using Android.Net;
using Android.Database.Sqlite;
using System.Threading;
using AndroidContent = Android.Content;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.Dependency(typeof(Pelratia.Base.Support.Camera))]
namespace Pelratia.Base.Support
{
    [Obsolete("Use Pelratia.Common.UI.CameraManager")]
    public class Camera : ICamera
    {
        /// <summary>
        /// Written by TakePicture before the activity starts, and read by ParsePic when the camera
        /// writes its image to this file instead of returning data.
        /// </summary>
        Android.Net.Uri outputFileUri;
        string result = "";

        public Camera()
        {


        }

        /// <summary>
        /// Stores the path in the result field as well as returning it; an empty string means no
        /// picture.
        /// </summary>
        public async Task<string> GetPicture(bool allowPicker = false)
        {
            result = await TakePicture();
            return result;
        }

        public Task<string> TakePicture()
        {
            // Runs on a pool thread because the body blocks on WaitOne until the activity result
            // arrives.
            return Task.Factory.StartNew(() =>
            {
                var resetEvent = new ManualResetEvent(false);

                string result = "";
                // Subscribed before the activity starts, so a result cannot arrive unobserved.
                ActivityManager.OnActivityResultReceived += (ActivityResult args) =>
                {
                    result = ParsePic(args);
                    // Releases the WaitOne below. If the activity starts but no result ever
                    // arrives, the task never finishes.
                    resetEvent.Set();
                };

                try
                {
                    var cameraOnly = false;

                    // The application identifier picks which company setting turns on camera-only
                    // mode; any identifier not listed leaves the chooser enabled.
                    var appName = AdvancedServices.DataClient.MasApplication.Current.ApplicationIdentifier;

                    switch (appName)
                    {
                        case "com.pelratia.advancedservices.behaviourhub":
                            cameraOnly = AdvancedServices.Core.ClientDataCache.GetCompanySettingToType<bool>("CameraOnlyBehaviour");
                            break;
                        case "com.pelratia.advancedservices.manifesthub":
                            cameraOnly = AdvancedServices.Core.ClientDataCache.GetCompanySettingToType<bool>("CameraOnlyManifests");
                            break;
                        case "com.pelratia.advancedservices.drivertraininghub":
                            cameraOnly = AdvancedServices.Core.ClientDataCache.GetCompanySettingToType<bool>("CameraOnlyDriverTraining");
                            break;
                        case "com.pelratia.advancedservices.locationtracker":
                            cameraOnly = AdvancedServices.Core.ClientDataCache.GetCompanySettingToType<bool>("CameraOnlyMtSmart");
                            break;
                        case "com.pelratia.advancedservices.subcontractorhub":
                            cameraOnly = AdvancedServices.Core.ClientDataCache.GetCompanySettingToType<bool>("CameraOnlySubcontractors");
                            break;
                        case "com.pelratia.advancedservices.customerserviceshub":
                            cameraOnly = AdvancedServices.Core.ClientDataCache.GetCompanySettingToType<bool>("CameraOnlyTrackAndTrace");
                            break;
                        case "com.pelratia.advancedservices.applicationhub":
                            cameraOnly = AdvancedServices.Core.ClientDataCache.GetCompanySettingToType<bool>("CameraOnlyTracking");
                            break;
                        case "com.pelratia.advancedservices.inspectionshub":
                            cameraOnly = AdvancedServices.Core.ClientDataCache.GetCompanySettingToType<bool>("CameraOnlyVehicleChecks");
                            break;
                        default:
                            cameraOnly = false;
                            break;
                    }

                    // The file goes in the public Pictures directory, named from the second
                    // dot-separated part of the package name and the current time: a package x.y.z
                    // gives y_ followed by yyyy-MM-dd_HH-mm-ss and .jpg. A package name without a
                    // dot throws here and ends in the catch.
                    File photoFile = new File(Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryPictures) + "/" + PelratiaEnvironment.Context.PackageName.Split('.')[1] + "_" + DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss") + ".jpg");

                    outputFileUri = Android.Net.Uri.FromFile(photoFile);

                    if (!cameraOnly)
                    {
                        // Each camera app gets its own copy of the capture intent, pinned to its
                        // component and told to write to outputFileUri.
                        List<Intent> cameraIntents = new List<Intent>();
                        Intent captureIntent = new Intent(MediaStore.ActionImageCapture);
                        foreach (var res in new List<global::Android.Content.PM.ResolveInfo>((PelratiaEnvironment.Context as FormsAppCompatActivity).PackageManager.QueryIntentActivities(captureIntent, 0)))
                        {
                            var packageName = res.ActivityInfo.PackageName;
                            var intent = new Intent(captureIntent);
                            intent.SetComponent(new AndroidContent.ComponentName(res.ActivityInfo.PackageName, res.ActivityInfo.Name));
                            intent.SetPackage(packageName);
                            intent.PutExtra(MediaStore.ExtraOutput, outputFileUri);
                            cameraIntents.Add(intent);
                        }

                        // From gallery
                        Intent galleryIntent = new Intent();
                        galleryIntent.SetType("image/*");
                        galleryIntent.SetAction(Intent.ActionGetContent);

                        // The gallery picker is the chooser's main target and the camera intents
                        // are offered beside it, so the user picks either source from one dialog.
                        var mainIntent = Intent.CreateChooser(galleryIntent, "Select Source");
                        mainIntent.PutExtra(Intent.ExtraInitialIntents, cameraIntents.ToArray());

                        (PelratiaEnvironment.Context as FormsAppCompatActivity).StartActivityForResult(mainIntent, 1);
                    }
                    else
                    {
                        // Camera-only mode skips the chooser and lets the system resolve the
                        // capture intent directly.
                        Intent intent = new Intent(MediaStore.ActionImageCapture);
                        intent.PutExtra(MediaStore.ExtraOutput, outputFileUri);

                        (PelratiaEnvironment.Context as FormsAppCompatActivity).StartActivityForResult(intent, 1);
                    }
                }
                catch (Exception ex)
                {
                    // Only the message is logged; the caller just sees an empty path.
                    Log.Debug("Camera", "Error Loading Camera. Exception: " + ex.Message);
                    resetEvent.Set();
                }

                // Waits for the result handler; if starting the activity failed above, this
                // returns at once with an empty string.
                resetEvent.WaitOne();

                return result;
            });

        }

        private string ParsePic(ActivityResult args)
        {
            string result = "";

            // Anything other than an OK result for request code 1, such as a cancelled camera,
            // yields an empty string.
            if ((int)args.ResultCode == (int)Result.Ok && args.RequestCode == 1)
            {
                // Direct from camera
                if (args.Data == null || args.Data.Data == null)
                {
                    // Manual scan for the new/modified media file. This is required so the added media file appears if media browsing
                    Intent mediaScannerIntent = new Intent(Intent.ActionMediaScannerScanFile);
                    // With no returned URI, the image is taken to be in the file TakePicture
                    // chose, so that file's path becomes the result.
                    mediaScannerIntent.SetData(outputFileUri);
                    (PelratiaEnvironment.Context as FormsAppCompatActivity).SendBroadcast(mediaScannerIntent);

                    result = outputFileUri.Path;
                }
                // From Gallery
                else
                {
                    // Gallery results are resolved through the media store by id: a last segment
                    // of image:42 becomes 42 after the split below.
                    var id = args.Data.Data.LastPathSegment;

                    //Fix for Android 7.+. ref: https://stackoverflow.com/questions/41921497/get-image-path-from-new-google-photos-app-on-android/
                    if (id.Contains(':'))
                    {
                        id = id.Split(':').LastOrDefault();
                    }

                    // Queries the external images table for the row whose _id equals that id,
                    // selecting all columns.
                    var cursor = PelratiaEnvironment.Context.ContentResolver.Query(
                   Images.Media.ExternalContentUri,
                   null, "_id = ? ", new string[] { id }, null);

                    // Each row overwrites result, so when several rows match, the last row's Data
                    // column wins.
                    if (cursor != null && cursor.MoveToFirst())
                    {
                        do
                        {
                            result = Android.Net.Uri.Parse(cursor
                                .GetString(cursor.GetColumnIndex(MediaStoreImagesImageColumns.Data))).ToString();
                        } while (cursor.MoveToNext());

                        cursor.Close();
                    }
                }

                // If the lookup found nothing, the returned URI's own path is used instead.
                if (string.IsNullOrWhiteSpace(result))
                {
                    result = args.Data.Data.Path;
                }
            }

            return result;
        }
    }
}
