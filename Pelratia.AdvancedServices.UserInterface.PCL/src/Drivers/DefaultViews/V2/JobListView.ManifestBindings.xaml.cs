/*
 * Defines Xamarin.Forms binding paths as static readonly fields, so every JobListView shares a
 * single set of Binding objects, each resolved against the binding context of whatever element it
 * is applied to.
 */
using Pelratia.AdvancedServices.Drivers;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    public partial class JobListView : ContentView
    {
        #region Manifest Bindings

        /// <summary>
        /// The path "." binds to the binding context itself, handing the target the whole context
        /// object rather than one property.
        /// </summary>
        static readonly BindingBase ManifestBinding = new Binding(".");

        /// <summary>
        /// Using nameof keeps this path in step with the Manifest property when it is renamed.
        /// </summary>
        static readonly BindingBase StateBinding = new Binding(nameof(Manifest.State));

        static readonly BindingBase CheckStateBinding = new Binding(nameof(Manifest.CheckState));

        static readonly BindingBase SelectionDisabledBinding = new Binding(nameof(Manifest.SelectionDisabled));

        static readonly BindingBase JobAndStageSummaryBinding = new Binding(nameof(Manifest.JobAndStageSummary));

        static readonly BindingBase CustomerNameBinding = new Binding(nameof(Manifest.CustomerName));

        /// <summary>
        /// Dotted string paths walk nested properties, here Collection then DueDate, and the
        /// compiler does not check them, so renaming any step breaks the binding silently.
        /// </summary>
        static readonly BindingBase CollectionDueDateBinding = new Binding("Collection.DueDate");

        static readonly BindingBase CollectionAddressBinding = new Binding("Collection.Address.Value");

        static readonly BindingBase DeliveryDueDateBinding = new Binding("Delivery.DueDate");

        static readonly BindingBase DeliveryAddressBinding = new Binding("Delivery.Address.Value");

        static readonly BindingBase StatusColorBinding = new Binding("CurrentStatus.ShapeBackgroundColorString");

        static readonly BindingBase StatusDescriptionBinding = new Binding("CurrentStatus.Description");

        #endregion
    }
}
