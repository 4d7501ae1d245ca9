/*
 * Lets the user answer the questionnaires attached to the bound QuestionnaireModel. Once base
 * initialisation completes, a background task prepares every questionnaire link by wrapping it in
 * an InspectionDataWrapper. It then either embeds the first questionnaire's question view in the
 * scroll view or shows all links in a tappable list. Tapping a list row stamps a start time and
 * pushes an InspectionDisplayPage, and closing that page stamps the matching end time. Background
 * work reaches the controls only through CurrentDispatcher, and the questionnairesInitialised flag
 * keeps preparation to one run and controls when the list is rebuilt.
 */
using System;
using System.Threading.Tasks;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.AdvancedServices.ViewModels.Inspections;

using Pelratia.AdvancedServices.UserInterface.Inspections;
using Pelratia.AdvancedServices.UserInterface.Inspections.QuestionViews;
using Pelratia.Base;

using Pelratia.Base.Spatial;
using Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1;
using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class QuestionnairePage : SaveablePage<QuestionnaireModel>
    {
        /// <summary>
        /// Set by InitialiseQuestionnaires after its first call, even when that call logged an
        /// exception; OnAppearing rebuilds the list only once this is true.
        /// </summary>
        private bool questionnairesInitialised = false;
        public override string DefaultTitle
        {
            get
            {
                // The title is built from the status change collection when the model has one,
                // otherwise it is the localised default text.
                if (base.CurrentView != null && CurrentView.StatusChangeCollection != null)
                    return StatusHelper.GenerateQuestionnaireName(CurrentView.StatusChangeCollection);

                return Core.Application.LanguageManager.GetString("QuestionnaireDefaultTitle");
            }
        }
        protected override ContentView DefaultView
        {
            get
            {
                return new QuestionnaireView();
            }
        }

        public QuestionnairePage() : base()
        {
            InitializeComponent();
            EnableGeolocator();
            EnableConfirmClose();
            // The wait dialog shown here stays up until initialisation hides it in
            // InitializeCompleted.
            WindowManager.ShowWaitDialog();
        }

        protected override void InitializeCompleted(object context)
        {
            try
            {
                base.InitializeCompleted(context);
                // The outer finally below runs as soon as the task is queued, not when it ends;
                // the task's own finally hides the dialog again once preparation finishes.
                WindowManager.ShowWaitDialog();

                // Preparation and layout building run on a pool thread, so every control change
                // afterwards goes through CurrentDispatcher.
                Task.Run(() =>
                {
                    try
                    {
                        InitialiseQuestionnaires();

                        // The single layout is used when there is exactly one link, or whenever
                        // CompanyId equals the listed constant, in which case only
                        // Questionnaires[0] is shown even if there are several. With any other
                        // company, three links or zero links take the list branch, and zero links
                        // give an empty list.
                        if (CurrentView.Questionnaires.Count == 1 || Core.Application.CompanyId == CompanyLogic.EvteVan.COMPANY_ID)
                        {
                            GenerateSingleQuestionnaire();
                        }
                        else
                        {
                            GenerateMultipleQuestionnairesSection();
                        }

                        // The button text is set on the UI thread after the questionnaire section
                        // has been queued, and the awaited GetButtonText supplies it.
                        CurrentDispatcher.BeginInvoke(async () =>
                        {
                            try
                            {
                                var button = ContentView.FindByName<Button>("buttonComplete");
                                button.Text = await CurrentView.GetButtonText();
                            }
                            catch (Exception ex)
                            {
                                ErrorLogger.WriteLog(ex);
                            }
                        });                        
                    }
                    catch (Exception ex)
                    {
                        ErrorLogger.WriteLog(ex);
                    }
                    finally
                    {
                        WindowManager.HideWaitDialog();
                    }
                });
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
            finally
            {
                WindowManager.HideWaitDialog();
            }
        }

        protected override void OnAppearing()
        {
            try
            {
                base.OnAppearing();
                if (CurrentView != null)
                {
                    // The condition matches the list branch in InitializeCompleted, so the list is
                    // rebound each time the page reappears, for example after an
                    // InspectionDisplayPage closes. The single-questionnaire layout is never
                    // rebuilt here.
                    if (questionnairesInitialised && Core.Application.CompanyId != CompanyLogic.EvteVan.COMPANY_ID && CurrentView.Questionnaires.Count > 1)
                    {
                        WindowManager.ShowWaitDialog();

                        Task.Run(() =>
                        {
                            GenerateMultipleQuestionnairesSection();
                            WindowManager.HideWaitDialog();
                        });
                    }                    
                }
            }
            catch(Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        protected override void GeolocatorPositionChanged(PositionEventArgs e)
        {
            try
            {
                // Events with no position, or arriving before a model is bound, are ignored;
                // otherwise the latest fix replaces CurrentView.CurrentPosition.
                if (e != null && e.Position != null && CurrentView != null)
                    CurrentView.CurrentPosition = e.Position.ToGeoPoint();
            }
            catch(Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Builds the question layout for the first link's InspectionData in PlanningQuestionnaire
        /// mode on the calling thread, then attaches it and swaps the list for the scroll view on
        /// the UI thread. Any control the view lacks is skipped.
        /// </summary>
        private void GenerateSingleQuestionnaire()
        {
            try
            {
                var link = CurrentView.Questionnaires[0];
                var layout = Pelratia.AdvancedServices.UserInterface.Inspections.UIHelper.GenerateLayout(link.InspectionData, InspectionWorkflowMode.PlanningQuestionnaire, false);

                var stackQuestionnaireSection = ContentView.FindByName<StackLayout>("stackQuestionnaireSection");
                var listView = ContentView.FindByName<ListView>("listView");
                var scrollView = ContentView.FindByName<ScrollView>("scrollView");
                
                CurrentDispatcher.BeginInvoke(() =>
                {
                    try
                    {
                        if (stackQuestionnaireSection != null)
                            stackQuestionnaireSection.Children.Add(layout.QuestionDisplayView);

                        if (listView != null)
                            listView.IsVisible = false;

                        if (scrollView != null)
                            scrollView.IsVisible = true;
                    }
                    catch (Exception ex)
                    {
                        ErrorLogger.WriteLog(ex);
                    }
                });
            }
            catch(Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Clears any embedded questionnaire, hides the scroll view and binds the list to
        /// CurrentView.Questionnaires with the list template.
        /// </summary>
        private void GenerateMultipleQuestionnairesSection()
        {
            try
            {
                var stackQuestionnaireSection = ContentView.FindByName<StackLayout>("stackQuestionnaireSection");
                var listView = ContentView.FindByName<ListView>("listView");
                var scrollView = ContentView.FindByName<ScrollView>("scrollView");
                CurrentDispatcher.BeginInvoke(() =>
                {   
                    try
                    {
                        if (stackQuestionnaireSection != null)
                            stackQuestionnaireSection.Children.Clear();

                        if (scrollView != null)
                            scrollView.IsVisible = false;

                        if (listView != null)
                        {
                            listView.ItemsSource = CurrentView.Questionnaires;
                            listView.ItemTemplate = new DataTemplate(typeof(ManifestQuestionnaireListTemplate));
                            // Removing the handler before adding it keeps exactly one subscription
                            // when OnAppearing calls this method repeatedly.
                            listView.ItemTapped -= List_ItemTapped;
                            listView.ItemTapped += List_ItemTapped;
                            listView.IsVisible = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        ErrorLogger.WriteLog(ex);
                    }
                });
            }
            catch(Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private void List_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            try
            {
                // Rows that are not a QuestionnaireLink are ignored.
                var link = e.Item as StatusHelper.QuestionnaireLink;
                if (link != null)
                {
                    // The start time is set only on the first opening, so reopening a
                    // questionnaire keeps its original start.
                    if (!link.InspectionData.CurrentDefinition.Response.InspectionStartTime.HasValue)
                    {
                        link.InspectionData.CurrentDefinition.Response.InspectionStartTime = DateTime.Now;
                    }

                    var page = new InspectionDisplayPage();
                    page.Parameters.Add("WorkflowMode", InspectionWorkflowMode.PlanningQuestionnaire);
                    page.Parameters.Add("InspectionData", link.InspectionData);
                    // Hooking Disappearing lets this page stamp the end time when the inspection
                    // page closes.
                    page.Disappearing -= InspectionDisplayPage_Disappearing;
                    page.Disappearing += InspectionDisplayPage_Disappearing;

                    WindowManager.PushAsync(page);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Matches the closed page's InspectionData by reference against each link and stamps the
        /// end time on the first match. Each closing overwrites the value, so it holds the latest
        /// close.
        /// </summary>
        private void InspectionDisplayPage_Disappearing(object sender, EventArgs e)
        {
            WindowManager.ShowWaitDialog();

            Task.Run(() =>
            {
                try
                {
                    var page = sender as InspectionDisplayPage;
                    if (page != null)
                    {
                        var model = page.CurrentView;
                        if (model != null)
                        {
                            foreach (var link in CurrentView.Questionnaires)
                            {
                                if (link.InspectionData == model.InspectionData)
                                {
                                    link.InspectionData.CurrentDefinition.Response.InspectionEndTime = DateTime.Now;
                                    break;
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
                finally
                {
                    WindowManager.HideWaitDialog();
                }
            });
        }

        /// <summary>
        /// Initialises items and a response on every link's questionnaire. Only links without
        /// InspectionData get a description formatted with the manifest job number and a new
        /// wrapper whose CurrentDefinition is that questionnaire and whose workflow step is
        /// registered. An exception stops the loop for the remaining links, but the flag below is
        /// still set.
        /// </summary>
        private void InitialiseQuestionnaires()
        {
            if (questionnairesInitialised == false)
            {
                try
                {
                    foreach (var link in CurrentView.Questionnaires)
                    {
                        link.Questionniare.InitializeItems();
                        link.Questionniare.InitializeResponse();

                        if (link.InspectionData == null)
                        {
                            link.Questionniare.Response.Description = string.Format(Core.Application.LanguageManager.GetString("QuestionnaireQuestionnaireDescription"), link.Manifest.JobNumber);
                            link.InspectionData = new InspectionDataWrapper();
                            link.InspectionData.CurrentDefinition = link.Questionniare;
                            link.InspectionData.RegisterWorkflowStep();
                        }
                    }                    
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
            }

            questionnairesInitialised = true;
        }
    }
}
