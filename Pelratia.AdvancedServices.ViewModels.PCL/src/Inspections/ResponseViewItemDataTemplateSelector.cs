/*
 * Picks the template for a response row: rows whose IsRevision is true get ReInspectiongtemplate,
 * and all others get InspectionTemplate.
 */
using Pelratia.AdvancedServices.Questionnaires;
using Pelratia.Common.UI;
using Xamarin.Forms;
using DataTemplateSelector = Pelratia.Common.UI.DataTemplateSelector;
namespace Pelratia.AdvancedServices.ViewModels.Inspections
{
  public class ResponseViewItemDataTemplateSelector : DataTemplateSelector
  {
    public DataTemplate InspectionTemplate { get; set; }
    public DataTemplate ReInspectiongtemplate { get; set; }

    public override Xamarin.Forms.DataTemplate SelectTemplate(object item, Xamarin.Forms.BindableObject container)
    {
      // An item that is null or not a ResponseViewInfo throws here.
      return (item as ResponseViewInfo).IsRevision ? ReInspectiongtemplate : InspectionTemplate;

    }
  }
}
