using System.Collections.ObjectModel;
using System.Xml.Serialization;

using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Vehicles
{
	// <summary>
	//   QueclinkDeploymentTemplate Collection.
	// </summary>
	public class QueclinkDeploymentTemplateCollection : BaseObjectCollection<QueclinkDeploymentTemplate>
	{
	}
}
