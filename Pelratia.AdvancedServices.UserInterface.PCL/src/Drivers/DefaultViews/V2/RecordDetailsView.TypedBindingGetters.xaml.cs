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
        /// Getter for ShowTemperatures. The second tuple item reports whether a value could be
        /// read. A null model gives (null, false) rather than throwing, so the binding can tell "no
        /// model" apart from "model present but command null".
        /// </summary>
        private static (ICommand, bool) mza(EnterProofDocumentModel model)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            if (EmbeddedPageModelNotNull)
            {
                return (EmbeddedPageModel.ShowTemperatures, true);
            }
            return (null, false);
        }
        /// <summary>
        /// Returns the model unchanged as an object. Every mzb, mze, mzi and similar helper has
        /// this shape, and any of them may be handed null with no check.
        /// </summary>
        private static object mzb(EnterProofDocumentModel model)
        {
            return model;
        }
        /// <summary>
        /// Getter for TemperaturesRefreshing. With no model it returns (false, false). Callers must
        /// check the second item, because false alone cannot separate "not refreshing" from "no
        /// model".
        /// </summary>
        private static (bool, bool) mzc(EnterProofDocumentModel model)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            return EmbeddedPageModelNotNull ? (EmbeddedPageModel.TemperaturesRefreshing, true) : (false, false);
        }
        /// <summary>
        /// Setter for TemperaturesRefreshing. A null model makes the write a silent no-op, with no
        /// exception and no value stored. A refresh control that writes back while the model is
        /// detached is simply dropped.
        /// </summary>
        private static void mzd(EnterProofDocumentModel model, bool value)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            if (EmbeddedPageModelNotNull)
            {
                EmbeddedPageModel.TemperaturesRefreshing = value;
                return;
            }
        }
        private static object mze(EnterProofDocumentModel model)
        {
            return model;
        }
        /// <summary>
        /// Always reports success, even when model is null. Unlike the property readers, this does
        /// not tell a caller that no model is present.
        /// </summary>
        private static (EnterProofDocumentModel, bool) mzf(EnterProofDocumentModel model)
        {
            return (model, true);
        }
        /// <summary>
        /// Getter for EnableSealNumbers. A null model gives (false, false), the same pair a
        /// disabled section returns in its first item. Only the second item tells them apart.
        /// </summary>
        private static (bool, bool) mzg(EnterProofDocumentModel model)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            return EmbeddedPageModelNotNull ? (EmbeddedPageModel.EnableSealNumbers, true) : (false, false);
        }
        /// <summary>
        /// Setter for EnableSealNumbers. It writes only when a model is present; otherwise the
        /// value is discarded.
        /// </summary>
        private static void mzh(EnterProofDocumentModel model, bool value)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            if (EmbeddedPageModelNotNull)
            {
                EmbeddedPageModel.EnableSealNumbers = value;
                return;
            }
        }
        private static object mzi(EnterProofDocumentModel model)
        {
            return model;
        }
        /// <summary>
        /// Reads RequestedItemWidth through a cast to BaseView, so EnterProofDocumentModel must
        /// derive from BaseView or the code does not compile. A null model gives (0, false). Check
        /// the flag before using 0 as a width.
        /// </summary>
        private static (int, bool) mzj(EnterProofDocumentModel model)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            return EmbeddedPageModelNotNull ? (((BaseView)EmbeddedPageModel).RequestedItemWidth, true) : (0, false);
        }
        private static object mzk(EnterProofDocumentModel model)
        {
            return model;
        }
        private static (EnterProofDocumentModel, bool) mzl(EnterProofDocumentModel model)
        {
            return (model, true);
        }
        private static (EnterProofDocumentModel, bool) mzm(EnterProofDocumentModel model)
        {
            return (model, true);
        }
        /// <summary>
        /// Getter for SealNumbersColor as a string. Null comes back both for a missing model, as
        /// (null, false), and for a model whose colour is null, as (null, true).
        /// </summary>
        private static (string, bool) mzn(EnterProofDocumentModel model)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            return EmbeddedPageModelNotNull ? (EmbeddedPageModel.SealNumbersColor, true) : (null, false);
        }
        private static object mzo(EnterProofDocumentModel model)
        {
            return model;
        }
        /// <summary>
        /// Getter for SealNumbersRefreshing. The null model handling matches the other refreshing
        /// readers.
        /// </summary>
        private static (bool, bool) mzp(EnterProofDocumentModel model)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            return EmbeddedPageModelNotNull ? (EmbeddedPageModel.SealNumbersRefreshing, true) : (false, false);
        }
        /// <summary>
        /// Setter for SealNumbersRefreshing. It is ignored when no model is present.
        /// </summary>
        private static void mzq(EnterProofDocumentModel model, bool value)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            if (EmbeddedPageModelNotNull)
            {
                EmbeddedPageModel.SealNumbersRefreshing = value;
                return;
            }
        }
        private static object mzr(EnterProofDocumentModel model)
        {
            return model;
        }
        private static (EnterProofDocumentModel, bool) mzs(EnterProofDocumentModel model)
        {
            return (model, true);
        }
        /// <summary>
        /// Getter for EnableJobWeights. A null model gives (false, false).
        /// </summary>
        private static (bool, bool) mzt(EnterProofDocumentModel model)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            return EmbeddedPageModelNotNull ? (EmbeddedPageModel.EnableJobWeights, true) : (false, false);
        }
        /// <summary>
        /// Setter for EnableJobWeights. It is ignored when no model is present.
        /// </summary>
        private static void mzu(EnterProofDocumentModel model, bool value)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            if (EmbeddedPageModelNotNull)
            {
                EmbeddedPageModel.EnableJobWeights = value;
                return;
            }
        }
        private static object mzv(EnterProofDocumentModel model)
        {
            return model;
        }
        /// <summary>
        /// Same BaseView width read as mzj. The copies are kept separate per section even though
        /// their bodies are identical.
        /// </summary>
        private static (int, bool) mzw(EnterProofDocumentModel model)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            return EmbeddedPageModelNotNull ? (((BaseView)EmbeddedPageModel).RequestedItemWidth, true) : (0, false);
        }
        private static object mzx(EnterProofDocumentModel model)
        {
            return model;
        }
        private static (EnterProofDocumentModel, bool) mzy(EnterProofDocumentModel model)
        {
            return (model, true);
        }
        private static (EnterProofDocumentModel, bool) mzz(EnterProofDocumentModel model)
        {
            return (model, true);
        }
        /// <summary>
        /// Getter for WeightsColor. A null model gives (null, false).
        /// </summary>
        private static (string, bool) naa(EnterProofDocumentModel model)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            return EmbeddedPageModelNotNull ? (EmbeddedPageModel.WeightsColor, true) : (null, false);
        }
        private static object nab(EnterProofDocumentModel model)
        {
            return model;
        }
        /// <summary>
        /// Getter for JobWeightsRefreshing. A null model gives (false, false).
        /// </summary>
        private static (bool, bool) nac(EnterProofDocumentModel model)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            return EmbeddedPageModelNotNull ? (EmbeddedPageModel.JobWeightsRefreshing, true) : (false, false);
        }
        /// <summary>
        /// Setter for JobWeightsRefreshing. It is ignored when no model is present.
        /// </summary>
        private static void nad(EnterProofDocumentModel model, bool value)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            if (EmbeddedPageModelNotNull)
            {
                EmbeddedPageModel.JobWeightsRefreshing = value;
                return;
            }
        }
        private static object nae(EnterProofDocumentModel model)
        {
            return model;
        }
        private static (EnterProofDocumentModel, bool) naf(EnterProofDocumentModel model)
        {
            return (model, true);
        }
        /// <summary>
        /// Getter for EnableJobVolumes. A null model gives (false, false).
        /// </summary>
        private static (bool, bool) nag(EnterProofDocumentModel model)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            return EmbeddedPageModelNotNull ? (EmbeddedPageModel.EnableJobVolumes, true) : (false, false);
        }
        /// <summary>
        /// Setter for EnableJobVolumes. It is ignored when no model is present.
        /// </summary>
        private static void nah(EnterProofDocumentModel model, bool value)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            if (EmbeddedPageModelNotNull)
            {
                EmbeddedPageModel.EnableJobVolumes = value;
                return;
            }
        }
        private static object nai(EnterProofDocumentModel model)
        {
            return model;
        }
        /// <summary>
        /// Same BaseView width read as mzj, for the volumes section.
        /// </summary>
        private static (int, bool) naj(EnterProofDocumentModel model)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            return EmbeddedPageModelNotNull ? (((BaseView)EmbeddedPageModel).RequestedItemWidth, true) : (0, false);
        }
        private static object nak(EnterProofDocumentModel model)
        {
            return model;
        }
        private static (EnterProofDocumentModel, bool) nal(EnterProofDocumentModel model)
        {
            return (model, true);
        }
        private static (EnterProofDocumentModel, bool) nam(EnterProofDocumentModel model)
        {
            return (model, true);
        }
        /// <summary>
        /// Getter for VolumesColor. A null model gives (null, false).
        /// </summary>
        private static (string, bool) nan(EnterProofDocumentModel model)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            return EmbeddedPageModelNotNull ? (EmbeddedPageModel.VolumesColor, true) : (null, false);
        }
        private static object nao(EnterProofDocumentModel model)
        {
            return model;
        }
        /// <summary>
        /// Getter for JobVolumesRefreshing. A null model gives (false, false).
        /// </summary>
        private static (bool, bool) nap(EnterProofDocumentModel model)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            return EmbeddedPageModelNotNull ? (EmbeddedPageModel.JobVolumesRefreshing, true) : (false, false);
        }
        /// <summary>
        /// Setter for JobVolumesRefreshing. It is ignored when no model is present.
        /// </summary>
        private static void naq(EnterProofDocumentModel model, bool value)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            if (EmbeddedPageModelNotNull)
            {
                EmbeddedPageModel.JobVolumesRefreshing = value;
                return;
            }
        }
        private static object nar(EnterProofDocumentModel model)
        {
            return model;
        }
        private static (EnterProofDocumentModel, bool) nas(EnterProofDocumentModel model)
        {
            return (model, true);
        }
        /// <summary>
        /// Getter for EnableJobInstructions. A null model gives (false, false).
        /// </summary>
        private static (bool, bool) nat(EnterProofDocumentModel model)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            return EmbeddedPageModelNotNull ? (EmbeddedPageModel.EnableJobInstructions, true) : (false, false);
        }
        /// <summary>
        /// Setter for EnableJobInstructions. It is ignored when no model is present.
        /// </summary>
        private static void nau(EnterProofDocumentModel model, bool value)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            if (EmbeddedPageModelNotNull)
            {
                EmbeddedPageModel.EnableJobInstructions = value;
                return;
            }
        }
        private static object nav(EnterProofDocumentModel model)
        {
            return model;
        }
        /// <summary>
        /// Same BaseView width read as mzj, for the instructions section.
        /// </summary>
        private static (int, bool) naw(EnterProofDocumentModel model)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            return EmbeddedPageModelNotNull ? (((BaseView)EmbeddedPageModel).RequestedItemWidth, true) : (0, false);
        }
        private static object nax(EnterProofDocumentModel model)
        {
            return model;
        }
        private static (EnterProofDocumentModel, bool) nay(EnterProofDocumentModel model)
        {
            return (model, true);
        }
        private static (EnterProofDocumentModel, bool) naz(EnterProofDocumentModel model)
        {
            return (model, true);
        }
        /// <summary>
        /// Getter for InstructionsColor. A null model gives (null, false).
        /// </summary>
        private static (string, bool) nba(EnterProofDocumentModel model)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            return EmbeddedPageModelNotNull ? (EmbeddedPageModel.InstructionsColor, true) : (null, false);
        }
        private static object nbb(EnterProofDocumentModel model)
        {
            return model;
        }
        /// <summary>
        /// Getter for JobInstructionsRefreshing. A null model gives (false, false).
        /// </summary>
        private static (bool, bool) nbc(EnterProofDocumentModel model)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            return EmbeddedPageModelNotNull ? (EmbeddedPageModel.JobInstructionsRefreshing, true) : (false, false);
        }
        /// <summary>
        /// Setter for JobInstructionsRefreshing. It is ignored when no model is present.
        /// </summary>
        private static void nbd(EnterProofDocumentModel model, bool value)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            if (EmbeddedPageModelNotNull)
            {
                EmbeddedPageModel.JobInstructionsRefreshing = value;
                return;
            }
        }
        private static object nbe(EnterProofDocumentModel model)
        {
            return model;
        }
        private static (EnterProofDocumentModel, bool) nbf(EnterProofDocumentModel model)
        {
            return (model, true);
        }
        /// <summary>
        /// Getter for EnableBarcodeSummary. A null model gives (false, false).
        /// </summary>
        private static (bool, bool) nbg(EnterProofDocumentModel model)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            return EmbeddedPageModelNotNull ? (EmbeddedPageModel.EnableBarcodeSummary, true) : (false, false);
        }
        /// <summary>
        /// Setter for EnableBarcodeSummary. It is ignored when no model is present.
        /// </summary>
        private static void nbh(EnterProofDocumentModel model, bool value)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            if (EmbeddedPageModelNotNull)
            {
                EmbeddedPageModel.EnableBarcodeSummary = value;
                return;
            }
        }
        private static object nbi(EnterProofDocumentModel model)
        {
            return model;
        }
        /// <summary>
        /// Same BaseView width read as mzj, for the barcode summary section.
        /// </summary>
        private static (int, bool) nbj(EnterProofDocumentModel model)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            return EmbeddedPageModelNotNull ? (((BaseView)EmbeddedPageModel).RequestedItemWidth, true) : (0, false);
        }
        private static object nbk(EnterProofDocumentModel model)
        {
            return model;
        }
        private static (EnterProofDocumentModel, bool) nbl(EnterProofDocumentModel model)
        {
            return (model, true);
        }
        private static (EnterProofDocumentModel, bool) nbm(EnterProofDocumentModel model)
        {
            return (model, true);
        }
        /// <summary>
        /// Getter for BarcodeSummaryColor. A null model gives (null, false).
        /// </summary>
        private static (string, bool) nbn(EnterProofDocumentModel model)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            return EmbeddedPageModelNotNull ? (EmbeddedPageModel.BarcodeSummaryColor, true) : (null, false);
        }
        private static object nbo(EnterProofDocumentModel model)
        {
            return model;
        }
        /// <summary>
        /// Getter for BarcodeSummaryRefreshing. A null model gives (false, false).
        /// </summary>
        private static (bool, bool) nbp(EnterProofDocumentModel model)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            return EmbeddedPageModelNotNull ? (EmbeddedPageModel.BarcodeSummaryRefreshing, true) : (false, false);
        }
        /// <summary>
        /// Setter for BarcodeSummaryRefreshing. It is ignored when no model is present.
        /// </summary>
        private static void nbq(EnterProofDocumentModel model, bool value)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            if (EmbeddedPageModelNotNull)
            {
                EmbeddedPageModel.BarcodeSummaryRefreshing = value;
                return;
            }
        }
        private static object nbr(EnterProofDocumentModel model)
        {
            return model;
        }
        private static (EnterProofDocumentModel, bool) nbs(EnterProofDocumentModel model)
        {
            return (model, true);
        }
        /// <summary>
        /// Getter for HasQuestionnaires. It has no matching setter here, so this value only flows
        /// from the model to the view.
        /// </summary>
        private static (bool, bool) nbt(EnterProofDocumentModel model)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            return EmbeddedPageModelNotNull ? (EmbeddedPageModel.HasQuestionnaires, true) : (false, false);
        }
        private static object nbu(EnterProofDocumentModel model)
        {
            return model;
        }
        /// <summary>
        /// Same BaseView width read as mzj, for the questionnaires section.
        /// </summary>
        private static (int, bool) nbv(EnterProofDocumentModel model)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            return EmbeddedPageModelNotNull ? (((BaseView)EmbeddedPageModel).RequestedItemWidth, true) : (0, false);
        }
        private static object nbw(EnterProofDocumentModel model)
        {
            return model;
        }
        /// <summary>
        /// Getter for QuestionnaireTitleText. nca reads the same property, so two bindings share
        /// one value. A write through either setter is seen by both.
        /// </summary>
        private static (string, bool) nbx(EnterProofDocumentModel model)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            return EmbeddedPageModelNotNull ? (EmbeddedPageModel.QuestionnaireTitleText, true) : (null, false);
        }
        /// <summary>
        /// Setter for QuestionnaireTitleText. It is ignored when no model is present. ncb writes
        /// the same property.
        /// </summary>
        private static void nby(EnterProofDocumentModel model, string value)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            if (EmbeddedPageModelNotNull)
            {
                EmbeddedPageModel.QuestionnaireTitleText = value;
                return;
            }
        }
        private static object nbz(EnterProofDocumentModel model)
        {
            return model;
        }
        /// <summary>
        /// Second reader of QuestionnaireTitleText, identical to nbx.
        /// </summary>
        private static (string, bool) nca(EnterProofDocumentModel model)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            return EmbeddedPageModelNotNull ? (EmbeddedPageModel.QuestionnaireTitleText, true) : (null, false);
        }
        /// <summary>
        /// Second writer of QuestionnaireTitleText, identical to nby. The last write from either
        /// binding wins.
        /// </summary>
        private static void ncb(EnterProofDocumentModel model, string value)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            if (EmbeddedPageModelNotNull)
            {
                EmbeddedPageModel.QuestionnaireTitleText = value;
                return;
            }
        }
        private static object ncc(EnterProofDocumentModel model)
        {
            return model;
        }
        /// <summary>
        /// Getter for QuestionnairesColor. A null model gives (null, false).
        /// </summary>
        private static (string, bool) ncd(EnterProofDocumentModel model)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            return EmbeddedPageModelNotNull ? (EmbeddedPageModel.QuestionnairesColor, true) : (null, false);
        }
        private static object nce(EnterProofDocumentModel model)
        {
            return model;
        }
        /// <summary>
        /// Getter for QuestionnairesRefreshing. A null model gives (false, false).
        /// </summary>
        private static (bool, bool) ncf(EnterProofDocumentModel model)
        {
            var EmbeddedPageModel = model;
            var EmbeddedPageModelNotNull = !(EmbeddedPageModel is null);
            return EmbeddedPageModelNotNull ? (EmbeddedPageModel.QuestionnairesRefreshing, true) : (false, false);
        }
        /// <summary>
        /// Setter for QuestionnairesRefreshing. It is ignored when no model is present.
        /// </summary>
        private static void ncg(EnterProofDocumentModel model, bool value)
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
