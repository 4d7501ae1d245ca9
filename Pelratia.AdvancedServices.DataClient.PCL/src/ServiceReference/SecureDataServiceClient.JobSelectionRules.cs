/*
 * Wraps service operations for dynamic form definitions, job selection rules and allowable
 * progress codes in the event-based asynchronous pattern that the WCF ClientBase provides. Every
 * operation follows one chain: a public XxxAsync method packs its arguments into an object array
 * and hands three delegates to InvokeAsync; the begin delegate unpacks that array and calls the
 * explicit Begin interface member, which forwards to the channel; the end delegate wraps the
 * channel's return value in an array; and the completion callback turns the outcome into a typed
 * event. The order of each packed array must match the indices its begin delegate reads. Each
 * delegate field is created on first use and then shared by every later call on the same client.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    using System;
    
    
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {

	/// <summary>
	/// Completion callback passed to InvokeAsync for the form definition fetch. The state is the
	/// InvokeAsyncCompletedEventArgs built by the base class: Results holds the one-element array
	/// from the end delegate, or Error is set when the end call threw.
	/// </summary>
	private void OnFetchDynamicFormDefinitionCompleted(object state) {
		// With no subscriber, the result and any error are dropped without notice. Attach handlers
		// before starting the call.
		if ((this.FetchDynamicFormDefinitionCompleted != null)) {
			// The cast cannot fail for calls started by FetchDynamicFormDefinitionAsync, because
			// InvokeAsync always posts this type as the callback state.
			System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
			// Error, Cancelled and the caller's token pass through unchanged. UserState is the
			// only way a handler can match this event to its request when several fetches are in
			// flight.
			this.FetchDynamicFormDefinitionCompleted(this, new FetchDynamicFormDefinitionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
		}
	}
	
	/// <summary>
	/// Passes null as userState, so handlers of concurrent calls made through this overload cannot
	/// tell them apart by token.
	/// </summary>
	public void FetchDynamicFormDefinitionAsync(int companyId, long id) {
		this.FetchDynamicFormDefinitionAsync(companyId, id, null);
	}
	
	/// <summary>
	/// Returns at once. The outcome arrives later through FetchDynamicFormDefinitionCompleted,
	/// raised by OnFetchDynamicFormDefinitionCompleted.
	/// </summary>
	public void FetchDynamicFormDefinitionAsync(int companyId, long id, object userState) {
		// The begin, end and completion delegates are each built on the first call and stored in
		// fields. Later calls on this client reuse those instances instead of allocating new ones.
		if ((this.onBeginFetchDynamicFormDefinitionDelegate == null)) {
			this.onBeginFetchDynamicFormDefinitionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchDynamicFormDefinition);
		}
		if ((this.onEndFetchDynamicFormDefinitionDelegate == null)) {
			this.onEndFetchDynamicFormDefinitionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchDynamicFormDefinition);
		}
		if ((this.onFetchDynamicFormDefinitionCompletedDelegate == null)) {
			this.onFetchDynamicFormDefinitionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDynamicFormDefinitionCompleted);
		}
		// companyId goes at index 0 and id at index 1. The matching begin delegate reads the array
		// by these positions, so reordering it here without changing the reader makes its unboxing
		// cast fail.
		base.InvokeAsync(this.onBeginFetchDynamicFormDefinitionDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchDynamicFormDefinitionDelegate, this.onFetchDynamicFormDefinitionCompletedDelegate, userState);
	}
	
	/// <summary>
	/// The attribute keeps this member out of the basic editor member list. It implements the
	/// interface's Begin step by forwarding straight to the channel, which carries out the service
	/// call.
	/// </summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	System.IAsyncResult ISecureDataService.BeginSaveDynamicFormDefinition(int companyId, Pelratia.AdvancedServices.Core.UI.DynamicFormDefinition instance, System.AsyncCallback callback, object asyncState) {
		return base.Channel.BeginSaveDynamicFormDefinition(companyId, instance, callback, asyncState);
	}
	
	/// <summary>
	/// Finishes the save begun above. A service or transport failure is thrown here, and
	/// InvokeAsync captures it into the Error of the completion arguments.
	/// </summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	string ISecureDataService.EndSaveDynamicFormDefinition(System.IAsyncResult result) {
		return base.Channel.EndSaveDynamicFormDefinition(result);
	}
	
	/// <summary>
	/// Begin delegate for SaveDynamicFormDefinitionAsync. It rebuilds typed arguments from the
	/// packed array and routes through the interface member rather than calling the channel itself.
	/// </summary>
	private System.IAsyncResult OnBeginSaveDynamicFormDefinition(object[] inValues, System.AsyncCallback callback, object asyncState) {
		// The unboxing works because companyId was boxed from an int parameter. For example, 42
		// boxed as int unboxes back to 42, while the same number boxed as long would throw
		// InvalidCastException.
		int companyId = ((int)(inValues[0]));
		// A null form definition passes this cast and goes on to the channel as null.
		Pelratia.AdvancedServices.Core.UI.DynamicFormDefinition instance = ((Pelratia.AdvancedServices.Core.UI.DynamicFormDefinition)(inValues[1]));
		// The cast to the interface is needed because the Begin member is implemented explicitly
		// and is not reachable through the class type.
		return ((ISecureDataService)(this)).BeginSaveDynamicFormDefinition(companyId, instance, callback, asyncState);
	}
	
	/// <summary>
	/// End delegate. The string returned by the service becomes element 0 of the array that the
	/// base class exposes as Results in the completion arguments.
	/// </summary>
	private object[] OnEndSaveDynamicFormDefinition(System.IAsyncResult result) {
		string retVal = ((ISecureDataService)(this)).EndSaveDynamicFormDefinition(result);
		return new object[] {
                        retVal};
	}
	
	/// <summary>
	/// Runs after the save finishes, or after it fails. Like the fetch callback, it raises nothing
	/// when no handler is attached.
	/// </summary>
	private void OnSaveDynamicFormDefinitionCompleted(object state) {
		if ((this.SaveDynamicFormDefinitionCompleted != null)) {
			System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
			// The Results array, which holds the service's string, goes into the typed arguments
			// together with the error, cancellation flag and token.
			this.SaveDynamicFormDefinitionCompleted(this, new SaveDynamicFormDefinitionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
		}
	}
	
	/// <summary>
	/// Passes null as userState and otherwise behaves like the three-argument overload.
	/// </summary>
	public void SaveDynamicFormDefinitionAsync(int companyId, Pelratia.AdvancedServices.Core.UI.DynamicFormDefinition instance) {
		this.SaveDynamicFormDefinitionAsync(companyId, instance, null);
	}
	
	/// <summary>
	/// Uses the same lazy delegate setup and packing as the fetch path. Here index 1 carries the
	/// form definition object instead of an id.
	/// </summary>
	public void SaveDynamicFormDefinitionAsync(int companyId, Pelratia.AdvancedServices.Core.UI.DynamicFormDefinition instance, object userState) {
		if ((this.onBeginSaveDynamicFormDefinitionDelegate == null)) {
			this.onBeginSaveDynamicFormDefinitionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveDynamicFormDefinition);
		}
		if ((this.onEndSaveDynamicFormDefinitionDelegate == null)) {
			this.onEndSaveDynamicFormDefinitionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveDynamicFormDefinition);
		}
		if ((this.onSaveDynamicFormDefinitionCompletedDelegate == null)) {
			this.onSaveDynamicFormDefinitionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDynamicFormDefinitionCompleted);
		}
		// The array is read back by OnBeginSaveDynamicFormDefinition at indices 0 and 1, so its
		// order and length must stay in step with that method.
		base.InvokeAsync(this.onBeginSaveDynamicFormDefinitionDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveDynamicFormDefinitionDelegate, this.onSaveDynamicFormDefinitionCompletedDelegate, userState);
	}
	
	/// <summary>
	/// The delete's End member returns nothing, so this operation produces no result value, only
	/// success or an error.
	/// </summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	System.IAsyncResult ISecureDataService.BeginDeleteDynamicFormDefinition(int companyId, Pelratia.AdvancedServices.Core.UI.DynamicFormDefinition instance, System.AsyncCallback callback, object asyncState) {
		return base.Channel.BeginDeleteDynamicFormDefinition(companyId, instance, callback, asyncState);
	}
	
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	void ISecureDataService.EndDeleteDynamicFormDefinition(System.IAsyncResult result) {
		base.Channel.EndDeleteDynamicFormDefinition(result);
	}
	
	private System.IAsyncResult OnBeginDeleteDynamicFormDefinition(object[] inValues, System.AsyncCallback callback, object asyncState) {
		int companyId = ((int)(inValues[0]));
		Pelratia.AdvancedServices.Core.UI.DynamicFormDefinition instance = ((Pelratia.AdvancedServices.Core.UI.DynamicFormDefinition)(inValues[1]));
		return ((ISecureDataService)(this)).BeginDeleteDynamicFormDefinition(companyId, instance, callback, asyncState);
	}
	
	/// <summary>
	/// End delegate for the delete. It calls End only so that errors surface, then returns null
	/// because there is no value to hand on.
	/// </summary>
	private object[] OnEndDeleteDynamicFormDefinition(System.IAsyncResult result) {
		((ISecureDataService)(this)).EndDeleteDynamicFormDefinition(result);
		// A null Results is expected here: the matching completion callback never reads Results.
		return null;
	}
	
	/// <summary>
	/// Completion callback for the delete. It receives the base-class arguments, whose Error is set
	/// if EndDeleteDynamicFormDefinition threw.
	/// </summary>
	private void OnDeleteDynamicFormDefinitionCompleted(object state) {
		if ((this.DeleteDynamicFormDefinitionCompleted != null)) {
			System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
			// Plain AsyncCompletedEventArgs is used because there is no result to expose. Handlers
			// see only Error, Cancelled and UserState.
			this.DeleteDynamicFormDefinitionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
		}
	}
	
	public void DeleteDynamicFormDefinitionAsync(int companyId, Pelratia.AdvancedServices.Core.UI.DynamicFormDefinition instance) {
		this.DeleteDynamicFormDefinitionAsync(companyId, instance, null);
	}
	
	/// <summary>
	/// Packs the company and the form definition to delete. OnBeginDeleteDynamicFormDefinition
	/// unpacks them in the same order.
	/// </summary>
	public void DeleteDynamicFormDefinitionAsync(int companyId, Pelratia.AdvancedServices.Core.UI.DynamicFormDefinition instance, object userState) {
		if ((this.onBeginDeleteDynamicFormDefinitionDelegate == null)) {
			this.onBeginDeleteDynamicFormDefinitionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteDynamicFormDefinition);
		}
		if ((this.onEndDeleteDynamicFormDefinitionDelegate == null)) {
			this.onEndDeleteDynamicFormDefinitionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteDynamicFormDefinition);
		}
		if ((this.onDeleteDynamicFormDefinitionCompletedDelegate == null)) {
			this.onDeleteDynamicFormDefinitionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteDynamicFormDefinitionCompleted);
		}
		base.InvokeAsync(this.onBeginDeleteDynamicFormDefinitionDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteDynamicFormDefinitionDelegate, this.onDeleteDynamicFormDefinitionCompletedDelegate, userState);
	}
	
	/// <summary>
	/// Collection fetches take only a company, so this Begin member has no id argument.
	/// </summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	System.IAsyncResult ISecureDataService.BeginFetchJobSelectionRuleCollection(int companyId, System.AsyncCallback callback, object asyncState) {
		return base.Channel.BeginFetchJobSelectionRuleCollection(companyId, callback, asyncState);
	}
	
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	string ISecureDataService.EndFetchJobSelectionRuleCollection(System.IAsyncResult result) {
		// Returns the collection as a single string from the channel; this client does not parse
		// it.
		return base.Channel.EndFetchJobSelectionRuleCollection(result);
	}
	
	/// <summary>
	/// Reads only index 0, matching the one-element array built by
	/// FetchJobSelectionRuleCollectionAsync.
	/// </summary>
	private System.IAsyncResult OnBeginFetchJobSelectionRuleCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
		int companyId = ((int)(inValues[0]));
		return ((ISecureDataService)(this)).BeginFetchJobSelectionRuleCollection(companyId, callback, asyncState);
	}
	
	/// <summary>
	/// Wraps the single string result so that the base class can carry it in Results.
	/// </summary>
	private object[] OnEndFetchJobSelectionRuleCollection(System.IAsyncResult result) {
		string retVal = ((ISecureDataService)(this)).EndFetchJobSelectionRuleCollection(result);
		return new object[] {
                        retVal};
	}
	
	/// <summary>
	/// Raises FetchJobSelectionRuleCollectionCompleted only when a handler exists; otherwise the
	/// fetched string and any error are discarded.
	/// </summary>
	private void OnFetchJobSelectionRuleCollectionCompleted(object state) {
		if ((this.FetchJobSelectionRuleCollectionCompleted != null)) {
			System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
			this.FetchJobSelectionRuleCollectionCompleted(this, new FetchJobSelectionRuleCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
		}
	}
	
	/// <summary>
	/// Passes null as userState.
	/// </summary>
	public void FetchJobSelectionRuleCollectionAsync(int companyId) {
		this.FetchJobSelectionRuleCollectionAsync(companyId, null);
	}
	
	/// <summary>
	/// Follows the same lazy caching of three delegates per operation. The fields for this
	/// operation are separate from those of the single-rule fetch.
	/// </summary>
	public void FetchJobSelectionRuleCollectionAsync(int companyId, object userState) {
		if ((this.onBeginFetchJobSelectionRuleCollectionDelegate == null)) {
			this.onBeginFetchJobSelectionRuleCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchJobSelectionRuleCollection);
		}
		if ((this.onEndFetchJobSelectionRuleCollectionDelegate == null)) {
			this.onEndFetchJobSelectionRuleCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchJobSelectionRuleCollection);
		}
		if ((this.onFetchJobSelectionRuleCollectionCompletedDelegate == null)) {
			this.onFetchJobSelectionRuleCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobSelectionRuleCollectionCompleted);
		}
		// A one-element array: companyId alone, at the index its begin delegate expects.
		base.InvokeAsync(this.onBeginFetchJobSelectionRuleCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchJobSelectionRuleCollectionDelegate, this.onFetchJobSelectionRuleCollectionCompletedDelegate, userState);
	}
	
	/// <summary>
	/// Single-rule fetch: the company and a long id are forwarded to the channel unchanged.
	/// </summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	System.IAsyncResult ISecureDataService.BeginFetchJobSelectionRule(int companyId, long id, System.AsyncCallback callback, object asyncState) {
		return base.Channel.BeginFetchJobSelectionRule(companyId, id, callback, asyncState);
	}
	
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	string ISecureDataService.EndFetchJobSelectionRule(System.IAsyncResult result) {
		return base.Channel.EndFetchJobSelectionRule(result);
	}
	
	/// <summary>
	/// Unpacks two values from the array built by FetchJobSelectionRuleAsync.
	/// </summary>
	private System.IAsyncResult OnBeginFetchJobSelectionRule(object[] inValues, System.AsyncCallback callback, object asyncState) {
		int companyId = ((int)(inValues[0]));
		// Unboxes index 1 as long, which matches the long parameter boxed in
		// FetchJobSelectionRuleAsync. An id of 7 boxed as long unboxes to 7, but 7 boxed as int
		// would throw.
		long id = ((long)(inValues[1]));
		return ((ISecureDataService)(this)).BeginFetchJobSelectionRule(companyId, id, callback, asyncState);
	}
	
	/// <summary>
	/// Returns a one-element array holding the service's string.
	/// </summary>
	private object[] OnEndFetchJobSelectionRule(System.IAsyncResult result) {
		string retVal = ((ISecureDataService)(this)).EndFetchJobSelectionRule(result);
		return new object[] {
                        retVal};
	}
	
	/// <summary>
	/// Completion path for the single-rule fetch. It mirrors the collection callback but builds
	/// FetchJobSelectionRuleCompletedEventArgs.
	/// </summary>
	private void OnFetchJobSelectionRuleCompleted(object state) {
		if ((this.FetchJobSelectionRuleCompleted != null)) {
			System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
			this.FetchJobSelectionRuleCompleted(this, new FetchJobSelectionRuleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
		}
	}
	
	public void FetchJobSelectionRuleAsync(int companyId, long id) {
		this.FetchJobSelectionRuleAsync(companyId, id, null);
	}
	
	/// <summary>
	/// Starts the fetch of one rule. The outcome arrives through FetchJobSelectionRuleCompleted.
	/// </summary>
	public void FetchJobSelectionRuleAsync(int companyId, long id, object userState) {
		if ((this.onBeginFetchJobSelectionRuleDelegate == null)) {
			this.onBeginFetchJobSelectionRuleDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchJobSelectionRule);
		}
		if ((this.onEndFetchJobSelectionRuleDelegate == null)) {
			this.onEndFetchJobSelectionRuleDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchJobSelectionRule);
		}
		if ((this.onFetchJobSelectionRuleCompletedDelegate == null)) {
			this.onFetchJobSelectionRuleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobSelectionRuleCompleted);
		}
		// Index order is companyId then id, the order OnBeginFetchJobSelectionRule reads.
		base.InvokeAsync(this.onBeginFetchJobSelectionRuleDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchJobSelectionRuleDelegate, this.onFetchJobSelectionRuleCompletedDelegate, userState);
	}
	
	/// <summary>
	/// Forwards the rule object to the channel, which sends it with the company to the service.
	/// </summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	System.IAsyncResult ISecureDataService.BeginSaveJobSelectionRule(int companyId, Pelratia.AdvancedServices.Drivers.JobSelectionRule instance, System.AsyncCallback callback, object asyncState) {
		return base.Channel.BeginSaveJobSelectionRule(companyId, instance, callback, asyncState);
	}
	
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	string ISecureDataService.EndSaveJobSelectionRule(System.IAsyncResult result) {
		// The save's string result is returned here and later reaches the event through Results.
		return base.Channel.EndSaveJobSelectionRule(result);
	}
	
	/// <summary>
	/// Begin delegate for SaveJobSelectionRuleAsync. Index 1 must hold a JobSelectionRule or null;
	/// any other type makes the cast throw.
	/// </summary>
	private System.IAsyncResult OnBeginSaveJobSelectionRule(object[] inValues, System.AsyncCallback callback, object asyncState) {
		int companyId = ((int)(inValues[0]));
		Pelratia.AdvancedServices.Drivers.JobSelectionRule instance = ((Pelratia.AdvancedServices.Drivers.JobSelectionRule)(inValues[1]));
		return ((ISecureDataService)(this)).BeginSaveJobSelectionRule(companyId, instance, callback, asyncState);
	}
	
	/// <summary>
	/// Places the save's string result at index 0 of the array.
	/// </summary>
	private object[] OnEndSaveJobSelectionRule(System.IAsyncResult result) {
		string retVal = ((ISecureDataService)(this)).EndSaveJobSelectionRule(result);
		return new object[] {
                        retVal};
	}
	
	/// <summary>
	/// When no one handles SaveJobSelectionRuleCompleted, a failed save goes unnoticed.
	/// </summary>
	private void OnSaveJobSelectionRuleCompleted(object state) {
		if ((this.SaveJobSelectionRuleCompleted != null)) {
			System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
			this.SaveJobSelectionRuleCompleted(this, new SaveJobSelectionRuleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
		}
	}
	
	public void SaveJobSelectionRuleAsync(int companyId, Pelratia.AdvancedServices.Drivers.JobSelectionRule instance) {
		this.SaveJobSelectionRuleAsync(companyId, instance, null);
	}
	
	/// <summary>
	/// Packs companyId and the rule for the begin delegate after ensuring its three delegates
	/// exist.
	/// </summary>
	public void SaveJobSelectionRuleAsync(int companyId, Pelratia.AdvancedServices.Drivers.JobSelectionRule instance, object userState) {
		if ((this.onBeginSaveJobSelectionRuleDelegate == null)) {
			this.onBeginSaveJobSelectionRuleDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveJobSelectionRule);
		}
		if ((this.onEndSaveJobSelectionRuleDelegate == null)) {
			this.onEndSaveJobSelectionRuleDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveJobSelectionRule);
		}
		if ((this.onSaveJobSelectionRuleCompletedDelegate == null)) {
			this.onSaveJobSelectionRuleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveJobSelectionRuleCompleted);
		}
		base.InvokeAsync(this.onBeginSaveJobSelectionRuleDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveJobSelectionRuleDelegate, this.onSaveJobSelectionRuleCompletedDelegate, userState);
	}
	
	/// <summary>
	/// The delete sends the whole rule object rather than an id.
	/// </summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	System.IAsyncResult ISecureDataService.BeginDeleteJobSelectionRule(int companyId, Pelratia.AdvancedServices.Drivers.JobSelectionRule instance, System.AsyncCallback callback, object asyncState) {
		return base.Channel.BeginDeleteJobSelectionRule(companyId, instance, callback, asyncState);
	}
	
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	void ISecureDataService.EndDeleteJobSelectionRule(System.IAsyncResult result) {
		// Completes the delete. A failure is thrown here and then captured into the completion
		// arguments.
		base.Channel.EndDeleteJobSelectionRule(result);
	}
	
	private System.IAsyncResult OnBeginDeleteJobSelectionRule(object[] inValues, System.AsyncCallback callback, object asyncState) {
		int companyId = ((int)(inValues[0]));
		Pelratia.AdvancedServices.Drivers.JobSelectionRule instance = ((Pelratia.AdvancedServices.Drivers.JobSelectionRule)(inValues[1]));
		return ((ISecureDataService)(this)).BeginDeleteJobSelectionRule(companyId, instance, callback, asyncState);
	}
	
	/// <summary>
	/// Produces no Results for the same reason as the form definition delete: End has no value to
	/// return.
	/// </summary>
	private object[] OnEndDeleteJobSelectionRule(System.IAsyncResult result) {
		((ISecureDataService)(this)).EndDeleteJobSelectionRule(result);
		return null;
	}
	
	/// <summary>
	/// Uses AsyncCompletedEventArgs directly, because a delete has no typed result.
	/// </summary>
	private void OnDeleteJobSelectionRuleCompleted(object state) {
		if ((this.DeleteJobSelectionRuleCompleted != null)) {
			System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
			this.DeleteJobSelectionRuleCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
		}
	}
	
	public void DeleteJobSelectionRuleAsync(int companyId, Pelratia.AdvancedServices.Drivers.JobSelectionRule instance) {
		this.DeleteJobSelectionRuleAsync(companyId, instance, null);
	}
	
	/// <summary>
	/// Packs companyId and the rule, in the order OnBeginDeleteJobSelectionRule reads them.
	/// </summary>
	public void DeleteJobSelectionRuleAsync(int companyId, Pelratia.AdvancedServices.Drivers.JobSelectionRule instance, object userState) {
		if ((this.onBeginDeleteJobSelectionRuleDelegate == null)) {
			this.onBeginDeleteJobSelectionRuleDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteJobSelectionRule);
		}
		if ((this.onEndDeleteJobSelectionRuleDelegate == null)) {
			this.onEndDeleteJobSelectionRuleDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteJobSelectionRule);
		}
		if ((this.onDeleteJobSelectionRuleCompletedDelegate == null)) {
			this.onDeleteJobSelectionRuleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteJobSelectionRuleCompleted);
		}
		base.InvokeAsync(this.onBeginDeleteJobSelectionRuleDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteJobSelectionRuleDelegate, this.onDeleteJobSelectionRuleCompletedDelegate, userState);
	}
	
	/// <summary>
	/// Collection fetch for allowable progress codes. Like the job selection rule collection, it is
	/// keyed by company alone.
	/// </summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	System.IAsyncResult ISecureDataService.BeginFetchAllowableProgressCodeCollection(int companyId, System.AsyncCallback callback, object asyncState) {
		return base.Channel.BeginFetchAllowableProgressCodeCollection(companyId, callback, asyncState);
	}
	
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	string ISecureDataService.EndFetchAllowableProgressCodeCollection(System.IAsyncResult result) {
		return base.Channel.EndFetchAllowableProgressCodeCollection(result);
	}
	
	/// <summary>
	/// Reads only index 0 of the one-element array built by
	/// FetchAllowableProgressCodeCollectionAsync.
	/// </summary>
	private System.IAsyncResult OnBeginFetchAllowableProgressCodeCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
		int companyId = ((int)(inValues[0]));
		return ((ISecureDataService)(this)).BeginFetchAllowableProgressCodeCollection(companyId, callback, asyncState);
	}
	
	/// <summary>
	/// The collection comes back as one string and is wrapped so it can travel in Results.
	/// </summary>
	private object[] OnEndFetchAllowableProgressCodeCollection(System.IAsyncResult result) {
		string retVal = ((ISecureDataService)(this)).EndFetchAllowableProgressCodeCollection(result);
		return new object[] {
                        retVal};
	}
	
	/// <summary>
	/// Raises FetchAllowableProgressCodeCollectionCompleted with typed arguments, but only if a
	/// handler is attached.
	/// </summary>
	private void OnFetchAllowableProgressCodeCollectionCompleted(object state) {
		if ((this.FetchAllowableProgressCodeCollectionCompleted != null)) {
			System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
			this.FetchAllowableProgressCodeCollectionCompleted(this, new FetchAllowableProgressCodeCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
		}
	}
	
	public void FetchAllowableProgressCodeCollectionAsync(int companyId) {
		this.FetchAllowableProgressCodeCollectionAsync(companyId, null);
	}
	
	/// <summary>
	/// Creates this operation's own three delegates on first use, then starts the call.
	/// </summary>
	public void FetchAllowableProgressCodeCollectionAsync(int companyId, object userState) {
		if ((this.onBeginFetchAllowableProgressCodeCollectionDelegate == null)) {
			this.onBeginFetchAllowableProgressCodeCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchAllowableProgressCodeCollection);
		}
		if ((this.onEndFetchAllowableProgressCodeCollectionDelegate == null)) {
			this.onEndFetchAllowableProgressCodeCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchAllowableProgressCodeCollection);
		}
		if ((this.onFetchAllowableProgressCodeCollectionCompletedDelegate == null)) {
			this.onFetchAllowableProgressCodeCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchAllowableProgressCodeCollectionCompleted);
		}
		// A single-element array; adding an argument here requires a matching read in the begin
		// delegate.
		base.InvokeAsync(this.onBeginFetchAllowableProgressCodeCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchAllowableProgressCodeCollectionDelegate, this.onFetchAllowableProgressCodeCollectionCompletedDelegate, userState);
	}
	
	/// <summary>
	/// Fetches one progress code by company and long id.
	/// </summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	System.IAsyncResult ISecureDataService.BeginFetchAllowableProgressCode(int companyId, long id, System.AsyncCallback callback, object asyncState) {
		return base.Channel.BeginFetchAllowableProgressCode(companyId, id, callback, asyncState);
	}
	
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	string ISecureDataService.EndFetchAllowableProgressCode(System.IAsyncResult result) {
		return base.Channel.EndFetchAllowableProgressCode(result);
	}
	
	/// <summary>
	/// Unpacks companyId from index 0 and id from index 1.
	/// </summary>
	private System.IAsyncResult OnBeginFetchAllowableProgressCode(object[] inValues, System.AsyncCallback callback, object asyncState) {
		int companyId = ((int)(inValues[0]));
		// The unboxing relies on FetchAllowableProgressCodeAsync boxing id from its long
		// parameter.
		long id = ((long)(inValues[1]));
		return ((ISecureDataService)(this)).BeginFetchAllowableProgressCode(companyId, id, callback, asyncState);
	}
	
	/// <summary>
	/// Wraps the returned string for the completion arguments.
	/// </summary>
	private object[] OnEndFetchAllowableProgressCode(System.IAsyncResult result) {
		string retVal = ((ISecureDataService)(this)).EndFetchAllowableProgressCode(result);
		return new object[] {
                        retVal};
	}
	
	/// <summary>
	/// Completion path for the single progress-code fetch; it is skipped entirely when there are no
	/// subscribers.
	/// </summary>
	private void OnFetchAllowableProgressCodeCompleted(object state) {
		if ((this.FetchAllowableProgressCodeCompleted != null)) {
			System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
			this.FetchAllowableProgressCodeCompleted(this, new FetchAllowableProgressCodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
		}
	}
	
	public void FetchAllowableProgressCodeAsync(int companyId, long id) {
		this.FetchAllowableProgressCodeAsync(companyId, id, null);
	}
	
	/// <summary>
	/// Starts the fetch of one progress code. Its delegate fields are distinct from those of the
	/// collection fetch.
	/// </summary>
	public void FetchAllowableProgressCodeAsync(int companyId, long id, object userState) {
		if ((this.onBeginFetchAllowableProgressCodeDelegate == null)) {
			this.onBeginFetchAllowableProgressCodeDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchAllowableProgressCode);
		}
		if ((this.onEndFetchAllowableProgressCodeDelegate == null)) {
			this.onEndFetchAllowableProgressCodeDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchAllowableProgressCode);
		}
		if ((this.onFetchAllowableProgressCodeCompletedDelegate == null)) {
			this.onFetchAllowableProgressCodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchAllowableProgressCodeCompleted);
		}
		// The order is companyId then id, mirroring the reads in
		// OnBeginFetchAllowableProgressCode.
		base.InvokeAsync(this.onBeginFetchAllowableProgressCodeDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchAllowableProgressCodeDelegate, this.onFetchAllowableProgressCodeCompletedDelegate, userState);
	}
	
	/// <summary>
	/// Forwards the progress code object and company to the channel for saving.
	/// </summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	System.IAsyncResult ISecureDataService.BeginSaveAllowableProgressCode(int companyId, Pelratia.AdvancedServices.Drivers.AllowableProgressCode instance, System.AsyncCallback callback, object asyncState) {
		return base.Channel.BeginSaveAllowableProgressCode(companyId, instance, callback, asyncState);
	}
	
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	string ISecureDataService.EndSaveAllowableProgressCode(System.IAsyncResult result) {
		// Returns the service's string for the save, or throws if the call failed.
		return base.Channel.EndSaveAllowableProgressCode(result);
	}
	
	/// <summary>
	/// Begin delegate for the progress-code save. Index 1 must be an AllowableProgressCode or null.
	/// </summary>
	private System.IAsyncResult OnBeginSaveAllowableProgressCode(object[] inValues, System.AsyncCallback callback, object asyncState) {
		int companyId = ((int)(inValues[0]));
		Pelratia.AdvancedServices.Drivers.AllowableProgressCode instance = ((Pelratia.AdvancedServices.Drivers.AllowableProgressCode)(inValues[1]));
		return ((ISecureDataService)(this)).BeginSaveAllowableProgressCode(companyId, instance, callback, asyncState);
	}
	
	/// <summary>
	/// Puts the save result at index 0 of Results.
	/// </summary>
	private object[] OnEndSaveAllowableProgressCode(System.IAsyncResult result) {
		string retVal = ((ISecureDataService)(this)).EndSaveAllowableProgressCode(result);
		return new object[] {
                        retVal};
	}
	
	/// <summary>
	/// Builds SaveAllowableProgressCodeCompletedEventArgs from the base-class arguments when a
	/// handler is attached.
	/// </summary>
	private void OnSaveAllowableProgressCodeCompleted(object state) {
		if ((this.SaveAllowableProgressCodeCompleted != null)) {
			System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
			this.SaveAllowableProgressCodeCompleted(this, new SaveAllowableProgressCodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
		}
	}
	
	/// <summary>
	/// Delegates to the overload that takes userState, passing null, so the token seen in the
	/// completion event is null.
	/// </summary>
	public void SaveAllowableProgressCodeAsync(int companyId, Pelratia.AdvancedServices.Drivers.AllowableProgressCode instance) {
		this.SaveAllowableProgressCodeAsync(companyId, instance, null);
	}
    }
}
