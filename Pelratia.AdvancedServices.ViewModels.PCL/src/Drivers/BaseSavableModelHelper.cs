/*
 * Merges a locally held list of pending changes with a newly received list: entries tied to
 * removed manifests, or carrying removed field keys, are dropped first, and then the new entries
 * are added or merged in. Most methods hand MergeItems a lambda that links an existing entry to a
 * removed Manifest by manifest id, job id, stage id, job number or load reference. The three
 * keyed-amendment methods work differently. They strip named fields out of every amendment, drop
 * amendments left with no fields, and fold new fields into an existing amendment for the same job.
 * The caller's original list and its items are changed in place and returned.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.Torvelin;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using System.Collections.Generic;
using System.Linq;

namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    /// <summary>
    /// Holds no state; every method works only on the lists passed in and on the objects inside
    /// them.
    /// </summary>
    public static class BaseSavableModelHelper
    {

        /// <summary>
        /// Removal runs before addition, so a new entry for a removed manifest replaces the old one
        /// instead of sitting beside it. For example, original {A(m1), B(m2)}, remove {m1} and new
        /// {A2(m1)} gives {B, A2}. itemsToRemove must be non-null whenever originalCollection is
        /// non-null, because it is enumerated without a check. A non-null original that ends up
        /// empty is returned as an empty list, not as null.
        /// </summary>
        public static IList<T> MergeItems<T, A>(IList<T> originalCollection, IList<T> newCollection, IList<A> itemsToRemove, System.Func<T, A, bool> comparisonCheck)
        {
            if (originalCollection != null)
            {
                //on our side locally
                var itemsToRemoveList = new List<T>();
                // Matches are gathered into a separate list first, because removing from
                // originalCollection while enumerating it would break the enumeration. An existing
                // item that matches several entries in itemsToRemove is gathered once for each
                // match.
                foreach (var remove in itemsToRemove)
                {
                    //we need to loop over the collection and find the item to override
                    foreach (var existing in originalCollection)
                    {
                        if (comparisonCheck(existing, remove))
                        {
                            itemsToRemoveList.Add(existing);
                        }
                    }

                }
                foreach (var item in itemsToRemoveList)
                {
                    // Remove goes by the item's own equality, which is reference equality unless T
                    // overrides it, and drops the first equal occurrence.
                    originalCollection.Remove(item);
                }
                // New items are appended as they are, with no duplicate check; removal through
                // itemsToRemove is the only way an old entry gets replaced.
                if (newCollection != null)
                {
                    foreach (var item in newCollection)
                    {
                        originalCollection.Add(item);
                    }
                }
            }
            else if (newCollection != null && newCollection.Count > 0)
            {
                // A null original becomes a fresh list only when there is something to add; when
                // the new list is null or empty as well, null is returned.
                originalCollection = new List<T>();
                foreach (var item in newCollection)
                {
                    originalCollection.Add(item);
                }
            }
            return originalCollection;
        }

        public static IList<StatusChange> GenerateStatusChange(IList<StatusChange> originalStatusChange, IList<StatusChange> newStatusChange, IList<Manifest> manifestsToRemove)
        {
            // Every existing StatusChange needs a non-null Manifest, since its Id is read for each
            // removed manifest.
            return MergeItems<StatusChange, Manifest>(originalStatusChange, newStatusChange, manifestsToRemove, (StatusChange existing, Manifest remove) =>
            {
                if (existing.Manifest.Id == remove.Id)
                {
                    return true;
                }
                return false;
            });
        }

        public static IList<StatusHelper.QuestionnaireLink> GenerateQuestionnaires(IList<StatusHelper.QuestionnaireLink> originalQuestionnaires, IList<StatusHelper.QuestionnaireLink> newQuestionnaires, IList<Manifest> manifestsToRemove)
        {
            // Same manifest-id match as for status changes, applied to questionnaire links.
            return MergeItems<StatusHelper.QuestionnaireLink, Manifest>(originalQuestionnaires, newQuestionnaires, manifestsToRemove, (StatusHelper.QuestionnaireLink existing, Manifest remove) =>
            {
                if (existing.Manifest.Id == remove.Id)
                {
                    return true;
                }
                return false;
            });
        }

        public static IList<PalletData> GeneratePalletData(IList<PalletData> originalPalletData, IList<PalletData> newPalletData, IList<Manifest> manifestsToRemove)
        {
            // Pallet data is linked to a removed manifest by that manifest's Id.
            return MergeItems<PalletData, Manifest>(originalPalletData, newPalletData, manifestsToRemove, (PalletData existing, Manifest remove) =>
            {
                if (existing.Manifest.Id == remove.Id)
                {
                    return true;
                }
                return false;
            });
        }

        public static IList<PalletQuantity> GeneratePalletQuantities(IList<PalletQuantity> originalPalletQuantities, IList<PalletQuantity> newPalletQuantities, IList<Manifest> manifestsToRemove)
        {
            // Pallet quantities are linked to a removed manifest by that manifest's Id.
            return MergeItems<PalletQuantity, Manifest>(originalPalletQuantities, newPalletQuantities, manifestsToRemove, (PalletQuantity existing, Manifest remove) =>
            {
                if (existing.Manifest.Id == remove.Id)
                {
                    return true;
                }
                return false;
            });
        }

        /// <summary>
        /// Works on field keys instead of manifests. Each amendment holds a collection of
        /// name/value fields, so removal and merging happen field by field, not item by item.
        /// keysToRemove must be non-null whenever originalAmendments is non-null.
        /// </summary>
        public static IList<JobAmendment> GenerateJobAmendments(IList<JobAmendment> originalAmendments, IList<JobAmendment> newAmendments, IList<string> keysToRemove)
        {
            //this is going to be complex because it will be any number of fields, and they need to be parsed
            if (originalAmendments != null)
            {
                //on our side locally
                var itemsToRemoveList = new List<JobAmendment>();
                // Every existing amendment is visited, not just ones tied to a job, so a key in
                // keysToRemove is stripped from all amendments that carry it.
                foreach (var remove in originalAmendments)
                {
                    //now of the 3 different things to edit, this is more complicated because it's a collection (of fields)
                    //so we have to find every single one
                    var fieldsToRemove = new NameValueItemCollection();
                    // Fields are gathered first and removed afterwards, so FieldsToAmend is not
                    // changed while it is being enumerated.
                    foreach (NameValueItem field in remove.FieldsToAmend)
                    {
                        if (keysToRemove.Contains(field.Key))
                        {
                            fieldsToRemove.Add(field);
                        }
                    }
                    foreach (var field in fieldsToRemove)
                    {
                        remove.FieldsToAmend.Remove(field);
                    }
                    //now if after that there's none left, remove the item entirely
                    if (remove.FieldsToAmend.Count == 0)
                    {
                        itemsToRemoveList.Add(remove);
                    }
                }
                foreach (var item in itemsToRemoveList)
                {
                    originalAmendments.Remove(item);
                }

                if (newAmendments != null)
                {
                    foreach (var amendment in newAmendments)
                    {
                        //so we go through all of the fields in this new amendment and check if this already exists
                        var existing = originalAmendments.Where(o => o.JobGuid == amendment.JobGuid).FirstOrDefault();
                        if (existing != null)
                        {
                            //it's been found, we need to add individual fields
                            foreach (NameValueItem field in amendment.FieldsToAmend)
                            {
                                //it the key does not exists, add it, if it does, remove it then re-add it
                                var existingField = existing.FieldsToAmend.Where(o => o.Key == field.Key).FirstOrDefault();
                                if (existingField != null)
                                {
                                    existing.FieldsToAmend.Remove(existingField);
                                }
                                existing.FieldsToAmend.Add(field);
                            }
                        }
                        else
                        {
                            // The new amendment object is added as it is. A later entry in
                            // newAmendments with the same JobGuid will then find it, and will
                            // merge its fields into that same object.
                            originalAmendments.Add(amendment);
                        }
                    }
                }
                // An empty result is turned into null, so callers of this method must handle a
                // null return. MergeItems does not do this.
                if (originalAmendments != null && originalAmendments.Count == 0)
                {
                    originalAmendments = null;
                }

            }
            else if (newAmendments != null && newAmendments.Count > 0)
            {
                // Copies into a new list, so the returned list is not the caller's newAmendments,
                // though the amendment objects in it are the same ones.
                originalAmendments = new List<JobAmendment>();
                foreach (var amendment in newAmendments)
                {
                    originalAmendments.Add(amendment);
                }
            }
            return originalAmendments;
        }

        public static IList<JobShortageWrapper> GenerateJobShortageWrapper(IList<JobShortageWrapper> originalJobShortageWrappers, IList<JobShortageWrapper> newJobShortageWrappers, IList<Manifest> manifestsToRemove)
        {
            // Matches on the job alone, so every shortage wrapper for the removed manifest's JobId
            // is dropped.
            return MergeItems<JobShortageWrapper, Manifest>(originalJobShortageWrappers, newJobShortageWrappers, manifestsToRemove, (JobShortageWrapper existing, Manifest remove) =>
            {
                if (existing.JobGuid == remove.JobId)
                {
                    return true;
                }
                return false;
            });
        }

        public static IList<VehicleAllocation> GenerateVehicleAllocation(IList<VehicleAllocation> originalVehicleAllocations, IList<VehicleAllocation> newVehicleAllocations, IList<Manifest> manifestsToRemove)
        {
            // Allocations store a ManifestId directly, so no Manifest object has to be
            // dereferenced on the existing item.
            return MergeItems<VehicleAllocation, Manifest>(originalVehicleAllocations, newVehicleAllocations, manifestsToRemove, (VehicleAllocation existing, Manifest remove) =>
            {
                if (existing.ManifestId == remove.Id)
                {
                    return true;
                }
                return false;
            });
        }

        public static IList<TrailerAllocation> GenerateTrailerAllocation(IList<TrailerAllocation> originalTrailerAllocation, IList<TrailerAllocation> newTrailerAllocation, IList<Manifest> manifestsToRemove)
        {
            // Trailer allocations match on ManifestId, in the same way as vehicle allocations.
            return MergeItems<TrailerAllocation, Manifest>(originalTrailerAllocation, newTrailerAllocation, manifestsToRemove, (TrailerAllocation existing, Manifest remove) =>
            {
                if (existing.ManifestId == remove.Id)
                {
                    return true;
                }
                return false;
            });
        }
        public static IList<DriverAllocation> GenerateDriverAllocation(IList<DriverAllocation> originalDriverAllocation, IList<DriverAllocation> newDriverAllocation, IList<Manifest> manifestsToRemove)
        {
            // Driver allocations match on ManifestId, in the same way as vehicle allocations.
            return MergeItems<DriverAllocation, Manifest>(originalDriverAllocation, newDriverAllocation, manifestsToRemove, (DriverAllocation existing, Manifest remove) =>
            {
                if (existing.ManifestId == remove.Id)
                {
                    return true;
                }
                return false;
            });
        }

        public static IList<GoodsAmendment> GenerateGoodsAmendment(IList<GoodsAmendment> originalAmendments, IList<GoodsAmendment> newAmendments, IList<Manifest> manifestsToRemove)
        {
            return MergeItems<GoodsAmendment, Manifest>(originalAmendments, newAmendments, manifestsToRemove, (GoodsAmendment existing, Manifest remove) =>
            {
                // All three of job guid, stage guid and job number must agree, so an amendment for
                // the same job but another stage or number is kept.
                if (existing.JobGuid == remove.JobId && existing.StageGuid == remove.StageId && existing.JobNumber == remove.JobNumber)
                {
                    return true;
                }
                return false;
            });
        }

        public static IList<AddressAmendment> GenerateAddressAmendment(IList<AddressAmendment> originalAddressAmendments, IList<AddressAmendment> newAddressAmendments, IList<Manifest> manifestsToRemove)
        {
            return MergeItems<AddressAmendment, Manifest>(originalAddressAmendments, newAddressAmendments, manifestsToRemove, (AddressAmendment existing, Manifest remove) =>
            {
                // Job and stage must both agree; the job number is not compared here, unlike for
                // goods amendments.
                if (existing.JobGuid == remove.JobId && existing.StageGuid == remove.StageId)
                {
                    return true;
                }
                return false;
            });
        }

        /// <summary>
        /// Follows the same steps as GenerateJobAmendments, but new amendments are matched to
        /// existing ones by JobId, not JobGuid. It also returns null when the merged list is empty.
        /// </summary>
        public static IList<ExtraFieldAmendment> GenerateExtraFieldAmendment(IList<ExtraFieldAmendment> originalAmendments, IList<ExtraFieldAmendment> newAmendments, IList<string> keysToRemove)
        {
            //this is going to be complex because it will be any number of fields, and they need to be parsed
            if (originalAmendments != null)
            {
                //on our side locally
                var itemsToRemoveList = new List<ExtraFieldAmendment>();
                foreach (var remove in originalAmendments)
                {
                    //now of the 3 different things to edit, this is more complicated because it's a collection (of fields)
                    //so we have to find every single one
                    var fieldsToRemove = new NameValueItemCollection();
                    // Gathering before removing keeps FieldsToAmend unchanged while it is
                    // enumerated.
                    foreach (var field in remove.FieldsToAmend)
                    {
                        if (keysToRemove.Contains(field.Key))
                        {
                            fieldsToRemove.Add(field);
                        }
                    }
                    foreach (var field in fieldsToRemove)
                    {
                        remove.FieldsToAmend.Remove(field);
                    }
                    //now if after that there's none left, remove the item entirely
                    if (remove.FieldsToAmend.Count == 0)
                    {
                        itemsToRemoveList.Add(remove);
                    }
                }
                foreach (var item in itemsToRemoveList)
                {
                    originalAmendments.Remove(item);
                }

                if (newAmendments != null)
                {
                    foreach (var amendment in newAmendments)
                    {
                        //so we go through all of the fields in this new amendment and check if this already exists
                        var existing = originalAmendments.Where(o => o.JobId == amendment.JobId).FirstOrDefault();
                        if (existing != null)
                        {
                            //it's been found, we need to add individual fields
                            foreach (var field in amendment.FieldsToAmend)
                            {
                                //it the key does not exists, add it, if it does, remove it then re-add it
                                var existingField = existing.FieldsToAmend.Where(o => o.Key == field.Key).FirstOrDefault();
                                if (existingField != null)
                                {
                                    existing.FieldsToAmend.Remove(existingField);
                                }
                                existing.FieldsToAmend.Add(field);
                            }
                        }
                        else
                        {
                            // Added by reference; later new amendments for the same JobId merge
                            // into this object.
                            originalAmendments.Add(amendment);
                        }
                    }
                }
                // An empty result becomes null, which is the same contract as the other
                // keyed-amendment methods.
                if (originalAmendments != null && originalAmendments.Count == 0)
                {
                    originalAmendments = null;
                }

            }
            else if (newAmendments != null && newAmendments.Count > 0)
            {
                originalAmendments = new List<ExtraFieldAmendment>();
                foreach (var amendment in newAmendments)
                {
                    originalAmendments.Add(amendment);
                }
            }
            return originalAmendments;
        }

        public static IList<SiloInformationWrapper> GenerateSiloInformationWrapper(IList<SiloInformationWrapper> originalSiloInformationWrapperList, IList<SiloInformationWrapper> newSiloInformationWrapperList, IList<Manifest> manifestsToRemove)
        {
            // Silo wrappers are linked to a removed manifest by its JobId alone.
            return MergeItems<SiloInformationWrapper, Manifest>(originalSiloInformationWrapperList, newSiloInformationWrapperList, manifestsToRemove, (SiloInformationWrapper existing, Manifest remove) =>
            {
                if (existing.JobGuid == remove.JobId)
                {
                    return true;
                }
                return false;
            });
        }

        public static IList<TankInformationWrapper> GenerateTankInformationWrapper(IList<TankInformationWrapper> originalTankInformationWrapperList, IList<TankInformationWrapper> newTankInformationWrapperList, IList<Manifest> manifestsToRemove)
        {
            return MergeItems<TankInformationWrapper, Manifest>(originalTankInformationWrapperList, newTankInformationWrapperList, manifestsToRemove, (TankInformationWrapper existing, Manifest remove) =>
            {
                // Tank wrappers are matched by load: an existing LoadId equal to the removed
                // manifest's LoadReference marks the wrapper for removal.
                if (existing.LoadId == remove.LoadReference)
                {
                    return true;
                }

                return false;
            });
        }

        /// <summary>
        /// Follows the same field-level rules as GenerateJobAmendments, matching on JobGuid. It
        /// returns null when nothing is left, and needs keysToRemove to be non-null when an
        /// original list exists.
        /// </summary>
        public static IList<InstructionsAmendment> GenerateInstructionsAmendment(IList<InstructionsAmendment> originalAmendments, IList<InstructionsAmendment> newAmendments, IList<string> keysToRemove)
        {
            //this is going to be complex because it will be any number of fields, and they need to be parsed
            if (originalAmendments != null)
            {
                //on our side locally
                var itemsToRemoveList = new List<InstructionsAmendment>();
                foreach (var remove in originalAmendments)
                {
                    //now of the 3 different things to edit, this is more complicated because it's a collection (of fields)
                    //so we have to find every single one
                    var fieldsToRemove = new NameValueItemCollection();
                    // Fields whose keys are in keysToRemove are gathered here and removed after
                    // the loop ends.
                    foreach (NameValueItem field in remove.FieldsToAmend)
                    {
                        if (keysToRemove.Contains(field.Key))
                        {
                            fieldsToRemove.Add(field);
                        }
                    }
                    foreach (var field in fieldsToRemove)
                    {
                        remove.FieldsToAmend.Remove(field);
                    }
                    //now if after that there's none left, remove the item entirely
                    if (remove.FieldsToAmend.Count == 0)
                    {
                        itemsToRemoveList.Add(remove);
                    }
                }
                foreach (var item in itemsToRemoveList)
                {
                    originalAmendments.Remove(item);
                }

                if (newAmendments != null)
                {
                    foreach (var amendment in newAmendments)
                    {
                        //so we go through all of the fields in this new amendment and check if this already exists
                        var existing = originalAmendments.Where(o => o.JobGuid == amendment.JobGuid).FirstOrDefault();
                        if (existing != null)
                        {
                            //it's been found, we need to add individual fields
                            foreach (NameValueItem field in amendment.FieldsToAmend)
                            {
                                //it the key does not exists, add it, if it does, remove it then re-add it
                                var existingField = existing.FieldsToAmend.Where(o => o.Key == field.Key).FirstOrDefault();
                                if (existingField != null)
                                {
                                    existing.FieldsToAmend.Remove(existingField);
                                }
                                existing.FieldsToAmend.Add(field);
                            }
                        }
                        else
                        {
                            originalAmendments.Add(amendment);
                        }
                    }
                }
                // Empty becomes null, so an emptied list is not kept for this job's instructions.
                if (originalAmendments != null && originalAmendments.Count == 0)
                {
                    originalAmendments = null;
                }

            }
            else if (newAmendments != null && newAmendments.Count > 0)
            {
                originalAmendments = new List<InstructionsAmendment>();
                foreach (var amendment in newAmendments)
                {
                    originalAmendments.Add(amendment);
                }
            }
            return originalAmendments;
        }

    }
}
