/*
 * Pairs a day with a count, and provides a collection type. The collection's static query counts
 * distinct load references in GlobalJobStatusView for one load date and returns that number
 * directly; it does not fill the collection.
 */
using System;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.DataAccess;
using System.Data;
using Pelratia.Base;

namespace Pelratia.AdvancedServices.Jobs
{
	public class DailyCount : BaseObject
	{
		#region Declarations

		private DateTime day;
		public DateTime Day
		{
			get { return day; }
			set
			{
				if (OnPropertyChanging(day, value))
				{
					day = value;
					OnValidateProperty("Day");
					OnPropertyChanged("Day");
				}
			}
		}

		private int count;
		public int Count
		{
			get { return count; }
			set
			{
				if (OnPropertyChanging(count, value))
				{
					count = value;
					OnValidateProperty("Count");
					OnPropertyChanged("Count");
				}
			}
		}
		
		#endregion

		public DailyCount()
		{
		}
	}

	public class DailyCountCollection : BaseObjectCollection<DailyCount>
	{
		#region Queries

		/// <summary>
		/// The load date is bound as a DateTime parameter and compared with "=", so only rows whose
		/// JBLoadDate equals loadDate exactly count, time part included. The using block disposes
		/// the command even if execution throws.
		/// </summary>
		public static int FillForSubcontractorMobileUser(DateTime loadDate)
		{
			using (IDbCommand command = DatabaseCommand.Create())
			{
				command.CommandText = "SELECT COUNT(DISTINCT(JBLoadRef)) As DailyCount FROM GlobalJobStatusView WHERE JBLoadDate = @LoadDate";
				DatabaseCommand.Add(command.Parameters, "@LoadDate", SqlDbType.DateTime).Value = loadDate;

				// COUNT always returns one row, which is 0 when nothing matches;
				// DataField.GetValue<int> converts the scalar to the int result.
				return DataField.GetValue<int>(DatabaseCommand.ExecuteScalar(command, null));
			}
		}

		#endregion

		#region Constructors

		public DailyCountCollection()
			: base()
		{
		}

		#endregion
	}
}
