/*
 * Shows a completed inspection as a read-only page and can start a re-inspection of it. RefreshUI
 * builds the display on a background thread and walks its layout tree to wire attachment buttons
 * and capture a signature pad. It then swaps the display into the page on the UI dispatcher.
 * Actions raised by the view model drive the rest: "RefreshUI" rebuilds the display, "ExecuteNext"
 * builds re-inspection data and pushes InspectionDisplayPage, and any other navigation message
 * pops this page. Tapping an attachments button opens ResponseItemAttachmentsListPage for that
 * question's response item, or shows a toast if it has no attachments.
 */
using System;
using System.Threading.Tasks;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Pelratia.AdvancedServices.ViewModels.Inspections;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Questionnaires;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.AdvancedServices.UserInterface.Inspections.DefaultViews;
using Pelratia.AdvancedServices.CompanyLogic;

namespace Pelratia.AdvancedServices.UserInterface.Inspections
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class ResponseDisplayPage : DynamicPage
  {
    #region | Fields |

    /// <summary>
    /// Set by FindChildPad during each RefreshUI walk; when several pads exist, the last one met in
    /// walk order is kept.
    /// </summary>
    private SignaturePad thePad;

    #endregion

    #region | Constructors and Destructors |

    public ResponseDisplayPage()
    {
      InitializeComponent();
    }

    #endregion

    #region | Properties |

    /// <summary>
    /// A strongly-typed version of the BindingContext property
    /// </summary>
    public ResponseDisplayModel CurrentView
    { 
      // Null while the BindingContext is unset or of another type, which is why RefreshUI checks
      // it before doing anything.
      get { return this.BindingContext as ResponseDisplayModel; }
    }

    public override string DefaultTitle
    {
      get 
      {
        return "Completed Inspection"; 
      }
    }
    
    protected override ContentView DefaultView
    {
      get
      {
        return new ResponseDisplayPageView();
      }
    }
    #endregion

    #region | Event Methods |

    protected override void OnInitialize()
    {
      this.InitializeDataContextAsync<ResponseDisplayModel>();
    } // End method

    protected override void InitializeCompleted(object context)
    {
      // Base handling runs first, then RefreshUI, which returns early if CurrentView or
      // ContentView is still null.
      base.InitializeCompleted(context);
      RefreshUI();
    } // End method

    public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
    {
      try
      {
        base.CurrentViewActionCompleted(sender, e);
        // Only Update with "RefreshUI" and Navigation are acted on; other action types and
        // messages do nothing beyond the base call.
        switch (e.ActionType)
        {
          case ViewActionType.Update:
            if (e.Message == "RefreshUI") { RefreshUI(); }
            break;
          case ViewActionType.Navigation:
            // "ExecuteNext" starts a re-inspection; any other navigation message, whatever its
            // text, closes this page.
            if (e.Message == "ExecuteNext")
            {
              NavigateNext(null);
            }
            else
            {
              WindowManager.PopAsync();
            }
            break;
        }

      }
      catch (Exception eX)
      {
        ErrorLogger.WriteLog(eX);
      } // End Try
    } // End Method

    #endregion

    #region | Private Methods |

    private void RefreshUI()
    {
      try
      {
        // Nothing is built until both the view model and the content view exist, so an early call
        // is a no-op.
        if (CurrentView == null || this.ContentView == null) { return; }
        // The loading card is shown here and hidden again on the UI thread once the built display
        // has been attached.
        Card oCard = this.ContentView.FindByName("cardLoading") as Card;
        if (oCard != null) { oCard.IsVisible = true; }

        // The re-inspect button only appears for an original response, not a revision, whose
        // target is a Vehicle or Trailer; in that case the toolbar items are also removed.
        if (!CurrentView.CompletedDefinition.Response.IsRevision)
        {
          if (CurrentView.CompletedDefinition.TargetType == TargetType.Vehicle ||
            CurrentView.CompletedDefinition.TargetType == TargetType.Trailer)
          {
            this.ToolbarItems.Clear();

            if (!CurrentView.CompletedDefinition.Response.IsRevision)
            {
              Button oButton = this.ContentView.FindByName("buttonReInspect") as Button;
              if (oButton != null) { oButton.IsVisible = true; }
            }
          }
        }

        // Building the display runs on the thread pool so the page stays responsive; CurrentView
        // is read from that thread.
        Task.Run(() =>
        {
          try
          {
            StackLayout oContent = UIHelper.GetReadOnlyInspectionDisplay(CurrentView.CompletedDefinition, CurrentView.HideHeaderSection);
            // Only top-level children whose exact runtime type matches one of the listed types are
            // searched, because GetType() == typeof(...) does not match subclasses; other views
            // are skipped.
            foreach (View oView in oContent.Children)
            {
              if (oView.GetType() == typeof(Grid))
              {
                this.FindChildButtons(oView as Grid);
                this.FindChildPad(oView as Grid);
              }
              else if (oView.GetType() == typeof(Card))
              {
                this.FindChildButtons(oView as Card);
                this.FindChildPad(oView as Card);
              }
              else if (oView.GetType() == typeof(StackLayout))
              {
                this.FindChildButtons(oView as StackLayout);
                this.FindChildPad(oView as StackLayout);
              }
              else if (oView.GetType() == typeof(Telerik.XamarinForms.Primitives.RadExpander))
              {
                this.FindChildButtons(oView as Telerik.XamarinForms.Primitives.RadExpander);
                this.FindChildPad(oView as Telerik.XamarinForms.Primitives.RadExpander);
              }
              else if (oView.GetType() == typeof(Layout))
              {
                this.FindChildButtons(oView as Layout);
                this.FindChildPad(oView as Layout);
              }
            }

            // Views must be changed on the UI thread, so attaching the content and hiding the
            // loading card is queued through the dispatcher.
            CurrentDispatcher.BeginInvoke(() => 
            {
              try
              {
                ScrollView oHost = ContentView.FindByName("pageLayout") as ScrollView;
                if (oHost != null)
                {
                  // Replaces whatever the scroll view held before, so a later RefreshUI swaps in a
                  // freshly built display.
                  oHost.Content = oContent;
                }

                Card oLoadingCard = ContentView.FindByName("cardLoading") as Card;
                if (oLoadingCard != null) { oLoadingCard.IsVisible = false; }
              } 
              catch (Exception eXx)
              {
                ErrorLogger.WriteLog(eXx);
              } // End Try

            });

          }
          catch (Exception eX)
          {
            ErrorLogger.WriteLog(eX);
          } // End Try
        });
      }
      catch (Exception eX)
      {
        ErrorLogger.WriteLog(eX);
      } // End Try
    } // End RefreshUI

    /// <summary>
    /// Walks nested layouts depth first and points every attachments button of the read-only
    /// display at attachmentsButton_Clicked; the button itself is the sender, so its BindingContext
    /// supplies the question.
    /// </summary>
    private void FindChildButtons(Layout layout)
    {
      try
      {
        foreach (View oView in layout.Children)
        {
          // Recursion follows the same exact-type checks as RefreshUI, so a container of a derived
          // type is not searched and its buttons stay unwired.
          if (oView.GetType() == typeof(Grid))
          {
            this.FindChildButtons(oView as Grid);
          }
          else if (oView.GetType() == typeof(Card))
          {
            this.FindChildButtons(oView as Card);
          }
          else if (oView.GetType() == typeof(StackLayout))
          {
            this.FindChildButtons(oView as StackLayout);
          }
          else if (oView.GetType() == typeof(Telerik.XamarinForms.Primitives.RadExpander))
          {
            this.FindChildButtons(oView as Telerik.XamarinForms.Primitives.RadExpander);
          }
          else if (oView.GetType() == typeof(Layout))
          {
            this.FindChildButtons(oView as Layout);
          }
          else if (oView.GetType() == typeof(SmallImageButton))
          {
            // The command hands the button itself to the handler as sender, so each button opens
            // its own question's attachments.
            View button = oView;
            (oView as SmallImageButton).Command = new Command(() => this.attachmentsButton_Clicked(button, EventArgs.Empty));
          }
        }

      }
      catch (Exception eX)
      {
        ErrorLogger.WriteLog(eX);
      } // End Try
    } // End Method

    private void FindChildPad(Layout layout)
    {
      try
      {
        foreach (View oView in layout.Children)
        {
          if (oView.GetType() == typeof(Grid))
          {
            this.FindChildPad(oView as Grid);
          }
          else if (oView.GetType() == typeof(Card))
          {
            this.FindChildPad(oView as Card);
          }
          else if (oView.GetType() == typeof(StackLayout))
          {
            this.FindChildPad(oView as StackLayout);
          }
          else if (oView.GetType() == typeof(Telerik.XamarinForms.Primitives.RadExpander))
          {
            this.FindChildPad(oView as Telerik.XamarinForms.Primitives.RadExpander);
          }
          else if (oView.GetType() == typeof(Layout))
          {
            this.FindChildPad(oView as Layout);
          }
          else if (oView.GetType() == typeof(SignaturePad))
          {
            // Each pad found overwrites the field, so after the walk it holds the last pad found
            // in depth-first order.
            thePad = oView as SignaturePad;
          }
        }

      }
      catch (Exception eX)
      {
        ErrorLogger.WriteLog(eX);
      } // End Try
    } // End Method

    #endregion

    #region | Menu / Ribbon Actions |

    private void attachmentsButton_Clicked(object sender, EventArgs e)
    {
      try
      {
        // The button's BindingContext must be a Question; otherwise the null dereference lands in
        // the catch and is only logged.
        Question oProp = (sender as SmallImageButton).BindingContext as Question;
        // An item with zero attachments gets a short toast instead of opening an empty list.
        if (oProp.ResponseItem.ResponseItemAttachments.Count == 0)
        {
          WindowManager.ShowToast("No images for this item", ToastLength.Short);
        }
        else
        {
          NameValueItemCollection NVColl = new NameValueItemCollection();
          // The attachments page receives the response item under the "BoundObject" key.
          NVColl.Add(new NameValueItem() { Key = "BoundObject", Value = oProp.ResponseItem });
          WindowManager.PushAsync<ResponseItemAttachmentsListPage>(NVColl);
        }
      }
      catch (Exception eX)
      {
        ErrorLogger.WriteLog(eX);
      } // End Try
    }

    private void NavigateNext(object arg)
    {
      try
      {
        Vehicle SelectedVehicle = null;
        Vehicle SelectedTrailer = null;

        // The re-inspection works on a clone of the completed definition rather than the displayed
        // one.
        Definition ReInspectionDefinition = this.CurrentView.GetReInspectionClone();

        Driver.Fetch(Core.Application.UserId);

        InspectionDataWrapper data = new InspectionDataWrapper()
        {
          CurrentDefinition = ReInspectionDefinition,
          IsReInspection = true,
        };

        // Both the clone and its child, if any, point back to the responses they re-inspect; the
        // child branch assumes the completed definition also has a child.
        data.CurrentDefinition.Response.OriginalInspectionIdentifier = this.CurrentView.CompletedDefinition.Response.ResponseIdentifier;

        if (data.CurrentDefinition.ChildDefinition != null)
        {
          data.CurrentDefinition.ChildDefinition.Response.OriginalInspectionIdentifier = 
            CurrentView.CompletedDefinition.ChildDefinition.Response.ResponseIdentifier;
        }

        // Map in the vehicle for the workflow ...
        if (data.CurrentDefinition.Response.SubjectId > 0) { SelectedVehicle = Vehicle.Fetch(data.CurrentDefinition.Response.SubjectId.Value); }
        else if (data.CurrentDefinition.Response.SubjectId == -1)
        {
          // A SubjectId of -1 stands for an unlisted subject and becomes a placeholder Vehicle
          // with Id -1 and the stored description; a null, zero or other negative SubjectId leaves
          // the selection null.
          Vehicle Vehicle = new Vehicle()
          {
            Id = -1,
            CompanyId = Core.Application.CompanyId,
            Registration = "Vehicle not listed ...",
            Description = data.CurrentDefinition.Response.SubjectDescription,
            IsTrailer = (data.CurrentDefinition.TargetType == TargetType.Trailer)
          };

          SelectedVehicle = Vehicle;
        }

        if (data.CurrentDefinition.ChildDefinition != null)
        {
          // Map in the vehicle for the workflow ...
          if (data.CurrentDefinition.ChildDefinition.Response.SubjectId > 0) 
            { SelectedTrailer = Vehicle.Fetch(data.CurrentDefinition.ChildDefinition.Response.SubjectId.Value); }
          else if (data.CurrentDefinition.ChildDefinition.Response.SubjectId == -1)
          {
            // Same placeholder rule for the child definition's subject.
            Vehicle Vehicle = new Vehicle()
            {
              Id = -1,
              CompanyId = Core.Application.CompanyId,
              Registration = "Trailer not listed ...",
              Description = data.CurrentDefinition.ChildDefinition.Response.SubjectDescription,
              IsTrailer = (data.CurrentDefinition.ChildDefinition.TargetType == TargetType.Trailer)
            };

            SelectedTrailer = Vehicle;
          }
        }

        // For a Vehicle target the parent subject is the vehicle and the child subject, if
        // present, the trailer; for a Trailer target the parent subject goes into SelectedTrailer
        // and the child subject is not used.
        if (ReInspectionDefinition.TargetType == TargetType.Vehicle)
        {
          data.SelectedVehicle = SelectedVehicle;
          if (ReInspectionDefinition.ChildDefinition != null)
          {
            data.SelectedTrailer = SelectedTrailer;
          }
        }
        else if (ReInspectionDefinition.TargetType == TargetType.Trailer)
        {
          data.SelectedTrailer = SelectedVehicle;
        }

        // Extra re-inspection questions are added only in this application and only for one of the
        // three listed company ids.
        if (DataClient.MasApplication.Current.ApplicationIdentifier == "com.pelratia.advancedservices.inspectionshub")
        {
          if (Core.Application.CompanyId == CompanyLogic.CyroRia.COMPANY_ID || Core.Application.CompanyId == CompanyLogic.CyroRia.WEIGHTLIFTER_COMPANY_ID || Core.Application.CompanyId == 104144)
          {
            data.CurrentDefinition.AdditionalGroupCollection.Add(CyroRia.GenerateReInspectionAdditionalQuestions());
          }
        }

        InspectionWorkflowMode WorkflowMode = InspectionWorkflowMode.ReInspection;

        // The wrapper registers its workflow step before it is handed to the next page.
        data.RegisterWorkflowStep();

        NameValueItemCollection NVColl = new NameValueItemCollection();
        // InspectionDisplayPage receives the mode under "WorkflowMode" and the wrapper under
        // "InspectionData".
        NVColl.Add(new NameValueItem() { Key = "WorkflowMode", Value = WorkflowMode });
        NVColl.Add(new NameValueItem() { Key = "InspectionData", Value = data });
        WindowManager.PushAsync<InspectionDisplayPage>(NVColl);                
      }
      catch (Exception eX)
      {
        ErrorLogger.WriteLog(eX);
      } // End Try
    } // End Method


    #endregion
  }
}
