using System;
using System.Data;
using System.Xml.Linq;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
namespace Pelratia.AdvancedServices.Settings.UI
{
    /// <summary>
    /// Business Object representing GridState table
    /// </summary>
    // This file was originally generated from table GridState by CodeGen.
    public class GridState : BaseObject
    {
        #region Private Variables
        private Int64 id;
        private Int32 userId;
        private Int32 companyId;
        private String formName;
        private String title;
        private String stateJSON;
        /// <summary>
        /// IsDefault is stored in the table, while IsSelected exists only in memory and is never
        /// saved or loaded.
        /// </summary>
        private Boolean isDefault;
        private Boolean isSelected;
        #endregion Private Variables
        #region Public SQL Commands
        /// <summary>
        /// Prefix for a multi-row insert, to be followed by VALUES tuples in this column order;
        /// IsSelected has no column here.
        /// </summary>
        public const String InsertSql = @"INSERT INTO UI_GridState (ID, UserID, CompanyID, FormName, Title, StateJSON, IsDefault ) VALUES ";
        #endregion Public SQL Commands
        #region Public Properties
        /// <summary>
        /// This property automatically tracks changes to the Id member and raises a member changed event when it is modified.
        /// </summary>
        public Int64 Id
        {
            get { return id; }
            set
            {
                if (this.OnPropertyChanging(id, value))
                {
                    id = value;
                    this.OnValidateProperty("Id");
                    this.OnPropertyChanged("Id");
                }
            }
        }
        /// <summary>
        /// This property automatically tracks changes to the UserId member and raises a member changed event when it is modified.
        /// </summary>
        public Int32 UserId
        {
            get { return userId; }
            set
            {
                if (this.OnPropertyChanging(userId, value))
                {
                    userId = value;
                    this.OnValidateProperty("UserId");
                    this.OnPropertyChanged("UserId");
                }
            }
        }
        /// <summary>
        /// This property automatically tracks changes to the CompanyId member and raises a member changed event when it is modified.
        /// </summary>
        public Int32 CompanyId
        {
            get { return companyId; }
            set
            {
                if (this.OnPropertyChanging(companyId, value))
                {
                    companyId = value;
                    this.OnValidateProperty("CompanyId");
                    this.OnPropertyChanged("CompanyId");
                }
            }
        }
        /// <summary>
        /// This property automatically tracks changes to the FormName member and raises a member changed event when it is modified.
        /// </summary>
        public String FormName
        {
            get { return formName; }
            set
            {
                if (this.OnPropertyChanging(formName, value))
                {
                    formName = value;
                    this.OnValidateProperty("FormName");
                    this.OnPropertyChanged("FormName");
                }
            }
        }
        /// <summary>
        /// This property automatically tracks changes to the Title member and raises a member changed event when it is modified.
        /// </summary>
        public String Title
        {
            get { return title; }
            set
            {
                if (this.OnPropertyChanging(title, value))
                {
                    title = value;
                    this.OnValidateProperty("Title");
                    this.OnPropertyChanged("Title");
                }
            }
        }
        /// <summary>
        /// This property automatically tracks changes to the StateJSON member and raises a member changed event when it is modified.
        /// </summary>
        public String StateJSON
        {
            get { return stateJSON; }
            set
            {
                if (this.OnPropertyChanging(stateJSON, value))
                {
                    stateJSON = value;
                    this.OnValidateProperty("StateJSON");
                    this.OnPropertyChanged("StateJSON");
                }
            }
        }
        /// <summary>
        /// This property automatically tracks changes to the IsDefault member and raises a member changed event when it is modified.
        /// </summary>
        public Boolean IsDefault
        {
            get { return isDefault; }
            set
            {
                if (this.OnPropertyChanging(isDefault, value))
                {
                    isDefault = value;
                    this.OnValidateProperty("IsDefault");
                    this.OnPropertyChanged("IsDefault");
                }
            }
        }
        /// <summary>
        /// This property automatically tracks changes to the IsSelected member and raises a member changed event when it is modified.
        /// </summary>
        public Boolean IsSelected
        {
            get { return isSelected; }
            set
            {
                if (this.OnPropertyChanging(isSelected, value))
                {
                    isSelected = value;
                    this.OnValidateProperty("IsSelected");
                    this.OnPropertyChanged("IsSelected");
                }
            }
        }
        #endregion

        /// <summary>
        /// Title and StateJSON start empty because both columns are NOT NULL.
        /// </summary>
        public GridState()
        {
            this.title = "";
            this.stateJSON = "";
            this.IsNew = true;
            // Called last so the default values do not count as edits.
            this.MarkClean();
        }

        /// <summary>
        /// Lets a picker show the saved layout by its title.
        /// </summary>
        public override string ToString()
        {
            return this.Title;
        }
        #region Public Methods

        public static String GenerateInsert(XElement gridState)
        {
            // The XML element names must match these keys; IsSelected is left out because it is
            // not stored.
            return SqlHelper.GenerateInsert(gridState, new System.Collections.Generic.Dictionary<object, Type>
            {
                {"Id", typeof(Int64) }, 
                {"UserId", typeof(Int32) }, 
                {"CompanyId", typeof(Int32) }, 
                {"FormName", typeof(String) }, 
                {"Title", typeof(String) }, 
                {"StateJSON", typeof(String) }, 
                {"IsDefault", typeof(Boolean) } 
            });
        }

        public static String CreateTableCommand()
        {
            // StateJSON is a text column, so the layout JSON has no length limit here, unlike the
            // 255-character Title.
            return @"CREATE TABLE [UI_GridState]([ID] [bigint] NOT NULL,[UserID] [int] NOT NULL,[CompanyID] [int] NOT NULL,[FormName] [nvarchar](255) NOT NULL,[Title] [nvarchar](255) NOT NULL,[StateJSON] [text] NOT NULL,[IsDefault] [bit] NOT NULL,PRIMARY KEY (ID))";
        }

        public static String ClearTableCommand()
        {
            return @"DELETE FROM UI_GridState;";
        }

        /// <summary>
        /// Fills the fields directly, so no change events fire and IsSelected keeps its default of
        /// false.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
            this.id = DataField.GetValue<Int64>(reader["ID"]);
            this.userId = DataField.GetValue<Int32>(reader["UserID"]);
            this.companyId = DataField.GetValue<Int32>(reader["CompanyID"]);
            this.formName = DataField.GetValue<String>(reader["FormName"]);
            this.title = DataField.GetValue<String>(reader["Title"]);
            this.stateJSON = DataField.GetValue<String>(reader["StateJSON"]);
            this.isDefault = DataField.GetValue<Boolean>(reader["IsDefault"]);
        }
        #endregion
    }
}
