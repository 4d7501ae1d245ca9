namespace Pelratia.Common.UI
{
    /// <summary>
    /// The least severe traffic a map shows.
    /// </summary>
    public enum TrafficDetailLevel
    {
        None,
        FreeFlow,
        Light,
        Heavy,
        QueuingTraffic,
        Congestion,
        RoadClosure
    }
}
