/*
 * Suppliers are numbered implicitly from NotSet 0, which is the default value, to Bing 3.
 */
namespace Pelratia.AdvancedServices.Mapping
{
    public enum Supplier
    {
        NotSet,
        Navteq,
        Here,
        Bing
    }
}
