/*
 * Exposes a group of vehicle, tractor, trailer and PDA fetch operations of the IDataService
 * contract in two styles: explicit Begin/End interface members that forward straight to the
 * channel, and public event-based *Async methods. An *Async call packs its arguments into an
 * object array and hands three cached delegates to ClientBase.InvokeAsync. The OnBegin delegate
 * unpacks the array and calls the explicit Begin member; the OnEnd delegate calls End and wraps
 * the returned string in a one-element array. The completed delegate is posted back through the
 * captured synchronization context and raises the matching *Completed event. The last operation
 * has only Begin/End members here.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ServiceModel;
    using System.Threading;

    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService
    {
        /// <summary>
        /// Unpacks the argument array built by FetchVehicleCollectionWithoutArchivedFleetAsync, so
        /// the index order here must match the order used there: index 0 is companyId and index 1
        /// is userId.
        /// </summary>
        private System.IAsyncResult OnBeginFetchVehicleCollectionWithoutArchivedFleet(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Unboxing needs the exact boxed type. The array holds a boxed int, so this cast
            // succeeds; a boxed long at this index would throw InvalidCastException.
            int companyId = ((int)(inValues[0]));
            // userId was boxed as long because the parameter is long. For example, passing 42
            // boxes 42L, so this unboxing to long matches.
            long userId = ((long)(inValues[1]));
            // The Begin member is an explicit interface implementation, so it can only be reached
            // through an IDataService reference; hence the cast of this.
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchVehicleCollectionWithoutArchivedFleet(companyId, userId, callback, asyncState);
        }

        /// <summary>
        /// InvokeAsync expects results as an object array. The single string from End goes into
        /// slot 0, and any exception thrown by End is caught by InvokeAsync and reported as Error.
        /// </summary>
        private object[] OnEndFetchVehicleCollectionWithoutArchivedFleet(System.IAsyncResult result)
        {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchVehicleCollectionWithoutArchivedFleet(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Receives the InvokeAsyncCompletedEventArgs that InvokeAsync posts once the operation
        /// ends, and turns it into the operation-specific event args.
        /// </summary>
        private void OnFetchVehicleCollectionWithoutArchivedFleetCompleted(object state)
        {
            // With no subscriber the completion is dropped, including any Error, so a caller that
            // needs the result must attach a handler before starting the call.
            if ((this.FetchVehicleCollectionWithoutArchivedFleetCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState pass through unchanged; when Error is
                // set, Results may be null, so handlers should check Error first.
                this.FetchVehicleCollectionWithoutArchivedFleetCompleted(this, new FetchVehicleCollectionWithoutArchivedFleetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that passes a null userState, so handlers cannot tell overlapping
        /// calls of this operation apart by UserState.
        /// </summary>
        public void FetchVehicleCollectionWithoutArchivedFleetAsync(int companyId, long userId)
        {
            this.FetchVehicleCollectionWithoutArchivedFleetAsync(companyId, userId, null);
        }

        /// <summary>
        /// Returns as soon as the request is queued; the string result arrives later only through
        /// FetchVehicleCollectionWithoutArchivedFleetCompleted.
        /// </summary>
        public void FetchVehicleCollectionWithoutArchivedFleetAsync(int companyId, long userId, object userState)
        {
            // Each delegate is created on first use and kept in a field, so repeated calls reuse
            // the same three delegate instances instead of allocating new ones.
            if ((this.onBeginFetchVehicleCollectionWithoutArchivedFleetDelegate == null))
            {
                this.onBeginFetchVehicleCollectionWithoutArchivedFleetDelegate = new BeginOperationDelegate(OnBeginFetchVehicleCollectionWithoutArchivedFleet);
            }
            if ((this.onEndFetchVehicleCollectionWithoutArchivedFleetDelegate == null))
            {
                this.onEndFetchVehicleCollectionWithoutArchivedFleetDelegate = new EndOperationDelegate(OnEndFetchVehicleCollectionWithoutArchivedFleet);
            }
            if ((this.onFetchVehicleCollectionWithoutArchivedFleetCompletedDelegate == null))
            {
                this.onFetchVehicleCollectionWithoutArchivedFleetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehicleCollectionWithoutArchivedFleetCompleted);
            }
            // InvokeAsync calls the begin delegate with this array, calls the end delegate when
            // the channel finishes, then posts the completed delegate with userState. Example: (3,
            // 42L, "a") gives inValues {3, 42L} and a completion carrying UserState "a".
            base.InvokeAsync(this.onBeginFetchVehicleCollectionWithoutArchivedFleetDelegate, new object[] {
                        companyId,
                        userId}, this.onEndFetchVehicleCollectionWithoutArchivedFleetDelegate, this.onFetchVehicleCollectionWithoutArchivedFleetCompletedDelegate, userState);
        }

        /// <summary>
        /// EditorBrowsable Advanced can hide this member from IntelliSense; callers normally use
        /// the *Async method, which reaches this member through OnBegin.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchVehicleTractorCollectionWithoutRestrictedAccess(int companyId, System.AsyncCallback callback, object asyncState)
        {
            // Channel is the IDataService proxy that ClientBase provides; the request goes out
            // with only the company id.
            return base.Channel.BeginFetchVehicleTractorCollectionWithoutRestrictedAccess(companyId, callback, asyncState);
        }

        /// <summary>
        /// The result passed in must be the IAsyncResult returned by the matching Begin call on the
        /// same channel.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        string IDataService.EndFetchVehicleTractorCollectionWithoutRestrictedAccess(System.IAsyncResult result)
        {
            return base.Channel.EndFetchVehicleTractorCollectionWithoutRestrictedAccess(result);
        }

        /// <summary>
        /// This operation takes one argument, so the array built by the public Async overload has
        /// length one.
        /// </summary>
        private System.IAsyncResult OnBeginFetchVehicleTractorCollectionWithoutRestrictedAccess(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Reads slot 0 only; a boxed value of a type other than int here would fail at the
            // unboxing cast.
            int companyId = ((int)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchVehicleTractorCollectionWithoutRestrictedAccess(companyId, callback, asyncState);
        }

        /// <summary>
        /// Same one-slot wrapping as the other OnEnd methods; the string from End becomes
        /// Results[0].
        /// </summary>
        private object[] OnEndFetchVehicleTractorCollectionWithoutRestrictedAccess(System.IAsyncResult result)
        {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchVehicleTractorCollectionWithoutRestrictedAccess(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Runs on the context captured when the call started, such as a UI thread, so handlers may
        /// touch that context's objects.
        /// </summary>
        private void OnFetchVehicleTractorCollectionWithoutRestrictedAccessCompleted(object state)
        {
            // Skips raising when no handler is attached; the service result is then never seen by
            // anyone.
            if ((this.FetchVehicleTractorCollectionWithoutRestrictedAccessCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchVehicleTractorCollectionWithoutRestrictedAccessCompleted(this, new FetchVehicleTractorCollectionWithoutRestrictedAccessCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with userState null, which ends up as UserState in the completed event args.
        /// </summary>
        public void FetchVehicleTractorCollectionWithoutRestrictedAccessAsync(int companyId)
        {
            this.FetchVehicleTractorCollectionWithoutRestrictedAccessAsync(companyId, null);
        }

        /// <summary>
        /// Example: calling with (5, "t") builds inValues {5}; OnBegin reads 5, the channel returns
        /// a string s, OnEnd yields {s}, and the event sees UserState "t".
        /// </summary>
        public void FetchVehicleTractorCollectionWithoutRestrictedAccessAsync(int companyId, object userState)
        {
            // Lazy creation means the first call of this operation pays for the delegate
            // allocations; later calls skip all three checks' bodies.
            if ((this.onBeginFetchVehicleTractorCollectionWithoutRestrictedAccessDelegate == null))
            {
                this.onBeginFetchVehicleTractorCollectionWithoutRestrictedAccessDelegate = new BeginOperationDelegate(OnBeginFetchVehicleTractorCollectionWithoutRestrictedAccess);
            }
            if ((this.onEndFetchVehicleTractorCollectionWithoutRestrictedAccessDelegate == null))
            {
                this.onEndFetchVehicleTractorCollectionWithoutRestrictedAccessDelegate = new EndOperationDelegate(OnEndFetchVehicleTractorCollectionWithoutRestrictedAccess);
            }
            if ((this.onFetchVehicleTractorCollectionWithoutRestrictedAccessCompletedDelegate == null))
            {
                this.onFetchVehicleTractorCollectionWithoutRestrictedAccessCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehicleTractorCollectionWithoutRestrictedAccessCompleted);
            }
            // The array literal is the only place arguments are packed, so adding a parameter
            // needs matching changes here and in OnBegin.
            base.InvokeAsync(this.onBeginFetchVehicleTractorCollectionWithoutRestrictedAccessDelegate, new object[] {
                        companyId}, this.onEndFetchVehicleTractorCollectionWithoutRestrictedAccessDelegate, this.onFetchVehicleTractorCollectionWithoutRestrictedAccessCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes both companyId and userId, unlike the variant without restricted access above, and
        /// forwards them unchanged to the channel.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchVehicleTractorCollection(int companyId, long userId, System.AsyncCallback callback, object asyncState)
        {
            // Returns the channel's IAsyncResult; the AsyncCallback fires when the reply is ready,
            // which is how InvokeAsync learns to call the end delegate.
            return base.Channel.BeginFetchVehicleTractorCollection(companyId, userId, callback, asyncState);
        }

        /// <summary>
        /// Blocks until done if the operation has not finished yet, and rethrows any fault the
        /// channel reports.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        string IDataService.EndFetchVehicleTractorCollection(System.IAsyncResult result)
        {
            return base.Channel.EndFetchVehicleTractorCollection(result);
        }

        /// <summary>
        /// Two-slot unpacking; the order companyId then userId mirrors
        /// FetchVehicleTractorCollectionAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchVehicleTractorCollection(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Slot 0 holds the boxed int companyId.
            int companyId = ((int)(inValues[0]));
            // Slot 1 holds the boxed long userId; swapping the two array entries would make both
            // casts throw.
            long userId = ((long)(inValues[1]));
            // Reaches the explicit member through the interface cast, which in turn forwards to
            // Channel.
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchVehicleTractorCollection(companyId, userId, callback, asyncState);
        }

        /// <summary>
        /// Called by InvokeAsync on completion; its array becomes Results in the posted event args.
        /// </summary>
        private object[] OnEndFetchVehicleTractorCollection(System.IAsyncResult result)
        {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchVehicleTractorCollection(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Maps the generic completion state to FetchVehicleTractorCollectionCompletedEventArgs for
        /// subscribers of that event.
        /// </summary>
        private void OnFetchVehicleTractorCollectionCompleted(object state)
        {
            if ((this.FetchVehicleTractorCollectionCompleted != null))
            {
                // The cast holds because InvokeAsync passes an InvokeAsyncCompletedEventArgs as
                // the post state.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchVehicleTractorCollectionCompleted(this, new FetchVehicleTractorCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Two-argument form for callers that do not track individual requests.
        /// </summary>
        public void FetchVehicleTractorCollectionAsync(int companyId, long userId)
        {
            this.FetchVehicleTractorCollectionAsync(companyId, userId, null);
        }

        /// <summary>
        /// Worked trace: (7, 42L, null) builds {7, 42L}, OnBegin calls
        /// BeginFetchVehicleTractorCollection(7, 42L, …), OnEnd returns {s}, and the event raises
        /// with UserState null.
        /// </summary>
        public void FetchVehicleTractorCollectionAsync(int companyId, long userId, object userState)
        {
            // The three delegate fields are tied to this operation only; each operation has its
            // own set.
            if ((this.onBeginFetchVehicleTractorCollectionDelegate == null))
            {
                this.onBeginFetchVehicleTractorCollectionDelegate = new BeginOperationDelegate(OnBeginFetchVehicleTractorCollection);
            }
            if ((this.onEndFetchVehicleTractorCollectionDelegate == null))
            {
                this.onEndFetchVehicleTractorCollectionDelegate = new EndOperationDelegate(OnEndFetchVehicleTractorCollection);
            }
            if ((this.onFetchVehicleTractorCollectionCompletedDelegate == null))
            {
                this.onFetchVehicleTractorCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehicleTractorCollectionCompleted);
            }
            // InvokeAsync drives the begin, end and post steps; this method does no network work
            // itself.
            base.InvokeAsync(this.onBeginFetchVehicleTractorCollectionDelegate, new object[] {
                        companyId,
                        userId}, this.onEndFetchVehicleTractorCollectionDelegate, this.onFetchVehicleTractorCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Spelled Trailor as in the contract member it implements; the names must match
        /// IDataService exactly.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchVehicleTrailorCollectionWithoutRestrictedAccess(int companyId, System.AsyncCallback callback, object asyncState)
        {
            // Sends only companyId to the service.
            return base.Channel.BeginFetchVehicleTrailorCollectionWithoutRestrictedAccess(companyId, callback, asyncState);
        }

        /// <summary>
        /// Returns the service reply as a string; this member does not parse it.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        string IDataService.EndFetchVehicleTrailorCollectionWithoutRestrictedAccess(System.IAsyncResult result)
        {
            return base.Channel.EndFetchVehicleTrailorCollectionWithoutRestrictedAccess(result);
        }

        /// <summary>
        /// Single-slot unpacking for the trailer variant without restricted access.
        /// </summary>
        private System.IAsyncResult OnBeginFetchVehicleTrailorCollectionWithoutRestrictedAccess(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Index 0 must be a boxed int, as packed by
            // FetchVehicleTrailorCollectionWithoutRestrictedAccessAsync.
            int companyId = ((int)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchVehicleTrailorCollectionWithoutRestrictedAccess(companyId, callback, asyncState);
        }

        /// <summary>
        /// The result array always has exactly one element here.
        /// </summary>
        private object[] OnEndFetchVehicleTrailorCollectionWithoutRestrictedAccess(System.IAsyncResult result)
        {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchVehicleTrailorCollectionWithoutRestrictedAccess(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Forwards the completion to FetchVehicleTrailorCollectionWithoutRestrictedAccessCompleted
        /// subscribers.
        /// </summary>
        private void OnFetchVehicleTrailorCollectionWithoutRestrictedAccessCompleted(object state)
        {
            // No handler means the completion, including any Error, is silently discarded.
            if ((this.FetchVehicleTrailorCollectionWithoutRestrictedAccessCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchVehicleTrailorCollectionWithoutRestrictedAccessCompleted(this, new FetchVehicleTrailorCollectionWithoutRestrictedAccessCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void FetchVehicleTrailorCollectionWithoutRestrictedAccessAsync(int companyId)
        {
            this.FetchVehicleTrailorCollectionWithoutRestrictedAccessAsync(companyId, null);
        }

        /// <summary>
        /// Queues the request and returns; the outcome is delivered through the completed event.
        /// </summary>
        public void FetchVehicleTrailorCollectionWithoutRestrictedAccessAsync(int companyId, object userState)
        {
            // Cached on first use; later calls skip allocation.
            if ((this.onBeginFetchVehicleTrailorCollectionWithoutRestrictedAccessDelegate == null))
            {
                this.onBeginFetchVehicleTrailorCollectionWithoutRestrictedAccessDelegate = new BeginOperationDelegate(OnBeginFetchVehicleTrailorCollectionWithoutRestrictedAccess);
            }
            if ((this.onEndFetchVehicleTrailorCollectionWithoutRestrictedAccessDelegate == null))
            {
                this.onEndFetchVehicleTrailorCollectionWithoutRestrictedAccessDelegate = new EndOperationDelegate(OnEndFetchVehicleTrailorCollectionWithoutRestrictedAccess);
            }
            if ((this.onFetchVehicleTrailorCollectionWithoutRestrictedAccessCompletedDelegate == null))
            {
                this.onFetchVehicleTrailorCollectionWithoutRestrictedAccessCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehicleTrailorCollectionWithoutRestrictedAccessCompleted);
            }
            // Example: (9) packs {9}, and the completed event later carries the string as
            // Results[0].
            base.InvokeAsync(this.onBeginFetchVehicleTrailorCollectionWithoutRestrictedAccessDelegate, new object[] {
                        companyId}, this.onEndFetchVehicleTrailorCollectionWithoutRestrictedAccessDelegate, this.onFetchVehicleTrailorCollectionWithoutRestrictedAccessCompletedDelegate, userState);
        }

        /// <summary>
        /// The trailer variant with a user id forwards both values to the channel.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchVehicleTrailorCollection(int companyId, long userId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchVehicleTrailorCollection(companyId, userId, callback, asyncState);
        }

        /// <summary>
        /// Must be paired with the IAsyncResult from BeginFetchVehicleTrailorCollection.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        string IDataService.EndFetchVehicleTrailorCollection(System.IAsyncResult result)
        {
            return base.Channel.EndFetchVehicleTrailorCollection(result);
        }

        /// <summary>
        /// Unpacks companyId and userId in the same order the Async overload packs them.
        /// </summary>
        private System.IAsyncResult OnBeginFetchVehicleTrailorCollection(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Boxed int at slot 0.
            int companyId = ((int)(inValues[0]));
            // Boxed long at slot 1.
            long userId = ((long)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchVehicleTrailorCollection(companyId, userId, callback, asyncState);
        }

        /// <summary>
        /// Wraps the End result for InvokeAsync.
        /// </summary>
        private object[] OnEndFetchVehicleTrailorCollection(System.IAsyncResult result)
        {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchVehicleTrailorCollection(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Builds FetchVehicleTrailorCollectionCompletedEventArgs from the generic completion
        /// state.
        /// </summary>
        private void OnFetchVehicleTrailorCollectionCompleted(object state)
        {
            if ((this.FetchVehicleTrailorCollectionCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchVehicleTrailorCollectionCompleted(this, new FetchVehicleTrailorCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without userState.
        /// </summary>
        public void FetchVehicleTrailorCollectionAsync(int companyId, long userId)
        {
            this.FetchVehicleTrailorCollectionAsync(companyId, userId, null);
        }

        /// <summary>
        /// Same begin, end and completed flow as the tractor operation, with its own delegate
        /// fields.
        /// </summary>
        public void FetchVehicleTrailorCollectionAsync(int companyId, long userId, object userState)
        {
            if ((this.onBeginFetchVehicleTrailorCollectionDelegate == null))
            {
                this.onBeginFetchVehicleTrailorCollectionDelegate = new BeginOperationDelegate(OnBeginFetchVehicleTrailorCollection);
            }
            if ((this.onEndFetchVehicleTrailorCollectionDelegate == null))
            {
                this.onEndFetchVehicleTrailorCollectionDelegate = new EndOperationDelegate(OnEndFetchVehicleTrailorCollection);
            }
            if ((this.onFetchVehicleTrailorCollectionCompletedDelegate == null))
            {
                this.onFetchVehicleTrailorCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehicleTrailorCollectionCompleted);
            }
            // Array order must stay companyId, userId to match
            // OnBeginFetchVehicleTrailorCollection.
            base.InvokeAsync(this.onBeginFetchVehicleTrailorCollectionDelegate, new object[] {
                        companyId,
                        userId}, this.onEndFetchVehicleTrailorCollectionDelegate, this.onFetchVehicleTrailorCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// PDA variant without restricted access takes only companyId.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchVehiclePDACollectionWithoutRestrictedAccess(int companyId, System.AsyncCallback callback, object asyncState)
        {
            // Forwards to the channel without changing any arguments.
            return base.Channel.BeginFetchVehiclePDACollectionWithoutRestrictedAccess(companyId, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        string IDataService.EndFetchVehiclePDACollectionWithoutRestrictedAccess(System.IAsyncResult result)
        {
            // Rethrows faults raised by the service call; through InvokeAsync these surface as
            // Error.
            return base.Channel.EndFetchVehiclePDACollectionWithoutRestrictedAccess(result);
        }

        /// <summary>
        /// One-slot unpacking for the PDA variant.
        /// </summary>
        private System.IAsyncResult OnBeginFetchVehiclePDACollectionWithoutRestrictedAccess(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // The unboxing cast expects an int in slot 0.
            int companyId = ((int)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchVehiclePDACollectionWithoutRestrictedAccess(companyId, callback, asyncState);
        }

        /// <summary>
        /// Places the string reply in Results[0].
        /// </summary>
        private object[] OnEndFetchVehiclePDACollectionWithoutRestrictedAccess(System.IAsyncResult result)
        {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchVehiclePDACollectionWithoutRestrictedAccess(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises FetchVehiclePDACollectionWithoutRestrictedAccessCompleted on the captured
        /// context.
        /// </summary>
        private void OnFetchVehiclePDACollectionWithoutRestrictedAccessCompleted(object state)
        {
            if ((this.FetchVehiclePDACollectionWithoutRestrictedAccessCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchVehiclePDACollectionWithoutRestrictedAccessCompleted(this, new FetchVehiclePDACollectionWithoutRestrictedAccessCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void FetchVehiclePDACollectionWithoutRestrictedAccessAsync(int companyId)
        {
            this.FetchVehiclePDACollectionWithoutRestrictedAccessAsync(companyId, null);
        }

        /// <summary>
        /// Example: (4, obj) packs {4}, and obj comes back as UserState in the event args.
        /// </summary>
        public void FetchVehiclePDACollectionWithoutRestrictedAccessAsync(int companyId, object userState)
        {
            if ((this.onBeginFetchVehiclePDACollectionWithoutRestrictedAccessDelegate == null))
            {
                this.onBeginFetchVehiclePDACollectionWithoutRestrictedAccessDelegate = new BeginOperationDelegate(OnBeginFetchVehiclePDACollectionWithoutRestrictedAccess);
            }
            if ((this.onEndFetchVehiclePDACollectionWithoutRestrictedAccessDelegate == null))
            {
                this.onEndFetchVehiclePDACollectionWithoutRestrictedAccessDelegate = new EndOperationDelegate(OnEndFetchVehiclePDACollectionWithoutRestrictedAccess);
            }
            if ((this.onFetchVehiclePDACollectionWithoutRestrictedAccessCompletedDelegate == null))
            {
                this.onFetchVehiclePDACollectionWithoutRestrictedAccessCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehiclePDACollectionWithoutRestrictedAccessCompleted);
            }
            // Hands off to InvokeAsync, which owns the rest of the call.
            base.InvokeAsync(this.onBeginFetchVehiclePDACollectionWithoutRestrictedAccessDelegate, new object[] {
                        companyId}, this.onEndFetchVehiclePDACollectionWithoutRestrictedAccessDelegate, this.onFetchVehiclePDACollectionWithoutRestrictedAccessCompletedDelegate, userState);
        }

        /// <summary>
        /// PDA collection for a company and user; both ids go to the channel.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchVehiclePDACollection(int companyId, long userId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchVehiclePDACollection(companyId, userId, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        string IDataService.EndFetchVehiclePDACollection(System.IAsyncResult result)
        {
            // Pairs with the BeginFetchVehiclePDACollection result.
            return base.Channel.EndFetchVehiclePDACollection(result);
        }

        /// <summary>
        /// Order companyId then userId must match FetchVehiclePDACollectionAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchVehiclePDACollection(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // int unboxing from slot 0.
            int companyId = ((int)(inValues[0]));
            // long unboxing from slot 1; an int stored here instead would throw.
            long userId = ((long)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchVehiclePDACollection(companyId, userId, callback, asyncState);
        }

        /// <summary>
        /// Wraps the End result.
        /// </summary>
        private object[] OnEndFetchVehiclePDACollection(System.IAsyncResult result)
        {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchVehiclePDACollection(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Converts the completion into FetchVehiclePDACollectionCompletedEventArgs.
        /// </summary>
        private void OnFetchVehiclePDACollectionCompleted(object state)
        {
            if ((this.FetchVehiclePDACollectionCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchVehiclePDACollectionCompleted(this, new FetchVehiclePDACollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload with no userState.
        /// </summary>
        public void FetchVehiclePDACollectionAsync(int companyId, long userId)
        {
            this.FetchVehiclePDACollectionAsync(companyId, userId, null);
        }

        /// <summary>
        /// The three cached delegates below belong only to the PDA collection operation.
        /// </summary>
        public void FetchVehiclePDACollectionAsync(int companyId, long userId, object userState)
        {
            if ((this.onBeginFetchVehiclePDACollectionDelegate == null))
            {
                this.onBeginFetchVehiclePDACollectionDelegate = new BeginOperationDelegate(OnBeginFetchVehiclePDACollection);
            }
            if ((this.onEndFetchVehiclePDACollectionDelegate == null))
            {
                this.onEndFetchVehiclePDACollectionDelegate = new EndOperationDelegate(OnEndFetchVehiclePDACollection);
            }
            if ((this.onFetchVehiclePDACollectionCompletedDelegate == null))
            {
                this.onFetchVehiclePDACollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehiclePDACollectionCompleted);
            }
            // Packs both ids for OnBeginFetchVehiclePDACollection.
            base.InvokeAsync(this.onBeginFetchVehiclePDACollectionDelegate, new object[] {
                        companyId,
                        userId}, this.onEndFetchVehiclePDACollectionDelegate, this.onFetchVehiclePDACollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Variant that takes only companyId and forwards it to the channel.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchVehicleWithPDAWithoutRestrictedAccess(int companyId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchVehicleWithPDAWithoutRestrictedAccess(companyId, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        string IDataService.EndFetchVehicleWithPDAWithoutRestrictedAccess(System.IAsyncResult result)
        {
            // Returns the channel's string reply unchanged.
            return base.Channel.EndFetchVehicleWithPDAWithoutRestrictedAccess(result);
        }

        /// <summary>
        /// Reads the single companyId slot.
        /// </summary>
        private System.IAsyncResult OnBeginFetchVehicleWithPDAWithoutRestrictedAccess(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // The array built by FetchVehicleWithPDAWithoutRestrictedAccessAsync has only this one
            // entry.
            int companyId = ((int)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchVehicleWithPDAWithoutRestrictedAccess(companyId, callback, asyncState);
        }

        /// <summary>
        /// Wraps the reply for InvokeAsync.
        /// </summary>
        private object[] OnEndFetchVehicleWithPDAWithoutRestrictedAccess(System.IAsyncResult result)
        {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchVehicleWithPDAWithoutRestrictedAccess(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises FetchVehicleWithPDAWithoutRestrictedAccessCompleted when a handler is attached.
        /// </summary>
        private void OnFetchVehicleWithPDAWithoutRestrictedAccessCompleted(object state)
        {
            if ((this.FetchVehicleWithPDAWithoutRestrictedAccessCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchVehicleWithPDAWithoutRestrictedAccessCompleted(this, new FetchVehicleWithPDAWithoutRestrictedAccessCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with null userState.
        /// </summary>
        public void FetchVehicleWithPDAWithoutRestrictedAccessAsync(int companyId)
        {
            this.FetchVehicleWithPDAWithoutRestrictedAccessAsync(companyId, null);
        }

        /// <summary>
        /// Same queued flow as the other *Async methods, with delegate fields specific to this
        /// operation.
        /// </summary>
        public void FetchVehicleWithPDAWithoutRestrictedAccessAsync(int companyId, object userState)
        {
            if ((this.onBeginFetchVehicleWithPDAWithoutRestrictedAccessDelegate == null))
            {
                this.onBeginFetchVehicleWithPDAWithoutRestrictedAccessDelegate = new BeginOperationDelegate(OnBeginFetchVehicleWithPDAWithoutRestrictedAccess);
            }
            if ((this.onEndFetchVehicleWithPDAWithoutRestrictedAccessDelegate == null))
            {
                this.onEndFetchVehicleWithPDAWithoutRestrictedAccessDelegate = new EndOperationDelegate(OnEndFetchVehicleWithPDAWithoutRestrictedAccess);
            }
            if ((this.onFetchVehicleWithPDAWithoutRestrictedAccessCompletedDelegate == null))
            {
                this.onFetchVehicleWithPDAWithoutRestrictedAccessCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehicleWithPDAWithoutRestrictedAccessCompleted);
            }
            // One-element argument array, matching OnBegin's single read.
            base.InvokeAsync(this.onBeginFetchVehicleWithPDAWithoutRestrictedAccessDelegate, new object[] {
                        companyId}, this.onEndFetchVehicleWithPDAWithoutRestrictedAccessDelegate, this.onFetchVehicleWithPDAWithoutRestrictedAccessCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes companyId and userId.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchVehicleWithPDA(int companyId, long userId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchVehicleWithPDA(companyId, userId, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        string IDataService.EndFetchVehicleWithPDA(System.IAsyncResult result)
        {
            // Pairs with BeginFetchVehicleWithPDA.
            return base.Channel.EndFetchVehicleWithPDA(result);
        }

        /// <summary>
        /// Two-slot unpacking in the order set by FetchVehicleWithPDAAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchVehicleWithPDA(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Boxed int at slot 0.
            int companyId = ((int)(inValues[0]));
            // Boxed long at slot 1.
            long userId = ((long)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchVehicleWithPDA(companyId, userId, callback, asyncState);
        }

        private object[] OnEndFetchVehicleWithPDA(System.IAsyncResult result)
        {
            // End result for this operation, placed into a one-element array below.
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchVehicleWithPDA(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises FetchVehicleWithPDACompleted with the forwarded completion fields.
        /// </summary>
        private void OnFetchVehicleWithPDACompleted(object state)
        {
            if ((this.FetchVehicleWithPDACompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchVehicleWithPDACompleted(this, new FetchVehicleWithPDACompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload that passes null userState.
        /// </summary>
        public void FetchVehicleWithPDAAsync(int companyId, long userId)
        {
            this.FetchVehicleWithPDAAsync(companyId, userId, null);
        }

        /// <summary>
        /// Example: (2, 10L, "x") packs {2, 10L}; the event later reports Results {s} and UserState
        /// "x".
        /// </summary>
        public void FetchVehicleWithPDAAsync(int companyId, long userId, object userState)
        {
            if ((this.onBeginFetchVehicleWithPDADelegate == null))
            {
                this.onBeginFetchVehicleWithPDADelegate = new BeginOperationDelegate(OnBeginFetchVehicleWithPDA);
            }
            if ((this.onEndFetchVehicleWithPDADelegate == null))
            {
                this.onEndFetchVehicleWithPDADelegate = new EndOperationDelegate(OnEndFetchVehicleWithPDA);
            }
            if ((this.onFetchVehicleWithPDACompletedDelegate == null))
            {
                this.onFetchVehicleWithPDACompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehicleWithPDACompleted);
            }
            // InvokeAsync runs begin, end and the posted completion in that order.
            base.InvokeAsync(this.onBeginFetchVehicleWithPDADelegate, new object[] {
                        companyId,
                        userId}, this.onEndFetchVehicleWithPDADelegate, this.onFetchVehicleWithPDACompletedDelegate, userState);
        }

        /// <summary>
        /// Active-vehicle fetch for a company and user; these Begin/End members have no *Async
        /// wrapper here, so callers use them directly.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchActiveVehicleCollection(int companyId, long userId, System.AsyncCallback callback, object asyncState)
        {
            // Callers must keep the returned IAsyncResult to pass to
            // EndFetchActiveVehicleCollection.
            return base.Channel.BeginFetchActiveVehicleCollection(companyId, userId, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        string IDataService.EndFetchActiveVehicleCollection(System.IAsyncResult result)
        {
            // Blocks until the reply arrives if it has not yet, then returns the string or
            // rethrows the fault.
            return base.Channel.EndFetchActiveVehicleCollection(result);
        }
    }
}
