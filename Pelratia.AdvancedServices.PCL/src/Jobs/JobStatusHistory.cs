/*
 * Holds one status entry for a job as a change-notifying object. Its thirty-odd fields cover
 * stage, status text, proof of delivery, conformance and customer-informed details, and each sits
 * behind a property that calls the base class's OnPropertyChanging, OnValidateProperty and
 * OnPropertyChanged in that order. The constructor puts an empty string in every string field, so
 * a fresh object has no null strings. Computed properties then derive display values from those
 * fields: whether the entry can be navigated, a combined informed date and time, whether there is
 * a title and how wide its margin is, and a short status letter code.
 */
using System;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Core;

namespace Pelratia.AdvancedServices.Jobs
{
	public class JobStatusHistory : CompanyDataObject
    {
		string stageType;
		DateTime messageDateTime;
		string status;
		string statusExtra;
		string jobId;
		string conformance;
		string vehicleReg;
		string loadId;
		DateTime loadDate;
		string podBy;
		bool pod;
		string podRef;
		string podRef2;
		DateTime podDate;
		string confReason;
		string conformed;
		string confCustRef;
		string notes1;
		string notes2;
		string notes3;
		string customerInformed;
		/// <summary>
		/// This is the only nullable date here. DateInformed may be null while TimeInformed always
		/// holds a value, and InformedDateTime passes both to the combining helper.
		/// </summary>
		DateTime? dateInformed;
		DateTime timeInformed;
		string customerName;
		string informedBy;
		string confOurRef;
		string hyperlink;
		string refId;
		string aType;
		string statusCode;
		string signatureData;
		/// <summary>
		/// The constructor leaves this null. The FullStatus getter creates a default JobStatus on
		/// first read, so FullStatus never returns null.
		/// </summary>
		JobStatus fullStatus;

		#region Simple Manpack 3 Properties

		/// <summary>
		/// Every property in this region follows one pattern. The field changes only when
		/// OnPropertyChanging returns true for the old and new value, and then validation and the
		/// change event run with the property name as a string. That string must match the property
		/// name exactly (for example "LoadID", not "LoadId"), so renaming a property means renaming
		/// its string too.
		/// </summary>
		public string StageType { 
			get { return stageType; }
			set {
				if (OnPropertyChanging(stageType, value)) {
					stageType = value;
					OnValidateProperty("StageType");
					OnPropertyChanged("StageType");
				}
			}
		}

		/// <summary>
		/// The constructor does not set the DateTime fields, so MessageDateTime, LoadDate, PodDate
		/// and TimeInformed start at DateTime.MinValue until they are assigned.
		/// </summary>
		public DateTime MessageDateTime {
			get { return messageDateTime; }
			set {
				if (OnPropertyChanging(messageDateTime, value)) {
					messageDateTime = value;
					OnValidateProperty("MessageDateTime");
					OnPropertyChanged("MessageDateTime");
				}
			}
		}

		public string Status {
			get { return status; }
			set {
				if (OnPropertyChanging(status, value)) {
					status = value;
					OnValidateProperty("Status");
					OnPropertyChanged("Status");
				}
			}
		}

		public string StatusExtra {
			get { return statusExtra; }
			set {
				if (OnPropertyChanging(statusExtra, value)) {
					statusExtra = value;
					OnValidateProperty("StatusExtra");
					OnPropertyChanged("StatusExtra");
				}
			}
		}

		public string JobId {
			get { return jobId; }
			set {
				if (OnPropertyChanging(jobId, value)) {
					jobId = value;
					OnValidateProperty("JobId");
					OnPropertyChanged("JobId");
				}
			}
		}

		public string Conformance {
			get { return conformance; }
			set {
				if (OnPropertyChanging(conformance, value)) {
					conformance = value;
					OnValidateProperty("Conformance");
					OnPropertyChanged("Conformance");
				}
			}
		}

		public string VehicleReg {
			get { return vehicleReg; }
			set {
				if (OnPropertyChanging(vehicleReg, value)) {
					vehicleReg = value;
					OnValidateProperty("VehicleReg");
					OnPropertyChanged("VehicleReg");
				}
			}
		}

		public string LoadID {
			get { return loadId; }
			set {
				if (OnPropertyChanging(loadId, value)) {
					loadId = value;
					OnValidateProperty("LoadID");
					OnPropertyChanged("LoadID");
				}
			}
		}

		public DateTime LoadDate {
			get { return loadDate; }
			set {
				if (OnPropertyChanging(loadDate, value)) {
					loadDate = value;
					OnValidateProperty("LoadDate");
					OnPropertyChanged("LoadDate");
				}
			}
		}

		public string PodBy {
			get { return podBy; }
			set {
				if (OnPropertyChanging(podBy, value)) {
					podBy = value;
					OnValidateProperty("PodBy");
					OnPropertyChanged("PodBy");
				}
			}
		}

