/*
 * Turns the collection of yearly status durations into a separate list typed as StatusDuration.
 */
using System.Collections.Generic;
using Pelratia.AdvancedServices.Behaviour.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.DataAccess;
namespace Pelratia.AdvancedServices.Behaviour
{
    public class YearlyStatusDurationCollection :
        BaseObjectCollection<YearlyStatusDuration>
    {

        /// <summary>
        /// Builds a new List&lt;StatusDuration&gt; from each item in order, so later adds or
        /// removes on this collection do not change the returned list; an empty collection gives an
        /// empty list.
        /// </summary>
        public IEnumerable<StatusDuration> ToBaseTypeCollection()
        {
            List<StatusDuration> statusDurations = new List<StatusDuration>();
            foreach (YearlyStatusDuration statusDuration in this)
            {
                statusDurations.Add(statusDuration);
            }
            return statusDurations;
        }
    }
}
