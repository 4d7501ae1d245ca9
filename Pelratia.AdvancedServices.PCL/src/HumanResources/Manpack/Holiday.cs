/*
 * Records one holiday date for a driver with a holiday code. The constructor gives both text
 * fields empty strings.
 */
using System;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.HumanResources.Manpack
{
    public class Holiday : BaseObject
    {
        public string DriverCode { get; set; }
        public DateTime HolidayDate { get; set; }
        public string HolidayCode { get; set; }

        public Holiday()
        {
            DriverCode = "";
            HolidayCode = "";
        } 
    }
}
