using System;
using Pelratia.Base;
using Xunit;

namespace Pelratia.Tests
{
    public class DateFunctionsTests
    {
        [Fact]
        public void WeekNumbersStartOnMondayWithFirstJanuaryInWeekOne()
        {
            // Sunday 1 January 2023 is in week 1, Monday 2 January starts week 2 (the weekly shift pages' rule).
            Assert.Equal(1, DateFunctions.GetWeekNumber(new DateTime(2023, 1, 1)));
            Assert.Equal(2, DateFunctions.GetWeekNumber(new DateTime(2023, 1, 2)));
            Assert.Equal(20240314, new DateTime(2024, 3, 14).ToTrackingDate());
        }
    }
}
