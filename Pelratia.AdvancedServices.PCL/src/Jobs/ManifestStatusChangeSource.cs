/*
 * Lists what changed a manifest status, with Unknown as zero.
 */
namespace Pelratia.AdvancedServices.Jobs
{   
    public enum ManifestStatusChangeSource
    {
        Unknown = 0, 
        GeoFencing = 1,
        Pda = 2,
        Manpack3 = 3,
        PassThrough = 4
    }
}
