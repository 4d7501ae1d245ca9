/*
 * Holds the header data of a CMR consignment note as a change-tracked object. It covers the
 * parties and places, attached documents, a list of goods lines and dangerous-goods details. It
 * also holds sender and payment instructions, carriers, a table of charges split into a sender
 * column and a consignee column, and the establishing place and date. It derives from BaseObject
 * rather than CompanyDataObject. Each property uses one setter pattern: OnPropertyChanging decides
 * whether the value is taken, and only then are OnValidateProperty and OnPropertyChanged called.
 * No property computes anything from another, so every balance and total is whatever the caller
 * assigns.
 */
using System;
using System.Collections.ObjectModel;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
    public class CMRHeader : BaseObject
    {
        #region Constructors

        /// <summary>
        /// Nothing is initialised here. Every string property starts null, every charge starts at
        /// 0.0 and EstablishedDate starts at DateTime.MinValue. Only GoodLinesCollection starts
        /// non-null, from its field initialiser. Code that formats this header has to allow for
        /// those null strings.
        /// </summary>
        public CMRHeader() : base()
        {
        }

        #endregion

        #region Properties

        private string sender;
        public string Sender
        {
            get { return this.sender; }
            set
            {
                // When OnPropertyChanging returns false, the old value is kept and neither
                // validation nor PropertyChanged runs. The same holds for every property below.
                if (OnPropertyChanging(this.sender, value))
                {
                    this.sender = value;
                    OnValidateProperty("Sender");
                    OnPropertyChanged("Sender");
                }
            }
        }

        private string consignee;
        public string Consignee
        {
            get { return this.consignee; }
            set
            {
                if (OnPropertyChanging(this.consignee, value))
                {
                    this.consignee = value;
                    OnValidateProperty("Consignee");
                    OnPropertyChanged("Consignee");
                }
            }
        }


        /// <summary>
        /// PlaceOfDelivery and LoadingPlace are independent of Sender and Consignee; changing a
        /// party does not update either place.
        /// </summary>
        private string placeOfDelivery;
        public string PlaceOfDelivery
        {
            get { return this.placeOfDelivery; }
            set
            {
                if (OnPropertyChanging(this.placeOfDelivery, value))
                {
                    this.placeOfDelivery = value;
                    OnValidateProperty("PlaceOfDelivery");
                    OnPropertyChanged("PlaceOfDelivery");
                }
            }
        }

        private string loadingPlace;
        public string LoadingPlace
        {
            get { return this.loadingPlace; }
            set
            {
                if (OnPropertyChanging(this.loadingPlace, value))
                {
                    this.loadingPlace = value;
                    OnValidateProperty("LoadingPlace");
                    OnPropertyChanged("LoadingPlace");
                }
            }
        }

        /// <summary>
        /// DocumentsAttached is a single string, so several documents have to be joined into it by
        /// the caller.
        /// </summary>
        private string documentsAttached;
        public string DocumentsAttached
        {
            get { return this.documentsAttached; }
            set
            {
                if (OnPropertyChanging(this.documentsAttached, value))
                {
                    this.documentsAttached = value;
                    OnValidateProperty("DocumentsAttached");
                    OnPropertyChanged("DocumentsAttached");
                }
            }
        }

        /// <summary>
        /// The field initialiser gives each header an empty list. The setter can replace it, and
        /// nothing in the setter itself rejects null, so readers should not assume the collection
        /// is always present.
        /// </summary>
        private ObservableCollection<CMRGoodLines> goodLinesCollection = new ObservableCollection<CMRGoodLines>();

        public ObservableCollection<CMRGoodLines> GoodLinesCollection
        {
            get { return this.goodLinesCollection; }
            set
            {
                // Only replacing the whole collection raises GoodLinesCollection through this
                // object. Adding or removing lines raises the ObservableCollection's own
                // CollectionChanged event instead. Listeners that track line edits must subscribe
                // to the collection itself, and subscribe again after it is replaced.
                if (OnPropertyChanging(this.goodLinesCollection, value))
                {
                    this.goodLinesCollection = value;
                    OnValidateProperty("GoodLinesCollection");
                    OnPropertyChanged("GoodLinesCollection");
                }
            }
        }

        private string letter;
        public string Letter
        {
            get { return this.letter; }
            set
            {
                if (OnPropertyChanging(this.letter, value))
                {
                    this.letter = value;
                    OnValidateProperty("Letter");
                    OnPropertyChanged("Letter");
                }
            }
        }

        /// <summary>
        /// UNNumber, HazardousCode, PackingGroup and ADRClass are held once for the whole header,
        /// not per goods line. None of them is checked against the others or against any code list
        /// here.
        /// </summary>
        private string uNNumber;
        public string UNNumber
        {
            get { return this.uNNumber; }
            set
            {
                if (OnPropertyChanging(this.uNNumber, value))
                {
                    this.uNNumber = value;
                    OnValidateProperty("UNNumber");
                    OnPropertyChanged("UNNumber");
                }
            }
        }

        private string hazardousCode;
        public string HazardousCode
        {
            get { return this.hazardousCode; }
            set
            {
                if (OnPropertyChanging(this.hazardousCode, value))
                {
                    this.hazardousCode = value;
                    OnValidateProperty("HazardousCode");
                    OnPropertyChanged("HazardousCode");
                }
            }
        }

        private string packingGroup;
        public string PackingGroup
        {
            get { return this.packingGroup; }
            set
            {
                if (OnPropertyChanging(this.packingGroup, value))
                {
                    this.packingGroup = value;
                    OnValidateProperty("PackingGroup");
                    OnPropertyChanged("PackingGroup");
                }
            }
        }

        private string aDrClass;
        public string ADRClass
        {
            get { return this.aDrClass; }
            set
            {
                if (OnPropertyChanging(this.aDrClass, value))
                {
                    this.aDrClass = value;
                    OnValidateProperty("ADRClass");
                    OnPropertyChanged("ADRClass");
                }
            }
        }

        /// <summary>
        /// SenderInstructions, PaymentInstructions and SpecialAgreements are separate text fields
        /// with no length limit in this class. The amounts to pay are kept in the charge properties
        /// further down.
        /// </summary>
        private string senderInstructions;
        public string SenderInstructions
        {
            get { return this.senderInstructions; }
            set
            {
                if (OnPropertyChanging(this.senderInstructions, value))
                {
                    this.senderInstructions = value;
                    OnValidateProperty("SenderInstructions");
                    OnPropertyChanged("SenderInstructions");
                }
            }
        }

        private string paymentInstructions;
        public string PaymentInstructions
        {
            get { return this.paymentInstructions; }
            set
            {
                if (OnPropertyChanging(this.paymentInstructions, value))
                {
                    this.paymentInstructions = value;
                    OnValidateProperty("PaymentInstructions");
                    OnPropertyChanged("PaymentInstructions");
                }
            }
        }

        /// <summary>
        /// CashDue is stored as a double. CurrencySymbol and Currency below are separate strings
        /// that this class never checks against each other or against the amount.
        /// </summary>
        private double cashDue;
        public double CashDue
        {
            get { return this.cashDue; }
            set
            {
                if (OnPropertyChanging(this.cashDue, value))
                {
                    this.cashDue = value;
                    OnValidateProperty("CashDue");
                    OnPropertyChanged("CashDue");
                }
            }
        }

        private string currencySymbol;
        public string CurrencySymbol
        {
            get { return this.currencySymbol; }
            set
            {
                if (OnPropertyChanging(this.currencySymbol, value))
                {
                    this.currencySymbol = value;
                    OnValidateProperty("CurrencySymbol");
                    OnPropertyChanged("CurrencySymbol");
                }
            }
        }

        private string currency;
        public string Currency
        {
            get { return this.currency; }
            set
            {
                if (OnPropertyChanging(this.currency, value))
                {
                    this.currency = value;
                    OnValidateProperty("Currency");
                    OnPropertyChanged("Currency");
                }
            }
        }

        /// <summary>
        /// Carrier and SuccessiveCarrier are separate strings. A header that never assigns
        /// SuccessiveCarrier keeps it null.
        /// </summary>
        private string carrier;
        public string Carrier
        {
            get { return this.carrier; }
            set
            {
                if (OnPropertyChanging(this.carrier, value))
                {
                    this.carrier = value;
                    OnValidateProperty("Carrier");
                    OnPropertyChanged("Carrier");
                }
            }
        }

        private string sucessiveCarrier;
        public string SuccessiveCarrier
        {
            get { return this.sucessiveCarrier; }
            set
            {
                if (OnPropertyChanging(this.sucessiveCarrier, value))
                {
                    this.sucessiveCarrier = value;
                    OnValidateProperty("SuccessiveCarrier");
                    OnPropertyChanged("SuccessiveCarrier");
                }
            }
        }

        private string specialAgreements;
        public string SpecialAgreements
        {
            get { return this.specialAgreements; }
            set
            {
                if (OnPropertyChanging(this.specialAgreements, value))
                {
                    this.specialAgreements = value;
                    OnValidateProperty("SpecialAgreements");
                    OnPropertyChanged("SpecialAgreements");
                }
            }
        }


        /// <summary>
        /// From here the charges come in sender/consignee pairs: carriage charges, reductions,
        /// balance, Supple charges, Misc and total. Each is a double starting at 0.0, and setting
        /// one side never changes the other.
        /// </summary>
        private double senderCarriageCharges;
        public double SenderCarriageCharges
        {
            get { return this.senderCarriageCharges; }
            set
            {
                if (OnPropertyChanging(this.senderCarriageCharges, value))
                {
                    this.senderCarriageCharges = value;
                    OnValidateProperty("SenderCarriageCharges");
                    OnPropertyChanged("SenderCarriageCharges");
                }
            }
        }

        private double consigneeCarriageCharges;
        public double ConsigneeCarriageCharges
        {
            get { return this.consigneeCarriageCharges; }
            set
            {
                if (OnPropertyChanging(this.consigneeCarriageCharges, value))
                {
                    this.consigneeCarriageCharges = value;
                    OnValidateProperty("ConsigneeCarriageCharges");
                    OnPropertyChanged("ConsigneeCarriageCharges");
                }
            }
        }

        /// <summary>
        /// Reductions are stored exactly as entered. Nothing here applies a sign, so whether they
        /// hold positive amounts to subtract or negative values is decided by the code that fills
        /// them.
        /// </summary>
        private double senderReductions;
        public double SenderReductions
        {
            get { return this.senderReductions; }
            set
            {
                if (OnPropertyChanging(this.senderReductions, value))
                {
                    this.senderReductions = value;
                    OnValidateProperty("SenderReductions");
                    OnPropertyChanged("SenderReductions");
                }
            }
        }

        private double consigneeReductions;
        public double ConsigneeReductions
        {
            get { return this.consigneeReductions; }
            set
            {
                if (OnPropertyChanging(this.consigneeReductions, value))
                {
                    this.consigneeReductions = value;
                    OnValidateProperty("ConsigneeReductions");
                    OnPropertyChanged("ConsigneeReductions");
                }
            }
        }

        /// <summary>
        /// Balance is not derived from charges and reductions. With carriage charges 100.0 and
        /// reductions 10.0, SenderBalance still returns whatever was last assigned, which is 0.0 by
        /// default.
        /// </summary>
        private double senderBalance;
        public double SenderBalance
        {
            get { return this.senderBalance; }
            set
            {
                if (OnPropertyChanging(this.senderBalance, value))
                {
                    this.senderBalance = value;
                    OnValidateProperty("SenderBalance");
                    OnPropertyChanged("SenderBalance");
                }
            }
        }

        private double consigneeBalance;
        public double ConsigneeBalance
        {
            get { return this.consigneeBalance; }
            set
            {
                if (OnPropertyChanging(this.consigneeBalance, value))
                {
                    this.consigneeBalance = value;
                    OnValidateProperty("ConsigneeBalance");
                    OnPropertyChanged("ConsigneeBalance");
                }
            }
        }

        private double senderSuppleCharges;
        public double SenderSuppleCharges
        {
            get { return this.senderSuppleCharges; }
            set
            {
                if (OnPropertyChanging(this.senderSuppleCharges, value))
                {
                    this.senderSuppleCharges = value;
                    OnValidateProperty("SenderSuppleCharges");
                    OnPropertyChanged("SenderSuppleCharges");
                }
            }
        }

        private double consigneeSuppleCharges;
        public double ConsigneeSuppleCharges
        {
            get { return this.consigneeSuppleCharges; }
            set
            {
                if (OnPropertyChanging(this.consigneeSuppleCharges, value))
                {
                    this.consigneeSuppleCharges = value;
                    OnValidateProperty("ConsigneeSuppleCharges");
                    OnPropertyChanged("ConsigneeSuppleCharges");
                }
            }
        }

        /// <summary>
        /// The Misc pair are plain doubles and, like the rest, feed no total automatically.
        /// </summary>
        private double senderMisc;
        public double SenderMisc
        {
            get { return this.senderMisc; }
            set
            {
                if (OnPropertyChanging(this.senderMisc, value))
                {
                    this.senderMisc = value;
                    OnValidateProperty("SenderMisc");
                    OnPropertyChanged("SenderMisc");
                }
            }
        }

        private double consigneeMisc;
        public double ConsigneeMisc
        {
            get { return this.consigneeMisc; }
            set
            {
                if (OnPropertyChanging(this.consigneeMisc, value))
                {
                    this.consigneeMisc = value;
                    OnValidateProperty("ConsigneeMisc");
                    OnPropertyChanged("ConsigneeMisc");
                }
            }
        }

        /// <summary>
        /// SenderTotal and ConsigneeTotal are stored values too. With carriage 100.0, Supple
        /// charges 5.0 and Misc 2.0, SenderTotal stays 0.0 until a caller assigns it.
        /// </summary>
        private double senderTotal;
        public double SenderTotal
        {
            get { return this.senderTotal; }
            set
            {
                if (OnPropertyChanging(this.senderTotal, value))
                {
                    this.senderTotal = value;
                    OnValidateProperty("SenderTotal");
                    OnPropertyChanged("SenderTotal");
                }
            }
        }

        private double consigneeTotal;
        public double ConsigneeTotal
        {
            get { return this.consigneeTotal; }
            set
            {
                if (OnPropertyChanging(this.consigneeTotal, value))
                {
                    this.consigneeTotal = value;
                    OnValidateProperty("ConsigneeTotal");
                    OnPropertyChanged("ConsigneeTotal");
                }
            }
        }

        /// <summary>
        /// ToBePaidCurrencySymbol is a separate string from CurrencySymbol; setting one leaves the
        /// other unchanged.
        /// </summary>
        private string toBePaidCurrencySymbol;
        public string ToBePaidCurrencySymbol
        {
            get { return this.toBePaidCurrencySymbol; }
            set
            {
                if (OnPropertyChanging(this.toBePaidCurrencySymbol, value))
                {
                    this.toBePaidCurrencySymbol = value;
                    OnValidateProperty("ToBePaidCurrencySymbol");
                    OnPropertyChanged("ToBePaidCurrencySymbol");
                }
            }
        }

        private string establishedPlace;
        public string EstablishedPlace
        {
            get { return this.establishedPlace; }
            set
            {
                if (OnPropertyChanging(this.establishedPlace, value))
                {
                    this.establishedPlace = value;
                    OnValidateProperty("EstablishedPlace");
                    OnPropertyChanged("EstablishedPlace");
                }
            }
        }

        /// <summary>
        /// EstablishedDate is a non-nullable DateTime, so a header that was never given a date
        /// returns DateTime.MinValue rather than null.
        /// </summary>
        private DateTime establishedDate;
        public DateTime EstablishedDate
        {
            get { return this.establishedDate; }
            set
            {
                if (OnPropertyChanging(this.establishedDate, value))
                {
                    this.establishedDate = value;
                    OnValidateProperty("EstablishedDate");
                    OnPropertyChanged("EstablishedDate");
                }
            }
        }

        #endregion
    }
}
