/*
 * Android implementation of IAnalytics, registered with the Xamarin.Forms DependencyService. Each
 * entry is written as its own file in an Analytics folder under the application file root. Callers
 * list the .xml files oldest first, read each one, send its text with SentData as a SOAP POST and
 * then delete it. InitalisationSession fills a session object with device facts: screen size in
 * density-independent units, runtime version, culture, ABIs, processor count, memory, model and
 * OS. Most members swallow their own exceptions, so a failed step leaves its session fields
 * unchanged.
 */
using Android.App;
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using Xamarin.Forms;
using System.Net;

[assembly: Xamarin.Forms.Dependency(typeof(Pelratia.Base.Support.Analytics))]
namespace Pelratia.Base.Support
{
    public class Analytics : IAnalytics
    {
        /// <summary>
        /// Empty until the constructor resolves it. If that fails it stays empty, and EnqueEntry
        /// then does nothing.
        /// </summary>
        private string analyticsFolder = "";

        /// <summary>
        /// Creates the folder when it is missing. Errors are swallowed, so construction does not
        /// throw.
        /// </summary>
        public Analytics()
        {
            try
            {
                if (string.IsNullOrEmpty(analyticsFolder))
                {
                    FileHelper fileHelper = new FileHelper();
                    analyticsFolder = System.IO.Path.Combine(fileHelper.GetApplicationFileRootPath(), "Analytics");
                }
                if (!Directory.Exists(analyticsFolder))
                {
                    Directory.CreateDirectory(analyticsFolder);
                }
            }
            catch (System.Exception)
            {

            }
        }

        /// <summary>
        /// Writes instance as the whole content of a file called name, replacing any file with that
        /// name. The name decides whether GetAnalyticsFileList lists it (it needs the .xml suffix)
        /// and what GetFileType returns (the text before the first '+').
        /// </summary>
        public void EnqueEntry(string @instance, string name)
        {
            try
            {
                if (string.IsNullOrEmpty(analyticsFolder))
                {
                    throw new System.NullReferenceException("Analytics folder has not been set");
                }
                File.WriteAllText(System.IO.Path.Combine(analyticsFolder, name), @instance);
            }
            catch (System.Exception)
            {

            }
        }

        /// <summary>
        /// Returns full paths of names ending in .xml, compared case-sensitively, ordered by
        /// creation time with the oldest first. Throws if the folder does not exist.
        /// </summary>
        public String[] GetAnalyticsFileList()
        {
            return new DirectoryInfo(analyticsFolder)
                .GetFileSystemInfos()
                .Where(x => x.Name.EndsWith(".xml"))
                .OrderBy(f => f.CreationTime)
                .Select(o => o.FullName)
                .ToArray();
        }

        public string GetFileType(string @file)
        {
            FileInfo fileInfo = new FileInfo(@file);
            // Example: "Session+42.xml" gives "Session"; a name with no '+' comes back whole,
            // extension included.
            return fileInfo.Name.Split('+')[0];
        }

        public string ReadAllText(string @file)
        {
            return File.ReadAllText(@file);
        }

        public void DeleteAnalyticsFile(string @file)
        {
            File.Delete(@file);
        }

        /// <summary>
        /// Throws for a null session. Otherwise each Get step catches its own errors, so one
        /// failing step does not stop the rest.
        /// </summary>
        public void InitalisationSession(Pelratia.Base.Analytics.Session session)
        {
            if(session == null)
            {
                throw new NullReferenceException("Analytics session is null");
            }

            try
            {
                GetScreenInformation(session);
                GetFrameworkVersion(session);
                GetCultureInformation(session);
                GetBitnessAndArchitecture(session);
                GetPhysicalMemoryAndProcessors(session);
                GetModelAndManufacturer(session);
                GetPlatformAndOSInformation(session);
            }
            catch(Exception ex)
            {

            }
        }

        private void GetScreenInformation(Pelratia.Base.Analytics.Session session)
        {
            try
            {
                session.ScreenDPI = (int)PelratiaEnvironment.Context.Resources.DisplayMetrics.DensityDpi;
                // Pixels divided by density give density-independent units: a 1080x1920 screen at
                // density 3.0 is recorded as 360 wide and 640 high.
                session.ScreenResHeight = (int)(PelratiaEnvironment.Context.Resources.DisplayMetrics.HeightPixels / PelratiaEnvironment.Context.Resources.DisplayMetrics.Density);
                session.ScreenResWidth = (int)(PelratiaEnvironment.Context.Resources.DisplayMetrics.WidthPixels / PelratiaEnvironment.Context.Resources.DisplayMetrics.Density);
                session.NumberOfScreens = 1;
            } catch(Exception ex)
            {

            }
        }

        private void GetFrameworkVersion(Pelratia.Base.Analytics.Session session)
        {
            try
            {
                session.FrameworkVersion = System.Environment.Version.ToString();
            }
            catch (Exception ex)
            {

            }
        }

