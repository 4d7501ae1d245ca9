/*
 * Builds, in code, the list-item template for a waste-water collection entry with nothing to show.
 * Each cell is a card with a localized job caption beside the bound job number, and a localized
 * "none" message centred below across both columns. The language converter is looked up each time
 * a cell is created, first in the view's resources and then in the application's.
 */
using Pelratia.AdvancedServices.UserInterface.Converters;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.Common.UI;
using Telerik.XamarinForms.DataControls.ListView;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
// ReSharper disable UnusedMember.Global

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    public partial class WasteWaterCollectionView : ContentView
    {
        /// <summary>
        /// Checks the view's own resources first, so a converter defined locally takes precedence
        /// over the application-wide one. The cast throws if the stored value is not an
        /// IValueConverter.
        /// </summary>
        private IValueConverter FindLanguageConverter()
        {
            if (Resources != null && Resources.TryGetValue("languageConverter", out var converter))
            {
                return (IValueConverter)converter;
            }

            return (IValueConverter)Application.Current.Resources["languageConverter"];
        }

        private DataTemplate CreateCollectionItemTemplate()
        {
            return new DataTemplate(() =>
            {
                // Looked up inside the factory, so each new cell gets the converter that is
                // available when that cell is created.
                var languageConverter = FindLanguageConverter();

                var grid = new Grid { Padding = new Thickness(5) };
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

                var jobLabel = new Label();
                // Binding to "." gives the converter the whole binding context, together with the
                // parameter string.
                jobLabel.SetBinding(Label.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "WasteWaterCollectionJobLabel"));
                // A dynamic resource stays linked to its key, so replacing that style later
                // restyles the label.
                jobLabel.SetDynamicResource(VisualElement.StyleProperty, "labelLargeMainStyle");
                Grid.SetRow(jobLabel, 0);
                Grid.SetColumn(jobLabel, 0);
                grid.Children.Add(jobLabel);

                var jobNumberLabel = new Label();
                jobNumberLabel.SetBinding(Label.TextProperty, "Manifest.JobNumber");
                jobNumberLabel.SetDynamicResource(VisualElement.StyleProperty, "labelLargeAccentStyle");
                Grid.SetRow(jobNumberLabel, 0);
                Grid.SetColumn(jobNumberLabel, 1);
                grid.Children.Add(jobNumberLabel);

                var noneLabel = new Label
                {
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center,
                    Margin = new Thickness(15)
                };
                noneLabel.SetBinding(Label.TextProperty, new Binding(".", converter: languageConverter, converterParameter: "WasteWaterCollectionNoneLabel"));
                noneLabel.SetDynamicResource(VisualElement.StyleProperty, "labelLargeMainStyle");
                Grid.SetRow(noneLabel, 1);
                Grid.SetColumn(noneLabel, 0);
                // Spanning both columns lets the label centre across the full card width, not just
                // the Auto-width first column.
                Grid.SetColumnSpan(noneLabel, 2);
                grid.Children.Add(noneLabel);

                var card = new Card { ContainerContent = grid };

                return new ListViewTemplateCell { View = card };
            });
        }
    }
}
