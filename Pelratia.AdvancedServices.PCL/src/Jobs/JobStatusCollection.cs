using System.Data;
using System.IO;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.Jobs
{
	/// <summary>
	/// This class represents a collection of JobStatus business objects.
	/// </summary>
	public class JobStatusCollection : BaseObjectCollection<JobStatus>
	{
		#region Methods

		/// <summary>
		/// Gets the collection of JobStatus objects.
		/// </summary>
		/// <returns>A JobStatus collection.</returns>
		static public JobStatusCollection Fill()
		{
			// The cast picks the transaction overload over Fill(int).
			return (Fill((IDbTransaction) null));
		}

		/// <summary>
		/// Gets the collection of JobStatus objects.
		/// </summary>
		/// <param name="transaction">The Transaction to be used to fetch the objects.</param>
		/// <returns>A JobStatus collection.</returns>
		static public JobStatusCollection Fill(IDbTransaction transaction)
		{
			using (IDbCommand cmd = DatabaseCommand.Create())
			{
				// This reads statuses for every company. Use Fill(int) to filter by company.
				cmd.CommandText = "SELECT * FROM JB_Statuses ";

				// With no transaction, the default Fill overload is used. Otherwise the
				// transaction is passed through along with a false flag.
				if (transaction == null)
				{
					return (Fill<JobStatusCollection>(cmd));
				}

				return (Fill<JobStatusCollection>(cmd, false, transaction));
			}
		}

		/// <summary>
		/// Gets the collection of JobStatus objects.
		/// </summary>
		/// <returns>A JobStatus collection.</returns>
		static public JobStatusCollection Fill(int companyId)
		{
			using (IDbCommand cmd = DatabaseCommand.Create())
			{
				cmd.CommandText = "SELECT * FROM JB_Statuses WHERE CompanyId = @CompanyId";
				DatabaseCommand.Add(cmd.Parameters, "@CompanyId", SqlDbType.Int).Value = companyId;
				return (Fill<JobStatusCollection>(cmd));
			}
		}

		/// <summary>
		/// Clears the cache of statuses.
		/// </summary>
		public override void ClearCache()
		{
			using (IDbCommand cmd = DatabaseCommand.Create())
			{
				// Clearing the cache deletes every status row for all companies, using the
				// collection's current transaction.
				cmd.CommandText = "DELETE FROM JB_Statuses ";
				DatabaseCommand.ExecuteNonQuery(cmd, Transaction);
			}
		}
		#endregion
	}
}
