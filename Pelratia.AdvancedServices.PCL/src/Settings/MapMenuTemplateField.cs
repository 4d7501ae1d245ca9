using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
namespace Pelratia.AdvancedServices.Settings
{
	public class MapMenuTemplateField : DataObject
	{
		private string fieldName;
		private string displayName;
		private MapMenuTemplateType templateType;
		private string objectHandlerProperty;
		public string FieldName
		{
			get
			{
				return this.fieldName;
			}
			set
			{
				if (base.OnPropertyChanging(this.fieldName, value))
				{
					this.fieldName = value;
					base.OnValidateProperty("FieldName");
					base.OnPropertyChanged("FieldName");
				}
			}
		}
		public string DisplayName
		{
			get
			{
				return this.displayName;
			}
			set
			{
				if (base.OnPropertyChanging(this.displayName, value))
				{
					this.displayName = value;
					base.OnValidateProperty("DisplayName");
					base.OnPropertyChanged("DisplayName");
				}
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
		public string ObjectHandlerProperty
		{
			get
			{
				return this.objectHandlerProperty;
			}
			set
			{
				if (base.OnPropertyChanging(this.objectHandlerProperty, value))
				{
					this.objectHandlerProperty = value;
					base.OnValidateProperty("ObjectHandlerProperty");
					base.OnPropertyChanged("ObjectHandlerProperty");
				}
			}
		}
		public MapMenuTemplateField()
		{
			this.fieldName = "";
			this.displayName = "";
			this.templateType = MapMenuTemplateType.NotSet;
			this.objectHandlerProperty = "";
		}
	}
}
