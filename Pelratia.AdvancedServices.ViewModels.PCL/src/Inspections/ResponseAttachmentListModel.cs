/*
 * Lists the attachments of one ResponseItem for viewing. Initialize, Fetch and
 * ReloadFromLocalDatabase each clear the base's original collection, copy in BoundObject's
 * ResponseItemAttachments and refilter. If BoundObject is null, the error is logged and the list
 * is left empty. Only Initialize also gives each attachment a FileInfo with a file path and a
 * thumbnail. Select records the tapped attachment in SelectedItem before asking the view to show
 * it, and Close asks the view to leave.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Aldanor;
using Pelratia.AdvancedServices.Questionnaires;
using Pelratia.Base;
using Pelratia.Base.IO;
using Pelratia.Base.ViewModel;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;

namespace Pelratia.AdvancedServices.ViewModels.Inspections
{
    public class ResponseAttachmentListModel : BaseListView<ResponseItemAttachment>
    {

        #region Properties

        #region Bindings

        private ResponseItem boundObject;
        public ResponseItem BoundObject
        {
            get
            {
                return this.boundObject;
            }
            set
            {
                this.boundObject = value;
                this.OnPropertyChanged(nameof(BoundObject));
            }
        }
        private ResponseItemAttachment selectedItem;
        public ResponseItemAttachment SelectedItem
        {
            get
            {
                return this.selectedItem;
            }
            set
            {
                this.selectedItem = value;
                this.OnPropertyChanged(nameof(SelectedItem));
            }
        }
        #endregion

        #region Binding Commands

        private DelegateCommand<ResponseItemAttachment> select;
        public ICommand Select
        {
            get
            {
                if (this.select == null)
                {
                    this.select = new DelegateCommand<ResponseItemAttachment>(this.executeSelect);
                }
                return this.select;
            }
        }

        /// <summary>
        /// SelectedItem is set before ViewAttachment is raised, so it already holds the attachment
        /// when the view handles the action. A null argument does nothing.
        /// </summary>
        private void executeSelect(ResponseItemAttachment arg)
        {
            if (arg != null)
            {
                SelectedItem = arg;
                OnActionCompleted(ViewActionType.NavigateAction, "ViewAttachment");
            }
        }

        private DelegateCommand<object> close;
        public ICommand Close
        {
            get
            {
                if (this.close == null)
                {
                    this.close = new DelegateCommand<object>(this.executeClose);
                }
                return this.close;
            }
        }

        private void executeClose(object arg)
        {
            OnActionCompleted(ViewActionType.NavigateAction, "Close");
        }
        #endregion

        #endregion

        #region Constructors
        /// <summary>
        /// Resolved through Xamarin.Forms DependencyService as the instance is created, before the
        /// constructor body runs.
        /// </summary>
        Pelratia.Base.IFileHelper fileHelper = Xamarin.Forms.DependencyService.Get<Pelratia.Base.IFileHelper>();
        /// <summary>
        /// Stays empty if the directory lookup fails, and then each file location is just the file
        /// name.
        /// </summary>
        private string localpath = "";
        public ResponseAttachmentListModel()
        {
            try
            {
                localpath = fileHelper.GetExternalStoragePublicDirectory();
            }
            catch(Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        public override void Initialize()
        {
            try
            {
                base.OriginalCollection.Clear();
                base.OriginalCollection.AddRange(this.BoundObject.ResponseItemAttachments);
                foreach(var item in base.OriginalCollection)
                {
                    FileInfoDetails image = new FileInfoDetails();
                    image.FileName = item.FileName;
                    image.Description = item.Description;
                    // Plain concatenation with no separator added, so localpath must end in one;
                    // for example /storage/ and a.jpg give /storage/a.jpg.
                    image.FileLocation =  localpath + item.FileName;
                    // Thumbnails are built once per Initialize; Fetch and ReloadFromLocalDatabase
                    // do not set FileInfo or thumbnails.
                    image.Thumbnail = fileHelper.CreateThumbnail(image, 60, 60, 80);
                    item.FileInfo = image;
                }
                base.FilterSourceCollection();
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Keeps attachments whose file name contains FilterString, ignoring case; an empty filter
        /// keeps all of them.
        /// </summary>
        public override IEnumerable<ResponseItemAttachment> FilterCollection()
        {
            foreach (ResponseItemAttachment item in base.OriginalCollection)
            {
                if (item.FileName.ToUpper().Contains(this.FilterString.ToUpper()))
                {
                    yield return item;
                }
            }
        }
        #endregion

        #region Fetch Methods
        /// <summary>
        /// Does the same reload as ReloadFromLocalDatabase. Neither one sets FileInfo, so
        /// thumbnails come only from Initialize.
        /// </summary>
        public override void Fetch()
        {
            try
            {
                base.OriginalCollection.Clear();
                base.OriginalCollection.AddRange(this.BoundObject.ResponseItemAttachments);
                base.FilterSourceCollection();
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        public void ReloadFromLocalDatabase()
        {
            try
            {
                base.OriginalCollection.Clear();
                base.OriginalCollection.AddRange(this.BoundObject.ResponseItemAttachments);
                base.FilterSourceCollection();
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }
        #endregion

    }
}
