/*
 * Each overload normalises its arguments into a list of patterns, defaulting to "*.*", and passes
 * them to the platform IDirectoryCleaner resolved through DependencyService.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Pelratia.Base.IO
{
    public static class RecycleBin
    {
        public static void ProcessDirectory(string directory)
        {
            ProcessDirectory(directory, new List<string>() { "*.*" } );
        }

        public static void ProcessDirectory(string directory, string fileExtension)
        {
            ProcessDirectory(directory, new List<string>() { fileExtension } );
        }

        public static void ProcessDirectory(string directory, IEnumerable<string> fileExtensions)
        {
            DependencyService.Get<IDirectoryCleaner>().Process(directory, fileExtensions);
        }
    }
}
