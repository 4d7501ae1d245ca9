/*
 * Models a group of questions within a questionnaire definition and persists it to the
 * QST_QuestionGroups table. Fetch reads one group by ExternalID, and
 * QuestionGroupCollection.FillByDefinition reads all groups of a definition in DisplayIndex order.
 * LoadFromReader maps a row's columns onto the fields, and LoadChildObjects then appends the
 * group's questions using the Id that the row supplied. Property changes go through the base
 * class's change-notification pattern, and IsVisible also pushes its value down to every contained
 * question. Clone produces a new, unsaved copy whose questions are cloned one by one.
 */
using System;
using System.Data;
using System.Collections.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Questionnaires
{
	#region Class QuestionGroup

	public class QuestionGroup : CompanyDataObject, ICloneable
	{
		#region Fields / Attributes

		private long				definitionId;
		private string				text;
		private int					displayIndex;
		private bool				isRequired;
		/// <summary>
		/// Created in the constructor and replaced only through the QuestionCollection setter,
		/// which raises no notification; IsVisible and Clone both iterate it.
		/// </summary>
		private ObservableCollection<Question> questionCollection;
		#endregion

		#region Constructors

		public QuestionGroup(): base()
		{
			text				= "";
			isRequired			= true;
			questionCollection	= new ObservableCollection<Question>();
			// Defaults are written straight to the fields rather than through the setters, so no
			// change or validation events fire for them, and MarkClean is called only after all of
			// them are in place.
			MarkClean();
		}

		#endregion

		#region Properties


		public long DefinitionId
		{
			get { return definitionId; }
			set
			{
				// Same pattern as every setter in this file: the assignment, validation and change
				// notification happen only when OnPropertyChanging returns true for the old and
				// new values.
				if (OnPropertyChanging(this.definitionId, value))
				{
					definitionId = value;
					OnValidateProperty("DefinitionId");
					OnPropertyChanged("DefinitionId");
				}
			}
		}


		public string Text
		{
			get { return text; }
			set
			{
				if (OnPropertyChanging(this.text, value))
				{
					text = value;
					OnValidateProperty("Text");
					OnPropertyChanged("Text");
				}
			}
		}


		public int DisplayIndex
		{
			get { return displayIndex; }
			set
			{
				if (OnPropertyChanging(this.displayIndex, value))
				{
					displayIndex = value;
					OnValidateProperty("DisplayIndex");
					OnPropertyChanged("DisplayIndex");
				}
			}
		}
		public bool IsRequired
		{
			get { return isRequired; }
			set
			{
				if (OnPropertyChanging(this.isRequired, value))
				{
					isRequired = value;
					OnValidateProperty("IsRequired");
					OnPropertyChanged("IsRequired");
				}
			}
		}

        private bool isVisible = true;
        public bool IsVisible
        {
            get { return isVisible; }
            set
            {
                if (OnPropertyChanging(this.isVisible, value))
                {
                    isVisible = value;
                    OnValidateProperty("IsVisible");
                    OnPropertyChanged("IsVisible");
                    // The new value is copied to each question through its own setter; with a null
                    // collection only the group's flag changes. Example: setting false on a group
                    // of three questions sets all three questions' IsVisible to false.
                    if (questionCollection != null)
                    {
                        foreach (Question question in questionCollection)
                        {
                            question.IsVisible = IsVisible;
                        }
                    }
                }
            }
        }

        public ObservableCollection<Question> QuestionCollection
		{
			get { return questionCollection; }
			// Replaces the list without notification; a null assigned here makes Clone throw,
			// while IsVisible skips its loop.
			set { questionCollection = value; }
		}

		#endregion

		#region Methods, Internal or private

		/// <summary>
		/// Column list in the same order as the INSERT that Save builds, ending at VALUES with no
		/// value list of its own.
		/// </summary>
		internal const string INSERT_SQL =
				@"INSERT INTO QST_QuestionGroups (
				ExternalID,
				CompanyID,
				DefinitionID,
				Text,
				DisplayIndex,
				IsRequired
				) VALUES ";

		#endregion

		#region Methods, Public or protected
		public object Clone()
		{
			// Id is copied, but IsNew is set and both timestamps are reset to now, so the copy is
			// a new, unsaved object that carries the source's identifier. Properties set in this
			// initializer go through their setters, so each raises its change notifications on the
			// copy.
			QuestionGroup qg = new QuestionGroup()
			{
				ActionPerformedByUserId		    = this.ActionPerformedByUserId,
				Active						    = this.Active,
				CannotBeDeletedKey			    = this.CannotBeDeletedKey,
				CompanyId					    = this.CompanyId,
				DateTimeCreated				    = DateTime.Now,
				DateTimeUpdated				    = DateTime.Now,
				DefinitionId				    = this.definitionId,
				DisplayIndex				    = this.displayIndex,
				Id							    = this.Id,
				IsNew						    = true,
				IsRequired					    = this.isRequired,
                IsVisible                       = this.IsVisible,
				LocaleId					    = this.LocaleId,
				OpLock						    = this.OpLock,
				Text						    = this.text
			};

			// Each question is replaced by its own Clone result and added to the collection the
			// constructor created, rather than being shared with the source group.
			for (int i = 0; i < this.questionCollection.Count; i++)
			{
				Question question = this.questionCollection[i];
				qg.questionCollection.Add((Question)question.Clone());
			}

			return qg;
		}

		public new static QuestionGroup Fetch(long id)
		{
			return Fetch(id, null);
		}

		public new static QuestionGroup Fetch(long id, IDbTransaction transaction)
		{
			using (IDbCommand command = DatabaseCommand.Create())
			{
				command.CommandText = "SELECT * FROM QST_QuestionGroups WHERE ExternalID=@ExternalID";

				DatabaseCommand.Add(command.Parameters, "@ExternalID", SqlDbType.BigInt).Value = id;

				// A null transaction selects the overload without one; either way the lookup is by
				// ExternalID, not by the ID primary-key column.
				return (transaction == null) ? Fetch<QuestionGroup>(command) :
											   Fetch<QuestionGroup>(command, transaction);
			}
		}

		public override void Save()
		{
			try
			{
				using (IDbCommand command = DatabaseCommand.Create())
				{
					// Always an INSERT: Id is written to the ExternalID column, and the table's ID
					// column is not set here.
					command.CommandText = @"INSERT INTO QST_QuestionGroups (
											ExternalID,
											CompanyID,
											DefinitionID,
											Text,
											DisplayIndex,
											IsRequired
											) VALUES (
											@ID,
											@CompanyID,
											@DefinitionID,
											@Text,
											@DisplayIndex,
											@IsRequired
											);";

					DatabaseCommand.Add(command.Parameters, "@ID", SqlDbType.BigInt).Value					= this.Id;
					DatabaseCommand.Add(command.Parameters, "@CompanyID", SqlDbType.Int).Value				= this.CompanyId;
					DatabaseCommand.Add(command.Parameters, "@DefinitionID", SqlDbType.BigInt).Value		= this.definitionId;
					// Text is sent as an NVarChar parameter sized to 100 characters.
					DatabaseCommand.Add(command.Parameters, "@Text", SqlDbType.NVarChar, 100).Value			= this.text;
					DatabaseCommand.Add(command.Parameters, "@DisplayIndex", SqlDbType.Int).Value			= this.displayIndex;
					DatabaseCommand.Add(command.Parameters, "@IsRequired", SqlDbType.Bit).Value				= this.isRequired;

					// Runs inside whatever Transaction the base object currently holds.
					DatabaseCommand.ExecuteNonQuery(command, Transaction);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public override void LoadFromReader(IDataReader reader)
		{
			// Fields are assigned directly, bypassing the setters' notifications; the row's
			// ExternalID becomes Id, which LoadChildObjects later uses to find the questions.
			this.Id					= DataField.GetValue<long>(reader["ExternalID"]);
			this.CompanyId			= DataField.GetValue<int>(reader["CompanyID"]);
			this.definitionId		= DataField.GetValue<long>(reader["DefinitionID"]);
			this.text				= DataField.GetValue<string>(reader["Text"]);
			this.displayIndex		= DataField.GetValue<int>(reader["DisplayIndex"]);
			this.isRequired			= DataField.GetValue<bool>(reader["IsRequired"]);
		}

		public override void LoadChildObjects()
		{
			// Appends the questions that QuestionCollection.FillByGroup returns for this Id to the
			// existing collection, within the current Transaction.
			CollectionMethods.AddRange<Question>(questionCollection, Pelratia.AdvancedServices.Questionnaires.QuestionCollection.FillByGroup(this.Id, Transaction));
		}

		public new static string CreateTableCommand()
		{
			// ID is the primary key, while ExternalID, the value that Fetch and Save use, carries
			// no key or index in this definition.
			return @"
			CREATE TABLE QST_QuestionGroups
			(
				ID					BIGINT,
				ExternalID			BIGINT	NOT NULL,
				CompanyID			INTEGER NULL,
				DefinitionID		BIGINT	NOT NULL,
				Text				VARCHAR(100) NULL,
				DisplayIndex		INTEGER NOT NULL,
				IsRequired			BIT		NOT NULL,
				PRIMARY KEY (Id)
			)";
		}

		public new static string CreateTableIndexesCommand()
		{
			// The index on DefinitionID backs the filter used by FillByDefinition.
			return @"
			CREATE INDEX [IX_QST_QuestionGroups_DefinitionId] ON [QST_QuestionGroups] ([DefinitionID] ASC);";
		}

		public new static string ClearTableCommand()
		{
			// Removes every row in the table, not only one company's or one definition's.
			return @"DELETE FROM QST_QuestionGroups";
		}

		#endregion
	}

	#endregion

	#region Class QuestionGroupCollection

	public class QuestionGroupCollection: BaseObjectCollection<QuestionGroup>
	{
		#region Constructors

		public QuestionGroupCollection(): base()
		{
		}

		#endregion

		#region Methods, Public or protected

		public static QuestionGroupCollection FillByDefinition(Int64 definitionId)
		{
			using (IDbCommand command = DatabaseCommand.Create())
			{
				// Rows come back ordered by DisplayIndex, so the collection order is display
				// order.
				command.CommandText = "SELECT * FROM QST_QuestionGroups WHERE DefinitionId = @DefinitionId ORDER BY DisplayIndex";

				DatabaseCommand.Add(command.Parameters, "@DefinitionId", SqlDbType.BigInt).Value = definitionId;

				return Fill<QuestionGroupCollection>(command);
			}
		}

		public override void ClearCache()
		{
			using (IDbCommand command = DatabaseCommand.Create())
			{
				// Reuses QuestionGroup's delete statement, so clearing the cache empties the whole
				// QST_QuestionGroups table inside the current Transaction.
				command.CommandText = QuestionGroup.ClearTableCommand();

				DatabaseCommand.ExecuteNonQuery(command, Transaction);
			}
		}

		#endregion
	}

	#endregion
}
