/*
 * Holds one account export record as a change-tracked data object: the target accounting system,
 * the file name, when it was created, whether, when and by which user it was downloaded, and its
 * batch number, batch name, year and period. Every property uses the same setter pattern. The base
 * class's OnPropertyChanging decides whether the new value is taken, and only then is the field
 * written, OnValidateProperty run and OnPropertyChanged raised, in that order. The class has no
 * logic of its own beyond this pattern.
 */
using System;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;


namespace Pelratia.AdvancedServices.Traffic
{
    public class AccountExport : CompanyDataObject
    {
        #region Constructors

        /// <summary>
        /// Only the two string fields get values here, so Filename and BatchName start as empty
        /// strings rather than null. AccountingSystem starts null, and the numeric, flag and date
        /// fields start at their type defaults, with CreatedOn at DateTime.MinValue.
        /// </summary>
        public AccountExport() : base()
        {
            this.filename = "";
            this.batchName = "";
        }

        #endregion

        #region Properties

        private Pelratia.AdvancedServices.TradeLedger.AccountingSystem accountingSystem;
        public Pelratia.AdvancedServices.TradeLedger.AccountingSystem AccountingSystem
        {
            get{return this.accountingSystem;}
            set
            {
                // When OnPropertyChanging returns false, the field keeps its old value and neither
                // validation nor notification runs. Validation runs before PropertyChanged, so
                // listeners are told of the value only after it has been checked.
                if(OnPropertyChanging(this.accountingSystem, value))
                {
                    this.accountingSystem = value;
                    OnValidateProperty("AccountingSystem");
                    OnPropertyChanged("AccountingSystem");
                }
            }
        }

        private string filename;
        public string Filename
        {
            get{return this.filename;}
            set
            {
                if(OnPropertyChanging(this.filename, value))
                {
                    this.filename = value;
                    OnValidateProperty("Filename");
                    OnPropertyChanged("Filename");
                }
            }
        }

        private DateTime createdOn;
        public DateTime CreatedOn
        {
            get{return this.createdOn;}
            set
            {
                if(OnPropertyChanging(this.createdOn, value))
                {
                    this.createdOn = value;
                    OnValidateProperty("CreatedOn");
                    OnPropertyChanged("CreatedOn");
                }
            }
        }

        /// <summary>
        /// Downloaded, DownloadedOn and DownloadedByUserId are independent fields. Setting one does
        /// not set the others, so a caller recording a download has to assign all three itself.
        /// </summary>
        private bool downloaded;
        public bool Downloaded
        {
            get{return this.downloaded;}
            set
            {
                if(OnPropertyChanging(this.downloaded, value))
                {
                    this.downloaded = value;
                    OnValidateProperty("Downloaded");
                    OnPropertyChanged("Downloaded");
                }
            }
        }

        private FixedDateTime downloadedOn;
        public FixedDateTime DownloadedOn
        {
            get{return this.downloadedOn;}
            set
            {
                if(OnPropertyChanging(this.downloadedOn, value))
                {
                    this.downloadedOn = value;
                    OnValidateProperty("DownloadedOn");
                    OnPropertyChanged("DownloadedOn");
                }
            }
        }

        private int downloadedByUserId;
        public int DownloadedByUserId
        {
            get{return this.downloadedByUserId;}
            set
            {
                if(OnPropertyChanging(this.downloadedByUserId, value))
                {
                    this.downloadedByUserId = value;
                    OnValidateProperty("DownloadedByUserId");
                    OnPropertyChanged("DownloadedByUserId");
                }
            }
        }

        /// <summary>
        /// BatchNumber and BatchName are stored separately; nothing here derives one from the
        /// other.
        /// </summary>
        private int batchNumber;
        public int BatchNumber
        {
            get{return this.batchNumber;}
            set
            {
                if(OnPropertyChanging(this.batchNumber, value))
                {
                    this.batchNumber = value;
                    OnValidateProperty("BatchNumber");
                    OnPropertyChanged("BatchNumber");
                }
            }
        }

        private string batchName;
        public string BatchName
        {
            get{return this.batchName;}
            set
            {
                if(OnPropertyChanging(this.batchName, value))
                {
                    this.batchName = value;
                    OnValidateProperty("BatchName");
                    OnPropertyChanged("BatchName");
                }
            }
        }

        /// <summary>
        /// Year and Period accept any int, and the setters apply no range check of their own. Any
        /// limit comes only from what OnValidateProperty enforces.
        /// </summary>
        private int year;
        public int Year
        {
            get{return this.year;}
            set
            {
                if(OnPropertyChanging(this.year, value))
                {
                    this.year = value;
                    OnValidateProperty("Year");
                    OnPropertyChanged("Year");
                }
            }
        }

        private int period;
        public int Period
        {
            get{return this.period;}
            set
            {
                if(OnPropertyChanging(this.period, value))
                {
                    this.period = value;
                    OnValidateProperty("Period");
                    OnPropertyChanged("Period");
                }
            }
        }

        #endregion


    }
}
