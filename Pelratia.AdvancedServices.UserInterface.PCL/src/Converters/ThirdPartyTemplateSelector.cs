/*
 * Chooses the list template for a Manifest: ThirdPartyTemplate when its IsThirdParty flag is set,
 * and StandardTemplate otherwise.
 */
using System;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.Base;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Converters
{
    public class ThirdPartyTemplateSelector : DataTemplateSelector
    {
        public DataTemplate StandardTemplate { get; set; }

        public DataTemplate ThirdPartyTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            try
            {
                // An item that is null or not a Manifest throws when IsThirdParty is read. The
                // exception is logged and StandardTemplate is used.
                if ((item as Manifest).IsThirdParty) return ThirdPartyTemplate;

                return StandardTemplate;
            }
            catch (Exception e)
            {
                ErrorLogger.WriteLog(e);
            }

            return StandardTemplate;
        }
    }
}
