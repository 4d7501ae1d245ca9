/*
 * Adds ApplyDefaults, which fills the collection with one CustomerStatusColor per status index
 * from -1 to 6, eight in all, and sets their colors and ids.
 */
using Pelratia.Base.ObjectModel;
using System.Linq;
using Newtonsoft.Json;


namespace Pelratia.AdvancedServices.Traffic.Web
{
    public class CustomerStatusColorCollection : BaseObjectCollection<CustomerStatusColor>
    {
		public void ApplyDefaults(bool overwrite = true, int? companyId = null, int? customerId = null, long? keyringId = null)
		{
			int statusIndex = -1;
			while (statusIndex < 7)
			{
				// SingleOrDefault throws if two entries share this index. With overwrite false, an
				// entry found here is left untouched.
				var entity = this.SingleOrDefault(o => o.StatusIndex == statusIndex);
				if (entity == null || overwrite)
				{
					bool created = entity == null;
					if (created)
						entity = new CustomerStatusColor() { StatusIndex = statusIndex };

					entity.StatusColor = entity.DefaultStatusColor;
					// Null arguments keep the entity's current value, and new entries are added
					// only after these fields are set.
					entity.CompanyId = companyId ?? entity.CompanyId;
					entity.CustomerId = customerId ?? entity.CustomerId;
					entity.KeyringId = keyringId ?? entity.KeyringId;

					if (created)
						Add(entity);

				}

				statusIndex++;
			}
		}
	}
}
