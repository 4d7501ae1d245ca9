/*
 * Lists the attachments of one response item and opens a selected attachment as an image. The view
 * model raises navigation actions: "ViewAttachment" pushes AttachmentDisplayPage with an image
 * loaded from the selected item's file location, and "Close" pops this page.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Pelratia.AdvancedServices.ViewModels.Inspections;
using Pelratia.AdvancedServices.UserInterface.Inspections.DefaultViews;

namespace Pelratia.AdvancedServices.UserInterface.Inspections
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class ResponseItemAttachmentsListPage : DynamicPage
  {
    #region | Constructors and Destructors |

    public ResponseItemAttachmentsListPage()
    {
      InitializeComponent();
    }
    
    #endregion

    #region | Properties |

    /// <summary>
    /// A strongly-typed version of the BindingContext property
    /// </summary>
    public ResponseAttachmentListModel CurrentView
    { get { return this.BindingContext as ResponseAttachmentListModel; } }


    public override string DefaultTitle
    {
      get 
      {
        return "Attachments";
      }
    }
    
    protected override ContentView DefaultView
    {
      get
      {
        return new ResponseItemAttachmentsListpageView();
      }
    }

    #endregion    
    
    #region | Event Methods |

    protected override void OnInitialize()
    {
      this.InitializeDataContextAsync<ResponseAttachmentListModel>();
    } // End method

    protected override void InitializeCompleted(object context)
    {
      base.InitializeCompleted(context);
    }

    public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
    {
      base.CurrentViewActionCompleted(sender, e);
      
      // Only the two navigation messages are handled; other messages and action types are ignored.
      if (e.ActionType == ViewActionType.Navigation)
      {
        if (e.Message == "ViewAttachment")
        {
          this.ViewAttachment();
        }
        else if (e.Message == "Close")
        {
          WindowManager.PopAsync();
        }
      }
    } // End Method

    #endregion

    #region | Private Methods |

    private void ViewAttachment()
    {
      try
      {
        // Without a view model there is nothing to open; a null SelectedItem throws and is logged
        // by the catch.
        if (CurrentView == null) { return; }
        NameValueItemCollection NVColl = new NameValueItemCollection();
        // The image is built from the attachment's local file path and passed under the
        // "ImageSource" key.
        NVColl.Add(new NameValueItem() { Key = "ImageSource", Value = ImageSource.FromFile(this.CurrentView.SelectedItem.FileInfo.FileLocation) });
        WindowManager.PushAsync<AttachmentDisplayPage>(NVColl);
      }
      catch (Exception eX)
      {
        ErrorLogger.WriteLog(eX);
      } // End Try
    } // End Method

    #endregion

  }
} 
