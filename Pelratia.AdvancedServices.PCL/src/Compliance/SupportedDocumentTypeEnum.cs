namespace Pelratia.AdvancedServices.Compliance
{
    /// <summary>
    /// NotSet is -1 so that 0 can stay Pdf.
    /// </summary>
    public enum SupportedDocumentTypeEnum
    {
        NotSet = -1,
        Pdf = 0,
        Image = 1,
        Video = 2,
        Word = 3,
        Text = 4,
        Excel = 5,
        PowerPoint = 6,
        HTML = 7,

        /// <summary>
        /// A video given by its link (Document.VideoURL), opened with the launcher.
        /// </summary>
        VideoURL = 8,

        /// <summary>
        /// Any other document (text); listed with the plain document icon.
        /// </summary>
        Document = Text
    }
}
