using System;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.PDA {
    /// <summary>
    /// Saves a batch of update states all at once: either every state is stored or none is.
    /// </summary>
    public static class TransactionManager {

        /// <summary>
        /// Save the collection of app update states as single transaction.
        /// </summary>
        /// <param name="appUpdateStateCollection"></param>
        public static void SaveAppUpdateStateCollection(AppUpdateStateCollection appUpdateStateCollection) {

            using (TransactionCoordinator dac = TransactionCoordinator.NewTransactionCoordinator()) {
                try {
                    dac.BeginTransaction();

                    foreach (AppUpdateState state in appUpdateStateCollection) {
                        // Each state must join the shared transaction before Save so its write is
                        // part of the single commit.
                        state.AddToTransaction(dac.Transaction);
                        state.Save();
                    }

                    dac.Commit();
                }
                catch (Exception exc) {
                    // Any failure undoes every save in the batch; the error is logged and
                    // rethrown, so the caller learns the batch was not saved.
                    dac.Rollback();
                    Core.Application.WriteLog(exc); 
                    throw;
                }
                finally {
                    // Finish runs after either commit or rollback.
                    dac.Finish();
                }
            }
        }
    }
}
