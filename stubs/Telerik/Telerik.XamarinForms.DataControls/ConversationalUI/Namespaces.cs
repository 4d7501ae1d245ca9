// Stand-in for Telerik UI for Xamarin: a namespace that a project file imports but takes nothing
// from. It only needs to exist.
namespace Telerik.XamarinForms.ConversationalUI.TextPrompt
{
    internal static class NamespaceMarker { }
}
