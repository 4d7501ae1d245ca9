/*
 * Defines part of the EnterStatusView control: a runtime loader that inflates the view's XAML and
 * fills three fields with named elements, and a static factory for the list's item template. The
 * template builds one ViewCell per status item. Each cell has a 50-unit row. A colored shape,
 * bound to ShapeBackgroundColor, sits between an 8-unit spacer and a star column. The star column
 * holds the Description label above an accent-colored one-unit separator. The three fields stay
 * null until __InitComponentRuntime has run.
 */
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Application = Xamarin.Forms.Application;
using Task = System.Threading.Tasks.Task;
using View = Xamarin.Forms.View;
using Color = Xamarin.Forms.Color;
using Pelratia.Common.UI;
using Xamarin.Essentials;
using Xamarin.Forms;
using Telerik.XamarinForms.ConversationalUI;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1 {
    public partial class EnterStatusView : ContentView {

        private BoxView boxViewTap;
        private ListView listViewItems;
        private Button buttonComplete;

        /// <summary>
        /// The lookups must follow LoadFromXaml, because element names are registered in this
        /// view's name scope while the XAML is loaded.
        /// </summary>
        private void __InitComponentRuntime() {
            global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(EnterStatusView));
            boxViewTap = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.BoxView>(this, "boxViewTap");
            listViewItems = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.ListView>(this, "listViewItems");
            buttonComplete = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Button>(this, "buttonComplete");
        }

        private static DataTemplate CreateStatusItemTemplate() {
            // The lambda runs once for each cell the list creates, so every cell gets its own view
            // tree bound to that cell's item.
            return new DataTemplate(() => {
                var itemGrid = new Grid();
                // Columns are an 8-unit spacer, an Auto column sized to the shape, and a star
                // column taking the remaining width.
                itemGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(50) });
                itemGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(8) });
                itemGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                itemGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

                // A vertical padding of 3 insets the shape to 44 of the row's 50 units (50 - 3 -
                // 3).
                var shapeGrid = new Grid { Padding = new Thickness(0, 3) };
                Grid.SetColumn(shapeGrid, 1);
                shapeGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
                shapeGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

                var shape = new BoxView();
                // Binding paths resolve against the cell's binding context, which is expected to
                // be a JobStatus.
                shape.SetBinding(BoxView.ColorProperty, nameof(JobStatus.ShapeBackgroundColor));
                shapeGrid.Children.Add(shape);
                itemGrid.Children.Add(shapeGrid);

                var textGrid = new Grid();
                Grid.SetColumn(textGrid, 2);
                textGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                textGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
                // The one-unit second row reserves space for the separator under the label.
                textGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1) });

                var labelGrid = new Grid { Padding = new Thickness(0, 5, 0, 0) };
                labelGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
                labelGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

                var descriptionLabel = new Label { VerticalTextAlignment = TextAlignment.Center };
                descriptionLabel.SetBinding(Label.TextProperty, nameof(JobStatus.Description));
                labelGrid.Children.Add(descriptionLabel);
                textGrid.Children.Add(labelGrid);

                var separator = new BoxView { HeightRequest = 1 };
                // A dynamic resource lets the separator pick up a later change to accentColor.
                separator.SetDynamicResource(BoxView.ColorProperty, "accentColor");
                Grid.SetRow(separator, 1);
                textGrid.Children.Add(separator);
                itemGrid.Children.Add(textGrid);

                // The separator lives only in the text column, so the line starts after the shape
                // rather than spanning the whole row.
                return new ViewCell { View = itemGrid };
            });
        }
    }
}
