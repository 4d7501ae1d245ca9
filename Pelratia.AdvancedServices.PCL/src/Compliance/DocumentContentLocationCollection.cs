/*
 * Typed collection of DocumentContentLocation objects that adds nothing to its base.
 */
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Compliance
{
	public class DocumentContentLocationCollection : BaseObjectCollection<DocumentContentLocation>
	{
	}
}
