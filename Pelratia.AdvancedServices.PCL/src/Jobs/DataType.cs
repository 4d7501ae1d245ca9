using System;

namespace Pelratia.AdvancedServices.Jobs
{
    /// <summary>
    /// This is the input type of a configurable field.
    /// </summary>
    public enum DataType
    {
        Text = 0, 
        Number = 1, 
        Date = 2, 
        Time = 3, 
        DateTime = 4, 
        YesNo = 5, 
        None = 6, 
        Menu = 7,
        String = Text,
        PositiveInteger = Number,
        YesNoSwitch = YesNo,
        FromList = Menu,
        /// <summary>
        /// The field is not shown (no input).
        /// </summary>
        HiddenSplitter = None
    }
}
