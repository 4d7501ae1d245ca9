/*
 * Chooses the row template for map package items: parents get ParentTemplate, and children or any
 * other item get ChildTemplate.
 */
using Pelratia.AdvancedServices.Navigation;
using Pelratia.Base;
using System;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Navigation
{
    public class MapDownloadTemplateSelector : DataTemplateSelector
    {
        public DataTemplate ParentTemplate
        {
            get;
            set;
        }
        public DataTemplate ChildTemplate
        {
            get;
            set;
        }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            try
            {
                if (item is MapPackageWrapper mapPackage)
                {
                    return mapPackage.IsParent ? ParentTemplate : ChildTemplate;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
            // Reached for non-wrapper items and after a logged exception, so every item still gets
            // a template.
            return ChildTemplate;
        }
    }
}
