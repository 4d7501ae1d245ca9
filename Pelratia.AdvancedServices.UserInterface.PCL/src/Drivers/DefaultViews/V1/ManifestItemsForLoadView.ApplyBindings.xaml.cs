/*
 * Shows a searchable list of manifest items for a load, bound by property name to whatever binding
 * context the view receives. The constructor first builds the XAML controls, then binds them, then
 * registers handlers that log property changes, a handler that closes list items when grouping
 * changes, and pull-to-refresh. The search bar drives filtering through the model's FilterString
 * and Filter. A label shows the model's message when ShowHint is set. The list takes its items
 * from SourceCollection.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Telerik.XamarinForms.DataControls.ListView;
using Telerik.XamarinForms.DataControls;
using System.Windows.Input;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Telerik.XamarinForms.DataControls.Commands;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.ViewModels;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ManifestItemsForLoadView : ContentView
	{
		public ManifestItemsForLoadView()
		{
			// This must run first because it creates searchBar, noUncompletedJobsLabel and
			// radListViewItems; calling ApplyBindings earlier would dereference null fields.
			InitializeComponent();
			ApplyBindings();

			// These handlers only write property changes to the console; removing them changes no
			// behaviour. The sender is read as BaseListView or BaseModelList, so a sender of
			// another type logs an empty value.
			DependencyPropertyDescriptor descriptorShowHint = DependencyPropertyDescriptor.FromProperty(BaseListView<Manifest>.ShowHintProperty, typeof(BaseListView<Manifest>));
			// Each log handler is attached to this view, so it fires when the view's own value for
			// that property changes.
			descriptorShowHint.AddValueChanged(this, new EventHandler((o, e) => { Console.WriteLine($"Changed Hint Message to {(o as BaseListView<Manifest>)?.ShowHint}"); }) );
			DependencyPropertyDescriptor descriptorHintRext = DependencyPropertyDescriptor.FromProperty(BaseListView<Manifest>.HintTextProperty, typeof(BaseListView<Manifest>));
			descriptorHintRext.AddValueChanged(this, new EventHandler((o, e) => { Console.WriteLine($"Changed Hint Text to {(o as BaseListView<Manifest>)?.HintText}"); }));
			DependencyPropertyDescriptor descriptorFilterString = DependencyPropertyDescriptor.FromProperty(BaseListView<Manifest>.FilterStringProperty, typeof(BaseListView<Manifest>));
			descriptorFilterString.AddValueChanged(this, new EventHandler((o, e) => { Console.WriteLine($"Changed FilterString to {(o as BaseListView<Manifest>)?.FilterString}"); }));
			DependencyPropertyDescriptor descriptorFilter = DependencyPropertyDescriptor.FromProperty(BaseListView<Manifest>.FilterProperty, typeof(BaseListView<Manifest>));
			descriptorFilter.AddValueChanged(this, new EventHandler((o, e) => { Console.WriteLine($"Changed Filter to {(o as BaseListView<Manifest>)?.Filter}"); }));
			DependencyPropertyDescriptor descriptorUncompleted = DependencyPropertyDescriptor.FromProperty(BaseListView<Manifest>.UncompletedjobMessageProperty, typeof(BaseListView<Manifest>));
			descriptorUncompleted.AddValueChanged(this, new EventHandler((o, e) => { Console.WriteLine($"Changed Uncomplete Message to {(o as BaseListView<Manifest>)?.UncompletedjobMessage}"); }));
			DependencyPropertyDescriptor descriptorSource = DependencyPropertyDescriptor.FromProperty(BaseModelList<Manifest>.SourceCollectionProperty, typeof(BaseModelList<Manifest>));
			descriptorSource.AddValueChanged(this, new EventHandler((o, e) => { Console.WriteLine($"New SourceCollection Property {(o as BaseModelList<Manifest>)?.SourceCollection}"); }));

			// Each change to the list's GroupDescriptors value calls CloseAllItems on that list.
			var groupsProperty = DependencyPropertyDescriptor.FromProperty(RadListView.GroupDescriptorsProperty, typeof(RadListView));
			groupsProperty.AddValueChanged(radListViewItems, (obj, e) =>
			{
				// The pattern check skips the call when the sender is not a RadListView.
				if (obj is RadListView view)
				{
					view.CloseAllItems();
				}
			});

			// Allow Pull to Refresh
			radListViewItems.PullToRefreshCommand = RadListViewSupport.PullToRefreshCommand;
			// The parameter comes from RadListViewSupport and is cast to ICommand; a null value
			// passes, but a non-null value of another type throws InvalidCastException here.
			radListViewItems.PullToRefreshCommandParameter = (ICommand)RadListViewSupport.GetPullToRefreshCommandParameter(radListViewItems);
		}

		// Bindings of the named controls to the ListManifestItemsForLoadModel binding context
		private void ApplyBindings()
		{
			// TwoWay makes typed text update FilterString and lets model changes appear in the
			// box.
			searchBar.SetBinding(SearchBar.TextProperty, nameof(ListManifestItemsForLoadModel.FilterString), BindingMode.TwoWay);
			// Filter runs as the search command when the user submits the search.
			searchBar.SetBinding(SearchBar.SearchCommandProperty, nameof(ListManifestItemsForLoadModel.Filter));
			searchBar.SetBinding(SearchBar.PlaceholderProperty, nameof(ListManifestItemsForLoadModel.HintText));
			// The label is visible only while ShowHint is true.
			noUncompletedJobsLabel.SetBinding(Label.IsVisibleProperty, nameof(ListManifestItemsForLoadModel.ShowHint));
			noUncompletedJobsLabel.SetBinding(Label.TextProperty, nameof(ListManifestItemsForLoadModel.UncompletedjobMessage));
			// The list's items follow SourceCollection, so replacing that value on the model
			// replaces the list's contents.
			radListViewItems.SetBinding(RadListView.ItemsSourceProperty, nameof(ListManifestItemsForLoadModel.SourceCollection));
		}
	}
}
