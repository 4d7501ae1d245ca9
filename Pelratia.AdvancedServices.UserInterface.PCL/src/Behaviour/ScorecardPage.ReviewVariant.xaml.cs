/*
 * Defines a review variant of the scorecard page that forwards the hide-peers flag to the base
 * page and overrides its cache key.
 */
using Pelratia.AdvancedServices.Behaviour.Settings;
using Pelratia.AdvancedServices.UserInterface;
using Pelratia.AdvancedServices.UserInterface.Behaviour;
using Pelratia.AdvancedServices.ViewModels.Behaviour;
using Pelratia.Common.UI;
using Telerik.XamarinForms.DataControls.ListView;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    public partial class ScorecardPage : BasicPage
    {
    }

    public class ScorecardPageReview : ScorecardPage
    {
        public ScorecardPageReview(bool hidePeers) : base(hidePeers) { }

        /// <summary>
        /// The key is constant, so instances built with either hidePeers value share it.
        /// </summary>
        public override string CacheKey => "ScorecardPageReview";
    }
}
