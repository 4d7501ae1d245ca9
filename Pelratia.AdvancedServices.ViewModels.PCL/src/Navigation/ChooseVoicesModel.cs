/*
 * Lets the user choose a navigation voice. On Initialize it loads the locally available voice
 * skins from the map helper, marks the one matching SelectedVoiceId as selected, and exposes them
 * through VoiceSkinWrapperCollection. ItemSelected moves the selection mark to the tapped skin and
 * records its id. The Close and DownloadMore commands only end the view, with the result names
 * "Close" and "DownloadMore".
 */
using System.Collections.ObjectModel;
using Pelratia.AdvancedServices.Navigation;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.Common.UI;
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Forms;
using System.Linq;
using Xamarin.Essentials;

namespace Pelratia.AdvancedServices.ViewModels.Navigation
{
    public class ChooseVoicesModel : BaseView
    {
        private long selectedVoiceId;
        /// <summary>
        /// Set this before Initialize, because ReloadVoiceCollection reads it to decide which skin
        /// is shown as selected.
        /// </summary>
        public long SelectedVoiceId
        {
            get
            {
                return selectedVoiceId;
            }
            set
            {
                if (OnPropertyChanging(selectedVoiceId, value))
                {
                    selectedVoiceId = value;
                    OnPropertyChanged("SelectedVoiceId");
                }
            }
        }

        private ObservableCollection<VoiceSkinWrapper> voiceSkinWrapperCollection = new ObservableCollection<VoiceSkinWrapper>();
        public ObservableCollection<VoiceSkinWrapper> VoiceSkinWrapperCollection
        {
            get
            {
                return voiceSkinWrapperCollection;
            }
        }

        public ChooseVoicesModel()
        {
        }

        public override void Initialize()
        {
            // The base initialization runs first, and the voice list is loaded afterwards.
            base.Initialize();
            ReloadVoiceCollection();
        }

        /// <summary>
        /// Shows a wait dialog while the list is loaded.
        /// </summary>
        public void ReloadVoiceCollection()
        {
            WindowManager.ShowWaitDialog();
            // The collection is cleared and refilled, so a second call replaces the list rather
            // than appending to it.
            voiceSkinWrapperCollection.Clear();
            List<VoiceSkinWrapper> voiceSkins = DependencyService.Get<IHereMapHelper>().GetLocalVoiceSkins() as List<VoiceSkinWrapper>;
            // When no skin has the stored id, for example while SelectedVoiceId is still 0, the
            // skin with the fixed id below is selected instead; if neither exists, nothing is
            // marked.
            VoiceSkinWrapper voiceSkin = voiceSkins.Where(o => o.Id == selectedVoiceId).FirstOrDefault();
            if (voiceSkin == null)
            {
                voiceSkin = voiceSkins.Where(o => o.Id == 100003001).FirstOrDefault();
            }
            if (voiceSkin != null)
            {
                voiceSkin.IsSelected = true;
            }
            VoiceSkinWrapperCollection.AddRange(voiceSkins);
            WindowManager.HideWaitDialog();
        }

        public void ItemSelected(VoiceSkinWrapper voiceSkinWrapper)
        {
            // At most one wrapper ends up selected: the one equal by reference to the argument,
            // while all others are cleared. If the argument is not in the collection, none stays
            // selected and the id is unchanged. The id goes straight to the backing field, so no
            // SelectedVoiceId change is raised.
            foreach (VoiceSkinWrapper wrapper in voiceSkinWrapperCollection)
            {
                if (voiceSkinWrapper == wrapper)
                {
                    wrapper.IsSelected = true;
                    selectedVoiceId = wrapper.Id;
                }
                else
                {
                    wrapper.IsSelected = false;
                }
            }
        }

        private DelegateCommand<object> close;
        public ICommand Close
        {
            get
            {
                if (close == null)
                {
                    close = new DelegateCommand<object>(executeClose);
                }
                return close;
            }
        }
        private void executeClose(object arg)
        {
            // Ends the view with the "Close" result and no payload.
            OnActionCompleted(ViewActionType.CloseResult, "Close");
        }

        private DelegateCommand<object> downloadMore;
        public ICommand DownloadMore
        {
            get
            {
                if (downloadMore == null)
                {
                    downloadMore = new DelegateCommand<object>(executeDownloadMore);
                }
                return downloadMore;
            }
        }
        private void executeDownloadMore(object arg)
        {
            // Ends the view with the "DownloadMore" result.
            OnActionCompleted(ViewActionType.CloseResult, "DownloadMore");
        }
    }
}
