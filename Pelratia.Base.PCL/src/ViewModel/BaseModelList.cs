using System.Collections.ObjectModel;
using Pelratia.Base.ObjectModel;

namespace Pelratia.Base.ViewModel
{
    /// <summary>
    /// Base of the list page models: the items shown, the column layout and the refresh state.
    /// </summary>
    public abstract class BaseModelList<T> : BaseModel, IBaseModelList
    {
        private SuspendableObservableCollection<T> sourceCollection = new SuspendableObservableCollection<T>();

        /// <summary>
        /// The items the list shows.
        /// </summary>
        public SuspendableObservableCollection<T> SourceCollection
        {
            get { return this.sourceCollection; }
        }

        /// <summary>
        /// The name of the page the model is shown on, which its settings are kept under.
        /// </summary>
        public string FormName { get; set; }

        private IColumnConfiguration selectedColumnConfiguration;

        public IColumnConfiguration SelectedColumnConfiguration
        {
            get { return this.selectedColumnConfiguration; }
            set
            {
                this.selectedColumnConfiguration = value;
                this.OnPropertyChanged("SelectedColumnConfiguration");
                this.OnPropertyChanged("FrozenColumnCount");
            }
        }

        public virtual int FrozenColumnCount
        {
            get { return 0; }
        }

        private bool isRefreshing;

        public virtual bool IsRefreshing
        {
            get { return this.isRefreshing; }
            set
            {
                this.isRefreshing = value;
                this.OnPropertyChanged("IsRefreshing");
            }
        }

        /// <summary>
        /// Loads the list with the page's saved settings.
        /// </summary>
        public virtual void LoadListWithSettings()
        {
        }

        /// <summary>
        /// Loads the items from the compressed collection a service returned.
        /// </summary>
        public virtual void LoadSourceCollection(string compressedXml)
        {
            this.LoadSourceCollection(CompressionManager.ObservableCollectionFromCompressedXml<T>(compressedXml));
        }

        public virtual void LoadSourceCollection(ObservableCollection<T> collection)
        {
            this.SourceCollection.Clear();
            this.SourceCollection.AddRange(collection);
            this.OnActionCompleted(ViewActionType.Default, "SourceCollection");
        }
    }
}
