/*
 * Builds the twelve Month objects of one year in order, month 1 first.
 */
using System.Collections.Generic;

namespace Pelratia.AdvancedServices.Core
{
    public class MonthCollection : List<Month>
    {
        public static MonthCollection Fill(int year)
        {
            MonthCollection result = new MonthCollection();

            for (int i = 1; i <= 12; i++)
            {
                result.Add(new Month() { MonthNumber = i, Year = year });
            }

            return result;
        }
    }
}
