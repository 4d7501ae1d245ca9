/*
 * Builds, in code rather than XAML, the list cell for one job status change on the attach proof
 * documentation page. LoadDataTemplate nests three grids: an outer grid with the job grid above a
 * thin bar, and inside the job grid a header, a one-pixel separator and an address grid with
 * collection and delivery details. Every value is bound by path against the cell's binding
 * context, so the item needs a Label and a Job with the referenced properties. Styles and colours
 * come from resources looked up by key, not from fixed values.
 */
using Pelratia.Common.UI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.Common;
using Telerik.XamarinForms.PdfViewer;

using Pelratia.AdvancedServices.ViewModels.Subcontractors;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.Base.IO;
using Xamarin.Essentials;

namespace Pelratia.AdvancedServices.UserInterface.Subcontractors
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AttachProofDocumentationPage : BasicPage
    {
        /// <summary>
        /// Item template for a job status change, bound to a JobStatusChange
        /// </summary>
        private sealed class JobStatusChangeTemplate
        {
            /// <summary>
            /// Each call creates a new ViewCell and a new control tree, so no controls are shared
            /// between list rows.
            /// </summary>
            internal object LoadDataTemplate()
            {
                // The outer grid has one column and two rows: a star row for the job details, then
                // a fixed 3-unit row for the bottom bar.
                var itemGrid = new Grid { Padding = new Thickness(0) };
                itemGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                itemGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
                itemGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(3) });

                var jobGrid = new Grid { Padding = new Thickness(5) };
                // The star weights split the width 40 to 60, so on a 300-unit-wide cell the left
                // column gets 120 and the right column gets 180.
                jobGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(40, GridUnitType.Star) });
                jobGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(60, GridUnitType.Star) });
                // The rows are two 25-unit header lines, a 1-unit separator line, and a star row
                // that takes the remaining height for the address grid.
                jobGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(25) });
                jobGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(25) });
                jobGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1) });
                jobGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20, GridUnitType.Star) });
                Grid.SetRow(jobGrid, 0);

                // status change label
                var changeLabel = new Label { FontAttributes = FontAttributes.Bold };
                // No row or column is set for the change label, so it sits at row 0, column 0. Row
                // 0, column 1 stays empty.
                changeLabel.SetBinding(Label.TextProperty, "Label");
                changeLabel.SetDynamicResource(VisualElement.StyleProperty, "labelMediumMainStyle");
                Grid.SetColumn(changeLabel, 0);
                jobGrid.Children.Add(changeLabel);

                // latest status of the job
                var statusLabel = new Label { HorizontalTextAlignment = TextAlignment.End };
                statusLabel.SetBinding(Label.TextProperty, "Job.LatestStatus.Status");
                statusLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
                // The text colour is bound to the job as well as the text, so the status can carry
                // its own colour per item.
                statusLabel.SetBinding(Label.TextColorProperty, "Job.StatusTextColor");
                Grid.SetRow(statusLabel, 1);
                Grid.SetColumn(statusLabel, 1);
                jobGrid.Children.Add(statusLabel);

                // Tail truncation keeps a long company name within its 40% column, so it can't
                // push into the status label beside it.
                var companyLabel = new Label { LineBreakMode = LineBreakMode.TailTruncation };
                companyLabel.SetBinding(Label.TextProperty, "Job.CompanyManpack3Name");
                companyLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                Grid.SetRow(companyLabel, 1);
                Grid.SetColumn(companyLabel, 0);
                jobGrid.Children.Add(companyLabel);

                // The separator requests a height of 1 to match the height of row 2.
                var separator = new BoxView { HeightRequest = 1 };
                separator.SetDynamicResource(BoxView.ColorProperty, "accentColor");
                Grid.SetRow(separator, 2);
                Grid.SetColumnSpan(separator, 2);
                jobGrid.Children.Add(separator);

                // collection and delivery details
                var addressGrid = new Grid { RowSpacing = 0 };
                addressGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(45) });
                // The fixed 45-unit column holds the From and To captions. The other column is the
                // only star column, so it takes all the remaining width whatever its weight.
                addressGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(50, GridUnitType.Star) });
                // The address grid has four 20-unit rows, 80 units in all, holding caption and
                // date, then address, first for collection and then for delivery.
                addressGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20) });
                addressGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20) });
                addressGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20) });
                addressGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20) });
                Grid.SetRow(addressGrid, 3);
                Grid.SetColumnSpan(addressGrid, 2);

                var fromLabel = new Label { Text = "From" };
                fromLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                Grid.SetColumn(fromLabel, 0);
                addressGrid.Children.Add(fromLabel);

                var collectionDateLabel = new Label();
                // The format shows only the date part as two-digit day, two-digit month and
                // four-digit year, and drops any time of day.
                collectionDateLabel.SetBinding(Label.TextProperty, new Binding("Job.CollectionDateTime", stringFormat: "{0:dd/MM/yyyy}"));
                collectionDateLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
                Grid.SetColumn(collectionDateLabel, 1);
                addressGrid.Children.Add(collectionDateLabel);

                var fromAddressLabel = new Label { LineBreakMode = LineBreakMode.TailTruncation };
                fromAddressLabel.SetBinding(Label.TextProperty, "Job.FromAddress.Value");
                fromAddressLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
                Grid.SetRow(fromAddressLabel, 1);
                // Each address spans both columns, so it starts under the caption rather than
                // under the date.
                Grid.SetColumnSpan(fromAddressLabel, 2);
                addressGrid.Children.Add(fromAddressLabel);

                var toLabel = new Label { Text = "To" };
                toLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallAlternativeStyle");
                Grid.SetRow(toLabel, 2);
                Grid.SetColumn(toLabel, 0);
                addressGrid.Children.Add(toLabel);

                var deliveryDateLabel = new Label();
                deliveryDateLabel.SetBinding(Label.TextProperty, new Binding("Job.DeliveryDateTime", stringFormat: "{0:dd/MM/yyyy}"));
                deliveryDateLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
                Grid.SetRow(deliveryDateLabel, 2);
                Grid.SetColumn(deliveryDateLabel, 1);
                addressGrid.Children.Add(deliveryDateLabel);

                var toAddressLabel = new Label { LineBreakMode = LineBreakMode.TailTruncation };
                toAddressLabel.SetBinding(Label.TextProperty, "Job.ToAddress.Value");
                toAddressLabel.SetDynamicResource(VisualElement.StyleProperty, "labelSmallMainStyle");
                Grid.SetRow(toAddressLabel, 3);
                Grid.SetColumnSpan(toAddressLabel, 2);
                addressGrid.Children.Add(toAddressLabel);

                // The address grid goes in last and takes the star row 3 across both columns.
                jobGrid.Children.Add(addressGrid);
                itemGrid.Children.Add(jobGrid);

                // The bar has no height request, so it fills the 3-unit bottom row of the outer
                // grid.
                var bottomBar = new BoxView();
                bottomBar.SetDynamicResource(BoxView.ColorProperty, "titleBarColor");
                Grid.SetRow(bottomBar, 1);
                itemGrid.Children.Add(bottomBar);

                // The outer grid is wrapped in a ViewCell, which is the cell type the list renders
                // for each item.
                return new ViewCell { View = itemGrid };
            }
        }
    }
}
