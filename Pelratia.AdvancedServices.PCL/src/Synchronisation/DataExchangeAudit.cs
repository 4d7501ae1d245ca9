/*
 * Audit record of a data-exchange event on the device, such as a load being received or
 * acknowledged, sent to the server by queuing it as a BatchItem. Create stamps a new record with
 * the current company, user and local time. GenerateStateAuditForLoad turns load state changes
 * into audit text and queues one record per load. It does so only when the company setting
 * EnableDataExchangeAuditManifests allows it. The caller's transaction is passed through, so the
 * audit rows are written within that same transaction.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.Synchronisation;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using System;
using System.Collections.Generic;
using System.Data;

namespace Pelratia.AdvancedServices.Synchronisation
{
    public class DataExchangeAudit : CompanyDataObject
    {
        #region constants

        /// <summary>
        /// The Type value stored on every load audit created by GenerateStateAuditForLoad.
        /// </summary>
        private const string LOAD_AUDIT_KEY = "LOAD";

        private const string LOAD_AUDIT_NEW_MESSAGE = "New load received by device";
        private const string LOAD_AUDIT_AMENDED_MESSAGE = "Amended load received by device";
        private const string LOAD_AUDIT_DELETED_MESSAGE = "Delete load message received by device";
        private const string LOAD_AUDIT_ACKNOWLEDGED_MESSAGE = "Load acknowledged by user";

        #endregion

        private string identifier;
        /// <summary>
        /// Each setter in this class follows the same pattern. The value is stored only when
        /// OnPropertyChanging allows it. The property is then validated, and listeners are
        /// notified, in that order.
        /// </summary>
        public string Identifier
        {
            get
            {
                return this.identifier;
            }
            set
            {
                if (OnPropertyChanging(this.identifier, value))
                {
                    this.identifier = value;
                    this.OnValidateProperty(nameof(Identifier));
                    OnPropertyChanged(nameof(Identifier));
                }
            }
        }

        private string type;
        public string Type
        {
            get
            {
                return this.type;
            }
            set
            {
                if (OnPropertyChanging(this.type, value))
                {
                    this.type = value;
                    this.OnValidateProperty(nameof(Type));
                    OnPropertyChanged(nameof(Type));
                }
            }
        }

        /// <summary>
        /// Set to 0 when a record is made through the three-argument Create.
        /// </summary>
        private int level;
        public int Level
        {
            get
            {
                return this.level;
            }
            set
            {
                if (OnPropertyChanging(this.level, value))
                {
                    this.level = value;
                    this.OnValidateProperty(nameof(Level));
                    OnPropertyChanged(nameof(Level));
                }
            }
        }

        private string @event;
        public string Event
        {
            get
            {
                return this.@event;
            }
            set
            {
                if (OnPropertyChanging(this.@event, value))
                {
                    this.@event = value;
                    this.OnValidateProperty(nameof(Event));
                    OnPropertyChanged(nameof(Event));
                }
            }
        }

        private DateTime dateTime;
        public DateTime DateTime
        {
            get
            {
                return this.dateTime;
            }
            set
            {
                if (OnPropertyChanging(this.dateTime, value))
                {
                    this.dateTime = value;
                    this.OnValidateProperty(nameof(DateTime));
                    OnPropertyChanged(nameof(DateTime));
                }
            }
        }

        private string user;
        public string User
        {
            get
            {
                return this.user;
            }
            set
            {
                if (OnPropertyChanging(this.user, value))
                {
                    this.user = value;
                    this.OnValidateProperty(nameof(User));
                    OnPropertyChanged(nameof(User));
                }
            }
        }

        public static DataExchangeAudit Create(string identifier, string type, string @event)
        {
            return Create(identifier, type, @event, 0);
        }

        public static DataExchangeAudit Create(string identifier, string type, string @event, int level)
        {
            // DateTime is local time from DateTime.Now, unlike the UTC timestamps of the queue
            // rows.
            DataExchangeAudit dataExchangeAudit = new DataExchangeAudit
            {
                CompanyId = Application.CompanyId,
                Identifier = identifier,
                Type = type,
                Level = level,
                Event = @event,

                DateTime = DateTime.Now,
                User = Application.UserName,
                IsNew = true
            };

            return dataExchangeAudit;
        }

        /// <summary>
        /// Any state other than New, Amended, Deleted or Acknowledged gives an empty string, which
        /// both callers treat as nothing to audit.
        /// </summary>
        private static string GenerateLoadAuditMessage(ManifestState state)
        {
            string message = "";

            switch (state)
            {
                case ManifestState.New:
                    message = LOAD_AUDIT_NEW_MESSAGE;
                    break;

                case ManifestState.Amended:
                    message = LOAD_AUDIT_AMENDED_MESSAGE;
                    break;

                case ManifestState.Deleted:
                    message = LOAD_AUDIT_DELETED_MESSAGE;
                    break;

                case ManifestState.Acknowledged:
                    message = LOAD_AUDIT_ACKNOWLEDGED_MESSAGE;
                    break;
            }

            return message;
        }

        /// <summary>
        /// Identifier joins the load and trace ids with '#'; for example, load 'L100' with trace 3
        /// gives 'L100#3'. The setting is read inside the caller's transaction, and QueueSyncEntry
        /// uses the same transaction, so a failed insert is thrown back to the caller.
        /// </summary>
        public static void GenerateStateAuditForLoad(string loadId, int traceId, ManifestState state, IDbTransaction transaction)
        {
            if (ClientDataCache.GetCompanySettingToType("EnableDataExchangeAuditManifests", false, true, transaction))
            {
                string message = GenerateLoadAuditMessage(state);

                if (!string.Equals(message, string.Empty))
                {
                    BatchItem.QueueSyncEntry(DataExchangeAudit.Create(string.Format("{0}#{1}", loadId, traceId), LOAD_AUDIT_KEY, message), transaction);
                }
            }
        }

        /// <summary>
        /// List form of the method above. The setting is read once for the whole list. Each tuple
        /// of load id, trace id and state is then audited the same way and queued in the same
        /// transaction.
        /// </summary>
        public static void GenerateStateAuditForLoad(List<Tuple<string, int, ManifestState>> loadAndTraceIds, IDbTransaction transaction)
        {
            if (ClientDataCache.GetCompanySettingToType("EnableDataExchangeAuditManifests", false, true, transaction))
            {
                foreach (Tuple<string, int, ManifestState> tuple in loadAndTraceIds)
                {
                    string message = GenerateLoadAuditMessage(tuple.Item3);

                    if (!string.Equals(message, string.Empty))
                    {
                        BatchItem.QueueSyncEntry(DataExchangeAudit.Create(string.Format("{0}#{1}", tuple.Item1, tuple.Item2), LOAD_AUDIT_KEY, message), transaction);
                    }
                }
            }
        }

        public DataExchangeAudit()
        {

        }
    }
}
