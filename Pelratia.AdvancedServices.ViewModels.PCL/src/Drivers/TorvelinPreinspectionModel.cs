/*
 * Prepares the pallet data used by the later Torvelin steps and checks the pre-inspection answers.
 * Initialize builds palletDataCollection from StatusChangeCollection through the cached manager,
 * but only when no collection exists yet, so data already set is kept. Validate requires every
 * pallet data entry to have PackagingDamaged answered.
 */
using System;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.Torvelin;
using Pelratia.Base;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    public class TorvelinPreinspectionModel : BaseSaveableModel
    {
        public TorvelinPreinspectionModel()
            : base(StatusType.TorvelinPreinspection)
        {
        }

        public override void Initialize()
        {
            base.Initialize();

            // Building only when the collection is null keeps answers already held when Initialize
            // runs again.
            if (palletDataCollection == null)
            {
                palletDataCollection = ClientDataCache.TorvelinManager.CreateTorvelinDataCollection(StatusChangeCollection);
            }
        }

        /// <summary>
        /// Builds one localized line for each entry whose PackagingDamaged has no value, with the
        /// job number and a newline as format arguments. All lines go out together in a single Fail
        /// action, and result becomes false. With every question answered, or no entries at all, it
        /// returns true without a callback.
        /// </summary>
        public override bool Validate()
        {
            bool result = true;

            try
            {
                string errors = "";

                foreach (PalletData pd in palletDataCollection)
                {
                    if (!pd.PackagingDamaged.HasValue)
                    {
                        errors += string.Format(Core.Application.LanguageManager.GetString("TorvelinPreinspectionAnswerError"), pd.Manifest.JobNumber, Environment.NewLine); //Please Answer all the questions for the below pallet(s){0}
                    }
                }

                if (!string.IsNullOrEmpty(errors))
                {
                    result = false;

                    OnActionCompleted(ViewActionType.Fail, errors);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and a generic localized failure message is reported to
                // the view.
                ErrorLogger.WriteLog(ex);    
                
                OnActionCompleted(ViewActionType.Fail,Core.Application.LanguageManager.GetString("TorvelinPreinspectionValidationError")); //Error validating pallets
            }

            return result;
        }
    }
}
