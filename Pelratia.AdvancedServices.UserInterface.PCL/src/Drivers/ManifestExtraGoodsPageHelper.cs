/*
 * Provides static, lazily created commands for editing the goods lines of a manifest: choosing a
 * goods description, removing a line, and choosing a VAT code. Each command takes a ManifestGoods
 * as its parameter and works through the shared static CurrentView model. The description lookup
 * also reads ContentView to find a layout resource. Candidate descriptions come from
 * ClientDataCache, narrowed by the lowest-Priority selection rule that matches the current
 * manifest, and the pick is written back through CurrentView. CurrentView must be set before any
 * command runs, and ContentView must be set for the non-license lookup path.
 */
#region Using Directives

using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.Traffic;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;
using Application = Pelratia.AdvancedServices.Core.Application;

#endregion

namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
    #region ManifestExtraGoodsPageHelper

    /// <summary>
    /// ManifestExtraGoodsPageHelper
    /// </summary>
    public static class ManifestExtraGoodsPageHelper
    {
        #region PUBLIC VARIABLES

        /// <summary>
        /// Current content view for lookups
        /// </summary>
        public static ContentView ContentView;

        /// <summary>
        /// CurrentView
        /// </summary>
        public static AdvancedServices.ViewModels.Drivers.ManifestExtraGoodsModel CurrentView;

        #endregion

        #region PRIVATE VARIABLES

        /// <summary>
        /// Goods description lookup page command object
        /// </summary>
        private static DelegateCommand<object> goodsDescriptionLookup;

        /// <summary>
        /// Delete the goods line
        /// </summary>
        private static DelegateCommand<object> deleteGoods;

        /// <summary>
        /// Select VAT code
        /// </summary>
        private static DelegateCommand<object> selectVatCode;

        #endregion

        #region PUBLIC PROPERTIES

        /// <summary>
        /// Goods description lookup command object
        /// </summary>
        public static ICommand GoodsDescriptionLookup
        {
            get
            {
                // The command is created on first read and cached in the static field, so every
                // binding that reads this property gets the same instance.
                if (goodsDescriptionLookup == null)
                {
                    goodsDescriptionLookup = new DelegateCommand<object>(executeGoodsDescriptionLookup);
                }

                return goodsDescriptionLookup;
            }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Goods description lookup
        /// </summary>
        private static async void executeGoodsDescriptionLookup(object arg)
        {
            // The handler is async void, so nothing awaits it. Any exception from rule matching,
            // id parsing or the dialogs lands in the catch below and is only logged.
            try
            {
                {
                    // A parameter that isn't a ManifestGoods, including null, makes the lookup do
                    // nothing.
                    if (arg is ManifestGoods)
                    {
                        // The license flag chooses between two parallel paths. One offers
                        // GoodsDescription entries in a plain list dialog that returns the chosen
                        // text. The other offers GoodsLookupItem entries in an index page that
                        // returns the chosen item itself.
                        if (ClientDataCache.TmsGoLicenseExists)
                        {
                            var goodsDescriptions = new List<GoodsDescription>();

                            List<GoodsDescriptionSelectionRule> applicableRules = new List<GoodsDescriptionSelectionRule>();


                            // With no rule collection at all, the whole description collection is
                            // offered through the else branch.
                            if (ClientDataCache.GoodsDescriptionSelectionCollection != null)
                            {
                                foreach (var rule in ClientDataCache.GoodsDescriptionSelectionCollection)
                                {
                                    // Each rule tests itself against the current manifest, and
                                    // every matching rule is gathered before one is chosen.
                                    if (rule.ManifestMatchesRule(CurrentView.Manifest))
                                    {
                                        applicableRules.Add(rule);
                                    }
                                }

                                if (applicableRules.Count == 0)
                                {
                                    goodsDescriptions.AddRange(ClientDataCache.GoodsDescriptionCollection);
                                }
                                else
                                {
                                    // The matching rule with the lowest Priority value wins, and
                                    // ties keep cache order because OrderBy is stable. For
                                    // example, matching rules with Priority 3 and 1 select the
                                    // rule with 1. The list is non-empty here, so FirstOrDefault
                                    // yields a rule.
                                    var selectedRule = applicableRules.OrderBy(x => x.Priority).FirstOrDefault();

                                    // The rule's allowed ids are a comma-separated list. For
                                    // example, "4,9,12" gives three ids, and the offered
                                    // descriptions follow that order rather than the cache's.
                                    string[] goodsIds = selectedRule.AllowableGoodsDescriptionIds.Split(',');
                                    foreach (var goodsId in goodsIds)
                                    {
                                        // Each part must parse as a long. A part that doesn't
                                        // parse throws, so no dialog is shown and the exception is
                                        // logged.
                                        long idAsLong = long.Parse(goodsId);
                                        var goodsToAdd = ClientDataCache.GoodsDescriptionCollection.Where(o => o.Id == idAsLong).FirstOrDefault();

                                        // An id with no cached description is skipped without
                                        // notice, and an id listed twice is added twice.
                                        if (goodsToAdd != null)
                                            goodsDescriptions.Add(goodsToAdd);
                                    }
                                }


                            }
                            else
                            {
                                goodsDescriptions.AddRange(ClientDataCache.GoodsDescriptionCollection);
                            }


                            // Only the description text reaches the dialog, so the user's choice
                            // comes back as a string rather than an object.
                            var goods = goodsDescriptions.Select(o => o.Description).ToArray();

                            if (goods.Length > 0)
                            {
                                var result =
                                    await MessageWindow.ShowAsync(Application.LanguageManager.GetString("EditableGoodsGoodsDescriptionLookupTitle"), goods);

                                // An empty result or the dialog's cancel value leaves the goods
                                // line unchanged.
                                if (!string.IsNullOrEmpty(result) && result != MessageWindow.ResultCancel)
                                {
                                    // The chosen description text is handed to the model, which
                                    // applies it to this goods line.
                                    CurrentView.UpdateManifestsGoods(arg as ManifestGoods, result);
                                }
                            }
                            else
                            {
                                // When filtering leaves nothing to offer, the model is told the
                                // lookup finished with an error message, and no empty dialog is
                                // shown.
                                CurrentView.OnActionCompleted(ViewActionType.Lookup, Application.LanguageManager.GetString("EditableGoodsGoodsDescriptionLookupError"));
                            }

                        }
                        else
                        {
                            // This path uses the same rule selection as above, but against
                            // GoodsLookupItemCollection, so the chosen entry comes back as a whole
                            // item.
                            var goodsDescriptions = new List<AdvancedServices.Jobs.GoodsLookupItem>();

                            List<GoodsDescriptionSelectionRule> applicableRules = new List<GoodsDescriptionSelectionRule>();


                            if (ClientDataCache.GoodsDescriptionSelectionCollection != null)
                            {
                                foreach (var rule in ClientDataCache.GoodsDescriptionSelectionCollection)
                                {
                                    if (rule.ManifestMatchesRule(CurrentView.Manifest))
                                    {
                                        applicableRules.Add(rule);
                                    }
                                }

                                if (applicableRules.Count == 0)
                                {
                                    goodsDescriptions.AddRange(ClientDataCache.GoodsLookupItemCollection);
                                }
                                else
                                {
                                    var selectedRule = applicableRules.OrderBy(x => x.Priority).FirstOrDefault();

                                    string[] goodsIds = selectedRule.AllowableGoodsDescriptionIds.Split(',');
                                    foreach (var goodsId in goodsIds)
                                    {
                                        long idAsLong = long.Parse(goodsId);
                                        var goodsToAdd = ClientDataCache.GoodsLookupItemCollection.Where(o => o.Id == idAsLong).FirstOrDefault();

                                        if (goodsToAdd != null)
                                            goodsDescriptions.Add(goodsToAdd);
                                    }
                                }


                            }
                            else
                            {
                                goodsDescriptions.AddRange(ClientDataCache.GoodsLookupItemCollection);
                            }



                            // goodsIndex is used for the count check and for the default page. The
                            // custom-template branch builds its own collection from the same list.
                            var goodsIndex = goodsDescriptions.ToObservableCollection();

                            if (goodsIndex.Count > 0)
                            {

                                AdvancedServices.Jobs.GoodsLookupItem selectedGoodsDescription;

                                // The grid is found by name in the shared ContentView. If the grid
                                // is missing or lacks the template resource, the default card page
                                // is used.
                                Grid mainLayout = ContentView.FindByName<Grid>("mainLayout");

                                //if theres a resource called goodsDescriptionIndexItem, use it to reduce the spacing between items
                                if (mainLayout != null && mainLayout.Resources.ContainsKey("goodsDescriptionIndexItem"))
                                {
                                    //  new sizing
                                    selectedGoodsDescription = await IndexPage.SelectItem<AdvancedServices.Jobs.GoodsLookupItem>(Application.LanguageManager.GetString("EditableGoodsGoodsDescriptionLookupTitle"),
                             goodsDescriptions.ToObservableCollection(), null, mainLayout.Resources["goodsDescriptionIndexItem"] as DataTemplate);
                                }
                                else
                                {
                                    //  default sizing
                                    selectedGoodsDescription = await CardGroupIndexPage.SelectItem<AdvancedServices.Jobs.GoodsLookupItem>(Application.LanguageManager.GetString("EditableGoodsGoodsDescriptionLookupTitle"), goodsIndex);

                                }

                                // A null selection means the page closed without a pick, so the
                                // goods line is left as it was.
                                if (selectedGoodsDescription != null)
                                {
                                    CurrentView.UpdateManifestsGoods(arg as ManifestGoods, selectedGoodsDescription);

                                }


                            }
                            else
                            {
                                CurrentView.OnActionCompleted(ViewActionType.Lookup, Application.LanguageManager.GetString("EditableGoodsGoodsDescriptionLookupError"));
                            }

                        }



                    }
                }
            }
            catch (Exception ex)
            {
                // Logging is the only reaction here, so the user gets no message when the lookup
                // throws.
                ErrorLogger.WriteLog(ex);
            }
        }



        /// <summary>
        /// DeleteGoods command object
        /// </summary>
        public static ICommand DeleteGoods
        {
            get
            {
                // Like the lookup command, this one is built once on first read and reused.
                if (deleteGoods == null)
                {
                    deleteGoods = new DelegateCommand<object>(executeDeleteGoods);
                }

                return deleteGoods;
            }
        }


        /// <summary>
        /// Delete the goods list
        /// </summary>
        private static void executeDeleteGoods(object arg)
        {
            try
            {
                // The line is removed only when the parameter is a ManifestGoods and CurrentView
                // is set. The removal edits the manifest's collection in place.
                if (arg is ManifestGoods)
                {
                    if (CurrentView != null)
                    {
                        CurrentView.Manifest.GoodsCollection.Remove((ManifestGoods)arg);
                    }
                }

                // After a delete, the model recalculates either its charges or its totals,
                // depending on which mode the view is showing. This step runs whatever the
                // parameter was.
                if (CurrentView.ShowExtraChargesNotGoods)
                {
                    CurrentView.UpdateCharges();
                }
                else
                {
                    CurrentView.UpdateTotals();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }



        /// <summary>
        /// Select VAT code command object
        /// </summary>
        public static ICommand SelectVatCode
        {
            get
            {
                // Like the other commands, this one is built once on first read and reused.
                if (selectVatCode == null)
                {
                    selectVatCode = new DelegateCommand<object>(executeSelectVatCode);
                }

                return selectVatCode;
            }
        }

        /// <summary>
        /// Select vat code
        /// </summary>
        private static async void executeSelectVatCode(object arg)
        {
            try
            {
                if (arg is ManifestGoods)
                {
                    // VAT codes are offered by description only, so the choice has to be mapped
                    // back to a code by matching text.
                    var vatcodes = ClientDataCache.VatCodeCollection.Select(o => o.Description).ToArray();
                    var result =
                        await MessageWindow.ShowAsync(Application.LanguageManager.GetString("EditableGoodsVatCodeLookupTitle"), vatcodes);

                    // An empty or cancelled result keeps the existing VAT code. Otherwise the
                    // first cached code whose description equals the pick is assigned, so codes
                    // that share a description always resolve to the first one.
                    if (!string.IsNullOrEmpty(result) && result != MessageWindow.ResultCancel)
                    {
                        ((ManifestGoods)arg).VatCode = ClientDataCache.VatCodeCollection.Where(o => o.Description == result).FirstOrDefault();
                    }


                }
            }
            catch (Exception ex)
            {
                // Exceptions from the dialog or the assignment are logged here and not rethrown,
                // because this async void handler has no caller to catch them.
                ErrorLogger.WriteLog(ex);
            }
        }

        #endregion
    }

    #endregion
}
