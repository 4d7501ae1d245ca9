/*
 * Bindable record of a goods change for one job stage. It holds the company, job and stage
 * identifiers, the job number, whether the line already exists, and the goods line itself.
 */
using System;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.DataAccess;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.TradeLedger;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.Drivers
{
	#region GoodsAmendment
	
	/// <summary>
	/// Derives from BaseObject rather than CompanyDataObject, so it declares its own CompanyId.
	/// </summary>
	public class GoodsAmendment : BaseObject
	{
		#region Properties

        private Int32 companyId;
        /// <summary>
        /// As with every setter here, the value is stored only when OnPropertyChanging returns
        /// true, then validated and announced under its own name.
        /// </summary>
        public Int32 CompanyId
        {
            get { return companyId; }
            set
            {
                if (OnPropertyChanging(companyId, value))
                {
                    companyId = value;
                    OnValidateProperty("CompanyId");
                    OnPropertyChanged("CompanyId");
                }
            }
        }
        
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

		private string jobNumber;
		public string JobNumber
		{
			get { return jobNumber; }
			set
			{
				if (OnPropertyChanging(jobNumber, value))
				{
					jobNumber = value;
					OnValidateProperty("JobNumber");
					OnPropertyChanged("JobNumber");
				}
			}
		}

		/// <summary>
		/// Flags whether Goods refers to a goods line that already exists; nothing in this class
		/// reads it.
		/// </summary>
		private bool existingGoodsLine;
		public bool ExistingGoodsLine
		{
			get { return existingGoodsLine; }
			set
			{
				if (OnPropertyChanging(existingGoodsLine, value))
				{
					existingGoodsLine = value;
					OnValidateProperty("ExistingGoodsLine");
					OnPropertyChanged("ExistingGoodsLine");
				}
			}
		}

		/// <summary>
		/// Holds the ManifestGoods reference as given. Setting it replaces the reference and raises
		/// a change for Goods only.
		/// </summary>
		private ManifestGoods goods;
		public ManifestGoods Goods
		{
			get { return goods; }
			set
			{
				if (OnPropertyChanging(goods, value))
				{
					goods = value;
					OnValidateProperty("Goods");
					OnPropertyChanged("Goods");
				}
			}
		}

		#endregion	

		#region Constructors
		
		/// <summary>
		/// Empty constructor: strings and Goods start null, ExistingGoodsLine starts false and
		/// CompanyId starts at zero.
		/// </summary>
		public GoodsAmendment()
		{
        }
		
		#endregion
	}

	#endregion
}
