/*
 * Keeps NameValueItems and finds them by key case-insensitively, skipping items whose key is null.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace Pelratia.Base.ObjectModel
{
	public class NameValueItemCollection : Collection<NameValueItem>
	{
		public NameValueItem this[string key]
		{
			get
			{
				return FindItem(key);
			}
		}

		public NameValueItem FindItem(string key)
		{
			try
			{
				// If two keys match ignoring case, SingleOrDefault throws
				// InvalidOperationException, which is not caught here.
				var item = this.Where(o => o.Key != null && o.Key.ToLower() == key.ToLower()).SingleOrDefault();
				// A miss yields a new null-state item rather than null.
				return (item == null) ? new NameValueItem { IsNull = true } : item;
			}
			catch (NullReferenceException)
			{
				// A null key ends here.
				return null;
			}
		}

		public bool ContainsKey(string key)
		{
			return (this.Where(o => o.Key != null && o.Key.ToLower() == key.ToLower()).Count() == 0) ? false : true;
		}
	}
}
