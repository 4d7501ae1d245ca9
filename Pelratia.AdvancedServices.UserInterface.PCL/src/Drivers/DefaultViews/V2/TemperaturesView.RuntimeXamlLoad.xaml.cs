/*
 * Builds the view's element tree from its XAML at runtime, then looks up two named elements and
 * binds them in code, so the list's items and the button's command both resolve against the view's
 * binding context.
 */
#pragma warning disable RS0016 // Add public types and members to the declared API
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class TemperaturesView : ContentView
{
    [global::System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
    private global::Telerik.XamarinForms.DataControls.RadListView radListViewItems;

    [global::System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
    private global::Xamarin.Forms.Button buttonComplete;

    private void __InitComponentRuntime()
    {
        // Loading must come first, because the named elements exist only after this call and the
        // lookups below depend on it.
        global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(global::Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2.TemperaturesView));
        radListViewItems = this.FindByName<global::Telerik.XamarinForms.DataControls.RadListView>("radListViewItems");
        buttonComplete = this.FindByName<global::Xamarin.Forms.Button>("buttonComplete");
        // Runs last because it uses the two fields just assigned; called earlier, the
        // null-conditional calls would silently skip both bindings.
        ApplyBindings();
    }

    private void ApplyBindings()
    {
        // The view is bound to a TemperaturesModel: its readings fill the list and its Finish command completes the step.
        radListViewItems?.SetBinding(global::Telerik.XamarinForms.DataControls.RadListView.ItemsSourceProperty, new Binding("TemperatureAmendment.Readings"));
        buttonComplete?.SetBinding(Button.CommandProperty, new Binding("Finish"));
    }
}
