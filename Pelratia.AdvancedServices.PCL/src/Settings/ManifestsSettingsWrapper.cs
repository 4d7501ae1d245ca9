using Pelratia.AdvancedServices.Core.UI;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Questionnaires;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
namespace Pelratia.AdvancedServices.Settings
{
	public class ManifestsSettingsWrapper : BaseObject
	{
		private int companyId;
		private CompanySettingCollection companySettings = new CompanySettingCollection();
		private DynamicFormDefinitionCollection dynamicFormCollection = new DynamicFormDefinitionCollection();
		private JobStatusCollection jobStatusCollection = new JobStatusCollection();
		private DisplayMenuCollection displayMenuCollection = new DisplayMenuCollection();
		private JobSelectionRuleCollection jobSelectionRuleCollection = new JobSelectionRuleCollection();
		private AllowableProgressCodeCollection allowableProgressCodeCollection = new AllowableProgressCodeCollection();
		private DefinitionCollection questionnaireDefinitionCollection = new DefinitionCollection();
		private QuestionnaireSelectionRuleCollection questionnaireSelectionRules = new QuestionnaireSelectionRuleCollection();
		public int CompanyId
		{
			get
			{
				return this.companyId;
			}
			set
			{
				if (base.OnPropertyChanging(this.companyId, value))
				{
					this.companyId = value;
					base.OnValidateProperty("CompanyId");
					base.OnPropertyChanged("CompanyId");
				}
			}
		}
		public CompanySettingCollection CompanySettings
		{
			get
			{
				return this.companySettings;
			}
			set
			{
				if (base.OnPropertyChanging(this.companySettings, value))
				{
					this.companySettings = value;
					base.OnPropertyChanged("CompanySettings");
					base.OnValidateProperty("CompanySettings");
				}
			}
		}
		public DynamicFormDefinitionCollection DynamicFormCollection
		{
			get
			{
				return this.dynamicFormCollection;
			}
			set
			{
				if (base.OnPropertyChanging(this.dynamicFormCollection, value))
				{
					this.dynamicFormCollection = value;
					base.OnPropertyChanged("DynamicFormCollection");
					base.OnValidateProperty("DynamicFormCollection");
				}
			}
		}
		public JobStatusCollection JobStatusCollection
		{
			get
			{
				return this.jobStatusCollection;
			}
			set
			{
				if (base.OnPropertyChanging(this.jobStatusCollection, value))
				{
					this.jobStatusCollection = value;
					base.OnPropertyChanged("JobStatusCollection");
					base.OnValidateProperty("JobStatusCollection");
				}
			}
		}
		public DisplayMenuCollection DisplayMenuCollection
		{
			get
			{
				return this.displayMenuCollection;
			}
			set
			{
				if (base.OnPropertyChanging(this.displayMenuCollection, value))
				{
					this.displayMenuCollection = value;
					base.OnPropertyChanged("DisplayMenuCollection");
					base.OnValidateProperty("DisplayMenuCollection");
				}
			}
		}
		public JobSelectionRuleCollection JobSelectionRuleCollection
		{
			get
			{
				return this.jobSelectionRuleCollection;
			}
			set
			{
				if (base.OnPropertyChanging(this.jobSelectionRuleCollection, value))
				{
					this.jobSelectionRuleCollection = value;
					base.OnPropertyChanged("JobSelectionRuleCollection");
					base.OnValidateProperty("JobSelectionRuleCollection");
				}
			}
		}
		public AllowableProgressCodeCollection AllowableProgressCodeCollection
		{
			get
			{
				return this.allowableProgressCodeCollection;
			}
			set
			{
				if (base.OnPropertyChanging(this.allowableProgressCodeCollection, value))
				{
					this.allowableProgressCodeCollection = value;
					base.OnPropertyChanged("AllowableProgressCodeCollection");
					base.OnValidateProperty("AllowableProgressCodeCollection");
				}
			}
		}
		public DefinitionCollection QuestionnaireDefinitionCollection
		{
			get
			{
				return this.questionnaireDefinitionCollection;
			}
			set
			{
				if (base.OnPropertyChanging(this.questionnaireDefinitionCollection, value))
				{
					this.questionnaireDefinitionCollection = value;
					base.OnPropertyChanged("QuestionnaireDefinitionCollection");
					base.OnValidateProperty("QuestionnaireDefinitionCollection");
				}
			}
		}
		public QuestionnaireSelectionRuleCollection QuestionnaireSelectionRules
		{
			get
			{
				return this.questionnaireSelectionRules;
			}
			set
			{
				if (base.OnPropertyChanging(this.questionnaireSelectionRules, value))
				{
					this.questionnaireSelectionRules = value;
					base.OnPropertyChanged("QuestionnaireSelectionRules");
					base.OnValidateProperty("QuestionnaireSelectionRules");
				}
			}
		}
	}
}