		/// <summary>
		/// A true Pod on its own is enough to make CanNavigate true.
		/// </summary>
		public bool Pod {
			get { return pod; }
			set {
				if (OnPropertyChanging(pod, value)) {
					pod = value;
					OnValidateProperty("Pod");
					OnPropertyChanged("Pod");
				}
			}
		}

		public string PodRef {
			get { return podRef; }
			set {
				if (OnPropertyChanging(podRef, value)) {
					podRef = value;
					OnValidateProperty("PodRef");
					OnPropertyChanged("PodRef");
				}
			}
		}

		public string PodRef2 {
			get { return podRef2; }
			set {
				if (OnPropertyChanging(podRef2, value)) {
					podRef2 = value;
					OnValidateProperty("PodRef2");
					OnPropertyChanged("PodRef2");
				}
			}
		}

		public DateTime PodDate {
			get { return podDate; }
			set {
				if (OnPropertyChanging(podDate, value)) {
					podDate = value;
					OnValidateProperty("PodDate");
					OnPropertyChanged("PodDate");
				}
			}
		}

		public string ConfReason {
			get { return confReason; }
			set {
				if (OnPropertyChanging(confReason, value)) {
					confReason = value;
					OnValidateProperty("ConfReason");
					OnPropertyChanged("ConfReason");
				}
			}
		}

		/// <summary>
		/// CanNavigate compares this value with "Y" using ordinal equality, so "y" or "Yes" does
		/// not count as conformed.
		/// </summary>
		public string Conformed {
			get { return conformed; }
			set {
				if (OnPropertyChanging(conformed, value)) {
					conformed = value;
					OnValidateProperty("Conformed");
					OnPropertyChanged("Conformed");
				}
			}
		}

		public string ConfCustRef {
			get { return confCustRef; }
			set {
				if (OnPropertyChanging(confCustRef, value)) {
					confCustRef = value;
					OnValidateProperty("ConfCustRef");
					OnPropertyChanged("ConfCustRef");
				}
			}
		}

		public string Notes1 {
			get { return notes1; }
			set {
				if (OnPropertyChanging(notes1, value)) {
					notes1 = value;
					OnValidateProperty("Notes1");
					OnPropertyChanged("Notes1");
				}
			}
		}

		public string Notes2 {
			get { return notes2; }
			set {
				if (OnPropertyChanging(notes2, value)) {
					notes2 = value;
					OnValidateProperty("Notes2");
					OnPropertyChanged("Notes2");
				}
			}
		}

		public string Notes3 {
			get { return notes3; }
			set {
				if (OnPropertyChanging(notes3, value)) {
					notes3 = value;
					OnValidateProperty("Notes3");
					OnPropertyChanged("Notes3");
				}
			}
		}

		public string CustomerInformed {
			get { return customerInformed; }
			set {
				if (OnPropertyChanging(customerInformed, value)) {
					customerInformed = value;
					OnValidateProperty("CustomerInformed");
					OnPropertyChanged("CustomerInformed");
				}
			}
		}

		public DateTime? DateInformed {
			get { return dateInformed; }
			set {
				if (OnPropertyChanging(dateInformed, value)) {
					dateInformed = value;
					OnValidateProperty("DateInformed");
					OnPropertyChanged("DateInformed");
				}
			}
		}

		public DateTime TimeInformed {
			get { return timeInformed; }
			set {
				if (OnPropertyChanging(timeInformed, value)) {
					timeInformed = value;
					OnValidateProperty("TimeInformed");
					OnPropertyChanged("TimeInformed");
				}
			}
		}

		public string CustomerName {
			get { return customerName; }
			set {
				if (OnPropertyChanging(customerName, value)) {
					customerName = value;
					OnValidateProperty("CustomerName");
					OnPropertyChanged("CustomerName");
				}
			}
		}

		public string InformedBy {
			get { return informedBy; }
			set {
				if (OnPropertyChanging(informedBy, value)) {
					informedBy = value;
					OnValidateProperty("InformedBy");
					OnPropertyChanged("InformedBy");
				}
			}
		}

		public string ConfOurRef {
			get { return confOurRef; }
			set {
				if (OnPropertyChanging(confOurRef, value)) {
					confOurRef = value;
					OnValidateProperty("ConfOurRef");
					OnPropertyChanged("ConfOurRef");
				}
			}
		}

		public string Hyperlink {
			get { return hyperlink; }
			set {
				if (OnPropertyChanging(hyperlink, value)) {
					hyperlink = value;
					OnValidateProperty("Hyperlink");
					OnPropertyChanged("Hyperlink");
				}
			}
		}

