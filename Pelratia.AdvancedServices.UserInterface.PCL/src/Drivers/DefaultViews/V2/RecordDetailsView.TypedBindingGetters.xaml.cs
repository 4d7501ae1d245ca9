/*
 * Static helpers in the RecordDetailsView partial class read and write properties of an
 * EnterProofDocumentModel for data bindings on the view, in one group per section: temperatures,
 * seal numbers, job weights, job volumes, job instructions, barcode summary and questionnaires.
 * Property getters return a (value, bool) pair. A non-null model gives the property with true, and
 * a null model gives the type's default (null, false or 0) with false, so a caller can tell a
 * missing model from a default value. Setters assign only when the model is non-null and otherwise
 * do nothing. The Source helpers and the GetModelBefore and GetModelAfter helpers pass the model
 * straight through with no null check. The class holds no state of its own; every value read or
 * written lives on the model, so the calls need no particular order.
 */
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.ViewModels;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
	public partial class RecordDetailsView : ContentView
    {
        /// <summary>
        /// Reads the ShowTemperatures command. The flag, not the command, tells the two empty cases
        /// apart: a model whose ShowTemperatures is null gives (null, true), while no model at all
        /// gives (null, false). It uses an if block where the other getters use a conditional
        /// expression, but the results have the same shape.
        /// </summary>
        private static (ICommand, bool) GetShowTemperatures(EnterProofDocumentModel model)
        {
            var EmbeddedPageModel = model;
            // The null test uses the is pattern, which ignores any == operator overload the model
            // type might declare, so only a real null reference counts as missing.
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            if (EmbeddedPageModelNotNull)
            {
                return (EmbeddedPageModel.ShowTemperatures, true);
            }
            // Reached only for a null model; false in the second slot marks the command as
            // unavailable rather than unset.
            return (null, false);
        }
        /// <summary>
        /// Returns the model unchanged as an object. Every ShowTemperaturesSource, TemperaturesRefreshingSource, EnableSealNumbersSource and similar helper has
        /// this shape, and any of them may be handed null with no check.
        /// </summary>
        private static object ShowTemperaturesSource(EnterProofDocumentModel model)
        {
            return model;
        }
        /// <summary>
        /// Reads TemperaturesRefreshing. Both slots matter: a model that is not refreshing gives
        /// (false, true), and no model gives (false, false), so a caller must check the second
        /// value before trusting a false first value.
        /// </summary>
        private static (bool, bool) GetTemperaturesRefreshing(EnterProofDocumentModel model)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            // The conditional reads the property only on the non-null branch, so a null model
            // cannot raise a NullReferenceException here.
            return EmbeddedPageModelNotNull ? (EmbeddedPageModel.TemperaturesRefreshing, true) : (false, false);
        }
        /// <summary>
        /// Writes TemperaturesRefreshing back to the model. With a null model the value is dropped
        /// without an exception, so a following GetTemperaturesRefreshing still returns (false,
        /// false).
        /// </summary>
        private static void SetTemperaturesRefreshing(EnterProofDocumentModel model, bool value)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            if (EmbeddedPageModelNotNull)
            {
                // The assignment goes through the model's own property setter, so whatever that
                // setter does runs at this point.
                EmbeddedPageModel.TemperaturesRefreshing = value;
                return;
            }
        }
        private static object TemperaturesRefreshingSource(EnterProofDocumentModel model)
        {
            return model;
        }
        /// <summary>
        /// Pass-through that returns the model with true in every case, including (null, true) for
        /// a null model; it reads no property, so nothing is checked.
        /// </summary>
        private static (EnterProofDocumentModel, bool) GetModelAfterTemperaturesRefreshing(EnterProofDocumentModel model)
        {
            return (model, true);
        }
        /// <summary>
        /// Reads EnableSealNumbers with the same null rule as the other bool getters: (false,
        /// false) for no model, (value, true) otherwise.
        /// </summary>
        private static (bool, bool) GetEnableSealNumbers(EnterProofDocumentModel model)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            return EmbeddedPageModelNotNull ? (EmbeddedPageModel.EnableSealNumbers, true) : (false, false);
        }
        /// <summary>
        /// Writes EnableSealNumbers; a null model turns the call into a no-op rather than an error.
        /// </summary>
        private static void SetEnableSealNumbers(EnterProofDocumentModel model, bool value)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            if (EmbeddedPageModelNotNull)
            {
                EmbeddedPageModel.EnableSealNumbers = value;
                return;
            }
        }
        private static object EnableSealNumbersSource(EnterProofDocumentModel model)
        {
            return model;
        }
        /// <summary>
        /// Reads RequestedItemWidth for the seal numbers section. Example: a model whose width is
        /// 320 gives (320, true), and a null model gives (0, false). A zero width with true is a
        /// real value, while a zero with false means nothing was read.
        /// </summary>
        private static (int, bool) GetSealNumbersRequestedItemWidth(EnterProofDocumentModel model)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            // The cast makes the read go through the member as declared on BaseView, so a
            // same-named member declared on the model type itself is not the one used.
            return EmbeddedPageModelNotNull ? (((BaseView)EmbeddedPageModel).RequestedItemWidth, true) : (0, false);
        }
        private static object SealNumbersRequestedItemWidthSource(EnterProofDocumentModel model)
        {
            return model;
        }
        private static (EnterProofDocumentModel, bool) GetModelAfterSealNumbersRequestedItemWidth(EnterProofDocumentModel model)
        {
            return (model, true);
        }
        /// <summary>
        /// Returns (model, true) unchanged, even when model is null; unlike GetSealNumbersColor
        /// below, it does no null check.
        /// </summary>
        private static (EnterProofDocumentModel, bool) GetModelBeforeSealNumbersColor(EnterProofDocumentModel model)
        {
            return (model, true);
        }
        /// <summary>
        /// Reads SealNumbersColor as a plain string; nothing here parses or validates it. A model
        /// whose color is null gives (null, true), which differs from the (null, false) produced
        /// when no model exists. The color is only read in this file, never written.
        /// </summary>
        private static (string, bool) GetSealNumbersColor(EnterProofDocumentModel model)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            return EmbeddedPageModelNotNull ? (EmbeddedPageModel.SealNumbersColor, true) : (null, false);
        }
        private static object SealNumbersColorSource(EnterProofDocumentModel model)
        {
            return model;
        }
        /// <summary>
        /// Reads SealNumbersRefreshing; no model yields (false, false), and an idle model yields
        /// (false, true).
        /// </summary>
        private static (bool, bool) GetSealNumbersRefreshing(EnterProofDocumentModel model)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            return EmbeddedPageModelNotNull ? (EmbeddedPageModel.SealNumbersRefreshing, true) : (false, false);
        }
        /// <summary>
        /// Writes SealNumbersRefreshing when a model exists; with a null model the passed value,
        /// true or false, is discarded.
        /// </summary>
        private static void SetSealNumbersRefreshing(EnterProofDocumentModel model, bool value)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            if (EmbeddedPageModelNotNull)
            {
                EmbeddedPageModel.SealNumbersRefreshing = value;
                return;
            }
        }
        private static object SealNumbersRefreshingSource(EnterProofDocumentModel model)
        {
            return model;
        }
        /// <summary>
        /// Returns (model, true) with no property read, so a null model also comes back flagged
        /// true.
        /// </summary>
        private static (EnterProofDocumentModel, bool) GetModelAfterSealNumbersRefreshing(EnterProofDocumentModel model)
        {
            return (model, true);
        }
        /// <summary>
        /// Reads EnableJobWeights; the weights section repeats the seal numbers pattern of enable
        /// flag, width, color and refreshing flag.
        /// </summary>
        private static (bool, bool) GetEnableJobWeights(EnterProofDocumentModel model)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            return EmbeddedPageModelNotNull ? (EmbeddedPageModel.EnableJobWeights, true) : (false, false);
        }
        /// <summary>
        /// Writes EnableJobWeights only when the model is non-null. The method returns nothing, so
        /// a caller cannot see whether the write happened.
        /// </summary>
        private static void SetEnableJobWeights(EnterProofDocumentModel model, bool value)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            if (EmbeddedPageModelNotNull)
            {
                EmbeddedPageModel.EnableJobWeights = value;
                return;
            }
        }
        private static object EnableJobWeightsSource(EnterProofDocumentModel model)
        {
            return model;
        }
        /// <summary>
        /// Same BaseView width read as GetSealNumbersRequestedItemWidth. The copies are kept separate per section even though
        /// their bodies are identical.
        /// </summary>
        private static (int, bool) GetJobWeightsRequestedItemWidth(EnterProofDocumentModel model)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            return EmbeddedPageModelNotNull ? (((BaseView)EmbeddedPageModel).RequestedItemWidth, true) : (0, false);
        }
        private static object JobWeightsRequestedItemWidthSource(EnterProofDocumentModel model)
        {
            return model;
        }
        /// <summary>
        /// Returns (model, true) unconditionally; a null model is not reported as missing here.
        /// </summary>
        private static (EnterProofDocumentModel, bool) GetModelAfterJobWeightsRequestedItemWidth(EnterProofDocumentModel model)
        {
            return (model, true);
        }
        /// <summary>
        /// Same unconditional pass-through as the one above, returning (model, true) for any input.
        /// </summary>
        private static (EnterProofDocumentModel, bool) GetModelBeforeWeightsColor(EnterProofDocumentModel model)
        {
            return (model, true);
        }
        /// <summary>
        /// Reads WeightsColor as a string. It gives (null, false) only for a null model, while a
        /// model with no color set returns (null, true).
        /// </summary>
        private static (string, bool) GetWeightsColor(EnterProofDocumentModel model)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            return EmbeddedPageModelNotNull ? (EmbeddedPageModel.WeightsColor, true) : (null, false);
        }
        private static object WeightsColorSource(EnterProofDocumentModel model)
        {
            return model;
        }
        /// <summary>
        /// Reads JobWeightsRefreshing, with the (false, false) fallback for a null model.
        /// </summary>
        private static (bool, bool) GetJobWeightsRefreshing(EnterProofDocumentModel model)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            return EmbeddedPageModelNotNull ? (EmbeddedPageModel.JobWeightsRefreshing, true) : (false, false);
        }
        /// <summary>
        /// Writes JobWeightsRefreshing when a model exists and silently skips the write otherwise.
        /// </summary>
        private static void SetJobWeightsRefreshing(EnterProofDocumentModel model, bool value)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            if (EmbeddedPageModelNotNull)
            {
                EmbeddedPageModel.JobWeightsRefreshing = value;
                return;
            }
        }
        private static object JobWeightsRefreshingSource(EnterProofDocumentModel model)
        {
            return model;
        }
        /// <summary>
        /// Returns (model, true) with no check, even for null.
        /// </summary>
        private static (EnterProofDocumentModel, bool) GetModelAfterJobWeightsRefreshing(EnterProofDocumentModel model)
        {
            return (model, true);
        }
        /// <summary>
        /// Reads EnableJobVolumes; the volumes section follows the same enable, width, color and
        /// refreshing set as the weights section.
        /// </summary>
        private static (bool, bool) GetEnableJobVolumes(EnterProofDocumentModel model)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            return EmbeddedPageModelNotNull ? (EmbeddedPageModel.EnableJobVolumes, true) : (false, false);
        }
        /// <summary>
        /// Writes EnableJobVolumes; a null model makes the call a no-op.
        /// </summary>
        private static void SetEnableJobVolumes(EnterProofDocumentModel model, bool value)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            if (EmbeddedPageModelNotNull)
            {
                EmbeddedPageModel.EnableJobVolumes = value;
                return;
            }
        }
        private static object EnableJobVolumesSource(EnterProofDocumentModel model)
        {
            return model;
        }
        /// <summary>
        /// Same BaseView width read as GetSealNumbersRequestedItemWidth, for the volumes section.
        /// </summary>
        private static (int, bool) GetJobVolumesRequestedItemWidth(EnterProofDocumentModel model)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            return EmbeddedPageModelNotNull ? (((BaseView)EmbeddedPageModel).RequestedItemWidth, true) : (0, false);
        }
        private static object JobVolumesRequestedItemWidthSource(EnterProofDocumentModel model)
        {
            return model;
        }
        /// <summary>
        /// Pass-through returning (model, true) for any model, null included.
        /// </summary>
        private static (EnterProofDocumentModel, bool) GetModelAfterJobVolumesRequestedItemWidth(EnterProofDocumentModel model)
        {
            return (model, true);
        }
        /// <summary>
        /// Another unconditional (model, true) pass-through; only the property getters report a
        /// missing model.
        /// </summary>
        private static (EnterProofDocumentModel, bool) GetModelBeforeVolumesColor(EnterProofDocumentModel model)
        {
            return (model, true);
        }
        /// <summary>
        /// Reads VolumesColor and returns it with true, or (null, false) when there is no model;
        /// the string is passed on unchanged.
        /// </summary>
        private static (string, bool) GetVolumesColor(EnterProofDocumentModel model)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            return EmbeddedPageModelNotNull ? (EmbeddedPageModel.VolumesColor, true) : (null, false);
        }
        private static object VolumesColorSource(EnterProofDocumentModel model)
        {
            return model;
        }
        /// <summary>
        /// Reads JobVolumesRefreshing; false in the second slot means the model was null, not that
        /// refreshing is off.
        /// </summary>
        private static (bool, bool) GetJobVolumesRefreshing(EnterProofDocumentModel model)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            return EmbeddedPageModelNotNull ? (EmbeddedPageModel.JobVolumesRefreshing, true) : (false, false);
        }
        /// <summary>
        /// Writes JobVolumesRefreshing back to a non-null model; otherwise the value is lost.
        /// </summary>
        private static void SetJobVolumesRefreshing(EnterProofDocumentModel model, bool value)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            if (EmbeddedPageModelNotNull)
            {
                EmbeddedPageModel.JobVolumesRefreshing = value;
                return;
            }
        }
        private static object JobVolumesRefreshingSource(EnterProofDocumentModel model)
        {
            return model;
        }
        private static (EnterProofDocumentModel, bool) GetModelAfterJobVolumesRefreshing(EnterProofDocumentModel model)
        {
            return (model, true);
        }
        /// <summary>
        /// Reads EnableJobInstructions with the usual (false, false) fallback for a null model.
        /// </summary>
        private static (bool, bool) GetEnableJobInstructions(EnterProofDocumentModel model)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            return EmbeddedPageModelNotNull ? (EmbeddedPageModel.EnableJobInstructions, true) : (false, false);
        }
        /// <summary>
        /// Writes EnableJobInstructions; when the model is null, nothing is written and nothing is
        /// thrown.
        /// </summary>
        private static void SetEnableJobInstructions(EnterProofDocumentModel model, bool value)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            if (EmbeddedPageModelNotNull)
            {
                EmbeddedPageModel.EnableJobInstructions = value;
                return;
            }
        }
        private static object EnableJobInstructionsSource(EnterProofDocumentModel model)
        {
            return model;
        }
        /// <summary>
        /// Same BaseView width read as GetSealNumbersRequestedItemWidth, for the instructions section.
        /// </summary>
        private static (int, bool) GetInstructionsRequestedItemWidth(EnterProofDocumentModel model)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            return EmbeddedPageModelNotNull ? (((BaseView)EmbeddedPageModel).RequestedItemWidth, true) : (0, false);
        }
        private static object InstructionsRequestedItemWidthSource(EnterProofDocumentModel model)
        {
            return model;
        }
        /// <summary>
        /// Returns (model, true) for any input, null included, without reading a property.
        /// </summary>
        private static (EnterProofDocumentModel, bool) GetModelAfterInstructionsRequestedItemWidth(EnterProofDocumentModel model)
        {
            return (model, true);
        }
        /// <summary>
        /// Same pass-through; it cannot report failure because its flag is hard-coded to true.
        /// </summary>
        private static (EnterProofDocumentModel, bool) GetModelBeforeInstructionsColor(EnterProofDocumentModel model)
        {
            return (model, true);
        }
        /// <summary>
        /// Reads InstructionsColor; (null, true) means a model with no color, and (null, false)
        /// means no model.
        /// </summary>
        private static (string, bool) GetInstructionsColor(EnterProofDocumentModel model)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            return EmbeddedPageModelNotNull ? (EmbeddedPageModel.InstructionsColor, true) : (null, false);
        }
        private static object InstructionsColorSource(EnterProofDocumentModel model)
        {
            return model;
        }
        /// <summary>
        /// Reads JobInstructionsRefreshing; a null model yields (false, false).
        /// </summary>
        private static (bool, bool) GetJobInstructionsRefreshing(EnterProofDocumentModel model)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            return EmbeddedPageModelNotNull ? (EmbeddedPageModel.JobInstructionsRefreshing, true) : (false, false);
        }
        /// <summary>
        /// Writes JobInstructionsRefreshing when a model exists; otherwise the call has no effect.
        /// </summary>
        private static void SetJobInstructionsRefreshing(EnterProofDocumentModel model, bool value)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            if (EmbeddedPageModelNotNull)
            {
                EmbeddedPageModel.JobInstructionsRefreshing = value;
                return;
            }
        }
        private static object JobInstructionsRefreshingSource(EnterProofDocumentModel model)
        {
            return model;
        }
        private static (EnterProofDocumentModel, bool) GetModelAfterJobInstructionsRefreshing(EnterProofDocumentModel model)
        {
            return (model, true);
        }
        /// <summary>
        /// Reads EnableBarcodeSummary; the barcode summary section has the same getter and setter
        /// set as the job sections.
        /// </summary>
        private static (bool, bool) GetEnableBarcodeSummary(EnterProofDocumentModel model)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            return EmbeddedPageModelNotNull ? (EmbeddedPageModel.EnableBarcodeSummary, true) : (false, false);
        }
        /// <summary>
        /// Writes EnableBarcodeSummary to a non-null model and ignores the call for a null one.
        /// </summary>
        private static void SetEnableBarcodeSummary(EnterProofDocumentModel model, bool value)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            if (EmbeddedPageModelNotNull)
            {
                EmbeddedPageModel.EnableBarcodeSummary = value;
                return;
            }
        }
        private static object EnableBarcodeSummarySource(EnterProofDocumentModel model)
        {
            return model;
        }
        /// <summary>
        /// Same BaseView width read as GetSealNumbersRequestedItemWidth, for the barcode summary section.
        /// </summary>
        private static (int, bool) GetBarcodeSummaryRequestedItemWidth(EnterProofDocumentModel model)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            return EmbeddedPageModelNotNull ? (((BaseView)EmbeddedPageModel).RequestedItemWidth, true) : (0, false);
        }
        private static object BarcodeSummaryRequestedItemWidthSource(EnterProofDocumentModel model)
        {
            return model;
        }
        /// <summary>
        /// Returns (model, true) unconditionally, whatever the model is.
        /// </summary>
        private static (EnterProofDocumentModel, bool) GetModelAfterBarcodeSummaryRequestedItemWidth(EnterProofDocumentModel model)
        {
            return (model, true);
        }
        /// <summary>
        /// Pass-through that flags success even for a null model.
        /// </summary>
        private static (EnterProofDocumentModel, bool) GetModelBeforeBarcodeSummaryColor(EnterProofDocumentModel model)
        {
            return (model, true);
        }
        /// <summary>
        /// Reads BarcodeSummaryColor as a string paired with true, or gives (null, false) when
        /// there is no model.
        /// </summary>
        private static (string, bool) GetBarcodeSummaryColor(EnterProofDocumentModel model)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            return EmbeddedPageModelNotNull ? (EmbeddedPageModel.BarcodeSummaryColor, true) : (null, false);
        }
        private static object BarcodeSummaryColorSource(EnterProofDocumentModel model)
        {
            return model;
        }
        /// <summary>
        /// Reads BarcodeSummaryRefreshing; (false, true) and (false, false) differ only in whether
        /// a model was present.
        /// </summary>
        private static (bool, bool) GetBarcodeSummaryRefreshing(EnterProofDocumentModel model)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            return EmbeddedPageModelNotNull ? (EmbeddedPageModel.BarcodeSummaryRefreshing, true) : (false, false);
        }
        /// <summary>
        /// Writes BarcodeSummaryRefreshing only when a model exists; a null model leaves the call
        /// without effect.
        /// </summary>
        private static void SetBarcodeSummaryRefreshing(EnterProofDocumentModel model, bool value)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            if (EmbeddedPageModelNotNull)
            {
                EmbeddedPageModel.BarcodeSummaryRefreshing = value;
                return;
            }
        }
        private static object BarcodeSummaryRefreshingSource(EnterProofDocumentModel model)
        {
            return model;
        }
        private static (EnterProofDocumentModel, bool) GetModelAfterBarcodeSummaryRefreshing(EnterProofDocumentModel model)
        {
            return (model, true);
        }
        /// <summary>
        /// Reads HasQuestionnaires. The questionnaires group differs from the others: this flag is
        /// read but never written in this file, and QuestionnaireTitleText has two getter and
        /// setter pairs.
        /// </summary>
        private static (bool, bool) GetHasQuestionnaires(EnterProofDocumentModel model)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            return EmbeddedPageModelNotNull ? (EmbeddedPageModel.HasQuestionnaires, true) : (false, false);
        }
        private static object HasQuestionnairesSource(EnterProofDocumentModel model)
        {
            return model;
        }
        /// <summary>
        /// Same BaseView width read as GetSealNumbersRequestedItemWidth, for the questionnaires section.
        /// </summary>
        private static (int, bool) GetQuestionnairesRequestedItemWidth(EnterProofDocumentModel model)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            return EmbeddedPageModelNotNull ? (((BaseView)EmbeddedPageModel).RequestedItemWidth, true) : (0, false);
        }
        private static object QuestionnairesRequestedItemWidthSource(EnterProofDocumentModel model)
        {
            return model;
        }
        /// <summary>
        /// Getter for QuestionnaireTitleText. GetQuestionnaireTitleTextBeforeColor reads the same property, so two bindings share
        /// one value. A write through either setter is seen by both.
        /// </summary>
        private static (string, bool) GetQuestionnaireTitleTextAfterRequestedItemWidth(EnterProofDocumentModel model)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            return EmbeddedPageModelNotNull ? (EmbeddedPageModel.QuestionnaireTitleText, true) : (null, false);
        }
        /// <summary>
        /// Setter for QuestionnaireTitleText. It is ignored when no model is present. SetQuestionnaireTitleTextBeforeColor writes
        /// the same property.
        /// </summary>
        private static void SetQuestionnaireTitleTextAfterRequestedItemWidth(EnterProofDocumentModel model, string value)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            if (EmbeddedPageModelNotNull)
            {
                EmbeddedPageModel.QuestionnaireTitleText = value;
                return;
            }
        }
        private static object QuestionnaireTitleTextAfterRequestedItemWidthSource(EnterProofDocumentModel model)
        {
            return model;
        }
        /// <summary>
        /// Second reader of QuestionnaireTitleText, identical to GetQuestionnaireTitleTextAfterRequestedItemWidth.
        /// </summary>
        private static (string, bool) GetQuestionnaireTitleTextBeforeColor(EnterProofDocumentModel model)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            return EmbeddedPageModelNotNull ? (EmbeddedPageModel.QuestionnaireTitleText, true) : (null, false);
        }
        /// <summary>
        /// Second writer of QuestionnaireTitleText, identical to SetQuestionnaireTitleTextAfterRequestedItemWidth. The last write from either
        /// binding wins.
        /// </summary>
        private static void SetQuestionnaireTitleTextBeforeColor(EnterProofDocumentModel model, string value)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            if (EmbeddedPageModelNotNull)
            {
                EmbeddedPageModel.QuestionnaireTitleText = value;
                return;
            }
        }
        private static object QuestionnaireTitleTextBeforeColorSource(EnterProofDocumentModel model)
        {
            return model;
        }
        /// <summary>
        /// Reads QuestionnairesColor; a null model gives (null, false), and a model without a color
        /// gives (null, true).
        /// </summary>
        private static (string, bool) GetQuestionnairesColor(EnterProofDocumentModel model)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            return EmbeddedPageModelNotNull ? (EmbeddedPageModel.QuestionnairesColor, true) : (null, false);
        }
        private static object QuestionnairesColorSource(EnterProofDocumentModel model)
        {
            return model;
        }
        /// <summary>
        /// Reads QuestionnairesRefreshing; false in the second slot marks a null model, not an idle
        /// one.
        /// </summary>
        private static (bool, bool) GetQuestionnairesRefreshing(EnterProofDocumentModel model)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            return EmbeddedPageModelNotNull ? (EmbeddedPageModel.QuestionnairesRefreshing, true) : (false, false);
        }
        /// <summary>
        /// Writes QuestionnairesRefreshing to a non-null model. With a null model the value is
        /// discarded, and a later GetQuestionnairesRefreshing still returns (false, false).
        /// </summary>
        private static void SetQuestionnairesRefreshing(EnterProofDocumentModel model, bool value)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            if (EmbeddedPageModelNotNull)
            {
                EmbeddedPageModel.QuestionnairesRefreshing = value;
                return;
            }
        }
    }
}
