/*
 * Builds a fixed list of two sample consignment rows for a given job date, with random ids and
 * numbers, and defines the flat row type they use. Only DeliveryDateTime depends on the date
 * passed in. Collection times, places, vehicles, drivers and pallet labels are literal text.
 * Nothing is read from or written to storage.
 */
using System;
using System.Collections.Generic;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.DataAccess;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using System.Runtime.Serialization.Json;
using System.Linq.Expressions;
using Pelratia.Base.ViewModel;
using System.Security.Cryptography;
using Pelratia.AdvancedServices.Settings;
using System.Net.Http;
using Pelratia.AdvancedServices.TradeLedger;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;

namespace Pelratia.AdvancedServices.Traffic
{
    /// <summary>
    /// Supplies sample consignment rows for testing lists without a data source.
    /// </summary>
    public class CustomerJobManager
    {
        #region Test

        /// <summary>
        /// Each call returns a new two-row list, and jobDate feeds only the delivery time of each
        /// row.
        /// </summary>
        public static List<ListConsigmentItem> GetTestListItems(DateTime jobDate)
        {
            // DeliveryDateTime adds between 1100 and 1299 minutes to jobDate before
            // DateFunctions.DateTimeString formats it. For a job date at midnight, 1100 gives
            // 18:20 that day and 1299 gives 21:39. OrderNumber appends a four-digit number from
            // 5000 to 5999 to PO5584, for example PO55845123. Reference becomes J followed by
            // 70000 to 89999.
            return new List<ListConsigmentItem>
            {
                new ListConsigmentItem
                {
                    // A new Random is made for each value; instances made in quick succession can
                    // share a seed on some runtimes and give equal numbers. Next excludes the
                    // upper bound, so Id falls in 20000 to 69999.
                    Id = new Random().Next(20000, 70000),
                    Haulier = "Example Haulage Ltd",
                    ConsignmentNumber = new Random().Next(5000, 6000).ToString(),
                    OrderNumber = "PO5584"+new Random().Next(5000, 6000).ToString(),
                    Reference = "J"+new Random().Next(70000, 90000),
                    Status = "Delivered",
                    CollectionLocation = "Sample Fabrications",
                    CollectionDateTime = "10/10/2018 13:10",
                    DeliveryLocation = "Example Park",
                    DeliveryDateTime = Pelratia.Base.DateFunctions.DateTimeString(jobDate.AddMinutes(new Random().Next(1100, 1300))),
                    Vehicle = "VH1 7TH",
                    Driver = "Sam Carter",
                    PalletLabels = new List<string>
                    {
                        "A4",
                        "A5"
                    }
                },

                new ListConsigmentItem
                {
                    Id = new Random().Next(20000, 70000),
                    Haulier = "Sample Couriers",
                    ConsignmentNumber = new Random().Next(5000, 6000).ToString(),
                    OrderNumber = "PO5584"+new Random().Next(5000, 6000).ToString(),
                    Reference = "J"+new Random().Next(70000, 90000),
                    Status = "En-Route",
                    CollectionLocation = "Durham",
                    CollectionDateTime = "09/10/2018 11:10",
                    DeliveryLocation = "Depot",
                    DeliveryDateTime = Pelratia.Base.DateFunctions.DateTimeString(jobDate.AddMinutes(new Random().Next(1100, 1300))),
                    Vehicle = "OCP 1RB",
                    Driver = "Lee Morgan",
                    PalletLabels = new List<string>
                    {
                        "A4",
                        "A5",
                        "A6"
                    }

                }
            };
        }

        #endregion
    }

    /// <summary>
    /// A flat, display-ready row: dates are preformatted strings, not DateTime values.
    /// </summary>
    public class ListConsigmentItem
    {
        /// <summary>
        /// Every member is a plain auto-property with no change, validation or notify step, unlike
        /// the BaseObject types, so bound views are not told when a value changes.
        /// </summary>
        public int Id { get; set; }
        public string Haulier { get; set; }
        public string ConsignmentNumber { get; set; }
        public string OrderNumber { get; set; }
        public string Reference { get; set; }
        public string Status { get; set; }
        
        public string CollectionLocation { get; set; }
        /// <summary>
        /// This is free text. The sample rows give it a fixed literal while DeliveryDateTime comes
        /// from DateFunctions.DateTimeString, so the two values need not share a format.
        /// </summary>
        public string CollectionDateTime { get; set; }

        public string DeliveryLocation { get; set; }
        public string DeliveryDateTime { get; set; }
        public string Vehicle { get; set; }
        public string Driver { get; set; }
        /// <summary>
        /// There is no initialiser, so a row built without setting this holds null rather than an
        /// empty list.
        /// </summary>
        public List<string> PalletLabels { get; set; }
    }
}
