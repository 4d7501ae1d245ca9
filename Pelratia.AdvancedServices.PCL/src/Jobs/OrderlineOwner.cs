namespace Pelratia.AdvancedServices.Jobs
{
    /// <summary>
    /// Contains enums showing who owns individual orderlines.
    /// </summary>
    public enum OrderlineOwner
    {
        /// <summary>
        /// This is the owner of an orderline.
        /// </summary>
        Elvonia = 0,
        PCServices = 1,
        JaltaVik = PCServices
    }
}
