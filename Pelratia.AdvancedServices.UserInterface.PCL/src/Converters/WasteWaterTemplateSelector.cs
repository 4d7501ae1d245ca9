/*
 * Chooses one of four templates for a WasteWaterCollectionModel.WasteWaterValues item according to
 * its Type: waste, water, both or none. Any other item, and any failure, gets NoneTemplate. A
 * template property that has not been set makes the selector return null.
 */
using System;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.Base;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Converters
{
    public class WasteWaterTemplateSelector : DataTemplateSelector
    {
        public DataTemplate WasteTemplate { get; set; }

        public DataTemplate WaterTemplate { get; set; }

        public DataTemplate WasteAndWaterTemplate { get; set; }

        public DataTemplate NoneTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            try
            {
                var itemAsWasteWater = item as WasteWaterCollectionModel.WasteWaterValues;
                if (itemAsWasteWater != null)
                {
                    // None and any enum value not listed here share NoneTemplate through the
                    // default label.
                    switch (itemAsWasteWater.Type)
                    {
                        case WasteWaterCollectionModel.WasteWaterType.Waste:
                            return WasteTemplate;
                        case WasteWaterCollectionModel.WasteWaterType.Water:
                            return WaterTemplate;
                        case WasteWaterCollectionModel.WasteWaterType.WasteAndWater:
                            return WasteAndWaterTemplate;
                        case WasteWaterCollectionModel.WasteWaterType.None:
                        default:
                            return NoneTemplate;
                    }
                }
            }
            catch (Exception e)
            {
                ErrorLogger.WriteLog(e);
            }

            // This is reached when the item is null or of another type, and also after an
            // exception has been logged.
            return NoneTemplate;
        }
    }
}
