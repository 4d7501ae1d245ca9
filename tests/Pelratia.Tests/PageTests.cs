using Pelratia.AdvancedServices.ViewModels.Behaviour;
using Pelratia.AdvancedServices.ViewModels.HumanResources;
using Xamarin.Forms;
using Xunit;
using Behaviour = Pelratia.AdvancedServices.UserInterface.Behaviour;
using HumanResources = Pelratia.AdvancedServices.UserInterface.HumanResources;

namespace Pelratia.Tests
{
    public class PageTests
    {
        [Fact]
        public void MenuPagesOfBothProgramsComeWithTheirViewModelsAndNamedElements()
        {
            TestDevice.Start();

            // The pages load their view model when they appear, as on the screen.
            var rankings = new Behaviour.RankingsPage();
            ((IPageController)rankings).SendAppearing();
            Assert.True(TestDevice.WaitFor(() => rankings.BindingContext != null));
            Assert.IsType<ScoreValueRankingsViewModel>(rankings.BindingContext);
            Assert.NotNull(rankings.FindByName<View>("chartSpeeding"));

            var diary = new HumanResources.DiaryPage();
            ((IPageController)diary).SendAppearing();
            Assert.True(TestDevice.WaitFor(() => diary.BindingContext != null));
            Assert.IsType<DiaryModel>(diary.BindingContext);
            Assert.NotNull(diary.FindByName<Element>("diaryPage"));
        }
    }
}
