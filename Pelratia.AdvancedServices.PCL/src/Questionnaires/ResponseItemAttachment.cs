/*
 * Stores files attached to questionnaire response items in the local QST_ResponseItemAttachments
 * table and reads them back. ResponseItemAttachment holds the five stored columns alongside
 * in-memory values such as image paths, selection state and upload details. It also offers Save,
 * Delete, LoadFromReader and the SQL text that creates, indexes and empties the table.
 * ResponseItemAttachmentCollection.Fill selects the attachments of one response item, with or
 * without a caller's transaction. The table must exist, via CreateTableCommand, before Save or
 * Fill can run against it.
 */
namespace Pelratia.AdvancedServices.Questionnaires
{
    using System;
    using System.Data;
    using System.Data.SqlTypes;
    using System.Xml.Serialization;
    using Pelratia.AdvancedServices.Core.ObjectModel;
    using Pelratia.Base;
    using Pelratia.Base.DataAccess;
    using Pelratia.Base.ObjectModel;
	using Pelratia.Base.IO;
    using Pelratia.Common.UI;

    /// <summary>
    /// One attachment. Only the company, response identifier, item identifier, file name and
    /// description reach the database; every other member lives only in memory and is carried over
    /// by Clone.
    /// </summary>
    [Serializable]
    public class ResponseItemAttachment : CompanyDataObject, ICloneable
    {
        private string responseIdentifier;
        private string responseItemIdentifier;
        private string fileName;
        private string imageSource;
        private DateTime originalFileDate;
        private string description;
        private string tabPageText;
        private int tabPageIndex;

        private bool isSelected;
        private string localImagePath;
        private string urlImagePath;
        private string thumbnailImagePath;
		private FileInfoDetails fileInfo;

        /// <summary>
        /// Strings that map to NOT NULL columns start empty so a fresh attachment can be inserted
        /// without nulls; imageSource and the path fields stay null.
        /// </summary>
        public ResponseItemAttachment()
        {
            this.responseIdentifier = string.Empty;
            this.responseItemIdentifier = string.Empty;
            this.fileName = string.Empty;
            this.description = string.Empty;
            this.tabPageText = string.Empty;
        }

        public string ResponseIdentifier
        {
            get
            {
                return this.responseIdentifier;
            }

            set
            {
                // Gated setter pattern used by each persisted property here: the field changes
                // only when OnPropertyChanging returns true, then validation runs, then the change
                // is announced.
                if (OnPropertyChanging(this.responseIdentifier, value) == true)
                {
                    this.responseIdentifier = value;
                    OnValidateProperty("ResponseIdentifier");
                    OnPropertyChanged("ResponseIdentifier");
                }
            }
        }

        public string ResponseItemIdentifier
        {
            get
            {
                return this.responseItemIdentifier;
            }

            set
            {
                if (OnPropertyChanging(this.responseItemIdentifier, value) == true)
                {
                    this.responseItemIdentifier = value;
                    OnValidateProperty("ResponseItemIdentifier");
                    OnPropertyChanged("ResponseItemIdentifier");
                }
            }
        }

        public string FileName
        {
            get
            {
                return this.fileName;
            }

            set
            {
                if (OnPropertyChanging(this.fileName, value) == true)
                {
                    this.fileName = value;
                    OnValidateProperty("FileName");
                    OnPropertyChanged("FileName");
                }
            }
        }

        public string ImageSource
        {
            get
            {
                return this.imageSource;
            }

            set
            {
                if (OnPropertyChanging(this.imageSource, value) == true)
                {
                    this.imageSource = value;
                    OnValidateProperty("ImageSource");
                    OnPropertyChanged("ImageSource");
                }
            }
        }

        public DateTime OriginalFileDate
        {
            get
            {
                return this.originalFileDate;
            }

            set
            {
                if (OnPropertyChanging(this.originalFileDate, value) == true)
                {
                    this.originalFileDate = value;
                    OnValidateProperty("OriginalFileDate");
                    OnPropertyChanged("OriginalFileDate");
                }
            }
        }

        public string Description
        {
            get
            {
                return this.description;
            }

            set
            {
                if (OnPropertyChanging(this.description, value) == true)
                {
                    this.description = value;
                    OnValidateProperty("Description");
                    OnPropertyChanged("Description");
                }
            }
        }

        public string TabPageText
        {
            get
            {
                return this.tabPageText;
            }

            set
            {
                if (OnPropertyChanging(this.tabPageText, value) == true)
                {
                    this.tabPageText = value;
                    OnValidateProperty("TabPageText");
                    OnPropertyChanged("TabPageText");
                }
            }
        }

