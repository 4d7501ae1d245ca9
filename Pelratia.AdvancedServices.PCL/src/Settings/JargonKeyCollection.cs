/*
 * Typed collection of JargonKey objects; all its behaviour comes from BaseObjectCollection.
 */
using System.Xml.Serialization;

using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Settings
{
	public class JargonKeyCollection : BaseObjectCollection<JargonKey>
	{
		public JargonKeyCollection()
		{
		}
	}
}
