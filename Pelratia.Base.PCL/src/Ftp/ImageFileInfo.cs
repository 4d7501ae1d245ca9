/*
 * Holds a file entry plus a thumbnail location; the copying constructor takes over only Name, Size
 * and Timestamp and leaves the thumbnail location unset.
 */
namespace Pelratia.Base.Ftp
{
    public class ImageFileInfo : FileInfo
    {
        private string thumbnailLocation;

        public string ThumbnailLocation
        {
            get { return thumbnailLocation; }
            set { thumbnailLocation = value; }
        }

        public ImageFileInfo()
            :base()
        {

        }

        public ImageFileInfo(FileInfo info)
        {
            this.Name = info.Name;
            this.Size = info.Size;
            this.Timestamp = info.Timestamp;
        }



        public override string ToString()
        {
            return this.Name;
        }
    }
}
