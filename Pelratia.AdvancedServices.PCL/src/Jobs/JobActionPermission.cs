namespace Pelratia.AdvancedServices.Jobs
{
    /// <summary>
    /// The level of permission a user has when performing an action on a job.
    /// </summary>
    public enum JobActionPermission
    {
        /// <summary>
        /// No action can be performed by the user - No input fields are editable.
        /// </summary>
        ReadOnly = 0,
        /// <summary>
        /// All relevant input fields for the action are editable
        /// </summary>
        Editable = 1,
        /// <summary>
        /// Only the Number Of Pallets input field is editable.
        /// </summary>
        EditNoOfPalletsOnly = 2
    }
}
