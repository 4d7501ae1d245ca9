// Stand-in for Telerik UI for Xamarin (Telerik.XamarinForms.DataControls): namespaces that the
// project's files import but take nothing from. They only need to exist.
namespace Telerik.XamarinForms.DataControls.Commands
{
    internal static class NamespaceMarker { }
}

namespace Telerik.XamarinForms.DataControls.DataForm
{
    internal static class NamespaceMarker { }
}

namespace Telerik.XamarinForms.DataControls.ListView.Commands
{
    internal static class NamespaceMarker { }
}

namespace Telerik.XamarinForms.DataControls.ListView.GroupDescriptors
{
    internal static class NamespaceMarker { }
}
