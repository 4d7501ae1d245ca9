/*
 * Groups a day's UtilisationBreakDown and CruisingBreakDown lists on a BaseObject. The constructor
 * creates both lists empty between BeginInitialize and EndInitialize and marks the object new.
 */
using System.Collections.Generic;

using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core;

namespace Pelratia.AdvancedServices.Tracking
{
    public class DailyBreakDown : BaseObject
    {
        private List<UtilisationBreakDown> utilisation;
        private List<CruisingBreakDown> cruising;

        public List<UtilisationBreakDown> Utilisation
        {
            get { return this.utilisation; }
            set
            {
                // Replacing a list goes through the gate, validation and notification, but adding
                // to the existing list calls none of them.
                if (OnPropertyChanging(this.utilisation, value))
                {
                    this.utilisation = value;
                    OnValidateProperty("Utilisation");
                    base.OnPropertyChanged("Utilisation");
                }
            }
        }

        public List<CruisingBreakDown> Cruising
        {
            get { return this.cruising; }
            set
            {
                if (OnPropertyChanging(this.cruising, value))
                {
                    this.cruising = value;
                    OnValidateProperty("Cruising");
                    base.OnPropertyChanged("Cruising");
                }
            }
        }

        public DailyBreakDown()
        {
            //call Initialize method
            BeginInitialize();
            //initialize custom data
            utilisation = new List<UtilisationBreakDown>();
            // Both lists start empty, so the getters are non-null unless a setter stores null.
            cruising = new List<CruisingBreakDown>();
            IsNew = true;
            //call EndInitialize method
            EndInitialize();

        }
    }
}
