namespace Pelratia.AdvancedServices.Navigation
{
    /// <summary>
    /// Where a SearchResult came from (SearchResult.SearchType): a suggestion for typed text, or
    /// the lookup of an address.
    /// </summary>
    public static class SearchType
    {
        public const int Query = 0;

        public const int AddressSearch = 1;
    }
}
