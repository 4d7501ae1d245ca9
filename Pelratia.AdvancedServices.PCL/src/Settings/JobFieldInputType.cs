/*
 * Job field input kinds are numbered 0 to 8, with NotSet as the default 0.
 */
namespace Pelratia.AdvancedServices.Settings
{
    public enum JobFieldInputType
    {
        NotSet = 0,
        Text = 1,
        Number = 2,
        DropDown = 3,
        Date = 4,
        Time = 5,
        DateTime = 6,
        Check = 7,
        Memo = 8
    }
}
