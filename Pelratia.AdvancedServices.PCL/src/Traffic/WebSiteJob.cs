/*
 * Holds a job entered on the customer website and checks it before it is taken further. Each
 * scalar setter follows one sequence: OnPropertyChanging decides whether the change goes ahead,
 * then the field is stored, its rules are rechecked and a change notification is raised. The two
 * list setters skip the first two steps. The constructor fills every string with empty text and
 * creates both stops and both lists, so the rules registered in InitializeBusinessRules can read
 * these fields without null checks. The goods line, address and email rules call static helpers
 * that read only their argument, so those helpers can also be run without a job instance.
 */
using System;
using System.Collections.Generic;

using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Traffic.Web;

using SuspendableObservableCollection = Pelratia.Base.ObjectModel.SuspendableObservableCollection<Pelratia.AdvancedServices.Traffic.WebSiteJob>;
using System.Linq;

using System.Net.Mail;

namespace Pelratia.AdvancedServices.Traffic
{
    /// <summary>
    /// A job submitted through the customer website, with its collection and delivery stops, goods
    /// lines and contact details.
    /// </summary>
    public class WebSiteJob : CompanyDataObject
    {
        private long customerId;
        public long CustomerId
        {
            get { return customerId; }
            set
            {
                // The new value is stored, validated and announced only when OnPropertyChanging,
                // given the old and new values, returns true. When it returns false, the old value
                // stays and no validation or notification happens. Every other scalar setter in
                // this class follows the same pattern.
                if (OnPropertyChanging(this.customerId, value))
                {
                    this.customerId = value;

                    // Validation runs before the change notification, so a handler reacting to the
                    // notification runs after this property's rules have already been rechecked
                    // against the new value.
                    OnValidateProperty("CustomerId");
                    OnPropertyChanged("CustomerId");
                }
            }
        }

        private DateTime submittedOn;
        public DateTime SubmittedOn
        {
            get { return submittedOn; }
            set
            {
                if (OnPropertyChanging(this.submittedOn, value))
                {
                    this.submittedOn = value;

                    OnValidateProperty("SubmittedOn");
                    OnPropertyChanged("SubmittedOn");
                }
            }
        }

        /// <summary>
        /// A new job starts as Submitted. Accepted and Rejected are the other states counted by
        /// WebsiteJobStatistic.
        /// </summary>
        private WebJobSubmissionState transferStatus;
        public WebJobSubmissionState TransferStatus
        {
            get { return transferStatus; }
            set
            {
                if (OnPropertyChanging(this.transferStatus, value))
                {
                    this.transferStatus = value;

                    OnValidateProperty("TransferStatus");
                    OnPropertyChanged("TransferStatus");
                }
            }
        }

        /// <summary>
        /// Set once the job is accepted. Zero while no accepted job exists.
        /// </summary>
        private long acceptedJobId;
        public long AcceptedJobId
        {
            get { return acceptedJobId; }
            set
            {
                if (OnPropertyChanging(this.acceptedJobId, value))
                {
                    this.acceptedJobId = value;

                    OnValidateProperty("AcceptedJobId");
                    OnPropertyChanged("AcceptedJobId");
                }
            }
        }

        private WebJobType jobType;
        public WebJobType JobType
        {
            get { return jobType; }
            set
            {
                if (OnPropertyChanging(this.jobType, value))
                {
                    this.jobType = value;

                    OnValidateProperty("JobType");
                    OnPropertyChanged("JobType");
                }
            }
        }

        private Stop collection;
        /// <summary>
        /// Assigning a new Stop revalidates "Collection", which is where the collection address
        /// rule is registered. Edits made inside the existing Stop's address do not pass through
        /// this setter and do not trigger that recheck.
        /// </summary>
        public Stop Collection
        {
            get { return collection; }
            set
            {
                if (OnPropertyChanging(this.collection, value))
                {
                    this.collection = value;

                    OnValidateProperty("Collection");
                    OnPropertyChanged("Collection");
                }
            }
        }

        private Stop delivery;
        public Stop Delivery
        {
            get { return delivery; }
            set
            {
                if (OnPropertyChanging(this.delivery, value))
                {
                    this.delivery = value;

                    OnValidateProperty("Delivery");
                    OnPropertyChanged("Delivery");
                }
            }
        }

        private string orderNumber;
        public string OrderNumber
        {
            get { return orderNumber; }
            set
            {
                if (OnPropertyChanging(this.orderNumber, value))
                {
                    this.orderNumber = value;

                    OnValidateProperty("OrderNumber");
                    OnPropertyChanged("OrderNumber");
                }
            }
        }

