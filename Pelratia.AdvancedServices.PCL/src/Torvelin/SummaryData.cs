/*
 * Plain data record with simple get/set properties and no change notification or validation,
 * unlike the CompanyDataObject types beside it. CompareTo gives records a fixed order: by
 * ServerTimeStamp first, then by StatusId when timestamps are equal. This lets a sorted list of
 * these records be walked in time order with ties settled by id.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using System;

namespace Pelratia.AdvancedServices.Torvelin
{
	public class SummaryData : DataObject, IComparable
	{
		/// <summary>
		/// No constructor sets these fields, so they start at defaults: null strings, zero ids and
		/// DateTime.MinValue dates.
		/// </summary>
		private long statusId;
		private string reqDepot;
		private DateTime manifestDate;
		private string consignmentNumber;
		private long torveLinId;
		private string palletId;
		private string statusCode;
		private DateTime statusTime;
		private DateTime statusDate;
		private DateTime serverTimeStamp;
		private string notes;
		private DateTime trunkDate;
		private string trunkDepot;
		private string trunkCode;
		private string podName;
		private DateTime podTime;
		private DateTime podDate;
		private string signature;

		public long StatusId
		{
			get { return statusId; }
			set { statusId = value; }
		}

		public string ReqDepot
		{
			get { return reqDepot; }
			set { reqDepot = value; }
		}

		public DateTime ManifestDate
		{
			get { return manifestDate; }
			set { manifestDate = value; }
		}

		public string ConsignmentNumber
		{
			get { return consignmentNumber; }
			set { consignmentNumber = value; }
		}

		public long TorveLinId
		{
			get { return torveLinId; }
			set { torveLinId = value; }
		}

		public string PalletId
		{
			get { return palletId; }
			set { palletId = value; }
		}

		public string StatusCode
		{
			get { return statusCode; }
			set { statusCode = value; }
		}

		public DateTime StatusTime
		{
			get { return statusTime; }
			set { statusTime = value; }
		}

		public DateTime StatusDate
		{
			get { return statusDate; }
			set { statusDate = value; }
		}

		public DateTime ServerTimeStamp
		{
			get { return serverTimeStamp; }
			set { serverTimeStamp = value; }
		}

		public string Notes
		{
			get { return notes; }
			set { notes = value; }
		}

		public DateTime TrunkDate
		{
			get { return trunkDate; }
			set { trunkDate = value; }
		}

		public string TrunkDepot
		{
			get { return trunkDepot; }
			set { trunkDepot = value; }
		}

		public string TrunkCode
		{
			get { return trunkCode; }
			set { trunkCode = value; }
		}

		public string PODName
		{
			get { return podName; }
			set { podName = value; }
		}

		public DateTime PODTime
		{
			get { return podTime; }
			set { podTime = value; }
		}

		public DateTime PODDate
		{
			get { return podDate; }
			set { podDate = value; }
		}

		public string Signature
		{
			get { return signature; }
			set { signature = value; }
		}

		/// <summary>
		/// A plain flag; nothing in this class reads or sets it.
		/// </summary>
		private bool processed;
		public bool Processed
		{
			get { return processed; }
			set { processed = value; }
		}

		/// <summary>
		/// Example: two records with equal ServerTimeStamp and StatusIds 7 and 9 compare negative,
		/// so 7 sorts first. Anything that is not a SummaryData, null included, throws
		/// ArgumentException.
		/// </summary>
		public int CompareTo(Object obj)
		{
			if (obj is SummaryData)
			{
				SummaryData anotherSummaryData = (SummaryData)obj;
				int comparison = ServerTimeStamp.CompareTo(anotherSummaryData.ServerTimeStamp);

				if (comparison == 0)
				{
					comparison = StatusId.CompareTo(anotherSummaryData.StatusId);
				}

				return comparison;
			}

			throw new ArgumentException("Object is not of type SummaryData.");
		}
	}
}
