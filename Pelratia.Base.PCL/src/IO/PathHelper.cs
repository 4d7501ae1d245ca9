/*
 * Turns a path's extension into a file-dialog filter string in the form "label|patterns".
 * FileExtension does the matching through Path.GetExtension and uppercasing, so "a.Jpeg" and
 * "a.JPG" both map to "Jpeg|*.jpg;*.jpeg". Unlisted extensions fall back to an "Unknown" filter
 * built from the extension itself.
 */
using System.IO;


namespace Pelratia.Base.IO
{
    public static class PathHelper
    {
        public static string DialogFilter(string fileName)
        {
            string filter;

            switch (FileExtension(fileName))
            {
                case ".BMP":
                    filter = "Bitmap|*.bmp";
                    break;
                case ".GIF":
                    filter = "Gif|*.gif";
                    break;
                case ".JPG":
                case ".JPEG":
                    filter = "Jpeg|*.jpg;*.jpeg";
                    break;
                case ".PNG":
                    filter = "PNG|*.png";
                    break;
                case ".TIF":
                case ".TIFF":
                    filter = "Tiff|*.tif;*.tiff";
                    break;
                case ".CSV":
                    filter = "Comma Seperated Value|*.csv";
                    break;
                case ".PDF":
                    filter = "Portable Document Format|*.pdf";
                    break;
                case ".HTM":
                case ".HTML":
                    filter = "Web Page|*.htm;*.html";
                    break;
                case ".RTF":
                    filter = "Rich Text|*.rtf";
                    break;
                case ".XLS":
                    filter = "Excel 97-2003 Workbook|*.xls";
                    break;
                case ".MP3":
                    filter = "Mp3 Audio File|*.mp3";
                    break;
                case ".WAV":
                    filter = "Audio File|*.wav";
                    break;
                case ".WMA":
                    filter = "Audio File|*.wma";
                    break;
                case ".ZIP":
                    filter = "Zip file|*.zip";
                    break;
                default:
                    // Lowercases the original extension, so "a.Docx" gives "Unknown|*.docx". A
                    // name with no extension gives "Unknown|*".
                    filter = "Unknown|*" + Path.GetExtension(fileName).ToLower();
                    break;
            }
            
            return filter;
        }

        public static string FileExtension(string fileName)
        {
            // Path.GetExtension keeps the dot and returns "" when there is no extension, so the
            // case labels above include the dot and are uppercase.
            return Path.GetExtension(fileName).ToUpper();
        }
    }
}
