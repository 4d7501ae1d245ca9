/*
 * Shows and edits the details of one scanned barcode, bound to a BarcodeDetailsModel that is
 * loaded asynchronously. When loading completes, InitializeCompleted builds the toolbar from the
 * scanner's abilities and the model's manual-input state. It also wires the tap boxes and the
 * conformance picker, and the toolbar is rebuilt whenever ManualInputEnabled changes. Tap boxes in
 * the version-1 view and "Finish" actions raised by the model both lead to the same navigation
 * methods, which push the manifest, attachment or assets page with named arguments. Scanner reads,
 * geolocation updates and picker changes write into the model, and leaving the page saves the
 * barcode if it has a location.
 */
using System;
using System.ComponentModel;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Spatial;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Application = Pelratia.AdvancedServices.Core.Application;

namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class BarcodeDetailsPage : BarcodeScanningPage
	{
		#region Constants

		/// <summary>
		/// Display texts for the picker are paired with the codes stored on the barcode; the picker
		/// handler compares the selected text with NON_CONFORMED, so each text must stay matched to
		/// its code.
		/// </summary>
		private const string CONFORMED = "Conformed";
		private const string CONFORMED_CODE = "CONF";
		private const string NON_CONFORMED = "Non-Conformed";
		private const string NON_CONFORMED_CODE = "NOTC";

		#endregion

		#region Properties


		/// <summary>
		/// Null until BindingContext holds a BarcodeDetailsModel, which is why the handlers below
		/// check it before use.
		/// </summary>
		public BarcodeDetailsModel CurrentView => BindingContext as BarcodeDetailsModel;

		public override string DefaultTitle
		{
			get
			{
				// UI version 2 takes its title from the driver settings, and any other version
				// falls back to the localized default title.
				int uiVersion = ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier);
				if (uiVersion == 2)
				{
					return DriverSettings.Current.VehiclesSummary;
				}

				return Application.LanguageManager.GetString("BarcodeDetailsDefaultTitle");
			}
		}

		protected override ContentView DefaultView
		{
			get
			{
				// A new view instance is built on each read, and the version chosen here decides
				// which named elements FindByName can find later; only the version-1 path wires
				// the tap boxes.
				int uiVersion = ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier);
				if (uiVersion == 2)
				{
					return new DefaultViews.V2.BarcodeDetailsView();
				}

				return new DefaultViews.V1.BarcodeDetailsView();
			}
		}

		#endregion

		#region Constructor/Destructor

		public BarcodeDetailsPage()
		{
			InitializeComponent();
			// Enabling the geolocator means GeolocatorPositionChanged keeps the model's current
			// position up to date.
			EnableGeolocator();
		}

		#endregion

		#region Event Handlers

		protected override void OnInitialize()
		{
			// The model loads asynchronously, and InitializeCompleted runs once it is ready, so
			// all setup that needs CurrentView happens there.
			base.InitializeDataContextAsync<BarcodeDetailsModel>();
		}

		protected override void InitializeCompleted(object context)
		{
			base.InitializeCompleted(context);

			try
			{
				// Removing the handler before adding it keeps exactly one subscription if
				// initialization completes more than once.
				CurrentView.PropertyChanged -= CurrentView_PropertyChanged;
				CurrentView.PropertyChanged += CurrentView_PropertyChanged;

				if (ToolbarItems.Count > 0)
				{
					ToolbarItems.Clear();
				}

				if (Scanner.UiInputRequired)
				{
					ToolbarItems.Add(new ToolbarItem()
					{
						Text = Application.LanguageManager.GetString("BarcodeDetailsCameraScannerOption"),
						IconImageSource = ToolBarIconHelper.GetName("barcode", ClientDataCache.ToolbarIconThemeMode),
						Command = Scanner.ScanBarcode
					});
				}

				// The lock item shows while manual input is off, and the delete item shows only
				// when manual input is on and the scan mode is OnePackPerScreen. For example, with
				// manual input on and any other scan mode, only the scanner item appears, and only
				// if the scanner needs UI input.
				if (CurrentView.ManualInputEnabled == false)
				{
					ToolbarItems.Add(new ToolbarItem()
					{
						Text = Application.LanguageManager.GetString("BarcodeDetailsEnableManualEditingOption"),
						IconImageSource = ToolBarIconHelper.GetName("lock", ClientDataCache.ToolbarIconThemeMode),
						Command = CurrentView.Unlock
					});
				}
				else if (CurrentView.ScanMode == Pelratia.AdvancedServices.Jobs.ScanMode.OnePackPerScreen)
				{
					ToolbarItems.Add(new ToolbarItem()
					{
						Text = Application.LanguageManager.GetString("BarcodeDetailsDeleteOption"),
						IconImageSource  = ToolBarIconHelper.GetName("delete", ClientDataCache.ToolbarIconThemeMode),
						Command = CurrentView.DeleteBarcode
					});
				}

				int uiVersion = ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier);
				// Tap boxes are wired only for views other than version 2; in version 2,
				// navigation arrives through Finish actions in CurrentViewActionCompleted.
				if (uiVersion != 2)
				{
					var boxViewManifestTap = ContentView.FindByName<BoxView>("boxViewManifestTap");
					if (boxViewManifestTap != null)
					{
						boxViewManifestTap.GestureRecognizers.Add(new TapGestureRecognizer
						{
							Command = new DelegateCommand<object>(ExecuteNavigateManifest)
						});
					}

					var boxViewDocumentationTap = ContentView.FindByName<BoxView>("boxViewDocumentationTap");
					if (boxViewDocumentationTap != null)
					{
						boxViewDocumentationTap.GestureRecognizers.Add(new TapGestureRecognizer
						{
							Command = new DelegateCommand<object>(ExecuteNavigateDocumentation)
						});
					}

					var boxViewAssetScanningTap = ContentView.FindByName<BoxView>("boxViewAssetScanningTap");
					if (boxViewAssetScanningTap != null)
					{
						boxViewAssetScanningTap.GestureRecognizers.Add(new TapGestureRecognizer
						{
							Command = new DelegateCommand<object>(ExecuteNavigateAssetScanning)
						});
					}
				}

				var pickerConformance = ContentView.FindByName<Picker>("pickerConformance");
				if (pickerConformance != null)
				{
					pickerConformance.Items.Add(CONFORMED);
					pickerConformance.Items.Add(NON_CONFORMED);

					// Any NonConformance value other than CONF, including null, selects index 1
					// (Non-Conformed).
					if (CurrentView.Barcode.NonConformance == CONFORMED_CODE)
					{
						pickerConformance.SelectedIndex = 0;
					}
					else
					{
						pickerConformance.SelectedIndex = 1;
					}

					// The handler is attached after the initial selection is set, so setting that
					// selection does not write a code back to the barcode.
					pickerConformance.SelectedIndexChanged += PickerConformance_SelectedIndexChanged;
				}
			}
			catch (Exception ex)
			{
				ErrorLogger.WriteLog(ex);
			}
		}

		void CurrentView_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Only a ManualInputEnabled change rebuilds the toolbar, and it uses the same rules as
			// InitializeCompleted so the lock and delete items follow the new state.
			if (e.PropertyName == "ManualInputEnabled")
			{
				// clear existing toolbar items
				ToolbarItems.Clear();

				if (Scanner.UiInputRequired)
				{
					ToolbarItems.Add(new ToolbarItem()
					{
						Text = Application.LanguageManager.GetString("BarcodeDetailsCameraScannerOption"),
						IconImageSource = ToolBarIconHelper.GetName("barcode", ClientDataCache.ToolbarIconThemeMode),
						Command = Scanner.ScanBarcode
					});
				}

				if (CurrentView.ManualInputEnabled == false)
				{
					ToolbarItems.Add(new ToolbarItem()
					{
						Text = Application.LanguageManager.GetString("BarcodeDetailsEnableManualEditingOption"),
						IconImageSource = ToolBarIconHelper.GetName("lock", ClientDataCache.ToolbarIconThemeMode),
						Command = CurrentView.Unlock
					});
				}
				else if (CurrentView.ScanMode == Pelratia.AdvancedServices.Jobs.ScanMode.OnePackPerScreen)
				{
					ToolbarItems.Add(new ToolbarItem()
					{
						Text = Application.LanguageManager.GetString("BarcodeDetailsDeleteOption"),
						IconImageSource  = ToolBarIconHelper.GetName("delete", ClientDataCache.ToolbarIconThemeMode),
						Command = CurrentView.DeleteBarcode
					});
				}
			}
		}

		public override async void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
		{
			base.CurrentViewActionCompleted(sender, e);

			// A Finish message names the destination page, and any message not listed is ignored.
			switch (e.ActionType)
			{
				case ViewActionType.Finish:
					if (e.Message == "Manifest")
					{
						ExecuteNavigateManifest(null);
					}
					else if (e.Message == "Documentation")
					{
						ExecuteNavigateDocumentation(null);
					}
					else if (e.Message == "AssetScanning")
					{
						ExecuteNavigateAssetScanning(null);
					}
					else if (e.Message == "Close")
					{
						await WindowManager.PopAsync();
					}
					break;
				case ViewActionType.RequestConfirmation:
					// Only a positive answer marks the barcode for deletion and closes the page.
					// The flag is set before PopAsync, so it is already in place when the page is
					// removed.
					if (await MessageWindow.ShowAsync(
						Application.LanguageManager.GetString("BarcodeDetailsDeleteMessage"),
						Application.LanguageManager.GetString("BarcodeDetailsDeleteTitle"),
						Application.LanguageManager.GetString("BarcodeDetailsDeletePositive"),
						Application.LanguageManager.GetString("BarcodeDetailsDeleteNegative")))
					{
						CurrentView.ShouldDeleteBarcode = true;
						await WindowManager.PopAsync();
					}
					break;
			}
		}

		protected override void GeolocatorPositionChanged(PositionEventArgs e)
		{
			try
			{
				// Position updates that arrive before the model is bound, or that carry no
				// position, are dropped.
				if (e != null && e.Position != null && CurrentView != null)
				{
					CurrentView.CurrentPosition = e.Position.ToGeoPoint();
				}
			}
			catch (Exception ex)
			{
				ErrorLogger.WriteLog(ex);
			}
		}

		private void ExecuteNavigateManifest(object arg)
		{
			if (CurrentView != null)
			{
				WindowManager.HighlightView(ContentView.FindByName<BoxView>("boxViewManifestTap"));

				// The manifest page receives the barcode's manifest under the key "Manifest".
				var args = new NameValueItemCollection();
				args.Add(new NameValueItem
				{
					Key = "Manifest",
					Value = CurrentView.Barcode.Manifest
				});

				WindowManager.PushAsync<ViewManifestPage>(args);
			}
		}

		private void ExecuteNavigateDocumentation(object arg)
		{
			if (CurrentView != null)
			{
				WindowManager.HighlightView(ContentView.FindByName<BoxView>("boxViewDocumentationTap"));

				var args = new NameValueItemCollection();
				args.Add(new NameValueItem
				{
					Key = "Barcode",
					Value = CurrentView.Barcode
				});

				WindowManager.PushAsync<BarcodeAttachmentPage>(args);
			}
		}

		private void ExecuteNavigateAssetScanning(object arg)
		{
			if (CurrentView != null && CurrentView.Barcode != null)
			{
				if (CurrentView.Barcode.HasAssets)
				{
					// Asset counts are refreshed against the selected manifest and the existing
					// barcodes before the assets page opens, so that page starts with current
					// counts.
					CurrentView.Barcode.Assets.UpdateCounts(CurrentView.SelectedManifest, CurrentView.ExistingBarcodes);
				}

				WindowManager.HighlightView(ContentView.FindByName<BoxView>("boxViewAssetScanningTap"));

				// The assets page receives the manifests, all existing barcodes, the selected
				// barcode and the manual-input state under these four keys.
				var args = new NameValueItemCollection();
				args.Add(new NameValueItem
				{
					Key = "DriverManifestCollection",
					Value = CurrentView.DriverManifestCollection
				});
				args.Add(new NameValueItem
				{
					Key = "BarcodeCollection",
					Value = CurrentView.ExistingBarcodes
				});
				args.Add(new NameValueItem
				{
					Key = "SelectedBarcode",
					Value = CurrentView.Barcode
				});
				args.Add(new NameValueItem
				{
					Key = "ManualInputEnabled",
					Value = CurrentView.ManualInputEnabled
				});

				WindowManager.PushAsync<AssetsDetailsPage>(args);
			}
		}

		protected override void OnDisappearing()
		{
			base.OnDisappearing();

			// The barcode is saved only when it has a location.
			if (CurrentView != null && CurrentView.Barcode != null && CurrentView.Barcode.HasLocation)
			{
				CurrentView.Barcode.SaveToStorage();
			}
		}

		public override void OnScanRead(ScanResult barcode)
		{
			// Scan results that arrive before the model is bound are discarded.
			if (CurrentView != null)
			{
				CurrentView.ScannerRead(barcode);
			}
		}

		public override void OnScanError(string error)
		{
			if (CurrentView != null)
			{
				CurrentView.ScannerError(error);
			}
		}

		private void PickerConformance_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (CurrentView != null && CurrentView.Barcode != null)
			{
				var pickerConformance = ContentView.FindByName<Picker>("pickerConformance");
				if (pickerConformance != null)
				{
					// The selected text is mapped back to a code, and any item other than
					// Non-Conformed stores CONF.
					if (pickerConformance.Items[pickerConformance.SelectedIndex] == NON_CONFORMED)
					{
						CurrentView.Barcode.NonConformance = NON_CONFORMED_CODE;
					}
					else
					{
						CurrentView.Barcode.NonConformance = CONFORMED_CODE;
					}
				}
			}
		}

		#endregion
	}
}
