/*
 * Holds a column definition XML for a form, together with its creator and company, as a
 * change-notifying business object. Nothing here reads or writes a database, so loading and saving
 * happen elsewhere.
 */
using System;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
namespace Pelratia.AdvancedServices.Core.UI
{
	/// <summary>
	/// This is a business object for AvailableColumnDefinition.
	/// </summary>
	public class AvailableColumnDefinition : BaseObject
	{
		private Int64 id;
		private int creatorId;
		private int companyId;
		private string formName;
		private string definitionXml;
		public Int64 Id
		{
			get
			{
				return id;
			}
			set
			{
				if (OnPropertyChanging(id, value))
				{
					id = value;
					OnValidateProperty("Id");
					OnPropertyChanged("Id");
				}
			}
		}
		public int CreatorId
		{
			get
			{
				return creatorId;
			}
			set
			{
				if (OnPropertyChanging(creatorId, value))
				{
					creatorId = value;
					OnValidateProperty("UserId");
					OnPropertyChanged("UserId");
				}
			}
		}
		public int CompanyId
		{
			get
			{
				return companyId;
			}
			set
			{
				if (OnPropertyChanging(companyId, value))
				{
					companyId = value;
					OnValidateProperty("CompanyId");
					OnPropertyChanged("CompanyId");
				}
			}
		}
		public string FormName
		{
			get
			{
				return formName;
			}
			set
			{
				if (OnPropertyChanging(formName, value))
				{
					formName = value;
					OnValidateProperty("FormName");
					OnPropertyChanged("FormName");
				}
			}
		}
		public string DefinitionXml
		{
			get
			{
				return definitionXml;
			}
			set
			{
				if (OnPropertyChanging(definitionXml, value))
				{
					definitionXml = value;
					OnValidateProperty("DefinitionXml");
					OnPropertyChanged("DefinitionXml");
				}
			}
		}
		public AvailableColumnDefinition()
		{
			// Defaults are written to the fields between BeginInitialize and EndInitialize instead
			// of through the setters. The object is flagged IsNew and then marked clean, so a
			// fresh instance counts as an unsaved record with no pending changes. Both strings
			// start empty rather than null.
			BeginInitialize();
			formName = "";
			definitionXml = "";
			IsNew = true;
			MarkClean();
			EndInitialize();
		}
		/// <summary>
		/// Business rules are defined in this method.
		/// </summary>
		public override void InitializeBusinessRules()
		{
			// Adds no rules beyond those of the base class.
			base.InitializeBusinessRules();
		}
	}
}
