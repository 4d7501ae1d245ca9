namespace Pelratia.Base.Reports
{
    /// <summary>
    /// The file format a report is exported in.
    /// </summary>
    public enum ExportFormat
    {
        PDF,
    }
}
