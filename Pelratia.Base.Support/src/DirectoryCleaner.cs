/*
 * Dependency-service cleaner that removes aged files with chosen extensions from a directory tree,
 * then prunes emptied subdirectories. Process handles a directory's own files first, then recurses
 * into each subdirectory before deciding whether that subdirectory can go, so children are cleaned
 * before their parent is checked. Age is judged by creation time against a cutoff twelve hours
 * before now.
 */
using System.IO;
using System.Collections.Generic;
using System.Linq;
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
        /// Deletes files with the given extensions created more than 12 hours ago under the directory, recursing into
        /// subdirectories.
        /// </summary>
        public void Process(string directory, IEnumerable<string> fileExtensions)
        {
            var dirInfo = new DirectoryInfo(directory);

            string fileCleanerHoursStr = "12";

            try
            {
                // The hour count is made negative so AddHours moves backwards: 12 becomes -12, so
                // at 18:00 the cutoff is 06:00 and a matching file created at 05:59 is deleted.
                int hours = int.Parse(fileCleanerHoursStr);

                if (hours > 0)
                    hours *= -1;

                if (dirInfo.Exists)
                {
                    DateTime destinationDate = DateTime.Now.AddHours(hours);

                    foreach (var fileInfo in dirInfo.GetFiles())
                    {
                        // Each file is guarded on its own, so one file that cannot be deleted does
                        // not stop the rest.
                        try
                        {
                            if (fileInfo.CreationTime <= destinationDate && MatchesExtension(fileInfo, fileExtensions))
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
                        Process(subDirectory.FullName, fileExtensions);

                        // GetFiles counts only files directly inside, after the recursive pass has
                        // removed what it could; the directory must also predate the cutoff to be
                        // deleted.
                        if (subDirectory.GetFiles().Length == 0)
                        {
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

        private static bool MatchesExtension(FileInfo fileInfo, IEnumerable<string> fileExtensions)
        {
            if (fileExtensions == null)
                return true;

            // "*.*" (RecycleBin's every file) trims to an empty pattern, which matches any file.
            string extension = fileInfo.Extension.TrimStart('.');
            // Entries are stripped of leading '*' and '.' and compared case-insensitively, so
            // "*.JPG" matches photo.jpg; null entries never match.
            return fileExtensions.Any(e => e != null && (e.TrimStart('*', '.').Length == 0 || string.Equals(e.TrimStart('*', '.'), extension, StringComparison.OrdinalIgnoreCase)));
        }
    }
}
