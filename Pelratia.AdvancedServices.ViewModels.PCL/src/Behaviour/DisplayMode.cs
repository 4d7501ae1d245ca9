namespace Pelratia.AdvancedServices.ViewModels.Behaviour
{
    /// <summary>
    /// What ScoreCardParameters' columns come from: the selected matrix, or the fixed columns of
    /// the value rankings or of the band durations, which need no matrix.
    /// </summary>
    public enum DisplayMode
    {
        Matrix = 0,
        ValueRanking = 1,
        BandDurations = 2,
    }
}