        private string referenceTwo;
        public string ReferenceTwo
        {
            get { return referenceTwo; }
            set
            {
                if (OnPropertyChanging(this.referenceTwo, value))
                {
                    this.referenceTwo = value;

                    OnValidateProperty("ReferenceTwo");
                    OnPropertyChanged("ReferenceTwo");
                }
            }
        }

        private string referenceThree;
        public string ReferenceThree
        {
            get { return referenceThree; }
            set
            {
                if (OnPropertyChanging(this.referenceThree, value))
                {
                    this.referenceThree = value;

                    OnValidateProperty("ReferenceThree");
                    OnPropertyChanged("ReferenceThree");
                }
            }
        }

        private long deliveryTypeId;
        public long DeliveryTypeId
        {
            get { return deliveryTypeId; }
            set
            {
                if (OnPropertyChanging(this.deliveryTypeId, value))
                {
                    this.deliveryTypeId = value;

                    OnValidateProperty("DeliveryTypeId");
                    OnPropertyChanged("DeliveryTypeId");
                }
            }
        }

        private string deliveryInstructions;
        public string DeliveryInstructions
        {
            get { return deliveryInstructions; }
            set
            {
                if (OnPropertyChanging(this.deliveryInstructions, value))
                {
                    this.deliveryInstructions = value;

                    OnValidateProperty("DeliveryInstructions");
                    OnPropertyChanged("DeliveryInstructions");
                }
            }
        }

        private string contactName;
        public string ContactName
        {
            get { return contactName; }
            set
            {
                if (OnPropertyChanging(this.contactName, value))
                {
                    this.contactName = value;

                    OnValidateProperty("ContactName");
                    OnPropertyChanged("ContactName");
                }
            }
        }

        private string contactTelephone;
        public string ContactTelephone
        {
            get { return contactTelephone; }
            set
            {
                if (OnPropertyChanging(this.contactTelephone, value))
                {
                    this.contactTelephone = value;

                    OnValidateProperty("ContactTelephone");
                    OnPropertyChanged("ContactTelephone");
                }
            }
        }

        private string contactEmail;
        public string ContactEmail
        {
            get { return contactEmail; }
            set
            {
                if (OnPropertyChanging(this.contactEmail, value))
                {
                    this.contactEmail = value;

                    OnValidateProperty("ContactEmail");
                    OnPropertyChanged("ContactEmail");
                }
            }
        }

        private long processedByUserId;
        public long ProcessedByUserId
        {
            get { return processedByUserId; }
            set
            {
                if (OnPropertyChanging(this.processedByUserId, value))
                {
                    this.processedByUserId = value;

                    OnValidateProperty("ProcessedByUserId");
                    OnPropertyChanged("ProcessedByUserId");
                }
            }
        }

        /// <summary>
        /// The list setters skip OnPropertyChanging and validation. After replacing a list, the
        /// goods line rules are only rechecked when validation is run again.
        /// </summary>
        private List<WebSiteGoodsLine> goodsLineCollection;
        public List<WebSiteGoodsLine> GoodsLineCollection
        {
            get { return goodsLineCollection; }
            set
            {
                goodsLineCollection = value;

                OnPropertyChanged("GoodsLineCollection");
            }
        }

        private List<HazardousGoods> hazardousGoodCollection;
        public List<HazardousGoods> HazardousGoodCollection
        {
            get { return hazardousGoodCollection; }
            set
            {
                // No business rule in this class reads the hazardous goods list, so its contents
                // never affect whether the job validates.
                hazardousGoodCollection = value;

                OnPropertyChanged("HazardousGoodCollection");
            }
        }

        private bool includeCustomsInfo;
        public bool IncludeCustomsInfo
        {
            get { return includeCustomsInfo; }
            set
            {
                if (OnPropertyChanging(this.includeCustomsInfo, value))
                {
                    this.includeCustomsInfo = value;

                    OnValidateProperty("IncludeCustomsInfo");
                    OnPropertyChanged("IncludeCustomsInfo");
                }
            }
        }

        /// <summary>
        /// A plain auto-property with no change check, no validation and no notification, unlike
        /// the other scalar properties here.
        /// </summary>
        public bool SaveLifeCycleEvent { get; set; }

