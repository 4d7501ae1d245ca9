/*
 * Bindable record of a driver's proof details for one job stage: the message it came from, the
 * driver's name and signature, and the on-site and off-site times.
 */
using System;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.DataAccess;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Jobs;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.Drivers
{
    #region DriverProofDetails

    /// <summary>
    /// All properties follow one pattern: the value is stored only when OnPropertyChanging returns
    /// true, then validated and announced under the property's name.
    /// </summary>
    public class DriverProofDetails : CompanyDataObject
	{
		#region Properties
		
		#region JobGuid
		
		private string jobGuid;
		public string JobGuid
		{
			get { return jobGuid; }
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

		#endregion

		#region StageGuid

		private string stageGuid;
		public string StageGuid
		{
			get { return stageGuid; }
			set
			{
				if (OnPropertyChanging(stageGuid, value))
				{
					stageGuid = value;
					OnValidateProperty("StageGuid");
					OnPropertyChanged("StageGuid");
				}
			}
		}

		#endregion

		#region MessageRecId

		/// <summary>
		/// MessageRecId is held as a string, and nothing in this class ties it to JobGuid or
		/// StageGuid.
		/// </summary>
		private string messageRecId;
		public string MessageRecId
		{
			get { return messageRecId; }
			set
			{
				if (OnPropertyChanging(messageRecId, value))
				{
					messageRecId = value;
					OnValidateProperty("MessageRecId");
					OnPropertyChanged("MessageRecId");
				}
			}
		}

		#endregion

		#region DriverName
		
		private string driverName;
		public string DriverName
		{
			get { return driverName; }
			set
			{
				if (OnPropertyChanging(driverName, value))
				{
					driverName = value;
					OnValidateProperty("DriverName");
					OnPropertyChanged("DriverName");
				}
			}
		}

		#endregion
			
		#region DriverSignature
		
		/// <summary>
		/// The signature is stored as a string; this class sets no format or length for it.
		/// </summary>
		private string driverSignature;
		public string DriverSignature
		{
			get { return driverSignature; }
			set
			{
				if (OnPropertyChanging(driverSignature, value))
				{
					driverSignature = value;
					OnValidateProperty("DriverSignature");
					OnPropertyChanged("DriverSignature");
				}
			}
		}

		#endregion
			
		#region OnSiteDateTime
		
		/// <summary>
		/// Nullable, so null means no on-site time has been recorded; the same holds for
		/// OffSiteDateTime.
		/// </summary>
		private DateTime? onSiteDateTime;
		public DateTime? OnSiteDateTime
		{
			get { return onSiteDateTime; }
			set
			{
				if (OnPropertyChanging(onSiteDateTime, value))
				{
					onSiteDateTime = value;
					OnValidateProperty("OnSiteDateTime");
					OnPropertyChanged("OnSiteDateTime");
				}
			}
		}

		#endregion
		
		#region OffSiteDateTime
		
		private DateTime? offSiteDateTime;
		public DateTime? OffSiteDateTime
		{
			get { return offSiteDateTime; }
			set
			{
				if (OnPropertyChanging(offSiteDateTime, value))
				{
					offSiteDateTime = value;
					OnValidateProperty("OffSiteDateTime");
					OnPropertyChanged("OffSiteDateTime");
				}
			}
		}

		#endregion

		#endregion

		#region Constructors

		/// <summary>
		/// Only chains to the base constructor, so every string and both times start null.
		/// </summary>
		public DriverProofDetails() : base() { }

		
		#endregion
	}
	
	#endregion
	
}
