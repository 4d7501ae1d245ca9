namespace Pelratia.AdvancedServices.DataClient.ServiceReference {

        /// <summary>
        /// Implementation of the <see cref="ServiceReference.IDataService" /> contract:
        /// This proxy class can be used to call operations on the WCF service.
        /// </summary>
        public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {

            private void OnFetchQuestionnaireResponsesByUserCompleted(object state) {
                    if ((this.FetchQuestionnaireResponsesByUserCompleted != null)) {
                        System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                        this.FetchQuestionnaireResponsesByUserCompleted(this, new FetchQuestionnaireResponsesByUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                    }
                }

		/// <summary>
		/// This method is the interface that allows us to call the service asynchronously.
		/// </summary>
		public void FetchQuestionnaireResponsesByUserAsync(long userId) {
                this.FetchQuestionnaireResponsesByUserAsync(userId, null);
            }

		/// <summary>
		/// This method is the interface that allows us to call the service asynchronously.
		/// </summary>
		public void FetchQuestionnaireResponsesByUserAsync(long userId, object userState) {
                if ((this.onBeginFetchQuestionnaireResponsesByUserDelegate == null)) {
                    this.onBeginFetchQuestionnaireResponsesByUserDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchQuestionnaireResponsesByUser);
                }
                if ((this.onEndFetchQuestionnaireResponsesByUserDelegate == null)) {
                    this.onEndFetchQuestionnaireResponsesByUserDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchQuestionnaireResponsesByUser);
                }
                if ((this.onFetchQuestionnaireResponsesByUserCompletedDelegate == null)) {
                    this.onFetchQuestionnaireResponsesByUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchQuestionnaireResponsesByUserCompleted);
                }
                base.InvokeAsync(this.onBeginFetchQuestionnaireResponsesByUserDelegate, new object[] {
                            userId}, this.onEndFetchQuestionnaireResponsesByUserDelegate, this.onFetchQuestionnaireResponsesByUserCompletedDelegate, userState);
            }
			/// <summary>
			/// This method is only available for framework use. Functionality may change in the future. If you develop futures against this method please make sure to inform the framework authors.
			/// </summary>
			[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
			System.IAsyncResult IDataService.BeginFetchQuestionnaireResponsesBySubjectType(int companyId, string subjectType, System.AsyncCallback callback, object asyncState) {
				return base.Channel.BeginFetchQuestionnaireResponsesBySubjectType(companyId, subjectType, callback, asyncState);
			}
			
			/// <summary>
			/// This method is only available for framework use. Functionality may change in the future. If you develop futures against this method please make sure to inform the framework authors.
			/// </summary>
			[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
			string IDataService.EndFetchQuestionnaireResponsesBySubjectType(System.IAsyncResult result) {
				return base.Channel.EndFetchQuestionnaireResponsesBySubjectType(result);
			}
			
			private System.IAsyncResult OnBeginFetchQuestionnaireResponsesBySubjectType(object[] inValues, System.AsyncCallback callback, object asyncState) {
				int companyId = ((int)(inValues[0]));
				string subjectType = ((string)(inValues[1]));
				return ((IDataService)(this)).BeginFetchQuestionnaireResponsesBySubjectType(companyId, subjectType, callback, asyncState);
			}
			
			private object[] OnEndFetchQuestionnaireResponsesBySubjectType(System.IAsyncResult result) {
				string retVal = ((IDataService)(this)).EndFetchQuestionnaireResponsesBySubjectType(result);
				return new object[] {
						retVal};
			}
			
			private void OnFetchQuestionnaireResponsesBySubjectTypeCompleted(object state) {
				if ((this.FetchQuestionnaireResponsesBySubjectTypeCompleted != null)) {
					System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
					this.FetchQuestionnaireResponsesBySubjectTypeCompleted(this, new FetchQuestionnaireResponsesBySubjectTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
				}
			}
			
			/// <summary>
			/// This method is the interface that allows us to call the service asynchronously.
			/// </summary>
			public void FetchQuestionnaireResponsesBySubjectTypeAsync(int companyId, string subjectType) {
				this.FetchQuestionnaireResponsesBySubjectTypeAsync(companyId, subjectType, null);
			}
			
			/// <summary>
			/// This method is the interface that allows us to call the service asynchronously.
			/// </summary>
			public void FetchQuestionnaireResponsesBySubjectTypeAsync(int companyId, string subjectType, object userState) {
				if ((this.onBeginFetchQuestionnaireResponsesBySubjectTypeDelegate == null)) {
					this.onBeginFetchQuestionnaireResponsesBySubjectTypeDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchQuestionnaireResponsesBySubjectType);
				}
				if ((this.onEndFetchQuestionnaireResponsesBySubjectTypeDelegate == null)) {
					this.onEndFetchQuestionnaireResponsesBySubjectTypeDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchQuestionnaireResponsesBySubjectType);
				}
				if ((this.onFetchQuestionnaireResponsesBySubjectTypeCompletedDelegate == null)) {
					this.onFetchQuestionnaireResponsesBySubjectTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchQuestionnaireResponsesBySubjectTypeCompleted);
				}
				base.InvokeAsync(this.onBeginFetchQuestionnaireResponsesBySubjectTypeDelegate, new object[] {
							companyId,
							subjectType}, this.onEndFetchQuestionnaireResponsesBySubjectTypeDelegate, this.onFetchQuestionnaireResponsesBySubjectTypeCompletedDelegate, userState);
			}
			
			/// <summary>
			/// This method is only available for framework use. Functionality may change in the future. If you develop futures against this method please make sure to inform the framework authors.
			/// </summary>
			[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
			System.IAsyncResult IDataService.BeginFetchQuestionnaireResponsesBySubjectId(int companyId, string subjectType, long subjectId, System.AsyncCallback callback, object asyncState) {
				return base.Channel.BeginFetchQuestionnaireResponsesBySubjectId(companyId, subjectType, subjectId, callback, asyncState);
			}
			
			/// <summary>
			/// This method is only available for framework use. Functionality may change in the future. If you develop futures against this method please make sure to inform the framework authors.
			/// </summary>
			[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
			string IDataService.EndFetchQuestionnaireResponsesBySubjectId(System.IAsyncResult result) {
				return base.Channel.EndFetchQuestionnaireResponsesBySubjectId(result);
			}
			
			private System.IAsyncResult OnBeginFetchQuestionnaireResponsesBySubjectId(object[] inValues, System.AsyncCallback callback, object asyncState) {
				int companyId = ((int)(inValues[0]));
				string subjectType = ((string)(inValues[1]));
				long subjectId = ((long)(inValues[2]));
				return ((IDataService)(this)).BeginFetchQuestionnaireResponsesBySubjectId(companyId, subjectType, subjectId, callback, asyncState);
			}
			
			private object[] OnEndFetchQuestionnaireResponsesBySubjectId(System.IAsyncResult result) {
				string retVal = ((IDataService)(this)).EndFetchQuestionnaireResponsesBySubjectId(result);
				return new object[] {
						retVal};
			}
			
			private void OnFetchQuestionnaireResponsesBySubjectIdCompleted(object state) {
				if ((this.FetchQuestionnaireResponsesBySubjectIdCompleted != null)) {
					System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
					this.FetchQuestionnaireResponsesBySubjectIdCompleted(this, new FetchQuestionnaireResponsesBySubjectIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
				}
			}
			
			/// <summary>
			/// This method is the interface that allows us to call the service asynchronously.
			/// </summary>
			public void FetchQuestionnaireResponsesBySubjectIdAsync(int companyId, string subjectType, long subjectId) {
				this.FetchQuestionnaireResponsesBySubjectIdAsync(companyId, subjectType, subjectId, null);
			}
			
			/// <summary>
			/// This method is the interface that allows us to call the service asynchronously.
			/// </summary>
			public void FetchQuestionnaireResponsesBySubjectIdAsync(int companyId, string subjectType, long subjectId, object userState) {
				if ((this.onBeginFetchQuestionnaireResponsesBySubjectIdDelegate == null)) {
					this.onBeginFetchQuestionnaireResponsesBySubjectIdDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchQuestionnaireResponsesBySubjectId);
				}
				if ((this.onEndFetchQuestionnaireResponsesBySubjectIdDelegate == null)) {
					this.onEndFetchQuestionnaireResponsesBySubjectIdDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchQuestionnaireResponsesBySubjectId);
				}
				if ((this.onFetchQuestionnaireResponsesBySubjectIdCompletedDelegate == null)) {
					this.onFetchQuestionnaireResponsesBySubjectIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchQuestionnaireResponsesBySubjectIdCompleted);
				}
				base.InvokeAsync(this.onBeginFetchQuestionnaireResponsesBySubjectIdDelegate, new object[] {
							companyId,
							subjectType,
							subjectId}, this.onEndFetchQuestionnaireResponsesBySubjectIdDelegate, this.onFetchQuestionnaireResponsesBySubjectIdCompletedDelegate, userState);
			}
			
			/// <summary>
			/// This method is only available for framework use. Functionality may change in the future. If you develop futures against this method please make sure to inform the framework authors.
			/// </summary>
			[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
			System.IAsyncResult IDataService.BeginFetchQuestionnaireResponsesBetweeenDatesForCompany(int companyId, System.DateTime start, System.DateTime end, System.AsyncCallback callback, object asyncState) {
				return base.Channel.BeginFetchQuestionnaireResponsesBetweeenDatesForCompany(companyId, start, end, callback, asyncState);
			}
			
			/// <summary>
			/// This method is only available for framework use. Functionality may change in the future. If you develop futures against this method please make sure to inform the framework authors.
			/// </summary>
			[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
			string IDataService.EndFetchQuestionnaireResponsesBetweeenDatesForCompany(System.IAsyncResult result) {
				return base.Channel.EndFetchQuestionnaireResponsesBetweeenDatesForCompany(result);
			}
			
			private System.IAsyncResult OnBeginFetchQuestionnaireResponsesBetweeenDatesForCompany(object[] inValues, System.AsyncCallback callback, object asyncState) {
				int companyId = ((int)(inValues[0]));
				System.DateTime start = ((System.DateTime)(inValues[1]));
				System.DateTime end = ((System.DateTime)(inValues[2]));
				return ((IDataService)(this)).BeginFetchQuestionnaireResponsesBetweeenDatesForCompany(companyId, start, end, callback, asyncState);
			}
			
			private object[] OnEndFetchQuestionnaireResponsesBetweeenDatesForCompany(System.IAsyncResult result) {
				string retVal = ((IDataService)(this)).EndFetchQuestionnaireResponsesBetweeenDatesForCompany(result);
				return new object[] {
						retVal};
			}
			
			private void OnFetchQuestionnaireResponsesBetweeenDatesForCompanyCompleted(object state) {
				if ((this.FetchQuestionnaireResponsesBetweeenDatesForCompanyCompleted != null)) {
					System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
					this.FetchQuestionnaireResponsesBetweeenDatesForCompanyCompleted(this, new FetchQuestionnaireResponsesBetweeenDatesForCompanyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
				}
			}
			
			/// <summary>
			/// This method is the interface that allows us to call the service asynchronously.
			/// </summary>
			public void FetchQuestionnaireResponsesBetweeenDatesForCompanyAsync(int companyId, System.DateTime start, System.DateTime end) {
				this.FetchQuestionnaireResponsesBetweeenDatesForCompanyAsync(companyId, start, end, null);
			}
			
			/// <summary>
			/// This method is the interface that allows us to call the service asynchronously.
			/// </summary>
			public void FetchQuestionnaireResponsesBetweeenDatesForCompanyAsync(int companyId, System.DateTime start, System.DateTime end, object userState) {
				if ((this.onBeginFetchQuestionnaireResponsesBetweeenDatesForCompanyDelegate == null)) {
					this.onBeginFetchQuestionnaireResponsesBetweeenDatesForCompanyDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchQuestionnaireResponsesBetweeenDatesForCompany);
				}
				if ((this.onEndFetchQuestionnaireResponsesBetweeenDatesForCompanyDelegate == null)) {
					this.onEndFetchQuestionnaireResponsesBetweeenDatesForCompanyDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchQuestionnaireResponsesBetweeenDatesForCompany);
				}
				if ((this.onFetchQuestionnaireResponsesBetweeenDatesForCompanyCompletedDelegate == null)) {
					this.onFetchQuestionnaireResponsesBetweeenDatesForCompanyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchQuestionnaireResponsesBetweeenDatesForCompanyCompleted);
				}
				base.InvokeAsync(this.onBeginFetchQuestionnaireResponsesBetweeenDatesForCompanyDelegate, new object[] {
							companyId,
							start,
							end}, this.onEndFetchQuestionnaireResponsesBetweeenDatesForCompanyDelegate, this.onFetchQuestionnaireResponsesBetweeenDatesForCompanyCompletedDelegate, userState);
			}
			
			/// <summary>
			/// This method is only available for framework use. Functionality may change in the future. If you develop futures against this method please make sure to inform the framework authors.
			/// </summary>
			[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
			System.IAsyncResult IDataService.BeginFetchQuestionnaireResponsesBetweeenDatesForUser(long userId, System.DateTime start, System.DateTime end, System.AsyncCallback callback, object asyncState) {
				return base.Channel.BeginFetchQuestionnaireResponsesBetweeenDatesForUser(userId, start, end, callback, asyncState);
			}
			
			/// <summary>
			/// This method is only available for framework use. Functionality may change in the future. If you develop futures against this method please make sure to inform the framework authors.
			/// </summary>
			[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
			string IDataService.EndFetchQuestionnaireResponsesBetweeenDatesForUser(System.IAsyncResult result) {
				return base.Channel.EndFetchQuestionnaireResponsesBetweeenDatesForUser(result);
			}
			
			private System.IAsyncResult OnBeginFetchQuestionnaireResponsesBetweeenDatesForUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
				long userId = ((long)(inValues[0]));
				System.DateTime start = ((System.DateTime)(inValues[1]));
				System.DateTime end = ((System.DateTime)(inValues[2]));
				return ((IDataService)(this)).BeginFetchQuestionnaireResponsesBetweeenDatesForUser(userId, start, end, callback, asyncState);
			}
			
			private object[] OnEndFetchQuestionnaireResponsesBetweeenDatesForUser(System.IAsyncResult result) {
				string retVal = ((IDataService)(this)).EndFetchQuestionnaireResponsesBetweeenDatesForUser(result);
				return new object[] {
						retVal};
			}
			
			private void OnFetchQuestionnaireResponsesBetweeenDatesForUserCompleted(object state) {
				if ((this.FetchQuestionnaireResponsesBetweeenDatesForUserCompleted != null)) {
					System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
					this.FetchQuestionnaireResponsesBetweeenDatesForUserCompleted(this, new FetchQuestionnaireResponsesBetweeenDatesForUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
				}
			}
			
			/// <summary>
			/// This method is the interface that allows us to call the service asynchronously.
			/// </summary>
			public void FetchQuestionnaireResponsesBetweeenDatesForUserAsync(long userId, System.DateTime start, System.DateTime end) {
				this.FetchQuestionnaireResponsesBetweeenDatesForUserAsync(userId, start, end, null);
			}
			
			/// <summary>
			/// This method is the interface that allows us to call the service asynchronously.
			/// </summary>
			public void FetchQuestionnaireResponsesBetweeenDatesForUserAsync(long userId, System.DateTime start, System.DateTime end, object userState) {
				if ((this.onBeginFetchQuestionnaireResponsesBetweeenDatesForUserDelegate == null)) {
					this.onBeginFetchQuestionnaireResponsesBetweeenDatesForUserDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchQuestionnaireResponsesBetweeenDatesForUser);
				}
				if ((this.onEndFetchQuestionnaireResponsesBetweeenDatesForUserDelegate == null)) {
					this.onEndFetchQuestionnaireResponsesBetweeenDatesForUserDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchQuestionnaireResponsesBetweeenDatesForUser);
				}
				if ((this.onFetchQuestionnaireResponsesBetweeenDatesForUserCompletedDelegate == null)) {
					this.onFetchQuestionnaireResponsesBetweeenDatesForUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchQuestionnaireResponsesBetweeenDatesForUserCompleted);
				}
				base.InvokeAsync(this.onBeginFetchQuestionnaireResponsesBetweeenDatesForUserDelegate, new object[] {
							userId,
							start,
							end}, this.onEndFetchQuestionnaireResponsesBetweeenDatesForUserDelegate, this.onFetchQuestionnaireResponsesBetweeenDatesForUserCompletedDelegate, userState);
			}
			
			/// <summary>
			/// This method is only available for framework use. Functionality may change in the future. If you develop futures against this method please make sure to inform the framework authors.
			/// </summary>
			[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
			System.IAsyncResult IDataService.BeginFetchQuestionnaireResponsesBetweenDatesForUserByApplication(long userId, System.DateTime start, System.DateTime end, string applicationIdentifier, System.AsyncCallback callback, object asyncState) {
				return base.Channel.BeginFetchQuestionnaireResponsesBetweenDatesForUserByApplication(userId, start, end, applicationIdentifier, callback, asyncState);
			}
			
			/// <summary>
			/// This method is only available for framework use. Functionality may change in the future. If you develop futures against this method please make sure to inform the framework authors.
			/// </summary>
			[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
			string IDataService.EndFetchQuestionnaireResponsesBetweenDatesForUserByApplication(System.IAsyncResult result) {
				return base.Channel.EndFetchQuestionnaireResponsesBetweenDatesForUserByApplication(result);
			}
			
			private System.IAsyncResult OnBeginFetchQuestionnaireResponsesBetweenDatesForUserByApplication(object[] inValues, System.AsyncCallback callback, object asyncState) {
				long userId = ((long)(inValues[0]));
				System.DateTime start = ((System.DateTime)(inValues[1]));
				System.DateTime end = ((System.DateTime)(inValues[2]));
				string applicationIdentifier = ((string)(inValues[3]));
				return ((IDataService)(this)).BeginFetchQuestionnaireResponsesBetweenDatesForUserByApplication(userId, start, end, applicationIdentifier, callback, asyncState);
			}
			
			private object[] OnEndFetchQuestionnaireResponsesBetweenDatesForUserByApplication(System.IAsyncResult result) {
				string retVal = ((IDataService)(this)).EndFetchQuestionnaireResponsesBetweenDatesForUserByApplication(result);
				return new object[] {
						retVal};
			}
			
			private void OnFetchQuestionnaireResponsesBetweenDatesForUserByApplicationCompleted(object state) {
				if ((this.FetchQuestionnaireResponsesBetweenDatesForUserByApplicationCompleted != null)) {
					System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
					this.FetchQuestionnaireResponsesBetweenDatesForUserByApplicationCompleted(this, new FetchQuestionnaireResponsesBetweenDatesForUserByApplicationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
				}
			}
			
			/// <summary>
			/// This method is the interface that allows us to call the service asynchronously.
			/// </summary>
			public void FetchQuestionnaireResponsesBetweenDatesForUserByApplicationAsync(long userId, System.DateTime start, System.DateTime end, string applicationIdentifier) {
				this.FetchQuestionnaireResponsesBetweenDatesForUserByApplicationAsync(userId, start, end, applicationIdentifier, null);
			}
			
			/// <summary>
			/// This method is the interface that allows us to call the service asynchronously.
			/// </summary>
			public void FetchQuestionnaireResponsesBetweenDatesForUserByApplicationAsync(long userId, System.DateTime start, System.DateTime end, string applicationIdentifier, object userState) {
				if ((this.onBeginFetchQuestionnaireResponsesBetweenDatesForUserByApplicationDelegate == null)) {
					this.onBeginFetchQuestionnaireResponsesBetweenDatesForUserByApplicationDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchQuestionnaireResponsesBetweenDatesForUserByApplication);
				}
				if ((this.onEndFetchQuestionnaireResponsesBetweenDatesForUserByApplicationDelegate == null)) {
					this.onEndFetchQuestionnaireResponsesBetweenDatesForUserByApplicationDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchQuestionnaireResponsesBetweenDatesForUserByApplication);
				}
				if ((this.onFetchQuestionnaireResponsesBetweenDatesForUserByApplicationCompletedDelegate == null)) {
					this.onFetchQuestionnaireResponsesBetweenDatesForUserByApplicationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchQuestionnaireResponsesBetweenDatesForUserByApplicationCompleted);
				}
				base.InvokeAsync(this.onBeginFetchQuestionnaireResponsesBetweenDatesForUserByApplicationDelegate, new object[] {
							userId,
							start,
							end,
							applicationIdentifier}, this.onEndFetchQuestionnaireResponsesBetweenDatesForUserByApplicationDelegate, this.onFetchQuestionnaireResponsesBetweenDatesForUserByApplicationCompletedDelegate, userState);
			}
			
			/// <summary>
			/// This method is only available for framework use. Functionality may change in the future. If you develop futures against this method please make sure to inform the framework authors.
			/// </summary>
			[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
			System.IAsyncResult IDataService.BeginFetchQuestionnaireResponseViewInfoCollection(Pelratia.AdvancedServices.Questionnaires.ResponseSearchParameter parameter, System.AsyncCallback callback, object asyncState) {
				return base.Channel.BeginFetchQuestionnaireResponseViewInfoCollection(parameter, callback, asyncState);
			}
			
			/// <summary>
			/// This method is only available for framework use. Functionality may change in the future. If you develop futures against this method please make sure to inform the framework authors.
			/// </summary>
			[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
			string IDataService.EndFetchQuestionnaireResponseViewInfoCollection(System.IAsyncResult result) {
				return base.Channel.EndFetchQuestionnaireResponseViewInfoCollection(result);
			}
			
			private System.IAsyncResult OnBeginFetchQuestionnaireResponseViewInfoCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
				Pelratia.AdvancedServices.Questionnaires.ResponseSearchParameter parameter = ((Pelratia.AdvancedServices.Questionnaires.ResponseSearchParameter)(inValues[0]));
				return ((IDataService)(this)).BeginFetchQuestionnaireResponseViewInfoCollection(parameter, callback, asyncState);
			}
			
			private object[] OnEndFetchQuestionnaireResponseViewInfoCollection(System.IAsyncResult result) {
				string retVal = ((IDataService)(this)).EndFetchQuestionnaireResponseViewInfoCollection(result);
				return new object[] {
						retVal};
			}
			
			private void OnFetchQuestionnaireResponseViewInfoCollectionCompleted(object state) {
				if ((this.FetchQuestionnaireResponseViewInfoCollectionCompleted != null)) {
					System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
					this.FetchQuestionnaireResponseViewInfoCollectionCompleted(this, new FetchQuestionnaireResponseViewInfoCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
				}
			}
			
			/// <summary>
			/// This method is the interface that allows us to call the service asynchronously.
			/// </summary>
			public void FetchQuestionnaireResponseViewInfoCollectionAsync(Pelratia.AdvancedServices.Questionnaires.ResponseSearchParameter parameter) {
				this.FetchQuestionnaireResponseViewInfoCollectionAsync(parameter, null);
			}
			
			/// <summary>
			/// This method is the interface that allows us to call the service asynchronously.
			/// </summary>
			public void FetchQuestionnaireResponseViewInfoCollectionAsync(Pelratia.AdvancedServices.Questionnaires.ResponseSearchParameter parameter, object userState) {
				if ((this.onBeginFetchQuestionnaireResponseViewInfoCollectionDelegate == null)) {
					this.onBeginFetchQuestionnaireResponseViewInfoCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchQuestionnaireResponseViewInfoCollection);
				}
				if ((this.onEndFetchQuestionnaireResponseViewInfoCollectionDelegate == null)) {
					this.onEndFetchQuestionnaireResponseViewInfoCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchQuestionnaireResponseViewInfoCollection);
				}
				if ((this.onFetchQuestionnaireResponseViewInfoCollectionCompletedDelegate == null)) {
					this.onFetchQuestionnaireResponseViewInfoCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchQuestionnaireResponseViewInfoCollectionCompleted);
				}
				base.InvokeAsync(this.onBeginFetchQuestionnaireResponseViewInfoCollectionDelegate, new object[] {
							parameter}, this.onEndFetchQuestionnaireResponseViewInfoCollectionDelegate, this.onFetchQuestionnaireResponseViewInfoCollectionCompletedDelegate, userState);
			}
			
			/// <summary>
			/// This method is only available for framework use. Functionality may change in the future. If you develop futures against this method please make sure to inform the framework authors.
			/// </summary>
			[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
			System.IAsyncResult IDataService.BeginSaveQuestionnaireResponse(Pelratia.AdvancedServices.Questionnaires.Response response, System.AsyncCallback callback, object asyncState) {
				return base.Channel.BeginSaveQuestionnaireResponse(response, callback, asyncState);
			}
			
			/// <summary>
			/// This method is only available for framework use. Functionality may change in the future. If you develop futures against this method please make sure to inform the framework authors.
			/// </summary>
			[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
			string IDataService.EndSaveQuestionnaireResponse(System.IAsyncResult result) {
				return base.Channel.EndSaveQuestionnaireResponse(result);
			}
			
			private System.IAsyncResult OnBeginSaveQuestionnaireResponse(object[] inValues, System.AsyncCallback callback, object asyncState) {
				Pelratia.AdvancedServices.Questionnaires.Response response = ((Pelratia.AdvancedServices.Questionnaires.Response)(inValues[0]));
				return ((IDataService)(this)).BeginSaveQuestionnaireResponse(response, callback, asyncState);
			}
			
			private object[] OnEndSaveQuestionnaireResponse(System.IAsyncResult result) {
				string retVal = ((IDataService)(this)).EndSaveQuestionnaireResponse(result);
				return new object[] {
						retVal};
			}
			
			private void OnSaveQuestionnaireResponseCompleted(object state) {
				if ((this.SaveQuestionnaireResponseCompleted != null)) {
					System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
					this.SaveQuestionnaireResponseCompleted(this, new SaveQuestionnaireResponseCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
				}
			}
			
			/// <summary>
			/// This method is the interface that allows us to call the service asynchronously.
			/// </summary>
			public void SaveQuestionnaireResponseAsync(Pelratia.AdvancedServices.Questionnaires.Response response) {
				this.SaveQuestionnaireResponseAsync(response, null);
			}
			
			/// <summary>
			/// This method is the interface that allows us to call the service asynchronously.
			/// </summary>
			public void SaveQuestionnaireResponseAsync(Pelratia.AdvancedServices.Questionnaires.Response response, object userState) {
				if ((this.onBeginSaveQuestionnaireResponseDelegate == null)) {
					this.onBeginSaveQuestionnaireResponseDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveQuestionnaireResponse);
				}
				if ((this.onEndSaveQuestionnaireResponseDelegate == null)) {
					this.onEndSaveQuestionnaireResponseDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveQuestionnaireResponse);
				}
				if ((this.onSaveQuestionnaireResponseCompletedDelegate == null)) {
					this.onSaveQuestionnaireResponseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveQuestionnaireResponseCompleted);
				}
				base.InvokeAsync(this.onBeginSaveQuestionnaireResponseDelegate, new object[] {
							response}, this.onEndSaveQuestionnaireResponseDelegate, this.onSaveQuestionnaireResponseCompletedDelegate, userState);
			}
			
			/// <summary>
			/// This method is only available for framework use. Functionality may change in the future. If you develop futures against this method please make sure to inform the framework authors.
			/// </summary>
			[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
			System.IAsyncResult IDataService.BeginFetchCompletedDefinition(string responseIdentifier, System.AsyncCallback callback, object asyncState) {
				return base.Channel.BeginFetchCompletedDefinition(responseIdentifier, callback, asyncState);
			}
			
			/// <summary>
			/// This method is only available for framework use. Functionality may change in the future. If you develop futures against this method please make sure to inform the framework authors.
			/// </summary>
			[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
			string IDataService.EndFetchCompletedDefinition(System.IAsyncResult result) {
				return base.Channel.EndFetchCompletedDefinition(result);
			}
			
			private System.IAsyncResult OnBeginFetchCompletedDefinition(object[] inValues, System.AsyncCallback callback, object asyncState) {
				string responseIdentifier = ((string)(inValues[0]));
				return ((IDataService)(this)).BeginFetchCompletedDefinition(responseIdentifier, callback, asyncState);
			}
			
			private object[] OnEndFetchCompletedDefinition(System.IAsyncResult result) {
				string retVal = ((IDataService)(this)).EndFetchCompletedDefinition(result);
				return new object[] {
						retVal};
			}
			
			private void OnFetchCompletedDefinitionCompleted(object state) {
				if ((this.FetchCompletedDefinitionCompleted != null)) {
					System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
					this.FetchCompletedDefinitionCompleted(this, new FetchCompletedDefinitionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
				}
			}
			
			/// <summary>
			/// This method is the interface that allows us to call the service asynchronously.
			/// </summary>
			public void FetchCompletedDefinitionAsync(string responseIdentifier) {
				this.FetchCompletedDefinitionAsync(responseIdentifier, null);
			}
        }
}