        public int TabPageIndex
        {
            get
            {
                return this.tabPageIndex;
            }

            set
            {
                if (OnPropertyChanging(this.tabPageIndex, value) == true)
                {
                    this.tabPageIndex = value;
                    OnValidateProperty("TabPageIndex");
                    OnPropertyChanged("TabPageIndex");
                }
            }
        }

        /// <summary>
        /// Clones the instance.
        /// </summary>
        public object Clone()
        {
            // Fills the copy through its property setters, so the clone raises its own validation
            // and change notifications while it is being built.
            ResponseItemAttachment clone = new ResponseItemAttachment();


            // Preserve identifiers to prevent Object Changed Exceptions occurring.

            clone.ActionPerformedByUserId = ActionPerformedByUserId;
            clone.Active = Active;
            clone.CannotBeDeletedKey = CannotBeDeletedKey;
            clone.CompanyId = CompanyId;
            // Both timestamps are set to the current time instead of being copied.
            clone.DateTimeCreated = DateTime.Now;
            clone.DateTimeUpdated = DateTime.Now;

            clone.Description = this.description;
            // A present FileInfo is copied through FileInfoDetails.Clone; null stays null.
            clone.FileInfo = this.fileInfo == null ? null : this.fileInfo.Clone() ;
            clone.FileName = this.FileName;
            // Id and OpLock are kept while IsNew is forced to true, so the clone reports itself as
            // unsaved yet carries the source's identity.
            clone.Id = this.Id;

            clone.IsNew = true;
            clone.IsSelected = this.isSelected;
            clone.LocaleId = this.LocaleId;
            clone.LocalImagePath = this.localImagePath;
            clone.OpLock = this.OpLock;

            clone.OriginalFileDate = this.originalFileDate;

            clone.ResponseIdentifier = this.responseIdentifier;
            clone.ResponseItemIdentifier = this.responseItemIdentifier;
            clone.TabPageIndex = this.tabPageIndex;
            clone.TabPageText = this.tabPageText;

            clone.ThumbnailImagePath = this.thumbnailImagePath;
            clone.UrlImagePath = this.urlImagePath;

            return clone;
        }

        /// <summary>
        /// Gets or sets IsSelected.
        /// </summary>
        public bool IsSelected
        {
            get
            {
                return this.isSelected;
            }
            set
            {
                // Plain assignment with no notification, so a binding sees the new value only when
                // it reads again.
                this.isSelected = value;
            }
        }

        public string LocalImagePath
        {
            get
            {
                return this.localImagePath;
            }

            set
            {
                // The path setters skip OnPropertyChanging and validation; each assignment stores
                // the value and raises a change, even when the value is the same.
                this.localImagePath = value;
                OnPropertyChanged("LocalImagePath");
            }
        }

        public string UrlImagePath
        {
            get
            {
                return this.urlImagePath;
            }

            set
            {
                this.urlImagePath = value;
                OnPropertyChanged("UrlImagePath");
            }
        }

        public string ThumbnailImagePath
        {
            get
            {
                return this.thumbnailImagePath;
            }

            set
            {
                this.thumbnailImagePath = value;
                OnPropertyChanged("ThumbnailImagePath");
            }
        }

		/// <summary>
		/// Used for uploading items to server
		/// </summary>
		[XmlIgnore]
		public FileInfoDetails FileInfo
		{
			get
			{
				return this.fileInfo; 
			}

			set
			{
				// Raises no notification; the XmlIgnore attribute keeps this value out of XML
				// serialisation.
				fileInfo = value;
			}
		}