        private void GetCultureInformation(Pelratia.Base.Analytics.Session session)
        {
            try
            {
                session.LocaleUi = System.Globalization.CultureInfo.CurrentUICulture.Name.ToLower();
                session.LocaleThread = System.Globalization.CultureInfo.CurrentCulture.Name.ToLower();
                // The invariant culture has an empty name. In that case the installed UI culture's
                // two-letter code is used instead.
                if (string.IsNullOrEmpty(session.LocaleUi))
                {
                    session.LocaleUi = System.Globalization.CultureInfo.InstalledUICulture.TwoLetterISOLanguageName;
                }

            }
            catch (Exception ex)
            {

            }
        }

        private void GetBitnessAndArchitecture(Pelratia.Base.Analytics.Session session)
        {
            try
            {
                // Any 64-bit ABI counts as 64-bit. Architecture lists every supported ABI joined
                // by commas, such as "arm64-v8a,armeabi-v7a".
                session.OSBit = Android.OS.Build.Supported64BitAbis.Count > 0 ? 64 : 32;
                session.Architecture = string.Join(",", Android.OS.Build.SupportedAbis);
            } catch(Exception ex)
            {

            }
        }

        private void GetPhysicalMemoryAndProcessors(Pelratia.Base.Analytics.Session session)
        {
            try
            {
                // Get processors
                if ((int)Android.OS.Build.VERSION.SdkInt >= 17)
                {
                    // API 17 and later ask the Java runtime for the processor count.
                    session.NumberOfProcessors = Java.Lang.Runtime.GetRuntime().AvailableProcessors();
                }
                else
                {
                    try
                    {
                        // Older levels count the cpuN entries under sysfs, and any failure records
                        // one processor.
                        var dir = new Java.IO.File("/sys/devices/system/cpu/");
                        var files = dir.ListFiles(new CpuFilter());
                        session.NumberOfProcessors = files.Length;
                    }
                    catch
                    {
                        session.NumberOfProcessors = 1;
                    }
                }

                // Get memory
                var activityManager = PelratiaEnvironment.Context.GetSystemService(Android.Content.Context.ActivityService) as Android.App.ActivityManager;
                // GetMemoryInfo fills this object; TotalMem is in bytes.
                var memoryInfo = new Android.App.ActivityManager.MemoryInfo();
                activityManager.GetMemoryInfo(memoryInfo);
                session.TotalPhysMemory = memoryInfo.TotalMem;
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Pattern.Matches must match the whole name, so cpu0 and cpu12 pass while cpufreq and
        /// cpuidle do not.
        /// </summary>
        private class CpuFilter : Java.Lang.Object, Java.IO.IFileFilter
        {
            public bool Accept(Java.IO.File pathname)
            {
                if (Java.Util.Regex.Pattern.Matches("cpu[0-9]+", pathname.Name))
                {
                    return true;
                }
                return false;
            }
        }

        private void GetModelAndManufacturer(Pelratia.Base.Analytics.Session session)
        {
            try
            {
                session.Model = Android.OS.Build.Model;
                session.Manufacturer = Android.OS.Build.Manufacturer;
            } catch(Exception ex)
            {

            }
        }

        private void GetPlatformAndOSInformation(Pelratia.Base.Analytics.Session session)
        {
            try
            {
                session.Platform = "Android";
                session.OSVersion = Android.OS.Build.VERSION.Release;
            } catch(Exception ex)
            {

            }
        }

        /// <summary>
        /// Posts data as a SOAP call to the DataService endpoint and returns true only for HTTP
        /// 200. data goes unescaped inside compressedInstance, so it must already be valid XML
        /// text. method names both the body element and the SOAPAction. Any exception returns
        /// false, including the WebException HttpWebRequest throws for error statuses.
        /// </summary>
        public bool SentData(string method, string data)
        {
            bool success = false;
            try
            {
                string content = string.Format("<s:Envelope xmlns:s ='http://schemas.xmlsoap.org/soap/envelope/'><s:Body><{0} xmlns='http://tempuri.org/'><compressedInstance>{1}</compressedInstance></{0}></s:Body></s:Envelope>", method, data);
                byte[] data2 = System.Text.Encoding.UTF8.GetBytes(content);

                // Create a request using a URL that can receive a post. 
                // The analytics server is the deployment's setting PELRATIA_ANALYTICS_SERVER where one is given.
                string server = System.Environment.GetEnvironmentVariable("PELRATIA_ANALYTICS_SERVER") ?? "https://analytics.example";
                // The service path is appended directly, so a server value ending in '/' gives a
                // double slash.
                System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(server + "/AdvancedServices.Analytics.Web/DataService.svc");
                request.Accept = "*/*";
                request.Method = "POST";
                request.ContentType = "text/xml;charset=UTF-8";
                request.Headers.Add("SOAPAction", string.Format("http://tempuri.org/IDataService/{0}", method));
                // ContentLength is the UTF-8 byte count rather than the character count, because
                // those bytes are what is written.
                request.ContentLength = data2.Length;
                // Get the request stream.
                using (Stream dataStream = request.GetRequestStream())
                {
                    // Write the data to the request stream.
                    dataStream.Write(data2, 0, data2.Length);
                }
                using (System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)request.GetResponse())
                {
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        success = true;


                    }
                }
            }
            catch (System.Exception ex)
            {

            }
            return success;
        }
    }
}
