/*
 * Holds one value row of a multi-input response: its position, its label and the entered value,
 * tied to a response and an item by identifier. ResponseItem renumbers these rows through
 * UpdateResponseAdditionals, rejects any with an empty ValueItem during multi-input validation,
 * and clones them when it clones itself. Rows are inserted into QST_ResponseItemAdditionals by
 * Save and read back through LoadFromReader when ResponseItemAdditionalCollection.Fill runs.
 */
using System;
using System.Data;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Questionnaires
{
    public class ResponseItemAdditional : CompanyDataObject
    {
        private string responseIdentifier;
        private string itemIdentifier;
        /// <summary>
        /// A 0-based index, while label carries the 1-based text;
        /// ResponseItem.UpdateResponseAdditionals overwrites both from collection order.
        /// </summary>
        private int orderPosition;
        private string label;
        /// <summary>
        /// An empty or null value makes ResponseItem's multi-input rule fail.
        /// </summary>
        private string valueItem;

        public string ResponseIdentifier
        {
            get => responseIdentifier;
            set
            {
                if (OnPropertyChanging(responseIdentifier, value))
                {
                    responseIdentifier = value;
                    OnValidateProperty(nameof(ResponseIdentifier));
                    OnPropertyChanged(nameof(ResponseIdentifier));
                }
            }
        }

        public string ItemIdentifier
        {
            get => itemIdentifier;
            set
            {
                if (OnPropertyChanging(itemIdentifier, value))
                {
                    itemIdentifier = value;
                    OnValidateProperty(nameof(ItemIdentifier));
                    OnPropertyChanged(nameof(ItemIdentifier));
                }
            }
        }

        public int OrderPosition
        {
            get => orderPosition;
            set
            {
                if (OnPropertyChanging(orderPosition, value))
                {
                    orderPosition = value;
                    OnValidateProperty(nameof(OrderPosition));
                    OnPropertyChanged(nameof(OrderPosition));
                }
            }
        }

        public string Label
        {
            get => label;
            set
            {
                if (OnPropertyChanging(label, value))
                {
                    label = value;
                    OnValidateProperty(nameof(Label));
                    OnPropertyChanged(nameof(Label));
                }
            }
        }

        public string ValueItem
        {
            get => valueItem;
            set
            {
                if (OnPropertyChanging(valueItem, value))
                {
                    valueItem = value;
                    OnValidateProperty(nameof(ValueItem));
                    OnPropertyChanged(nameof(ValueItem));
                }
            }
        }

        /// <summary>
        /// Ends at VALUES so that Save can append its parameter tuple in this column order.
        /// </summary>
        internal const string INSERT_SQL =
        "INSERT INTO QST_ResponseItemAdditionals " +
        "(CompanyID, ResponseIdentifier, ItemIdentifier, OrderPosition, Label, ValueItem) VALUES ";

        /// <summary>
        /// The copy keeps Id and both identifiers but is marked IsNew and stamped with the current
        /// time; ResponseItem.Clone uses it for each row.
        /// </summary>
        public object Clone()
        {
            return new ResponseItemAdditional
            {
                ActionPerformedByUserId = ActionPerformedByUserId,
                Active = Active,
                CannotBeDeletedKey = CannotBeDeletedKey,
                CompanyId = CompanyId,
                DateTimeCreated = DateTime.Now,
                DateTimeUpdated = DateTime.Now,
                Id = Id,
                IsNew = true,
                ItemIdentifier = itemIdentifier,
                Label = label,
                LocaleId = LocaleId,
                OpLock = OpLock,
                OrderPosition = orderPosition,
                ResponseIdentifier = responseIdentifier,
                ValueItem = valueItem,
            };
        }

        /// <summary>
        /// Sets the backing fields directly, so loading raises no notifications or validation.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
            CompanyId = DataField.GetValue<int>(reader["CompanyID"]);
            responseIdentifier = DataField.GetValue<string>(reader["ResponseIdentifier"]);
            itemIdentifier = DataField.GetValue<string>(reader["ItemIdentifier"]);
            orderPosition = DataField.GetValue<int>(reader["OrderPosition"]);
            label = DataField.GetValue<string>(reader["Label"]);
            valueItem = DataField.GetValue<string>(reader["ValueItem"]);
        }

        /// <summary>
        /// Insert only: saving a row that is already stored adds a second copy.
        /// </summary>
        public override void Save()
        {
            try
            {
                using (var command = DatabaseCommand.Create())
                {
                    command.CommandText = 
                        $"{INSERT_SQL}" 
                        + "(@CompanyID, @ResponseIdentifier, @ItemIdentifier, @OrderPosition, @Label, @ValueItem);";

                    var parameterCompanyId = DatabaseCommand.Add(command.Parameters, "@CompanyID", SqlDbType.Int);
                    parameterCompanyId.Value = CompanyId;

                    var parameterResponseIdentifier = DatabaseCommand.Add(command.Parameters, "@ResponseIdentifier", SqlDbType.NVarChar, 100);
                    parameterResponseIdentifier.Value = responseIdentifier;

                    var parameterItemIdentifier = DatabaseCommand.Add(command.Parameters, "@ItemIdentifier", SqlDbType.NVarChar, 100);
                    parameterItemIdentifier.Value = itemIdentifier;

                    var parameterOrderPosition = DatabaseCommand.Add(command.Parameters, "@OrderPosition", SqlDbType.Int);
                    parameterOrderPosition.Value = orderPosition;

                    var parameterLabel = DatabaseCommand.Add(command.Parameters, "@Label", SqlDbType.NVarChar, 100);
                    parameterLabel.Value = label;

                    var parameterValueItem = DatabaseCommand.Add(command.Parameters, "@ValueItem", SqlDbType.NVarChar, 500);
                    parameterValueItem.Value = valueItem;

                    DatabaseCommand.ExecuteNonQuery(command, Transaction);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Every column is NOT NULL, so a row needs values for Label and ValueItem before it is
        /// inserted.
        /// </summary>
        public static string CreateTableCommand()
        {
            return "CREATE TABLE QST_ResponseItemAdditionals ( " +
                   "CompanyID INTEGER NOT NULL, " +
                   "ResponseIdentifier NVARCHAR(100) NOT NULL, " +
                   "ItemIdentifier NVARCHAR(100) NOT NULL, " +
                   "OrderPosition NVARCHAR(100) NOT NULL, " +
                   "Label  NVARCHAR(100) NOT NULL, " +
                   "ValueItem  NVARCHAR(500) NOT NULL)";
        }

        /// <summary>
        /// Indexes the ResponseIdentifier column.
        /// </summary>
        public static string CreateTableIndexesCommand()
        {
            return
                "CREATE INDEX [IX_QST_ResponseItemAdditionals_ResponseItemIdentifier] ON [QST_ResponseItemAdditionals] ([ResponseIdentifier] ASC);"
                ;
        }

        public static string ClearTableCommand()
        {
            return
                "DELETE FROM QST_ResponseItemAdditionals";
        }
    }
}
