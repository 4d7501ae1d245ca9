using Pelratia.AdvancedServices.Behaviour;

namespace Pelratia.AdvancedServices.ViewModels.Behaviour
{
    /// <summary>
    /// A ranked unit that keeps the score card it was built from, so a chosen bar leads back to
    /// the unit's card.
    /// </summary>
    public class SelectableUnitItem : UnitItem
    {
        public ScoreCardItem ScoreCardItem { get; set; }
    }
}
