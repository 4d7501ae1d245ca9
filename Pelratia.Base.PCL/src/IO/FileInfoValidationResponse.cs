namespace Pelratia.Base.IO
{
    /// <summary>
    /// The outcome of FileInfoValidator.ValidateFile.
    /// </summary>
    public class FileInfoValidationResponse
    {
        public bool IsValid { get; set; }

        public string Message { get; set; }
    }
}
