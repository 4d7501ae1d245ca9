namespace Pelratia.AdvancedServices.ViewModels.Behaviour
{
    /// <summary>
    /// How ScoreCardParameters works out the period to fetch. The view models name the fixed
    /// periods Current/Prior/Selected; the range pages name the same periods This/Last/For, so
    /// those names are the same values. Stored in page preferences as its number.
    /// </summary>
    public enum DateRangeMethod
    {
        DefaultToToday = 0,
        Yesterday = 1,
        DefaultToTodayLessSevenDays = 2,
        SelectedDay = 3,
        CurrentWeek = 4,
        PriorWeek = 5,
        SelectedWeek = 6,
        CurrentMonth = 7,
        PriorMonth = 8,
        SelectedMonth = 9,
        CurrentYear = 10,
        PriorYear = 11,
        SelectedYear = 12,
        FixedDateRange = 13,

        Today = DefaultToToday,
        ForADay = SelectedDay,
        ThisWeek = CurrentWeek,
        LastWeek = PriorWeek,
        ForAWeek = SelectedWeek,
        SpecificWeek = SelectedWeek,
        ThisMonth = CurrentMonth,
        LastMonth = PriorMonth,
        ForAMonth = SelectedMonth,
        PerYear = SelectedYear,
        DateRange = FixedDateRange,
    }
}
