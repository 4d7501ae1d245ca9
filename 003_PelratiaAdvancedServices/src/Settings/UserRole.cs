namespace Pelratia.AdvancedServices.Settings
{
    public enum UserRole
    {
        /// <summary>
        /// Administrator is 0, so an unassigned role reads as Administrator.
        /// </summary>
        Administrator = 0,
        HaulierAdministrator = 1,
        HaulierTrafficUser = 2,
        HaulierCustomerUser = 3,
        HaulierCustomerViewer = 4
    }
}
