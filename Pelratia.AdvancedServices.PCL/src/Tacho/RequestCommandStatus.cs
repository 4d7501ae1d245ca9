/*
 * Command statuses, each with a Description display text. After the explicit negatives, Pending
 * follows Failed -1 as 0, then come Started 1, InProgress 2, Complete 3 and Deleted 4.
 */
using System.ComponentModel;

namespace Pelratia.AdvancedServices.Tacho
{
    public enum RequestCommandStatus
    {
        [Description("All")]
        All = -3,

        [Description("Awaiting card")]
        AwaitingCard = -2,

        [Description("Failed")]
        Failed = -1,

        [Description("Pending")]
        Pending,

        [Description("Started")]
        Started,

        [Description("In progress")]
        InProgress,

        [Description("Complete")]
        Complete,

        [Description("Deleted")]
        Deleted
    }
}
