/*
 * Describes an attached document: its description, the user's file name, an optional document date
 * that may be null, a storage path, a URL, a thumbnail URL and a download flag.
 */
using System;

namespace Pelratia.AdvancedServices.Core
{
    public interface IAttachment
    {
        #region Public Properties

        String Description { get; set; }
        String UsersFilename { get; set; }
        DateTime? DocumentDateTime { get; set; }
        String Path { get; set; }
        String Url { get; set; }
        String ThumbnailUrl { get; set; }
        Boolean IsDownloadAvailable { get; set; }

        #endregion
    }
}
