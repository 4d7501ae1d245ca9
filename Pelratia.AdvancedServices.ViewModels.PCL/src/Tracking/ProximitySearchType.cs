namespace Pelratia.AdvancedServices.ViewModels.Tracking
{
    /// <summary>
    /// How a proximity search picks its vehicles; the values follow the order of
    /// OptimisedProximityModel.SpinnerOptions, whose position is cast to this type.
    /// </summary>
    public enum ProximitySearchType
    {
        SelectedVehicles,
        ByCount,
        DefinedGroup,
        SpecificVehicles
    }
}
