/*
 * Keeps an arrivals board list in step with its view model and builds its row template. When the
 * view model reports new data, the item source is emptied and refilled in collection order; each
 * row is a grid whose background and eight equal-width label columns bind to the row's item.
 */
using System;
using System.Collections.Generic;
using Telerik.XamarinForms.DataControls.ListView;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.AdvancedServices.Tracking;
using Pelratia.AdvancedServices.Jobs;
using Telerik.XamarinForms.DataControls;

namespace Pelratia.AdvancedServices.UserInterface.Tracking.DefaultViews
{
	public partial class ArrivalsBoardView : ContentView
	{
		#region 1. Constructor

		#endregion

		#region 2. External Events

		#endregion

		#region 3. Methods

		private List<object[]> dependency_MainGenerate = new List<object[]>();

		private void ViewModel_DataUpdated(object sender, EventArgs e)
        {
			// Clearing first makes the list mirror the collection, so dropped items disappear
			// instead of piling up.
			this.ItemsSrc.Clear();
			foreach (var item in ViewModel.ArrivalsBoardCollection)
			{
				ItemsSrc.Add(item);
			}
		}

		private DataTemplate CreateArrivalsBoardItemTemplate()
		{
			return new DataTemplate(() =>
			{
				var grid = new Grid();
				grid.SetBinding(VisualElement.BackgroundColorProperty, new Binding(nameof(ArrivalsBoardItem.BackgroundColor)));

				// Array position sets the column: the first path lands in column 0, the last in
				// column 7.
				string[] paths =
				{
					"DisplayAddress.AddressLine1",
					"Job.CustomerReference",
					nameof(ArrivalsBoardItem.AreaDescription),
					"DisplayAddress.Postcode",
					nameof(ArrivalsBoardItem.Vehicle),
					nameof(ArrivalsBoardItem.JobTime),
					nameof(ArrivalsBoardItem.PlannedETAView),
					nameof(ArrivalsBoardItem.AdjustedETAView)
				};

				for (int column = 0; column < paths.Length; column++)
				{
					// Star widths split the row evenly, one eighth each.
					grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
					var label = new Label();
					label.SetBinding(Label.TextProperty, new Binding(paths[column]));
					grid.Children.Add(label, column, 0);
				}

				return grid;
			});
		}

        #endregion
    }
	
}
