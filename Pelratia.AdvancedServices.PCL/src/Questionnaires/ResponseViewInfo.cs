/*
 * Presents one questionnaire response for display: identifiers, definition, subject, who completed
 * it and when, revision flag, any child inspection, failure level and depot. Stored properties
 * store a value only when OnPropertyChanging allows it, then validate and notify.
 * HasChildInspection, FailureStatus and FailureStatusColor are computed from stored fields and
 * marked XmlIgnore, so XML serialization skips them. Definition is fetched lazily from
 * ClientDataCache. A single row comes through Fetch, and a list comes through
 * ResponseViewInfoCollection.Fill. LoadFromReader turns each row into fields and folds a child
 * response's failure level into the parent's.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Data;
using Pelratia.Base.DataAccess;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.Questionnaires
{
    public class ResponseViewInfo : Core.ObjectModel.CompanyDataObject
    {
        #region Business Properties

        private long definitionId;

        public long DefinitionId
        {
            get { return definitionId; }
            set
            {
                if (OnPropertyChanging(definitionId, value) == true)
                {
                    definitionId = value;
                    OnValidateProperty("DefinitionId");
                    OnPropertyChanged("DefinitionId");
                }
            }
        }

        private string responseIdentifier;

        public string ResponseIdentifier
        {
            get { return responseIdentifier; }
            set
            {
                if (OnPropertyChanging(responseIdentifier, value) == true)
                {
                    responseIdentifier = value;
                    OnValidateProperty("ResponseIdentifier");
                    OnPropertyChanged("ResponseIdentifier");
                }
            }
        }

        private string parentResponseIdentifier;

        public string ParentResponseIdentifier
        {
            get { return parentResponseIdentifier; }
            set
            {
                if (OnPropertyChanging(parentResponseIdentifier, value) == true)
                {
                    parentResponseIdentifier = value;
                    OnValidateProperty("ParentResponseIdentifier");
                    OnPropertyChanged("ParentResponseIdentifier");
                }
            }
        }

        private string description;

        public string Description
        {
            get { return description; }
            set
            {
                if (OnPropertyChanging(description, value) == true)
                {
                    description = value;
                    OnValidateProperty("Description");
                    OnPropertyChanged("Description");
                }
            }
        }

        /// <summary>
        /// Nullable, so a response can exist without a subject. LoadFromReader reads it as long? so
        /// a missing value stays null.
        /// </summary>
        private long? subjectId;

        public long? SubjectId
        {
            get { return subjectId; }
            set
            {
                if (OnPropertyChanging(subjectId, value) == true)
                {
                    subjectId = value;
                    OnValidateProperty("SubjectId");
                    OnPropertyChanged("SubjectId");
                }
            }
        }

        private string completedBy;

        public string CompletedBy
        {
            get { return completedBy; }
            set
            {
                if (OnPropertyChanging(completedBy, value) == true)
                {
                    completedBy = value;
                    OnValidateProperty("CompletedBy");
                    OnPropertyChanged("CompletedBy");
                }
            }
        }

        private DateTime completedDateTime;

        public DateTime CompletedDateTime
        {
            get { return completedDateTime; }
            set
            {
                if (OnPropertyChanging(completedDateTime, value) == true)
                {
                    completedDateTime = value;
                    OnValidateProperty("CompletedDateTime");
                    OnPropertyChanged("CompletedDateTime");
                }
            }
        }

        /// <summary>
        /// Chooses which column LoadFromReader reads CompletedBy from.
        /// </summary>
        private bool isRevision;

        public bool IsRevision
        {
            get { return isRevision; }
            set
            {
                if (OnPropertyChanging(isRevision, value) == true)
                {
                    isRevision = value;
                    OnValidateProperty("IsRevision");
                    OnPropertyChanged("IsRevision");
                }
            }
        }

        private string childInspectionDescription;

        public string ChildInspectionDescription
        {
            get { return childInspectionDescription; }
            set
            {
                if (OnPropertyChanging(childInspectionDescription, value) == true)
                {
                    childInspectionDescription = value;
                    OnValidateProperty("ChildInspectionDescription");
                    OnPropertyChanged("ChildInspectionDescription");
                }
            }
        }

        /// <summary>
        /// Holds the higher of the response's own failure level and its child's, as merged in
        /// LoadFromReader.
        /// </summary>
        private int failureLevel;

        public int FailureLevel
        {
            get { return failureLevel; }
            set
            {
                if (OnPropertyChanging(failureLevel, value) == true)
                {
                    failureLevel = value;
                    OnValidateProperty("FailureLevel");
                    OnPropertyChanged("FailureLevel");
                    // FailureStatusColor is computed from failureLevel, so its listeners must be
                    // told here as well.
                    OnPropertyChanged("FailureStatusColor");
                }
            }
        }

        private string depot;

        public string Depot
        {
            get { return depot; }
            set
            {
                if (OnPropertyChanging(depot, value) == true)
                {
                    depot = value;
                    OnValidateProperty("Depot");
                    OnPropertyChanged("Depot");
                }
            }
        }

        /// <summary>
        /// True for any non-empty child description. Both null and "" give false.
        /// </summary>
        [XmlIgnore]
        public bool HasChildInspection
        {
            get { return string.IsNullOrEmpty(childInspectionDescription) == false; }
        }

        [XmlIgnore]
        public string FailureStatus
        {
            // The text is looked up each time from failureLevel and depot, so it follows whatever
            // those fields hold now.
            get { return Core.ClientDataCache.DefectMaskFailureString(failureLevel, depot); }
        }

        [XmlIgnore]
        public Color FailureStatusColor
        {
            get { return Core.ClientDataCache.DefectMaskFailureColor(failureLevel, depot); }
        }

        private Definition definition;

        public Definition Definition
        {
            get
            {
                // Loaded once from the cache on first read and then kept. If the cache returns
                // null, the next read tries again. The field is not cleared when DefinitionId
                // changes, so the first definition loaded stays.
                if (definition == null)
                {
                    definition = Core.ClientDataCache.GetQuestionnaireDefinition(definitionId);
                }

                return definition;
            }
        }

        #endregion
        #region Factory Methods

        /// <summary>
        /// Returns only top-level responses, since the query requires an empty
        /// ParentResponseIdentifier. Passing a child response's identifier matches no row.
        /// </summary>
        public static ResponseViewInfo Fetch(string responseIdentifier)
        {
            using (IDbCommand cm = DatabaseCommand.Create())
            {
                cm.CommandText = "SELECT * " +
                    "FROM QST_Responses " +
                    "Where ParentResponseIdentifier = '' and ResponseIdentifier = @ResponseIdentifier";
                // The identifier is bound as an NVarChar(100) parameter rather than written into
                // the SQL text.
                DatabaseCommand.Add(cm.Parameters, "@ResponseIdentifier", SqlDbType.NVarChar, 100).Value = responseIdentifier;
                return Base.ObjectModel.BaseObject.Fetch<ResponseViewInfo>(cm);
            }
        }

        #endregion

        /// <summary>
        /// Writes fields directly instead of through the setters, so loading a row fires no
        /// validation or change notices.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
            CompanyId = DataField.GetValue<int>(reader["CompanyId"]);
            responseIdentifier = DataField.GetValue<string>(reader["ResponseIdentifier"]);
            parentResponseIdentifier = DataField.GetValue<string>(reader["ParentResponseIdentifier"]);
            definitionId = DataField.GetValue<long>(reader["DefinitionId"]);
            description = DataField.GetValue<string>(reader["Description"]);
            subjectId = DataField.GetValue<long?>(reader["SubjectId"]);
            isRevision = DataField.GetValue<bool>(reader["IsRevision"]);
            // For example, a revision row takes its name from ReInspectedBy and ignores
            // CompletedBy.
            if (isRevision == true)
            {
                completedBy = DataField.GetValue<string>(reader["ReInspectedBy"]);
            }
            else
            {
                completedBy = DataField.GetValue<string>(reader["CompletedBy"]);
            }
            completedDateTime = DataField.GetValue<DateTime>(reader["CompletedDateTime"]);
            // These columns are built by the collection's query through computed subqueries and a
            // join. If any is absent or fails to read, the empty catch stops the block there.
            // Fields already read keep their new values, and later ones keep their previous
            // values. For example, a failure on Depot leaves failureLevel updated but depot
            // unchanged.
            try
            {
                childInspectionDescription = DataField.GetValue<string>(reader["ChildInspectionDescription"]);
                failureLevel = DataField.GetValue<int>(reader["FailureLevel"]);
                int childFailureLevel = DataField.GetValue<int>(reader["ChildFailureLevel"]);
                // For example, FailureLevel 1 and ChildFailureLevel 3 give 3, while
                // ChildFailureLevel 0 leaves 1.
                if (childFailureLevel > failureLevel)
                {
                    failureLevel = childFailureLevel;
                }
                depot = DataField.GetValue<string>(reader["Depot"]);
            }
            catch
            {

            }
        }
    }
}
