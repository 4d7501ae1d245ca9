// Stand-in for Telerik UI for Xamarin (Telerik.XamarinForms.Input): namespaces that the project's
// files import but take nothing from. They only need to exist.
namespace Telerik.XamarinForms.Input.Pickers
{
    internal static class NamespaceMarker { }
}

namespace Telerik.XamarinForms.Input.FileSelector
{
    internal static class NamespaceMarker { }
}
