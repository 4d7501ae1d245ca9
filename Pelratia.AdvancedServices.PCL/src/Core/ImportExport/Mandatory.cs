namespace Pelratia.AdvancedServices.Core.ImportExport
{
    /// <summary>
    /// Indicates whether a field is optional or not when exporting the file
    /// </summary>
    public enum Mandatory
    {
        /// <summary>
        /// The field is not optional when producing the export file.
        /// </summary>
        No = 0, 
        
        /// <summary>
        /// The field is optional when producing the export file.
        /// </summary>
        Yes = 1,

        /// <summary>
        /// The setting defined in the export setting determines whether the field is optional 
        /// or not when producing the export file
        /// </summary>
        Setting = 2 
    }
}
