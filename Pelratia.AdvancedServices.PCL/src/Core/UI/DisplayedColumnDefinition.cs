/*
 * Keeps a named, per-user grid column layout for a form. The layout exists twice: as XML text in
 * DefinitionXml and as a working list of column objects. InitializeDisplayedColumns or
 * InitializeColumns parse the XML into the list, ColumnsAdd and ClearColumns edit the list, and
 * RefreshXml writes the list back into the XML. Between these calls the two forms can differ.
 */
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;
using System.Linq;
using Pelratia.Base.ViewModel;
using Pelratia.Base.UI;
using System.Collections.Generic;

namespace Pelratia.AdvancedServices.Core.UI
{
	/// <summary>
	/// This is a business object for DisplayedColumnDefinition.
	/// </summary>
	public class DisplayedColumnDefinition : CompanyDataObject, IColumnConfiguration
	{
		/// <summary>
		/// The working column list. It is replaced wholesale whenever the XML is parsed, so
		/// references to the old list obtained from Columns() stop tracking this object.
		/// </summary>
		private GridColumnDefinitionCollection displayedColumns = new GridColumnDefinitionCollection();

		private int userId;
		private string formName;
		private string name;
		private string definitionXml;
		private bool isDefault;

		public int UserId
		{
			get
			{
				return userId;
			}
			set
			{
				if (OnPropertyChanging(userId, value))
				{
					userId = value;
					OnValidateProperty("UserId");
					OnPropertyChanged("UserId");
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
		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				if (OnPropertyChanging(name, value))
				{
					name = value;
					OnValidateProperty("Name");
					OnPropertyChanged("Name");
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
		public bool IsDefault
		{
			get
			{
				return isDefault;
			}
			set
			{
				if (OnPropertyChanging(isDefault, value))
				{
					isDefault = value;
					OnValidateProperty("IsDefault");
					OnPropertyChanged("IsDefault");
				}
			}
		}
		public DisplayedColumnDefinition()
		{
			// Empty strings make a fresh object count as having no saved layout in
			// InitializeDisplayedColumns.
			formName = "";
			name = "";
			definitionXml = "";
		}
		/// <summary>
		/// Business rules are defined in this method.
		/// </summary>
		public override void InitializeBusinessRules()
		{
			base.InitializeBusinessRules();
		}

		public override string ToString()
		{
			// Returns Name, so the object shows as its name wherever ToString is used.
			return name; 
		}

		public GridColumnDefinitionCollection Columns()
		{
		    // Returns the live list rather than a copy, so changes made through it alter this
		    // object's columns.
		    return displayedColumns; 
		}

		public void ClearColumns()
		{
			displayedColumns.Clear(); 
		}

		public void ColumnsAdd(GridColumnDefinition gridColumnDefinition)
		{
			displayedColumns.Add(gridColumnDefinition); 
		}

		public void RefreshXml()
		{
			// Writes the field directly, bypassing the DefinitionXml setter, so no validation or
			// change notification is raised.
			definitionXml = displayedColumns.ToXml(); 
		}

		public void InitializeDisplayedColumns(GridColumnDefinitionCollection availableColumnCollection)
		{
			// With saved XML, the parsed columns replace the working list.
			if (definitionXml != "")
			{
				displayedColumns = GridColumnDefinitionCollection.FromXmlString(definitionXml); 

			}
			// With no XML, or XML that yields no columns, every available column is appended to
			// the current list in available order.
			if (definitionXml == "" || displayedColumns.Count == 0)
			{
				foreach (var availableColumn in availableColumnCollection)
				{
				    displayedColumns.Add(availableColumn); 
				}
			}
			else
			{
				// Saved columns whose BindingPath matches no available column are collected first
				// and removed in a second loop, so the list is not changed while it is being
				// enumerated. For example, with saved A, B, C and available B, C, D, only A is
				// removed and D is not added.
				var notBeAvailableColumns = new List<GridColumnDefinition>();
				foreach (var displayedColumn in displayedColumns)
				{
					var currentColumnAvailable = availableColumnCollection.Where((o) => o.BindingPath == displayedColumn.BindingPath).FirstOrDefault();
					if (currentColumnAvailable == null)
						notBeAvailableColumns.Add(displayedColumn);
				}
				foreach (var notBeAvailableColumn in notBeAvailableColumns)
				{
					displayedColumns.Remove(notBeAvailableColumn);
				}
			}
			foreach (var displayedColumn in displayedColumns)
			{
				// Each remaining column takes its format, type, header and editable, filterable,
				// sortable and searchable flags from the first available column with the same
				// BindingPath. Order and anything else kept in the saved XML are left as saved.
				var currentColumnAvailable = availableColumnCollection.Where((o) => o.BindingPath == displayedColumn.BindingPath).FirstOrDefault();
				if (currentColumnAvailable != null)
				{
					displayedColumn.DataFormatString = currentColumnAvailable.DataFormatString; 
					displayedColumn.TypeAsString = currentColumnAvailable.TypeAsString; 
					displayedColumn.IsEditable = currentColumnAvailable.IsEditable; 
					displayedColumn.IsFilterable = currentColumnAvailable.IsFilterable; 
					displayedColumn.IsSortable = currentColumnAvailable.IsSortable; 
					displayedColumn.Header = currentColumnAvailable.Header; 
					displayedColumn.IsSearchable = currentColumnAvailable.IsSearchable; 
				}
			}
		}
		public void InitializeColumns()
		{
			// Parses the XML as is, with no check against available columns and no property
			// refresh.
			displayedColumns = GridColumnDefinitionCollection.FromXmlString(definitionXml);
		}

		public IColumnConfiguration Clone()
		{
			// MemberwiseClone is shallow, so the clone shares the same column list object. Column
			// changes made through either copy show in both.
			return MemberwiseClone() as IColumnConfiguration;
		}

		bool IColumnConfiguration.IsNew
		{
			get
			{
				// Passes the interface's IsNew through to the base class flag.
				return base.IsNew;
			}
			set
			{
				base.IsNew = value;
			}
		}
	}
}
