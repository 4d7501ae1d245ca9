/*
 * Describes one barcode numbering scheme as a change-tracked data object: the barcode type and
 * length, an extension digit, a company prefix, optional job-number parts (prefix, length, suffix)
 * and a serial-number range with the last serial number. The setters share one pattern:
 * OnPropertyChanging gates the write, and validation and change notification follow. Type is the
 * only property with a side effect. Choosing SSCC forces Length to 18 and IncludeSerialNo to true,
 * which keeps an SSCC scheme at the 18-digit length of that code format.
 */
using System;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
	public class BarcodeType : CompanyDataObject
	{

		#region Constructors

		/// <summary>
		/// Fields are written directly here, not through the setters, so no notifications fire and
		/// the SSCC side effect of Type does not run. A new object therefore has Type SSCC and
		/// Length 18, but IncludeSerialNo, IncludeJobNumber and ResetSerialNoPerJob stay false
		/// until a caller sets them.
		/// </summary>
		public BarcodeType()
		{
			this.description = "";
			this.type = BarCodeTypeEnum.SSCC;
			this.length = 18;
			this.extensionDigit = 0;
			this.companyPrefix = "";
			this.jobPrefix = "";
			this.jobNumberLength = 0;
			this.jobSuffix = "";
			// Serial numbers are held as strings, so the start, end and last values keep any
			// leading zeros. This class never compares them numerically.
			this.serialNoStart = "";
			this.serialNoEnd = "";
			this.lastSerialNo = "";
		}

		#endregion

		#region Properties

		private string description;
		public string Description
		{
			get { return this.description; }
			set
			{
				if (OnPropertyChanging(this.description, value))
				{
					this.description = value;

					OnValidateProperty("Description");
					OnPropertyChanged("Description");
				}
			}
		}

		private BarCodeTypeEnum type;
		public BarCodeTypeEnum Type
		{
			get { return this.type; }
			set
			{
				if (OnPropertyChanging(this.type, value))
				{
					this.type = value;

					OnValidateProperty("Type");
                    OnPropertyChanged("Type");

                    // The SSCC rule runs after Type's own notifications and writes the length and
                    // includeSerialNo fields directly, bypassing their setters. OnPropertyChanging
                    // and OnValidateProperty are not called for those two fields; only
                    // OnPropertyChanged is raised. Choosing any other type leaves Length and
                    // IncludeSerialNo as they were: switching away from SSCC keeps Length at 18
                    // until it is changed.
                    if (this.type == BarCodeTypeEnum.SSCC)
                    {
                        this.length = 18;
                        this.includeSerialNo = true;

                        OnPropertyChanged("Length");
                        OnPropertyChanged("IncludeSerialNo");
                    }
				}
			}
		}

		/// <summary>
		/// Length can be set freely even while Type is SSCC. Only the next accepted assignment of
		/// SSCC to Type resets it to 18.
		/// </summary>
		private int length;
		public int Length
		{
			get { return this.length; }
			set
			{
				if (OnPropertyChanging(this.length, value))
				{
					this.length = value;

					OnValidateProperty("Length");
					OnPropertyChanged("Length");
				}
			}
		}

		private int extensionDigit;
		public int ExtensionDigit
		{
			get { return this.extensionDigit; }
			set
			{
				if (OnPropertyChanging(this.extensionDigit, value))
				{
					this.extensionDigit = value;

					OnValidateProperty("ExtensionDigit");
					OnPropertyChanged("ExtensionDigit");
				}
			}
		}

		private string companyPrefix;
		public string CompanyPrefix
		{
			get { return this.companyPrefix; }
			set
			{
				if (OnPropertyChanging(this.companyPrefix, value))
				{
					this.companyPrefix = value;

					OnValidateProperty("CompanyPrefix");
					OnPropertyChanged("CompanyPrefix");
				}
			}
		}

		private bool includeJobNumber;
		public bool IncludeJobNumber
		{
			get { return this.includeJobNumber; }
			set
			{
				if (OnPropertyChanging(this.includeJobNumber, value))
				{
					this.includeJobNumber = value;

					OnValidateProperty("IncludeJobNumber");
					OnPropertyChanged("IncludeJobNumber");
				}
			}
		}

		private string jobPrefix;
		public string JobPrefix
		{
			get { return this.jobPrefix; }
			set
			{
				if (OnPropertyChanging(this.jobPrefix, value))
				{
					this.jobPrefix = value;

					OnValidateProperty("JobPrefix");
					OnPropertyChanged("JobPrefix");
				}
			}
		}

		private int jobNumberLength;
		public int JobNumberLength
		{
			get { return this.jobNumberLength; }
			set
			{
				if (OnPropertyChanging(this.jobNumberLength, value))
				{
					this.jobNumberLength = value;

					OnValidateProperty("JobNumberLength");
					OnPropertyChanged("JobNumberLength");
				}
			}
		}

		private string jobSuffix;
		public string JobSuffix
		{
			get { return this.jobSuffix; }
			set
			{
				if (OnPropertyChanging(this.jobSuffix, value))
				{
					this.jobSuffix = value;

					OnValidateProperty("JobSuffix");
					OnPropertyChanged("JobSuffix");
				}
			}
		}

		private bool includeSerialNo;
		public bool IncludeSerialNo
		{
			get { return this.includeSerialNo; }
			set
			{
				if (OnPropertyChanging(this.includeSerialNo, value))
				{
					this.includeSerialNo = value;

					OnValidateProperty("IncludeSerialNo");
					OnPropertyChanged("IncludeSerialNo");
				}
			}
		}

		private string serialNoStart;
		public string SerialNoStart
		{
			get { return this.serialNoStart; }
			set
			{
				if (OnPropertyChanging(this.serialNoStart, value))
				{
					this.serialNoStart = value;

					OnValidateProperty("SerialNoStart");
					OnPropertyChanged("SerialNoStart");
				}
			}
		}

		private string serialNoEnd;
		public string SerialNoEnd
		{
			get { return this.serialNoEnd; }
			set
			{
				if (OnPropertyChanging(this.serialNoEnd, value))
				{
					this.serialNoEnd = value;

					OnValidateProperty("SerialNoEnd");
					OnPropertyChanged("SerialNoEnd");
				}
			}
		}

		private bool resetSerialNoPerJob;
		public bool ResetSerialNoPerJob
		{
			get { return this.resetSerialNoPerJob; }
			set
			{
				if (OnPropertyChanging(this.resetSerialNoPerJob, value))
				{
					this.resetSerialNoPerJob = value;

					OnValidateProperty("ResetSerialNoPerJob");
					OnPropertyChanged("ResetSerialNoPerJob");
				}
			}
		}

		/// <summary>
		/// LastSerialNo is a plain stored value. This class never advances it or checks it against
		/// SerialNoStart and SerialNoEnd, and ResetSerialNoPerJob is likewise only a flag here.
		/// </summary>
		private string lastSerialNo;
		public string LastSerialNo
		{
			get { return this.lastSerialNo; }
			set
			{
				if (OnPropertyChanging(this.lastSerialNo, value))
				{
					this.lastSerialNo = value;

					OnValidateProperty("LastSerialNo");
					OnPropertyChanged("LastSerialNo");
				}
			}
		}

		#endregion

	}
}
