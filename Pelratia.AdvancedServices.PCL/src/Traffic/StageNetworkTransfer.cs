/*
 * Records the transfer of one job stage to a pallet network: the job and stage, the network and
 * its id, when and by whom it was sent, its transfer status, a thread group number and any error
 * text. Each setter passes the current and new value to OnPropertyChanging and, only on true,
 * stores, validates and raises the change under the property's name. The constructor seeds the
 * string and enum fields, so a new record starts as not sent to an unknown network, with empty
 * text.
 */
using System;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
    public class StageNetworkTransfer : CompanyDataObject
    {
        private long jobId;
        private long jobStageId;
        private SupportedPalletNetwork supportedNetwork;
        private long palletNetworkId;
        /// <summary>
        /// Null means no transfer time has been recorded; the constructor leaves it null.
        /// </summary>
        private DateTime? transferredOn;
        private string username;
        private PalletNetworkTransferStatus transferStatus;
        /// <summary>
        /// Defaults to 0; the class does not interpret or limit the value.
        /// </summary>
        private int threadGroup;
        /// <summary>
        /// Set to an empty string by the constructor rather than left null.
        /// </summary>
        private string errorInformation;
        
        public long JobId
        {
            get { return this.jobId; }
            set
            {
                // A false result from OnPropertyChanging leaves jobId unchanged and skips both
                // validation and notification.
                if (this.OnPropertyChanging(this.JobId, value))
                {
                    this.jobId = value;
                    this.OnValidateProperty("JobId");
                    this.OnPropertyChanged("JobId");
                }
            }
        }

        public long JobStageId
        {
            get { return this.jobStageId; }
            set
            {
                if (this.OnPropertyChanging(this.JobStageId, value))
                {
                    this.jobStageId = value;
                    this.OnValidateProperty("JobStageId");
                    this.OnPropertyChanged("JobStageId");
                }
            }
        }

        public SupportedPalletNetwork SupportedNetwork
        {
            get { return this.supportedNetwork; }
            set
            {
                if (this.OnPropertyChanging(this.SupportedNetwork, value))
                {
                    this.supportedNetwork = value;
                    this.OnValidateProperty("SupportedNetwork");
                    this.OnPropertyChanged("SupportedNetwork");
                }
            }
        }

        /// <summary>
        /// PalletNetworkId is stored independently of SupportedNetwork; nothing here checks that
        /// the two agree.
        /// </summary>
        public long PalletNetworkId
        {
            get { return this.palletNetworkId; }
            set
            {
                if (this.OnPropertyChanging(this.PalletNetworkId, value))
                {
                    this.palletNetworkId = value;
                    this.OnValidateProperty("PalletNetworkId");
                    this.OnPropertyChanged("PalletNetworkId");
                }
            }
        }
	
        public DateTime? TransferredOn
        {
            get { return this.transferredOn; }
            set
            {
                // Works with the nullable value, so setting null back goes through the same gate
                // and notification as setting a time.
                if (this.OnPropertyChanging(this.TransferredOn, value))
                {
                    this.transferredOn = value;
                    this.OnValidateProperty("TransferredOn");
                    this.OnPropertyChanged("TransferredOn");
                }
            }
        }

        public string Username
        {
            get { return this.username; }
            set
            {
                if (this.OnPropertyChanging(this.Username, value))
                {
                    this.username = value;
                    this.OnValidateProperty("Username");
                    this.OnPropertyChanged("Username");
                }
            }
        }

        public PalletNetworkTransferStatus TransferStatus
        {
            get { return this.transferStatus; }
            set
            {
                if (this.OnPropertyChanging(this.TransferStatus, value))
                {
                    this.transferStatus = value;
                    this.OnValidateProperty("TransferStatus");
                    this.OnPropertyChanged("TransferStatus");
                }
            }
        }

        public int ThreadGroup
        {
            get { return this.threadGroup; }
            set
            {
                if (this.OnPropertyChanging(this.ThreadGroup, value))
                {
                    this.threadGroup = value;
                    this.OnValidateProperty("ThreadGroup");
                    this.OnPropertyChanged("ThreadGroup");
                }
            }
        }

        public string ErrorInformation
        {
            get { return this.errorInformation; }
            set
            {
                if (this.OnPropertyChanging(this.ErrorInformation, value))
                {
                    this.errorInformation = value;
                    this.OnValidateProperty("ErrorInformation");
                    this.OnPropertyChanged("ErrorInformation");
                }
            }
        }

        public StageNetworkTransfer()
        {
            // Assigns the fields directly, so these defaults raise no change events and bypass
            // OnValidateProperty.
            username = "";
            // A freshly built record therefore reads Unknown network, NotSent status, empty
            // username and empty error text until a caller sets them, while the numeric ids stay
            // 0.
            supportedNetwork = SupportedPalletNetwork.Unknown;
            transferStatus = PalletNetworkTransferStatus.NotSent;
            errorInformation = "";
        }
    }
}
