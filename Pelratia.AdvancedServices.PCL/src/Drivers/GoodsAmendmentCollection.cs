/*
 * Gives GoodsAmendment items a named collection type on the shared base collection, adding nothing
 * but a parameterless constructor.
 */
using Pelratia.Base.ObjectModel;
using Pelratia.Base.DataAccess;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Jobs;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.Drivers
{
	#region GoodsAmendmentCollection
	
	/// <summary>
	/// Bindable list of GoodsAmendment items.
	/// </summary>
	public class GoodsAmendmentCollection : BaseObjectCollection<GoodsAmendment>
	{
		#region Constructors
				
		/// <summary>
		/// Starts empty; adding, removing and change notification all come from the base
		/// collection.
		/// </summary>
		public GoodsAmendmentCollection() : base() { }
		
		#endregion
	}

	#endregion
}