		public string RefId {
			get { return refId; }
			set {
				if (OnPropertyChanging(refId, value)) {
					refId = value;
					OnValidateProperty("RefId");
					OnPropertyChanged("RefId");
				}
			}
		}

		public string AType {
			get { return aType; }
			set {
				if (OnPropertyChanging(aType, value)) {
					aType = value;
					OnValidateProperty("AType");
					OnPropertyChanged("AType");
				}
			}
		}

		public string StatusCode {
			get { return statusCode; }
			set {
				if (OnPropertyChanging(statusCode, value)) {
					statusCode = value;
					OnValidateProperty("StatusCode");
					OnPropertyChanged("StatusCode");
				}
			}
		}

		public string SignatureData {
			get { return signatureData; }
			set {
				if (OnPropertyChanging(signatureData, value)) {
					signatureData = value;
					OnValidateProperty("SignatureData");
					OnPropertyChanged("SignatureData");
				}
			}
		}

		#endregion

		#region Counstructor

		/// <summary>
		/// Strings start empty and pod starts false. fullStatus and the date fields keep their
		/// language defaults.
		/// </summary>
		public JobStatusHistory()
        {
			stageType = "";
			status = "";
            statusExtra = "";
            jobId = "";
            conformance = "";
            vehicleReg = "";
            loadId = "";
            podBy = "";
            pod = false;
            podRef = "";
            podRef2 = "";
            confReason = "";
            conformed = "";
            confCustRef = "";
            notes1 = "";
            notes2 = "";
            notes3 = "";
            customerInformed = "";
            customerName = "";
            informedBy = "";
            confOurRef = "";
            hyperlink = "";
            refId = "";
            aType = "";
            statusCode = "";
			signatureData = "";
		}

		#endregion

		#region local properties

		/// <summary>
		/// Returns true when any one of four conditions holds: the status requires conformance, a
		/// proof document type other than None is required, pod is set, or conformed is exactly
		/// "Y". Reading FullStatus here creates a JobStatus if none was set, so a fresh object is
		/// checked against a default JobStatus rather than failing on null.
		/// </summary>
		public Boolean CanNavigate
        {
            get
            {
                if (FullStatus.RequiresConformance || 
					FullStatus.ProofDocumentRequiredType != ProofType.None || 
					pod || 
					conformed == "Y" )
                {
                    return true;
				}
				return false;
            }
        }

		public DateTime? InformedDateTime
        {
            get
            {
                // Computed on each read from the two stored fields and never cached, so a change
                // to DateInformed or TimeInformed shows up at once. Neither of those setters
                // raises a change event for this property.
                return Manpack3Functions.DateTimeFromManpack3Format(this.dateInformed, this.timeInformed);
            }
        }

		public Boolean HasTitle
        {
            get
            {
                // Only a null or empty stage type counts as no title; a stage type made of spaces
                // still counts as a title.
                if (String.IsNullOrEmpty(stageType))
                    return false;

				return true;
            }
        }
        
		public Int32 TitleMargin
        {
            get
            {
                // The margin is 2 when HasTitle is true and 0 otherwise. For example, stageType
                // "Collect" gives 2, and the constructor default "" gives 0.
                if (this.HasTitle)
                    return 2;

				return 0;
            }
        }

		public String JobStatusLetter
        {
			get
			{
                // Builds a code of up to two letters from the first letter of the first word and
                // the first letter of the last word of status. Example: "Out For Delivery" splits
                // into three words, giving "O" then "D", so "OD". "Delivered" has one word and
                // gives "D". A null, empty or all-whitespace status gives "".
                String result = "";
                // A null separator splits on whitespace and empty entries are dropped, so any run
                // of spaces or tabs separates words.
                String[] statusWords = (status ?? "").Split((char[])null, StringSplitOptions.RemoveEmptyEntries);

                if (String.IsNullOrEmpty(status) == false && statusWords.Length >= 1)
                {
                    // Every word is non-empty because empty entries were dropped, so index 0
                    // always exists.
                    result = statusWords[0].ToCharArray()[0].ToString();
					if (statusWords.Length >= 2)
					{
						// With two words, both letters come from those words. In longer statuses
						// the middle words are skipped.
						result += statusWords[statusWords.Length - 1].ToCharArray()[0].ToString();
					}
                }

				return result;
			}         
        }

		public JobStatus FullStatus
        {
            get
            {
                // Assigning null through the setter is allowed; the next read replaces it with a
                // new JobStatus.
                if (fullStatus == null)
                    fullStatus = new JobStatus();

				return this.fullStatus;
            }
            set
            {
                // The setter has no OnPropertyChanging guard and no validation. It raises the
                // FullStatus change on every assignment, even of the same object, and does not
                // notify CanNavigate.
                this.fullStatus = value;
                this.OnPropertyChanged("FullStatus");
            }
        }

		#endregion
    }
}
