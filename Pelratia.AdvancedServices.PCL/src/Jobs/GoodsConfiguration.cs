using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Jobs
{
	/// <summary>
	/// Goods configuration.
	/// </summary>
	public class GoodsConfiguration : CompanyDataObject
	{
		/// <summary>
		/// Settings for automatic goods entry and for which goods fields are synced.
		/// </summary>
		private string goodsLookupField;
		private string syncQuantity;
		private string syncWeight;
		private string syncVolume;
		private bool useGoodsCombo;
		private bool useLookupQuantity;

		/// <summary>
		/// What goods field to lookup to checked for auto goods entry.
		/// </summary>
		public string GoodsLookupField
		{
			get { return goodsLookupField; }
			// Each setter in this class only stores, validates and raises change events when
			// OnPropertyChanging accepts the new value.
			set
			{
				if (OnPropertyChanging(goodsLookupField, value))
				{
					goodsLookupField = value;
					OnValidateProperty("GoodsLookupField");
					OnPropertyChanged("GoodsLookupField");
				}
			}
		}

		/// <summary>
		/// What goods quantity field to sync with..
		/// </summary>
		public string SyncQuantity
		{
			get { return syncQuantity; }
			set
			{
				if (OnPropertyChanging(syncQuantity, value))
				{
					this.syncQuantity = value;
					OnValidateProperty("SyncQuantity");
					OnPropertyChanged("SyncQuantity");
				}
			}
		}

		/// <summary>
		/// What goods weight field to sync with..
		/// </summary>
		public string SyncWeight
		{
			get { return syncWeight; }
			set
			{
				if (OnPropertyChanging(syncWeight, value))
				{
					syncWeight = value;
					OnValidateProperty("SyncWeight");
					OnPropertyChanged("SyncWeight");
				}
			}
		}

		/// <summary>
		/// What goods volume field to sync with..
		/// </summary>
		public string SyncVolume
		{
			get { return syncVolume; }
			set
			{
				if (OnPropertyChanging(syncVolume, value))
				{
					syncVolume = value;
					OnValidateProperty("SyncVolume");
					OnPropertyChanged("SyncVolume");
				}
			}
		}

		/// <summary>
		/// Whether goods combo should be used.
		/// </summary>
		public bool UseGoodsCombo
		{
			get { return useGoodsCombo; }
			set
			{
				if (OnPropertyChanging(useGoodsCombo, value))
				{
					useGoodsCombo = value;
					OnValidateProperty("UseGoodsCombo");
					OnPropertyChanged("UseGoodsCombo");
				}
			}
		}

		/// <summary>
		/// Should the goods quantity be loaded by the lookup field.
		/// </summary>
		public bool UseLookupQuantity
		{
			get { return useLookupQuantity; }
			set
			{
				if (OnPropertyChanging(useLookupQuantity, value))
				{
					useLookupQuantity = value;
					OnValidateProperty("UseLookupQuantity");
					OnPropertyChanged("UseLookupQuantity");
				}
			}
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		public GoodsConfiguration()
			: base()
		{
			// Field names start empty and both switches start off, so a new configuration looks up
			// and syncs nothing until these are set.
			syncQuantity = "";
			syncVolume = "";
			syncWeight = "";
			goodsLookupField = "";
			useGoodsCombo = false;
			useLookupQuantity = false;
		}
	}
}
