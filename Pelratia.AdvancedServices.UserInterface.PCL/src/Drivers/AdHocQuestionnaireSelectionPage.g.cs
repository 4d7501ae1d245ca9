namespace Pelratia.AdvancedServices.UserInterface.Drivers {
    using System;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    
    
    [global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class AdHocQuestionnaireSelectionPage : DynamicPage<Pelratia.AdvancedServices.Questionnaires.Definition> {
        
        public Pelratia.AdvancedServices.ViewModels.Drivers.AdHocQuestionnaireSelectionModel CurrentView
        {
            get
            {
                return BindingContext as Pelratia.AdvancedServices.ViewModels.Drivers.AdHocQuestionnaireSelectionModel;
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
                return new Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1.AdHocQuestionnaireSelectionView();
            }
        }
        
        public AdHocQuestionnaireSelectionPage()
        {
            InitializeComponent();
        }
        
        protected override void OnInitialize()
        {
            base.InitializeDataContextAsync<Pelratia.AdvancedServices.ViewModels.Drivers.AdHocQuestionnaireSelectionModel>();
        }
        
        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);
            try
            {
                base.Title = string.Format(Pelratia.AdvancedServices.Core.Application.LanguageManager.GetString("AdHocQuestionnaireTitle"), this.CurrentView.QuestionnaireTitleText);
                ListView listViewItems = this.ContentView.FindByName<ListView>("listViewItems");
                if (listViewItems != null)
                {
                    listViewItems.ItemTapped -= this.ListViewItems_ItemTapped;
                    listViewItems.ItemTapped += this.ListViewItems_ItemTapped;
                }
                this.CurrentView.PropertyChanged -= this.CurrentView_PropertyChanged;
                this.CurrentView.PropertyChanged += this.CurrentView_PropertyChanged;
                this.CurrentView.RefreshCollection();
            }
            catch (Exception ex)
            {
                Pelratia.Base.ErrorLogger.WriteLog(ex);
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
            if (e.PropertyName == "IsNoQuestionnairesLabelVisible")
            {
                Pelratia.Base.CurrentDispatcher.BeginInvoke(() => 
                {
                    try
                    {
                        Label noQuestionnairesLabel = this.ContentView.FindByName<Label>("noQuestionnairesLabel");
                        if (noQuestionnairesLabel != null)
                        {
                            noQuestionnairesLabel.IsVisible = this.CurrentView.IsNoQuestionnairesLabelVisible;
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
                if (e.Item.GetType() != typeof(Pelratia.AdvancedServices.Questionnaires.Definition))
                {
                    return;
                }
                Pelratia.Base.ObjectModel.NameValueItemCollection parameters = new Pelratia.Base.ObjectModel.NameValueItemCollection();
                parameters.Add(new Pelratia.Base.ObjectModel.NameValueItem
                {
                    Key = "Manifest",
                    Value = this.CurrentView.Manifest
                });
                parameters.Add(new Pelratia.Base.ObjectModel.NameValueItem
                {
                    Key = "Definition",
                    Value = e.Item as Pelratia.AdvancedServices.Questionnaires.Definition
                });
                Pelratia.Common.UI.WindowManager.PushAsync<AdHocQuestionnairePage>(parameters);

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
    }
}
