/*
 * Presents the inspection definitions available on the device as a filterable list and prepares a
 * chosen one for use. Definitions come from DefinitionCollection.FillAvailable into
 * OriginalCollection at Initialize, when an "InspectionDefinitionCompleted" message arrives, or
 * after a DeviceDataRefreshManager refresh started by Fetch completes on the dispatcher.
 * PendingCalls counts refreshes in flight and drives IsRefreshing. Select stores
 * SelectedDefinition and reports an Approve action; CloneDefinition then builds a working copy and
 * adds a mileage question to vehicle definitions that do not open with one.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using System.Xml.Serialization;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Questionnaires;
using Pelratia.Base;
using Pelratia.Base.ViewModel;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.ViewModels.Inspections
{
  public class InspectionListModel : BaseListView<Definition>
  {
    DeviceDataRefreshManager refreshManager;
    /// <summary>
    /// Refreshes still outstanding: Fetch raises it, and the manager's completed or error handler
    /// lowers it once.
    /// </summary>
    int pendingCalls;
    Definition selectedDefinition;
    DelegateCommand<int> toggleSelection;
    DelegateCommand<Definition> select;

    public override string DefaultHintText
    {
      get { return "Select the inspection you wish to perform."; }
    }

    public int PendingCalls
    {
      get { return pendingCalls; }
      // A change from 0 to a positive count turns IsRefreshing on, while a change from 1 to 2
      // leaves it alone. Reaching 0 or less stores 0. If a refresh was showing, it clears
      // IsRefreshing and calls Finished at once, then queues the same two steps on the dispatcher.
      // Example: Fetch takes the count from 0 to 1, the completed handler takes it from 1 to 0,
      // and a further decrement to -1 is stored as 0.
      set
      {
        try
        {
          if (pendingCalls == 0 && value > 0 && !IsRefreshing)
            IsRefreshing = true;

          pendingCalls = value;

          if (pendingCalls <= 0)
          {
            pendingCalls = 0;

            if (IsRefreshing)
            {
              IsRefreshing = false;                  
              Finished();

              CurrentDispatcher.BeginInvoke(delegate
              {
                try
                {
                  IsRefreshing = false;
                  Finished();
                }
                catch (Exception ex)
                {
                  ErrorLogger.WriteLog(ex);
                }
              });
            }
          }
        }
        catch (Exception ex)
        {
          ErrorLogger.WriteLog(ex);
        }
      }
    }

    public Definition SelectedDefinition
    {
      get { return selectedDefinition; }
      set
      {
        selectedDefinition = value;
        OnPropertyChanged("SelectedDefinition");
      }
    }

    [XmlIgnore]
    public ICommand ToggleSelection
    {
      get
      {
        if (toggleSelection == null)
          toggleSelection = new DelegateCommand<int>(executeToggleSelection);

        return toggleSelection;
      }
    }

    /// <summary>
    /// arg is an index into SourceCollection, and an out-of-range index is only logged. The item
    /// toggled is the first one with the same Id, so duplicate Ids can toggle an earlier entry than
    /// the one at arg. The new state is saved immediately.
    /// </summary>
    void executeToggleSelection(int arg)
    {
      try
      {
        var selected = SourceCollection[arg];

        var result = SourceCollection.Where(o => o.Id == selected.Id).FirstOrDefault();
        result.CheckState = !result.CheckState;
        result.SaveSelectedState();
      }
      catch (Exception ex)
      {
        ErrorLogger.WriteLog(ex);
      }
    }

    public ICommand Select
    {
      get
      {
        if (select == null)
          select = new DelegateCommand<Definition>(executeSelect);

        return select;
      }
    }

    /// <summary>
    /// A null argument does nothing; SelectedDefinition is set before Approve is raised so its
    /// handlers can read it.
    /// </summary>
    void executeSelect(Definition arg)
    {
      if (arg != null)
      {
        SelectedDefinition = arg;
        OnActionCompleted(ViewActionType.Approve, "DefinitionSelected");
      }
    }

    public InspectionListModel()
    {
      // Reloads from the local database whenever "InspectionDefinitionCompleted" is sent by a
      // string sender. The subscriber is this instance, which MessagingCenter holds weakly, so the
      // subscription ends with it.
      MessagingCenter.Subscribe<string>(this, "InspectionDefinitionCompleted", RefreshInspectionCollectionCompleted);
    }

    void RefreshInspectionCollectionCompleted(string obj)
    {
      ReloadFromLocalDatabase();
    }

    public override void Initialize()
    {
      try
      {
        base.Initialize();

        // Initialize reads only local data, without a device refresh, and leaves the indicator
        // off.
        ReloadFromLocalDatabase();
        IsRefreshing = false;
      }
      catch (Exception ex)
      {
        ErrorLogger.WriteLog(ex);
      }
    }

    /// <summary>
    /// Case-insensitive substring test of Description against FilterString; an empty filter keeps
    /// every item. As an iterator it runs only when enumerated, so a null Description throws in the
    /// caller. Example: "brake" keeps "Daily Brake Check".
    /// </summary>
    public override IEnumerable<Definition> FilterCollection()
    {
      foreach (var item in OriginalCollection)
        if (item.Description.ToUpper().Contains(FilterString.ToUpper()))
          yield return item;
    }

    public override void Fetch()
    {
      try
      {
        OriginalCollection.Clear();

        // Detaching the previous manager's handlers keeps its late events from changing
        // PendingCalls or reloading this list.
        if (refreshManager != null)
        {
          refreshManager.RefreshCompleted -= RefreshManager_RefreshCompleted;
          refreshManager.Error -= RefreshManager_Error;
        }

        refreshManager = new DeviceDataRefreshManager();
        refreshManager.RefreshCompleted += RefreshManager_RefreshCompleted;
        refreshManager.Error += RefreshManager_Error;

        // The count is raised before Refresh starts, so the indicator shows while the refresh
        // runs.
        PendingCalls++;
        refreshManager.Refresh(null, true, false);
      }
      catch (Exception ex)
      {
        ErrorLogger.WriteLog(ex);
      }
    }

    void RefreshManager_Error(object sender, Exception e)
    {
      // On the dispatcher, it lowers the pending count, which may end the indicator, then passes
      // the exception to NotifyError.
      CurrentDispatcher.BeginInvoke(delegate
      {
        try
        {
          PendingCalls--;
          NotifyError(e);
        }
        catch (Exception ex)
        {
          ErrorLogger.WriteLog(ex);
        }
      });
    }

    void RefreshManager_RefreshCompleted(object sender, EventArgs e)
    {
      CurrentDispatcher.BeginInvoke(delegate
       {
         try
         {
           PendingCalls--;
           ReloadFromLocalDatabase();
         }
         catch (Exception ex)
         {
           ErrorLogger.WriteLog(ex);
         }
       });
    }

    /// <summary>
    /// Initialize, the message subscription and the completed handler all load through this method.
    /// </summary>
    public void ReloadFromLocalDatabase()
    {
      try
      {
        OriginalCollection.Clear();
        LoadSourceCollection(DefinitionCollection.FillAvailable());
      }
      catch (Exception ex)
      {
        ErrorLogger.WriteLog(ex);
      }
    }

    public override void SourceCollectionLoaded()
    {
      try
      {
        // Reapplies the current filter to the loaded items, then starts a background vehicle load
        // in the cache.
        FilterSourceCollection();
        ClientDataCache.BackgroundLoadVehiclesInFleetOrder();
      }
      catch (Exception ex)
      {
        ErrorLogger.WriteLog(ex);
      }
    }

    /// <summary>
    /// Copies the passed definition and modifies the copies items to accomidate mobile inspections.
    /// </summary>
    public Definition CloneDefinition(Definition definition)
    {
      try
      {
        bool inNeedOfMileageQuestion;
        // TargetType is assigned from the source before InitializeItems and the mileage check that
        // reads it. The mileage group is added before InitializeResponse. Any failure is logged
        // and the method returns null.
        var clone = CompressionManager.Clone<Definition>(definition);

        clone.TargetType = definition.TargetType;
        clone.InitializeItems();

        inNeedOfMileageQuestion = InNeedOfMileageQuestion(clone);

        if (inNeedOfMileageQuestion)
          AddMileageQuestion(clone);

        clone.InitializeResponse();

        return clone;
      }
      catch (Exception ex)
      {
        ErrorLogger.WriteLog(ex);
        return null;
      }
    }

    /// <summary>
    /// Only vehicle definitions qualify. The check is true when there are no groups, when the first
    /// group is empty, or when the first question's lower-cased label is not "enter vehicle
    /// mileage". Example: a first label of "Enter Vehicle Mileage" gives false, while a mileage
    /// question in a later position gives true.
    /// </summary>
    bool InNeedOfMileageQuestion(Definition definition)
    {
      bool inNeed = false;

      if (definition.TargetType == TargetType.Vehicle)
      {
        if (definition.GroupCollection.Count == 0)
          inNeed = true;
        else if (definition.GroupCollection.FirstOrDefault().QuestionCollection.Count == 0)
          inNeed = true;
        else if (definition.GroupCollection.FirstOrDefault().QuestionCollection.FirstOrDefault().Label.ToLower() != "enter vehicle mileage")
          inNeed = true;
      }

      return inNeed;
    }

    /// <summary>
    /// Builds an "Additional" group holding one required numeric question with 0 decimals. Its
    /// response item copies the question's settings and Id. The group goes into
    /// AdditionalGroupCollection, which InNeedOfMileageQuestion does not read.
    /// </summary>
    void AddMileageQuestion(Definition definition)
    {
      QuestionGroup group;
      Question question;
      ResponseItem mileage;

      group = new QuestionGroup();
      group.Text = "Additional";
      group.QuestionCollection = new ObservableCollection<Question>();

      question = new Question();
      question.Label = "Enter vehicle mileage";
      question.InputType = InputType.Numeric;
      question.IsRequired = true;
      question.DecimalPlaces = 0;

      mileage = new ResponseItem();
      mileage.CompanyId = Pelratia.AdvancedServices.Core.Application.CompanyId;
      mileage.Label = question.Label;
      mileage.InputType = question.InputType;
      mileage.MaxDecimals = question.DecimalPlaces;
      mileage.MinimumRange = question.RangeMin;
      mileage.MaximumRange = question.RangeMax;
      mileage.IsRequired = question.IsRequired;
      mileage.IsEnabled = question.IsEnabled;
      mileage.QuestionId = question.Id;
      mileage.DefectLevel = -1;

      mileage.InitializeBusinessRules();
      mileage.MarkClean();

      question.ResponseItem = mileage;
      group.QuestionCollection.Add(question);
      definition.AdditionalGroupCollection.Add(group);
    }

    public InspectionWorkflowMode GetInspectionWorkflowMode(Definition definition)
    {
      // A TargetType with no case, or a null definition (logged), yields Undefined.
      InspectionWorkflowMode result = InspectionWorkflowMode.Undefined;

      try
      {
        switch (definition.TargetType)
        {
          case TargetType.Vehicle:
            result = InspectionWorkflowMode.Vehicle;
            break;

          case TargetType.Trailer:
            result = InspectionWorkflowMode.Trailer;
            break;

          case TargetType.Driver:
            result = InspectionWorkflowMode.Driver;
            break;

          case TargetType.Global:
            result = InspectionWorkflowMode.Generic;
            break;
        }
      }
      catch (Exception ex)
      {
        ErrorLogger.WriteLog(ex);
      }

      return result;
    }
  }
}
