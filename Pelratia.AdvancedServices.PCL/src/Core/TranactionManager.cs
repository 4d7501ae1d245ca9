using System;

namespace Pelratia.AdvancedServices.Core
{
	/// <summary>
	/// Saves every queued client update inside one shared database transaction.
	/// </summary>
	public static class TranactionManager
	{
		public static void SaveClientUpdateCollection(ClientUpdateCollection clientUpdateCollection)
		{
			using (Pelratia.Base.DataAccess.TransactionCoordinator transactionCoordinator = Pelratia.Base.DataAccess.TransactionCoordinator.NewTransactionCoordinator())
			{
				try
				{
					transactionCoordinator.BeginTransaction();
					// Each update joins the transaction and is forced to insert, so all rows
					// commit together or none do.
					foreach (ClientUpdate clientUpdate in clientUpdateCollection)
					{
						clientUpdate.AddToTransaction(transactionCoordinator.Transaction);
						clientUpdate.IsNew = true;
						clientUpdate.Save();
					}

					transactionCoordinator.Commit();
				}
				catch (Exception ex)
				{
					// On any failure the whole batch is rolled back and the exception is
					// logged, then passed on to the caller.
					transactionCoordinator.Rollback();
					Application.WriteLog(ex);
					throw;
				}
				finally
				{
					// Finish runs after both commit and rollback.
					transactionCoordinator.Finish();
				}
			}
		}
	}
}
