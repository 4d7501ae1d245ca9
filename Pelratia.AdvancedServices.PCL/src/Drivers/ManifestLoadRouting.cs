using System;
using System.Data;
using System.Xml.Linq;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Drivers
{
    /// <summary>
    /// The border routing of a load (table ManifestLoadRouting, one row per LoadId): its start and
    /// end crossing and up to six via crossings, each with its port, date and time and the DOC,
    /// BCP and TAD documents it needs. The rows come from the manifest web response.
    /// </summary>
    public class ManifestLoadRouting : CompanyDataObject
    {
        /// <summary>
        /// Load-level fields come first. Eight crossing groups follow (Start, End, then Via1 to
        /// Via6), and each repeats the same twenty fields in the same order. LoadFromReader,
        /// GenerateInsert and CreateTableCommand all keep that order, so a new field has to be
        /// added in all four places at the matching position.
        /// </summary>
        private DateTime? loadDate;
        private string loadId;
        private string loadExportRef;
        private string loadStatus;
        private string loadStatusDescription;
        private string loadTruckNo;
        private string loadSealNumber;
        /// <summary>
        /// Nullable because the LoadLoadingDate column is DATETIME NULL. It is kept apart from
        /// LoadDate, and nothing in this class derives one from the other.
        /// </summary>
        private DateTime? loadLoadingDate;
        /// <summary>
        /// Start crossing group. Its twenty fields are border number, country, port and their
        /// descriptions, port date and time, and one four-field block each for DOC, BCP and TAD.
        /// </summary>
        private string loadStartBorderNo;
        private string loadStartBorderNoDescription;
        private string loadStartCountry;
        private string loadStartCountryDescription;
        private string loadStartPort;
        private string loadStartPortDescription;
        /// <summary>
        /// The port date and port time are held separately: the date as DateTime?, the time as free
        /// text in a VARCHAR(255) column. Nothing here parses the time or combines it with the
        /// date.
        /// </summary>
        private DateTime? loadStartPortDate;
        private string loadStartPortTime;
        /// <summary>
        /// Each document block is a Required flag, a SelfService flag, a reference and a link. The
        /// flags are plain bool because their columns are BIT NOT NULL, and they stay false on a
        /// new object until a row is loaded.
        /// </summary>
        private bool loadStartDOCRequired;
        private bool loadStartDOCSelfService;
        /// <summary>
        /// The DOC flags spell the name in upper case, while the reference and link use "Doc". The
        /// column and XML element names use the same mixed spelling, so neither spelling can be
        /// normalised on its own.
        /// </summary>
        private string loadStartDocRef;
        private string loadStartDocLink;
        private bool loadStartBCPRequired;
        private bool loadStartBCPSelfService;
        private string loadStartBCPRef;
        private string loadStartBCPLink;
        private bool loadStartTADRequired;
        private bool loadStartTADSelfService;
        private string loadStartTADRef;
        private string loadStartTADLink;
        /// <summary>
        /// End crossing group. It has the same twenty fields as Start, and its columns directly
        /// follow Start's in the table and in the insert.
        /// </summary>
        private string loadEndBorderNo;
        private string loadEndBorderNoDescription;
        private string loadEndCountry;
        private string loadEndCountryDescription;
        private string loadEndPort;
        private string loadEndPortDescription;
        private DateTime? loadEndPortDate;
        private string loadEndPortTime;
        private bool loadEndDOCRequired;
        private bool loadEndDOCSelfService;
        private string loadEndDocRef;
        private string loadEndDocLink;
        private bool loadEndBCPRequired;
        private bool loadEndBCPSelfService;
        private string loadEndBCPRef;
        private string loadEndBCPLink;
        private bool loadEndTADRequired;
        private bool loadEndTADSelfService;
        private string loadEndTADRef;
        private string loadEndTADLink;
        /// <summary>
        /// Via crossings are numbered slots 1 to 6, not a collection. A seventh via crossing would
        /// need new fields, properties, reader lines, insert entries and table columns.
        /// </summary>
        private string loadVia1BorderNo;
        private string loadVia1BorderNoDescription;
        private string loadVia1Country;
        private string loadVia1CountryDescription;
        private string loadVia1Port;
        private string loadVia1PortDescription;
        private DateTime? loadVia1PortDate;
        private string loadVia1PortTime;
        private bool loadVia1DOCRequired;
        private bool loadVia1DOCSelfService;
        private string loadVia1DocRef;
        private string loadVia1DocLink;
        private bool loadVia1BCPRequired;
        private bool loadVia1BCPSelfService;
        private string loadVia1BCPRef;
        private string loadVia1BCPLink;
        private bool loadVia1TADRequired;
        private bool loadVia1TADSelfService;
        private string loadVia1TADRef;
        private string loadVia1TADLink;
        /// <summary>
        /// Via2 group. It has the same twenty fields as Via1, and its columns sit directly after
        /// Via1's.
        /// </summary>
        private string loadVia2BorderNo;
        private string loadVia2BorderNoDescription;
        private string loadVia2Country;
        private string loadVia2CountryDescription;
        private string loadVia2Port;
        private string loadVia2PortDescription;
        private DateTime? loadVia2PortDate;
        private string loadVia2PortTime;
        private bool loadVia2DOCRequired;
        private bool loadVia2DOCSelfService;
        private string loadVia2DocRef;
        private string loadVia2DocLink;
        private bool loadVia2BCPRequired;
        private bool loadVia2BCPSelfService;
        private string loadVia2BCPRef;
        private string loadVia2BCPLink;
        private bool loadVia2TADRequired;
        private bool loadVia2TADSelfService;
        private string loadVia2TADRef;
        private string loadVia2TADLink;
        /// <summary>
        /// Via3 group. It has the same twenty fields, and its columns sit directly after Via2's.
        /// </summary>
        private string loadVia3BorderNo;
        private string loadVia3BorderNoDescription;
        private string loadVia3Country;
        private string loadVia3CountryDescription;
        private string loadVia3Port;
        private string loadVia3PortDescription;
        private DateTime? loadVia3PortDate;
        private string loadVia3PortTime;
        private bool loadVia3DOCRequired;
        private bool loadVia3DOCSelfService;
        private string loadVia3DocRef;
        private string loadVia3DocLink;
        private bool loadVia3BCPRequired;
        private bool loadVia3BCPSelfService;
        private string loadVia3BCPRef;
        private string loadVia3BCPLink;
        private bool loadVia3TADRequired;
        private bool loadVia3TADSelfService;
        private string loadVia3TADRef;
        private string loadVia3TADLink;
        /// <summary>
        /// Via4 group. It has the same twenty fields, and its columns sit directly after Via3's.
        /// </summary>
        private string loadVia4BorderNo;
        private string loadVia4BorderNoDescription;
        private string loadVia4Country;
        private string loadVia4CountryDescription;
        private string loadVia4Port;
        private string loadVia4PortDescription;
        private DateTime? loadVia4PortDate;
        private string loadVia4PortTime;
        private bool loadVia4DOCRequired;
        private bool loadVia4DOCSelfService;
        private string loadVia4DocRef;
        private string loadVia4DocLink;
        private bool loadVia4BCPRequired;
        private bool loadVia4BCPSelfService;
        private string loadVia4BCPRef;
        private string loadVia4BCPLink;
        private bool loadVia4TADRequired;
        private bool loadVia4TADSelfService;
        private string loadVia4TADRef;
        private string loadVia4TADLink;
        /// <summary>
        /// Via5 group. It has the same twenty fields, and its columns sit directly after Via4's.
        /// </summary>
        private string loadVia5BorderNo;
        private string loadVia5BorderNoDescription;
        private string loadVia5Country;
        private string loadVia5CountryDescription;
        private string loadVia5Port;
        private string loadVia5PortDescription;
        private DateTime? loadVia5PortDate;
        private string loadVia5PortTime;
        private bool loadVia5DOCRequired;
        private bool loadVia5DOCSelfService;
        private string loadVia5DocRef;
        private string loadVia5DocLink;
        private bool loadVia5BCPRequired;
        private bool loadVia5BCPSelfService;
        private string loadVia5BCPRef;
        private string loadVia5BCPLink;
        private bool loadVia5TADRequired;
        private bool loadVia5TADSelfService;
        private string loadVia5TADRef;
        private string loadVia5TADLink;
        /// <summary>
        /// Via6 group, the last slot. Its columns are the final twenty in the table and in the
        /// insert.
        /// </summary>
        private string loadVia6BorderNo;
        private string loadVia6BorderNoDescription;
        private string loadVia6Country;
        private string loadVia6CountryDescription;
        private string loadVia6Port;
        private string loadVia6PortDescription;
        private DateTime? loadVia6PortDate;
        private string loadVia6PortTime;
        private bool loadVia6DOCRequired;
        private bool loadVia6DOCSelfService;
        private string loadVia6DocRef;
        private string loadVia6DocLink;
        private bool loadVia6BCPRequired;
        private bool loadVia6BCPSelfService;
        private string loadVia6BCPRef;
        private string loadVia6BCPLink;
        private bool loadVia6TADRequired;
        private bool loadVia6TADSelfService;
        private string loadVia6TADRef;
        private string loadVia6TADLink;

        /// <summary>
        /// Every property setter follows one pattern. OnPropertyChanging decides whether the
        /// assignment happens at all. When it returns false, the field keeps its old value and
        /// neither validation nor the change notice runs for that property.
        /// </summary>
        public DateTime? LoadDate
        {
            get { return this.loadDate; }
            set
            {
                if (this.OnPropertyChanging(this.loadDate, value))
                {
                    // The field is written before validation runs, so validation sees the new
                    // value rather than the old one.
                    this.loadDate = value;
                    // The string must equal the property name exactly. Renaming the property
                    // without renaming this literal points validation and change notices at a name
                    // that no longer exists.
                    this.OnValidateProperty("LoadDate");
                    // The change is announced only after validation has run on the new value, so
                    // handlers of PropertyChanged see the value already validated.
                    this.OnPropertyChanged("LoadDate");
                }
            }
        }

        /// <summary>
        /// LoadId is the key Fetch searches on. Its column is VARCHAR(255), which matches the
        /// parameter size Fetch declares.
        /// </summary>
        public string LoadId
        {
            get { return this.loadId; }
            set
            {
                if (this.OnPropertyChanging(this.loadId, value))
                {
                    this.loadId = value;
                    this.OnValidateProperty("LoadId");
                    this.OnPropertyChanged("LoadId");
                }
            }
        }

        public string LoadExportRef
        {
            get { return this.loadExportRef; }
            set
            {
                if (this.OnPropertyChanging(this.loadExportRef, value))
                {
                    this.loadExportRef = value;
                    this.OnValidateProperty("LoadExportRef");
                    this.OnPropertyChanged("LoadExportRef");
                }
            }
        }

        public string LoadStatus
        {
            get { return this.loadStatus; }
            set
            {
                if (this.OnPropertyChanging(this.loadStatus, value))
                {
                    this.loadStatus = value;
                    this.OnValidateProperty("LoadStatus");
                    this.OnPropertyChanged("LoadStatus");
                }
            }
        }

        public string LoadStatusDescription
        {
            get { return this.loadStatusDescription; }
            set
            {
                if (this.OnPropertyChanging(this.loadStatusDescription, value))
                {
                    this.loadStatusDescription = value;
                    this.OnValidateProperty("LoadStatusDescription");
                    this.OnPropertyChanged("LoadStatusDescription");
                }
            }
        }

        public string LoadTruckNo
        {
            get { return this.loadTruckNo; }
            set
            {
                if (this.OnPropertyChanging(this.loadTruckNo, value))
                {
                    this.loadTruckNo = value;
                    this.OnValidateProperty("LoadTruckNo");
                    this.OnPropertyChanged("LoadTruckNo");
                }
            }
        }

        public string LoadSealNumber
        {
            get { return this.loadSealNumber; }
            set
            {
                if (this.OnPropertyChanging(this.loadSealNumber, value))
                {
                    this.loadSealNumber = value;
                    this.OnValidateProperty("LoadSealNumber");
                    this.OnPropertyChanged("LoadSealNumber");
                }
            }
        }

        /// <summary>
        /// Like LoadDate, this maps to a DATETIME NULL column, so null is a valid stored state.
        /// </summary>
        public DateTime? LoadLoadingDate
        {
            get { return this.loadLoadingDate; }
            set
            {
                if (this.OnPropertyChanging(this.loadLoadingDate, value))
                {
                    this.loadLoadingDate = value;
                    this.OnValidateProperty("LoadLoadingDate");
                    this.OnPropertyChanged("LoadLoadingDate");
                }
            }
        }

        /// <summary>
        /// Start crossing properties. All twenty use the same setter pattern and name their own
        /// property in the validation and change strings.
        /// </summary>
        public string LoadStartBorderNo
        {
            get { return this.loadStartBorderNo; }
            set
            {
                if (this.OnPropertyChanging(this.loadStartBorderNo, value))
                {
                    this.loadStartBorderNo = value;
                    this.OnValidateProperty("LoadStartBorderNo");
                    this.OnPropertyChanged("LoadStartBorderNo");
                }
            }
        }

        public string LoadStartBorderNoDescription
        {
            get { return this.loadStartBorderNoDescription; }
            set
            {
                if (this.OnPropertyChanging(this.loadStartBorderNoDescription, value))
                {
                    this.loadStartBorderNoDescription = value;
                    this.OnValidateProperty("LoadStartBorderNoDescription");
                    this.OnPropertyChanged("LoadStartBorderNoDescription");
                }
            }
        }

        public string LoadStartCountry
        {
            get { return this.loadStartCountry; }
            set
            {
                if (this.OnPropertyChanging(this.loadStartCountry, value))
                {
                    this.loadStartCountry = value;
                    this.OnValidateProperty("LoadStartCountry");
                    this.OnPropertyChanged("LoadStartCountry");
                }
            }
        }

        public string LoadStartCountryDescription
        {
            get { return this.loadStartCountryDescription; }
            set
            {
                if (this.OnPropertyChanging(this.loadStartCountryDescription, value))
                {
                    this.loadStartCountryDescription = value;
                    this.OnValidateProperty("LoadStartCountryDescription");
                    this.OnPropertyChanged("LoadStartCountryDescription");
                }
            }
        }

        public string LoadStartPort
        {
            get { return this.loadStartPort; }
            set
            {
                if (this.OnPropertyChanging(this.loadStartPort, value))
                {
                    this.loadStartPort = value;
                    this.OnValidateProperty("LoadStartPort");
                    this.OnPropertyChanged("LoadStartPort");
                }
            }
        }

        public string LoadStartPortDescription
        {
            get { return this.loadStartPortDescription; }
            set
            {
                if (this.OnPropertyChanging(this.loadStartPortDescription, value))
                {
                    this.loadStartPortDescription = value;
                    this.OnValidateProperty("LoadStartPortDescription");
                    this.OnPropertyChanged("LoadStartPortDescription");
                }
            }
        }

        /// <summary>
        /// Date part of the start crossing. The matching time is the string in LoadStartPortTime
        /// and is never merged into this value here.
        /// </summary>
        public DateTime? LoadStartPortDate
        {
            get { return this.loadStartPortDate; }
            set
            {
                if (this.OnPropertyChanging(this.loadStartPortDate, value))
                {
                    this.loadStartPortDate = value;
                    this.OnValidateProperty("LoadStartPortDate");
                    this.OnPropertyChanged("LoadStartPortDate");
                }
            }
        }

        /// <summary>
        /// Free text, not a TimeSpan. Whatever text the manifest sent is stored and returned
        /// unchanged.
        /// </summary>
        public string LoadStartPortTime
        {
            get { return this.loadStartPortTime; }
            set
            {
                if (this.OnPropertyChanging(this.loadStartPortTime, value))
                {
                    this.loadStartPortTime = value;
                    this.OnValidateProperty("LoadStartPortTime");
                    this.OnPropertyChanged("LoadStartPortTime");
                }
            }
        }

        /// <summary>
        /// The first of three document blocks for this crossing (DOC, BCP, TAD). Each block is
        /// Required, SelfService, Ref and Link, in that order.
        /// </summary>
        public bool LoadStartDOCRequired
        {
            get { return this.loadStartDOCRequired; }
            set
            {
                if (this.OnPropertyChanging(this.loadStartDOCRequired, value))
                {
                    this.loadStartDOCRequired = value;
                    this.OnValidateProperty("LoadStartDOCRequired");
                    this.OnPropertyChanged("LoadStartDOCRequired");
                }
            }
        }

        public bool LoadStartDOCSelfService
        {
            get { return this.loadStartDOCSelfService; }
            set
            {
                if (this.OnPropertyChanging(this.loadStartDOCSelfService, value))
                {
                    this.loadStartDOCSelfService = value;
                    this.OnValidateProperty("LoadStartDOCSelfService");
                    this.OnPropertyChanged("LoadStartDOCSelfService");
                }
            }
        }

        /// <summary>
        /// The property is spelled "DocRef" while its flags are spelled "DOC". That matches the
        /// column and XML names, which use the same mixed case.
        /// </summary>
        public string LoadStartDocRef
        {
            get { return this.loadStartDocRef; }
            set
            {
                if (this.OnPropertyChanging(this.loadStartDocRef, value))
                {
                    this.loadStartDocRef = value;
                    this.OnValidateProperty("LoadStartDocRef");
                    this.OnPropertyChanged("LoadStartDocRef");
                }
            }
        }

        public string LoadStartDocLink
        {
            get { return this.loadStartDocLink; }
            set
            {
                if (this.OnPropertyChanging(this.loadStartDocLink, value))
                {
                    this.loadStartDocLink = value;
                    this.OnValidateProperty("LoadStartDocLink");
                    this.OnPropertyChanged("LoadStartDocLink");
                }
            }
        }

        /// <summary>
        /// BCP block of the start crossing, with the same four-field shape as the DOC block.
        /// </summary>
        public bool LoadStartBCPRequired
        {
            get { return this.loadStartBCPRequired; }
            set
            {
                if (this.OnPropertyChanging(this.loadStartBCPRequired, value))
                {
                    this.loadStartBCPRequired = value;
                    this.OnValidateProperty("LoadStartBCPRequired");
                    this.OnPropertyChanged("LoadStartBCPRequired");
                }
            }
        }

        public bool LoadStartBCPSelfService
        {
            get { return this.loadStartBCPSelfService; }
            set
            {
                if (this.OnPropertyChanging(this.loadStartBCPSelfService, value))
                {
                    this.loadStartBCPSelfService = value;
                    this.OnValidateProperty("LoadStartBCPSelfService");
                    this.OnPropertyChanged("LoadStartBCPSelfService");
                }
            }
        }

        public string LoadStartBCPRef
        {
            get { return this.loadStartBCPRef; }
            set
            {
                if (this.OnPropertyChanging(this.loadStartBCPRef, value))
                {
                    this.loadStartBCPRef = value;
                    this.OnValidateProperty("LoadStartBCPRef");
                    this.OnPropertyChanged("LoadStartBCPRef");
                }
            }
        }

        public string LoadStartBCPLink
        {
            get { return this.loadStartBCPLink; }
            set
            {
                if (this.OnPropertyChanging(this.loadStartBCPLink, value))
                {
                    this.loadStartBCPLink = value;
                    this.OnValidateProperty("LoadStartBCPLink");
                    this.OnPropertyChanged("LoadStartBCPLink");
                }
            }
        }

        /// <summary>
        /// TAD block of the start crossing, with the same four-field shape as the DOC block.
        /// </summary>
        public bool LoadStartTADRequired
        {
            get { return this.loadStartTADRequired; }
            set
            {
                if (this.OnPropertyChanging(this.loadStartTADRequired, value))
                {
                    this.loadStartTADRequired = value;
                    this.OnValidateProperty("LoadStartTADRequired");
                    this.OnPropertyChanged("LoadStartTADRequired");
                }
            }
        }

        public bool LoadStartTADSelfService
        {
            get { return this.loadStartTADSelfService; }
            set
            {
                if (this.OnPropertyChanging(this.loadStartTADSelfService, value))
                {
                    this.loadStartTADSelfService = value;
                    this.OnValidateProperty("LoadStartTADSelfService");
                    this.OnPropertyChanged("LoadStartTADSelfService");
                }
            }
        }

        public string LoadStartTADRef
        {
            get { return this.loadStartTADRef; }
            set
            {
                if (this.OnPropertyChanging(this.loadStartTADRef, value))
                {
                    this.loadStartTADRef = value;
                    this.OnValidateProperty("LoadStartTADRef");
                    this.OnPropertyChanged("LoadStartTADRef");
                }
            }
        }

        public string LoadStartTADLink
        {
            get { return this.loadStartTADLink; }
            set
            {
                if (this.OnPropertyChanging(this.loadStartTADLink, value))
                {
                    this.loadStartTADLink = value;
                    this.OnValidateProperty("LoadStartTADLink");
                    this.OnPropertyChanged("LoadStartTADLink");
                }
            }
        }

        /// <summary>
        /// End crossing properties. They mirror the Start group one for one, with "End" in place of
        /// "Start" in every name string.
        /// </summary>
        public string LoadEndBorderNo
        {
            get { return this.loadEndBorderNo; }
            set
            {
                if (this.OnPropertyChanging(this.loadEndBorderNo, value))
                {
                    this.loadEndBorderNo = value;
                    this.OnValidateProperty("LoadEndBorderNo");
                    this.OnPropertyChanged("LoadEndBorderNo");
                }
            }
        }

        public string LoadEndBorderNoDescription
        {
            get { return this.loadEndBorderNoDescription; }
            set
            {
                if (this.OnPropertyChanging(this.loadEndBorderNoDescription, value))
                {
                    this.loadEndBorderNoDescription = value;
                    this.OnValidateProperty("LoadEndBorderNoDescription");
                    this.OnPropertyChanged("LoadEndBorderNoDescription");
                }
            }
        }

        public string LoadEndCountry
        {
            get { return this.loadEndCountry; }
            set
            {
                if (this.OnPropertyChanging(this.loadEndCountry, value))
                {
                    this.loadEndCountry = value;
                    this.OnValidateProperty("LoadEndCountry");
                    this.OnPropertyChanged("LoadEndCountry");
                }
            }
        }

        public string LoadEndCountryDescription
        {
            get { return this.loadEndCountryDescription; }
            set
            {
                if (this.OnPropertyChanging(this.loadEndCountryDescription, value))
                {
                    this.loadEndCountryDescription = value;
                    this.OnValidateProperty("LoadEndCountryDescription");
                    this.OnPropertyChanged("LoadEndCountryDescription");
                }
            }
        }

        public string LoadEndPort
        {
            get { return this.loadEndPort; }
            set
            {
                if (this.OnPropertyChanging(this.loadEndPort, value))
                {
                    this.loadEndPort = value;
                    this.OnValidateProperty("LoadEndPort");
                    this.OnPropertyChanged("LoadEndPort");
                }
            }
        }

        public string LoadEndPortDescription
        {
            get { return this.loadEndPortDescription; }
            set
            {
                if (this.OnPropertyChanging(this.loadEndPortDescription, value))
                {
                    this.loadEndPortDescription = value;
                    this.OnValidateProperty("LoadEndPortDescription");
                    this.OnPropertyChanged("LoadEndPortDescription");
                }
            }
        }

        /// <summary>
        /// Date part of the end crossing. Its time is the separate string in LoadEndPortTime.
        /// </summary>
        public DateTime? LoadEndPortDate
        {
            get { return this.loadEndPortDate; }
            set
            {
                if (this.OnPropertyChanging(this.loadEndPortDate, value))
                {
                    this.loadEndPortDate = value;
                    this.OnValidateProperty("LoadEndPortDate");
                    this.OnPropertyChanged("LoadEndPortDate");
                }
            }
        }

        public string LoadEndPortTime
        {
            get { return this.loadEndPortTime; }
            set
            {
                if (this.OnPropertyChanging(this.loadEndPortTime, value))
                {
                    this.loadEndPortTime = value;
                    this.OnValidateProperty("LoadEndPortTime");
                    this.OnPropertyChanged("LoadEndPortTime");
                }
            }
        }

        /// <summary>
        /// DOC block of the end crossing: two BIT NOT NULL flags followed by reference and link
        /// strings.
        /// </summary>
        public bool LoadEndDOCRequired
        {
            get { return this.loadEndDOCRequired; }
            set
            {
                if (this.OnPropertyChanging(this.loadEndDOCRequired, value))
                {
                    this.loadEndDOCRequired = value;
                    this.OnValidateProperty("LoadEndDOCRequired");
                    this.OnPropertyChanged("LoadEndDOCRequired");
                }
            }
        }

        public bool LoadEndDOCSelfService
        {
            get { return this.loadEndDOCSelfService; }
            set
            {
                if (this.OnPropertyChanging(this.loadEndDOCSelfService, value))
                {
                    this.loadEndDOCSelfService = value;
                    this.OnValidateProperty("LoadEndDOCSelfService");
                    this.OnPropertyChanged("LoadEndDOCSelfService");
                }
            }
        }

        public string LoadEndDocRef
        {
            get { return this.loadEndDocRef; }
            set
            {
                if (this.OnPropertyChanging(this.loadEndDocRef, value))
                {
                    this.loadEndDocRef = value;
                    this.OnValidateProperty("LoadEndDocRef");
                    this.OnPropertyChanged("LoadEndDocRef");
                }
            }
        }

        public string LoadEndDocLink
        {
            get { return this.loadEndDocLink; }
            set
            {
                if (this.OnPropertyChanging(this.loadEndDocLink, value))
                {
                    this.loadEndDocLink = value;
                    this.OnValidateProperty("LoadEndDocLink");
                    this.OnPropertyChanged("LoadEndDocLink");
                }
            }
        }

        public bool LoadEndBCPRequired
        {
            get { return this.loadEndBCPRequired; }
            set
            {
                if (this.OnPropertyChanging(this.loadEndBCPRequired, value))
                {
                    this.loadEndBCPRequired = value;
                    this.OnValidateProperty("LoadEndBCPRequired");
                    this.OnPropertyChanged("LoadEndBCPRequired");
                }
            }
        }

        public bool LoadEndBCPSelfService
        {
            get { return this.loadEndBCPSelfService; }
            set
            {
                if (this.OnPropertyChanging(this.loadEndBCPSelfService, value))
                {
                    this.loadEndBCPSelfService = value;
                    this.OnValidateProperty("LoadEndBCPSelfService");
                    this.OnPropertyChanged("LoadEndBCPSelfService");
                }
            }
        }

        public string LoadEndBCPRef
        {
            get { return this.loadEndBCPRef; }
            set
            {
                if (this.OnPropertyChanging(this.loadEndBCPRef, value))
                {
                    this.loadEndBCPRef = value;
                    this.OnValidateProperty("LoadEndBCPRef");
                    this.OnPropertyChanged("LoadEndBCPRef");
                }
            }
        }

        public string LoadEndBCPLink
        {
            get { return this.loadEndBCPLink; }
            set
            {
                if (this.OnPropertyChanging(this.loadEndBCPLink, value))
                {
                    this.loadEndBCPLink = value;
                    this.OnValidateProperty("LoadEndBCPLink");
                    this.OnPropertyChanged("LoadEndBCPLink");
                }
            }
        }

        public bool LoadEndTADRequired
        {
            get { return this.loadEndTADRequired; }
            set
            {
                if (this.OnPropertyChanging(this.loadEndTADRequired, value))
                {
                    this.loadEndTADRequired = value;
                    this.OnValidateProperty("LoadEndTADRequired");
                    this.OnPropertyChanged("LoadEndTADRequired");
                }
            }
        }

        public bool LoadEndTADSelfService
        {
            get { return this.loadEndTADSelfService; }
            set
            {
                if (this.OnPropertyChanging(this.loadEndTADSelfService, value))
                {
                    this.loadEndTADSelfService = value;
                    this.OnValidateProperty("LoadEndTADSelfService");
                    this.OnPropertyChanged("LoadEndTADSelfService");
                }
            }
        }

        public string LoadEndTADRef
        {
            get { return this.loadEndTADRef; }
            set
            {
                if (this.OnPropertyChanging(this.loadEndTADRef, value))
                {
                    this.loadEndTADRef = value;
                    this.OnValidateProperty("LoadEndTADRef");
                    this.OnPropertyChanged("LoadEndTADRef");
                }
            }
        }

        public string LoadEndTADLink
        {
            get { return this.loadEndTADLink; }
            set
            {
                if (this.OnPropertyChanging(this.loadEndTADLink, value))
                {
                    this.loadEndTADLink = value;
                    this.OnValidateProperty("LoadEndTADLink");
                    this.OnPropertyChanged("LoadEndTADLink");
                }
            }
        }

        /// <summary>
        /// Via1 crossing properties, the first of six numbered via slots. Each slot mirrors the
        /// Start group, with "Via" plus the slot number in every name string.
        /// </summary>
        public string LoadVia1BorderNo
        {
            get { return this.loadVia1BorderNo; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia1BorderNo, value))
                {
                    this.loadVia1BorderNo = value;
                    this.OnValidateProperty("LoadVia1BorderNo");
                    this.OnPropertyChanged("LoadVia1BorderNo");
                }
            }
        }

        public string LoadVia1BorderNoDescription
        {
            get { return this.loadVia1BorderNoDescription; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia1BorderNoDescription, value))
                {
                    this.loadVia1BorderNoDescription = value;
                    this.OnValidateProperty("LoadVia1BorderNoDescription");
                    this.OnPropertyChanged("LoadVia1BorderNoDescription");
                }
            }
        }

        public string LoadVia1Country
        {
            get { return this.loadVia1Country; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia1Country, value))
                {
                    this.loadVia1Country = value;
                    this.OnValidateProperty("LoadVia1Country");
                    this.OnPropertyChanged("LoadVia1Country");
                }
            }
        }

        public string LoadVia1CountryDescription
        {
            get { return this.loadVia1CountryDescription; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia1CountryDescription, value))
                {
                    this.loadVia1CountryDescription = value;
                    this.OnValidateProperty("LoadVia1CountryDescription");
                    this.OnPropertyChanged("LoadVia1CountryDescription");
                }
            }
        }

        public string LoadVia1Port
        {
            get { return this.loadVia1Port; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia1Port, value))
                {
                    this.loadVia1Port = value;
                    this.OnValidateProperty("LoadVia1Port");
                    this.OnPropertyChanged("LoadVia1Port");
                }
            }
        }

        public string LoadVia1PortDescription
        {
            get { return this.loadVia1PortDescription; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia1PortDescription, value))
                {
                    this.loadVia1PortDescription = value;
                    this.OnValidateProperty("LoadVia1PortDescription");
                    this.OnPropertyChanged("LoadVia1PortDescription");
                }
            }
        }

        /// <summary>
        /// Date part of the first via crossing. Its time is the separate string in
        /// LoadVia1PortTime.
        /// </summary>
        public DateTime? LoadVia1PortDate
        {
            get { return this.loadVia1PortDate; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia1PortDate, value))
                {
                    this.loadVia1PortDate = value;
                    this.OnValidateProperty("LoadVia1PortDate");
                    this.OnPropertyChanged("LoadVia1PortDate");
                }
            }
        }

        public string LoadVia1PortTime
        {
            get { return this.loadVia1PortTime; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia1PortTime, value))
                {
                    this.loadVia1PortTime = value;
                    this.OnValidateProperty("LoadVia1PortTime");
                    this.OnPropertyChanged("LoadVia1PortTime");
                }
            }
        }

        public bool LoadVia1DOCRequired
        {
            get { return this.loadVia1DOCRequired; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia1DOCRequired, value))
                {
                    this.loadVia1DOCRequired = value;
                    this.OnValidateProperty("LoadVia1DOCRequired");
                    this.OnPropertyChanged("LoadVia1DOCRequired");
                }
            }
        }

        public bool LoadVia1DOCSelfService
        {
            get { return this.loadVia1DOCSelfService; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia1DOCSelfService, value))
                {
                    this.loadVia1DOCSelfService = value;
                    this.OnValidateProperty("LoadVia1DOCSelfService");
                    this.OnPropertyChanged("LoadVia1DOCSelfService");
                }
            }
        }

        public string LoadVia1DocRef
        {
            get { return this.loadVia1DocRef; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia1DocRef, value))
                {
                    this.loadVia1DocRef = value;
                    this.OnValidateProperty("LoadVia1DocRef");
                    this.OnPropertyChanged("LoadVia1DocRef");
                }
            }
        }

        public string LoadVia1DocLink
        {
            get { return this.loadVia1DocLink; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia1DocLink, value))
                {
                    this.loadVia1DocLink = value;
                    this.OnValidateProperty("LoadVia1DocLink");
                    this.OnPropertyChanged("LoadVia1DocLink");
                }
            }
        }

        public bool LoadVia1BCPRequired
        {
            get { return this.loadVia1BCPRequired; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia1BCPRequired, value))
                {
                    this.loadVia1BCPRequired = value;
                    this.OnValidateProperty("LoadVia1BCPRequired");
                    this.OnPropertyChanged("LoadVia1BCPRequired");
                }
            }
        }

        public bool LoadVia1BCPSelfService
        {
            get { return this.loadVia1BCPSelfService; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia1BCPSelfService, value))
                {
                    this.loadVia1BCPSelfService = value;
                    this.OnValidateProperty("LoadVia1BCPSelfService");
                    this.OnPropertyChanged("LoadVia1BCPSelfService");
                }
            }
        }

        public string LoadVia1BCPRef
        {
            get { return this.loadVia1BCPRef; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia1BCPRef, value))
                {
                    this.loadVia1BCPRef = value;
                    this.OnValidateProperty("LoadVia1BCPRef");
                    this.OnPropertyChanged("LoadVia1BCPRef");
                }
            }
        }

        public string LoadVia1BCPLink
        {
            get { return this.loadVia1BCPLink; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia1BCPLink, value))
                {
                    this.loadVia1BCPLink = value;
                    this.OnValidateProperty("LoadVia1BCPLink");
                    this.OnPropertyChanged("LoadVia1BCPLink");
                }
            }
        }

        public bool LoadVia1TADRequired
        {
            get { return this.loadVia1TADRequired; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia1TADRequired, value))
                {
                    this.loadVia1TADRequired = value;
                    this.OnValidateProperty("LoadVia1TADRequired");
                    this.OnPropertyChanged("LoadVia1TADRequired");
                }
            }
        }

        public bool LoadVia1TADSelfService
        {
            get { return this.loadVia1TADSelfService; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia1TADSelfService, value))
                {
                    this.loadVia1TADSelfService = value;
                    this.OnValidateProperty("LoadVia1TADSelfService");
                    this.OnPropertyChanged("LoadVia1TADSelfService");
                }
            }
        }

        public string LoadVia1TADRef
        {
            get { return this.loadVia1TADRef; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia1TADRef, value))
                {
                    this.loadVia1TADRef = value;
                    this.OnValidateProperty("LoadVia1TADRef");
                    this.OnPropertyChanged("LoadVia1TADRef");
                }
            }
        }

        public string LoadVia1TADLink
        {
            get { return this.loadVia1TADLink; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia1TADLink, value))
                {
                    this.loadVia1TADLink = value;
                    this.OnValidateProperty("LoadVia1TADLink");
                    this.OnPropertyChanged("LoadVia1TADLink");
                }
            }
        }

        /// <summary>
        /// Via2 crossing properties, with the same twenty-property layout as Via1.
        /// </summary>
        public string LoadVia2BorderNo
        {
            get { return this.loadVia2BorderNo; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia2BorderNo, value))
                {
                    this.loadVia2BorderNo = value;
                    this.OnValidateProperty("LoadVia2BorderNo");
                    this.OnPropertyChanged("LoadVia2BorderNo");
                }
            }
        }

        public string LoadVia2BorderNoDescription
        {
            get { return this.loadVia2BorderNoDescription; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia2BorderNoDescription, value))
                {
                    this.loadVia2BorderNoDescription = value;
                    this.OnValidateProperty("LoadVia2BorderNoDescription");
                    this.OnPropertyChanged("LoadVia2BorderNoDescription");
                }
            }
        }

        public string LoadVia2Country
        {
            get { return this.loadVia2Country; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia2Country, value))
                {
                    this.loadVia2Country = value;
                    this.OnValidateProperty("LoadVia2Country");
                    this.OnPropertyChanged("LoadVia2Country");
                }
            }
        }

        public string LoadVia2CountryDescription
        {
            get { return this.loadVia2CountryDescription; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia2CountryDescription, value))
                {
                    this.loadVia2CountryDescription = value;
                    this.OnValidateProperty("LoadVia2CountryDescription");
                    this.OnPropertyChanged("LoadVia2CountryDescription");
                }
            }
        }

        public string LoadVia2Port
        {
            get { return this.loadVia2Port; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia2Port, value))
                {
                    this.loadVia2Port = value;
                    this.OnValidateProperty("LoadVia2Port");
                    this.OnPropertyChanged("LoadVia2Port");
                }
            }
        }

        public string LoadVia2PortDescription
        {
            get { return this.loadVia2PortDescription; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia2PortDescription, value))
                {
                    this.loadVia2PortDescription = value;
                    this.OnValidateProperty("LoadVia2PortDescription");
                    this.OnPropertyChanged("LoadVia2PortDescription");
                }
            }
        }

        public DateTime? LoadVia2PortDate
        {
            get { return this.loadVia2PortDate; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia2PortDate, value))
                {
                    this.loadVia2PortDate = value;
                    this.OnValidateProperty("LoadVia2PortDate");
                    this.OnPropertyChanged("LoadVia2PortDate");
                }
            }
        }

        public string LoadVia2PortTime
        {
            get { return this.loadVia2PortTime; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia2PortTime, value))
                {
                    this.loadVia2PortTime = value;
                    this.OnValidateProperty("LoadVia2PortTime");
                    this.OnPropertyChanged("LoadVia2PortTime");
                }
            }
        }

        public bool LoadVia2DOCRequired
        {
            get { return this.loadVia2DOCRequired; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia2DOCRequired, value))
                {
                    this.loadVia2DOCRequired = value;
                    this.OnValidateProperty("LoadVia2DOCRequired");
                    this.OnPropertyChanged("LoadVia2DOCRequired");
                }
            }
        }

        public bool LoadVia2DOCSelfService
        {
            get { return this.loadVia2DOCSelfService; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia2DOCSelfService, value))
                {
                    this.loadVia2DOCSelfService = value;
                    this.OnValidateProperty("LoadVia2DOCSelfService");
                    this.OnPropertyChanged("LoadVia2DOCSelfService");
                }
            }
        }

        public string LoadVia2DocRef
        {
            get { return this.loadVia2DocRef; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia2DocRef, value))
                {
                    this.loadVia2DocRef = value;
                    this.OnValidateProperty("LoadVia2DocRef");
                    this.OnPropertyChanged("LoadVia2DocRef");
                }
            }
        }

        public string LoadVia2DocLink
        {
            get { return this.loadVia2DocLink; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia2DocLink, value))
                {
                    this.loadVia2DocLink = value;
                    this.OnValidateProperty("LoadVia2DocLink");
                    this.OnPropertyChanged("LoadVia2DocLink");
                }
            }
        }

        public bool LoadVia2BCPRequired
        {
            get { return this.loadVia2BCPRequired; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia2BCPRequired, value))
                {
                    this.loadVia2BCPRequired = value;
                    this.OnValidateProperty("LoadVia2BCPRequired");
                    this.OnPropertyChanged("LoadVia2BCPRequired");
                }
            }
        }

        public bool LoadVia2BCPSelfService
        {
            get { return this.loadVia2BCPSelfService; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia2BCPSelfService, value))
                {
                    this.loadVia2BCPSelfService = value;
                    this.OnValidateProperty("LoadVia2BCPSelfService");
                    this.OnPropertyChanged("LoadVia2BCPSelfService");
                }
            }
        }

        public string LoadVia2BCPRef
        {
            get { return this.loadVia2BCPRef; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia2BCPRef, value))
                {
                    this.loadVia2BCPRef = value;
                    this.OnValidateProperty("LoadVia2BCPRef");
                    this.OnPropertyChanged("LoadVia2BCPRef");
                }
            }
        }

        public string LoadVia2BCPLink
        {
            get { return this.loadVia2BCPLink; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia2BCPLink, value))
                {
                    this.loadVia2BCPLink = value;
                    this.OnValidateProperty("LoadVia2BCPLink");
                    this.OnPropertyChanged("LoadVia2BCPLink");
                }
            }
        }

        public bool LoadVia2TADRequired
        {
            get { return this.loadVia2TADRequired; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia2TADRequired, value))
                {
                    this.loadVia2TADRequired = value;
                    this.OnValidateProperty("LoadVia2TADRequired");
                    this.OnPropertyChanged("LoadVia2TADRequired");
                }
            }
        }

        public bool LoadVia2TADSelfService
        {
            get { return this.loadVia2TADSelfService; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia2TADSelfService, value))
                {
                    this.loadVia2TADSelfService = value;
                    this.OnValidateProperty("LoadVia2TADSelfService");
                    this.OnPropertyChanged("LoadVia2TADSelfService");
                }
            }
        }

        public string LoadVia2TADRef
        {
            get { return this.loadVia2TADRef; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia2TADRef, value))
                {
                    this.loadVia2TADRef = value;
                    this.OnValidateProperty("LoadVia2TADRef");
                    this.OnPropertyChanged("LoadVia2TADRef");
                }
            }
        }

        public string LoadVia2TADLink
        {
            get { return this.loadVia2TADLink; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia2TADLink, value))
                {
                    this.loadVia2TADLink = value;
                    this.OnValidateProperty("LoadVia2TADLink");
                    this.OnPropertyChanged("LoadVia2TADLink");
                }
            }
        }

        /// <summary>
        /// Via3 crossing properties, with the same twenty-property layout as Via1.
        /// </summary>
        public string LoadVia3BorderNo
        {
            get { return this.loadVia3BorderNo; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia3BorderNo, value))
                {
                    this.loadVia3BorderNo = value;
                    this.OnValidateProperty("LoadVia3BorderNo");
                    this.OnPropertyChanged("LoadVia3BorderNo");
                }
            }
        }

        public string LoadVia3BorderNoDescription
        {
            get { return this.loadVia3BorderNoDescription; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia3BorderNoDescription, value))
                {
                    this.loadVia3BorderNoDescription = value;
                    this.OnValidateProperty("LoadVia3BorderNoDescription");
                    this.OnPropertyChanged("LoadVia3BorderNoDescription");
                }
            }
        }

        public string LoadVia3Country
        {
            get { return this.loadVia3Country; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia3Country, value))
                {
                    this.loadVia3Country = value;
                    this.OnValidateProperty("LoadVia3Country");
                    this.OnPropertyChanged("LoadVia3Country");
                }
            }
        }

        public string LoadVia3CountryDescription
        {
            get { return this.loadVia3CountryDescription; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia3CountryDescription, value))
                {
                    this.loadVia3CountryDescription = value;
                    this.OnValidateProperty("LoadVia3CountryDescription");
                    this.OnPropertyChanged("LoadVia3CountryDescription");
                }
            }
        }

        public string LoadVia3Port
        {
            get { return this.loadVia3Port; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia3Port, value))
                {
                    this.loadVia3Port = value;
                    this.OnValidateProperty("LoadVia3Port");
                    this.OnPropertyChanged("LoadVia3Port");
                }
            }
        }

        public string LoadVia3PortDescription
        {
            get { return this.loadVia3PortDescription; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia3PortDescription, value))
                {
                    this.loadVia3PortDescription = value;
                    this.OnValidateProperty("LoadVia3PortDescription");
                    this.OnPropertyChanged("LoadVia3PortDescription");
                }
            }
        }

        public DateTime? LoadVia3PortDate
        {
            get { return this.loadVia3PortDate; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia3PortDate, value))
                {
                    this.loadVia3PortDate = value;
                    this.OnValidateProperty("LoadVia3PortDate");
                    this.OnPropertyChanged("LoadVia3PortDate");
                }
            }
        }

        public string LoadVia3PortTime
        {
            get { return this.loadVia3PortTime; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia3PortTime, value))
                {
                    this.loadVia3PortTime = value;
                    this.OnValidateProperty("LoadVia3PortTime");
                    this.OnPropertyChanged("LoadVia3PortTime");
                }
            }
        }

        public bool LoadVia3DOCRequired
        {
            get { return this.loadVia3DOCRequired; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia3DOCRequired, value))
                {
                    this.loadVia3DOCRequired = value;
                    this.OnValidateProperty("LoadVia3DOCRequired");
                    this.OnPropertyChanged("LoadVia3DOCRequired");
                }
            }
        }

        public bool LoadVia3DOCSelfService
        {
            get { return this.loadVia3DOCSelfService; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia3DOCSelfService, value))
                {
                    this.loadVia3DOCSelfService = value;
                    this.OnValidateProperty("LoadVia3DOCSelfService");
                    this.OnPropertyChanged("LoadVia3DOCSelfService");
                }
            }
        }

        public string LoadVia3DocRef
        {
            get { return this.loadVia3DocRef; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia3DocRef, value))
                {
                    this.loadVia3DocRef = value;
                    this.OnValidateProperty("LoadVia3DocRef");
                    this.OnPropertyChanged("LoadVia3DocRef");
                }
            }
        }

        public string LoadVia3DocLink
        {
            get { return this.loadVia3DocLink; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia3DocLink, value))
                {
                    this.loadVia3DocLink = value;
                    this.OnValidateProperty("LoadVia3DocLink");
                    this.OnPropertyChanged("LoadVia3DocLink");
                }
            }
        }

        public bool LoadVia3BCPRequired
        {
            get { return this.loadVia3BCPRequired; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia3BCPRequired, value))
                {
                    this.loadVia3BCPRequired = value;
                    this.OnValidateProperty("LoadVia3BCPRequired");
                    this.OnPropertyChanged("LoadVia3BCPRequired");
                }
            }
        }

        public bool LoadVia3BCPSelfService
        {
            get { return this.loadVia3BCPSelfService; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia3BCPSelfService, value))
                {
                    this.loadVia3BCPSelfService = value;
                    this.OnValidateProperty("LoadVia3BCPSelfService");
                    this.OnPropertyChanged("LoadVia3BCPSelfService");
                }
            }
        }

        public string LoadVia3BCPRef
        {
            get { return this.loadVia3BCPRef; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia3BCPRef, value))
                {
                    this.loadVia3BCPRef = value;
                    this.OnValidateProperty("LoadVia3BCPRef");
                    this.OnPropertyChanged("LoadVia3BCPRef");
                }
            }
        }

        public string LoadVia3BCPLink
        {
            get { return this.loadVia3BCPLink; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia3BCPLink, value))
                {
                    this.loadVia3BCPLink = value;
                    this.OnValidateProperty("LoadVia3BCPLink");
                    this.OnPropertyChanged("LoadVia3BCPLink");
                }
            }
        }

        public bool LoadVia3TADRequired
        {
            get { return this.loadVia3TADRequired; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia3TADRequired, value))
                {
                    this.loadVia3TADRequired = value;
                    this.OnValidateProperty("LoadVia3TADRequired");
                    this.OnPropertyChanged("LoadVia3TADRequired");
                }
            }
        }

        public bool LoadVia3TADSelfService
        {
            get { return this.loadVia3TADSelfService; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia3TADSelfService, value))
                {
                    this.loadVia3TADSelfService = value;
                    this.OnValidateProperty("LoadVia3TADSelfService");
                    this.OnPropertyChanged("LoadVia3TADSelfService");
                }
            }
        }

        public string LoadVia3TADRef
        {
            get { return this.loadVia3TADRef; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia3TADRef, value))
                {
                    this.loadVia3TADRef = value;
                    this.OnValidateProperty("LoadVia3TADRef");
                    this.OnPropertyChanged("LoadVia3TADRef");
                }
            }
        }

        public string LoadVia3TADLink
        {
            get { return this.loadVia3TADLink; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia3TADLink, value))
                {
                    this.loadVia3TADLink = value;
                    this.OnValidateProperty("LoadVia3TADLink");
                    this.OnPropertyChanged("LoadVia3TADLink");
                }
            }
        }

        /// <summary>
        /// Via4 crossing properties, with the same twenty-property layout as Via1.
        /// </summary>
        public string LoadVia4BorderNo
        {
            get { return this.loadVia4BorderNo; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia4BorderNo, value))
                {
                    this.loadVia4BorderNo = value;
                    this.OnValidateProperty("LoadVia4BorderNo");
                    this.OnPropertyChanged("LoadVia4BorderNo");
                }
            }
        }

        public string LoadVia4BorderNoDescription
        {
            get { return this.loadVia4BorderNoDescription; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia4BorderNoDescription, value))
                {
                    this.loadVia4BorderNoDescription = value;
                    this.OnValidateProperty("LoadVia4BorderNoDescription");
                    this.OnPropertyChanged("LoadVia4BorderNoDescription");
                }
            }
        }

        public string LoadVia4Country
        {
            get { return this.loadVia4Country; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia4Country, value))
                {
                    this.loadVia4Country = value;
                    this.OnValidateProperty("LoadVia4Country");
                    this.OnPropertyChanged("LoadVia4Country");
                }
            }
        }

        public string LoadVia4CountryDescription
        {
            get { return this.loadVia4CountryDescription; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia4CountryDescription, value))
                {
                    this.loadVia4CountryDescription = value;
                    this.OnValidateProperty("LoadVia4CountryDescription");
                    this.OnPropertyChanged("LoadVia4CountryDescription");
                }
            }
        }

        public string LoadVia4Port
        {
            get { return this.loadVia4Port; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia4Port, value))
                {
                    this.loadVia4Port = value;
                    this.OnValidateProperty("LoadVia4Port");
                    this.OnPropertyChanged("LoadVia4Port");
                }
            }
        }

        public string LoadVia4PortDescription
        {
            get { return this.loadVia4PortDescription; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia4PortDescription, value))
                {
                    this.loadVia4PortDescription = value;
                    this.OnValidateProperty("LoadVia4PortDescription");
                    this.OnPropertyChanged("LoadVia4PortDescription");
                }
            }
        }

        public DateTime? LoadVia4PortDate
        {
            get { return this.loadVia4PortDate; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia4PortDate, value))
                {
                    this.loadVia4PortDate = value;
                    this.OnValidateProperty("LoadVia4PortDate");
                    this.OnPropertyChanged("LoadVia4PortDate");
                }
            }
        }

        public string LoadVia4PortTime
        {
            get { return this.loadVia4PortTime; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia4PortTime, value))
                {
                    this.loadVia4PortTime = value;
                    this.OnValidateProperty("LoadVia4PortTime");
                    this.OnPropertyChanged("LoadVia4PortTime");
                }
            }
        }

        public bool LoadVia4DOCRequired
        {
            get { return this.loadVia4DOCRequired; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia4DOCRequired, value))
                {
                    this.loadVia4DOCRequired = value;
                    this.OnValidateProperty("LoadVia4DOCRequired");
                    this.OnPropertyChanged("LoadVia4DOCRequired");
                }
            }
        }

        public bool LoadVia4DOCSelfService
        {
            get { return this.loadVia4DOCSelfService; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia4DOCSelfService, value))
                {
                    this.loadVia4DOCSelfService = value;
                    this.OnValidateProperty("LoadVia4DOCSelfService");
                    this.OnPropertyChanged("LoadVia4DOCSelfService");
                }
            }
        }

        public string LoadVia4DocRef
        {
            get { return this.loadVia4DocRef; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia4DocRef, value))
                {
                    this.loadVia4DocRef = value;
                    this.OnValidateProperty("LoadVia4DocRef");
                    this.OnPropertyChanged("LoadVia4DocRef");
                }
            }
        }

        public string LoadVia4DocLink
        {
            get { return this.loadVia4DocLink; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia4DocLink, value))
                {
                    this.loadVia4DocLink = value;
                    this.OnValidateProperty("LoadVia4DocLink");
                    this.OnPropertyChanged("LoadVia4DocLink");
                }
            }
        }

        public bool LoadVia4BCPRequired
        {
            get { return this.loadVia4BCPRequired; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia4BCPRequired, value))
                {
                    this.loadVia4BCPRequired = value;
                    this.OnValidateProperty("LoadVia4BCPRequired");
                    this.OnPropertyChanged("LoadVia4BCPRequired");
                }
            }
        }

        public bool LoadVia4BCPSelfService
        {
            get { return this.loadVia4BCPSelfService; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia4BCPSelfService, value))
                {
                    this.loadVia4BCPSelfService = value;
                    this.OnValidateProperty("LoadVia4BCPSelfService");
                    this.OnPropertyChanged("LoadVia4BCPSelfService");
                }
            }
        }

        public string LoadVia4BCPRef
        {
            get { return this.loadVia4BCPRef; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia4BCPRef, value))
                {
                    this.loadVia4BCPRef = value;
                    this.OnValidateProperty("LoadVia4BCPRef");
                    this.OnPropertyChanged("LoadVia4BCPRef");
                }
            }
        }

        public string LoadVia4BCPLink
        {
            get { return this.loadVia4BCPLink; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia4BCPLink, value))
                {
                    this.loadVia4BCPLink = value;
                    this.OnValidateProperty("LoadVia4BCPLink");
                    this.OnPropertyChanged("LoadVia4BCPLink");
                }
            }
        }

        public bool LoadVia4TADRequired
        {
            get { return this.loadVia4TADRequired; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia4TADRequired, value))
                {
                    this.loadVia4TADRequired = value;
                    this.OnValidateProperty("LoadVia4TADRequired");
                    this.OnPropertyChanged("LoadVia4TADRequired");
                }
            }
        }

        public bool LoadVia4TADSelfService
        {
            get { return this.loadVia4TADSelfService; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia4TADSelfService, value))
                {
                    this.loadVia4TADSelfService = value;
                    this.OnValidateProperty("LoadVia4TADSelfService");
                    this.OnPropertyChanged("LoadVia4TADSelfService");
                }
            }
        }

        public string LoadVia4TADRef
        {
            get { return this.loadVia4TADRef; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia4TADRef, value))
                {
                    this.loadVia4TADRef = value;
                    this.OnValidateProperty("LoadVia4TADRef");
                    this.OnPropertyChanged("LoadVia4TADRef");
                }
            }
        }

        public string LoadVia4TADLink
        {
            get { return this.loadVia4TADLink; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia4TADLink, value))
                {
                    this.loadVia4TADLink = value;
                    this.OnValidateProperty("LoadVia4TADLink");
                    this.OnPropertyChanged("LoadVia4TADLink");
                }
            }
        }

        /// <summary>
        /// Via5 crossing properties, with the same twenty-property layout as Via1.
        /// </summary>
        public string LoadVia5BorderNo
        {
            get { return this.loadVia5BorderNo; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia5BorderNo, value))
                {
                    this.loadVia5BorderNo = value;
                    this.OnValidateProperty("LoadVia5BorderNo");
                    this.OnPropertyChanged("LoadVia5BorderNo");
                }
            }
        }

        public string LoadVia5BorderNoDescription
        {
            get { return this.loadVia5BorderNoDescription; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia5BorderNoDescription, value))
                {
                    this.loadVia5BorderNoDescription = value;
                    this.OnValidateProperty("LoadVia5BorderNoDescription");
                    this.OnPropertyChanged("LoadVia5BorderNoDescription");
                }
            }
        }

        public string LoadVia5Country
        {
            get { return this.loadVia5Country; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia5Country, value))
                {
                    this.loadVia5Country = value;
                    this.OnValidateProperty("LoadVia5Country");
                    this.OnPropertyChanged("LoadVia5Country");
                }
            }
        }

        public string LoadVia5CountryDescription
        {
            get { return this.loadVia5CountryDescription; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia5CountryDescription, value))
                {
                    this.loadVia5CountryDescription = value;
                    this.OnValidateProperty("LoadVia5CountryDescription");
                    this.OnPropertyChanged("LoadVia5CountryDescription");
                }
            }
        }

        public string LoadVia5Port
        {
            get { return this.loadVia5Port; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia5Port, value))
                {
                    this.loadVia5Port = value;
                    this.OnValidateProperty("LoadVia5Port");
                    this.OnPropertyChanged("LoadVia5Port");
                }
            }
        }

        public string LoadVia5PortDescription
        {
            get { return this.loadVia5PortDescription; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia5PortDescription, value))
                {
                    this.loadVia5PortDescription = value;
                    this.OnValidateProperty("LoadVia5PortDescription");
                    this.OnPropertyChanged("LoadVia5PortDescription");
                }
            }
        }

        public DateTime? LoadVia5PortDate
        {
            get { return this.loadVia5PortDate; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia5PortDate, value))
                {
                    this.loadVia5PortDate = value;
                    this.OnValidateProperty("LoadVia5PortDate");
                    this.OnPropertyChanged("LoadVia5PortDate");
                }
            }
        }

        public string LoadVia5PortTime
        {
            get { return this.loadVia5PortTime; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia5PortTime, value))
                {
                    this.loadVia5PortTime = value;
                    this.OnValidateProperty("LoadVia5PortTime");
                    this.OnPropertyChanged("LoadVia5PortTime");
                }
            }
        }

        public bool LoadVia5DOCRequired
        {
            get { return this.loadVia5DOCRequired; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia5DOCRequired, value))
                {
                    this.loadVia5DOCRequired = value;
                    this.OnValidateProperty("LoadVia5DOCRequired");
                    this.OnPropertyChanged("LoadVia5DOCRequired");
                }
            }
        }

        public bool LoadVia5DOCSelfService
        {
            get { return this.loadVia5DOCSelfService; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia5DOCSelfService, value))
                {
                    this.loadVia5DOCSelfService = value;
                    this.OnValidateProperty("LoadVia5DOCSelfService");
                    this.OnPropertyChanged("LoadVia5DOCSelfService");
                }
            }
        }

        public string LoadVia5DocRef
        {
            get { return this.loadVia5DocRef; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia5DocRef, value))
                {
                    this.loadVia5DocRef = value;
                    this.OnValidateProperty("LoadVia5DocRef");
                    this.OnPropertyChanged("LoadVia5DocRef");
                }
            }
        }

        public string LoadVia5DocLink
        {
            get { return this.loadVia5DocLink; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia5DocLink, value))
                {
                    this.loadVia5DocLink = value;
                    this.OnValidateProperty("LoadVia5DocLink");
                    this.OnPropertyChanged("LoadVia5DocLink");
                }
            }
        }

        public bool LoadVia5BCPRequired
        {
            get { return this.loadVia5BCPRequired; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia5BCPRequired, value))
                {
                    this.loadVia5BCPRequired = value;
                    this.OnValidateProperty("LoadVia5BCPRequired");
                    this.OnPropertyChanged("LoadVia5BCPRequired");
                }
            }
        }

        public bool LoadVia5BCPSelfService
        {
            get { return this.loadVia5BCPSelfService; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia5BCPSelfService, value))
                {
                    this.loadVia5BCPSelfService = value;
                    this.OnValidateProperty("LoadVia5BCPSelfService");
                    this.OnPropertyChanged("LoadVia5BCPSelfService");
                }
            }
        }

        public string LoadVia5BCPRef
        {
            get { return this.loadVia5BCPRef; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia5BCPRef, value))
                {
                    this.loadVia5BCPRef = value;
                    this.OnValidateProperty("LoadVia5BCPRef");
                    this.OnPropertyChanged("LoadVia5BCPRef");
                }
            }
        }

        public string LoadVia5BCPLink
        {
            get { return this.loadVia5BCPLink; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia5BCPLink, value))
                {
                    this.loadVia5BCPLink = value;
                    this.OnValidateProperty("LoadVia5BCPLink");
                    this.OnPropertyChanged("LoadVia5BCPLink");
                }
            }
        }

        public bool LoadVia5TADRequired
        {
            get { return this.loadVia5TADRequired; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia5TADRequired, value))
                {
                    this.loadVia5TADRequired = value;
                    this.OnValidateProperty("LoadVia5TADRequired");
                    this.OnPropertyChanged("LoadVia5TADRequired");
                }
            }
        }

        public bool LoadVia5TADSelfService
        {
            get { return this.loadVia5TADSelfService; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia5TADSelfService, value))
                {
                    this.loadVia5TADSelfService = value;
                    this.OnValidateProperty("LoadVia5TADSelfService");
                    this.OnPropertyChanged("LoadVia5TADSelfService");
                }
            }
        }

        public string LoadVia5TADRef
        {
            get { return this.loadVia5TADRef; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia5TADRef, value))
                {
                    this.loadVia5TADRef = value;
                    this.OnValidateProperty("LoadVia5TADRef");
                    this.OnPropertyChanged("LoadVia5TADRef");
                }
            }
        }

        public string LoadVia5TADLink
        {
            get { return this.loadVia5TADLink; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia5TADLink, value))
                {
                    this.loadVia5TADLink = value;
                    this.OnValidateProperty("LoadVia5TADLink");
                    this.OnPropertyChanged("LoadVia5TADLink");
                }
            }
        }

        /// <summary>
        /// Via6 crossing properties, the last slot, with the same twenty-property layout as Via1.
        /// </summary>
        public string LoadVia6BorderNo
        {
            get { return this.loadVia6BorderNo; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia6BorderNo, value))
                {
                    this.loadVia6BorderNo = value;
                    this.OnValidateProperty("LoadVia6BorderNo");
                    this.OnPropertyChanged("LoadVia6BorderNo");
                }
            }
        }

        public string LoadVia6BorderNoDescription
        {
            get { return this.loadVia6BorderNoDescription; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia6BorderNoDescription, value))
                {
                    this.loadVia6BorderNoDescription = value;
                    this.OnValidateProperty("LoadVia6BorderNoDescription");
                    this.OnPropertyChanged("LoadVia6BorderNoDescription");
                }
            }
        }

        public string LoadVia6Country
        {
            get { return this.loadVia6Country; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia6Country, value))
                {
                    this.loadVia6Country = value;
                    this.OnValidateProperty("LoadVia6Country");
                    this.OnPropertyChanged("LoadVia6Country");
                }
            }
        }

        public string LoadVia6CountryDescription
        {
            get { return this.loadVia6CountryDescription; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia6CountryDescription, value))
                {
                    this.loadVia6CountryDescription = value;
                    this.OnValidateProperty("LoadVia6CountryDescription");
                    this.OnPropertyChanged("LoadVia6CountryDescription");
                }
            }
        }

        public string LoadVia6Port
        {
            get { return this.loadVia6Port; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia6Port, value))
                {
                    this.loadVia6Port = value;
                    this.OnValidateProperty("LoadVia6Port");
                    this.OnPropertyChanged("LoadVia6Port");
                }
            }
        }

        public string LoadVia6PortDescription
        {
            get { return this.loadVia6PortDescription; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia6PortDescription, value))
                {
                    this.loadVia6PortDescription = value;
                    this.OnValidateProperty("LoadVia6PortDescription");
                    this.OnPropertyChanged("LoadVia6PortDescription");
                }
            }
        }

        public DateTime? LoadVia6PortDate
        {
            get { return this.loadVia6PortDate; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia6PortDate, value))
                {
                    this.loadVia6PortDate = value;
                    this.OnValidateProperty("LoadVia6PortDate");
                    this.OnPropertyChanged("LoadVia6PortDate");
                }
            }
        }

        public string LoadVia6PortTime
        {
            get { return this.loadVia6PortTime; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia6PortTime, value))
                {
                    this.loadVia6PortTime = value;
                    this.OnValidateProperty("LoadVia6PortTime");
                    this.OnPropertyChanged("LoadVia6PortTime");
                }
            }
        }

        public bool LoadVia6DOCRequired
        {
            get { return this.loadVia6DOCRequired; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia6DOCRequired, value))
                {
                    this.loadVia6DOCRequired = value;
                    this.OnValidateProperty("LoadVia6DOCRequired");
                    this.OnPropertyChanged("LoadVia6DOCRequired");
                }
            }
        }

        public bool LoadVia6DOCSelfService
        {
            get { return this.loadVia6DOCSelfService; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia6DOCSelfService, value))
                {
                    this.loadVia6DOCSelfService = value;
                    this.OnValidateProperty("LoadVia6DOCSelfService");
                    this.OnPropertyChanged("LoadVia6DOCSelfService");
                }
            }
        }

        public string LoadVia6DocRef
        {
            get { return this.loadVia6DocRef; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia6DocRef, value))
                {
                    this.loadVia6DocRef = value;
                    this.OnValidateProperty("LoadVia6DocRef");
                    this.OnPropertyChanged("LoadVia6DocRef");
                }
            }
        }

        public string LoadVia6DocLink
        {
            get { return this.loadVia6DocLink; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia6DocLink, value))
                {
                    this.loadVia6DocLink = value;
                    this.OnValidateProperty("LoadVia6DocLink");
                    this.OnPropertyChanged("LoadVia6DocLink");
                }
            }
        }

        public bool LoadVia6BCPRequired
        {
            get { return this.loadVia6BCPRequired; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia6BCPRequired, value))
                {
                    this.loadVia6BCPRequired = value;
                    this.OnValidateProperty("LoadVia6BCPRequired");
                    this.OnPropertyChanged("LoadVia6BCPRequired");
                }
            }
        }

        public bool LoadVia6BCPSelfService
        {
            get { return this.loadVia6BCPSelfService; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia6BCPSelfService, value))
                {
                    this.loadVia6BCPSelfService = value;
                    this.OnValidateProperty("LoadVia6BCPSelfService");
                    this.OnPropertyChanged("LoadVia6BCPSelfService");
                }
            }
        }

        public string LoadVia6BCPRef
        {
            get { return this.loadVia6BCPRef; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia6BCPRef, value))
                {
                    this.loadVia6BCPRef = value;
                    this.OnValidateProperty("LoadVia6BCPRef");
                    this.OnPropertyChanged("LoadVia6BCPRef");
                }
            }
        }

        public string LoadVia6BCPLink
        {
            get { return this.loadVia6BCPLink; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia6BCPLink, value))
                {
                    this.loadVia6BCPLink = value;
                    this.OnValidateProperty("LoadVia6BCPLink");
                    this.OnPropertyChanged("LoadVia6BCPLink");
                }
            }
        }

        public bool LoadVia6TADRequired
        {
            get { return this.loadVia6TADRequired; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia6TADRequired, value))
                {
                    this.loadVia6TADRequired = value;
                    this.OnValidateProperty("LoadVia6TADRequired");
                    this.OnPropertyChanged("LoadVia6TADRequired");
                }
            }
        }

        public bool LoadVia6TADSelfService
        {
            get { return this.loadVia6TADSelfService; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia6TADSelfService, value))
                {
                    this.loadVia6TADSelfService = value;
                    this.OnValidateProperty("LoadVia6TADSelfService");
                    this.OnPropertyChanged("LoadVia6TADSelfService");
                }
            }
        }

        public string LoadVia6TADRef
        {
            get { return this.loadVia6TADRef; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia6TADRef, value))
                {
                    this.loadVia6TADRef = value;
                    this.OnValidateProperty("LoadVia6TADRef");
                    this.OnPropertyChanged("LoadVia6TADRef");
                }
            }
        }

        public string LoadVia6TADLink
        {
            get { return this.loadVia6TADLink; }
            set
            {
                if (this.OnPropertyChanging(this.loadVia6TADLink, value))
                {
                    this.loadVia6TADLink = value;
                    this.OnValidateProperty("LoadVia6TADLink");
                    this.OnPropertyChanged("LoadVia6TADLink");
                }
            }
        }

        /// <summary>
        /// Returns the routing stored for a load; a new, empty routing when there is none.
        /// </summary>
        public static ManifestLoadRouting Fetch(string loadId)
        {
            // The return expression is evaluated before the using block disposes the command, so
            // Fetch<T> has finished with it by the time it is disposed.
            using (IDbCommand cm = DatabaseCommand.Create())
            {
                // The load id is passed as a parameter, never spliced into the SQL text. SELECT *
                // works because LoadFromReader reads each column by name, not by position, but
                // every name it reads must exist in the table. The filter has no CompanyId term,
                // so rows of every company are searched.
                cm.CommandText = "SELECT * FROM [ManifestLoadRouting] WHERE LoadId = @LoadId";
                // A null loadId is sent as DBNull. Under default ANSI null handling "LoadId =
                // NULL" is never true, so a null id matches no row, not even rows whose LoadId is
                // NULL. The size 255 matches the VARCHAR(255) column.
                DatabaseCommand.Add(cm.Parameters, "@LoadId", SqlDbType.VarChar, 255).Value = (object)loadId ?? DBNull.Value;
                // The query has neither ORDER BY nor TOP. If more than one row shares the LoadId,
                // this query does not fix which of them is used.
                return Fetch<ManifestLoadRouting>(cm);
            }
        }

        /// <summary>
        /// Fills the object from one row by assigning fields directly, bypassing the property
        /// setters. Loading therefore raises no PropertyChanging or PropertyChanged and runs no
        /// validation for the routing fields.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
            // Columns are read by name, so the order of these lines has no effect on the result.
            // It is kept in table order so the four lists can be checked against each other.
            Id = DataField.GetValue<long>(reader["Id"]);
            CompanyId = DataField.GetValue<int>(reader["CompanyId"]);
            // DateTime? reads are used for the DATETIME NULL columns, so a NULL date can be
            // represented instead of forcing a value.
            loadDate = DataField.GetValue<DateTime?>(reader["LoadDate"]);
            // LoadId and the other text columns are nullable VARCHAR(255), so any of these string
            // fields can come back null.
            loadId = DataField.GetValue<string>(reader["LoadId"]);
            loadExportRef = DataField.GetValue<string>(reader["LoadExportRef"]);
            loadStatus = DataField.GetValue<string>(reader["LoadStatus"]);
            loadStatusDescription = DataField.GetValue<string>(reader["LoadStatusDescription"]);
            loadTruckNo = DataField.GetValue<string>(reader["LoadTruckNo"]);
            loadSealNumber = DataField.GetValue<string>(reader["LoadSealNumber"]);
            loadLoadingDate = DataField.GetValue<DateTime?>(reader["LoadLoadingDate"]);
            // Start crossing columns: twenty reads, in the same order as the fields.
            loadStartBorderNo = DataField.GetValue<string>(reader["LoadStartBorderNo"]);
            loadStartBorderNoDescription = DataField.GetValue<string>(reader["LoadStartBorderNoDescription"]);
            loadStartCountry = DataField.GetValue<string>(reader["LoadStartCountry"]);
            loadStartCountryDescription = DataField.GetValue<string>(reader["LoadStartCountryDescription"]);
            loadStartPort = DataField.GetValue<string>(reader["LoadStartPort"]);
            loadStartPortDescription = DataField.GetValue<string>(reader["LoadStartPortDescription"]);
            loadStartPortDate = DataField.GetValue<DateTime?>(reader["LoadStartPortDate"]);
            loadStartPortTime = DataField.GetValue<string>(reader["LoadStartPortTime"]);
            // bool reads are used only for BIT NOT NULL columns. A row of this table never carries
            // NULL in these columns.
            loadStartDOCRequired = DataField.GetValue<bool>(reader["LoadStartDOCRequired"]);
            loadStartDOCSelfService = DataField.GetValue<bool>(reader["LoadStartDOCSelfService"]);
            loadStartDocRef = DataField.GetValue<string>(reader["LoadStartDocRef"]);
            loadStartDocLink = DataField.GetValue<string>(reader["LoadStartDocLink"]);
            loadStartBCPRequired = DataField.GetValue<bool>(reader["LoadStartBCPRequired"]);
            loadStartBCPSelfService = DataField.GetValue<bool>(reader["LoadStartBCPSelfService"]);
            loadStartBCPRef = DataField.GetValue<string>(reader["LoadStartBCPRef"]);
            loadStartBCPLink = DataField.GetValue<string>(reader["LoadStartBCPLink"]);
            loadStartTADRequired = DataField.GetValue<bool>(reader["LoadStartTADRequired"]);
            loadStartTADSelfService = DataField.GetValue<bool>(reader["LoadStartTADSelfService"]);
            loadStartTADRef = DataField.GetValue<string>(reader["LoadStartTADRef"]);
            loadStartTADLink = DataField.GetValue<string>(reader["LoadStartTADLink"]);
            // End crossing columns: twenty reads, mirroring the Start block.
            loadEndBorderNo = DataField.GetValue<string>(reader["LoadEndBorderNo"]);
            loadEndBorderNoDescription = DataField.GetValue<string>(reader["LoadEndBorderNoDescription"]);
            loadEndCountry = DataField.GetValue<string>(reader["LoadEndCountry"]);
            loadEndCountryDescription = DataField.GetValue<string>(reader["LoadEndCountryDescription"]);
            loadEndPort = DataField.GetValue<string>(reader["LoadEndPort"]);
            loadEndPortDescription = DataField.GetValue<string>(reader["LoadEndPortDescription"]);
            loadEndPortDate = DataField.GetValue<DateTime?>(reader["LoadEndPortDate"]);
            loadEndPortTime = DataField.GetValue<string>(reader["LoadEndPortTime"]);
            loadEndDOCRequired = DataField.GetValue<bool>(reader["LoadEndDOCRequired"]);
            loadEndDOCSelfService = DataField.GetValue<bool>(reader["LoadEndDOCSelfService"]);
            loadEndDocRef = DataField.GetValue<string>(reader["LoadEndDocRef"]);
            loadEndDocLink = DataField.GetValue<string>(reader["LoadEndDocLink"]);
            loadEndBCPRequired = DataField.GetValue<bool>(reader["LoadEndBCPRequired"]);
            loadEndBCPSelfService = DataField.GetValue<bool>(reader["LoadEndBCPSelfService"]);
            loadEndBCPRef = DataField.GetValue<string>(reader["LoadEndBCPRef"]);
            loadEndBCPLink = DataField.GetValue<string>(reader["LoadEndBCPLink"]);
            loadEndTADRequired = DataField.GetValue<bool>(reader["LoadEndTADRequired"]);
            loadEndTADSelfService = DataField.GetValue<bool>(reader["LoadEndTADSelfService"]);
            loadEndTADRef = DataField.GetValue<string>(reader["LoadEndTADRef"]);
            loadEndTADLink = DataField.GetValue<string>(reader["LoadEndTADLink"]);
            // Via1 crossing columns. From here each via slot repeats the same twenty reads with
            // its own number.
            loadVia1BorderNo = DataField.GetValue<string>(reader["LoadVia1BorderNo"]);
            loadVia1BorderNoDescription = DataField.GetValue<string>(reader["LoadVia1BorderNoDescription"]);
            loadVia1Country = DataField.GetValue<string>(reader["LoadVia1Country"]);
            loadVia1CountryDescription = DataField.GetValue<string>(reader["LoadVia1CountryDescription"]);
            loadVia1Port = DataField.GetValue<string>(reader["LoadVia1Port"]);
            loadVia1PortDescription = DataField.GetValue<string>(reader["LoadVia1PortDescription"]);
            loadVia1PortDate = DataField.GetValue<DateTime?>(reader["LoadVia1PortDate"]);
            loadVia1PortTime = DataField.GetValue<string>(reader["LoadVia1PortTime"]);
            loadVia1DOCRequired = DataField.GetValue<bool>(reader["LoadVia1DOCRequired"]);
            loadVia1DOCSelfService = DataField.GetValue<bool>(reader["LoadVia1DOCSelfService"]);
            loadVia1DocRef = DataField.GetValue<string>(reader["LoadVia1DocRef"]);
            loadVia1DocLink = DataField.GetValue<string>(reader["LoadVia1DocLink"]);
            loadVia1BCPRequired = DataField.GetValue<bool>(reader["LoadVia1BCPRequired"]);
            loadVia1BCPSelfService = DataField.GetValue<bool>(reader["LoadVia1BCPSelfService"]);
            loadVia1BCPRef = DataField.GetValue<string>(reader["LoadVia1BCPRef"]);
            loadVia1BCPLink = DataField.GetValue<string>(reader["LoadVia1BCPLink"]);
            loadVia1TADRequired = DataField.GetValue<bool>(reader["LoadVia1TADRequired"]);
            loadVia1TADSelfService = DataField.GetValue<bool>(reader["LoadVia1TADSelfService"]);
            loadVia1TADRef = DataField.GetValue<string>(reader["LoadVia1TADRef"]);
            loadVia1TADLink = DataField.GetValue<string>(reader["LoadVia1TADLink"]);
            // Via2 crossing columns.
            loadVia2BorderNo = DataField.GetValue<string>(reader["LoadVia2BorderNo"]);
            loadVia2BorderNoDescription = DataField.GetValue<string>(reader["LoadVia2BorderNoDescription"]);
            loadVia2Country = DataField.GetValue<string>(reader["LoadVia2Country"]);
            loadVia2CountryDescription = DataField.GetValue<string>(reader["LoadVia2CountryDescription"]);
            loadVia2Port = DataField.GetValue<string>(reader["LoadVia2Port"]);
            loadVia2PortDescription = DataField.GetValue<string>(reader["LoadVia2PortDescription"]);
            loadVia2PortDate = DataField.GetValue<DateTime?>(reader["LoadVia2PortDate"]);
            loadVia2PortTime = DataField.GetValue<string>(reader["LoadVia2PortTime"]);
            loadVia2DOCRequired = DataField.GetValue<bool>(reader["LoadVia2DOCRequired"]);
            loadVia2DOCSelfService = DataField.GetValue<bool>(reader["LoadVia2DOCSelfService"]);
            loadVia2DocRef = DataField.GetValue<string>(reader["LoadVia2DocRef"]);
            loadVia2DocLink = DataField.GetValue<string>(reader["LoadVia2DocLink"]);
            loadVia2BCPRequired = DataField.GetValue<bool>(reader["LoadVia2BCPRequired"]);
            loadVia2BCPSelfService = DataField.GetValue<bool>(reader["LoadVia2BCPSelfService"]);
            loadVia2BCPRef = DataField.GetValue<string>(reader["LoadVia2BCPRef"]);
            loadVia2BCPLink = DataField.GetValue<string>(reader["LoadVia2BCPLink"]);
            loadVia2TADRequired = DataField.GetValue<bool>(reader["LoadVia2TADRequired"]);
            loadVia2TADSelfService = DataField.GetValue<bool>(reader["LoadVia2TADSelfService"]);
            loadVia2TADRef = DataField.GetValue<string>(reader["LoadVia2TADRef"]);
            loadVia2TADLink = DataField.GetValue<string>(reader["LoadVia2TADLink"]);
            // Via3 crossing columns.
            loadVia3BorderNo = DataField.GetValue<string>(reader["LoadVia3BorderNo"]);
            loadVia3BorderNoDescription = DataField.GetValue<string>(reader["LoadVia3BorderNoDescription"]);
            loadVia3Country = DataField.GetValue<string>(reader["LoadVia3Country"]);
            loadVia3CountryDescription = DataField.GetValue<string>(reader["LoadVia3CountryDescription"]);
            loadVia3Port = DataField.GetValue<string>(reader["LoadVia3Port"]);
            loadVia3PortDescription = DataField.GetValue<string>(reader["LoadVia3PortDescription"]);
            loadVia3PortDate = DataField.GetValue<DateTime?>(reader["LoadVia3PortDate"]);
            loadVia3PortTime = DataField.GetValue<string>(reader["LoadVia3PortTime"]);
            loadVia3DOCRequired = DataField.GetValue<bool>(reader["LoadVia3DOCRequired"]);
            loadVia3DOCSelfService = DataField.GetValue<bool>(reader["LoadVia3DOCSelfService"]);
            loadVia3DocRef = DataField.GetValue<string>(reader["LoadVia3DocRef"]);
            loadVia3DocLink = DataField.GetValue<string>(reader["LoadVia3DocLink"]);
            loadVia3BCPRequired = DataField.GetValue<bool>(reader["LoadVia3BCPRequired"]);
            loadVia3BCPSelfService = DataField.GetValue<bool>(reader["LoadVia3BCPSelfService"]);
            loadVia3BCPRef = DataField.GetValue<string>(reader["LoadVia3BCPRef"]);
            loadVia3BCPLink = DataField.GetValue<string>(reader["LoadVia3BCPLink"]);
            loadVia3TADRequired = DataField.GetValue<bool>(reader["LoadVia3TADRequired"]);
            loadVia3TADSelfService = DataField.GetValue<bool>(reader["LoadVia3TADSelfService"]);
            loadVia3TADRef = DataField.GetValue<string>(reader["LoadVia3TADRef"]);
            loadVia3TADLink = DataField.GetValue<string>(reader["LoadVia3TADLink"]);
            // Via4 crossing columns.
            loadVia4BorderNo = DataField.GetValue<string>(reader["LoadVia4BorderNo"]);
            loadVia4BorderNoDescription = DataField.GetValue<string>(reader["LoadVia4BorderNoDescription"]);
            loadVia4Country = DataField.GetValue<string>(reader["LoadVia4Country"]);
            loadVia4CountryDescription = DataField.GetValue<string>(reader["LoadVia4CountryDescription"]);
            loadVia4Port = DataField.GetValue<string>(reader["LoadVia4Port"]);
            loadVia4PortDescription = DataField.GetValue<string>(reader["LoadVia4PortDescription"]);
            loadVia4PortDate = DataField.GetValue<DateTime?>(reader["LoadVia4PortDate"]);
            loadVia4PortTime = DataField.GetValue<string>(reader["LoadVia4PortTime"]);
            loadVia4DOCRequired = DataField.GetValue<bool>(reader["LoadVia4DOCRequired"]);
            loadVia4DOCSelfService = DataField.GetValue<bool>(reader["LoadVia4DOCSelfService"]);
            loadVia4DocRef = DataField.GetValue<string>(reader["LoadVia4DocRef"]);
            loadVia4DocLink = DataField.GetValue<string>(reader["LoadVia4DocLink"]);
            loadVia4BCPRequired = DataField.GetValue<bool>(reader["LoadVia4BCPRequired"]);
            loadVia4BCPSelfService = DataField.GetValue<bool>(reader["LoadVia4BCPSelfService"]);
            loadVia4BCPRef = DataField.GetValue<string>(reader["LoadVia4BCPRef"]);
            loadVia4BCPLink = DataField.GetValue<string>(reader["LoadVia4BCPLink"]);
            loadVia4TADRequired = DataField.GetValue<bool>(reader["LoadVia4TADRequired"]);
            loadVia4TADSelfService = DataField.GetValue<bool>(reader["LoadVia4TADSelfService"]);
            loadVia4TADRef = DataField.GetValue<string>(reader["LoadVia4TADRef"]);
            loadVia4TADLink = DataField.GetValue<string>(reader["LoadVia4TADLink"]);
            // Via5 crossing columns.
            loadVia5BorderNo = DataField.GetValue<string>(reader["LoadVia5BorderNo"]);
            loadVia5BorderNoDescription = DataField.GetValue<string>(reader["LoadVia5BorderNoDescription"]);
            loadVia5Country = DataField.GetValue<string>(reader["LoadVia5Country"]);
            loadVia5CountryDescription = DataField.GetValue<string>(reader["LoadVia5CountryDescription"]);
            loadVia5Port = DataField.GetValue<string>(reader["LoadVia5Port"]);
            loadVia5PortDescription = DataField.GetValue<string>(reader["LoadVia5PortDescription"]);
            loadVia5PortDate = DataField.GetValue<DateTime?>(reader["LoadVia5PortDate"]);
            loadVia5PortTime = DataField.GetValue<string>(reader["LoadVia5PortTime"]);
            loadVia5DOCRequired = DataField.GetValue<bool>(reader["LoadVia5DOCRequired"]);
            loadVia5DOCSelfService = DataField.GetValue<bool>(reader["LoadVia5DOCSelfService"]);
            loadVia5DocRef = DataField.GetValue<string>(reader["LoadVia5DocRef"]);
            loadVia5DocLink = DataField.GetValue<string>(reader["LoadVia5DocLink"]);
            loadVia5BCPRequired = DataField.GetValue<bool>(reader["LoadVia5BCPRequired"]);
            loadVia5BCPSelfService = DataField.GetValue<bool>(reader["LoadVia5BCPSelfService"]);
            loadVia5BCPRef = DataField.GetValue<string>(reader["LoadVia5BCPRef"]);
            loadVia5BCPLink = DataField.GetValue<string>(reader["LoadVia5BCPLink"]);
            loadVia5TADRequired = DataField.GetValue<bool>(reader["LoadVia5TADRequired"]);
            loadVia5TADSelfService = DataField.GetValue<bool>(reader["LoadVia5TADSelfService"]);
            loadVia5TADRef = DataField.GetValue<string>(reader["LoadVia5TADRef"]);
            loadVia5TADLink = DataField.GetValue<string>(reader["LoadVia5TADLink"]);
            // Via6 crossing columns, the last twenty of the 170 columns.
            loadVia6BorderNo = DataField.GetValue<string>(reader["LoadVia6BorderNo"]);
            loadVia6BorderNoDescription = DataField.GetValue<string>(reader["LoadVia6BorderNoDescription"]);
            loadVia6Country = DataField.GetValue<string>(reader["LoadVia6Country"]);
            loadVia6CountryDescription = DataField.GetValue<string>(reader["LoadVia6CountryDescription"]);
            loadVia6Port = DataField.GetValue<string>(reader["LoadVia6Port"]);
            loadVia6PortDescription = DataField.GetValue<string>(reader["LoadVia6PortDescription"]);
            loadVia6PortDate = DataField.GetValue<DateTime?>(reader["LoadVia6PortDate"]);
            loadVia6PortTime = DataField.GetValue<string>(reader["LoadVia6PortTime"]);
            loadVia6DOCRequired = DataField.GetValue<bool>(reader["LoadVia6DOCRequired"]);
            loadVia6DOCSelfService = DataField.GetValue<bool>(reader["LoadVia6DOCSelfService"]);
            loadVia6DocRef = DataField.GetValue<string>(reader["LoadVia6DocRef"]);
            loadVia6DocLink = DataField.GetValue<string>(reader["LoadVia6DocLink"]);
            loadVia6BCPRequired = DataField.GetValue<bool>(reader["LoadVia6BCPRequired"]);
            loadVia6BCPSelfService = DataField.GetValue<bool>(reader["LoadVia6BCPSelfService"]);
            loadVia6BCPRef = DataField.GetValue<string>(reader["LoadVia6BCPRef"]);
            loadVia6BCPLink = DataField.GetValue<string>(reader["LoadVia6BCPLink"]);
            loadVia6TADRequired = DataField.GetValue<bool>(reader["LoadVia6TADRequired"]);
            loadVia6TADSelfService = DataField.GetValue<bool>(reader["LoadVia6TADSelfService"]);
            loadVia6TADRef = DataField.GetValue<string>(reader["LoadVia6TADRef"]);
            loadVia6TADLink = DataField.GetValue<string>(reader["LoadVia6TADLink"]);
        }

        /// <summary>
        /// Builds one VALUES row from an XML element, in the column order of the insert in
        /// ManifestWebResponse.
        /// </summary>
        public static string GenerateInsert(XElement manifestLoadRouting)
        {
            var sb = new System.Text.StringBuilder();
            // Id is the first value and is taken from the XML. The Id column is BIGINT NOT NULL
            // with no IDENTITY, so the database does not generate it and every inserted row must
            // carry one. GenerateInsertStart opens the row, and each GenerateInsertMerge after it
            // appends one value.
            sb.Append(SqlHelper.GenerateInsertStart<long>(manifestLoadRouting, "Id"));
            // Values are positional, so their order must match the column list of the insert this
            // row is appended to. Swapping two lines of the same type stores each value in the
            // other's column without any error. For example, CompanyId is value 2, the eight load
            // fields are values 3 to 10, and the Start crossing is values 11 to 30.
            sb.Append(SqlHelper.GenerateInsertMerge<int>(manifestLoadRouting, "CompanyId"));
            // The type argument must match the column type: DateTime? for the DATETIME NULL
            // columns, string for VARCHAR, bool for BIT and long or int for the numeric columns.
            sb.Append(SqlHelper.GenerateInsertMerge<DateTime?>(manifestLoadRouting, "LoadDate"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadId"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadExportRef"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadStatus"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadStatusDescription"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadTruckNo"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadSealNumber"));
            sb.Append(SqlHelper.GenerateInsertMerge<DateTime?>(manifestLoadRouting, "LoadLoadingDate"));
            // Start crossing values 11 to 30. The element names must be spelled exactly as the
            // columns, including the mixed "DOC" and "Doc".
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadStartBorderNo"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadStartBorderNoDescription"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadStartCountry"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadStartCountryDescription"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadStartPort"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadStartPortDescription"));
            sb.Append(SqlHelper.GenerateInsertMerge<DateTime?>(manifestLoadRouting, "LoadStartPortDate"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadStartPortTime"));
            // bool entries feed BIT NOT NULL columns, so each of them needs a value in every row
            // the insert writes.
            sb.Append(SqlHelper.GenerateInsertMerge<bool>(manifestLoadRouting, "LoadStartDOCRequired"));
            sb.Append(SqlHelper.GenerateInsertMerge<bool>(manifestLoadRouting, "LoadStartDOCSelfService"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadStartDocRef"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadStartDocLink"));
            sb.Append(SqlHelper.GenerateInsertMerge<bool>(manifestLoadRouting, "LoadStartBCPRequired"));
            sb.Append(SqlHelper.GenerateInsertMerge<bool>(manifestLoadRouting, "LoadStartBCPSelfService"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadStartBCPRef"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadStartBCPLink"));
            sb.Append(SqlHelper.GenerateInsertMerge<bool>(manifestLoadRouting, "LoadStartTADRequired"));
            sb.Append(SqlHelper.GenerateInsertMerge<bool>(manifestLoadRouting, "LoadStartTADSelfService"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadStartTADRef"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadStartTADLink"));
            // End crossing values 31 to 50.
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadEndBorderNo"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadEndBorderNoDescription"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadEndCountry"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadEndCountryDescription"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadEndPort"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadEndPortDescription"));
            sb.Append(SqlHelper.GenerateInsertMerge<DateTime?>(manifestLoadRouting, "LoadEndPortDate"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadEndPortTime"));
            sb.Append(SqlHelper.GenerateInsertMerge<bool>(manifestLoadRouting, "LoadEndDOCRequired"));
            sb.Append(SqlHelper.GenerateInsertMerge<bool>(manifestLoadRouting, "LoadEndDOCSelfService"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadEndDocRef"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadEndDocLink"));
            sb.Append(SqlHelper.GenerateInsertMerge<bool>(manifestLoadRouting, "LoadEndBCPRequired"));
            sb.Append(SqlHelper.GenerateInsertMerge<bool>(manifestLoadRouting, "LoadEndBCPSelfService"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadEndBCPRef"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadEndBCPLink"));
            sb.Append(SqlHelper.GenerateInsertMerge<bool>(manifestLoadRouting, "LoadEndTADRequired"));
            sb.Append(SqlHelper.GenerateInsertMerge<bool>(manifestLoadRouting, "LoadEndTADSelfService"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadEndTADRef"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadEndTADLink"));
            // Via1 crossing values 51 to 70. Each via slot that follows takes the next block of
            // twenty.
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia1BorderNo"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia1BorderNoDescription"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia1Country"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia1CountryDescription"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia1Port"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia1PortDescription"));
            sb.Append(SqlHelper.GenerateInsertMerge<DateTime?>(manifestLoadRouting, "LoadVia1PortDate"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia1PortTime"));
            sb.Append(SqlHelper.GenerateInsertMerge<bool>(manifestLoadRouting, "LoadVia1DOCRequired"));
            sb.Append(SqlHelper.GenerateInsertMerge<bool>(manifestLoadRouting, "LoadVia1DOCSelfService"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia1DocRef"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia1DocLink"));
            sb.Append(SqlHelper.GenerateInsertMerge<bool>(manifestLoadRouting, "LoadVia1BCPRequired"));
            sb.Append(SqlHelper.GenerateInsertMerge<bool>(manifestLoadRouting, "LoadVia1BCPSelfService"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia1BCPRef"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia1BCPLink"));
            sb.Append(SqlHelper.GenerateInsertMerge<bool>(manifestLoadRouting, "LoadVia1TADRequired"));
            sb.Append(SqlHelper.GenerateInsertMerge<bool>(manifestLoadRouting, "LoadVia1TADSelfService"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia1TADRef"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia1TADLink"));
            // Via2 crossing values 71 to 90.
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia2BorderNo"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia2BorderNoDescription"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia2Country"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia2CountryDescription"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia2Port"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia2PortDescription"));
            sb.Append(SqlHelper.GenerateInsertMerge<DateTime?>(manifestLoadRouting, "LoadVia2PortDate"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia2PortTime"));
            sb.Append(SqlHelper.GenerateInsertMerge<bool>(manifestLoadRouting, "LoadVia2DOCRequired"));
            sb.Append(SqlHelper.GenerateInsertMerge<bool>(manifestLoadRouting, "LoadVia2DOCSelfService"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia2DocRef"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia2DocLink"));
            sb.Append(SqlHelper.GenerateInsertMerge<bool>(manifestLoadRouting, "LoadVia2BCPRequired"));
            sb.Append(SqlHelper.GenerateInsertMerge<bool>(manifestLoadRouting, "LoadVia2BCPSelfService"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia2BCPRef"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia2BCPLink"));
            sb.Append(SqlHelper.GenerateInsertMerge<bool>(manifestLoadRouting, "LoadVia2TADRequired"));
            sb.Append(SqlHelper.GenerateInsertMerge<bool>(manifestLoadRouting, "LoadVia2TADSelfService"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia2TADRef"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia2TADLink"));
            // Via3 crossing values 91 to 110.
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia3BorderNo"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia3BorderNoDescription"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia3Country"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia3CountryDescription"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia3Port"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia3PortDescription"));
            sb.Append(SqlHelper.GenerateInsertMerge<DateTime?>(manifestLoadRouting, "LoadVia3PortDate"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia3PortTime"));
            sb.Append(SqlHelper.GenerateInsertMerge<bool>(manifestLoadRouting, "LoadVia3DOCRequired"));
            sb.Append(SqlHelper.GenerateInsertMerge<bool>(manifestLoadRouting, "LoadVia3DOCSelfService"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia3DocRef"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia3DocLink"));
            sb.Append(SqlHelper.GenerateInsertMerge<bool>(manifestLoadRouting, "LoadVia3BCPRequired"));
            sb.Append(SqlHelper.GenerateInsertMerge<bool>(manifestLoadRouting, "LoadVia3BCPSelfService"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia3BCPRef"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia3BCPLink"));
            sb.Append(SqlHelper.GenerateInsertMerge<bool>(manifestLoadRouting, "LoadVia3TADRequired"));
            sb.Append(SqlHelper.GenerateInsertMerge<bool>(manifestLoadRouting, "LoadVia3TADSelfService"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia3TADRef"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia3TADLink"));
            // Via4 crossing values 111 to 130.
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia4BorderNo"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia4BorderNoDescription"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia4Country"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia4CountryDescription"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia4Port"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia4PortDescription"));
            sb.Append(SqlHelper.GenerateInsertMerge<DateTime?>(manifestLoadRouting, "LoadVia4PortDate"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia4PortTime"));
            sb.Append(SqlHelper.GenerateInsertMerge<bool>(manifestLoadRouting, "LoadVia4DOCRequired"));
            sb.Append(SqlHelper.GenerateInsertMerge<bool>(manifestLoadRouting, "LoadVia4DOCSelfService"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia4DocRef"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia4DocLink"));
            sb.Append(SqlHelper.GenerateInsertMerge<bool>(manifestLoadRouting, "LoadVia4BCPRequired"));
            sb.Append(SqlHelper.GenerateInsertMerge<bool>(manifestLoadRouting, "LoadVia4BCPSelfService"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia4BCPRef"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia4BCPLink"));
            sb.Append(SqlHelper.GenerateInsertMerge<bool>(manifestLoadRouting, "LoadVia4TADRequired"));
            sb.Append(SqlHelper.GenerateInsertMerge<bool>(manifestLoadRouting, "LoadVia4TADSelfService"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia4TADRef"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia4TADLink"));
            // Via5 crossing values 131 to 150.
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia5BorderNo"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia5BorderNoDescription"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia5Country"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia5CountryDescription"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia5Port"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia5PortDescription"));
            sb.Append(SqlHelper.GenerateInsertMerge<DateTime?>(manifestLoadRouting, "LoadVia5PortDate"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia5PortTime"));
            sb.Append(SqlHelper.GenerateInsertMerge<bool>(manifestLoadRouting, "LoadVia5DOCRequired"));
            sb.Append(SqlHelper.GenerateInsertMerge<bool>(manifestLoadRouting, "LoadVia5DOCSelfService"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia5DocRef"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia5DocLink"));
            sb.Append(SqlHelper.GenerateInsertMerge<bool>(manifestLoadRouting, "LoadVia5BCPRequired"));
            sb.Append(SqlHelper.GenerateInsertMerge<bool>(manifestLoadRouting, "LoadVia5BCPSelfService"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia5BCPRef"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia5BCPLink"));
            sb.Append(SqlHelper.GenerateInsertMerge<bool>(manifestLoadRouting, "LoadVia5TADRequired"));
            sb.Append(SqlHelper.GenerateInsertMerge<bool>(manifestLoadRouting, "LoadVia5TADSelfService"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia5TADRef"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia5TADLink"));
            // Via6 crossing values 151 to 170, the last block.
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia6BorderNo"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia6BorderNoDescription"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia6Country"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia6CountryDescription"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia6Port"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia6PortDescription"));
            sb.Append(SqlHelper.GenerateInsertMerge<DateTime?>(manifestLoadRouting, "LoadVia6PortDate"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia6PortTime"));
            sb.Append(SqlHelper.GenerateInsertMerge<bool>(manifestLoadRouting, "LoadVia6DOCRequired"));
            sb.Append(SqlHelper.GenerateInsertMerge<bool>(manifestLoadRouting, "LoadVia6DOCSelfService"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia6DocRef"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia6DocLink"));
            sb.Append(SqlHelper.GenerateInsertMerge<bool>(manifestLoadRouting, "LoadVia6BCPRequired"));
            sb.Append(SqlHelper.GenerateInsertMerge<bool>(manifestLoadRouting, "LoadVia6BCPSelfService"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia6BCPRef"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia6BCPLink"));
            sb.Append(SqlHelper.GenerateInsertMerge<bool>(manifestLoadRouting, "LoadVia6TADRequired"));
            sb.Append(SqlHelper.GenerateInsertMerge<bool>(manifestLoadRouting, "LoadVia6TADSelfService"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia6TADRef"));
            sb.Append(SqlHelper.GenerateInsertMerge<string>(manifestLoadRouting, "LoadVia6TADLink"));
            // Closes the row after the 170th value: Id, CompanyId, eight load values and eight
            // crossings of twenty.
            sb.Append(SqlHelper.GenerateInsertEnd());
            return sb.ToString();
        }

        /// <summary>
        /// Returns the DDL for the table Fetch reads and GenerateInsert writes into. Its column
        /// order is the order the insert values follow.
        /// </summary>
        public static string CreateTableCommand()
        {
            // Only Id is the primary key, and nothing here makes LoadId unique. Id has no
            // IDENTITY, so inserts must supply it. Every text column, links included, is
            // VARCHAR(255), and every flag is BIT NOT NULL, giving 170 columns in all.
            return "CREATE TABLE [ManifestLoadRouting] ([Id] BIGINT NOT NULL,[CompanyId] INT NOT NULL,[LoadDate] DATETIME NULL,[LoadId] VARCHAR(255) NULL,[LoadExportRef] VARCHAR(255) NULL,[LoadStatus] VARCHAR(255) NULL,[LoadStatusDescription] VARCHAR(255) NULL,[LoadTruckNo] VARCHAR(255) NULL,[LoadSealNumber] VARCHAR(255) NULL,[LoadLoadingDate] DATETIME NULL,[LoadStartBorderNo] VARCHAR(255) NULL,[LoadStartBorderNoDescription] VARCHAR(255) NULL,[LoadStartCountry] VARCHAR(255) NULL,[LoadStartCountryDescription] VARCHAR(255) NULL,[LoadStartPort] VARCHAR(255) NULL,[LoadStartPortDescription] VARCHAR(255) NULL,[LoadStartPortDate] DATETIME NULL,[LoadStartPortTime] VARCHAR(255) NULL,[LoadStartDOCRequired] BIT NOT NULL,[LoadStartDOCSelfService] BIT NOT NULL,[LoadStartDocRef] VARCHAR(255) NULL,[LoadStartDocLink] VARCHAR(255) NULL,[LoadStartBCPRequired] BIT NOT NULL,[LoadStartBCPSelfService] BIT NOT NULL,[LoadStartBCPRef] VARCHAR(255) NULL,[LoadStartBCPLink] VARCHAR(255) NULL,[LoadStartTADRequired] BIT NOT NULL,[LoadStartTADSelfService] BIT NOT NULL,[LoadStartTADRef] VARCHAR(255) NULL,[LoadStartTADLink] VARCHAR(255) NULL,[LoadEndBorderNo] VARCHAR(255) NULL,[LoadEndBorderNoDescription] VARCHAR(255) NULL,[LoadEndCountry] VARCHAR(255) NULL,[LoadEndCountryDescription] VARCHAR(255) NULL,[LoadEndPort] VARCHAR(255) NULL,[LoadEndPortDescription] VARCHAR(255) NULL,[LoadEndPortDate] DATETIME NULL,[LoadEndPortTime] VARCHAR(255) NULL,[LoadEndDOCRequired] BIT NOT NULL,[LoadEndDOCSelfService] BIT NOT NULL,[LoadEndDocRef] VARCHAR(255) NULL,[LoadEndDocLink] VARCHAR(255) NULL,[LoadEndBCPRequired] BIT NOT NULL,[LoadEndBCPSelfService] BIT NOT NULL,[LoadEndBCPRef] VARCHAR(255) NULL,[LoadEndBCPLink] VARCHAR(255) NULL,[LoadEndTADRequired] BIT NOT NULL,[LoadEndTADSelfService] BIT NOT NULL,[LoadEndTADRef] VARCHAR(255) NULL,[LoadEndTADLink] VARCHAR(255) NULL,[LoadVia1BorderNo] VARCHAR(255) NULL,[LoadVia1BorderNoDescription] VARCHAR(255) NULL,[LoadVia1Country] VARCHAR(255) NULL,[LoadVia1CountryDescription] VARCHAR(255) NULL,[LoadVia1Port] VARCHAR(255) NULL,[LoadVia1PortDescription] VARCHAR(255) NULL,[LoadVia1PortDate] DATETIME NULL,[LoadVia1PortTime] VARCHAR(255) NULL,[LoadVia1DOCRequired] BIT NOT NULL,[LoadVia1DOCSelfService] BIT NOT NULL,[LoadVia1DocRef] VARCHAR(255) NULL,[LoadVia1DocLink] VARCHAR(255) NULL,[LoadVia1BCPRequired] BIT NOT NULL,[LoadVia1BCPSelfService] BIT NOT NULL,[LoadVia1BCPRef] VARCHAR(255) NULL,[LoadVia1BCPLink] VARCHAR(255) NULL,[LoadVia1TADRequired] BIT NOT NULL,[LoadVia1TADSelfService] BIT NOT NULL,[LoadVia1TADRef] VARCHAR(255) NULL,[LoadVia1TADLink] VARCHAR(255) NULL,[LoadVia2BorderNo] VARCHAR(255) NULL,[LoadVia2BorderNoDescription] VARCHAR(255) NULL,[LoadVia2Country] VARCHAR(255) NULL,[LoadVia2CountryDescription] VARCHAR(255) NULL,[LoadVia2Port] VARCHAR(255) NULL,[LoadVia2PortDescription] VARCHAR(255) NULL,[LoadVia2PortDate] DATETIME NULL,[LoadVia2PortTime] VARCHAR(255) NULL,[LoadVia2DOCRequired] BIT NOT NULL,[LoadVia2DOCSelfService] BIT NOT NULL,[LoadVia2DocRef] VARCHAR(255) NULL,[LoadVia2DocLink] VARCHAR(255) NULL,[LoadVia2BCPRequired] BIT NOT NULL,[LoadVia2BCPSelfService] BIT NOT NULL,[LoadVia2BCPRef] VARCHAR(255) NULL,[LoadVia2BCPLink] VARCHAR(255) NULL,[LoadVia2TADRequired] BIT NOT NULL,[LoadVia2TADSelfService] BIT NOT NULL,[LoadVia2TADRef] VARCHAR(255) NULL,[LoadVia2TADLink] VARCHAR(255) NULL,[LoadVia3BorderNo] VARCHAR(255) NULL,[LoadVia3BorderNoDescription] VARCHAR(255) NULL,[LoadVia3Country] VARCHAR(255) NULL,[LoadVia3CountryDescription] VARCHAR(255) NULL,[LoadVia3Port] VARCHAR(255) NULL,[LoadVia3PortDescription] VARCHAR(255) NULL,[LoadVia3PortDate] DATETIME NULL,[LoadVia3PortTime] VARCHAR(255) NULL,[LoadVia3DOCRequired] BIT NOT NULL,[LoadVia3DOCSelfService] BIT NOT NULL,[LoadVia3DocRef] VARCHAR(255) NULL,[LoadVia3DocLink] VARCHAR(255) NULL,[LoadVia3BCPRequired] BIT NOT NULL,[LoadVia3BCPSelfService] BIT NOT NULL,[LoadVia3BCPRef] VARCHAR(255) NULL,[LoadVia3BCPLink] VARCHAR(255) NULL,[LoadVia3TADRequired] BIT NOT NULL,[LoadVia3TADSelfService] BIT NOT NULL,[LoadVia3TADRef] VARCHAR(255) NULL,[LoadVia3TADLink] VARCHAR(255) NULL,[LoadVia4BorderNo] VARCHAR(255) NULL,[LoadVia4BorderNoDescription] VARCHAR(255) NULL,[LoadVia4Country] VARCHAR(255) NULL,[LoadVia4CountryDescription] VARCHAR(255) NULL,[LoadVia4Port] VARCHAR(255) NULL,[LoadVia4PortDescription] VARCHAR(255) NULL,[LoadVia4PortDate] DATETIME NULL,[LoadVia4PortTime] VARCHAR(255) NULL,[LoadVia4DOCRequired] BIT NOT NULL,[LoadVia4DOCSelfService] BIT NOT NULL,[LoadVia4DocRef] VARCHAR(255) NULL,[LoadVia4DocLink] VARCHAR(255) NULL,[LoadVia4BCPRequired] BIT NOT NULL,[LoadVia4BCPSelfService] BIT NOT NULL,[LoadVia4BCPRef] VARCHAR(255) NULL,[LoadVia4BCPLink] VARCHAR(255) NULL,[LoadVia4TADRequired] BIT NOT NULL,[LoadVia4TADSelfService] BIT NOT NULL,[LoadVia4TADRef] VARCHAR(255) NULL,[LoadVia4TADLink] VARCHAR(255) NULL,[LoadVia5BorderNo] VARCHAR(255) NULL,[LoadVia5BorderNoDescription] VARCHAR(255) NULL,[LoadVia5Country] VARCHAR(255) NULL,[LoadVia5CountryDescription] VARCHAR(255) NULL,[LoadVia5Port] VARCHAR(255) NULL,[LoadVia5PortDescription] VARCHAR(255) NULL,[LoadVia5PortDate] DATETIME NULL,[LoadVia5PortTime] VARCHAR(255) NULL,[LoadVia5DOCRequired] BIT NOT NULL,[LoadVia5DOCSelfService] BIT NOT NULL,[LoadVia5DocRef] VARCHAR(255) NULL,[LoadVia5DocLink] VARCHAR(255) NULL,[LoadVia5BCPRequired] BIT NOT NULL,[LoadVia5BCPSelfService] BIT NOT NULL,[LoadVia5BCPRef] VARCHAR(255) NULL,[LoadVia5BCPLink] VARCHAR(255) NULL,[LoadVia5TADRequired] BIT NOT NULL,[LoadVia5TADSelfService] BIT NOT NULL,[LoadVia5TADRef] VARCHAR(255) NULL,[LoadVia5TADLink] VARCHAR(255) NULL,[LoadVia6BorderNo] VARCHAR(255) NULL,[LoadVia6BorderNoDescription] VARCHAR(255) NULL,[LoadVia6Country] VARCHAR(255) NULL,[LoadVia6CountryDescription] VARCHAR(255) NULL,[LoadVia6Port] VARCHAR(255) NULL,[LoadVia6PortDescription] VARCHAR(255) NULL,[LoadVia6PortDate] DATETIME NULL,[LoadVia6PortTime] VARCHAR(255) NULL,[LoadVia6DOCRequired] BIT NOT NULL,[LoadVia6DOCSelfService] BIT NOT NULL,[LoadVia6DocRef] VARCHAR(255) NULL,[LoadVia6DocLink] VARCHAR(255) NULL,[LoadVia6BCPRequired] BIT NOT NULL,[LoadVia6BCPSelfService] BIT NOT NULL,[LoadVia6BCPRef] VARCHAR(255) NULL,[LoadVia6BCPLink] VARCHAR(255) NULL,[LoadVia6TADRequired] BIT NOT NULL,[LoadVia6TADSelfService] BIT NOT NULL,[LoadVia6TADRef] VARCHAR(255) NULL,[LoadVia6TADLink] VARCHAR(255) NULL,PRIMARY KEY (Id))";
        }

        /// <summary>
        /// Returns the statement that empties the table.
        /// </summary>
        public static string ClearTableCommand()
        {
            // Removes every row for all companies, since there is no WHERE clause. The table and
            // its columns remain, so CreateTableCommand is not needed again before new inserts.
            return "DELETE FROM [ManifestLoadRouting];";
        }
    }
}
