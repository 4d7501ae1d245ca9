/*
 * Lists the request methods GET, POST, PUT and DELETE as values 0 to 3.
 */
namespace Pelratia.AdvancedServices.Accounts
{
    public enum Method
    {
        GET = 0,
        POST = 1,
        PUT = 2,
        DELETE = 3
    }
}
