using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.Questionnaires;
using Pelratia.AdvancedServices.Core.UI;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using System;
namespace Pelratia.AdvancedServices.Settings
{
	public class ManifestsSettingsArchive : CompanyDataObject
	{
		private string description;
		private DateTime archiveTimestamp;
		private ManifestsSettingsWrapper manifestsSettings;
		public string Description
		{
			get
			{
				return this.description;
			}
			set
			{
				if (base.OnPropertyChanging(this.description, value))
				{
					this.description = value;
					base.OnValidateProperty("Description");
					base.OnPropertyChanged("Description");
				}
			}
		}
		public DateTime ArchiveTimestamp
		{
			get
			{
				return this.archiveTimestamp;
			}
			set
			{
				if (base.OnPropertyChanging(this.archiveTimestamp, value))
				{
					this.archiveTimestamp = value;
					base.OnValidateProperty("ArchiveTimestamp");
					base.OnPropertyChanged("ArchiveTimestamp");
				}
			}
		}
		public ManifestsSettingsWrapper ManifestsSettings
		{
			get
			{
				return this.manifestsSettings;
			}
			set
			{
				if (base.OnPropertyChanging(this.manifestsSettings, value))
				{
					this.manifestsSettings = value;
					base.OnValidateProperty("ManifestsSettings");
					base.OnPropertyChanged("ManifestsSettings");
				}
			}
		}
	}
}
