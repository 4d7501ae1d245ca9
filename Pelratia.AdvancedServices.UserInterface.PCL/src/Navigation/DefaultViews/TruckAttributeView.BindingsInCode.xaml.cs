/*
 * Builds Xamarin.Forms bindings for the truck attribute view, each resolved against the view's
 * binding context by property path. Most paths reach into the nested CurrentTruckAttributes object
 * with a dotted path, while ShowTruckOptions and the two commands sit on the context itself. Each
 * method returns a new Binding on every call.
 */
using Pelratia.AdvancedServices.ViewModels.Navigation;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Navigation.DefaultViews
{
    public partial class TruckAttributeView : ContentView
    {
        // Bindings of the layout, all resolved against a TruckAttributeModel binding context.
        private const string TruckOptionsPath = nameof(TruckAttributeModel.CurrentTruckAttributes);

        private static Binding SpeedProfileBinding()
        {
            // With no mode given, the binding uses the default mode of whichever bindable property
            // it is attached to.
            return new Binding(TruckOptionsPath + ".SpeedProfile");
        }

        private static Binding AvoidDifficultTurnsBinding()
        {
            return new Binding(TruckOptionsPath + ".AvoidDifficultTurns");
        }

        private static Binding AvoidTollRoadsBinding()
        {
            return new Binding(TruckOptionsPath + ".AvoidTollRoads");
        }

        // Used by the departure switch and by the visibility of the departure date and time inputs.
        private static Binding SetDepartureDateBinding()
        {
            return new Binding(TruckOptionsPath + ".SetDepartureDate");
        }

        private static Binding DepartureDateBinding()
        {
            return new Binding(TruckOptionsPath + ".DepartureDate");
        }

        private static Binding DepartureTimeBinding()
        {
            return new Binding(TruckOptionsPath + ".DepartureTime");
        }

        private static Binding ShowTruckOptionsBinding()
        {
            // This path has no prefix, so it reads ShowTruckOptions from the context object rather
            // than from CurrentTruckAttributes. OneWay means the view never writes it back.
            return new Binding(nameof(TruckAttributeModel.ShowTruckOptions), BindingMode.OneWay);
        }

        private static Binding HazardousGoodsSelectedBinding()
        {
            // OneWay keeps this flag read-only from the view, unlike the nested bindings above.
            return new Binding(TruckOptionsPath + ".HazardousGoodsSelected", BindingMode.OneWay);
        }

        private static Binding CloseCommandBinding()
        {
            // Binds the command object itself. OneWay means the view only reads the command and
            // never replaces it.
            return new Binding(nameof(TruckAttributeModel.Close), BindingMode.OneWay);
        }

        private static Binding NavigateForwardCommandBinding()
        {
            return new Binding(nameof(TruckAttributeModel.NavigateForward), BindingMode.OneWay);
        }
    }
}
