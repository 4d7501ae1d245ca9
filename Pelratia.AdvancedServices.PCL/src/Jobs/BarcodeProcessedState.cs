/*
 * Tracks barcode generation from awaiting a job number to generated or failed.
 */
namespace Pelratia.AdvancedServices.Jobs
{
    public enum BarcodeProcessedState
    {
        AwaitingJobNumber = 0, 
        WaitingToBeProcessedByService = 1, 
        BarecodesGenerated = 2, 
        FailedToGenerate = 3
    }
}
