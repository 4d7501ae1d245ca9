namespace Pelratia.Base.ViewModel
{
    /// <summary>
    /// The column types a GridColumnDefinition can show.
    /// </summary>
    public enum AvailableType
    {
        String,
        Boolean,
        DateTime,
        Int16,
        Int32,
        Int64,
        Double,
        Decimal,
        Image
    }
}
