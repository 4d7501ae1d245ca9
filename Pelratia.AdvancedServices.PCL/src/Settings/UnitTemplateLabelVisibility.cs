namespace Pelratia.AdvancedServices.Settings
{
    /// <summary>
    /// The unit template label visibility values must match the pack with vehicle behaviour values
    /// </summary>
    public enum UnitTemplateLabelVisibility
    {
        /// <summary>
        /// The numbers must match the values named above; they also run from least to most visible.
        /// </summary>
        Hidden = 0,
        OnHover = 1,
        Visible = 2
    }
}
