using System;
using System.Xml.Linq;
using System.Collections.Generic;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Questionnaires
{
	/// <summary>
	/// To be passed in as bulk lookup parameters to be sent to server
	/// </summary>
	public class QuestionnairesSearchParameters: BaseObject
	{
		// Used to tell the server what questionnaires the app already has (exist as Definition objects)
		List<QuestionnairesDefinitionParameter> definitionParameters = new List<QuestionnairesDefinitionParameter>();
		public List<QuestionnairesDefinitionParameter> DefinitionParameters
		{
			get { return definitionParameters; }
			set
			{
				if (OnPropertyChanging(this.definitionParameters, value))
				{
					definitionParameters = value;
					OnValidateProperty("DefinitionParameters");
					OnPropertyChanged("DefinitionParameters");
				}
			}
		}

		// Used to tell the server what questionnaire responses the app already has (Response objects, associated to Manifest.Id)
		List<QuestionnairesResponseParameter> responseParameters = new List<QuestionnairesResponseParameter>();
		public List<QuestionnairesResponseParameter> ResponseParameters 
		{
			get { return responseParameters; }
			set
			{
				if (OnPropertyChanging(this.responseParameters, value))
				{
					responseParameters = value;
					OnValidateProperty("ResponseParameters");
					OnPropertyChanged("ResponseParameters");
				}
			}
		}

		/// <summary>
		/// Extracts with Manifest id and stage id pairs 
		/// </summary>
		/// <param name="applicationIdentifier"> The identifier provided by the server to the app to make itself known. </param>
		public static QuestionnairesSearchParameters CreateFromManifestCollectionXml(XElement xml, string applicationIdentifier, int companyId)
		{
			QuestionnairesSearchParameters qsp = null;

			try
			{
				if (xml.HasElements)
				{
					qsp = new QuestionnairesSearchParameters();
					foreach (XElement manifestCollectionElement in xml.Elements())
					{
						// A missing JobId or StageId element is passed as the default string value
						// rather than raising an error.
						qsp.ResponseParameters.Add(new QuestionnairesResponseParameter()
						{
							ApplicationIdentifier	= applicationIdentifier,
							CompanyId				= companyId,
							SearchType				= ResponseReturnType.BySubjectGuids,
							SubjectOne				= DataField.GetValue<string>(manifestCollectionElement.Element("JobId"), true),
							SubjectTwo				= DataField.GetValue<string>(manifestCollectionElement.Element("StageId"), true)
						});
					}

					// If we're  sending search IDs then we only want matching definitions (ie Response search type)
					// If we're sending invalidation parameters, we always want the full set of active definitions from server.
					qsp.DefinitionParameters.Add(new QuestionnairesDefinitionParameter()
					{
						ApplicationIdentifier = applicationIdentifier,
						CompanyId = companyId,
						SearchType = DefinitionReturnType.Required
					});
				}
			}
			catch (Exception ex)
			{
				ErrorLogger.WriteLog(ex);
				qsp = null;
			}

			return qsp;
		}
	}

	/// <summary>
	/// Tells the server which definitions to return for one company and application.
	/// </summary>
	public class QuestionnairesDefinitionParameter : BaseObject
	{
		DefinitionReturnType searchType;
		int companyId;
		string applicationIdentifier;
		bool includeDeleted;
		int userId;
        public DefinitionReturnType SearchType
		{
			get { return searchType; }
			set
			{
				if (OnPropertyChanging(this.searchType, value))
				{
					searchType = value;
					OnValidateProperty("SearchType");
					OnPropertyChanged("SearchType");
				}
			}
		}
		
		public int CompanyId
		{
			get { return companyId; }
			set
			{
				if (OnPropertyChanging(this.companyId, value))
				{
					companyId = value;
					OnValidateProperty("CompanyId");
					OnPropertyChanged("CompanyId");
				}
			}
		}
		
		public string ApplicationIdentifier
		{
			get { return applicationIdentifier; }
			set
			{
				if (OnPropertyChanging(this.applicationIdentifier, value))
				{
					applicationIdentifier = value;
					OnValidateProperty("ApplicationIdentifier");
					OnPropertyChanged("ApplicationIdentifier");
				}
			}
		}
		
		public bool IncludeDeleted
		{
			get { return includeDeleted; }
			set
			{
				if (OnPropertyChanging(this.includeDeleted, value))
				{
					includeDeleted = value;
					OnValidateProperty("IncludeDeleted");
					OnPropertyChanged("IncludeDeleted");
				}
			}
		}

		public int UserId
		{
			get { return userId; }
			set
			{
				if (OnPropertyChanging(this.userId, value))
				{
					userId = value;
					OnValidateProperty("UserId");
					OnPropertyChanged("UserId");
				}
			}
		}
	}
}
