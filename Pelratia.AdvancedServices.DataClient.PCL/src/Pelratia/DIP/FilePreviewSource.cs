namespace Pelratia.DIP
{
    /// <summary>
    /// Represents where the file preview is from.
    /// </summary>
    public enum FilePreviewSource
    {
        /// <summary>
        /// Unknown Source
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// Aldanor Source
        /// </summary>
        Aldanor = 1,

        /// <summary>
        /// POD Source
        /// </summary>
        POD = 2,

        /// <summary>
        /// Job Image Source
        /// </summary>
        JobImage = 3,

        /// <summary>
        /// PDA Inspection Source
        /// </summary>
        PDAInspection = 4
    }
}
