using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using System;

namespace Pelratia.AdvancedServices.Messaging
{
    /// <summary>
    /// Uses plain auto-properties, so unlike the other records it raises no change notification and
    /// runs no validation.
    /// </summary>
    public class UnSubscribedMessage : AdvancedServices.Core.ObjectModel.CompanyDataObject
    {
        /// <summary>
        /// The Id of the header which is unsubscribed from
        /// </summary>
        public Int64 MessageHeaderId { get; set; }

        /// <summary>
        /// The Id of the user to which this applies.
        /// </summary>
        public Int64 UserId { get; set; }

    }
}
