namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {

        private System.IAsyncResult OnBeginFetchUsersMasterTreeMenu(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int editingCompanyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Settings.UserRole userRole = ((Pelratia.AdvancedServices.Settings.UserRole)(inValues[1]));
            Pelratia.AdvancedServices.Settings.ApplicationInterface applicationType = ((Pelratia.AdvancedServices.Settings.ApplicationInterface)(inValues[2]));
            return ((IDataService)(this)).BeginFetchUsersMasterTreeMenu(editingCompanyId, userRole, applicationType, callback, asyncState);
        }

        private object[] OnEndFetchUsersMasterTreeMenu(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchUsersMasterTreeMenu(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchUsersMasterTreeMenuCompleted(object state) {
            if ((this.FetchUsersMasterTreeMenuCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchUsersMasterTreeMenuCompleted(this, new FetchUsersMasterTreeMenuCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchUsersMasterTreeMenuAsync(int editingCompanyId, Pelratia.AdvancedServices.Settings.UserRole userRole, Pelratia.AdvancedServices.Settings.ApplicationInterface applicationType) {
            this.FetchUsersMasterTreeMenuAsync(editingCompanyId, userRole, applicationType, null);
        }

        public void FetchUsersMasterTreeMenuAsync(int editingCompanyId, Pelratia.AdvancedServices.Settings.UserRole userRole, Pelratia.AdvancedServices.Settings.ApplicationInterface applicationType, object userState) {
            if ((this.onBeginFetchUsersMasterTreeMenuDelegate == null)) {
                this.onBeginFetchUsersMasterTreeMenuDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchUsersMasterTreeMenu);
            }
            if ((this.onEndFetchUsersMasterTreeMenuDelegate == null)) {
                this.onEndFetchUsersMasterTreeMenuDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchUsersMasterTreeMenu);
            }
            if ((this.onFetchUsersMasterTreeMenuCompletedDelegate == null)) {
                this.onFetchUsersMasterTreeMenuCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUsersMasterTreeMenuCompleted);
            }
            base.InvokeAsync(this.onBeginFetchUsersMasterTreeMenuDelegate, new object[] {
                        editingCompanyId,
                        userRole,
                        applicationType}, this.onEndFetchUsersMasterTreeMenuDelegate, this.onFetchUsersMasterTreeMenuCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveTreeMenu(Pelratia.AdvancedServices.Settings.TreeMenu treeMenu, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveTreeMenu(treeMenu, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveTreeMenu(System.IAsyncResult result) {
            return base.Channel.EndSaveTreeMenu(result);
        }

        private System.IAsyncResult OnBeginSaveTreeMenu(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Settings.TreeMenu treeMenu = ((Pelratia.AdvancedServices.Settings.TreeMenu)(inValues[0]));
            return ((IDataService)(this)).BeginSaveTreeMenu(treeMenu, callback, asyncState);
        }

        private object[] OnEndSaveTreeMenu(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveTreeMenu(result);
            return new object[] {
                    retVal};
        }

        private void OnSaveTreeMenuCompleted(object state) {
            if ((this.SaveTreeMenuCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveTreeMenuCompleted(this, new SaveTreeMenuCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveTreeMenuAsync(Pelratia.AdvancedServices.Settings.TreeMenu treeMenu) {
            this.SaveTreeMenuAsync(treeMenu, null);
        }

        public void SaveTreeMenuAsync(Pelratia.AdvancedServices.Settings.TreeMenu treeMenu, object userState) {
            if ((this.onBeginSaveTreeMenuDelegate == null)) {
                this.onBeginSaveTreeMenuDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveTreeMenu);
            }
            if ((this.onEndSaveTreeMenuDelegate == null)) {
                this.onEndSaveTreeMenuDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveTreeMenu);
            }
            if ((this.onSaveTreeMenuCompletedDelegate == null)) {
                this.onSaveTreeMenuCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveTreeMenuCompleted);
            }
            base.InvokeAsync(this.onBeginSaveTreeMenuDelegate, new object[] {
                        treeMenu}, this.onEndSaveTreeMenuDelegate, this.onSaveTreeMenuCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteTreeMenu(Pelratia.AdvancedServices.Settings.TreeMenu treeMenu, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteTreeMenu(treeMenu, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteTreeMenu(System.IAsyncResult result) {
            base.Channel.EndDeleteTreeMenu(result);
        }

        private System.IAsyncResult OnBeginDeleteTreeMenu(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Settings.TreeMenu treeMenu = ((Pelratia.AdvancedServices.Settings.TreeMenu)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteTreeMenu(treeMenu, callback, asyncState);
        }

        private object[] OnEndDeleteTreeMenu(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteTreeMenu(result);
            return null;
        }

        private void OnDeleteTreeMenuCompleted(object state) {
            if ((this.DeleteTreeMenuCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteTreeMenuCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteTreeMenuAsync(Pelratia.AdvancedServices.Settings.TreeMenu treeMenu) {
            this.DeleteTreeMenuAsync(treeMenu, null);
        }

        public void DeleteTreeMenuAsync(Pelratia.AdvancedServices.Settings.TreeMenu treeMenu, object userState) {
            if ((this.onBeginDeleteTreeMenuDelegate == null)) {
                this.onBeginDeleteTreeMenuDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteTreeMenu);
            }
            if ((this.onEndDeleteTreeMenuDelegate == null)) {
                this.onEndDeleteTreeMenuDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteTreeMenu);
            }
            if ((this.onDeleteTreeMenuCompletedDelegate == null)) {
                this.onDeleteTreeMenuCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteTreeMenuCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteTreeMenuDelegate, new object[] {
                        treeMenu}, this.onEndDeleteTreeMenuDelegate, this.onDeleteTreeMenuCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchUsersTreeMenu(string userName, Pelratia.AdvancedServices.Settings.UserRole userRole, int companyId, int creatorId, Pelratia.AdvancedServices.Settings.ApplicationInterface applicationType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUsersTreeMenu(userName, userRole, companyId, creatorId, applicationType, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchUsersTreeMenu(System.IAsyncResult result) {
            return base.Channel.EndFetchUsersTreeMenu(result);
        }

        private System.IAsyncResult OnBeginFetchUsersTreeMenu(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            Pelratia.AdvancedServices.Settings.UserRole userRole = ((Pelratia.AdvancedServices.Settings.UserRole)(inValues[1]));
            int companyId = ((int)(inValues[2]));
            int creatorId = ((int)(inValues[3]));
            Pelratia.AdvancedServices.Settings.ApplicationInterface applicationType = ((Pelratia.AdvancedServices.Settings.ApplicationInterface)(inValues[4]));
            return ((IDataService)(this)).BeginFetchUsersTreeMenu(userName, userRole, companyId, creatorId, applicationType, callback, asyncState);
        }

        private object[] OnEndFetchUsersTreeMenu(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchUsersTreeMenu(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchUsersTreeMenuCompleted(object state) {
            if ((this.FetchUsersTreeMenuCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchUsersTreeMenuCompleted(this, new FetchUsersTreeMenuCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchUsersTreeMenuAsync(string userName, Pelratia.AdvancedServices.Settings.UserRole userRole, int companyId, int creatorId, Pelratia.AdvancedServices.Settings.ApplicationInterface applicationType) {
            this.FetchUsersTreeMenuAsync(userName, userRole, companyId, creatorId, applicationType, null);
        }

        public void FetchUsersTreeMenuAsync(string userName, Pelratia.AdvancedServices.Settings.UserRole userRole, int companyId, int creatorId, Pelratia.AdvancedServices.Settings.ApplicationInterface applicationType, object userState) {
            if ((this.onBeginFetchUsersTreeMenuDelegate == null)) {
                this.onBeginFetchUsersTreeMenuDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchUsersTreeMenu);
            }
            if ((this.onEndFetchUsersTreeMenuDelegate == null)) {
                this.onEndFetchUsersTreeMenuDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchUsersTreeMenu);
            }
            if ((this.onFetchUsersTreeMenuCompletedDelegate == null)) {
                this.onFetchUsersTreeMenuCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUsersTreeMenuCompleted);
            }
            base.InvokeAsync(this.onBeginFetchUsersTreeMenuDelegate, new object[] {
                        userName,
                        userRole,
                        companyId,
                        creatorId,
                        applicationType}, this.onEndFetchUsersTreeMenuDelegate, this.onFetchUsersTreeMenuCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchUsersTreeMenuCollection(string userName, Pelratia.AdvancedServices.Settings.UserRole userRole, int companyId, int creatorId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUsersTreeMenuCollection(userName, userRole, companyId, creatorId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchUsersTreeMenuCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchUsersTreeMenuCollection(result);
        }

        private System.IAsyncResult OnBeginFetchUsersTreeMenuCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            Pelratia.AdvancedServices.Settings.UserRole userRole = ((Pelratia.AdvancedServices.Settings.UserRole)(inValues[1]));
            int companyId = ((int)(inValues[2]));
            int creatorId = ((int)(inValues[3]));
            return ((IDataService)(this)).BeginFetchUsersTreeMenuCollection(userName, userRole, companyId, creatorId, callback, asyncState);
        }

        private object[] OnEndFetchUsersTreeMenuCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchUsersTreeMenuCollection(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchUsersTreeMenuCollectionCompleted(object state) {
            if ((this.FetchUsersTreeMenuCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchUsersTreeMenuCollectionCompleted(this, new FetchUsersTreeMenuCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchUsersTreeMenuCollectionAsync(string userName, Pelratia.AdvancedServices.Settings.UserRole userRole, int companyId, int creatorId) {
            this.FetchUsersTreeMenuCollectionAsync(userName, userRole, companyId, creatorId, null);
        }

        public void FetchUsersTreeMenuCollectionAsync(string userName, Pelratia.AdvancedServices.Settings.UserRole userRole, int companyId, int creatorId, object userState) {
            if ((this.onBeginFetchUsersTreeMenuCollectionDelegate == null)) {
                this.onBeginFetchUsersTreeMenuCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchUsersTreeMenuCollection);
            }
            if ((this.onEndFetchUsersTreeMenuCollectionDelegate == null)) {
                this.onEndFetchUsersTreeMenuCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchUsersTreeMenuCollection);
            }
            if ((this.onFetchUsersTreeMenuCollectionCompletedDelegate == null)) {
                this.onFetchUsersTreeMenuCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUsersTreeMenuCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchUsersTreeMenuCollectionDelegate, new object[] {
                        userName,
                        userRole,
                        companyId,
                        creatorId}, this.onEndFetchUsersTreeMenuCollectionDelegate, this.onFetchUsersTreeMenuCollectionCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchUsersMenuFavorites(int userId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUsersMenuFavorites(userId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchUsersMenuFavorites(System.IAsyncResult result) {
            return base.Channel.EndFetchUsersMenuFavorites(result);
        }

        private System.IAsyncResult OnBeginFetchUsersMenuFavorites(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int userId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchUsersMenuFavorites(userId, callback, asyncState);
        }

        private object[] OnEndFetchUsersMenuFavorites(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchUsersMenuFavorites(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchUsersMenuFavoritesCompleted(object state) {
            if ((this.FetchUsersMenuFavoritesCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchUsersMenuFavoritesCompleted(this, new FetchUsersMenuFavoritesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchUsersMenuFavoritesAsync(int userId) {
            this.FetchUsersMenuFavoritesAsync(userId, null);
        }

        public void FetchUsersMenuFavoritesAsync(int userId, object userState) {
            if ((this.onBeginFetchUsersMenuFavoritesDelegate == null)) {
                this.onBeginFetchUsersMenuFavoritesDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchUsersMenuFavorites);
            }
            if ((this.onEndFetchUsersMenuFavoritesDelegate == null)) {
                this.onEndFetchUsersMenuFavoritesDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchUsersMenuFavorites);
            }
            if ((this.onFetchUsersMenuFavoritesCompletedDelegate == null)) {
                this.onFetchUsersMenuFavoritesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUsersMenuFavoritesCompleted);
            }
            base.InvokeAsync(this.onBeginFetchUsersMenuFavoritesDelegate, new object[] {
                        userId}, this.onEndFetchUsersMenuFavoritesDelegate, this.onFetchUsersMenuFavoritesCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveUsersMenuFavourites(int userId, string compressedFavourites, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveUsersMenuFavourites(userId, compressedFavourites, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndSaveUsersMenuFavourites(System.IAsyncResult result) {
            base.Channel.EndSaveUsersMenuFavourites(result);
        }

        private System.IAsyncResult OnBeginSaveUsersMenuFavourites(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int userId = ((int)(inValues[0]));
            string compressedFavourites = ((string)(inValues[1]));
            return ((IDataService)(this)).BeginSaveUsersMenuFavourites(userId, compressedFavourites, callback, asyncState);
        }

        private object[] OnEndSaveUsersMenuFavourites(System.IAsyncResult result) {
            ((IDataService)(this)).EndSaveUsersMenuFavourites(result);
            return null;
        }

        private void OnSaveUsersMenuFavouritesCompleted(object state) {
            if ((this.SaveUsersMenuFavouritesCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveUsersMenuFavouritesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveUsersMenuFavouritesAsync(int userId, string compressedFavourites) {
            this.SaveUsersMenuFavouritesAsync(userId, compressedFavourites, null);
        }

        public void SaveUsersMenuFavouritesAsync(int userId, string compressedFavourites, object userState) {
            if ((this.onBeginSaveUsersMenuFavouritesDelegate == null)) {
                this.onBeginSaveUsersMenuFavouritesDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveUsersMenuFavourites);
            }
            if ((this.onEndSaveUsersMenuFavouritesDelegate == null)) {
                this.onEndSaveUsersMenuFavouritesDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveUsersMenuFavourites);
            }
            if ((this.onSaveUsersMenuFavouritesCompletedDelegate == null)) {
                this.onSaveUsersMenuFavouritesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveUsersMenuFavouritesCompleted);
            }
            base.InvokeAsync(this.onBeginSaveUsersMenuFavouritesDelegate, new object[] {
                        userId,
                        compressedFavourites}, this.onEndSaveUsersMenuFavouritesDelegate, this.onSaveUsersMenuFavouritesCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveJobQuickSearchCriteria(Pelratia.AdvancedServices.Jobs.QuickSearchCriteria quickSearchCriteria, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveJobQuickSearchCriteria(quickSearchCriteria, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveJobQuickSearchCriteria(System.IAsyncResult result) {
            return base.Channel.EndSaveJobQuickSearchCriteria(result);
        }

        private System.IAsyncResult OnBeginSaveJobQuickSearchCriteria(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Jobs.QuickSearchCriteria quickSearchCriteria = ((Pelratia.AdvancedServices.Jobs.QuickSearchCriteria)(inValues[0]));
            return ((IDataService)(this)).BeginSaveJobQuickSearchCriteria(quickSearchCriteria, callback, asyncState);
        }

        private object[] OnEndSaveJobQuickSearchCriteria(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveJobQuickSearchCriteria(result);
            return new object[] {
                    retVal};
        }

        private void OnSaveJobQuickSearchCriteriaCompleted(object state) {
            if ((this.SaveJobQuickSearchCriteriaCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveJobQuickSearchCriteriaCompleted(this, new SaveJobQuickSearchCriteriaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveJobQuickSearchCriteriaAsync(Pelratia.AdvancedServices.Jobs.QuickSearchCriteria quickSearchCriteria) {
            this.SaveJobQuickSearchCriteriaAsync(quickSearchCriteria, null);
        }

        public void SaveJobQuickSearchCriteriaAsync(Pelratia.AdvancedServices.Jobs.QuickSearchCriteria quickSearchCriteria, object userState) {
            if ((this.onBeginSaveJobQuickSearchCriteriaDelegate == null)) {
                this.onBeginSaveJobQuickSearchCriteriaDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveJobQuickSearchCriteria);
            }
            if ((this.onEndSaveJobQuickSearchCriteriaDelegate == null)) {
                this.onEndSaveJobQuickSearchCriteriaDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveJobQuickSearchCriteria);
            }
            if ((this.onSaveJobQuickSearchCriteriaCompletedDelegate == null)) {
                this.onSaveJobQuickSearchCriteriaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveJobQuickSearchCriteriaCompleted);
            }
            base.InvokeAsync(this.onBeginSaveJobQuickSearchCriteriaDelegate, new object[] {
                        quickSearchCriteria}, this.onEndSaveJobQuickSearchCriteriaDelegate, this.onSaveJobQuickSearchCriteriaCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchFuelDropItemCollection(int companyId, string unitIds, System.DateTime fromDate, System.DateTime toDate, int variancePercentage, Pelratia.AdvancedServices.Tracking.FuelVarianceOption varianceOption, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchFuelDropItemCollection(companyId, unitIds, fromDate, toDate, variancePercentage, varianceOption, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchFuelDropItemCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchFuelDropItemCollection(result);
        }

        private System.IAsyncResult OnBeginFetchFuelDropItemCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string unitIds = ((string)(inValues[1]));
            System.DateTime fromDate = ((System.DateTime)(inValues[2]));
            System.DateTime toDate = ((System.DateTime)(inValues[3]));
            int variancePercentage = ((int)(inValues[4]));
            Pelratia.AdvancedServices.Tracking.FuelVarianceOption varianceOption = ((Pelratia.AdvancedServices.Tracking.FuelVarianceOption)(inValues[5]));
            return ((IDataService)(this)).BeginFetchFuelDropItemCollection(companyId, unitIds, fromDate, toDate, variancePercentage, varianceOption, callback, asyncState);
        }

        private object[] OnEndFetchFuelDropItemCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchFuelDropItemCollection(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchFuelDropItemCollectionCompleted(object state) {
            if ((this.FetchFuelDropItemCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchFuelDropItemCollectionCompleted(this, new FetchFuelDropItemCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchFuelDropItemCollectionAsync(int companyId, string unitIds, System.DateTime fromDate, System.DateTime toDate, int variancePercentage, Pelratia.AdvancedServices.Tracking.FuelVarianceOption varianceOption) {
            this.FetchFuelDropItemCollectionAsync(companyId, unitIds, fromDate, toDate, variancePercentage, varianceOption, null);
        }

        public void FetchFuelDropItemCollectionAsync(int companyId, string unitIds, System.DateTime fromDate, System.DateTime toDate, int variancePercentage, Pelratia.AdvancedServices.Tracking.FuelVarianceOption varianceOption, object userState) {
            if ((this.onBeginFetchFuelDropItemCollectionDelegate == null)) {
                this.onBeginFetchFuelDropItemCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchFuelDropItemCollection);
            }
            if ((this.onEndFetchFuelDropItemCollectionDelegate == null)) {
                this.onEndFetchFuelDropItemCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchFuelDropItemCollection);
            }
            if ((this.onFetchFuelDropItemCollectionCompletedDelegate == null)) {
                this.onFetchFuelDropItemCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchFuelDropItemCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchFuelDropItemCollectionDelegate, new object[] {
                        companyId,
                        unitIds,
                        fromDate,
                        toDate,
                        variancePercentage,
                        varianceOption}, this.onEndFetchFuelDropItemCollectionDelegate, this.onFetchFuelDropItemCollectionCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchFuelDropTrackingEvents(long unitId, System.DateTime fromEventTime, System.DateTime toEventTime, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchFuelDropTrackingEvents(unitId, fromEventTime, toEventTime, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchFuelDropTrackingEvents(System.IAsyncResult result) {
            return base.Channel.EndFetchFuelDropTrackingEvents(result);
        }
    }
}
