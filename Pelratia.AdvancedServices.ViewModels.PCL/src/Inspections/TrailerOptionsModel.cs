/*
 * Backs the trailer step of an inspection. It shows the selected trailer's registration and the
 * child inspection's description, offers Back and Next navigation, and supplies the trailer list,
 * definition list and text filters a view uses for choosing. The constructor fills
 * AdditionalDefinitionCollection with trailer definitions. Initialize subscribes to InspectionData
 * changes and passes trailer-option changes on to the view as Update actions.
 * TrailerInspectionHasDirtyFlag reports whether any answer in the child definition is flagged
 * dirty.
 */
using System;
using System.Windows.Input;
using Pelratia.AdvancedServices.Questionnaires;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base;
using Pelratia.Base.ViewModel;
using System.Collections.Generic;
using System.Linq;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.ViewModels.Inspections
{
    /// <summary>
    /// TrailerOptionsModel class. Contains properties and methods to manage trailer 
    /// questionnaires
    /// </summary>
    public class TrailerOptionsModel : InspectionBaseModel
    {
        #region normal class implementation

        private DelegateCommand<object> back;
        private DelegateCommand<object> next;
        

        
        /// <summary>
        /// Falls back to a prompt while there is no inspection data or no selected trailer.
        /// RefreshBindings raises its change notification.
        /// </summary>
        public string TrailerDescription { get { return InspectionData != null && InspectionData.SelectedTrailer != null ? InspectionData.SelectedTrailer.Registration : "Please select a trailer..."; } }
        /// <summary>
        /// Reads the child definition's description, or shows a prompt when any link in that chain
        /// is null.
        /// </summary>
        public string TrailerDefinitionDescription { get { return InspectionData != null && InspectionData.CurrentDefinition != null && InspectionData.CurrentDefinition.ChildDefinition != null ? InspectionData.CurrentDefinition.ChildDefinition.Description : "Please select an inspection ..."; } }
        /// <summary>
        /// Filled once in the constructor. The setter replaces the collection without raising a
        /// change notification.
        /// </summary>
        private SuspendableObservableCollection<Definition> additionalDefinitionCollection = new SuspendableObservableCollection<Definition>();
        public SuspendableObservableCollection<Definition> AdditionalDefinitionCollection { get { return additionalDefinitionCollection; } set { additionalDefinitionCollection = value; } }


        /// <summary>
        /// Back
        /// </summary>
        public ICommand Back
        {
            get
            {
                if (back == null)
                {
                    back = new DelegateCommand<object>(new Action<object>(executeBack));
                }
                return back;
            }
        }

        /// <summary>
        /// handle Back command
        /// </summary>
        /// <param name="arg"></param>
        private void executeBack(object arg)
        {
            // The view picks the destination from the "Back" argument. Next uses "Next" instead.
            OnActionCompleted(ViewActionType.Navigate, "Back");
        }

        /// <summary>
        /// Next
        /// </summary>
        public ICommand Next
        {
            get
            {
                if (next == null)
                {
                    next = new DelegateCommand<object>(new Action<object>(executeNext));
                }
                return next;
            }
        }

        /// <summary>
        /// handle Next command
        /// </summary>
        /// <param name="arg"></param>
        private void executeNext(object arg)
        {
            OnActionCompleted(ViewActionType.Navigate, "Next");
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        public TrailerOptionsModel()
        {
            // Loads the trailer definitions at construction, before Initialize has run.
            additionalDefinitionCollection.AddRange(DefinitionCollection.FillForTrailers());
        }
        #endregion

        /// <summary>
        /// By now we should have the questions information available
        /// Let's carry on with the rest
        /// </summary>
        public override void Initialize()
        {
            try
            {
                base.Initialize();

                IsRefreshing = false;
                OnActionCompleted(ViewActionType.Refresh);
                // The handler turns trailer-option property changes on InspectionData into Update
                // actions for the view.
                InspectionData.PropertyChanged += InspectionData_PropertyChanged;

                // Bindings are refreshed here only when the trailer option is on and both a
                // trailer and a child definition are already chosen.
                if (InspectionData.TrailerOptionEnabled && InspectionData.SelectedTrailer != null && InspectionData.CurrentDefinition.ChildDefinition != null)
                {
                    RefreshBindings();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private void InspectionData_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // "TrailerOptionEnabledAlert" and "TrailerOptionEnabled" map to separate Update
            // arguments, the first with an ".Alert" suffix. Other property names are ignored.
            if (e.PropertyName == "TrailerOptionEnabledAlert")
            {
                OnActionCompleted(ViewActionType.Update, "TrailerOptionChanged.Alert");
            }
            else if (e.PropertyName == "TrailerOptionEnabled")
            {
                OnActionCompleted(ViewActionType.Update, "TrailerOptionChanged");
            }
        }

        #region Generic methods

        
        /// <summary>
        /// Default instruction
        /// </summary>
        public override string DefaultHintText
        {
            get
            {
                return "Please complete trailer inspection if necessary.";
            }
        }

        /// <summary>
        /// Rebind
        /// </summary>
        public override void RefreshBindings()
        {
            // Re-raises both description properties, then asks the view to update.
            OnPropertyChanged("TrailerDescription");
            OnPropertyChanged("TrailerDefinitionDescription");
            OnActionCompleted(ViewActionType.Update);

        }

        /// <summary>
        /// Has this inspection any dirty flags ?
        /// </summary>
        public bool TrailerInspectionHasDirtyFlag
        {
            get
            {
                // Stays false when there is no child definition or when an exception is caught.
                bool dirty = false;
                try
                {
                    if (InspectionData.CurrentDefinition.ChildDefinition != null)
                    {
                        foreach (QuestionGroup gp in InspectionData.CurrentDefinition.ChildDefinition.GroupCollection)
                        {
                            foreach (Question question in gp.QuestionCollection)
                            {
                                if (question.ResponseItem != null && question.ResponseItem.IsDirty)
                                {
                                    dirty = true;
                                    // Stops at the first dirty answer, and the outer break ends
                                    // the group loop too. Questions without a ResponseItem are
                                    // skipped.
                                    break;
                                }
                            }
                            if (dirty)
                                break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
                return dirty;
            }
        }


        /// <summary>
        /// Build trailer collection
        /// </summary>
        /// <returns></returns>
        public System.Collections.ObjectModel.ObservableCollection<Vehicle> BuildTrailerCollection()
        {
            System.Collections.ObjectModel.ObservableCollection<Vehicle> collection = new System.Collections.ObjectModel.ObservableCollection<Vehicle>();
            // A placeholder entry comes first, with Id -1, the current company id and a localized
            // registration text.
            collection.Add(new Vehicle { Id = -1, CompanyId = Application.CompanyId, Registration = Application.LanguageManager.GetString("TrailerSelectionNotListed"), IsTrailer = true});

            foreach (Vehicle item in ClientDataCache.VehiclesInFleetOrder)
            {
                // Then adds active trailers that are not fleet vehicles, in the cache's fleet
                // order.
                if (!item.IsFleet && item.IsTrailer && item.Active)
                    collection.Add(item);
            }
            return collection;
        }

        /// <summary>
        /// Filter ! Slow, but it works
        /// </summary>
        /// <param name="collection"></param>
        /// <param name="search"></param>
        /// <returns></returns>
        public IEnumerable<Vehicle> FilterVehicle(IEnumerable<Vehicle> collection, string search)
        {
            // A lazy iterator, so nothing runs until it is enumerated. Matching is a
            // case-insensitive substring test on Registration, so "ab" matches "XAB12", and an
            // empty search matches every item.
            foreach (Vehicle item in collection)
            {
                if (item.Registration.ToUpper().Contains(search.ToUpper()))
                    yield return item;
            }
        }

        /// <summary>
        /// Filter questionnaires ! Slow, but it works
        /// </summary>
        /// <param name="collection"></param>
        /// <param name="search"></param>
        /// <returns></returns>
        public IEnumerable<Definition> FilterDefinitions(IEnumerable<Definition> collection, string search)
        {
            // Applies the same case-insensitive substring test to Description. Like FilterVehicle,
            // it is deferred until enumerated.
            foreach (Definition item in collection)
            {
                if (item.Description.ToUpper().Contains(search.ToUpper()))
                    yield return item;
            }
        }

        #endregion

    }
}
