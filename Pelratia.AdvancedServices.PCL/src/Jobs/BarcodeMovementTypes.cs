/*
 * Lists the kinds of barcode movement, with NotSet at 0 and the other movements given explicit
 * values 1 to 20. Because the values are explicit, inserting a new name does not shift the
 * existing numbers.
 */
namespace Pelratia.AdvancedServices.Jobs
{
    public enum BarcodeMovementTypes
    {
        NotSet = 0,
        AllocateToJob = 1,
        AllocateToStage = 2,
        BarcodeAmended = 3,
        BarcodeCreated = 4,
        BoxScan = 5,
        DeallocateFromJob = 6,
        DeallocateFromStage = 7,
        DeliveredToDestination = 8,
        DeliveredToFinalDestination = 9,
        InternalMovement = 10,
        LoadedOntoCollectionVehicle = 11,
        LoadedOntoTruckVehicle = 12,
        NotLoadedOntoTrunkVehicle = 13,
        PickedFromWarehouse = 14,
        ScanOffCollection = 15,
        ScanOffDelivery = 16,
        ScanOnCollection = 17,
        ScanOnDelivery = 18,
        UnloadFailedDelivery = 19,
        UnloadedFromTrunkVehicle = 20
    }
}
