/*
 * Checks a FileInfoDetails in a fixed order and stops at the first failure. First the extension
 * must be allowed for the validation type, then the name must be free of reserved characters, then
 * the name must not end in a dot, and finally no other entry may already use the same name. Each
 * failure returns a response with IsValid false and a message. A file that passes every check
 * returns IsValid true and an empty message.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace Pelratia.Base.IO
{
    public static class FileInfoValidator
    {
        private static List<string> validImageExtensions = new List<string>() {".BMP", ".JPG", ".JPEG", ".PNG"};

        private static List<string> validFileExtensions = new List<string>()
        {
            ".JPG", ".JPEG", ".BMP", ".PNG", ".TIF", ".TIFF", ".DOC", ".DOCX", ".XLS", ".XLSX", ".PPT", ".PPTX", ".PDF",
            ".TXT", ".RTF", ".CSV", ".MSG"
        };

        public static FileInfoValidationResponse ValidateFile(FileInfoDetails file, FileInfoValidationType validationType, List<FileInfoDetails> existingFileList)
        {
            /*
             * This validate the file and checks 1) file extension, 2) for any file name containing illegal character, 3) if there are existing files with similar names
             * 
             */

            FileInfoValidationResponse response = new FileInfoValidationResponse() { IsValid = false, Message = "" };
            List<string> extensionList = new List<string>();
            // The extension is uppercased, so "photo.jpg" matches ".JPG".
            string fileExtension = PathHelper.FileExtension(file.FileLocation);

            #region Check file extensions

            // Any other validation type leaves the list empty, which makes every file unsupported.
            if (validationType == FileInfoValidationType.File)
            {
                extensionList.AddRange(validFileExtensions);
            }
            else if (validationType == FileInfoValidationType.Image)
            {
                extensionList.AddRange(validImageExtensions);
            }

            if (extensionList.Contains(fileExtension))
            {
                // IsValid stays true from here unless a later check fails and returns.
                response.IsValid = true;
            }
            else
            {
                response.IsValid = false;
                response.Message = "File type is not supported!";
                return response;
            }
            #endregion

            #region Check the file name
            if (file.FileName.Contains("<") || file.FileName.Contains(">") || file.FileName.Contains(":") || file.FileName.Contains("/") || file.FileName.Contains("\\") || file.FileName.Contains("\"") || file.FileName.Contains("|") || file.FileName.Contains("?") || file.FileName.Contains("*"))
            {
                response.Message = "File name cannot contain illegal characters: '<', '>', ':', '/', '\\', '\"', '|', '?', '*'";
                response.IsValid = false;
                return response;
            }
            if (file.FileName.EndsWith(".")) 
            {
                response.IsValid = false;
                response.Message = "File name cannot end with a '.'!";
                return response;
            }
            #endregion

            #region Check the file exists
            if (existingFileList != null)
            {
                // The entry being validated is excluded because its location matches. Another
                // entry whose FileName is equal, compared case-sensitively, counts as a duplicate.
                FileInfoDetails matchingFile = (from o in existingFileList where o.FileLocation != file.FileLocation && o.FileName == file.FileName select o).FirstOrDefault();
                if (matchingFile != null)
                {
                    response.IsValid = false;
                    response.Message = string.Format("File name {0} already exists", matchingFile.FileName);
                    return response;
                }
            }
            #endregion
            return response;
        }
    }
}
