/*
 * Adds a month number to the base statistic and sets the statistic's label from that month when it
 * is loaded from a data reader. The collection type is an empty typed list of these objects.
 */
using System.Data;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Behaviour.Base;

namespace Pelratia.AdvancedServices.Behaviour
{
	public class MonthlyStatistics : Statistic
	{
		#region PROPERTIES

		private int monthNumber;

		public int MonthNumber
		{
			get { return monthNumber; }
			set
			{
				if(OnPropertyChanging(monthNumber, value))
				{
					monthNumber = value;
					OnValidateProperty("MonthNumber");
					OnPropertyChanged("MonthNumber");
				}
			}
		}

		#endregion
		#region CONSTRUCTORS

		public MonthlyStatistics()
		{
		}

		#endregion
		#region METHODS

		/// <summary>
		/// After the base values, reads MonthNumber into the field, bypassing the property hooks,
		/// and uses its decimal text as Label. For example, month 4 gives the label "4".
		/// </summary>
		public override void LoadFromReader(IDataReader reader)
		{
			LoadBaseValuesFromReader(reader);
			monthNumber = DataField.GetValue<int>(reader["MonthNumber"]);
			Label = monthNumber.ToString();
		}

		#endregion
	}
    
	public class MonthlyStatisticsCollection : BaseObjectCollection<MonthlyStatistics>
	{
		#region CONSTRUCTORS

		#endregion
	}
}
