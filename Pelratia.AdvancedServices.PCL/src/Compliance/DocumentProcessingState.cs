/*
 * Tracks document processing as outstanding, processed or error, with values 0 to 2.
 */
namespace Pelratia.AdvancedServices.Compliance
{
    public enum DocumentProcessingState
    {
        Outstanding = 0,
        Processed = 1,
        Error = 2
    }
}
