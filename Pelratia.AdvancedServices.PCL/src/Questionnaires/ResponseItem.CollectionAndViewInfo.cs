/*
 * Loads the answered items of one questionnaire response from the local database and turns each
 * item into a bindable row. Each collection's Fill builds a SELECT keyed on the response
 * identifier and hands it to the inherited Fill. ResponseItemViewInfo.LoadFromReader copies one
 * record into a row. It then loads that row's attachments with
 * ResponseItemAttachmentCollection.Fill, and an event handler keeps AttachmentCount equal to the
 * size of the attachment list. A row's FailureLevel picks its background colour from named
 * resources.
 */
namespace Pelratia.AdvancedServices.Questionnaires
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using System.Data;
    using System.Linq.Expressions;
    using System.Xml.Serialization;
    using Pelratia.AdvancedServices.Core.ObjectModel;
    using Pelratia.Base;
    using Pelratia.Base.DataAccess;
    using Pelratia.Base.ObjectModel;
    using Pelratia.Common.UI;

    using Xamarin.Forms;



    /// <summary>
    /// Collection of response items read from QST_ResponseItems together with the question label
    /// and answer text; it selects every item column with R.*.
    /// </summary>
    [Serializable]
    public class ResponseItemCollection : BaseObjectCollection<ResponseItem>
    {
        public ResponseItemCollection()
            : base()
        {
        }

        /// <summary>
        /// Returns the items of one response. The INNER JOIN on QST_Questions drops any item whose
        /// QuestionId matches no question ExternalId. The LEFT OUTER JOIN on QST_Answers keeps
        /// items that have no matching answer and leaves A.Text null for them.
        /// </summary>
        public static ResponseItemCollection Fill(string responseIdentifier)
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                // The SQL is assembled by concatenation, so each appended fragment starts with a
                // space that keeps keywords from neighbouring fragments apart.
                command.CommandText = "SELECT R.*, Q.Label, A.Text ";
                command.CommandText += " FROM QST_ResponseItems AS R INNER JOIN QST_Questions AS Q ";
                command.CommandText += " ON R.QuestionId = Q.ExternalId LEFT OUTER JOIN QST_Answers AS A";
                command.CommandText += " ON R.AnswerId = A.ExternalId WHERE R.ResponseIdentifier = @ResponseIdentifier";
                // The identifier is bound as an NVarChar(100) parameter instead of being pasted
                // into the text, so its value cannot change the statement.
                DatabaseCommand.Add(command.Parameters, "@ResponseIdentifier", SqlDbType.NVarChar, 100).Value = responseIdentifier;
                return Fill<ResponseItemCollection>(command);
            }
        }

        /// <summary>
        /// Clears the cache.
        /// </summary>
        public override void ClearCache()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                // Deletes every row in QST_ResponseItems, not only the rows of one response,
                // inside whatever Transaction this collection carries.
                command.CommandText = "DELETE FROM QST_ResponseItems;";
                DatabaseCommand.ExecuteNonQuery(command, this.Transaction);
            }
        }
    }
    /// <summary>
    /// Bindable row for one answered question: it holds the item's stored values plus the question
    /// label, and it owns the list of attachments loaded for the item.
    /// </summary>
    [Serializable]
    public class ResponseItemViewInfo : CompanyDataObject
    {
        private string responseIdentifier;
        private string itemIdentifier;
        private long groupId;
        private long questionId;
        private string questionText;
        /// <summary>
        /// Null when the item has no answer; LoadFromReader turns a database null into null here
        /// instead of 0.
        /// </summary>
        private long? answerId;
        private string textResponse;
        private double numericResponse;
        private string comment;
        /// <summary>
        /// Values 1 to 3 select a defect colour in ShapeBackgroundColor; any other value counts as
        /// no defect.
        /// </summary>
        private int failureLevel;
        /// <summary>
        /// Mirrors attachedFileCollection.Count through the CollectionChanged handler; it is not
        /// read from the database.
        /// </summary>
        private int attachmentCount;
        private string signatureData;


        /// <summary>
        /// The string fields start as empty strings so that bindings and ShowSignature never meet
        /// null on a fresh row.
        /// </summary>
        public ResponseItemViewInfo()
        {
            this.responseIdentifier = string.Empty;
            this.itemIdentifier = string.Empty;
            this.questionText = string.Empty;
            this.textResponse = string.Empty;
            this.comment = string.Empty;
            this.signatureData = string.Empty;

            // The attachedFileCollection field initialiser runs before this constructor body, even
            // though the field is declared further down, so the collection already exists when the
            // handler is attached.
            this.attachedFileCollection.CollectionChanged += this.AttachedFileCollection_CollectionChanged;
        }

        public string ResponseIdentifier
        {
            get
            {
                return this.responseIdentifier;
            }

            set
            {
                // Pattern shared by the gated setters below: the field changes only when
                // OnPropertyChanging returns true, then the property is validated, and only after
                // that is the change announced.
                if (OnPropertyChanging(this.responseIdentifier, value) == true)
                {
                    this.responseIdentifier = value;
                    OnValidateProperty("ResponseIdentifier");
                    OnPropertyChanged("ResponseIdentifier");
                }
            }
        }
     

        public string ItemIdentifier
        {
            get
            {
                return this.itemIdentifier;
            }

            set
            {
                if (OnPropertyChanging(this.itemIdentifier, value) == true)
                {
                    this.itemIdentifier = value;
                    OnValidateProperty("ItemIdentifier");
                    OnPropertyChanged("ItemIdentifier");
                }
            }
        }

        public long GroupId
        {
            get
            {
                return this.groupId;
            }

            set
            {
                if (OnPropertyChanging(this.groupId, value) == true)
                {
                    this.groupId = value;
                    OnValidateProperty("GroupId");
                    OnPropertyChanged("GroupId");
                }
            }
        }

        public long QuestionId
        {
            get
            {
                return this.questionId;
            }

            set
            {
                if (OnPropertyChanging(this.questionId, value) == true)
                {
                    this.questionId = value;
                    OnValidateProperty("QuestionId");
                    OnPropertyChanged("QuestionId");
                }
            }
        }

        public string QuestionText
        {
            get
            {
                return this.questionText;
            }

            set
            {
                if (OnPropertyChanging(this.questionText, value) == true)
                {
                    this.questionText = value;
                    OnValidateProperty("QuestionText");
                    OnPropertyChanged("QuestionText");
                }
            }
        }

        public long? AnswerId
        {
            get
            {
                return this.answerId;
            }

            set
            {
                if (OnPropertyChanging(this.answerId, value) == true)
                {
                    this.answerId = value;
                    OnValidateProperty("AnswerId");
                    OnPropertyChanged("AnswerId");
                }
            }
        }

        public string TextResponse
        {
            get
            {
                return this.textResponse;
            }

            set
            {
                if (OnPropertyChanging(this.textResponse, value) == true)
                {
                    this.textResponse = value;
                    OnValidateProperty("TextResponse");
                    OnPropertyChanged("TextResponse");
                }
            }
        }

        public double NumericResponse
        {
            get
            {
                return this.numericResponse;
            }

            set
            {
                if (OnPropertyChanging(this.numericResponse, value) == true)
                {
                    this.numericResponse = value;
                    OnValidateProperty("NumericResponse");
                    OnPropertyChanged("NumericResponse");
                }
            }
        }

        public string SignatureData
        {
            get
            {
                return this.signatureData;
            }

            set
            {
                if (OnPropertyChanging(this.signatureData, value) == true)
                {
                    // Second equality check inside the gate: assigning the same string leaves the
                    // field untouched and raises nothing, whatever OnPropertyChanging returned.
                    if (this.signatureData != value)
                    {


                        this.signatureData = value;
                        OnValidateProperty("SignatureData");
                        OnPropertyChanged("SignatureData");
                    }
                }
            }
        }

        /// <summary>
        /// True only when a signature string is present; null and empty both count as none. Setting
        /// SignatureData announces only SignatureData, so a binding to this property updates only
        /// when it reads again.
        /// </summary>
        public bool ShowSignature
        {
            get
            {
                return !string.IsNullOrEmpty(this.signatureData);
            }
        }


        public string Comment
        {
            get
            {
                return this.comment;
            }

            set
            {
                if (OnPropertyChanging(this.comment, value) == true)
                {
                    this.comment = value;
                    OnValidateProperty("Comment");
                    OnPropertyChanged("Comment");
                }
            }
        }

        public int FailureLevel
        {
            get
            {
                return this.failureLevel;
            }

            set
            {
                if (OnPropertyChanging(this.failureLevel, value) == true)
                {
                    this.failureLevel = value;
                    OnValidateProperty("FailureLevel");
                    OnPropertyChanged("FailureLevel");
                }
            }
        }

        public int AttachmentCount
        {
            get
            {
                return this.attachmentCount;
            }

            // No OnPropertyChanging gate and no validation: every assignment stores the value and
            // raises AttachmentCount, even when the value is unchanged.
            set
            {
                this.attachmentCount = value;
                OnPropertyChanged("AttachmentCount");
            }
        }

        /// <summary>
        /// Maps FailureLevel to a colour resource: 1 gives defectLowColor, 2 gives
        /// defectMediumColor, 3 gives defectHighColor, and 0, negatives or anything above 3 fall
        /// through to defectNoneColor. For example, a row with FailureLevel 2 looks up
        /// defectMediumColor. The FailureLevel setter raises no change for this property.
        /// </summary>
        public Color ShapeBackgroundColor
        {
            get
            {
                switch (this.failureLevel)
                {
                    case 1:
                        return ResourceHelper.GetResource<Color>("defectLowColor");
                    case 2:
                        return ResourceHelper.GetResource<Color>("defectMediumColor");
                    case 3:
                        return ResourceHelper.GetResource<Color>("defectHighColor");
                }
                return ResourceHelper.GetResource<Color>("defectNoneColor");
            }
        }

        /// <summary>
        /// Owned by this row and never replaced, because the property has no setter; the
        /// constructor subscribes to its changes.
        /// </summary>
        ObservableCollection<ResponseItemAttachment> attachedFileCollection = new ObservableCollection<ResponseItemAttachment>();
        public ObservableCollection<ResponseItemAttachment> AttachedFileCollection
        {
            get { return this.attachedFileCollection; }
        }

        private void AttachedFileCollection_CollectionChanged(
          object sender,
            System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Runs on every add, remove, replace or clear, so AttachmentCount follows the list;
            // after Clear it is 0.
            this.AttachmentCount = this.AttachedFileCollection.Count;
        }

        /// <summary>
        /// Fills the row from one record whose columns carry exactly these names.
        /// ResponseItemViewInfoCollection.Fill produces those names, using aliases such as Q.Label
        /// as QuestionText. Fields are written directly and raise no notifications, except
        /// SignatureData.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
            this.CompanyId = DataField.GetValue<int>(reader["CompanyId"]);
            this.responseIdentifier = DataField.GetValue<string>(reader["ResponseIdentifier"]);
            this.itemIdentifier = DataField.GetValue<string>(reader["ItemIdentifier"]);
            this.groupId = DataField.GetValue<long>(reader["GroupId"]);
            this.questionId = DataField.GetValue<long>(reader["QuestionId"]);
            this.questionText = DataField.GetValue<string>(reader["QuestionText"]);
            this.answerId = DataField.GetValue<long?>(reader["AnswerId"], null);
            this.textResponse = DataField.GetValue<string>(reader["TextResponse"]);
            this.numericResponse = DataField.GetValue<double>(reader["NumericResponse"]);
            this.comment = DataField.GetValue<string>(reader["Comment"]);
            this.failureLevel = DataField.GetValue<int>(reader["FailureLevel"]);
            // Goes through the property, so a non-empty signature raises SignatureData validation
            // and change notification during the load.
            this.SignatureData = DataField.GetValue<string>(reader["SignatureData"]);

            // Clearing first keeps a repeated load from stacking attachments on top of those from
            // the previous load. itemIdentifier must already be read above, because the next line
            // passes it on.
            this.attachedFileCollection.Clear();
            // ResponseItemAttachmentCollection.Fill compares this value with the
            // ResponseItemIdentifier column, so each row gets the attachments of its own item, at
            // the cost of one query per row.
            this.attachedFileCollection.AddRange(ResponseItemAttachmentCollection.Fill(this.itemIdentifier));
        }

    }

    /// <summary>
    /// Collection of view rows for one response; each row is filled by
    /// ResponseItemViewInfo.LoadFromReader.
    /// </summary>
    [Serializable]
    public class ResponseItemViewInfoCollection : BaseObjectCollection<ResponseItemViewInfo>
    {
        /// <summary>
        /// Selects exactly the columns LoadFromReader reads, aliased where the names differ. Both
        /// joins are inner, so an item is left out of the result when its QuestionId or its
        /// AnswerId finds no match, and that includes a null AnswerId.
        /// </summary>
        public static ResponseItemViewInfoCollection Fill(string responseIdentifier)
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT R.CompanyId, R.ResponseIdentifier, R.ItemIdentifier, ";
                command.CommandText += "R.QuestionId, Q.Label as QuestionText, Q.GroupId, R.AnswerId, R.TextResponse, ";
                command.CommandText += "R.NumericResponse, R.Comment, R.FailureLevel, R.SignatureData ";
                command.CommandText += " FROM QST_ResponseItems as R ";
                command.CommandText += "INNER JOIN QST_Questions as Q ON R.QuestionId = Q.ExternalId ";
                command.CommandText += "INNER JOIN QST_Answers as A ON R.AnswerId = A.ExternalId ";
                command.CommandText += "WHERE R.ResponseIdentifier = @ResponseIdentifier";
                DatabaseCommand.Add(command.Parameters, "@ResponseIdentifier", SqlDbType.NVarChar, 100).Value = responseIdentifier;
                return Fill<ResponseItemViewInfoCollection>(command);
            }
        }
    }
}
