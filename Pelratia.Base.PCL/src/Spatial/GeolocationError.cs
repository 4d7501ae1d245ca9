namespace Pelratia.Base.Spatial
{
    /// <summary>
    /// Why a position could not be had.
    /// </summary>
    public enum GeolocationError
    {
        PositionUnavailable,
        Unauthorized,
    }
}
