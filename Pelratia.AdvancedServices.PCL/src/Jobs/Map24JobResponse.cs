using Pelratia.AdvancedServices.Tracking;
using System;
using System.Collections.Generic;

namespace Pelratia.AdvancedServices.Jobs
{
    /// <summary>
    /// This class is a reply class that can be used by the Map24 extension
    /// to send information about the jobs to be shown on the map, it tells
    /// the Pelratia maps what locations to show and what map commands to give
    /// to the Map24 colour map call
    /// </summary>
    public class Map24JobResponse
    {
        #region Private fields

        private List<UnitCurrentLocation> unitlocations;
        private String mapCommands;

        #endregion

        #region Public properties

        /// <summary>
        /// Neither member is initialised, so both are null until assigned. The setters raise no
        /// notifications.
        /// </summary>
        public List<UnitCurrentLocation> UnitLocations { get { return this.unitlocations; } set { this.unitlocations = value; } }
        public String MapCommands { get { return this.mapCommands; } set { this.mapCommands = value; } }

        #endregion

        #region Constructors

        public Map24JobResponse()
        {
        }

        #endregion
    }
}
