/*
 * Holds five on/off licence flags for manifests, tracking and documents. The constructor sets all
 * of them to true, so a new instance starts with every flag on until one is cleared.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.Vehicles
{
	public class  VehicleLicenceCheck: CompanyDataObject
	{
	  public VehicleLicenceCheck()
	  {
      PdaManifests = true;
	    PdaTracking = true;
	    PdaDocuments = true;
      SmartManifests = true;
      SmartTracking = true;
	  }

	  public bool PdaManifests { get; set; }
	  public bool PdaTracking { get; set; }
	  public bool PdaDocuments { get; set; }
    public bool SmartManifests { get; set; }
    public bool SmartTracking { get; set; }
  }
}
