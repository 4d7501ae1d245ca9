/*
 * Describes a partial change to one ManifestContainers row, identified by Id. Save writes only the
 * values that are set: each non-empty string and a non-null Weight adds one SET clause and its
 * parameter, and the clauses are joined into a single UPDATE for that Id. ToManifestContainer
 * turns the update into a full ManifestContainers object. GenerateClientUpdateRecord is a flag
 * that ManifestContainersUpdateCollection sets on the last update it saves.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Drivers
{
    public class ManifestContainersUpdate : CompanyDataObject
    {
        #region Fields
        private string jobGuid;

        private string stageGUID;

        private string loadId;

        private string containerGuid;

        private string number;

        private string type;

        private string sealNumber;

        /// <summary>
        /// Nullable so that "no weight change" can be told apart from a weight of 0.
        /// </summary>
        private double? weight;

        private string unno;

        private string batchGuid;

        private string adrClass;

        /// <summary>
        /// ManifestContainersUpdateCollection.Save sets this on the final update of its list.
        /// </summary>
        private bool generateClientUpdateRecord;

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

        public double? Weight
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

        public bool GenerateClientUpdateRecord
        {
            get => generateClientUpdateRecord;
            set
            {
                if (OnPropertyChanging(generateClientUpdateRecord, value))
                {
                    generateClientUpdateRecord = value;
                    OnValidateProperty("GenerateClientUpdateRecord");
                    OnPropertyChanged("GenerateClientUpdateRecord");
                }
            }
        }
        #endregion
        #region Methods
        /// <summary>
        /// A field takes part in the UPDATE only if it is a non-empty string or a non-null Weight.
        /// An empty string therefore cannot clear a column, and unset fields keep their stored
        /// values. For example, with only Number set to "C1" and Weight set to 12.5, the command
        /// sets Number and Weight and nothing else on the row whose ID equals Id. CompanyId is
        /// never written.
        /// </summary>
        public override void Save()
        {
            try
            {
                using (var command = DatabaseCommand.Create())
                {
                    command.CommandType = CommandType.Text;
                    // Each clause is added in the same branch as its parameter, so the SET list
                    // and the parameters always match.
                    var setClauses = new List<string>();

                    if (!string.IsNullOrEmpty(adrClass))
                    {
                        setClauses.Add("ADRClass=@ADRClass");
                        DatabaseCommand.Add(command.Parameters, "@ADRClass", SqlDbType.NVarChar, 50).Value = adrClass;
                    }

                    if (!string.IsNullOrEmpty(batchGuid))
                    {
                        setClauses.Add("BatchGuid=@BatchGuid");
                        DatabaseCommand.Add(command.Parameters, "@BatchGuid", SqlDbType.NVarChar, 50).Value = batchGuid;
                    }

                    if (!string.IsNullOrEmpty(containerGuid))
                    {
                        setClauses.Add("ContainerGuid=@ContainerGuid");
                        DatabaseCommand.Add(command.Parameters, "@ContainerGuid", SqlDbType.NVarChar, 50).Value = containerGuid;
                    }

                    if (!string.IsNullOrEmpty(jobGuid))
                    {
                        setClauses.Add("JobGuid=@JobGuid");
                        DatabaseCommand.Add(command.Parameters, "@JobGuid", SqlDbType.NVarChar, 50).Value = jobGuid;
                    }

                    if (!string.IsNullOrEmpty(loadId))
                    {
                        setClauses.Add("LoadId=@LoadId");
                        DatabaseCommand.Add(command.Parameters, "@LoadId", SqlDbType.NVarChar, 50).Value = loadId;
                    }

                    if (!string.IsNullOrEmpty(number))
                    {
                        setClauses.Add("Number=@Number");
                        DatabaseCommand.Add(command.Parameters, "@Number", SqlDbType.NVarChar, 50).Value = Number;
                    }

                    if (!string.IsNullOrEmpty(sealNumber))
                    {
                        setClauses.Add("SealNumber=@SealNumber");
                        DatabaseCommand.Add(command.Parameters, "@SealNumber", SqlDbType.NVarChar, 50).Value = sealNumber;
                    }

                    if (!string.IsNullOrEmpty(stageGUID))
                    {
                        setClauses.Add("StageGUID=@StageGUID");
                        DatabaseCommand.Add(command.Parameters, "@StageGUID", SqlDbType.NVarChar, 50).Value = stageGUID;
                    }

                    if (!string.IsNullOrEmpty(type))
                    {
                        setClauses.Add("Type=@Type");
                        DatabaseCommand.Add(command.Parameters, "@Type", SqlDbType.NVarChar, 50).Value = type;
                    }

                    if (!string.IsNullOrEmpty(unno))
                    {
                        setClauses.Add("Unno=@Unno");
                        DatabaseCommand.Add(command.Parameters, "@Unno", SqlDbType.NVarChar, 50).Value = unno;
                    }

                    // Tested for null rather than emptiness, so a weight of 0 is still written.
                    if (weight != null)
                    {
                        setClauses.Add("Weight=@Weight");
                        DatabaseCommand.Add(command.Parameters, "@Weight", SqlDbType.Float).Value = weight.Value;
                    }

                    // CollectionMethods.ToCsv joins the collected clauses into the SET list of the
                    // statement.
                    command.CommandText = string.Format("UPDATE ManifestContainers SET {0} WHERE ID=@ID",
                        CollectionMethods.ToCsv<string>(setClauses));
                    // @ID selects the single row whose ID equals Id; this update never changes Id
                    // itself.
                    DatabaseCommand.Add(command.Parameters, "@ID", SqlDbType.BigInt).Value = Id;
                    DatabaseCommand.ExecuteNonQuery(command, Transaction);
                }
            }
            catch (Exception e)
            {
                // Logged through ErrorLogger and thrown again, so the caller still sees the
                // failure.
                Pelratia.Base.ErrorLogger.WriteLog(e);
                throw e;
            }
        }

        /// <summary>
        /// Copies every value into a new ManifestContainers through its public setters. Weight must
        /// be set, because Weight.Value throws InvalidOperationException when it is null. Empty
        /// strings are copied as they are, so unlike Save this makes no difference between set and
        /// unset values.
        /// </summary>
        public ManifestContainers ToManifestContainer()
        {
            return new ManifestContainers
            {
                AdrClass = AdrClass,
                BatchGuid = BatchGuid,
                CompanyId = CompanyId,
                ContainerGuid = ContainerGuid,
                Id = Id,
                JobGuid = JobGuid,
                LoadId = LoadId,
                Number = Number,
                SealNumber = SealNumber,
                StageGUID = StageGUID,
                Type = Type,
                Unno = Unno,
                Weight = Weight.Value
            };
        }
        #endregion
    }
}
