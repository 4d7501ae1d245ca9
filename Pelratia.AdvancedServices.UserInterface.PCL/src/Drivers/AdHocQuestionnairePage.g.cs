namespace Pelratia.AdvancedServices.UserInterface.Drivers {
    using System;
    using System.Threading.Tasks;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    
    
    [global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class AdHocQuestionnairePage : DynamicPage<Pelratia.AdvancedServices.Questionnaires.Response> {
        
        public Pelratia.AdvancedServices.ViewModels.Drivers.AdHocQuestionnaireModel CurrentView
        {
            get
            {
                return BindingContext as Pelratia.AdvancedServices.ViewModels.Drivers.AdHocQuestionnaireModel;
            }
        }
        
        public override string DefaultTitle
        {
            get
            {
                return "";
            }
        }
        
        protected override ContentView DefaultView
        {
            get
            {
                return new Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1.AdHocQuestionnaireView();
            }
        }
        
        public AdHocQuestionnairePage()
        {
            InitializeComponent();
        }
        
        protected override void OnInitialize()
        {
            base.InitializeDataContextAsync<Pelratia.AdvancedServices.ViewModels.Drivers.AdHocQuestionnaireModel>();
        }
        
        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);
            try
            {
                ListView listViewItems = this.ContentView.FindByName<ListView>("listViewItems");
                if (listViewItems != null)
                {
                    listViewItems.ItemTapped -= this.ListViewItems_ItemTapped;
                    listViewItems.ItemTapped += this.ListViewItems_ItemTapped;
                }
                this.CurrentView.PropertyChanged -= this.CurrentView_PropertyChanged;
                this.CurrentView.PropertyChanged += this.CurrentView_PropertyChanged;
                this.CurrentView.RefreshCollection();
                base.Title = this.CurrentView.Definition.Description;

                // Add the toolbar action buttons.
                this.ToolbarItems.Add(new ToolbarItem
                {
                    Text = Pelratia.AdvancedServices.Core.Application.LanguageManager.GetString("AdHocQuestionnaireNewResponse"),
                    IconImageSource = Pelratia.Common.UI.ToolBarIconHelper.GetName("plus", Pelratia.AdvancedServices.Core.ClientDataCache.ToolbarIconThemeMode),
                    Command = new Command(() => this.CreateNewResponse())
                });
            }
            catch (Exception ex)
            {
                Pelratia.Base.ErrorLogger.WriteLog(ex);
            }
        }
        
        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (this.CurrentView != null)
            {
                this.CurrentView.RefreshCollection();
            }
        }
        
        public override void CurrentViewActionCompleted(object sender, Pelratia.Base.ViewModel.ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);
            if ((e.ActionType == Pelratia.Base.ViewModel.ViewActionType.Other) 
                        && (e.Message == "Finish"))
            {
                Pelratia.Common.UI.WindowManager.PopAsync();
            }
        }
        
        private void CurrentView_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsNoResponsesLabelVisible")
            {
                Pelratia.Base.CurrentDispatcher.BeginInvoke(() => 
                {
                    try
                    {
                        Label noResponsesLabel = this.ContentView.FindByName<Label>("noResponsesLabel");
                        if (noResponsesLabel != null)
                        {
                            noResponsesLabel.IsVisible = this.CurrentView.IsNoResponsesLabelVisible;
                        }
                    }
                    catch (Exception ex)
                    {
                        Pelratia.Base.ErrorLogger.WriteLog(ex);
                    }
                });
            }
        }
        
        private void ListViewItems_ItemTapped(object sender, Xamarin.Forms.ItemTappedEventArgs e)
        {
            try
            {
                this.ViewPreviousResponse(e.Item as Pelratia.AdvancedServices.Questionnaires.Response);

                // Deselect.
                ListView theListView = this.ContentView.FindByName<ListView>("listViewItems");
                if (theListView != null)
                {
                    theListView.SelectedItem = null;
                }
            }
            catch (Exception ex)
            {
                Pelratia.Base.ErrorLogger.WriteLog(ex);
            }
        }
        
        private void CreateNewResponse()
        {
            try
            {
                Pelratia.Common.UI.WindowManager.ShowWaitDialog();
                Task.Run(() => {
                    try
                    {
                        Pelratia.AdvancedServices.Questionnaires.Definition definition = Pelratia.AdvancedServices.Questionnaires.Definition.Fetch(this.CurrentView.Definition.Id);
                        Pelratia.AdvancedServices.ViewModels.Inspections.InspectionDataWrapper inspectionData = new Pelratia.AdvancedServices.ViewModels.Inspections.InspectionDataWrapper();
                        definition.InitializeItems();
                        definition.InitializeResponse();
                        definition.Response.Description = definition.Description;
                        inspectionData.CurrentDefinition = definition;
                        inspectionData.RegisterWorkflowStep();
                        if (inspectionData.CurrentDefinition.Response.InspectionStartTime.HasValue == false)
                        {
                            inspectionData.CurrentDefinition.Response.InspectionStartTime = DateTime.Now;
                        }
                        Inspections.InspectionDisplayPage inspectionDisplayPage = new Inspections.InspectionDisplayPage();
                        inspectionDisplayPage.Parameters.Add("InspectionData", inspectionData);
                        inspectionDisplayPage.Parameters.Add("Manifest", this.CurrentView.Manifest);
                        if (definition.IsSignatureRequired == true)
                        {
                            inspectionDisplayPage.Parameters.Add("WorkflowMode", Pelratia.AdvancedServices.ViewModels.Inspections.InspectionWorkflowMode.ResponseOptionalSignatureEditing);
                        }
                        else
                        {
                            inspectionDisplayPage.Parameters.Add("WorkflowMode", Pelratia.AdvancedServices.ViewModels.Inspections.InspectionWorkflowMode.ResponseEditing);
                        }
                        Pelratia.Base.CurrentDispatcher.BeginInvoke(() => {
                            try
                            {
                                Pelratia.Common.UI.WindowManager.PushAsync(inspectionDisplayPage);
                                Pelratia.Common.UI.WindowManager.HideWaitDialog();
                            }
                            catch (Exception ex)
                            {
                                Pelratia.Base.ErrorLogger.WriteLog(ex);
                                Pelratia.Common.UI.WindowManager.HideWaitDialog();
                            }
                        });
                    }
                    catch (Exception ex)
                    {
                        Pelratia.Base.ErrorLogger.WriteLog(ex);
                        Pelratia.Common.UI.WindowManager.HideWaitDialog();
                    }
                });
            }
            catch (Exception ex)
            {
                Pelratia.Base.ErrorLogger.WriteLog(ex);
                Pelratia.Common.UI.WindowManager.HideWaitDialog();
            }
        }
        
        private void ViewPreviousResponse(Pelratia.AdvancedServices.Questionnaires.Response response)
        {
            try
            {
                if (response != null)
                {
                    try
                    {
                        Pelratia.AdvancedServices.Questionnaires.ResponseViewInfo boundObject = Pelratia.AdvancedServices.Questionnaires.ResponseViewInfo.Fetch(response.ResponseIdentifier);
                        Pelratia.AdvancedServices.Questionnaires.Definition definition = Pelratia.AdvancedServices.Questionnaires.Definition.Fetch(response.DefinitionId);
                        Pelratia.Base.ObjectModel.NameValueItemCollection parameters = new Pelratia.Base.ObjectModel.NameValueItemCollection();
                        parameters.Add(new Pelratia.Base.ObjectModel.NameValueItem
                        {
                            Key = "BoundObject",
                            Value = boundObject
                        });
                        parameters.Add(new Pelratia.Base.ObjectModel.NameValueItem
                        {
                            Key = "HideHeaderSection",
                            Value = (definition.IsSignatureRequired == false)
                        });
                        Pelratia.Common.UI.WindowManager.PushAsync<Pelratia.AdvancedServices.UserInterface.Inspections.ResponseDisplayPage>(parameters);
                    }
                    catch (Exception ex)
                    {
                        Pelratia.Base.ErrorLogger.WriteLog(ex);
                        Pelratia.Common.UI.WindowManager.HideWaitDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                Pelratia.Base.ErrorLogger.WriteLog(ex);
                Pelratia.Common.UI.WindowManager.HideWaitDialog();
            }
        }
    }
}
