/*
 * Builds the load details view in code as a vertical stack bound to a view model. A header row
 * always shows the job number, an editable status and a square coloured by the job status. Every
 * other row is wrapped in a section that is shown only while the bound IsThirdParty value is true.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Tracking.DefaultViews
{
    [XamlCompilation(XamlCompilationOptions.Compile), XamlFilePath( "Tracking\\DefaultViews\\LoadDetailsView.xaml" )]
    public partial class LoadDetailsView : ContentView
    {
        public LoadDetailsView()
        {
            // The bindings resolve against the BindingContext the view is given later, which its
            // children inherit.
            Content = CreateContent();
        }

        private View CreateContent()
        {
            // Fixed 16 by 16 square whose colour is driven entirely by the binding below.
            var statusShape = new BoxView { WidthRequest = 16, HeightRequest = 16 };
            statusShape.SetBinding( BoxView.ColorProperty, "JobStatusDetails.ShapeBackgroundColor" );

            var header = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Children =
                {
                    CreateLabel( "Manpack3CodeJobNumberTrimmed" ),
                    CreateEntry( "Status.Status" ),
                    statusShape
                }
            };

            // The last section is a one-unit-high grey line acting as a separator, so it is hidden
            // too when IsThirdParty is false.
            return new StackLayout
            {
                Children =
                {
                    header,
                    CreateThirdPartySection( CreateEntry( "CustomerReference" ) ),
                    CreateThirdPartySection( CreateLabel( "Status.MessageDateTimeString" ) ),
                    CreateThirdPartySection(
                        CreateLabel( "CollectionDateTimeString" ),
                        CreateLabel( "CollectionAddress.Value" ),
                        CreateLabel( "DeliveryDateTimeString" ),
                        CreateLabel( "DeliveryAddress.Value" ),
                        CreateEntry( "VehicleRegistration" ),
                        CreateEntry( "TrailerRegistration" ),
                        CreateEntry( "DriverCode" ) ),
                    CreateThirdPartySection( CreateLabel( "Status.SourceDescription" ) ),
                    CreateThirdPartySection( new BoxView { HeightRequest = 1, Color = Color.LightGray } )
                }
            };
        }

        private static StackLayout CreateThirdPartySection( params View[] views )
        {
            var section = new StackLayout();
            // Each call creates its own section with its own visibility binding, resolved against
            // the inherited BindingContext.
            section.SetBinding( IsVisibleProperty, "IsThirdParty" );
            foreach ( var view in views )
            {
                // Views are added in argument order, so they stack top to bottom as passed.
                section.Children.Add( view );
            }
            return section;
        }

        private static Label CreateLabel( string path )
        {
            var label = new Label();
            // The binding uses the property's default mode, with no mode passed, so labels only
            // display values.
            label.SetBinding( Label.TextProperty, path );
            return label;
        }

        private static Entry CreateEntry( string path )
        {
            var entry = new Entry();
            // TwoWay makes user edits write back to the bound property.
            entry.SetBinding( Entry.TextProperty, path, BindingMode.TwoWay );
            return entry;
        }
    }
}