        /// <summary>
        /// The stops are created so the address rules can read collection.Address without a null
        /// check. String fields start empty so the blank-string rules report them as missing rather
        /// than failing on null.
        /// </summary>
        public WebSiteJob()
        {
            transferStatus = WebJobSubmissionState.Submitted;

            collection = new Stop();
            delivery = new Stop();

            orderNumber = "";

            referenceTwo = "";
            referenceThree = "";

            deliveryInstructions = "";

            contactName = "";
            contactTelephone = "";
            contactEmail = "";

            // Starting with an empty list means both goods line rules return false until a line
            // with a description is added.
            goodsLineCollection = new List<WebSiteGoodsLine>();

            hazardousGoodCollection = new List<HazardousGoods>();
        }

        public override void InitializeBusinessRules()
        {
            // The base class registers its own rules first, and the rules below are added after
            // them.
            base.InitializeBusinessRules();

            AddBusinessRule(new BlankStringRule("OrderNumber", "The order number cannot be empty"));

            AddBusinessRule(new BlankStringRule("ContactName", "The contact name cannot be empty"));
            AddBusinessRule(new BlankStringRule("ContactTelephone", "The contact telephone cannot be empty"));
            // An empty email fails here, because the MailAddress constructor throws on empty
            // input.
            AddBusinessRule(new BusinessRule("ContactEmail", "Contact email is not valid", new DelegateBusinessRule(delegate(){return ValidateEmail(contactEmail);})));

            // Both stop rules dereference collection and delivery. Assigning a null Stop makes
            // them throw rather than fail.
            AddBusinessRule(new AddressBusinessRule("Collection", "At least one collection address line and the postcode must be complete", delegate(){return ValidateStopAddress(collection.Address);}));
            AddBusinessRule(new AddressBusinessRule("Delivery", "At least one delivery address line and the postcode must be complete", delegate(){return ValidateStopAddress(delivery.Address);}));

            // Both goods line rules are registered under "GoodsLineCollection". With the empty
            // list the constructor creates, both delegates return false.
            AddBusinessRule(new BusinessRule("GoodsLineCollection", "At least one goods line must be included", new DelegateBusinessRule(delegate(){return ValidateGoodsLineAtLeastOne(goodsLineCollection);})));
            AddBusinessRule(new BusinessRule("GoodsLineCollection", "All goods lines must include a description", new DelegateBusinessRule(delegate(){return ValidateGoodsLineDescriptions(goodsLineCollection);})));
        }

        /// <summary>
        /// Returns true when the piped address has at least one non-empty part and the postcode is
        /// set. The postcode itself counts toward the non-empty parts if ToPipedString includes it.
        /// </summary>
        public static bool ValidateStopAddress(Base.Spatial.Address address)
        {
            // Starts false and can only be switched to true, so the loop does not depend on the
            // order of the parts and does not stop early.
            bool useLine = false;

            // For example, a piped string "||A|" splits into four parts. Only the third is
            // non-empty, and that part alone sets useLine to true. An empty piped string splits
            // into a single empty part and leaves useLine false.
            foreach (var line in address.ToPipedString().Split('|').ToList())
            {
                if (!string.IsNullOrEmpty(line))
                {
                    useLine = true;
                }
            }

            // A missing postcode overrides any filled address lines.
            if (string.IsNullOrEmpty(address.Postcode))
            {
                useLine = false;
            }

            return useLine;
        }

        //At the bare minimum, the web site job must include a goods line with a description
        //Quantities, weight and volume values are nice to have, but are not necessery for
        //the job to continue successfully when the transfer otherwise validates
        public static bool ValidateGoodsLineAtLeastOne(List<WebSiteGoodsLine> goodsLines)
        {
            // A null list, which the GoodsLineCollection setter accepts, makes Any throw
            // ArgumentNullException instead of returning false.
            return goodsLines.Any();
        }

        /// <summary>
        /// Returns true as soon as any single line has non-whitespace text. For an empty list it
        /// returns false, the same as the at-least-one rule.
        /// </summary>
        public static bool ValidateGoodsLineDescriptions(List<WebSiteGoodsLine> goodsLines)
        {
            // A line whose Description is null, empty or only spaces counts as having no
            // description. For example, lines "" and "  boxes" give true because of the second
            // line. A null entry in the list would throw when its Description is read.
            return goodsLines.Any(line => !string.IsNullOrWhiteSpace(line.Description));
        }

        /// <summary>
        /// Accepts only a bare address that MailAddress parses back to the identical text.
        /// </summary>
        public static bool ValidateEmail(string email)
        {
            try
            {
                MailAddress m = new MailAddress(email);

                return (m.Address == email);
            }
            catch
            {
                // Any exception from parsing, including the one for null input or a malformed
                // address, is turned into false, so the email rule fails rather than throwing.
                return false;
            }
        }
    }
}
