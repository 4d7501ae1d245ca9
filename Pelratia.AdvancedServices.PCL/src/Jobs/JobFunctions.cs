/*
 * Translates barcode movement types to and from the short codes used by the web service.
 * ToMovementTypeString is an extension method on BarcodeMovementTypes that returns one code per
 * listed member and "UNKN" for anything else. MovementTypeFromString reverses it, accepts a few
 * extra codes for BarcodeCreated, and returns NotSet for unknown text. Because of those extra
 * codes and the fallbacks, the two methods are inverses only for the codes that
 * ToMovementTypeString emits.
 */
using System;

namespace Pelratia.AdvancedServices.Jobs
{
    /// <summary>
    /// this class gives methods to convert the job strings need for the webService
    /// </summary>
    public static class JobFunctions
    {

        ///<summary>
        ///used by the web service
        ///</summary>
        ///<param name="barcodeMovementTypes"></param>
        ///<returns></returns>
        public static string ToMovementTypeString(this BarcodeMovementTypes barcodeMovementTypes)
        {
            // Any member not named below, NotSet included, falls to the default and yields "UNKN".
            switch (barcodeMovementTypes)
            {
                case BarcodeMovementTypes.AllocateToJob: return "XALJ";
                case BarcodeMovementTypes.AllocateToStage: return "XALS";
                case BarcodeMovementTypes.BarcodeAmended: return "XAMD";
                // Only XDCR is produced for BarcodeCreated, although MovementTypeFromString also
                // accepts CRTE, XCRT and XWCR, so "XWCR" read in comes back out as "XDCR".
                case BarcodeMovementTypes.BarcodeCreated: return "XDCR";
                // This is the only three-letter code; every other output has four characters.
                case BarcodeMovementTypes.BoxScan: return "BOX";
                case BarcodeMovementTypes.DeallocateFromJob: return "XDEJ";
                case BarcodeMovementTypes.DeallocateFromStage: return "XDES";
                case BarcodeMovementTypes.DeliveredToDestination: return "XFND";
                case BarcodeMovementTypes.DeliveredToFinalDestination: return "XFNF";
                case BarcodeMovementTypes.InternalMovement: return "XINM";
                case BarcodeMovementTypes.LoadedOntoCollectionVehicle: return "XFNV";
                case BarcodeMovementTypes.LoadedOntoTruckVehicle: return "XTNV";
                case BarcodeMovementTypes.NotLoadedOntoTrunkVehicle: return "XNLT";
                case BarcodeMovementTypes.PickedFromWarehouse: return "XPFW";
                case BarcodeMovementTypes.ScanOffCollection: return "XCND";
                case BarcodeMovementTypes.ScanOffDelivery: return "XDNF";
                case BarcodeMovementTypes.ScanOnCollection: return "XCNV";
                case BarcodeMovementTypes.ScanOnDelivery: return "XDNV";
                case BarcodeMovementTypes.UnloadFailedDelivery: return "XRDD";
                case BarcodeMovementTypes.UnloadedFromTrunkVehicle: return "XTND";
                default: return "UNKN";
            }
        }

        ///<summary>
        ///used by the web service
        ///</summary>
        ///<param name="value"></param>
        ///<returns></returns>
        public static BarcodeMovementTypes MovementTypeFromString(string value)
        {
            // ToUpper makes the match case-insensitive, so "xalj" maps to AllocateToJob; a null
            // value throws NullReferenceException before any case is tested.
            switch (value.ToUpper())
            {
                // Each case here mirrors a case in ToMovementTypeString, so a new member needs a
                // code in both switches, or it reads back as NotSet and is written as UNKN.
                case "XALJ": return BarcodeMovementTypes.AllocateToJob;
                case "XALS": return BarcodeMovementTypes.AllocateToStage;
                case "XAMD": return BarcodeMovementTypes.BarcodeAmended;
                case "CRTE":
                case "XCRT":
                case "XDCR":
                case "XWCR":
                    return BarcodeMovementTypes.BarcodeCreated;
                case "BOX": return BarcodeMovementTypes.BoxScan;
                case "XDEJ": return BarcodeMovementTypes.DeallocateFromJob;
                case "XDES": return BarcodeMovementTypes.DeallocateFromStage;
                case "XFND": return BarcodeMovementTypes.DeliveredToDestination;
                case "XFNF": return BarcodeMovementTypes.DeliveredToFinalDestination;
                case "XINM": return BarcodeMovementTypes.InternalMovement;
                case "XFNV": return BarcodeMovementTypes.LoadedOntoCollectionVehicle;
                case "XTNV": return BarcodeMovementTypes.LoadedOntoTruckVehicle;
                case "XNLT": return BarcodeMovementTypes.NotLoadedOntoTrunkVehicle;
                case "XPFW": return BarcodeMovementTypes.PickedFromWarehouse;
                case "XCND": return BarcodeMovementTypes.ScanOffCollection;
                case "XDNF": return BarcodeMovementTypes.ScanOffDelivery;
                case "XCNV": return BarcodeMovementTypes.ScanOnCollection;
                case "XDNV": return BarcodeMovementTypes.ScanOnDelivery;
                case "XRDD": return BarcodeMovementTypes.UnloadFailedDelivery;
                case "XTND": return BarcodeMovementTypes.UnloadedFromTrunkVehicle;
                // Unknown or empty text, including the "UNKN" that ToMovementTypeString produces,
                // yields NotSet rather than an exception.
                default: return BarcodeMovementTypes.NotSet;
            }
        }
    }
}
