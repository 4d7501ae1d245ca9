/*
 * Shows a daily summary of partner loads, lets the user refresh it, and opens a load list when a
 * partner row is tapped. The page binds to a MyDailySummaryModel that OnInitialize creates
 * asynchronously. After InitializeCompleted, any change to LoadDate reloads the summary. A tap
 * checks that the partner has loads and job statuses, clears each load's CheckState, and then
 * passes a date title, the partner and the loads to ListMyLoadPage.
 */
using System.Windows;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Settings;
using Pelratia.AdvancedServices.Subcontractors;
using Pelratia.AdvancedServices.ViewModels;
using Pelratia.AdvancedServices.ViewModels.Subcontractors;
using Pelratia.Base.ObjectModel;
using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.UserInterface.Subcontractors
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class MyDailySummary : BasicPage
	{
		public MyDailySummaryModel CurrentView { get { return BindingContext as MyDailySummaryModel; } }

		/// <summary>
		/// Takes base.CacheKey the first time it is read while the field is empty. After that, it
		/// returns the stored value, including any suffix added by UpdateCacheName.
		/// </summary>
		public override string CacheKey
		{
			get
			{
				if (string.IsNullOrEmpty(cacheKey))
				{
					cacheKey = base.CacheKey;
				}
				return cacheKey;
			}
		}
		string cacheKey = "";
		/// <summary>
		/// Appends rather than replaces, so calls stack up: with a base key "K", passing "a" and
		/// then "b" gives "K.aK.b".
		/// </summary>
		internal void UpdateCacheName(string arg)
		{
			cacheKey += base.CacheKey + "." + arg;
		}

		public MyDailySummary()
		{
			InitializeComponent();
			listViewItems.ItemTapped += listViewItems_ItemTapped;
			WindowManager.HideWaitDialog();
			// The lambda reads CurrentView when the button is pressed, not when the button is
			// built.
			ToolbarItems.Add(new ToolbarItem()
			{
				Text = "Refresh",
				IconImageSource = ToolBarIconHelper.GetName("refresh", ClientDataCache.ToolbarIconThemeMode),
				Command = new Command(() => CurrentView.Refresh.Execute(null))
			});
		}

		protected override void OnInitialize()
		{
			InitializeDataContextAsync<MyDailySummaryModel>();
		}

		protected override void InitializeCompleted(object context)
		{
			base.InitializeCompleted(context);
			CurrentView.PropertyChanged += CurrentView_PropertyChanged;
		}

		void CurrentView_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if(e.PropertyName == "LoadDate")
				CurrentView.RefreshDaySummary(null);
		}

		void listViewItems_ItemTapped(object sender, ItemTappedEventArgs e)
		{
			var item = e.Item as PartnerDailySummary;
			if (item == null || item.AllocatedLoadCollection.Count == 0)
			{
				WindowManager.ShowToast("No loads try refreshing the data from the internet.", ToastLength.Short);
			}
			else
			{
				var statusList = JobStatusCollection.Fill(item.Partner.CompanyId);

				if (statusList.Count == 0)
				{
					WindowManager.ShowToast("Please contact your haulier as no job statuses are available.", ToastLength.Short);
				}
				else
				{
					foreach(var load in item.AllocatedLoadCollection)
					{
						// Resets every load so that the next page receives the collection with
						// none checked.
						load.CheckState = false;
					}

					var data = new NameValueItemCollection();
					data.Add(new NameValueItem()
					{
						Key = "Title",
						Value = CurrentView.LoadDate.ToString("dd MMMM yyyy")
					});
					data.Add(new NameValueItem()
					{
						Key = "Partner",
						Value = item.Partner
					});
					data.Add(new NameValueItem()
					{
						Key = "AllocatedLoadCollection",
						Value = item.AllocatedLoadCollection
					});
					WindowManager.PushAsync<ListMyLoadPage>(data);
				}
			}
			// Runs after every tap, whatever the outcome, so the tapped row does not stay
			// selected.
			listViewItems.SelectedItem = null;
		}
	}
}
