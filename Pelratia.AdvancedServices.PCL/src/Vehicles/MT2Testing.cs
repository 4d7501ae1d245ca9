/*
 * Holds one test record as plain data: a date, company and person strings, an overall bool flag, a
 * sim string, and a long run of nullable bool results, some paired with string readings. Each
 * result is a nullable bool, so null is available for a check with no recorded outcome while true
 * and false carry the result. The constructor gives the original fields neutral defaults between
 * BeginInitialize and EndInitialize and calls MarkClean just before closing that pair. Every
 * property is a bare get and set that makes no base-class call, so nothing is validated or
 * announced when a value changes.
 */
using System;

using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Vehicles
{
	/// <summary>
	///   MT2Testing .
	/// </summary>
	public class MT2Testing : DataObject
	{

		#region Member Variables
		/// <summary>
		/// Starts as the local DateTime.Now taken when the object is constructed.
		/// </summary>
		private DateTime testDate;
		private string testCompany;
		private string testPerson;
		/// <summary>
		/// A plain bool, unlike the check results below, so it has no unset state and starts false.
		/// </summary>
		private bool testOK;
		private string testSim;
		/// <summary>
		/// Nullable results: the constructor sets each of these to null, leaving true and false for
		/// a recorded outcome.
		/// </summary>
		private bool? resetA_OK;
		private bool? resetB_OK;
		private bool? resetC_OK;
		private bool? st1_OK;
		private bool? st2_OK;
		private bool? st3_OK;
		private bool? st4_OK;
		private bool? st5_OK;
		private bool? fram_OK;
		private bool? msd_OK;
		private bool? sw1_OK;
		private bool? sw2_OK;
		private bool? led2_OK;
		private bool? led4_OK;
		private bool? led5_OK;
		private bool? led6_OK;
		private bool? led7_OK;
		private bool? led8_OK;
		private bool? can_OK;
		private bool? sim_OK;
		private bool? imei_OK;
		private bool? nema_OK;
		private bool? ubx_OK;
		private bool? processorId_OK;
		private bool? vin_OK;
		private bool? rtc_OK;
		/// <summary>
		/// String readings that sit beside imei_OK, processorId_OK, vin_OK and rtc_OK; the
		/// constructor starts each as an empty string rather than null.
		/// </summary>
		private string imei;
		private string processorId;
		private string vin;
		private string rtc;


		/// <summary>
		/// These result and reading fields are not assigned in the constructor, so they keep the
		/// language default of null, unlike the empty strings given to imei, processorId, vin and
		/// rtc.
		/// </summary>
		private bool? gmr_OK;
		private string gmr;
		private bool? ddtStatus_OK;
		private string ddtStatus;
		private bool? ddtFw_OK;
		private string ddtFw;
		private bool? acc_OK;
		private bool? gpsFw_OK;
		private string gpsFw;



		#endregion


		#region Properties

		/// <summary>
		/// Properties in this region store the value directly, with no OnPropertyChanging guard,
		/// validation or change notification on set.
		/// </summary>
		public DateTime TestDate
		{
			get
			{
				return this.testDate;
			}

			set
			{
				this.testDate = value;
			}
		}

		public string TestCompany
		{
			get
			{
				return this.testCompany;
			}

			set
			{
				this.testCompany = value;
			}
		}

		public string TestPerson
		{
			get
			{
				return this.testPerson;
			}

			set
			{
				this.testPerson = value;
			}
		}

		public bool TestOK
		{
			get
			{
				return this.testOK;
			}

			set
			{
				this.testOK = value;
			}
		}

		/// <summary>
		/// TestSim is a free string independent of Sim_OK; neither property reads or updates the
		/// other.
		/// </summary>
		public string TestSim
		{
			get
			{
				return this.testSim;
			}

			set
			{
				this.testSim = value;
			}
		}

		public bool? ResetA_OK
		{
			get
			{
				return this.resetA_OK;
			}

			set
			{
				this.resetA_OK = value;
			}
		}

		public bool? ResetB_OK
		{
			get
			{
				return this.resetB_OK;
			}

			set
			{
				this.resetB_OK = value;
			}
		}

		public bool? ResetC_OK
		{
			get
			{
				return this.resetC_OK;
			}

			set
			{
				this.resetC_OK = value;
			}
		}

		public bool? St1_OK
		{
			get
			{
				return this.st1_OK;
			}

			set
			{
				this.st1_OK = value;
			}
		}

		public bool? St2_OK
		{
			get
			{
				return this.st2_OK;
			}

			set
			{
				this.st2_OK = value;
			}
		}

		public bool? St3_OK
		{
			get
			{
				return this.st3_OK;
			}

			set
			{
				this.st3_OK = value;
			}
		}

		public bool? St4_OK
		{
			get
			{
				return this.st4_OK;
			}

			set
			{
				this.st4_OK = value;
			}
		}

		public bool? St5_OK
		{
			get
			{
				return this.st5_OK;
			}

			set
			{
				this.st5_OK = value;
			}
		}

		public bool? Fram_OK
		{
			get
			{
				return this.fram_OK;
			}

			set
			{
				this.fram_OK = value;
			}
		}

		public bool? Msd_OK
		{
			get
			{
				return this.msd_OK;
			}

			set
			{
				this.msd_OK = value;
			}
		}

		public bool? Sw1_OK
		{
			get
			{
				return this.sw1_OK;
			}

			set
			{
				this.sw1_OK = value;
			}
		}

		public bool? Sw2_OK
		{
			get
			{
				return this.sw2_OK;
			}

			set
			{
				this.sw2_OK = value;
			}
		}

		public bool? Led2_OK
		{
			get
			{
				return this.led2_OK;
			}

			set
			{
				this.led2_OK = value;
			}
		}

		public bool? Led4_OK
		{
			get
			{
				return this.led4_OK;
			}

			set
			{
				this.led4_OK = value;
			}
		}

		public bool? Led5_OK
		{
			get
			{
				return this.led5_OK;
			}

			set
			{
				this.led5_OK = value;
			}
		}

		public bool? Led6_OK
		{
			get
			{
				return this.led6_OK;
			}

			set
			{
				this.led6_OK = value;
			}
		}

		public bool? Led7_OK
		{
			get
			{
				return this.led7_OK;
			}

			set
			{
				this.led7_OK = value;
			}
		}

		public bool? Led8_OK
		{
			get
			{
				return this.led8_OK;
			}

			set
			{
				this.led8_OK = value;
			}
		}

		public bool? Can_OK
		{
			get
			{
				return this.can_OK;
			}

			set
			{
				this.can_OK = value;
			}
		}

		public bool? Sim_OK
		{
			get
			{
				return this.sim_OK;
			}

			set
			{
				this.sim_OK = value;
			}
		}

		public bool? Imei_OK
		{
			get
			{
				return this.imei_OK;
			}

			set
			{
				this.imei_OK = value;
			}
		}

		public bool? Nema_OK
		{
			get
			{
				return this.nema_OK;
			}

			set
			{
				this.nema_OK = value;
			}
		}

		public bool? Ubx_OK
		{
			get
			{
				return this.ubx_OK;
			}

			set
			{
				this.ubx_OK = value;
			}
		}

		public bool? ProcessorId_OK
		{
			get
			{
				return this.processorId_OK;
			}

			set
			{
				this.processorId_OK = value;
			}
		}

		public bool? Vin_OK
		{
			get
			{
				return this.vin_OK;
			}

			set
			{
				this.vin_OK = value;
			}
		}

		public bool? Rtc_OK
		{
			get
			{
				return this.rtc_OK;
			}

			set
			{
				this.rtc_OK = value;
			}
		}

		public string Imei
		{
			get
			{
				return this.imei;
			}

			set
			{
				this.imei = value;
			}
		}

		public string ProcessorId
		{
			get
			{
				return this.processorId;
			}

			set
			{
				this.processorId = value;
			}
		}

		public string Vin
		{
			get
			{
				return this.vin;
			}

			set
			{
				this.vin = value;
			}
		}

		public string Rtc
		{
			get
			{
				return this.rtc;
			}

			set
			{
				this.rtc = value;
			}
		}

		/// <summary>
		/// Each result and reading pair (Gmr, DdtStatus, DdtFw, GpsFw) is independent: nothing here
		/// derives the flag from its reading string.
		/// </summary>
		public bool? Gmr_OK
		{
			get
			{
				return this.gmr_OK;
			}

			set
			{
				this.gmr_OK = value;
			}
		}

		public string Gmr
		{
			get
			{
				return this.gmr;
			}

			set
			{
				this.gmr = value;
			}
		}

		public bool? DdtStatus_OK
		{
			get
			{
				return this.ddtStatus_OK;
			}

			set
			{
				this.ddtStatus_OK = value;
			}
		}

		public string DdtStatus
		{
			get
			{
				return this.ddtStatus;
			}

			set
			{
				this.ddtStatus = value;
			}
		}

		public bool? DdtFw_OK
		{
			get
			{
				return this.ddtFw_OK;
			}

			set
			{
				this.ddtFw_OK = value;
			}
		}

		public string DdtFw
		{
			get
			{
				return this.ddtFw;
			}

			set
			{
				this.ddtFw = value;
			}
		}

		/// <summary>
		/// Acc_OK has no matching reading string in this class.
		/// </summary>
		public bool? Acc_OK
		{
			get
			{
				return this.acc_OK;
			}

			set
			{
				this.acc_OK = value;
			}
		}

        public bool? GpsFw_OK
        {
            get
            {
                return this.gpsFw_OK;
            }

            set
            {
                this.gpsFw_OK = value;
            }
        }

        public string GpsFw
        {
            get
            {
                return this.gpsFw;
            }

            set
            {
                this.gpsFw = value;
            }
        }

		#endregion

		#region Constructors
		
		/// <summary>
		/// All defaults are assigned to fields directly, not through the properties, and MarkClean
		/// runs after the last default and before EndInitialize, so these values are the object's
		/// starting state.
		/// </summary>
		public MT2Testing()
		{
			base.BeginInitialize();		
			// Local time, not UTC.
			this.testDate = System.DateTime.Now;
			this.testCompany = "";
			this.testPerson = "";
			this.testOK = false;
			this.testSim = "";
			this.resetA_OK = null;
			this.resetB_OK = null;
			this.resetC_OK = null;
			this.st1_OK = null;
			this.st2_OK = null;
			this.st3_OK = null;
			this.st4_OK = null;
			this.st5_OK = null;
			this.fram_OK = null;
			this.msd_OK = null;
			this.sw1_OK = null;
			this.sw2_OK = null;
			this.led2_OK = null;
			this.led4_OK = null;
			this.led5_OK = null;
			this.led6_OK = null;
			this.led7_OK = null;
			this.led8_OK = null;
			this.can_OK = null;
			this.sim_OK = null;
			this.imei_OK = null;
			this.nema_OK = null;
			this.ubx_OK = null;
			this.processorId_OK = null;
			this.vin_OK = null;
			this.rtc_OK = null;
			// Empty strings rather than null, so imei, processorId, vin and rtc can be read
			// without a null check until a caller assigns something else.
			this.imei = "";
			this.processorId = "";
			this.vin = "";
			this.rtc = "";
			base.MarkClean();
			base.EndInitialize();
		} 
		#endregion

	}
}
