/*
 * Date search modes, each with a Description display text; None, at 0, is the default.
 */
using System.ComponentModel;

namespace Pelratia.AdvancedServices.Questionnaires
{
    public enum DateSearchType
    {
        [Description("None")]
        None = 0,

        [Description("By date")]
        Single = 1,

        [Description("Between dates")]
        Range = 2
    }
}