        /// <summary>
        /// Always inserts and never updates, so each call adds one row for the current values.
        /// </summary>
        public override void Save()
        {
            try
            {
                using (IDbCommand command = DatabaseCommand.Create())
                {
                    // INSERT_SQL ends at VALUES; this appends the parameter list in the same
                    // column order: company, response, item, file name, description.
                    command.CommandText = ResponseItemAttachment.INSERT_SQL + "(@CompanyID, @ResponseIdentifier, @ResponseItemIdentifier, @FileName, @Description);";
                    // Parameter sizes match the column widths in CreateTableCommand: 100 for the
                    // two identifiers and the file name, 500 for the description.
                    DatabaseCommand.Add(command.Parameters, "@CompanyID", SqlDbType.Int).Value = this.CompanyId;
                    DatabaseCommand.Add(command.Parameters, "@ResponseIdentifier", SqlDbType.NVarChar, 100).Value = this.responseIdentifier;
                    DatabaseCommand.Add(command.Parameters, "@ResponseItemIdentifier", SqlDbType.NVarChar, 100).Value = this.responseItemIdentifier;
                    DatabaseCommand.Add(command.Parameters, "@FileName", SqlDbType.NVarChar, 100).Value = this.fileName;
                    DatabaseCommand.Add(command.Parameters, "@Description", SqlDbType.NVarChar, 500).Value = this.description;
                    // Runs in this object's Transaction, so several saves can share one
                    // transaction.
                    DatabaseCommand.ExecuteNonQuery(command, this.Transaction);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Removes every attachment that shares this ResponseIdentifier across all items of the
        /// response, not just this row.
        /// </summary>
        public void Delete()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "DELETE FROM QST_ResponseItemAttachments WHERE ResponseIdentifier = @ResponseIdentifier";
                DatabaseCommand.Add(command.Parameters, "@ResponseIdentifier", SqlDbType.NVarChar).Value = this.responseIdentifier;
                DatabaseCommand.ExecuteScalar(command, this.Transaction);
            }
        }


        /// <summary>
        /// Reads only the five stored columns; the image paths, date, tab page values and selection
        /// keep whatever they held before.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
            CompanyId = DataField.GetValue<int>(reader["CompanyID"]);
            this.responseIdentifier = DataField.GetValue<string>(reader["ResponseIdentifier"]);
            this.responseItemIdentifier = DataField.GetValue<string>(reader["ResponseItemIdentifier"]);
            this.fileName = DataField.GetValue<string>(reader["FileName"]);
            this.description = DataField.GetValue<string>(reader["Description"]);
        }

        /// <summary>
        /// All five columns are NOT NULL, so Save needs a non-null value for every string it binds.
        /// </summary>
        public static string CreateTableCommand()
        {
            return "CREATE TABLE QST_ResponseItemAttachments ( " +
                "CompanyID INTEGER NOT NULL, " +
                "ResponseIdentifier NVARCHAR(100) NOT NULL, " +
                "ResponseItemIdentifier NVARCHAR(100) NOT NULL, " +
                "FileName  NVARCHAR(100) NOT NULL, " +
                "Description  NVARCHAR(500) NOT NULL)";
        }

        /// <summary>
        /// The index on ResponseItemIdentifier matches the WHERE clause used by
        /// ResponseItemAttachmentCollection.Fill.
        /// </summary>
        public static string CreateTableIndexesCommand()
        {
            return "CREATE INDEX [IX_QST_ResponseItemAttachments_ResponseItemIdentifier] ON [QST_ResponseItemAttachments] ([ResponseItemIdentifier] ASC);";
        }

        /// <summary>
        /// Same effect as the collection's ClearCache, but returned as text for the caller to run.
        /// </summary>
        public static string ClearTableCommand()
        {
            return "DELETE FROM QST_ResponseItemAttachments";
        }


        /// <summary>
        /// Shared insert prefix; callers append a parenthesised value list in the column order
        /// shown, as Save does.
        /// </summary>
        internal const string INSERT_SQL = "INSERT INTO QST_ResponseItemAttachments (CompanyID, ResponseIdentifier, ResponseItemIdentifier, FileName, Description) VALUES ";
    }

    /// <summary>
    /// Typed collection of the attachments belonging to one response item.
    /// </summary>
    [Serializable]
    public class ResponseItemAttachmentCollection : BaseObjectCollection<ResponseItemAttachment>
    {
        public ResponseItemAttachmentCollection()
            : base()
        {
        }

        /// <summary>
        /// Overload that passes a null transaction and so takes the non-transactional path below.
        /// </summary>
        public static ResponseItemAttachmentCollection Fill(string responseIdentifier)
        {
            return Fill(responseIdentifier, null);
        }

        /// <summary>
        /// The responseIdentifier argument is compared with the ResponseItemIdentifier column, so
        /// callers pass an item identifier, as ResponseItemViewInfo.LoadFromReader does.
        /// </summary>
        public static ResponseItemAttachmentCollection Fill(string responseIdentifier, IDbTransaction transaction)
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM QST_ResponseItemAttachments WHERE ResponseItemIdentifier = @ResponseItemIdentifier";
                DatabaseCommand.Add(command.Parameters, "@ResponseItemIdentifier", SqlDbType.NVarChar, 100).Value = responseIdentifier;

                // Without a transaction the single-argument Fill is used; otherwise the command, a
                // false flag and the transaction go to the three-argument overload.
                if (transaction == null)
                {
                    return Fill<ResponseItemAttachmentCollection>(command);
                }
                else
                {
                    return Fill<ResponseItemAttachmentCollection>(command, false, transaction);
                }
            }
        }

        /// <summary>
        /// Clears the cache.
        /// </summary>
        public override void ClearCache()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                // Empties the whole attachment table for every response, inside this collection's
                // Transaction.
                command.CommandText = "DELETE FROM QST_ResponseItemAttachments;";
                DatabaseCommand.ExecuteNonQuery(command, this.Transaction);
            }
        }
    }
}
