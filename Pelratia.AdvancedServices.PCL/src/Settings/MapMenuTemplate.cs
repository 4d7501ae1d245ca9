using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
namespace Pelratia.AdvancedServices.Settings
{
	public class MapMenuTemplate : CompanyDataObject
	{
		private int creatorId;
		private string name;
		private string template;
		private MapMenuTemplateType templateType;
		public int CreatorId
		{
			get
			{
				return this.creatorId;
			}
			set
			{
				if (base.OnPropertyChanging(this.creatorId, value))
				{
					this.creatorId = value;
					base.OnValidateProperty("CreatorId");
					base.OnPropertyChanged("CreatorId");
				}
			}
		}
		public string Name
		{
			get
			{
				return this.name;
			}
			set
			{
				if (base.OnPropertyChanging(this.name, value))
				{
					this.name = value;
					base.OnValidateProperty("Name");
					base.OnPropertyChanged("Name");
				}
			}
		}
		public string Template
		{
			get
			{
				return this.template;
			}
			set
			{
				this.template = value;
			}
		}
		public MapMenuTemplateType TemplateType
		{
			get
			{
				return this.templateType;
			}
			set
			{
				if (base.OnPropertyChanging(this.templateType, value))
				{
					this.templateType = value;
					base.OnValidateProperty("TemplateType");
					base.OnPropertyChanged("TemplateType");
				}
			}
		}
		public MapMenuTemplate()
		{
			this.name = "";
			this.template = "";
		}
		public override string ToString()
		{
			return this.name;
		}
	}
}
