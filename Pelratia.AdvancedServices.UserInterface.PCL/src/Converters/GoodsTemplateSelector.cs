/*
 * Picks the data template for each goods row from layouts supplied through its template
 * properties. The constructor reads the company's goods settings into the flag properties once;
 * OnSelectTemplate then reads only those flags, the licence check and the container's binding
 * context. Selection runs in a fixed order: the single-company override first, then the licence
 * check, then either the charges layouts or the standard layouts. In those last two branches new
 * goods are matched before the amendment level, and the quantities and waste-handling flags pick
 * among variants of the same layout.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.TradeLedger;
using Xamarin.Forms;
using Pelratia.AdvancedServices.ViewModels.Drivers;

namespace Pelratia.AdvancedServices.UserInterface.Converters
{
    /// <summary>
    /// Chooses the goods row layout from company settings, licence, proof stage and whether the
    /// goods are new.
    /// </summary>
    public class GoodsTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// Settings are read once at construction, so changes to company settings need a new
        /// selector to take effect.
        /// </summary>
        public GoodsTemplateSelector()
        {
            // Company settings apply only in the manifest hub app; elsewhere goods are read-only
            // standard with no charges or waste handling.
            if (MasApplication.Current.ApplicationIdentifier == "com.pelratia.advancedservices.manifesthub")
            {
                // When true, OnSelectTemplate uses only the charge layouts, and
                // ShowAdditionalGoodsQuantities has no effect on which template is returned.
                ShowExtraChargesNotGoods =
                    ClientDataCache.GetCompanySettingToType<bool>("ShowExtraChargesNotGoodsManifests");
                // In the standard (non-charges) branch this picks the All variants over the
                // Standard ones; for example, an existing row under Quantities gets
                // EditableAllGoodsQuantitiesTemplate rather than
                // EditableStandardGoodsQuantitiesTemplate.
                ShowAdditionalGoodsQuantities =
                    ClientDataCache.GetCompanySettingToType<bool>("ShowAdditionalGoodsQuantitiesManifests");
                // Adds the waste-handling variant of whichever layout is chosen, in both the
                // charges and the standard branch.
                WasteHandlingEnabled =
                    ClientDataCache.GetCompanySettingToType<bool>("WasteHandlingFeaturesManifests");
                // Defaults to None when the company setting is missing.
                AllowAdditionOfGoods =
                    ClientDataCache.GetCompanySettingToType<AllowAdditionOfGoods>("AllowAdditionOfGoodsManifests",
                        TradeLedger.AllowAdditionOfGoods.None);
                // With the None default, existing goods get a read-only layout unless the setting
                // says otherwise.
                AllowAmendmentOfGoods =
                    ClientDataCache.GetCompanySettingToType<AllowAmendmentOfGoods>("AllowAmendmentOfGoodsManifests",
                        TradeLedger.AllowAmendmentOfGoods.None);
            }
            else
            {
                // With every flag off and both levels None, a licensed new row gets
                // StandardEditableGoodsTemplate and an existing row gets
                // ReadOnlyStandardGoodsTemplate.
                ShowExtraChargesNotGoods = false;
                ShowAdditionalGoodsQuantities = false;
                WasteHandlingEnabled = false;
                AllowAdditionOfGoods = TradeLedger.AllowAdditionOfGoods.None;
                AllowAmendmentOfGoods = TradeLedger.AllowAmendmentOfGoods.None;
            }
        }

        /// <summary>
        /// Each template is assigned by whoever creates the selector; a case whose template was
        /// never assigned makes OnSelectTemplate return null.
        /// </summary>
        public DataTemplate ReadOnlyTmsTemplate { get; set; }

        public DataTemplate ReadOnlyTmsJobGoodsTemplate { get; set; }

        public DataTemplate ReadOnlyStandardGoodsTemplate { get; set; }

        public DataTemplate ReadOnlyAllGoodsTemplate { get; set; }

        public DataTemplate EditableStandardGoodsDescriptionsTemplate { get; set; }

        public DataTemplate EditableAllGoodsDescriptionsTemplate { get; set; }

        public DataTemplate EditableStandardGoodsQuantitiesTemplate { get; set; }

        public DataTemplate EditableAllGoodsQuantitiesTemplate { get; set; }

        public DataTemplate StandardEditableGoodsTemplate { get; set; }

        public DataTemplate AllEditableGoodsTemplate { get; set; }

        public DataTemplate ReadOnlyGoodsChargesTemplate { get; set; }

        public DataTemplate EditableGoodsDescriptionChargesTemplate { get; set; }

        public DataTemplate EditableGoodsQuantitiesChargesTemplate { get; set; }

        public DataTemplate AllEditableGoodsChargesTemplate { get; set; }

        public DataTemplate ReadOnlyStandardGoodsWasteHandlingTemplate { get; set; }

        public DataTemplate ReadOnlyAllGoodsWasteHandlingTemplate { get; set; }

        public DataTemplate EditableStandardGoodsDescriptionsWasteHandlingTemplate { get; set; }

        public DataTemplate EditableAllGoodsDescriptionsWasteHandlingTemplate { get; set; }

        public DataTemplate EditableStandardGoodsQuantitiesWasteHandlingTemplate { get; set; }

        public DataTemplate EditableAllGoodsQuantitiesWasteHandlingTemplate { get; set; }

        public DataTemplate StandardEditableGoodsWasteHandlingTemplate { get; set; }

        public DataTemplate AllEditableGoodsWasteHandlingTemplate { get; set; }

        public DataTemplate AllEditableGoodsChargesWasteHandlingTemplate { get; set; }

        public DataTemplate ReadOnlyGoodsChargesWasteHandlingTemplate { get; set; }

        public DataTemplate EditableGoodsDescriptionChargesWasteHandlingTemplate { get; set; }

        public DataTemplate EditableGoodsQuantitiesChargesWasteHandlingTemplate { get; set; }

        /// <summary>
        /// The flag and level properties have public setters, so values assigned after
        /// construction, for example from XAML, replace what the constructor read from company
        /// settings.
        /// </summary>
        public bool ShowAdditionalGoodsQuantities { get; set; }

        public bool ShowExtraChargesNotGoods { get; set; }

        public bool WasteHandlingEnabled { get; set; }


        public AllowAdditionOfGoods AllowAdditionOfGoods { get; set; }

        public AllowAmendmentOfGoods AllowAmendmentOfGoods { get; set; }


        /// <summary>
        /// Runs once for each item the list needs a template for, so every branch reads only fields
        /// already held and the binding context, with no further settings lookups.
        /// </summary>
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // The container's binding context supplies the manifest and proof stage for the
            // company-specific layouts.
            var itemSource = container as View;
            // If the container is not a View or has no binding context, viewContext stays null and
            // the company-specific block is skipped entirely.
            var parent = itemSource?.BindingContext;
            ManifestExtraGoodsModel viewContext = null;
            // Only a ManifestExtraGoodsModel context carries the manifest and proof stage; any
            // other binding context is treated like no context.
            if (parent is ManifestExtraGoodsModel)
                viewContext = (ManifestExtraGoodsModel)parent;


            // This company's layouts depend on proof stage and job type and override every setting
            // below.
            if (viewContext?.Manifest != null && viewContext.Manifest.CompanyId == CompanyLogic.RalveLio.COMPANY_ID)
            {
                //Hardcoded for one company at its request.

                switch (viewContext.CurrentProofType)
                {
                    // For example, a non-BW manifest at Delivery gets
                    // StandardEditableGoodsWasteHandlingTemplate even when WasteHandlingEnabled is
                    // false, because this block ignores the flags.
                    case ProofType.Delivery:
                        // BW jobs get description-editable rows on delivery, quantity-editable
                        // rows on certify, and standard read-only rows otherwise.
                        if (viewContext.Manifest.JobType == "BW")
                            return EditableStandardGoodsDescriptionsWasteHandlingTemplate;
                        return StandardEditableGoodsWasteHandlingTemplate;
                    // BW rows at Certify allow only quantity edits; any other job type gets the
                    // read-only waste-handling layout.
                    case ProofType.Certify:
                        if (viewContext.Manifest.JobType == "BW")
                            return EditableStandardGoodsQuantitiesWasteHandlingTemplate;
                        return ReadOnlyAllGoodsWasteHandlingTemplate;
                    // ProofType.None and any other proof value share this branch, so only Delivery
                    // and Certify give editable layouts for this company.
                    case ProofType.None:
                    default:
                        if (viewContext.Manifest.JobType == "BW")
                            return ReadOnlyStandardGoodsTemplate;
                        // Outside a proof stage, job goods and other goods use different read-only
                        // layouts.
                        if (!(item is ManifestGoods) || !(item as ManifestGoods).IsJobGoods)
                            return ReadOnlyTmsTemplate;
                        return ReadOnlyTmsJobGoodsTemplate;
                }
            }

            // Without the TMS Go licence goods are always read-only, whatever the company settings
            // allow.
            if (!ClientDataCache.TmsGoLicenseExists)
            {
                // Items that are not ManifestGoods are treated as non-job goods and get
                // ReadOnlyTmsTemplate.
                if (!(item is ManifestGoods) || !(item as ManifestGoods).IsJobGoods)
                    return ReadOnlyTmsTemplate;
                return ReadOnlyTmsJobGoodsTemplate;
            }

            // Charges mode shows charge-based layouts; new goods are always fully editable there.
            if (ShowExtraChargesNotGoods)
            {
                // IsNew is tested before the amendment level, so a new row is editable even when
                // amendment is None.
                if (item is ManifestGoods && ((ManifestGoods) item).IsNew)
                {
                    if (WasteHandlingEnabled)
                        return AllEditableGoodsChargesWasteHandlingTemplate;
                    return AllEditableGoodsChargesTemplate;
                }
                
                // Amendment level picks which fields are editable; waste handling adds its variant
                // of each layout.
                if (AllowAmendmentOfGoods == AllowAmendmentOfGoods.None)
                {
                    // Existing goods with amendment None are shown read-only, with or without the
                    // waste-handling fields.
                    if (WasteHandlingEnabled)
                        return ReadOnlyGoodsChargesWasteHandlingTemplate;
                    return ReadOnlyGoodsChargesTemplate;
                }
                // Descriptions lets only the description field change on existing goods.
                if (AllowAmendmentOfGoods == AllowAmendmentOfGoods.Descriptions)
                {
                    if (WasteHandlingEnabled)
                        return EditableGoodsDescriptionChargesWasteHandlingTemplate;
                    return EditableGoodsDescriptionChargesTemplate;
                }
                // Quantities lets only the quantity fields change on existing goods.
                if (AllowAmendmentOfGoods == AllowAmendmentOfGoods.Quantities)
                {
                    if (WasteHandlingEnabled)
                        return EditableGoodsQuantitiesChargesWasteHandlingTemplate;
                    return EditableGoodsQuantitiesChargesTemplate;
                }
                // Both is the same layout as new goods, since every field is editable.
                if (AllowAmendmentOfGoods == AllowAmendmentOfGoods.Both)
                {
                    // Existing goods under Both use the same layout as new goods in charges mode.
                    if (WasteHandlingEnabled)
                        return AllEditableGoodsChargesWasteHandlingTemplate;
                    return AllEditableGoodsChargesTemplate;
                }
            }
            else
            {
                // New goods can be fully edited regardless of the amendment setting, because they
                // have not been agreed yet.
                if (item is ManifestGoods && ((ManifestGoods) item).IsNew)
                {
                    // The four checks cover every pair of the two flags, so a new row always
                    // returns here and never reaches the fallback.
                    if (!ShowAdditionalGoodsQuantities && !WasteHandlingEnabled)
                        return StandardEditableGoodsTemplate;
                    if (!ShowAdditionalGoodsQuantities && WasteHandlingEnabled)
                        return StandardEditableGoodsWasteHandlingTemplate;
                    if (ShowAdditionalGoodsQuantities && !WasteHandlingEnabled)
                        return AllEditableGoodsTemplate;
                    // For example, ShowAdditionalGoodsQuantities true and WasteHandlingEnabled
                    // true give AllEditableGoodsWasteHandlingTemplate.
                    if (ShowAdditionalGoodsQuantities && WasteHandlingEnabled)
                        return AllEditableGoodsWasteHandlingTemplate;
                }
                else
                {
                    // Each amendment block below again covers all four flag pairs, so a known
                    // level always returns inside its own block.
                    if (AllowAmendmentOfGoods == AllowAmendmentOfGoods.None)
                    {
                        // Read-only rows still follow the quantities and waste-handling flags, so
                        // the same columns are shown as in the editable layouts.
                        if (!ShowAdditionalGoodsQuantities && !WasteHandlingEnabled)
                            return ReadOnlyStandardGoodsTemplate;
                        if (!ShowAdditionalGoodsQuantities && WasteHandlingEnabled)
                            return ReadOnlyStandardGoodsWasteHandlingTemplate;
                        if (ShowAdditionalGoodsQuantities && !WasteHandlingEnabled)
                            return ReadOnlyAllGoodsTemplate;
                        if (ShowAdditionalGoodsQuantities && WasteHandlingEnabled)
                            return ReadOnlyAllGoodsWasteHandlingTemplate;
                    }

                    // Descriptions: only the description column is editable, with the column set
                    // chosen by the two flags.
                    if (AllowAmendmentOfGoods == AllowAmendmentOfGoods.Descriptions)
                    {
                        if (!ShowAdditionalGoodsQuantities && !WasteHandlingEnabled)
                            return EditableStandardGoodsDescriptionsTemplate;
                        if (!ShowAdditionalGoodsQuantities && WasteHandlingEnabled)
                            return EditableStandardGoodsDescriptionsWasteHandlingTemplate;
                        if (ShowAdditionalGoodsQuantities && !WasteHandlingEnabled)
                            return EditableAllGoodsDescriptionsTemplate;
                        if (ShowAdditionalGoodsQuantities && WasteHandlingEnabled)
                            return EditableAllGoodsDescriptionsWasteHandlingTemplate;
                    }

                    // Quantities: only the quantity columns are editable, with the Standard or All
                    // set chosen by ShowAdditionalGoodsQuantities.
                    if (AllowAmendmentOfGoods == AllowAmendmentOfGoods.Quantities)
                    {
                        if (!ShowAdditionalGoodsQuantities && !WasteHandlingEnabled)
                            return EditableStandardGoodsQuantitiesTemplate;
                        if (!ShowAdditionalGoodsQuantities && WasteHandlingEnabled)
                            return EditableStandardGoodsQuantitiesWasteHandlingTemplate;
                        if (ShowAdditionalGoodsQuantities && !WasteHandlingEnabled)
                            return EditableAllGoodsQuantitiesTemplate;
                        if (ShowAdditionalGoodsQuantities && WasteHandlingEnabled)
                            return EditableAllGoodsQuantitiesWasteHandlingTemplate;
                    }

                    // Existing goods under Both share the new-goods layouts.
                    if (AllowAmendmentOfGoods == AllowAmendmentOfGoods.Both)
                    {
                        // For example, flags both false give StandardEditableGoodsTemplate, which
                        // is also what a new row gets.
                        if (!ShowAdditionalGoodsQuantities && !WasteHandlingEnabled)
                            return StandardEditableGoodsTemplate;
                        if (!ShowAdditionalGoodsQuantities && WasteHandlingEnabled)
                            return StandardEditableGoodsWasteHandlingTemplate;
                        if (ShowAdditionalGoodsQuantities && !WasteHandlingEnabled)
                            return AllEditableGoodsTemplate;
                        if (ShowAdditionalGoodsQuantities && WasteHandlingEnabled)
                            return AllEditableGoodsWasteHandlingTemplate;
                    }
                }
            }

            // Reached when the amendment level is none of the known values; falls back to the
            // safest read-only layout.
            return ReadOnlyStandardGoodsTemplate;
        }
    }
}
