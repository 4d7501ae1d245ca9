/*
 * Message states have fixed numbers 0 to 5, and Outstanding, at 0, is the default value.
 */
namespace Pelratia.AdvancedServices.Messaging
{
    public enum MessageState
    {
        Outstanding = 0,
        Delivered = 1,
        Read = 2,
        Deleted = 3,
        Sent = 4,
        Audit = 5
    }
}
