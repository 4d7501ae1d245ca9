/*
 * A named group of compliance documents, stored as one row per group in STP_DocumentGroups, with
 * tallies of unsigned recipient entries across the group's documents. CalculateTotals fills the
 * outstanding, warning and pending counts the first time any of them is read, and they keep those
 * values until it runs again. Save replaces the row with the same Id by deleting and reinserting
 * it. Clone builds a group marked IsNew that holds a clone of each document.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Linq;
using System.Xml.Serialization;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Xamarin.Forms;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Compliance
{
    public class DocumentGroup : CompanyDataObject
	{
	    string name;
        /// <summary>
        /// Null means not yet calculated; each getter checks this to decide whether to call
        /// CalculateTotals.
        /// </summary>
        int? outstandingCount;
        int? warningCount;
        int? pendingCount;

        public const string InsertSql = "INSERT INTO STP_DocumentGroups (Id, CompanyId, GroupName, DateTimeCreated, DateTimeUpdated ) VALUES ";

        public DocumentGroup()
		{
			name = "";
		}

        /// <summary>
        /// Walks each document, its published documents and their recipients, and counts only
        /// recipients with no signature. One past the deadline day counts as outstanding, otherwise
        /// one past WarningDate counts as a warning, otherwise as pending. All three counts are
        /// zeroed first, so each call recomputes from scratch.
        /// </summary>
        public void CalculateTotals()
        {
            try
            {
                outstandingCount = 0;
                warningCount = 0;
                pendingCount = 0;
                foreach (var document in documents)
                {
                    foreach (var publishedDocument in document.PublishedDocumentCollection)
                    {
                        foreach (var publishedDocumentRecipient in publishedDocument.PublishedDocumentRecipients)
                        {
                            if (string.IsNullOrEmpty(publishedDocumentRecipient.Signature))
                            {
                                // A day is added so the deadline date itself is not yet
                                // outstanding. With a deadline at midnight on day 10, at 18:00 on
                                // day 10 the sum is midnight on day 11, which is not before now,
                                // so the warning test decides; at 01:00 on day 11 the recipient
                                // counts as outstanding.
                                if (publishedDocumentRecipient.DeadlineDate.AddDays(1D) < DateTime.Now)
                                {
                                    this.outstandingCount = outstandingCount + 1;
                                }
                                else if (publishedDocumentRecipient.WarningDate < DateTime.Now)
                                {
                                    this.warningCount = warningCount + 1;
                                }
                                else
                                {
                                    this.pendingCount = pendingCount + 1;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // On any exception the error is logged and the method returns. The counts were
                // already set to zero, so whatever was tallied before the failure stays, and the
                // getters won't recalculate because the counts are no longer null.
                ErrorLogger.WriteLog(ex);
            }
        }

        public int OutstandingCount
        {
            get
            {
                // Reading any one count fills all three, since CalculateTotals sets every one of
                // them.
                if (outstandingCount == null)
                {
                    CalculateTotals();
                }
                return outstandingCount.Value;
            }
        }

        public int WarningCount
        {
            get
            {
                if (warningCount == null)
                {
                    CalculateTotals();
                }
                return warningCount.Value;
            }
        }

        public int PendingCount
        {
            get
            {
                if (pendingCount == null)
                {
                    CalculateTotals();
                }
                return pendingCount.Value;
            }
        }

        /// <summary>
        /// The copy keeps the same Id but has IsNew set to true, and each document is cloned into
        /// the copy's own collection. The counts are not copied, so the copy computes them on first
        /// read.
        /// </summary>
        public DocumentGroup Clone()
        {
            var result = new DocumentGroup
            {
                Id = Id,
                ActionPerformedByUserId = ActionPerformedByUserId,
                Active = Active,
                CannotBeDeletedKey = CannotBeDeletedKey,
                CompanyId = CompanyId,
                DateTimeCreated = DateTimeCreated,
                DateTimeUpdated = DateTimeUpdated,
                IsNew = true,
                LocaleId = LocaleId,
                name = name
            };

            foreach (var document in Documents)
            {
                result.documents.Add(document.Clone());
            }
            return result;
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

        /// <summary>
        /// Starts as an empty collection, so CalculateTotals and Clone can iterate it on a new
        /// group; [XmlIgnore] keeps it out of XML serialization.
        /// </summary>
        private DocumentCollection documents = new DocumentCollection();
        [XmlIgnore]
        public DocumentCollection Documents
        {
            get
            {
                return documents;
            }

            set
            {
                if (OnPropertyChanging(documents, value))
                {
                    documents = value;
                    OnValidateProperty("Documents");
                    OnPropertyChanged("Documents");
                }
            }
        }

        public override void Save()
        {
            // Deletes by Id and then inserts with that same explicit Id, so saving twice leaves a
            // single row for that Id.
            Delete();
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "INSERT INTO STP_DocumentGroups (Id, CompanyId, GroupName, DateTimeCreated, DateTimeUpdated ) VALUES (@Id, @CompanyId, @GroupName, @DateTimeCreated, @DateTimeUpdated);";
                DatabaseCommand.Add(command.Parameters, "@Id", SqlDbType.BigInt).Value = Id;
                DatabaseCommand.Add(command.Parameters, "@CompanyId", SqlDbType.Int).Value = CompanyId;
                DatabaseCommand.Add(command.Parameters, "@GroupName", SqlDbType.NVarChar, 255).Value = name;
                DatabaseCommand.Add(command.Parameters, "@DateTimeCreated", SqlDbType.DateTime).Value = DateTimeCreated.HasValue ? DateTimeCreated : DependencyService.Get<IDbFactory>().NullValue();
                DatabaseCommand.Add(command.Parameters, "@DateTimeUpdated", SqlDbType.DateTime).Value = DateTimeUpdated.HasValue ? DateTimeUpdated : DependencyService.Get<IDbFactory>().NullValue();
                DatabaseCommand.ExecuteNonQuery(command, Transaction);
            }
        }

		/// <summary>
		/// Passes the XML element and a map of field names to CLR types to
		/// SqlHelper.GenerateInsert, which builds the insert text.
		/// </summary>
		public static string GenerateInsert(XElement documentGroup)
		{
			return SqlHelper.GenerateInsert(documentGroup,
				new Dictionary<object, Type>{
					{"Id", typeof(long)},
					{"CompanyId", typeof(int)},
					{"Name", typeof(string)},
					{"DateTimeCreated", typeof(DateTime?)},
					{"DateTimeUpdated", typeof(DateTime?)}
				}
			);
		}

        /// <summary>
        /// Deletes the group row by Id only; rows for its documents are not touched here.
        /// </summary>
        public void Delete()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "DELETE FROM [STP_DocumentGroups] WHERE Id = @Id";
                DatabaseCommand.Add(command.Parameters, "@Id", SqlDbType.BigInt).Value = Id;

                DatabaseCommand.ExecuteNonQuery(command, Transaction);
            }
        }

        public static string CreateTableCommand()
        {
            return "CREATE TABLE [STP_DocumentGroups]( [Id] [bigint] IDENTITY(1, 1) NOT NULL, [CompanyId] [int] NOT NULL, [GroupName] [NVARCHAR](255) NULL,[DateTimeCreated] [DATETIME] NULL, [DateTimeUpdated] [DATETIME] NULL);";
        }

        public static string CreateTableIndexesCommand()
        {
            return "CREATE INDEX [IX_STP_DocumentGroups_CompanyId] ON [STP_DocumentGroups] ([CompanyId] ASC);";
        }

        public static string ClearTableCommand()
        {
            return "DELETE FROM STP_DocumentGroups;";
        }

        /// <summary>
        /// Only the group row is read; Documents and the counts are left as they are, so the counts
        /// come from whatever documents are assigned when they are first read.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
            Id = DataField.GetValue<long>(reader["Id"]);
            CompanyId = DataField.GetValue<int>(reader["CompanyId"]);
            name = DataField.GetValue<string>(reader["GroupName"]);
            DateTimeCreated = DataField.GetValue<DateTime?>(reader["DateTimeCreated"]);
            DateTimeUpdated = DataField.GetValue<DateTime?>(reader["DateTimeUpdated"]);
        }

        /// <summary>
        /// Loads nothing, so Documents keeps its empty default or whatever collection a caller
        /// assigns.
        /// </summary>
        public override void LoadChildObjects()
		{
		}
	}
}
