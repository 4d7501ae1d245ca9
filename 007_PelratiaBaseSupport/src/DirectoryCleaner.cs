using System.IO;
using System.Collections.Generic;
using System;

[assembly: Xamarin.Forms.Dependency(typeof(Pelratia.Base.Support.DirectoryCleaner))]
namespace Pelratia.Base.Support
{
    public class DirectoryCleaner : IDirectoryCleaner
    {
        public DirectoryCleaner()
        {
        }

        /// <summary>
        /// Deletes files created more than 12 hours ago under the directory, recursing into
        /// subdirectories.
        /// </summary>
        public void Process(string directory, IEnumerable<string> fileExtensions)
        {
            var dirInfo = new DirectoryInfo(directory);

            string fileCleanerHoursStr = "12";

            try
            {
                int hours = int.Parse(fileCleanerHoursStr);

                // A positive hour count is negated so AddHours moves the cutoff into the past: 12
                // gives now minus 12 hours.
                if (hours > 0)
                    hours *= -1;

                if (dirInfo.Exists)
                {
                    DateTime destinationDate = DateTime.Now.AddHours(hours);

                    foreach (var fileInfo in dirInfo.GetFiles())
                    {
                        try
                        {
                            // A file that cannot be deleted is skipped and the rest are still
                            // processed.
                            if (fileInfo.CreationTime <= destinationDate)
                            {
                                fileInfo.Delete();
                            }
                        }
                        catch
                        {

                        }
                    }

                    foreach (DirectoryInfo subDirectory in dirInfo.GetDirectories())
                    {
                        // Children are cleaned first so a subdirectory can be empty when checked.
                        Process(subDirectory.FullName, fileExtensions);

                        if (subDirectory.GetFiles().Length == 0)
                        {
                            // An empty subdirectory is removed only when it is itself older than
                            // the cutoff.
                            if (subDirectory.CreationTime <= destinationDate)
                            {
                                Directory.Delete(subDirectory.FullName);
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }
    }
}
