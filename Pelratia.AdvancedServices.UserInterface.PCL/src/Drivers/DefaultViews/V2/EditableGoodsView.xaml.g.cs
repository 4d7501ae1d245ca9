namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    public partial class EditableGoodsView : global::Xamarin.Forms.ContentView
    {
        private sealed partial class GoodsItemTemplate
        {
            internal object LoadDataTemplate()
            {
                global::Xamarin.Forms.Image imageCross = new global::Xamarin.Forms.Image();
                global::Xamarin.Forms.Image imageSearch = new global::Xamarin.Forms.Image();
                global::Xamarin.Forms.Grid headerGrid = new global::Xamarin.Forms.Grid();
                global::Xamarin.Forms.Grid contentGrid = new global::Xamarin.Forms.Grid();
                global::Pelratia.Common.UI.Card card = new global::Pelratia.Common.UI.Card();
                global::Telerik.XamarinForms.DataControls.ListView.ListViewTemplateCell cell = new global::Telerik.XamarinForms.DataControls.ListView.ListViewTemplateCell();
                global::Xamarin.Forms.Internals.NameScope nameScope = new global::Xamarin.Forms.Internals.NameScope();
                global::Xamarin.Forms.Internals.NameScope.SetNameScope(cell, nameScope);
                ((global::Xamarin.Forms.Internals.INameScope)nameScope).RegisterName("imageCross", imageCross);
                if (imageCross.StyleId == null)
                {
                    imageCross.StyleId = "imageCross";
                }
                ((global::Xamarin.Forms.Internals.INameScope)nameScope).RegisterName("imageSearch", imageSearch);
                if (imageSearch.StyleId == null)
                {
                    imageSearch.StyleId = "imageSearch";
                }

                card.SetValue(global::Xamarin.Forms.VisualElement.HeightRequestProperty, 90D);
                card.SetValue(global::Xamarin.Forms.View.HorizontalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Fill);
                card.SetValue(global::Xamarin.Forms.View.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Fill);

                contentGrid.SetValue(global::Xamarin.Forms.Grid.RowProperty, 0);
                contentGrid.SetValue(global::Xamarin.Forms.Grid.RowSpacingProperty, 0D);
                contentGrid.SetValue(global::Xamarin.Forms.Grid.ColumnSpacingProperty, 0D);
                contentGrid.SetValue(global::Xamarin.Forms.Layout.PaddingProperty, new global::Xamarin.Forms.Thickness(5D));
                contentGrid.SetValue(global::Xamarin.Forms.VisualElement.HeightRequestProperty, 80D);
                contentGrid.ColumnDefinitions.Add(new global::Xamarin.Forms.ColumnDefinition { Width = new global::Xamarin.Forms.GridLength(2D, global::Xamarin.Forms.GridUnitType.Star) });
                contentGrid.ColumnDefinitions.Add(new global::Xamarin.Forms.ColumnDefinition { Width = new global::Xamarin.Forms.GridLength(5D, global::Xamarin.Forms.GridUnitType.Star) });
                contentGrid.ColumnDefinitions.Add(new global::Xamarin.Forms.ColumnDefinition { Width = new global::Xamarin.Forms.GridLength(2D, global::Xamarin.Forms.GridUnitType.Star) });
                contentGrid.ColumnDefinitions.Add(new global::Xamarin.Forms.ColumnDefinition { Width = new global::Xamarin.Forms.GridLength(5D, global::Xamarin.Forms.GridUnitType.Star) });
                contentGrid.ColumnDefinitions.Add(new global::Xamarin.Forms.ColumnDefinition { Width = new global::Xamarin.Forms.GridLength(2D, global::Xamarin.Forms.GridUnitType.Star) });
                contentGrid.ColumnDefinitions.Add(new global::Xamarin.Forms.ColumnDefinition { Width = new global::Xamarin.Forms.GridLength(5D, global::Xamarin.Forms.GridUnitType.Star) });
                contentGrid.RowDefinitions.Add(new global::Xamarin.Forms.RowDefinition { Height = new global::Xamarin.Forms.GridLength(45D) });
                contentGrid.RowDefinitions.Add(new global::Xamarin.Forms.RowDefinition { Height = new global::Xamarin.Forms.GridLength(25D) });

                headerGrid.SetValue(global::Xamarin.Forms.View.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.FillAndExpand);
                headerGrid.SetValue(global::Xamarin.Forms.View.HorizontalOptionsProperty, global::Xamarin.Forms.LayoutOptions.FillAndExpand);
                headerGrid.SetValue(global::Xamarin.Forms.Grid.RowProperty, 0);
                headerGrid.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 0);
                headerGrid.SetValue(global::Xamarin.Forms.Grid.ColumnSpanProperty, 6);
                headerGrid.ColumnDefinitions.Add(new global::Xamarin.Forms.ColumnDefinition { Width = global::Xamarin.Forms.GridLength.Auto });
                headerGrid.ColumnDefinitions.Add(new global::Xamarin.Forms.ColumnDefinition { Width = global::Xamarin.Forms.GridLength.Auto });
                headerGrid.ColumnDefinitions.Add(new global::Xamarin.Forms.ColumnDefinition { Width = new global::Xamarin.Forms.GridLength(1D, global::Xamarin.Forms.GridUnitType.Star) });
                headerGrid.ColumnDefinitions.Add(new global::Xamarin.Forms.ColumnDefinition { Width = global::Xamarin.Forms.GridLength.Auto });
                headerGrid.RowDefinitions.Add(new global::Xamarin.Forms.RowDefinition { Height = new global::Xamarin.Forms.GridLength(1D, global::Xamarin.Forms.GridUnitType.Star) });

                imageCross.SetBinding(global::Xamarin.Forms.Image.SourceProperty, new global::Xamarin.Forms.Binding("BackgroundColor", converter: (global::Xamarin.Forms.IValueConverter)FindStaticResource("iconColorConverter"), converterParameter: "cross", source: imageCross));
                imageCross.SetValue(global::Xamarin.Forms.VisualElement.HeightRequestProperty, 25D);
                imageCross.SetValue(global::Xamarin.Forms.VisualElement.WidthRequestProperty, 25D);
                imageCross.SetBinding(global::Xamarin.Forms.VisualElement.IsVisibleProperty, new global::Xamarin.Forms.Binding("IsNew"));
                imageCross.SetValue(global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness(5D, 0D, 5D, 0D));
                imageCross.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 0);
                imageCross.SetValue(global::Xamarin.Forms.View.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Center);
                imageCross.SetValue(global::Xamarin.Forms.View.HorizontalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Start);
                global::Xamarin.Forms.TapGestureRecognizer deleteTap = new global::Xamarin.Forms.TapGestureRecognizer();
                deleteTap.SetValue(global::Xamarin.Forms.TapGestureRecognizer.CommandProperty, ManifestExtraGoodsPageHelper.DeleteGoods);
                deleteTap.SetBinding(global::Xamarin.Forms.TapGestureRecognizer.CommandParameterProperty, new global::Xamarin.Forms.Binding("."));
                imageCross.GestureRecognizers.Add(deleteTap);
                headerGrid.Children.Add(imageCross);

                global::Xamarin.Forms.Label descriptionLabel = new global::Xamarin.Forms.Label();
                descriptionLabel.SetBinding(global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Binding(".", converter: (global::Xamarin.Forms.IValueConverter)FindStaticResource("languageConverter"), converterParameter: "EditableGoodsDescriptionLabel"));
                descriptionLabel.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 1);
                descriptionLabel.SetValue(global::Xamarin.Forms.Label.VerticalTextAlignmentProperty, global::Xamarin.Forms.TextAlignment.Center);
                descriptionLabel.SetDynamicResource(global::Xamarin.Forms.VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                headerGrid.Children.Add(descriptionLabel);

                global::Xamarin.Forms.Entry descriptionEntry = new global::Xamarin.Forms.Entry();
                descriptionEntry.SetBinding(global::Xamarin.Forms.Entry.TextProperty, new global::Xamarin.Forms.Binding("Description", global::Xamarin.Forms.BindingMode.TwoWay));
                descriptionEntry.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 2);
                descriptionEntry.SetValue(global::Xamarin.Forms.View.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.FillAndExpand);
                descriptionEntry.SetValue(global::Xamarin.Forms.View.HorizontalOptionsProperty, global::Xamarin.Forms.LayoutOptions.FillAndExpand);
                headerGrid.Children.Add(descriptionEntry);

                imageSearch.SetBinding(global::Xamarin.Forms.Image.SourceProperty, new global::Xamarin.Forms.Binding("BackgroundColor", converter: (global::Xamarin.Forms.IValueConverter)FindStaticResource("iconColorConverter"), converterParameter: "search", source: imageSearch));
                imageSearch.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 3);
                imageSearch.SetValue(global::Xamarin.Forms.View.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Center);
                imageSearch.SetValue(global::Xamarin.Forms.View.HorizontalOptionsProperty, global::Xamarin.Forms.LayoutOptions.End);
                global::Xamarin.Forms.TapGestureRecognizer lookupTap = new global::Xamarin.Forms.TapGestureRecognizer();
                lookupTap.SetValue(global::Xamarin.Forms.TapGestureRecognizer.CommandProperty, ManifestExtraGoodsPageHelper.GoodsDescriptionLookup);
                lookupTap.SetBinding(global::Xamarin.Forms.TapGestureRecognizer.CommandParameterProperty, new global::Xamarin.Forms.Binding("."));
                imageSearch.GestureRecognizers.Add(lookupTap);
                headerGrid.Children.Add(imageSearch);
                contentGrid.Children.Add(headerGrid);

                global::Xamarin.Forms.Label quantityCaption = new global::Xamarin.Forms.Label();
                quantityCaption.SetBinding(global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Binding(".", converter: (global::Xamarin.Forms.IValueConverter)FindStaticResource("languageConverter"), converterParameter: "EditableGoodsQuantityLabel"));
                quantityCaption.SetDynamicResource(global::Xamarin.Forms.VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                quantityCaption.SetValue(global::Xamarin.Forms.Label.HorizontalTextAlignmentProperty, global::Xamarin.Forms.TextAlignment.End);
                quantityCaption.SetValue(global::Xamarin.Forms.Label.VerticalTextAlignmentProperty, global::Xamarin.Forms.TextAlignment.Center);
                quantityCaption.SetValue(global::Xamarin.Forms.Grid.RowProperty, 1);
                quantityCaption.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 0);
                contentGrid.Children.Add(quantityCaption);

                global::Xamarin.Forms.Label quantityValue = new global::Xamarin.Forms.Label();
                quantityValue.SetBinding(global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Binding("Quantity", converter: (global::Xamarin.Forms.IValueConverter)FindStaticResource("decimalPointConverter"), converterParameter: "3"));
                quantityValue.SetValue(global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness(5D, 0D, 5D, 0D));
                quantityValue.SetValue(global::Xamarin.Forms.Label.HorizontalTextAlignmentProperty, global::Xamarin.Forms.TextAlignment.End);
                quantityValue.SetValue(global::Xamarin.Forms.Label.VerticalTextAlignmentProperty, global::Xamarin.Forms.TextAlignment.Center);
                quantityValue.SetValue(global::Xamarin.Forms.Grid.RowProperty, 1);
                quantityValue.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 1);
                contentGrid.Children.Add(quantityValue);

                global::Xamarin.Forms.Label weightCaption = new global::Xamarin.Forms.Label();
                weightCaption.SetBinding(global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Binding(".", converter: (global::Xamarin.Forms.IValueConverter)FindStaticResource("languageConverter"), converterParameter: "EditableGoodsWeightLabel"));
                weightCaption.SetDynamicResource(global::Xamarin.Forms.VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                weightCaption.SetValue(global::Xamarin.Forms.Label.HorizontalTextAlignmentProperty, global::Xamarin.Forms.TextAlignment.End);
                weightCaption.SetValue(global::Xamarin.Forms.Label.VerticalTextAlignmentProperty, global::Xamarin.Forms.TextAlignment.Center);
                weightCaption.SetValue(global::Xamarin.Forms.Grid.RowProperty, 1);
                weightCaption.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 2);
                contentGrid.Children.Add(weightCaption);

                global::Xamarin.Forms.Label weightValue = new global::Xamarin.Forms.Label();
                weightValue.SetBinding(global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Binding("Weight", converter: (global::Xamarin.Forms.IValueConverter)FindStaticResource("decimalPointConverter"), converterParameter: "3"));
                weightValue.SetValue(global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness(5D, 0D, 5D, 0D));
                weightValue.SetValue(global::Xamarin.Forms.Label.HorizontalTextAlignmentProperty, global::Xamarin.Forms.TextAlignment.End);
                weightValue.SetValue(global::Xamarin.Forms.Label.VerticalTextAlignmentProperty, global::Xamarin.Forms.TextAlignment.Center);
                weightValue.SetValue(global::Xamarin.Forms.Grid.RowProperty, 1);
                weightValue.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 3);
                contentGrid.Children.Add(weightValue);

                global::Xamarin.Forms.Label volumeCaption = new global::Xamarin.Forms.Label();
                volumeCaption.SetBinding(global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Binding(".", converter: (global::Xamarin.Forms.IValueConverter)FindStaticResource("languageConverter"), converterParameter: "EditableGoodsVolumeLabel"));
                volumeCaption.SetDynamicResource(global::Xamarin.Forms.VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                volumeCaption.SetValue(global::Xamarin.Forms.Label.HorizontalTextAlignmentProperty, global::Xamarin.Forms.TextAlignment.End);
                volumeCaption.SetValue(global::Xamarin.Forms.Label.VerticalTextAlignmentProperty, global::Xamarin.Forms.TextAlignment.Center);
                volumeCaption.SetValue(global::Xamarin.Forms.Grid.RowProperty, 1);
                volumeCaption.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 4);
                contentGrid.Children.Add(volumeCaption);

                global::Xamarin.Forms.Label volumeValue = new global::Xamarin.Forms.Label();
                volumeValue.SetBinding(global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Binding("Volume", converter: (global::Xamarin.Forms.IValueConverter)FindStaticResource("decimalPointConverter"), converterParameter: "3"));
                volumeValue.SetValue(global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness(5D, 0D, 5D, 0D));
                volumeValue.SetValue(global::Xamarin.Forms.Label.HorizontalTextAlignmentProperty, global::Xamarin.Forms.TextAlignment.End);
                volumeValue.SetValue(global::Xamarin.Forms.Label.VerticalTextAlignmentProperty, global::Xamarin.Forms.TextAlignment.Center);
                volumeValue.SetValue(global::Xamarin.Forms.Grid.RowProperty, 1);
                volumeValue.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 5);
                contentGrid.Children.Add(volumeValue);

                card.ContainerContent = contentGrid;
                cell.View = card;
                return cell;
            }

            private object FindStaticResource(string key)
            {
                foreach (object parent in parentValues)
                {
                    if (parent is global::Xamarin.Forms.VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out object value))
                    {
                        return value;
                    }
                }
                object applicationValue = null;
                if (global::Xamarin.Forms.Application.Current?.Resources != null && global::Xamarin.Forms.Application.Current.Resources.TryGetValue(key, out applicationValue))
                {
                    return applicationValue;
                }
                throw new global::System.Collections.Generic.KeyNotFoundException("StaticResource not found for key " + key);
            }
        }
    }
}
