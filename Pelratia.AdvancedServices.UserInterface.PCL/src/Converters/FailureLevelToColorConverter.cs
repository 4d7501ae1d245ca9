using System;
using System.Globalization;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Questionnaires;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Inspections.Converters
{
    /// <summary>
    /// The colour of an answer's failure level: the company's defect mask colour for that level
    /// (the one without a depot), or the default colour when it has none.
    /// </summary>
    public class FailureLevelToColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is AnswerFailureLevel level)
                return ClientDataCache.DefectMaskFailureColor((int)level, null);

            return Color.Default;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
