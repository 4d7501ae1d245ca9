using System;
using Pelratia.AdvancedServices.Core;

namespace Pelratia.AdvancedServices.Tracking
{
    /// <summary>
    /// This is the interface for a location history object. A location history object is defined as a 
    /// representation of a vehicle at a point in time, containing information about its position
    /// It is also used to code against for analysis as the driving force (current speed and status), and cloned
    /// for interpolation. 
    /// 
    /// Note: This is a late addition to the TACHO library build. It will be used to phase out Plugin.Tachograph.Interfaces.ILocationHistory
    /// </summary>
    public interface ILocationHistory
    {
        /// <summary>
        /// A snapshot of one unit at a moment in time.
        /// </summary>
        long Id { get; set; }
        long UnitId { get; set; }
        UnitStatusCollection UnitStatuses { get; set; }
        /// <summary>
        /// The type is nullable, so a snapshot can carry no event time; consumers must check before
        /// comparing or ordering by time.
        /// </summary>
        DateTime? EventTime { get; set; }
        Speed Speed { get; set; }
        Heading Heading { get; set; }
        Address Address { get; set; }
        /// <summary>
        /// A plain double with no unit stated.
        /// </summary>
        double Odometer { get; set; }
    }
}
