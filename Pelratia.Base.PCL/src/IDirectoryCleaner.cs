using System.Collections.Generic;

namespace Pelratia.Base
{
    /// <summary>
    /// The platform's folder cleaner, registered with the DependencyService.
    /// </summary>
    public interface IDirectoryCleaner
    {
        void Process(string directory, IEnumerable<string> fileExtensions);
    }
}
