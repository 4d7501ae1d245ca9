namespace Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference
{
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService
    {
        private partial class DataServiceClientChannel : System.ServiceModel.ClientBase<IDataService>.ChannelBase<IDataService>, IDataService
        {
            /// <summary>
            /// Each End method pairs with the Begin method of the same operation. The name passed
            /// to EndInvoke must be the same literal used in BeginInvoke, and the IAsyncResult must
            /// be the one that Begin returned, or the call cannot be completed.
            /// </summary>
            public string EndFetchStaffTimeSheetsForStaffShift(System.IAsyncResult result)
            {
                // The array stays empty because this operation has no out or ref parameters for
                // EndInvoke to fill. It would need one slot per such parameter if the contract
                // gained any.
                object[] _args = new object[0];
                // Faults and communication errors from the call are raised by EndInvoke, so they
                // surface here rather than in the Begin method. A null reply passes through the
                // cast as null, while a reply of any type other than string throws
                // InvalidCastException.
                return ((string)(base.EndInvoke("FetchStaffTimeSheetsForStaffShift", _args, result)));
            }

            public System.IAsyncResult BeginFetchStaffTimeSheetsForStaffDateRange(int companyId, long staffId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState)
            {
                // The array holds only the contract parameters of the operation, not the callback
                // or the state. Its length must equal their count.
                object[] _args = new object[4];
                // Slots follow the parameter order of the matching Begin method on IDataService.
                // Swapping fromDate and toDate would still compile, since both are DateTime, but
                // they would be sent in each other's roles.
                _args[0] = companyId;
                _args[1] = staffId;
                // The two dates are sent as given. Nothing here checks that fromDate is not after
                // toDate or what DateTimeKind they carry.
                _args[2] = fromDate;
                _args[3] = toDate;
                // The operation is found by this string at run time. Renaming the contract method
                // without changing the literal compiles, and fails only when the call is made.
                return base.BeginInvoke("FetchStaffTimeSheetsForStaffDateRange", _args, callback, asyncState);
            }

            public string EndFetchStaffTimeSheetsForStaffDateRange(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchStaffTimeSheetsForStaffDateRange", _args, result)));
            }

            /// <summary>
            /// The id is a long, while companyId is an int. Keeping each slot's boxed type equal to
            /// the contract parameter type matters, because an int boxed into a long slot would not
            /// match.
            /// </summary>
            public System.IAsyncResult BeginFetchTimesheetShiftRecord(int companyId, long id, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                return base.BeginInvoke("FetchTimesheetShiftRecord", _args, callback, asyncState);
            }

            public string EndFetchTimesheetShiftRecord(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchTimesheetShiftRecord", _args, result)));
            }

            /// <summary>
            /// This parameter is named driverId while the other staff operations use staffId. Only
            /// its position in the array reaches the service, not its name.
            /// </summary>
            public System.IAsyncResult BeginFetchStaffActivitiesForDay(int companyId, long driverId, System.DateTime forDate, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = driverId;
                _args[2] = forDate;
                return base.BeginInvoke("FetchStaffActivitiesForDay", _args, callback, asyncState);
            }

            public string EndFetchStaffActivitiesForDay(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchStaffActivitiesForDay", _args, result)));
            }

            /// <summary>
            /// The instance goes into the array as a reference and is serialized as part of the
            /// request. A null instance is placed in the array as null, with no check here.
            /// </summary>
            public System.IAsyncResult BeginSaveTimesheetShiftRecord(int companyId, Pelratia.AdvancedServices.HumanResources.TimesheetShiftRecord instance, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("SaveTimesheetShiftRecord", _args, callback, asyncState);
            }

            public string EndSaveTimesheetShiftRecord(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SaveTimesheetShiftRecord", _args, result)));
            }

            public System.IAsyncResult BeginSaveTimesheetShiftRecordStatus(int companyId, Pelratia.AdvancedServices.HumanResources.TimesheetShiftRecord instance, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("SaveTimesheetShiftRecordStatus", _args, callback, asyncState);
            }

            /// <summary>
            /// This operation returns nothing, but EndInvoke must still be called. It is where a
            /// service fault is raised and where the asynchronous call is finished.
            /// </summary>
            public void EndSaveTimesheetShiftRecordStatus(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("SaveTimesheetShiftRecordStatus", _args, result);
            }

            /// <summary>
            /// Delete takes the whole record instance rather than an id, unlike the fetch
            /// operations, which take companyId and id.
            /// </summary>
            public System.IAsyncResult BeginDeleteTimesheetShiftRecord(int companyId, Pelratia.AdvancedServices.HumanResources.TimesheetShiftRecord instance, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("DeleteTimesheetShiftRecord", _args, callback, asyncState);
            }

            /// <summary>
            /// Skipping this call would hide any fault the delete produced.
            /// </summary>
            public void EndDeleteTimesheetShiftRecord(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("DeleteTimesheetShiftRecord", _args, result);
            }

            /// <summary>
            /// The whole id collection travels as one argument together with a single status. An
            /// empty or null collection is still sent, since nothing here checks it.
            /// </summary>
            public System.IAsyncResult BeginSaveRangeOfTimesheetShiftRecordStatus(int companyId, System.Collections.ObjectModel.ObservableCollection<long> timesheetShiftRecordIdCollection, Pelratia.AdvancedServices.HumanResources.TimesheetStatus status, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = timesheetShiftRecordIdCollection;
                _args[2] = status;
                return base.BeginInvoke("SaveRangeOfTimesheetShiftRecordStatus", _args, callback, asyncState);
            }

            public void EndSaveRangeOfTimesheetShiftRecordStatus(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("SaveRangeOfTimesheetShiftRecordStatus", _args, result);
            }

            public System.IAsyncResult BeginFetchStaffTimesheetForDay(int companyId, long staffId, System.DateTime forDate, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = staffId;
                _args[2] = forDate;
                return base.BeginInvoke("FetchStaffTimesheetForDay", _args, callback, asyncState);
            }

            public string EndFetchStaffTimesheetForDay(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchStaffTimesheetForDay", _args, result)));
            }

            /// <summary>
            /// Only companyId goes in the array, so it has length one. The callback and the state
            /// are passed to BeginInvoke separately.
            /// </summary>
            public System.IAsyncResult BeginFetchDocumentsForCompany(int companyId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = companyId;
                return base.BeginInvoke("FetchDocumentsForCompany", _args, callback, asyncState);
            }

            public string EndFetchDocumentsForCompany(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchDocumentsForCompany", _args, result)));
            }

            /// <summary>
            /// As with the staff date range, the range bounds go in as given. Slot order is
            /// companyId, then fromDate, then toDate.
            /// </summary>
            public System.IAsyncResult BeginFetchDocumentsForCompanyDateRange(int companyId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = fromDate;
                _args[2] = toDate;
                return base.BeginInvoke("FetchDocumentsForCompanyDateRange", _args, callback, asyncState);
            }

            public string EndFetchDocumentsForCompanyDateRange(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchDocumentsForCompanyDateRange", _args, result)));
            }

            public System.IAsyncResult BeginFetchDocument(int companyId, long id, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                return base.BeginInvoke("FetchDocument", _args, callback, asyncState);
            }

            public string EndFetchDocument(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchDocument", _args, result)));
            }

            /// <summary>
            /// Document, PublishRequest and the other unqualified types resolve in this reference
            /// namespace. The timesheet record type is fully qualified because it lives elsewhere.
            /// </summary>
            public System.IAsyncResult BeginSaveDocument(int companyId, Document instance, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("SaveDocument", _args, callback, asyncState);
            }

            public string EndSaveDocument(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SaveDocument", _args, result)));
            }

            public System.IAsyncResult BeginDeleteDocument(int companyId, Document instance, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("DeleteDocument", _args, callback, asyncState);
            }

            /// <summary>
            /// As with the other void End methods, the call is still required to observe the
            /// outcome of the delete.
            /// </summary>
            public void EndDeleteDocument(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("DeleteDocument", _args, result);
            }

            public System.IAsyncResult BeginPublishDocumentCollection(int companyId, PublishRequest instance, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("PublishDocumentCollection", _args, callback, asyncState);
            }

            public string EndPublishDocumentCollection(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("PublishDocumentCollection", _args, result)));
            }

            /// <summary>
            /// newGroupId comes before the id collection, matching the contract order. Passing the
            /// collection in slot one and the id in slot two would fail at serialization, not at
            /// compile time.
            /// </summary>
            public System.IAsyncResult BeginSaveDocumentGroupAllocation(int companyId, long newGroupId, System.Collections.ObjectModel.ObservableCollection<long> documentIdCollection, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = newGroupId;
                _args[2] = documentIdCollection;
                return base.BeginInvoke("SaveDocumentGroupAllocation", _args, callback, asyncState);
            }

            public void EndSaveDocumentGroupAllocation(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("SaveDocumentGroupAllocation", _args, result);
            }

            /// <summary>
            /// The document is identified by a string here, not by a long id. Its format is not
            /// checked before sending.
            /// </summary>
            public System.IAsyncResult BeginFetchPublishedDocumentRecipientCollectionForDocument(int companyId, string documentGuid, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = documentGuid;
                return base.BeginInvoke("FetchPublishedDocumentRecipientCollectionForDocument", _args, callback, asyncState);
            }

            public string EndFetchPublishedDocumentRecipientCollectionForDocument(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchPublishedDocumentRecipientCollectionForDocument", _args, result)));
            }

            /// <summary>
            /// The staff id precedes the date range, matching the contract. The same
            /// unchecked-range rule applies as for the other date-range fetches.
            /// </summary>
            public System.IAsyncResult BeginFetchPublishedDocumentRecipientCollectionForStaff(int companyId, long staffId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = staffId;
                _args[2] = fromDate;
                _args[3] = toDate;
                return base.BeginInvoke("FetchPublishedDocumentRecipientCollectionForStaff", _args, callback, asyncState);
            }

            public string EndFetchPublishedDocumentRecipientCollectionForStaff(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchPublishedDocumentRecipientCollectionForStaff", _args, result)));
            }

            public System.IAsyncResult BeginFetchPublishedDocumentRecipient(int companyId, long id, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                return base.BeginInvoke("FetchPublishedDocumentRecipient", _args, callback, asyncState);
            }

            public string EndFetchPublishedDocumentRecipient(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchPublishedDocumentRecipient", _args, result)));
            }

            public System.IAsyncResult BeginSavePublishedDocumentRecipient(int companyId, PublishedDocumentRecipient instance, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("SavePublishedDocumentRecipient", _args, callback, asyncState);
            }

            public string EndSavePublishedDocumentRecipient(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SavePublishedDocumentRecipient", _args, result)));
            }

            public System.IAsyncResult BeginDeletePublishedDocumentRecipient(int companyId, PublishedDocumentRecipient instance, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("DeletePublishedDocumentRecipient", _args, callback, asyncState);
            }

            public void EndDeletePublishedDocumentRecipient(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("DeletePublishedDocumentRecipient", _args, result);
            }

            /// <summary>
            /// Unlike most Begin methods, this operation name has no verb prefix. The literal must
            /// still equal the contract method name without the Begin prefix.
            /// </summary>
            public System.IAsyncResult BeginPublishedDocumentRecipientChangeRequest(int companyId, PublishedDocumentRecipientChangeRequest instance, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("PublishedDocumentRecipientChangeRequest", _args, callback, asyncState);
            }

            /// <summary>
            /// The change request produces no reply, so EndInvoke is called only to finish the call
            /// and raise any fault.
            /// </summary>
            public void EndPublishedDocumentRecipientChangeRequest(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("PublishedDocumentRecipientChangeRequest", _args, result);
            }

            public System.IAsyncResult BeginFetchDocumentGroupCollection(int companyId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = companyId;
                return base.BeginInvoke("FetchDocumentGroupCollection", _args, callback, asyncState);
            }

            public string EndFetchDocumentGroupCollection(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchDocumentGroupCollection", _args, result)));
            }

            public System.IAsyncResult BeginFetchDocumentGroup(int companyId, long id, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                return base.BeginInvoke("FetchDocumentGroup", _args, callback, asyncState);
            }

            public string EndFetchDocumentGroup(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchDocumentGroup", _args, result)));
            }

            public System.IAsyncResult BeginSaveDocumentGroup(int companyId, DocumentGroup instance, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("SaveDocumentGroup", _args, callback, asyncState);
            }

            public string EndSaveDocumentGroup(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SaveDocumentGroup", _args, result)));
            }

            public System.IAsyncResult BeginDeleteDocumentGroup(int companyId, DocumentGroup instance, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("DeleteDocumentGroup", _args, callback, asyncState);
            }

            public void EndDeleteDocumentGroup(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("DeleteDocumentGroup", _args, result);
            }

            /// <summary>
            /// This is one of the fetch operations whose reply comes back as a string from the
            /// matching End method. How that string is read is left to the caller.
            /// </summary>
            public System.IAsyncResult BeginFetchDocumentsForStaff(int companyId, long staffId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = staffId;
                return base.BeginInvoke("FetchDocumentsForStaff", _args, callback, asyncState);
            }

            public string EndFetchDocumentsForStaff(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchDocumentsForStaff", _args, result)));
            }
        }
    }
}
