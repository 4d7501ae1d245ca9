/*
 * Holds one container row of the ManifestContainers table, keyed by Id and grouped by job and
 * stage GUIDs. Save replaces any row that has the same Id: it deletes that row and then inserts
 * the current values. LoadFromReader reads the columns back by position, in the order that
 * CreateTableCommand defines them. Clone and CheckForChanges work as a pair: a caller can keep a
 * copy and later compare it field by field, and the result is placed in HasChanges. GenerateInsert
 * hands an XML element and a map from property names to types to SqlHelper to build insert text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Linq;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using System.Xml.Serialization;

namespace Pelratia.AdvancedServices.Drivers
{
    public class ManifestContainers : CompanyDataObject
    {
        #region Fields and Constatns

        private string jobGuid;

        private string stageGUID;

        private string loadId;

        private string containerGuid;

        private string number;

        private string type;

        private string sealNumber;

        /// <summary>
        /// Not nullable here, unlike the weight in ManifestContainersUpdate; it starts at 0.
        /// </summary>
        private double weight;

        private string unno;

        private string batchGuid;

        private string adrClass;

        internal new const string TableName = "[ManifestContainers]";

        /// <summary>
        /// Lists the same thirteen columns, in the same order, as the insert in Save and the table
        /// definition.
        /// </summary>
        internal new const string InsertSql =
            "INSERT INTO [ManifestContainers] " +
            "(Id, " +
            "CompanyID, " +
            "JobGUID, " +
            "StageGUID, " +
            "LoadID, " +
            "ContainerGUID, " +
            "Number, " +
            "Type, " +
            "SealNumber, " +
            "Weight, " +
            "UNNO, " +
            "BatchGUID, " +
            "AdrClass) VALUES ";

        #endregion
        #region Properties
        public string JobGuid
        {
            get => jobGuid;
            set
            {
                if (OnPropertyChanging(jobGuid, value))
                {
                    jobGuid = value;
                    OnValidateProperty("JobGuid");
                    OnPropertyChanged("JobGuid");
                }
            }
        }

        public string StageGUID
        {
            get => stageGUID;
            set
            {
                if (OnPropertyChanging(stageGUID, value))
                {
                    stageGUID = value;
                    OnValidateProperty("StageGUID");
                    OnPropertyChanged("StageGUID");
                }
            }
        }

        public string LoadId
        {
            get => loadId;
            set
            {
                if (OnPropertyChanging(loadId, value))
                {
                    loadId = value;
                    OnValidateProperty("LoadId");
                    OnPropertyChanged("LoadId");
                }
            }
        }

        public string ContainerGuid
        {
            get => containerGuid;
            set
            {
                if (OnPropertyChanging(containerGuid, value))
                {
                    containerGuid = value;
                    OnValidateProperty("ContainerGuid");
                    OnPropertyChanged("ContainerGuid");
                }
            }
        }

        public string Number
        {
            get => number;
            set
            {
                if (OnPropertyChanging(number, value))
                {
                    number = value;
                    OnValidateProperty("Number");
                    OnPropertyChanged("Number");
                }
            }
        }

        public string Type
        {
            get => type;
            set
            {
                if (OnPropertyChanging(type, value))
                {
                    type = value;
                    OnValidateProperty("Type");
                    OnPropertyChanged("Type");
                }
            }
        }

        public string SealNumber
        {
            get => sealNumber;
            set
            {
                if (OnPropertyChanging(sealNumber, value))
                {
                    sealNumber = value;
                    OnValidateProperty("SealNumber");
                    OnPropertyChanged("SealNumber");
                }
            }
        }

        public double Weight
        {
            get => weight;
            set
            {
                if (OnPropertyChanging(weight, value))
                {
                    weight = value;
                    OnValidateProperty("Weight");
                    OnPropertyChanged("Weight");
                }
            }
        }

        public string Unno
        {
            get => unno;
            set
            {
                if (OnPropertyChanging(unno, value))
                {
                    unno = value;
                    OnValidateProperty("Unno");
                    OnPropertyChanged("Unno");
                }
            }
        }

        public string BatchGuid
        {
            get => batchGuid;
            set
            {
                if (OnPropertyChanging(batchGuid, value))
                {
                    batchGuid = value;
                    OnValidateProperty("BatchGuid");
                    OnPropertyChanged("BatchGuid");
                }
            }
        }

        public string AdrClass
        {
            get => adrClass;
            set
            {
                if (OnPropertyChanging(adrClass, value))
                {
                    adrClass = value;
                    OnValidateProperty("AdrClass");
                    OnPropertyChanged("AdrClass");
                }
            }
        }
        #endregion

        /// <summary>
        /// Every string starts empty and weight starts at 0. MarkClean is called after these
        /// defaults are set, so the object begins in the base class's clean state.
        /// </summary>
        public ManifestContainers()
        {
            jobGuid = "";
            stageGUID = "";
            loadId = "";
            containerGuid = "";
            number = "";
            type = "";
            sealNumber = "";
            weight = 0;
            unno = "";
            batchGuid = "";
            adrClass = "";
            MarkClean();
        }
        #region Methods

        /// <summary>
        /// XmlIgnore keeps this flag out of XML serialization, so XmlSerializer neither writes it
        /// nor restores it; it is set by CheckForChanges or directly by callers.
        /// </summary>
        [XmlIgnore]
        public bool HasChanges
        {
            get => hasChanges;
            set
            {
                if (OnPropertyChanging(hasChanges, value))
                {
                    hasChanges = value;
                    OnValidateProperty("HasChanges");
                    OnPropertyChanged("HasChanges");
                }
            }
        }

        private bool hasChanges;

        /// <summary>
        /// Works as insert-or-replace keyed on Id: Delete removes any existing row with this Id,
        /// then the insert writes all thirteen columns. Both commands run on the object's
        /// Transaction.
        /// </summary>
        public override void Save()
        {
            // The table declares no key or unique index on Id, so without this delete a second
            // save of the same Id would add a second row.
            Delete();
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText =
                    "INSERT INTO [ManifestContainers] (Id, CompanyID, JobGUID, StageGUID, LoadID, ContainerGUID, Number, Type, SealNumber, Weight, UNNO, BatchGUID, AdrClass) " +
                    "VALUES (@Id, @CompanyID, @JobGUID, @StageGUID, @LoadID, @ContainerGUID, @Number, @Type, @SealNumber, @Weight, @UNNO, @BatchGUID, @AdrClass)";
                // Id is written explicitly here, unlike ManifestConfirmations, where the table
                // supplies the ID.
                DatabaseCommand.Add(command.Parameters, "@Id", SqlDbType.BigInt).Value = Id;
                DatabaseCommand.Add(command.Parameters, "@CompanyID", SqlDbType.Int).Value = CompanyId;
                DatabaseCommand.Add(command.Parameters, "@JobGUID", SqlDbType.NVarChar, 50).Value = jobGuid;
                DatabaseCommand.Add(command.Parameters, "@StageGUID", SqlDbType.NVarChar, 50).Value = stageGUID;
                DatabaseCommand.Add(command.Parameters, "@LoadID", SqlDbType.NVarChar, 50).Value = loadId;
                DatabaseCommand.Add(command.Parameters, "@ContainerGUID", SqlDbType.NVarChar, 50).Value = containerGuid;
                DatabaseCommand.Add(command.Parameters, "@Number", SqlDbType.NVarChar, 50).Value = number;
                DatabaseCommand.Add(command.Parameters, "@Type", SqlDbType.NVarChar, 50).Value = type;
                DatabaseCommand.Add(command.Parameters, "@SealNumber", SqlDbType.NVarChar, 50).Value = sealNumber;
                DatabaseCommand.Add(command.Parameters, "@Weight", SqlDbType.Float).Value = weight;
                DatabaseCommand.Add(command.Parameters, "@UNNO", SqlDbType.NVarChar, 50).Value = unno;
                DatabaseCommand.Add(command.Parameters, "@BatchGUID", SqlDbType.NVarChar, 50).Value = batchGuid;
                DatabaseCommand.Add(command.Parameters, "@AdrClass", SqlDbType.NVarChar, 50).Value = adrClass;
                DatabaseCommand.ExecuteNonQuery(command, Transaction);
            }
        }

        /// <summary>
        /// Removes the row with this object's Id. Save calls it first for new and existing
        /// containers alike.
        /// </summary>
        public void Delete()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText =
                    "DELETE FROM [ManifestContainers] WHERE Id = @Id";
                DatabaseCommand.Add(command.Parameters, "@Id", SqlDbType.BigInt).Value = Id;
                DatabaseCommand.ExecuteNonQuery(command, Transaction);
            }
        }

        /// <summary>
        /// LoadFromReader reads columns by ordinal and relies on this column order. JobGUID,
        /// StageGUID and ContainerGUID are NOT NULL, and the constructor's empty-string defaults
        /// satisfy that.
        /// </summary>
        public static string CreateTableCommand()
        {
            return "CREATE TABLE [ManifestContainers] ([Id] BIGINT NOT NULL, [CompanyID] INT NOT NULL, " +
            "[JobGUID] NVARCHAR(50) NOT NULL, [StageGUID] NVARCHAR(50) NOT NULL, [LoadID] NVARCHAR(50) NULL, " +
            "[ContainerGUID] NVARCHAR(50) NOT NULL, [Number] NVARCHAR(50) NULL, [Type] NVARCHAR(50) NULL, [SealNumber] NVARCHAR(50) NULL, " +
            "[Weight] FLOAT NULL, [UNNO] NVARCHAR(50) NULL, [BatchGUID] NVARCHAR(50) NULL, [AdrClass] NVARCHAR(50) NULL);";
        }

        public static string CreateTableIndexesCommand()
        {
            // Composite index matching ManifestContainersCollection.Fill, which filters on JobGUID
            // and StageGUID together.
            return "CREATE INDEX [IX_ManifestContainers_JobGUID_StageGUID] ON [ManifestContainers] ([JobGUID] ASC, [StageGUID] ASC);";
        }

        public static string ClearTableCommand()
        {
            return "DELETE FROM [ManifestContainers];";
        }

        /// <summary>
        /// Reads by ordinal, not by name: position 0 is Id and position 12 is AdrClass, matching
        /// CreateTableCommand, so a SELECT * result must keep that column order. Values other than
        /// Id and CompanyId go straight into the fields, bypassing the setters' change and
        /// validation calls.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
            Id = DataField.GetValue<Int64>(reader[0]);
            CompanyId = DataField.GetValue<int>(reader[1]);
            jobGuid = DataField.GetValue<string>(reader[2]);
            stageGUID = DataField.GetValue<string>(reader[3]);
            loadId = DataField.GetValue<string>(reader[4]);
            containerGuid = DataField.GetValue<string>(reader[5]);
            number = DataField.GetValue<string>(reader[6]);
            type = DataField.GetValue<string>(reader[7]);
            sealNumber = DataField.GetValue<string>(reader[8]);
            weight = DataField.GetValue<double>(reader[9]);
            unno = DataField.GetValue<string>(reader[10]);
            batchGuid = DataField.GetValue<string>(reader[11]);
            adrClass = DataField.GetValue<string>(reader[12]);
        }

        /// <summary>
        /// Passes the element and a map from property name to CLR type to SqlHelper.GenerateInsert
        /// and returns the text it builds. The keys use property spelling (CompanyId, JobGuid,
        /// Unno) rather than column spelling (CompanyID, JobGUID, UNNO); StageGUID is spelled the
        /// same in both.
        /// </summary>
        public static string GenerateInsert(XElement container)
        {
            return SqlHelper.GenerateInsert(container, new Dictionary<object, Type>
            {
                {"Id", typeof (long)},
                {"CompanyId", typeof (int)},
                {"JobGuid", typeof (string)},
                {"StageGUID", typeof (string)},
                {"LoadId", typeof (string)},
                {"ContainerGuid", typeof (string)},
                {"Number", typeof (string)},
                {"Type", typeof (string)},
                {"SealNumber", typeof (string)},
                {"Weight", typeof (double)},
                {"Unno", typeof (string)},
                {"BatchGuid", typeof (string)},
                {"AdrClass", typeof (string)}
            });
        }

        /// <summary>
        /// Returns a new instance with all thirteen stored values copied. Most values are assigned
        /// to the private fields, so only the Id and CompanyId setters run. The initializer runs
        /// after the new object's constructor, so MarkClean has already been called before these
        /// values are copied in. HasChanges is not copied and stays false on the copy.
        /// </summary>
        public ManifestContainers Clone()
        {
            return new ManifestContainers
            {
                Id = Id,
                CompanyId = CompanyId,
                jobGuid = jobGuid,
                stageGUID = stageGUID,
                loadId = loadId,
                containerGuid = ContainerGuid,
                number = number,
                type = type,
                sealNumber = sealNumber,
                weight = weight,
                unno = unno,
                batchGuid = batchGuid,
                adrClass = adrClass
            };
        }

        /// <summary>
        /// Sets HasChanges to true when any of the thirteen stored values differs from the given
        /// container, and to false when all of them match, so an earlier true is cleared by a
        /// matching comparison. Strings compare by value and weight by exact double equality, and
        /// the argument must not be null. For example, comparing with a fresh Clone gives false;
        /// changing only SealNumber from "S1" to "S2" gives true.
        /// </summary>
        public void CheckForChanges(ManifestContainers manifestContainers)
        {
            if (Id != manifestContainers.Id ||
                CompanyId != manifestContainers.CompanyId ||
                jobGuid != manifestContainers.jobGuid ||
                stageGUID != manifestContainers.stageGUID ||
                loadId != manifestContainers.loadId ||
                containerGuid != manifestContainers.containerGuid ||
                number != manifestContainers.number ||
                type != manifestContainers.type ||
                sealNumber != manifestContainers.sealNumber ||
                weight != manifestContainers.weight ||
                unno != manifestContainers.unno ||
                batchGuid != manifestContainers.batchGuid ||
                adrClass != manifestContainers.adrClass
            )
            {
                HasChanges = true;
            }
            else
            {
                HasChanges = false;
            }
        }
        #endregion
    }
}
