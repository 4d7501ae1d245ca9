// The device stand-in's screen: a chart (the Telerik stand-in's RadCartesianChart or RadPieChart, which draws nothing)
// printed as text, each series by the property its values come from, with its points' categories and values.
using System.Collections.Generic;
using System.Linq;
using Telerik.XamarinForms.Chart;

namespace Pelratia.Device
{
    internal static class ChartText
    {
        public static IEnumerable<string> Lines(RadChartBase chart, string indent)
        {
            var series = chart is RadCartesianChart cartesian ? cartesian.Series.Cast<ChartSeries>() : ((RadPieChart)chart).Series;
            yield return indent + "chart" + (string.IsNullOrEmpty(chart.StyleId) ? "" : " " + chart.StyleId) + ":";
            int number = 0;
            foreach (var one in series)
            {
                number++;
                var values = (one as CartesianSeries)?.ValueBinding ?? (one as PieSeries)?.ValueBinding;
                string name = one.GetType().Name + " " + number + ((values as PropertyNameDataPointBinding)?.PropertyName is string property ? " (" + property + ")" : "");
                yield return indent + "  " + name + ": " + string.Join(" | ", one.DataPoints.Select(p => (p.Category ?? ItemText(p.DataItem)) + " " + p.Value.ToString("0.##")));
            }
        }

        /// <summary>A point without a category (a pie's slice) reads as its data item's first text.</summary>
        private static object ItemText(object item)
        {
            return item?.GetType().GetProperties().Where(p => p.PropertyType == typeof(string) && p.GetIndexParameters().Length == 0)
                .Select(p => p.GetValue(item) as string).FirstOrDefault(s => !string.IsNullOrEmpty(s)) ?? item;
        }
    }
}
